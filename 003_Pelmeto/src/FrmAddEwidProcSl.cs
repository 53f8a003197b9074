/*
 * Dialog for adding, editing or duplicating one row of the ewid_procsl table. On load it fills the
 * type and realization combos from enums, sets their defaults, and for edit or duplicate mode
 * overwrites the controls with the stored row. When the form closes with OK, the nested validation
 * rule checks the name first; only then is an INSERT or UPDATE built from the controls. A failed
 * rule, a failed command or an exception cancels the closing, so the user stays in the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QUtils;
using Pelmeto.Utils;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using MsSql = QpbrUtils.MsSql;
using QpbrUtils;


namespace Pelmeto
{
    public partial class FrmAddEwidProcSl : FrmStandart
    {
        /// <summary>
        /// Mode and target row id; they keep these defaults unless the constructor receives a
        /// positive id.
        /// </summary>
        eAction akcja = eAction.Dodaj;
        int idRekordu = 0;


        public FrmAddEwidProcSl()
        {
            InitializeComponent();
        }

        public FrmAddEwidProcSl(eAction akc, int id)
            : this()
        {
            // With id <= 0 the requested action is ignored, so (Edytuj, 0) still opens as Dodaj.
            if (id > 0)
            {
                akcja = akc;
                idRekordu = id;
            }

        }

        private void UstawienieRegulSprawdzania()
        {
            // Only Edytuj passes the real id, so the uniqueness query skips the row being edited.
            // Powiel passes 0, so the source row itself counts as a duplicate and the copy must
            // change its name or realization.
            VrOgraniczenie vr = new VrOgraniczenie(akcja == eAction.Edytuj ? idRekordu : 0, comboTyp, comboRealizacja);
            Validator.SetValidationRule(txtNazwa, vr);
            Validator.SetIconAlignment(txtNazwa, ErrorIconAlignment.TopLeft);
        }

        private void FrmAddEwidProcSl_Load(object sender, EventArgs e)
        {
            //Ustawienie reguł sprawdzania
            UstawienieRegulSprawdzania();

            // Distinct drops repeated values that GetValues can return for aliased enum members;
            // Brak is not offered as a choice.
            foreach (eTypProc eU in Enum.GetValues(typeof(eTypProc)).Cast<eTypProc>().Distinct())
            {
                if (eU != eTypProc.Brak)
                    comboTyp.Properties.Items.Add(new ImageComboBoxItem(en.Get(eU), (int)eU));
            }
            // Defaults for a new record; in Edytuj and Powiel the row read below replaces them.
            comboTyp.EditValue = (int)eTypProc.Produkcja;


            foreach (eRealizProc eU in Enum.GetValues(typeof(eRealizProc)))
            {
                if (eU != eRealizProc.Wszystkie)
                    comboRealizacja.Properties.Items.Add(new ImageComboBoxItem(en.Get(eU), (int)eU));
            }
            comboRealizacja.EditValue = (int)eRealizProc.Miesiac;


            Text = t.Get(t.ena.ewid_procsl);
            switch (akcja)
            {
                case eAction.Dodaj:
                    Text = Text + " - Dodaj";
                    Icon = Properties.Resources.dodaj;
                    break;
                case eAction.Edytuj:
                case eAction.Powiel:
                    if (akcja == eAction.Edytuj)
                    {
                        Text = Text + " - Edytuj";
                        Icon = Properties.Resources.edytuj;
                    }
                    else
                    {
                        Text = Text + " - Powiel";
                        Icon = Properties.Resources.powiel;
                    }

                    // Fetches the source row by idRekordu, so Powiel starts from a prefilled copy
                    // of an existing record.
                    string Sql = "SELECT * FROM " + t.ena.ewid_procsl + " WHERE " + t.eps.id + " = " + idRekordu;
                    DataRow wiersz = MsSqlU.ExeComToDataRow(Sql);

                    comboTyp.EditValue = wiersz[t.eps.typ.ToString()];
                    comboRealizacja.EditValue = wiersz[t.eps.realizacja.ToString()];
                    txtNazwa.EditValue = wiersz[t.eps.nazwa.ToString()];
                    checkDomyslny.Checked = (bool)wiersz[t.eps.domyslny.ToString()];
                    break;
            }
        }

        private void FrmAddEwidProcSl_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close validates and saves; any other result closes without touching the
            // database.
            if (DialogResult == DialogResult.OK)
            {
                try
                {
                    //Sprawdzenie reguł
                    if (!Validator.Validate())
                    {
                        // Cancelling the close keeps the dialog open with the validator's error
                        // icon shown on txtNazwa.
                        e.Cancel = true;
                        return;
                    }

                    switch (akcja)
                    {
                        case eAction.Dodaj:
                        case eAction.Powiel:
                            string Sql = "INSERT INTO " + t.ena.ewid_procsl + "("
                                + t.eps.typ + ", "
                                + t.eps.realizacja + ", "
                                + t.eps.nazwa + ", "
                                + t.eps.domyslny + ") VALUES ("
                                + comboTyp.EditValue + ", "
                                + comboRealizacja.EditValue + ", "
                                + kU.s(txtNazwa.Text) + ", "
                                + kU.b(checkDomyslny.Checked) + ")";

                            // Dodaj and Powiel share the same INSERT text; the duplicate path only
                            // differs in the operation mode, the column argument and the source id
                            // passed to ExeCom.
                            if (akcja == eAction.Dodaj)
                                e.Cancel = !MsSql.ExeCom(Sql, t.ena.ewid_procsl, eOperacje.Insert);
                            else
                                e.Cancel = !MsSql.ExeCom(Sql, t.ena.ewid_procsl, eOperacje.SelectInsert, (int)eColumns.Domyslna, idRekordu);

                            break;
                        case eAction.Edytuj:
                            Sql = "UPDATE " + t.ena.ewid_procsl + " SET "
                                + t.eps.typ + " = " + comboTyp.EditValue + ", "
                                + t.eps.realizacja + " = " + comboRealizacja.EditValue + ", "
                                + t.eps.nazwa + " = " + kU.s(txtNazwa.Text) + ", "
                                + t.eps.domyslny + " = " + kU.b(checkDomyslny.Checked) + " "
                                + "WHERE " + t.eps.id + " = " + idRekordu + "";
                            // ExeCom's result decides the close: false keeps the form open so
                            // nothing entered is lost.
                            e.Cancel = !MsSql.ExeCom(Sql, t.ena.ewid_procsl, eOperacje.Update, idRekordu);

                            break;
                    }
                }
                catch (Exception ee)
                {
                    // Any exception from validation or the command is shown and the dialog stays
                    // open.
                    MsgU.ErrorStandart(ee.Message);
                    e.Cancel = true;
                }
            }
        }

        #region Validator
        /// <summary>
        /// Rule attached to txtNazwa; it reads the realization combo at validation time, so the
        /// current selection is used rather than the one present when the rule was created.
        /// </summary>
        public class VrOgraniczenie : ValidationRule
        {
            private int idRekordu = 0;
            private ComboBoxEdit comboTyp = null;
            private ComboBoxEdit comboRealiz = null;


            public VrOgraniczenie(int IdRekordu, ComboBoxEdit ComboTyp, ComboBoxEdit ComboRealiz)
            {
                idRekordu = IdRekordu;
                comboTyp = ComboTyp;
                comboRealiz = ComboRealiz;
            }


            public override bool Validate(Control control, object value)
            {
                // Length is measured after trimming, e.g. " ab " has length 2 and is rejected,
                // while the query below compares the untrimmed text.
                if (control.Text.Trim().Length < 3)
                {
                    ErrorText = "Nazwa procesu nie może być krótsza niż 3 symbole";
                    return false;
                }
                else
                {
                    // Set before the query so the message is ready if the lookup finds a conflict.
                    ErrorText = "Proces o danej realizacji już istnieje";

                    string Sql = "SELECT " + t.eps.id + " FROM " + t.ena.ewid_procsl + " WHERE "
                        + t.eps.nazwa + " = " + kU.s(control.Text) + " AND " + t.eps.realizacja + " = " + comboRealiz.EditValue + " AND " + t.eps.id + " <> " + idRekordu;
                    DataTable Tabela = MsSqlU.ExeComToDataTable(Sql);

                    // Valid only when no other row has the same name and realization.
                    return (Tabela.Rows.Count == 0);

                }

            }

        }
        #endregion
    }
}
