/*
 * Adds, edits or duplicates one bookkeeping-record row for a chosen entity and billing period. The
 * constructor fills the entity lookup and the period list, and Load attaches the validation rules;
 * in edit or duplicate mode Load also reads the stored row into the count, amount, limit and flag
 * editors. Choosing an entity enables the count editors, applies the rule that KPiR and Dekret
 * exclude each other based on the entity's form column, and in add or duplicate mode copies the
 * entity's default amounts, limits and flags. The period combo and the year spinner rebuild the
 * hidden dateOd and dateDo editors through Czas.SetOkres, and those two dates feed both the
 * uniqueness rule and the saved SQL. On OK, FormClosing validates and then runs an INSERT or
 * UPDATE, keeping the dialog open if validation or the command fails.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using QpbrUtils;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml.XPath;

namespace Pelmeto {
    using Pelmeto.Utils;

    public partial class FrmAddEwidKsieg : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// The (akc, id) overload runs this constructor first, so akcja and idEwidKsieg still hold
        /// their defaults while this body runs.
        /// </summary>
        public FrmAddEwidKsieg() {
            InitializeComponent();

            // The designer leaves FindButton null, so this must run after InitializeComponent; it
            // picks the first button, the glyph button added in the designer, not the combo arrow.
            comboPodmiot.FindButton = comboPodmiot.Properties.Buttons[0];
            // The handlers below treat ItemIndex 0 as "nothing chosen", so the first row of this
            // list is expected to be the entry passed as Utils.ConstU.NieWybrCombo. Later code
            // reads Properties.DataSource back as a DataTable and indexes its rows by ItemIndex.
            Tab.PodmiotyToCombo(comboPodmiot, Utils.ConstU.NieWybrCombo, 0, false, true);

            // Value 0 of eOkresRozlCombo is skipped, and every item's value is the enum's int.
            // comboOkres_SelectedIndexChanged casts EditValue straight back to eOkresRozlCombo, so
            // items must keep boxed int values of this enum.
            for (eOkresRozlCombo okr = (eOkresRozlCombo)1; okr <= eOkresRozlCombo.Czerwiec_Lipiec; okr++)
                comboOkres.Properties.Items.Add(new ImageComboBoxItem(en.Get(okr), (int)okr));
            // Reading the clock once keeps the period and the year taken from the same instant.
            DateTime teraz = DateTime.Now;
            // spinRok's EditValueChanged is wired to the same handler as this combo, so setting
            // the year on the next line recomputes dateOd and dateDo with the current year rather
            // than the designer's default.
            comboOkres.EditValue = (int)Czas.GetOkres(teraz, teraz);
            spinRok.EditValue = teraz.Year;
        }

        /// <summary>
        /// Called from Load, not the constructor, because the overload sets akcja and idEwidKsieg
        /// only after this() has returned; a rule built in the constructor would always see Dodaj
        /// and 0.
        /// </summary>
        private void UstawienieRegulSprawdzania() {
            // In edit mode the record's own id is excluded from the duplicate search, so saving an
            // unchanged period does not collide with itself. Add and duplicate pass 0. The rule
            // keeps references to dateOd and dateDo and reads their dates only when validation
            // runs, so later period changes are honoured.
            VrOgraniczenie vrOgr = new VrOgraniczenie(akcja == eAction.Edytuj ? this.idEwidKsieg : 0, dateOd, dateDo);
            this.Validator.SetValidationRule(comboPodmiot, vrOgr);

            // One shared rule instance covers all ten amount editors; calcKwotaOslugi gets no
            // rule.
            VrCalcWielszeOdZera vrCwzOdZ = new VrCalcWielszeOdZera();
            this.Validator.SetValidationRule(calcDekret, vrCwzOdZ);
            this.Validator.SetValidationRule(calcKpir, vrCwzOdZ);
            this.Validator.SetValidationRule(calcRachunek, vrCwzOdZ);
            this.Validator.SetValidationRule(calcVatSprzedarzy, vrCwzOdZ);
            this.Validator.SetValidationRule(calcVatZakupu, vrCwzOdZ);
            this.Validator.SetValidationRule(calcWyplata, vrCwzOdZ);
            this.Validator.SetValidationRule(calcRachUbPelne, vrCwzOdZ);
            this.Validator.SetValidationRule(calcRachUbZdrow, vrCwzOdZ);
            this.Validator.SetValidationRule(calcUmCp, vrCwzOdZ);
            this.Validator.SetValidationRule(calcUmPrace, vrCwzOdZ);
        }

        /// <summary>
        /// Stays Dodaj unless the overload gets a positive id, so the form falls back to add mode
        /// when no record is given.
        /// </summary>
        private eAction akcja = eAction.Dodaj;
        /// <summary>
        /// Id of the record loaded in Load; 0 means no record. In duplicate mode it is reset to 0
        /// once loading is done.
        /// </summary>
        private int idEwidKsieg = 0;

        /// <summary>
        /// Example: (Edytuj, 0) or (Powiel, -3) leave both fields at their defaults and open an
        /// empty add form. Only id &gt; 0 takes the given action.
        /// </summary>
        public FrmAddEwidKsieg(eAction akc, int id)
            : this() {
            if (id > 0) {
                this.akcja = akc;
                this.idEwidKsieg = id;
            }
        }
        private void FrmAddEwidKsieg_Load(object sender, EventArgs e) {
            // Rules are attached first, so they see the final akcja and idEwidKsieg, which are set
            // before Load runs.
            UstawienieRegulSprawdzania();
            this.dateFaktury.DateTime = DateTime.Today;
            // Reads the settings row with _Id 1. When its TypSubiekta equals FirmaHandlowa, the
            // invoice-number button that calls Sfera.OtworzFakture is hidden.
            string com = "SELECT * FROM " + t.ena._00Ustawienia + " WHERE " + t.us._Id + " = 1";
            DataRow rowUs = MsSqlU.ExeComToDataRow(com);
            if ((eTypSubiekta)rowUs[t.us.TypSubiekta.ToString()] == eTypSubiekta.FirmaHandlowa) {
                this.txtNrFaktury.Properties.Buttons[0].Visible = false;
            }
            // The base title comes from t.Get, and each action below appends its own suffix and
            // sets its icon.
            this.Text = t.Get(t.ena.EwidencjaKsiegowosci);
            switch (akcja) {
                case eAction.Dodaj:
                    this.Text += " - Dodaj";
                    this.Icon = Properties.Resources.dodaj;
                    break;
                case eAction.Edytuj:
                // Edit and duplicate share the whole loading path; only the title suffix and icon
                // differ between them.
                case eAction.Powiel:
                    if (akcja == eAction.Edytuj) {
                        this.Text += " - Edytuj";
                        this.Icon = Properties.Resources.edytuj;
                    }
                    else {
                        this.Text += " - Powiel";
                        this.Icon = Properties.Resources.powiel;
                    }
                    // Loads the source record by idEwidKsieg, which is still the original id here,
                    // even for duplicate.
                    com = "SELECT * FROM " + t.ena.EwidencjaKsiegowosci + " WHERE " + t.ek._Id + " = " + this.idEwidKsieg;
                    DataRow rowE = MsSqlU.ExeComToDataRow(com);

                    // The year is set before the period, and both changes rerun
                    // comboOkres_SelectedIndexChanged. By the time the combo changes, spinRok
                    // already holds the record's year, so dateOd and dateDo end up rebuilt from
                    // the period that Czas.GetOkres maps the stored range to. The stored ZakresOd
                    // and ZakresDo are not copied directly.
                    this.spinRok.EditValue = ((DateTime)rowE[t.ek.ZakresOd.ToString()]).Year;
                    this.comboOkres.EditValue = (int)Czas.GetOkres((DateTime)rowE[t.ek.ZakresOd.ToString()], (DateTime)rowE[t.ek.ZakresDo.ToString()]);

                    // Each count column goes through an "is int" test, so DBNull or any other type
                    // becomes 0. Example: a NULL Dekret column gives spinDekret 0.
                    spinDekret.Value = ((rowE[t.ek.Dekret.ToString()] is int) ? (int)rowE[t.ek.Dekret.ToString()] : 0);
                    spinKpir.Value = ((rowE[t.ek.Kpir.ToString()] is int) ? (int)rowE[t.ek.Kpir.ToString()] : 0);
                    spinRachunek.Value = ((rowE[t.ek.RachNieoskladkowy.ToString()] is int) ? (int)rowE[t.ek.RachNieoskladkowy.ToString()] : 0);
                    spinVatSprzedarzy.Value = ((rowE[t.ek.VatSprzedarzy.ToString()] is int) ? (int)rowE[t.ek.VatSprzedarzy.ToString()] : 0);
                    spinVatZakupu.Value = ((rowE[t.ek.VatZakupu.ToString()] is int) ? (int)rowE[t.ek.VatZakupu.ToString()] : 0);
                    spinWyplata.Value = ((rowE[t.ek.WyplataPracownik.ToString()] is int) ? (int)rowE[t.ek.WyplataPracownik.ToString()] : 0);

                    spinRachUbPelne.Value = ((rowE[t.ek.RachUbPelne.ToString()] is int) ? (int)rowE[t.ek.RachUbPelne.ToString()] : 0);
                    spinRachUbZdrow.Value = ((rowE[t.ek.RachUbZdrow.ToString()] is int) ? (int)rowE[t.ek.RachUbZdrow.ToString()] : 0);
                    spinUmCp.Value = ((rowE[t.ek.UmowaCywilnoPrawna.ToString()] is int) ? (int)rowE[t.ek.UmowaCywilnoPrawna.ToString()] : 0);
                    spinUmPrace.Value = ((rowE[t.ek.UmowaOPrace.ToString()] is int) ? (int)rowE[t.ek.UmowaOPrace.ToString()] : 0);

                    // A NULL number becomes an empty string through DBNull.ToString(). Setting
                    // Text fires txtNrFaktury_TextChanged, which enables dateFaktury only for
                    // non-empty text.
                    txtNrFaktury.Text = rowE[t.ek.NrFaktury.ToString()].ToString();
                    // The stored invoice date is read only when the number just set has enabled
                    // the date editor. With an empty number the column is not touched, and the
                    // Load default of today stays.
                    if (dateFaktury.Enabled)
                        dateFaktury.DateTime = (DateTime)rowE[t.ek.DataFaktury.ToString()];
                    // Money columns use an "is decimal" test, so NULL falls back to 0.
                    calcKwotaOslugi.Value = rowE[t.ek.KwotaStalaZaObsluge.ToString()] is decimal ? (decimal)rowE[t.ek.KwotaStalaZaObsluge.ToString()] : 0;

                    calcDekret.Value = rowE[t.ek.DekretKwota.ToString()] is decimal ? (decimal)rowE[t.ek.DekretKwota.ToString()] : 0;
                    calcKpir.Value = rowE[t.ek.KpirKwota.ToString()] is decimal ? (decimal)rowE[t.ek.KpirKwota.ToString()] : 0;
                    calcRachunek.Value = rowE[t.ek.RachNieoskladkowyKwota.ToString()] is decimal ? (decimal)rowE[t.ek.RachNieoskladkowyKwota.ToString()] : 0;
                    calcVatSprzedarzy.Value = rowE[t.ek.VatSprzedarzyKwota.ToString()] is decimal ? (decimal)rowE[t.ek.VatSprzedarzyKwota.ToString()] : 0;
                    calcVatZakupu.Value = rowE[t.ek.VatZakupuKwota.ToString()] is decimal ? (decimal)rowE[t.ek.VatZakupuKwota.ToString()] : 0;
                    calcWyplata.Value = rowE[t.ek.WyplataPracownikKwota.ToString()] is decimal ? (decimal)rowE[t.ek.WyplataPracownikKwota.ToString()] : 0;

                    calcRachUbPelne.Value = rowE[t.ek.RachUbPelneKwota.ToString()] is decimal ? (decimal)rowE[t.ek.RachUbPelneKwota.ToString()] : 0;
                    calcRachUbZdrow.Value = rowE[t.ek.RachUbZdrowKwota.ToString()] is decimal ? (decimal)rowE[t.ek.RachUbZdrowKwota.ToString()] : 0;
                    calcUmCp.Value = rowE[t.ek.UmowaCywilnoPrawnaKwota.ToString()] is decimal ? (decimal)rowE[t.ek.UmowaCywilnoPrawnaKwota.ToString()] : 0;
                    calcUmPrace.Value = rowE[t.ek.UmowaOPraceKwota.ToString()] is decimal ? (decimal)rowE[t.ek.UmowaOPraceKwota.ToString()] : 0;

                    // Limit columns follow the same int-or-0 pattern as the counts.
                    spinLimDekret.Value = (rowE[t.ek.DekretLim.ToString()] is int) ? (int)rowE[t.ek.DekretLim.ToString()] : 0;
                    spinLimKpir.Value = (rowE[t.ek.KpirLim.ToString()] is int) ? (int)rowE[t.ek.KpirLim.ToString()] : 0;
                    spinLimRachunek.Value = (rowE[t.ek.RachNieoskladkowyLim.ToString()] is int) ? (int)rowE[t.ek.RachNieoskladkowyLim.ToString()] : 0;
                    spinLimVatSprzedarzy.Value = (rowE[t.ek.VatSprzedarzyLim.ToString()] is int) ? (int)rowE[t.ek.VatSprzedarzyLim.ToString()] : 0;
                    spinLimVatZakupu.Value = (rowE[t.ek.VatZakupuLim.ToString()] is int) ? (int)rowE[t.ek.VatZakupuLim.ToString()] : 0;
                    spinLimWyplata.Value = (rowE[t.ek.WyplataPracownikLim.ToString()] is int) ? (int)rowE[t.ek.WyplataPracownikLim.ToString()] : 0;

                    spinLimRachUbPelne.Value = (rowE[t.ek.RachUbPelneLim.ToString()] is int) ? (int)rowE[t.ek.RachUbPelneLim.ToString()] : 0;
                    spinLimRachUbZdrow.Value = (rowE[t.ek.RachUbZdrowLim.ToString()] is int) ? (int)rowE[t.ek.RachUbZdrowLim.ToString()] : 0;
                    spinLimUmCp.Value = (rowE[t.ek.UmowaCywilnoPrawnaLim.ToString()] is int) ? (int)rowE[t.ek.UmowaCywilnoPrawnaLim.ToString()] : 0;
                    spinLimUmPrace.Value = (rowE[t.ek.UmowaOPraceLim.ToString()] is int) ? (int)rowE[t.ek.UmowaOPraceLim.ToString()] : 0;

                    // Each Checked assignment fires that flag's handler, which enables or disables
                    // the matching amount and limit editors. A NULL flag becomes false, leaving
                    // that row's editors disabled.
                    checkDekret.Checked = (rowE[t.ek.DekretCheck.ToString()] is bool) ? (bool)rowE[t.ek.DekretCheck.ToString()] : false;
                    checkKpir.Checked = (rowE[t.ek.KpirCheck.ToString()] is bool) ? (bool)rowE[t.ek.KpirCheck.ToString()] : false;
                    checkRachunek.Checked = (rowE[t.ek.RachNieoskladkowyCheck.ToString()] is bool) ? (bool)rowE[t.ek.RachNieoskladkowyCheck.ToString()] : false;
                    checkVatSprzedarzy.Checked = (rowE[t.ek.VatSprzedarzyCheck.ToString()] is bool) ? (bool)rowE[t.ek.VatSprzedarzyCheck.ToString()] : false;
                    checkVatZakupu.Checked = (rowE[t.ek.VatZakupuCheck.ToString()] is bool) ? (bool)rowE[t.ek.VatZakupuCheck.ToString()] : false;
                    checkWyplata.Checked = (rowE[t.ek.WyplataPracownikCheck.ToString()] is bool) ? (bool)rowE[t.ek.WyplataPracownikCheck.ToString()] : false;

                    checkRachUbPelne.Checked = (rowE[t.ek.RachUbPelneCheck.ToString()] is bool) ? (bool)rowE[t.ek.RachUbPelneCheck.ToString()] : false;
                    checkRachUbZdrow.Checked = (rowE[t.ek.RachUbZdrowCheck.ToString()] is bool) ? (bool)rowE[t.ek.RachUbZdrowCheck.ToString()] : false;
                    checkUmCp.Checked = (rowE[t.ek.UmowaCywilnoPrawnaCheck.ToString()] is bool) ? (bool)rowE[t.ek.UmowaCywilnoPrawnaCheck.ToString()] : false;
                    checkUmPrace.Checked = (rowE[t.ek.UmowaOPraceCheck.ToString()] is bool) ? (bool)rowE[t.ek.UmowaOPraceCheck.ToString()] : false;

                    // The entity is set last, so its EditValueChanged runs after all fields are
                    // filled when the value changes. ZastosujKpirDekret may then clear checkKpir
                    // or checkDekret. In duplicate mode btnPobierzLimito_Click is not involved in
                    // edit mode, but for Powiel btnPobierzLimity_Click runs and replaces the
                    // amounts, limits and flags loaded above with the entity's defaults; counts
                    // and the invoice number stay as loaded.
                    comboPodmiot.EditValue = rowE[t.ek.Podmiot.ToString()];

                    if (this.akcja == eAction.Powiel)
                        this.idEwidKsieg = 0; //Bo teraz dodajemy zamiast edytowac
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Runs only when DialogResult is OK, which btnOk sets through its designer DialogResult.
        /// Cancel or closing the window skips validation and saving.
        /// </summary>
        private void FrmAddEwidKsieg_FormClosing(object sender, FormClosingEventArgs e) {
            if (DialogResult == DialogResult.OK) {
                // Validate evaluates every rule attached in UstawienieRegulSprawdzania; any
                // failure cancels the close and keeps the dialog open.
                e.Cancel = !this.Validator.Validate();
                if (e.Cancel == false) {
                    switch (akcja) {
                        case eAction.Dodaj:
                        case eAction.Powiel:
                            // The column list and the VALUES list must stay in the same order: the
                            // two period dates, the entity, ten counts, the invoice number and
                            // date, the fixed fee, ten amounts, ten flags and ten limits, which is
                            // 46 on each side. An empty invoice number writes null to both invoice
                            // columns, whatever dateFaktury holds.
                            string com = "INSERT INTO " + t.ena.EwidencjaKsiegowosci +
                                "(" + t.ek.ZakresOd + ", " + t.ek.ZakresDo + ", " + t.ek.Podmiot +
                                ", " + t.ek.Dekret + ", " + t.ek.Kpir + ", " + t.ek.RachNieoskladkowy + ", " + t.ek.VatSprzedarzy + ", " + t.ek.VatZakupu +
                                ", " + t.ek.WyplataPracownik + ", " + t.ek.RachUbPelne + ", " + t.ek.RachUbZdrow + ", " + t.ek.UmowaCywilnoPrawna + ", " + t.ek.UmowaOPrace +
                                ", " + t.ek.NrFaktury + ", " + t.ek.DataFaktury + ", " + t.ek.KwotaStalaZaObsluge +
                                ", " + t.ek.DekretKwota + ", " + t.ek.KpirKwota + ", " + t.ek.RachNieoskladkowyKwota + ", " + t.ek.VatSprzedarzyKwota + ", " + t.ek.VatZakupuKwota +
                                ", " + t.ek.WyplataPracownikKwota + ", " + t.ek.RachUbPelneKwota + ", " + t.ek.RachUbZdrowKwota + ", " + t.ek.UmowaCywilnoPrawnaKwota + ", " + t.ek.UmowaOPraceKwota +
                                 ", " + t.ek.DekretCheck + ", " + t.ek.KpirCheck + ", " + t.ek.RachNieoskladkowyCheck + ", " + t.ek.VatSprzedarzyCheck + ", " + t.ek.VatZakupuCheck +
                                ", " + t.ek.WyplataPracownikCheck + ", " + t.ek.RachUbPelneCheck + ", " + t.ek.RachUbZdrowCheck + ", " + t.ek.UmowaCywilnoPrawnaCheck + ", " + t.ek.UmowaOPraceCheck +
                                ", " + t.ek.DekretLim + ", " + t.ek.KpirLim + ", " + t.ek.RachNieoskladkowyLim + ", " + t.ek.VatSprzedarzyLim + ", " + t.ek.VatZakupuLim +
                                ", " + t.ek.WyplataPracownikLim + ", " + t.ek.RachUbPelneLim + ", " + t.ek.RachUbZdrowLim + ", " + t.ek.UmowaCywilnoPrawnaLim + ", " + t.ek.UmowaOPraceLim +
                                ") VALUES (" +
                                kU.d(dateOd.DateTime) + ", " + kU.d(dateDo.DateTime) + ", "
                                + comboPodmiot.EditValue + ", " + spinDekret.Value + ", " + spinKpir.Value + ", " + spinRachunek.Value + ", "
                                + spinVatSprzedarzy.Value + ", " + spinVatZakupu.Value + ", " + spinWyplata.Value + ", " + spinRachUbPelne.Value + ", " + spinRachUbZdrow.Value + ", " + spinUmCp.Value + ", " + spinUmPrace.Value
                                + ((this.txtNrFaktury.Text.Length > 0) ? (", " + kU.s(txtNrFaktury.Text) + ", " + kU.d(dateFaktury.DateTime)) : ", null, null")
                                + ", " + kU.m(calcKwotaOslugi.Value)
                                + ", " + kU.m(calcDekret.Value) + ", " + kU.m(calcKpir.Value) + ", " + kU.m(calcRachunek.Value) + ", " + kU.m(calcVatSprzedarzy.Value)
                                + ", " + kU.m(calcVatZakupu.Value) + ", " + kU.m(calcWyplata.Value) + ", " + kU.m(calcRachUbPelne.Value) + ", " + kU.m(calcRachUbZdrow.Value) + ", " + kU.m(calcUmCp.Value) + ", " + kU.m(calcUmPrace.Value)
                                + ", " + kU.b(checkDekret.Checked) + ", " + kU.b(checkKpir.Checked) + ", " + kU.b(checkRachunek.Checked) + ", " + kU.b(checkVatSprzedarzy.Checked) + ", " + kU.b(checkVatZakupu.Checked)
                                + ", " + kU.b(checkWyplata.Checked) + ", " + kU.b(checkRachUbPelne.Checked) + ", " + kU.b(checkRachUbZdrow.Checked) + ", " + kU.b(checkUmCp.Checked) + ", " + kU.b(checkUmPrace.Checked)
                                + ", " + spinLimDekret.Value + ", " + spinLimKpir.Value + ", " + spinLimRachunek.Value + ", " + spinLimVatSprzedarzy.Value + ", " + spinLimVatZakupu.Value
                                + ", " + spinLimWyplata.Value + ", " + spinLimRachUbPelne.Value + ", " + spinLimRachUbZdrow.Value + ", " + spinLimUmCp.Value + ", " + spinLimUmPrace.Value + ")";
                            // Add uses eOperacje.Insert, and duplicate uses eOperacje.Add with
                            // idEwidKsieg. A false result from MsSql.ExeCom cancels the close, so
                            // the user can retry without losing input.
                            if (akcja == eAction.Dodaj) e.Cancel = !MsSql.ExeCom(com, t.ena.EwidencjaKsiegowosci, eOperacje.Insert);
                            else e.Cancel = !MsSql.ExeCom(com, t.ena.EwidencjaKsiegowosci, eOperacje.Add, 0, idEwidKsieg);
                            break;
                        case eAction.Edytuj:
                            // Sets the same fields as the INSERT, keyed by idEwidKsieg, which in
                            // edit mode still holds the loaded record's id.
                            string comUp = "UPDATE " + t.ena.EwidencjaKsiegowosci + " SET " + t.ek.Podmiot + " = " + comboPodmiot.EditValue + ", " +
                                t.ek.ZakresOd + " = " + kU.d(dateOd.DateTime) + ", " + t.ek.ZakresDo + " = " + kU.d(dateDo.DateTime)
                                + ", " + t.ek.Dekret + " = " + spinDekret.Value + ", " + t.ek.Kpir + " = " + spinKpir.Value + ", " + t.ek.RachNieoskladkowy + " = " + spinRachunek.Value + ", " + t.ek.VatSprzedarzy + " = " + spinVatSprzedarzy.Value
                                + ", " + t.ek.VatZakupu + " = " + spinVatZakupu.Value + ", " + t.ek.WyplataPracownik + " = " + spinWyplata.Value + ", " + t.ek.RachUbPelne + " = " + spinRachUbPelne.Value + ", " + t.ek.RachUbZdrow + " = " + spinRachUbZdrow.Value + ", "
                                + t.ek.UmowaCywilnoPrawna + " = " + spinUmCp.Value + ", " + t.ek.UmowaOPrace + " = " + spinUmPrace.Value
                                + ((this.txtNrFaktury.Text.Length > 0) ? (", " + t.ek.NrFaktury + " = " + kU.s(txtNrFaktury.Text) + ", " + t.ek.DataFaktury + " = " + kU.d(dateFaktury.DateTime)) : (", " + t.ek.NrFaktury + " = null, " + t.ek.DataFaktury + " = null"))
                                + ", " + t.ek.KwotaStalaZaObsluge + " = " + kU.m(calcKwotaOslugi.Value)
                                + ", " + t.ek.DekretKwota + " = " + kU.m(calcDekret.Value) + ", " + t.ek.KpirKwota + " = " + kU.m(calcKpir.Value) + ", " + t.ek.RachNieoskladkowyKwota + " = " + kU.m(calcRachunek.Value) + ", " + t.ek.VatSprzedarzyKwota + " = " + kU.m(calcVatSprzedarzy.Value)
                                + ", " + t.ek.VatZakupuKwota + " = " + kU.m(calcVatZakupu.Value) + ", " + t.ek.WyplataPracownikKwota + " = " + kU.m(calcWyplata.Value) + ", " + t.ek.RachUbPelneKwota + " = " + kU.m(calcRachUbPelne.Value) + ", " + t.ek.RachUbZdrowKwota + " = " + kU.m(calcRachUbZdrow.Value) + ", "
                                + t.ek.UmowaCywilnoPrawnaKwota + " = " + kU.m(calcUmCp.Value) + ", " + t.ek.UmowaOPraceKwota + " = " + kU.m(calcUmPrace.Value)
                                + ", " + t.ek.DekretLim + " = " + spinLimDekret.Value + ", " + t.ek.KpirLim + " = " + spinLimKpir.Value + ", " + t.ek.RachNieoskladkowyLim + " = " + spinLimRachunek.Value + ", " + t.ek.VatSprzedarzyLim + " = " + spinLimVatSprzedarzy.Value
                                + ", " + t.ek.VatZakupuLim + " = " + spinLimVatZakupu.Value + ", " + t.ek.WyplataPracownikLim + " = " + spinLimWyplata.Value + ", " + t.ek.RachUbPelneLim + " = " + spinLimRachUbPelne.Value + ", " + t.ek.RachUbZdrowLim + " = " + spinLimRachUbZdrow.Value + ", "
                                + t.ek.UmowaCywilnoPrawnaLim + " = " + spinLimUmCp.Value + ", " + t.ek.UmowaOPraceLim + " = " + spinLimUmPrace.Value
                                + ", " + t.ek.DekretCheck + " = " + kU.b(checkDekret.Checked) + ", " + t.ek.KpirCheck + " = " + kU.b(checkKpir.Checked) + ", " + t.ek.RachNieoskladkowyCheck + " = " + kU.b(checkRachunek.Checked) + ", " + t.ek.VatSprzedarzyCheck + " = " + kU.b(checkVatSprzedarzy.Checked)
                                + ", " + t.ek.VatZakupuCheck + " = " + kU.b(checkVatZakupu.Checked) + ", " + t.ek.WyplataPracownikCheck + " = " + kU.b(checkWyplata.Checked) + ", " + t.ek.RachUbPelneCheck + " = " + kU.b(checkRachUbPelne.Checked) + ", " + t.ek.RachUbZdrowCheck + " = " + kU.b(checkRachUbZdrow.Checked) + ", "
                                + t.ek.UmowaCywilnoPrawnaCheck + " = " + kU.b(checkUmCp.Checked) + ", " + t.ek.UmowaOPraceCheck + " = " + kU.b(checkUmPrace.Checked)
                                + " WHERE " + t.ek._Id + " = " + idEwidKsieg;
                            // A failed update likewise keeps the dialog open.
                            e.Cancel = !MsSql.ExeCom(comUp, t.ena.EwidencjaKsiegowosci, eOperacje.Update, idEwidKsieg);
                            break;
                        default: break;
                    }
                }
            }
        }
        /// <summary>
        /// Fetches counts for the chosen entity over the current dateOd..dateDo range. Array slots
        /// map as 0 Kpir, 1 Dekret, 2 Rachunek, 3 VAT sprzedaży, 4 VAT zakupu, 5 Wyplata, 6
        /// RachUbPelne, 7 RachUbZdrow, 8 UmCp, 9 UmPrace. The button is enabled only when an entity
        /// row is chosen, so the int cast of EditValue expects a real selection.
        /// </summary>
        private void btnPobierz_Click(object sender, EventArgs e) {
            try {
                WynikiEwidKsieg we = DaneFromFK.IlosciEwidKsieg((int)comboPodmiot.EditValue, dateOd.DateTime, dateDo.DateTime);
                // Only slots whose tabPobrano is true overwrite the spin; the rest keep what the
                // user or Load put there.
                if (we.tabPobrano[1]) spinDekret.Value = we.tabWart[1];
                if (we.tabPobrano[0]) spinKpir.Value = we.tabWart[0];
                if (we.tabPobrano[2]) spinRachunek.Value = we.tabWart[2];
                if (we.tabPobrano[3]) spinVatSprzedarzy.Value = we.tabWart[3];
                if (we.tabPobrano[4]) spinVatZakupu.Value = we.tabWart[4];
                if (we.tabPobrano[5]) spinWyplata.Value = we.tabWart[5];

                if (we.tabPobrano[6]) spinRachUbPelne.Value = we.tabWart[6];
                if (we.tabPobrano[7]) spinRachUbZdrow.Value = we.tabWart[7];
                if (we.tabPobrano[8]) spinUmCp.Value = we.tabWart[8];
                if (we.tabPobrano[9]) spinUmPrace.Value = we.tabWart[9];
                // Any message comes back as a warning after the values are applied. An exception
                // shows an error instead, and spins assigned before it keep their new values.
                if (we.msg.Length > 0)
                    MsgU.UwagaStandart(we.msg);
            }
            catch (Exception ex) {
                MsgU.ErrorStandart(ex.Message);
            }
        }
        private void comboPodmiot_EditValueChanged(object sender, EventArgs e) {
            // ItemIndex 0 is the placeholder row and -1 means no row, so both disable fetching and
            // count editing.
            if (comboPodmiot.ItemIndex < 1) {//Nie wybrano
                btnPobierz.Enabled = false;
                spinKpir.Enabled = false;
                spinDekret.Enabled = false;
                spinRachUbPelne.Enabled = false;
                spinRachUbZdrow.Enabled = false;
                spinRachunek.Enabled = false;
                spinUmCp.Enabled = false;
                spinUmPrace.Enabled = false;
                spinVatSprzedarzy.Enabled = false;
                spinVatZakupu.Enabled = false;
                spinWyplata.Enabled = false;
                btnPobierzLimity.Enabled = false;
                checkEdit.Enabled = false;
                // Unchecking fires checkEdit_CheckedChanged, which sets the fee, amount, limit and
                // flag editors back to read-only.
                checkEdit.Checked = false;
            }
            else {
                DataTable dtGridPod = comboPodmiot.Properties.DataSource as DataTable;
                // Fetching from FK depends on the entity row's UprawnUpo column, which is unboxed
                // as bool, so a NULL there would throw.
                btnPobierz.Enabled = (bool)dtGridPod.Rows[comboPodmiot.ItemIndex][t.pd.UprawnUpo.ToString()];
                DataRow rowPod = dtGridPod.Rows[comboPodmiot.ItemIndex];

                btnPobierzLimity.Enabled = true;
                spinKpir.Enabled = true;
                spinDekret.Enabled = true;
                spinRachUbPelne.Enabled = true;
                spinRachUbZdrow.Enabled = true;
                spinRachunek.Enabled = true;
                spinUmCp.Enabled = true;
                spinUmPrace.Enabled = true;
                spinVatSprzedarzy.Enabled = true;
                spinVatZakupu.Enabled = true;
                spinWyplata.Enabled = true;
                btnPobierzLimity.Enabled = true;
                checkEdit.Enabled = true;
                // Runs after all spins were enabled above, because it disables spinKpir or
                // spinDekret again for the entity's form.
                ZastosujKpirDekret();
                // Add and duplicate take the entity's defaults on every selection; edit keeps the
                // stored amounts, limits and flags.
                if (akcja == eAction.Dodaj || akcja == eAction.Powiel) {
                    btnPobierzLimity_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Opens the invoice by the typed number; Load hides this button when TypSubiekta is
        /// FirmaHandlowa.
        /// </summary>
        private void txtNrFaktury_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            Sfera.OtworzFakture(txtNrFaktury.Text);
        }
        /// <summary>
        /// The date editor follows whether a number exists. The SQL also writes a null date for an
        /// empty number, so a disabled date is never saved.
        /// </summary>
        private void txtNrFaktury_TextChanged(object sender, EventArgs e) {
            if (this.txtNrFaktury.Text.Length > 0)
                this.dateFaktury.Enabled = true;
            else this.dateFaktury.Enabled = false;
        }
        /// <summary>
        /// Makes KPiR and Dekret exclusive for the chosen entity. Example: when the row's
        /// FormaPartYwatelaInne equals ZryczałtWgEw, KPiR is unchecked and disabled and Dekret is
        /// enabled; any other value does the reverse. Unchecking fires the flag handler, which also
        /// disables that row's amount and limit editors. It needs ItemIndex to point at a real row,
        /// and the form column is unboxed as int.
        /// </summary>
        private void ZastosujKpirDekret() {
            DataTable dtGridPod = comboPodmiot.Properties.DataSource as DataTable;
            DataRow rowPod = dtGridPod.Rows[comboPodmiot.ItemIndex];
            if ((int)rowPod[t.pd.FormaPartYwatelaInne.ToString()] == (int)eFormaPartYwatelaInne.ZryczałtWgEw) {
                checkKpir.Checked = false;
                checkKpir.Enabled = false;
                checkDekret.Enabled = spinDekret.Enabled = true;
                spinKpir.Enabled = false;
            }
            else {
                checkDekret.Enabled = false;
                checkDekret.Checked = false;
                spinDekret.Enabled = false;
                checkKpir.Enabled = spinKpir.Enabled = true;
            }
        }
        /// <summary>
        /// Copies the chosen entity's defaults into the fee, amount, limit and flag editors.
        /// Non-decimal or non-int values become 0, and non-bool flags become false. Any exception,
        /// such as no selected row, is shown as an error, and fields already assigned keep their
        /// values.
        /// </summary>
        private void btnPobierzLimity_Click(object sender, EventArgs e) {
            try {
                DataTable dtGridPod = comboPodmiot.Properties.DataSource as DataTable;
                DataRow rowPod = dtGridPod.Rows[comboPodmiot.ItemIndex];

                calcKwotaOslugi.Value = rowPod[t.pd.StalaKwotaZaObsluge.ToString()] is decimal ? (decimal)rowPod[t.pd.StalaKwotaZaObsluge.ToString()] : 0;

                calcDekret.Value = rowPod[t.pd.DefDekretKwota.ToString()] is decimal ? (decimal)rowPod[t.pd.DefDekretKwota.ToString()] : 0;
                calcKpir.Value = rowPod[t.pd.DefKpirKwota.ToString()] is decimal ? (decimal)rowPod[t.pd.DefKpirKwota.ToString()] : 0;
                calcRachunek.Value = rowPod[t.pd.DefRachunekKwota.ToString()] is decimal ? (decimal)rowPod[t.pd.DefRachunekKwota.ToString()] : 0;
                calcVatSprzedarzy.Value = rowPod[t.pd.DefVatSprzedarzyKwota.ToString()] is decimal ? (decimal)rowPod[t.pd.DefVatSprzedarzyKwota.ToString()] : 0;
                calcVatZakupu.Value = rowPod[t.pd.DefVatZakupuKwota.ToString()] is decimal ? (decimal)rowPod[t.pd.DefVatZakupuKwota.ToString()] : 0;
                calcWyplata.Value = rowPod[t.pd.DefWyplataKwota.ToString()] is decimal ? (decimal)rowPod[t.pd.DefWyplataKwota.ToString()] : 0;

                calcRachUbPelne.Value = rowPod[t.pd.DefRachUbPelneKwota.ToString()] is decimal ? (decimal)rowPod[t.pd.DefRachUbPelneKwota.ToString()] : 0;
                calcRachUbZdrow.Value = rowPod[t.pd.DefRachUbZdrowKwota.ToString()] is decimal ? (decimal)rowPod[t.pd.DefRachUbZdrowKwota.ToString()] : 0;
                calcUmCp.Value = rowPod[t.pd.DefUmCpKwota.ToString()] is decimal ? (decimal)rowPod[t.pd.DefUmCpKwota.ToString()] : 0;
                calcUmPrace.Value = rowPod[t.pd.DefUmPraceKwota.ToString()] is decimal ? (decimal)rowPod[t.pd.DefUmPraceKwota.ToString()] : 0;

                spinLimDekret.Value = (rowPod[t.pd.DefDekret.ToString()] is int) ? (int)rowPod[t.pd.DefDekret.ToString()] : 0;
                spinLimKpir.Value = (rowPod[t.pd.DefKpir.ToString()] is int) ? (int)rowPod[t.pd.DefKpir.ToString()] : 0;
                spinLimRachunek.Value = (rowPod[t.pd.DefRachunek.ToString()] is int) ? (int)rowPod[t.pd.DefRachunek.ToString()] : 0;
                spinLimVatSprzedarzy.Value = (rowPod[t.pd.DefVatSprzedarzy.ToString()] is int) ? (int)rowPod[t.pd.DefVatSprzedarzy.ToString()] : 0;
                spinLimVatZakupu.Value = (rowPod[t.pd.DefVatZakupu.ToString()] is int) ? (int)rowPod[t.pd.DefVatZakupu.ToString()] : 0;
                spinLimWyplata.Value = (rowPod[t.pd.DefWyplata.ToString()] is int) ? (int)rowPod[t.pd.DefWyplata.ToString()] : 0;

                spinLimRachUbPelne.Value = (rowPod[t.pd.DefRachUbPelne.ToString()] is int) ? (int)rowPod[t.pd.DefRachUbPelne.ToString()] : 0;
                spinLimRachUbZdrow.Value = (rowPod[t.pd.DefRachUbZdrow.ToString()] is int) ? (int)rowPod[t.pd.DefRachUbZdrow.ToString()] : 0;
                spinLimUmCp.Value = (rowPod[t.pd.DefUmCp.ToString()] is int) ? (int)rowPod[t.pd.DefUmCp.ToString()] : 0;
                spinLimUmPrace.Value = (rowPod[t.pd.DefUmPrace.ToString()] is int) ? (int)rowPod[t.pd.DefUmPrace.ToString()] : 0;

                // Flag defaults come from the entity's Tak... columns. Each assignment fires its
                // handler, so a row's amount and limit editors are enabled exactly when its
                // default flag is set.
                checkDekret.Checked = (rowPod[t.pd.TakTylkoDekret.ToString()] is bool) ? (bool)rowPod[t.pd.TakTylkoDekret.ToString()] : false;
                checkKpir.Checked = (rowPod[t.pd.TakMaZaksiegow.ToString()] is bool) ? (bool)rowPod[t.pd.TakMaZaksiegow.ToString()] : false;
                checkRachunek.Checked = (rowPod[t.pd.TakMaRachDoOpl.ToString()] is bool) ? (bool)rowPod[t.pd.TakMaRachDoOpl.ToString()] : false;
                checkVatSprzedarzy.Checked = (rowPod[t.pd.TakMaVatS.ToString()] is bool) ? (bool)rowPod[t.pd.TakMaVatS.ToString()] : false;
                checkVatZakupu.Checked = (rowPod[t.pd.TakMaVatZ.ToString()] is bool) ? (bool)rowPod[t.pd.TakMaVatZ.ToString()] : false;
                checkWyplata.Checked = (rowPod[t.pd.TakMaWyplDlaWk.ToString()] is bool) ? (bool)rowPod[t.pd.TakMaWyplDlaWk.ToString()] : false;

                checkRachUbPelne.Checked = (rowPod[t.pd.TakPraObzRachUbPelne.ToString()] is bool) ? (bool)rowPod[t.pd.TakPraObzRachUbPelne.ToString()] : false;
                checkRachUbZdrow.Checked = (rowPod[t.pd.TakPraObzRachUbZdrow.ToString()] is bool) ? (bool)rowPod[t.pd.TakPraObzRachUbZdrow.ToString()] : false;
                checkUmCp.Checked = (rowPod[t.pd.TakPraObzUmowaNaZlecenie.ToString()] is bool) ? (bool)rowPod[t.pd.TakPraObzUmowaNaZlecenie.ToString()] : false;
                checkUmPrace.Checked = (rowPod[t.pd.TakPraObzUmowaOPrace.ToString()] is bool) ? (bool)rowPod[t.pd.TakPraObzUmowaOPrace.ToString()] : false;

                // Runs again because TakTylkoDekret and TakMaZaksiegow above may have checked the
                // flag that the entity's form has to keep off.
                ZastosujKpirDekret();
            }
            catch (Exception ex) {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// Read-only is separate from Enabled. An amount or limit editor can be typed into only
        /// when this box is checked and its own row flag has enabled it. The flags become clickable
        /// once this box is checked, except KPiR or Dekret while ZastosujKpirDekret keeps it
        /// disabled.
        /// </summary>
        private void checkEdit_CheckedChanged(object sender, EventArgs e) {
            this.calcKwotaOslugi.Properties.ReadOnly = !checkEdit.Checked;

            this.spinLimDekret.Properties.ReadOnly = !checkEdit.Checked;
            this.spinLimKpir.Properties.ReadOnly = !checkEdit.Checked;
            this.spinLimRachunek.Properties.ReadOnly = !checkEdit.Checked;
            this.spinLimVatSprzedarzy.Properties.ReadOnly = !checkEdit.Checked;
            this.spinLimVatZakupu.Properties.ReadOnly = !checkEdit.Checked;
            this.spinLimWyplata.Properties.ReadOnly = !checkEdit.Checked;
            this.spinLimRachUbPelne.Properties.ReadOnly = !checkEdit.Checked;
            this.spinLimRachUbZdrow.Properties.ReadOnly = !checkEdit.Checked;
            this.spinLimUmCp.Properties.ReadOnly = !checkEdit.Checked;
            this.spinLimUmPrace.Properties.ReadOnly = !checkEdit.Checked;

            this.calcDekret.Properties.ReadOnly = !checkEdit.Checked;
            this.calcKpir.Properties.ReadOnly = !checkEdit.Checked;
            this.calcRachunek.Properties.ReadOnly = !checkEdit.Checked;
            this.calcVatSprzedarzy.Properties.ReadOnly = !checkEdit.Checked;
            this.calcVatZakupu.Properties.ReadOnly = !checkEdit.Checked;
            this.calcWyplata.Properties.ReadOnly = !checkEdit.Checked;
            this.calcRachUbPelne.Properties.ReadOnly = !checkEdit.Checked;
            this.calcRachUbZdrow.Properties.ReadOnly = !checkEdit.Checked;
            this.calcUmCp.Properties.ReadOnly = !checkEdit.Checked;
            this.calcUmPrace.Properties.ReadOnly = !checkEdit.Checked;

            this.checkDekret.Properties.ReadOnly = !checkEdit.Checked;
            this.checkKpir.Properties.ReadOnly = !checkEdit.Checked;
            this.checkRachunek.Properties.ReadOnly = !checkEdit.Checked;
            this.checkVatSprzedarzy.Properties.ReadOnly = !checkEdit.Checked;
            this.checkVatZakupu.Properties.ReadOnly = !checkEdit.Checked;
            this.checkWyplata.Properties.ReadOnly = !checkEdit.Checked;
            this.checkRachUbPelne.Properties.ReadOnly = !checkEdit.Checked;
            this.checkRachUbZdrow.Properties.ReadOnly = !checkEdit.Checked;
            this.checkUmCp.Properties.ReadOnly = !checkEdit.Checked;
            this.checkUmPrace.Properties.ReadOnly = !checkEdit.Checked;
        }
        /// <summary>
        /// Each row flag drives its own amount and limit editors together. The nine handlers below
        /// follow the same pattern, so a new row needs a flag handler wired in the designer in the
        /// same way.
        /// </summary>
        private void checkKpir_CheckedChanged(object sender, EventArgs e) {
            calcKpir.Enabled = checkKpir.Checked;
            spinLimKpir.Enabled = checkKpir.Checked;
        }
        private void checkDekret_CheckedChanged(object sender, EventArgs e) {
            calcDekret.Enabled = checkDekret.Checked;
            spinLimDekret.Enabled = checkDekret.Checked;
        }
        private void checkVatSprzedarzy_CheckedChanged(object sender, EventArgs e) {
            calcVatSprzedarzy.Enabled = checkVatSprzedarzy.Checked;
            spinLimVatSprzedarzy.Enabled = checkVatSprzedarzy.Checked;
        }
        private void checkVatZakupu_CheckedChanged(object sender, EventArgs e) {
            calcVatZakupu.Enabled = checkVatZakupu.Checked;
            spinLimVatZakupu.Enabled = checkVatZakupu.Checked;
        }
        private void checkWyplata_CheckedChanged(object sender, EventArgs e) {
            calcWyplata.Enabled = checkWyplata.Checked;
            spinLimWyplata.Enabled = checkWyplata.Checked;
        }
        private void checkRachunek_CheckedChanged(object sender, EventArgs e) {
            calcRachunek.Enabled = checkRachunek.Checked;
            spinLimRachunek.Enabled = checkRachunek.Checked;
        }
        private void checkUmPrace_CheckedChanged(object sender, EventArgs e) {
            calcUmPrace.Enabled = checkUmPrace.Checked;
            spinLimUmPrace.Enabled = checkUmPrace.Checked;
        }
        private void checkUmCp_CheckedChanged(object sender, EventArgs e) {
            calcUmCp.Enabled = checkUmCp.Checked;
            spinLimUmCp.Enabled = checkUmCp.Checked;
        }
        private void checkRachUbZdrow_CheckedChanged(object sender, EventArgs e) {
            calcRachUbZdrow.Enabled = checkRachUbZdrow.Checked;
            spinLimRachUbZdrow.Enabled = checkRachUbZdrow.Checked;
        }
        private void checkRachUbPelne_CheckedChanged(object sender, EventArgs e) {
            calcRachUbPelne.Enabled = checkRachUbPelne.Checked;
            spinLimRachUbPelne.Enabled = checkRachUbPelne.Checked;
        }
        /// <summary>
        /// Wired to both comboOkres and spinRok, so changing either rebuilds dateOd and dateDo.
        /// "F0" turns the decimal year into a whole-number string for int.Parse; for example 2015
        /// becomes "2015". A null EditValue or a failure in Czas.SetOkres is caught and shown as an
        /// error, and the dates keep their previous values.
        /// </summary>
        private void comboOkres_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                Czas.SetOkres(this.dateOd, this.dateDo, (eOkresRozlCombo)this.comboOkres.EditValue, int.Parse(this.spinRok.Value.ToString("F0")));
            }
            catch (Exception ex) {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// Validation rule on the entity lookup. It rejects a save when another row has the same
        /// entity and exactly the same ZakresOd and ZakresDo. Example: editing record 7 without
        /// changing its period finds only row 7, which is excluded, so it passes. Adding a second
        /// row for that entity and period finds row 7 and fails.
        /// </summary>
        public class VrOgraniczenie : DevExpress.XtraEditors.DXErrorProvider.ValidationRule {
            int idRekordu = 0;
            DevExpress.XtraEditors.DateEdit okresOd = null;
            DevExpress.XtraEditors.DateEdit okresDo = null;
            public VrOgraniczenie(int IdRekordu, DevExpress.XtraEditors.DateEdit OkresOd, DevExpress.XtraEditors.DateEdit OkresDo) {
                idRekordu = IdRekordu;
                okresOd = OkresOd;
                okresDo = OkresDo;
            }

            public override bool Validate(Control control, object value) {
                // The validated control is cast to LookUpEdit, and ItemIndex > 0 means a real
                // entity rather than the placeholder row.
                if ((control as DevExpress.XtraEditors.LookUpEdit).ItemIndex > 0) {
                    // ErrorText is set before the query, so it is the message shown if the search
                    // below returns rows.
                    base.ErrorText = "Już istnieje wpis dla danego okresu";
                    string com = "SELECT " + t.ek._Id + " FROM " + t.ena.EwidencjaKsiegowosci + " WHERE " + t.ek.Podmiot + " = " + (control as DevExpress.XtraEditors.LookUpEdit).EditValue + " AND (" + t.ek.ZakresOd + " = " + kU.d(okresOd.DateTime)
                        + ") AND (" + t.ek.ZakresDo + " = " + kU.d(okresDo.DateTime) + ") AND " + t.ek._Id + " <> " + idRekordu;
                    DataTable dt = MsSqlU.ExeComToDataTable(com);
                    // Passes only when no other row matches; any match means the period is already
                    // taken.
                    return (dt.Rows.Count == 0);
                }
                // With no entity chosen the rule fails with a different message and no query runs.
                base.ErrorText = "Nie wybrano podmiotu";
                return false;
            }
        }
    }
}
