/*
 * A dialog that adds, edits or duplicates one automatic sending record. The parameterless
 * constructor builds the controls, attaches validation rules and fills the type combo; the
 * two-argument constructor also stores the mode and record id, which Load and FormClosing read
 * later. Load copies the stored row into the controls when editing or duplicating. On closing with
 * OK, the form validates, rejects a term range that overlaps another record of the same kind, and
 * then writes an INSERT or UPDATE. Changing either combo reloads the template list.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Pelmeto.Properties;
using Pelmeto.Utils;

namespace Pelmeto {
    public partial class FrmAddAutoWysylka : Pelmeto.Utils.FrmStandart {
        /// <summary>
        /// Funkcja panelu: dodaj, edytuj, powiel.
        /// </summary>
        eAction Funk = eAction.DODAJ;
        /// <summary>
        /// Id of the record being edited or duplicated; stays 0 when adding.
        /// </summary>
        int idAutoWysylka = 0;

        /// <summary>
        /// wywoływany w momencie dodawania nowej autowysyłki
        /// </summary>
        public FrmAddAutoWysylka() {
            InitializeComponent();

            // Must follow InitializeComponent, because Validator and the checked controls are
            // created there. FormClosing enforces the rules through Validator.Validate.
            UstawienieRegulSprawdzania();

            // Distinct keeps one item per underlying value when enum names share a value. Each
            // item stores the integer value, which later code casts back to eTypAutowysylki.
            foreach (eTypAutowysylki value in Enum.GetValues(typeof(eTypAutowysylki)).Cast<eTypAutowysylki>().Distinct())
                comboTypAutowysylki.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(en.Get(value), (int)value, -1));
            comboTypAutowysylki.EditValue = 0;
        }

        /// <summary>
        /// Wywoływany w celu edycji lub powielenia istniejącej autowysyłki
        /// </summary>
        /// <param name="funk">Tryb pracy panelu. Edycja, powielanie</param>
        /// <param name="id">Id edytowanego elementu</param>
        public FrmAddAutoWysylka(eAction funk, int id) : this() {
            // The chained this() has already built the form, so only mode and id remain to be set
            // here.
            Funk = funk;
            idAutoWysylka = id;
        }

        void UstawienieRegulSprawdzania() {
            Validator.SetValidationRule(lookSzablon, new VrNieZerowyIndeksLookUp("Nie wybrano szablonu"));
            Validator.SetValidationRule(comboTypAutowysylki, new VrNieZerowyIndeksCombo("Nie wybrano"));
        }
        
        private void FrmAddAutoWysylka_Load(object sender, EventArgs e) {
            this.Text = t.Get(t.ena.AutoWysylka) + " - ";
            switch (Funk) {
                case eAction.DODAJ:
                    this.Text += "Dodaj";
                    this.Icon = Resources.dodaj;
                    break;
                case eAction.EDYTUJ:
                case eAction.POWIEL:
                    if (Funk == eAction.EDYTUJ) {
                        this.Text += "Edytuj";
                        this.Icon = Resources.edytuj;
                    } else {
                        this.Text += "Powiel";
                        this.Icon = Resources.powiel;
                    }

                    string comSQL = "SELECT * FROM " + t.ena.AutoWysylka + " WHERE " + t.aw.Id + " = " + idAutoWysylka;
                    DataRow dr = MsSqlU.ExeComToDataRow(comSQL);
                    if (dr != null) {
                        comboTypAutowysylki.EditValue = dr[t.aw.TypAutowysylki.ToString()];
                        // The message type is stored 1-based and the combo is 0-based; for
                        // example, a stored 2 selects index 1, "SMS".
                        comboTypWiad.SelectedIndex = (int)dr[t.aw.TypWiadomosci.ToString()] - 1;
                        checkAktywny.Checked = (bool)dr[t.aw.Aktywny.ToString()];

                        // Od is set before Do, so its change handler raises Do's MinValue first.
                        spinTerminOd.Value = (int)dr[t.aw.Od.ToString()];
                        spinTerminDo.Value = (int)dr[t.aw.Do.ToString()];

                        timeGodzWysylania.Time = (DateTime)dr[t.aw.GodzWysylania.ToString()];
                        // Day mask layout: bit 0 is Sunday and bits 1 to 6 are Monday to Saturday,
                        // the same encoding FormClosing writes. For example, 70 = 2 + 4 + 64
                        // checks Pn, Wt and So.
                        int i = (int)dr[t.aw.Dni.ToString()];
                        checkPN.Checked = MatmaU.TestBit(i, 1) == 1;
                        checkWT.Checked = MatmaU.TestBit(i, 2) == 1;
                        checkSR.Checked = MatmaU.TestBit(i, 3) == 1;
                        checkCZW.Checked = MatmaU.TestBit(i, 4) == 1;
                        checkPT.Checked = MatmaU.TestBit(i, 5) == 1;
                        checkSO.Checked = MatmaU.TestBit(i, 6) == 1;
                        checkND.Checked = MatmaU.TestBit(i, 0) == 1;
                        // Set last: the combo changes above can reload templates, and each reload
                        // resets the selection to 0.
                        lookSzablon.EditValue = dr[t.aw.IdSzablonu.ToString()];
                    }
                    break;
            }
        }

        #region ZAMKNIĘCIE FORMATKI
        private void FrmAddAutoWysylka_FormClosing(object sender, FormClosingEventArgs e) {
            if (DialogResult == DialogResult.OK) {
                // A failed validation keeps the dialog open, and the later steps see e.Cancel set.
                e.Cancel = !Validator.Validate();

                if (!e.Cancel) {
                    // Sprawdzenie ograniczeń
                    if (!SprawdzOgraniczenie()) {
                        if ((eTypAutowysylki)comboTypAutowysylki.EditValue == eTypAutowysylki.DokumentyNiedostarczone)
                            MsgU.UwagaStandart("Już istnieje warunek dla niedostarczonych dokumnentów");
                        else
                            MsgU.UwagaStandart("Już istnieje warunek zawierający wpisany termin");
                        e.Cancel = true;
                    }
                }

                // Ustalenie dni: bit 0 - Nd, bity 1..6 - Pn..So

                int dni = (checkPN.Checked ? 2 : 0) + (checkWT.Checked ? 4 : 0) + (checkSR.Checked ? 8 : 0) +
                       (checkCZW.Checked ? 16 : 0) + (checkPT.Checked ? 32 : 0) + (checkSO.Checked ? 64 : 0) + (checkND.Checked ? 1 : 0);

                if (!e.Cancel) {
                    string comSQL = "";
                    switch (Funk) {
                        case eAction.DODAJ:
                        case eAction.POWIEL:
                            // Both adding and duplicating insert a new row. The last sending time
                            // starts at yesterday, and the message type is saved as SelectedIndex
                            // + 1.
                            comSQL = "INSERT INTO " + t.ena.AutoWysylka + "(" + t.aw.Aktywny + ", " + t.aw.Dni + ", " + t.aw.GodzWysylania + ", " + t.aw.OstatnieWyslanie + ", " + t.aw.IdSzablonu + ", " + t.aw.Do + ", " + t.aw.Od + ", " + t.aw.TypWiadomosci + ", " + t.aw.TypAutowysylki + ")" +
                                                " VALUES(" + kU.b(checkAktywny.Checked) + ", " + dni + ", " + kU.d(timeGodzWysylania.Time) + ", " + kU.d(DateTime.Now.AddDays(-1)) + ", " + lookSzablon.EditValue + ", " + spinTerminDo.Value.ToString("F0") + ", " + spinTerminOd.Value.ToString("F0") + ", " + (comboTypWiad.SelectedIndex + 1) + ", " + comboTypAutowysylki.EditValue + ")";

                            // If ExeCom reports failure, e.Cancel keeps the form open. Duplication
                            // also passes the source id.
                            if (Funk == eAction.DODAJ)
                                e.Cancel = !MsSql.ExeCom(comSQL, t.ena.AutoWysylka, eOperacje.DODAWANIE);
                            else
                                e.Cancel = !MsSql.ExeCom(comSQL, t.ena.AutoWysylka, eOperacje.POWIELANIE, 0, idAutoWysylka);
                            break;
                        case eAction.EDYTUJ:
                            comSQL = "UPDATE " + t.ena.AutoWysylka + " SET " + t.aw.Aktywny + " = " + kU.b(checkAktywny.Checked) + ", " + t.aw.Dni + " = " + dni + ", " + t.aw.GodzWysylania + " = " + kU.d(timeGodzWysylania.Time) + ", " + t.aw.IdSzablonu + " = " + lookSzablon.EditValue +  ", " + t.aw.Do + " = " + spinTerminDo.Value.ToString("F0") + ", " + t.aw.Od + " = " + spinTerminOd.Value.ToString("F0") + ", " + t.aw.TypWiadomosci + " = " + (comboTypWiad.SelectedIndex + 1) + ", " + t.aw.TypAutowysylki + " = " + comboTypAutowysylki.EditValue +
                                        " WHERE " + t.aw.Id + " = " + idAutoWysylka;
                            // Updates only the row with idAutoWysylka and leaves the last sending
                            // time unchanged.
                            e.Cancel = !MsSql.ExeCom(comSQL, t.ena.AutoWysylka, eOperacje.POPRAWA, idAutoWysylka);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Temin płatności oraz typ wiadomości muszą być unikalne.
        /// </summary>
        /// <returns></returns>
        bool SprawdzOgraniczenie() {
            // When adding or duplicating, idT 0 excludes no row. When editing, the record's own
            // row is skipped so it cannot conflict with itself.
            int idT = idAutoWysylka;
            if (Funk == eAction.DODAJ || Funk == eAction.POWIEL)
                idT = 0;

            // Compares only records with the same message type and sending type. A row conflicts
            // when its Od lies in the new range, its Do lies in the new range, or its range
            // contains the new Od or the new Do. For example, new 10–20 against stored 15–30
            // matches on Od.
            string comSQL = "SELECT " + t.aw.Id + 
                            " FROM " + t.ena.AutoWysylka + 
                            " WHERE " + t.aw.Id + " <> " + idT + 
                            " AND " + t.aw.TypWiadomosci + " = " + (comboTypWiad.SelectedIndex + 1) +
                            " AND " + t.aw.TypAutowysylki + " = " + comboTypAutowysylki.EditValue +
                            " AND ((" + t.aw.Od + " >= " + spinTerminOd.Value.ToString("F0") + " AND " + t.aw.Od + " <= " + spinTerminDo.Value.ToString("F0") + ")" +
                            " OR (" + t.aw.Do + " >= " + spinTerminOd.Value.ToString("F0") + " AND " + t.aw.Do + " <= " + spinTerminDo.Value.ToString("F0") + ")" +
                            " OR (" + t.aw.Do + " >= " + spinTerminOd.Value.ToString("F0") + " AND " + t.aw.Od + " <= " + spinTerminOd.Value.ToString("F0") + ")" +
                            " OR (" + t.aw.Do + " >= " + spinTerminDo.Value.ToString("F0") + " AND " + t.aw.Od + " <= " + spinTerminDo.Value.ToString("F0") + "))";
            DataTable dt = MsSqlU.ExeComToDataTable(comSQL);

            // True means no conflicting row was found.
            return dt.Rows.Count == 0;
        }
        #endregion

        private void comboTypAutowysylki_SelectedIndexChanged(object sender, EventArgs e) {
            PobierzSzablony();

            // For DokumentyNiedostarczone the term fields are locked at 0–0. Any second such
            // record then matches the overlap query, which is the case the dedicated warning
            // message covers.
            panelTerminPlatnosci.Enabled = (eTypAutowysylki)comboTypAutowysylki.EditValue != eTypAutowysylki.DokumentyNiedostarczone;
            if ((eTypAutowysylki)comboTypAutowysylki.EditValue == eTypAutowysylki.DokumentyNiedostarczone) {
                spinTerminOd.Value = 0;
                spinTerminDo.Value = 0;
            }
        }

        private void comboTypWiad_SelectedIndexChanged(object sender, EventArgs e) {
            PobierzSzablony();
        }

        /// <summary>
        /// Pobiera szablony
        /// </summary>
        private void PobierzSzablony() {
            // Templates are filtered by the 0-based SelectedIndex. Rodzaj must equal PoTerminie
            // when that type is chosen, and must differ from it otherwise.
            string comSQL = "SELECT " + t.sz.Id + " AS Id, " + t.sz.Nazwa + " AS Nazwa FROM " + t.ena.Szablony + " WHERE " + t.sz.Typ + " = " + comboTypWiad.SelectedIndex +
                            " AND " + t.sz.Rodzaj + (((eTypAutowysylki)comboTypAutowysylki.EditValue) == eTypAutowysylki.PoTerminie ? " = " : " <> ") + (int)eTypAutowysylki.PoTerminie;
            DataTable dt = MsSqlU.ExeComToDataTable(comSQL);
            // A placeholder row with Id 0 goes on top. Setting EditValue to 0 below selects it, so
            // each reload clears the earlier choice.
            DataRow drN = dt.NewRow();
            drN["Id"] = 0;
            drN["Nazwa"] = Pelmeto.Utils.ConstU.NieWybrCombo;
            dt.Rows.InsertAt(drN, 0);

            // The data source is detached and the columns are cleared before rebinding, so columns
            // from an earlier load do not pile up. Only Nazwa is shown.
            lookSzablon.Properties.DataSource = null;
            lookSzablon.Properties.Columns.Clear();
            lookSzablon.Properties.DataSource = dt;
            lookSzablon.Properties.DisplayMember = "Nazwa";
            lookSzablon.Properties.ValueMember = "Id";
            lookSzablon.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 0));
            lookSzablon.EditValue = 0;
        }

        private void spinTerminOd_EditValueChanged(object sender, EventArgs e) {
            // Keeps Do from going below Od. The upper limit of Do is set on the control itself.
            spinTerminDo.Properties.MinValue = spinTerminOd.Value;
        }
    }
}
