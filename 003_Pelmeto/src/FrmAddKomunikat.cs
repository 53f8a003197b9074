/*
 * Lets the user write a message to one or more staff members or view a stored one, and saves
 * changes when the dialog closes with OK. The constructor sets the mode and record id. Load then
 * fills the person lists from QPBRPersonel and, in every mode except Dodaj, reads the record by
 * its id. FormClosing writes to the database only in Przeczytano and Dodaj modes. Dodaj inserts
 * one row per checked recipient. Przeczytano updates only the read flag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pelmeto;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Text.RegularExpressions;

namespace Pelmeto
{
    public partial class FrmAddKomunikat : Pelmeto.Utils.FrmStandart
    {
        public DevExpress.XtraEditors.LabelControl label1;
        public DevExpress.XtraEditors.LabelControl lblTemat;
        private DevExpress.XtraEditors.TextEdit txtTemat;
        public DevExpress.XtraEditors.LabelControl lblData;
        public DevExpress.XtraEditors.LabelControl lblNadawca;
        private DevExpress.XtraEditors.LookUpEdit lookProgram;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.CheckEdit checkPrzeczytano;
        private DevExpress.XtraEditors.CheckedComboBoxEdit comboOdbiorcy;

        /// <summary>
        /// The parameterless constructor leaves these defaults, so the form opens in Dodaj mode
        /// with id "0".
        /// </summary>
        private eAction akcja = eAction.Dodaj;
        private string idKomunikatu = "0";

        #region Initializations

        public FrmAddKomunikat()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because Sprawdzacz, txtTemat and
            // comboOdbiorcy are created there.
            UstawienieRegulSprawdzania();
        }

        #endregion Initializations

        #region Events

        /// <summary>
        /// Konstruktor okna dodawania lub edycji
        /// </summary>
        /// <param name="akc">akcja z jaką dodaje lub edytuje</param>
        /// <param name="id">id edytowanego rekordu</param>
        public FrmAddKomunikat(eAction akc, String id)
            : this()
        {
            // Chaining to this() builds the controls and validation rules before the mode and id
            // are stored. Load reads both fields later, so they must be set before the form is
            // shown.
            akcja = akc;
            idKomunikatu = id;
        }

        private void UstawienieRegulSprawdzania()
        {
            // Subject text and recipient selection get rules here, but Validate is called only in
            // Dodaj mode, so other modes close without these checks.
            VrNiePuste VRNiePuste = new VrNiePuste();
            VrNieNullCheckedComboBoxEdit VRNieNullCheckedComboBoxEdit = new VrNieNullCheckedComboBoxEdit("Nie wybrano odbiorcy");
            Sprawdzacz.SetValidationRule(txtTemat, VRNiePuste);
            Sprawdzacz.SetValidationRule(comboOdbiorcy, VRNieNullCheckedComboBoxEdit);
        }

        /// <summary>
        /// Id komunikatu w postaci liczbowej do zapytań
        /// </summary>
        private string IdKomunikatuSql()
        {
            long id;
            // Turns the id into a number for the SQL text. For example, "42" gives "42" and "007"
            // gives "7". A non-numeric or null id gives "NULL", so "N_ID = NULL" matches no row.
            return long.TryParse(idKomunikatu, out id) ? id.ToString() : "NULL";
        }


        /// <summary>
        /// Wstawienie danych na formatkę
        /// </summary>
        private void FrmAddKomunikat_Load(object sender, EventArgs e)
        {
            String sINSERT = String.Empty;
            DataTable odczytano;
            DataRow newRow;

            // Both branches run the same query; they differ only in which control uses the result.
            if (akcja == eAction.Dodaj)
            {
                sINSERT =
                   "SELECT PrId, PrNazwisko + ' ' + PrImie AS 'Login'" +
                   " FROM QPBRPersonel";

                odczytano = Utils.MsSqlU.ExeComToDataTable(sINSERT);


                comboOdbiorcy.Properties.Items.Clear();
                foreach (DataRow row in odczytano.Rows)
                {
                    // Each checked-combo item stores PrId as its value. The unboxing cast throws
                    // if the column is not Int32.
                    comboOdbiorcy.Properties.Items.Add((int)row["PrId"], row["Login"].ToString());
                }

            }
            else
            {
                sINSERT =
                   "SELECT PrId, PrNazwisko + ' ' + PrImie AS 'Login'" +
                   " FROM QPBRPersonel";
                odczytano = Utils.MsSqlU.ExeComToDataTable(sINSERT);

                // A row with PrId 0 is inserted first, so a stored sender id of 0 shows as
                // "Pelmeto.pl" in the lookup.
                newRow = odczytano.NewRow();
                newRow["PrId"] = 0;
                newRow["Login"] = "Pelmeto.pl";
                odczytano.Rows.InsertAt(newRow, 0);
            }

            // In Dodaj mode the lookup is also bound, but it is hidden further down.
            lookProgram.Properties.DataSource = odczytano;
            lookProgram.Properties.DisplayMember = "Login";
            lookProgram.Properties.ValueMember = "PrId";

            lookProgram.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Login", 0));
            // Selects the first row as a default. The EditValue read from the record overrides it
            // later.
            lookProgram.ItemIndex = 0;

            this.Text = t.Get(eKo.akonask);

            switch (akcja)
            {
                case eAction.Dodaj:
                    this.Text += " - Dodaj";
                    this.Icon = Pelmeto.Properties.Resources.dodaj;
                    txtTresc.IsHtmlEnabled = true;
                    txtTresc.AttachementEnabled = false;
                    lblData.Visible = false;
                    dateEdit1.Visible = false;
                    checkPrzeczytano.Visible = false;
                    lookProgram.Visible = false;
                    comboOdbiorcy.Visible = true;
                    lblNadawca.Text = "Odbiorcy:";
                    // Returning here skips loading a record, since a new message has no row yet.
                    return;
                case eAction.Edytuj:
                    this.Text += " - Edytuj";
                    this.Icon = Pelmeto.Properties.Resources.edytuj;
                    break;
                case eAction.Powiel:
                    this.Text += " - Powiel";
                    this.Icon = Pelmeto.Properties.Resources.powiel;
                    break;
                case eAction.Przeczytano:
                    this.Text += " - Przeglądaj";
                    this.Icon = Pelmeto.Properties.Resources.edytuj;
                    lookProgram.Properties.ReadOnly = true;
                    txtTemat.Properties.ReadOnly = true;
                    txtTresc.rtf.ReadOnly = true;
                    dateEdit1.Properties.ReadOnly = true;
                    txtTresc.BarCommon.Visible = false;
                    txtTresc.BarCommon.OptionsBar.Hidden = true;
                    break;
                // Any other mode ends here with the form empty.
                default:
                    return;
            }//switch

            #region Pobieranie danych do okna
            sINSERT = "SELECT * FROM " + eKo.akonask +
                      " WHERE " + eAkoNask.N_ID + " = " + IdKomunikatuSql();

            // Column names come from the enum member names through ToString.
            DataRow dataRow = Utils.MsSqlU.ExeComToDataRow(sINSERT);

            lookProgram.EditValue = dataRow[eAkoNask.N_IDNad.ToString()];
            txtTemat.Text = dataRow[eAkoNask.N_Temat.ToString()].ToString();
            txtTresc.rtf.RtfText = dataRow[eAkoNask.N_Tresc.ToString()].ToString();
            // These direct casts throw InvalidCastException if the column holds DBNull.
            dateEdit1.DateTime = (DateTime)dataRow[eAkoNask.N_Data.ToString()];
            checkPrzeczytano.Checked = (bool)dataRow[eAkoNask.N_WiadomoscPrzeczytana.ToString()];
            #endregion Pobieranie danych do okna
        }


        /// <summary>
        /// Akcje przy zamykaniu okna
        /// </summary>
        private void FrmAddKomunikat_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only an OK result saves anything; any other result closes without writing.
                if (this.DialogResult == DialogResult.OK)
                {
                    switch (akcja)
                    {
                        case eAction.Przeczytano:
                            String sUPDATE = "UPDATE " + eKo.akonask +
                                    " SET " + eAkoNask.N_WiadomoscPrzeczytana + " = " + Utils.kU.b(checkPrzeczytano.Checked) +
                                    " WHERE " + eAkoNask.N_ID + " = " + IdKomunikatuSql();

                            // If the UPDATE does not succeed, cancelling the close keeps the form
                            // open so the user can retry.
                            e.Cancel = !Utils.MsSqlU.ExeCom(sUPDATE);
                            break;
                        case eAction.Dodaj:
                            // Validate applies the rules set in UstawienieRegulSprawdzania. A
                            // failed rule keeps the form open.
                            e.Cancel = !Sprawdzacz.Validate();
                            if (!e.Cancel)
                            {
                                DialogResult wynikPytania =
                                    Utils.MsgU.PytanieStandart("Wysłać komunikat?");
                                if (wynikPytania == DialogResult.Yes)
                                {
                                    // Every run of digits in the checked combo's edit value counts
                                    // as a recipient id. For example, "3, 17" gives the matches
                                    // "3" and "17" and so two INSERTs. A null EditValue throws
                                    // here, and the catch block handles it.
                                    MatchCollection mc = Regex.Matches(comboOdbiorcy.EditValue.ToString(), @"\d{1,}");
                                    if (mc.Count > 0)
                                    {
                                        foreach (Match match in mc)
                                        {
                                            // Each recipient gets its own row, with the sender set
                                            // to glo.IdZalogowany and the same subject and RTF
                                            // body.
                                            String sINSERT =
                                            "INSERT INTO " + eKo.akonask +
                                            "(" + eAkoNask.N_IDNad + ", " + eAkoNask.N_IDWys + ", " + eAkoNask.N_Temat + ", " + eAkoNask.N_Tresc + ")" +
                                            " VALUES (" +
                                            glo.IdZalogowany + ", " +
                                            match.Value + ", " +
                                            Utils.kU.s(txtTemat.Text) + ", " +
                                            Utils.kU.s(txtTresc.rtf.RtfText) + ")";

                                            Utils.MsSqlU.ExeCom(sINSERT);
                                        } // foreach
                                        // This is shown once after the loop, whatever ExeCom
                                        // returned for each row.
                                        Utils.MsgU.InfoStandart("Komunikat został wysłany");
                                    } // if
                                    else
                                    {
                                        // A value with no digits yields no recipient, so an error
                                        // is shown and the form stays open.
                                        Utils.MsgU.ErrorStandart("Brak obiorcy"); e.Cancel = true;
                                    } // else - if
                                } // if 
                                else e.Cancel = true;
                            } // if (!e.Cancel)
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during saving shows its message and cancels the close, so the
                // entered data is not lost.
                Utils.MsgU.ErrorStandart(ex.Message);
                e.Cancel = true;
            }
        }
        #endregion Events
    }
}
