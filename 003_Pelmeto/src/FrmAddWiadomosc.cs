/*
 * A form for preparing, editing, duplicating or viewing one message, which is either an e-mail or
 * a phone-number message chosen in comboTypWiad. The constructor fixes the mode (akcja) and record
 * id before Load runs. Load reads the logged-in staff row and a configured sender value, then
 * fills the controls from the stored record in every mode except adding. Picking a recipient kind
 * reloads tablePodmiot, and picking a recipient copies its addresses into the address box. Two
 * validators watch the fields, and closing with OK turns the fields into an INSERT or UPDATE run
 * through MsSql.ExeCom.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraNavBar;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using Pelmeto.Utils;
using t = DbQpomBr.Tabele;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Pelmeto
{
    public partial class FrmAddWiadomosc : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Selects the branch taken in Load and in FormClosing. It also decides whether choosing a
        /// recipient overwrites the address box, which happens only for DODAWAC and POWIELANIE.
        /// </summary>
        private eAction akcja = eAction.DODAWAC;
        /// <summary>
        /// Id of the record loaded in Load and updated or duplicated on close; it stays 0 for a new
        /// message.
        /// </summary>
        private int idWiadomosci = 0;
        /// <summary>
        /// Logged-in staff row from Load, holding the "Nazwisko Imię" alias and the e-mail column;
        /// it is read for the preparer name and the e-mail sender.
        /// </summary>
        private DataRow rowPersonel;
        /// <summary>
        /// Lookup source for comboPodmiot, refilled on each recipient-kind change; the recipient
        /// handler selects from it by the Id column.
        /// </summary>
        private DataTable tablePodmiot = new DataTable();
        /// <summary>
        /// Sender value used instead of the staff e-mail for non-e-mail messages, read from the
        /// configuration table in Load.
        /// </summary>
        private string smsPoleOd = "";

        public FrmAddWiadomosc()
        {
            // Must run first, because every following line reaches designer-created controls.
            InitializeComponent();
            UstawienieRegulSprawdzania();
            // Editing the body re-runs the body and character-count rules.
            this.txtTresc.rtf.TextChanged += new EventHandler(txtTresc_TextChanged);
            // Keeps the body error label aligned when the rich text box moves.
            this.txtTresc.rtf.LocationChanged += new EventHandler(rtf_LocationChanged);
            // Resizing the upper split panel changes the space left for attachments, so the
            // attachment error label is moved with it.
            this.txtTresc.SplitContainer.Panel1.Resize += new EventHandler(SplitContainer_SplitterPositionChanged);
            // Adding or removing attachments re-runs the attachment rule.
            this.txtTresc.Attachments.Items.ListChanged += Items_ListChanged;
        }

        private void Items_ListChanged(object sender, ListChangedEventArgs e)
        {
            ValidatorUwaga.Validate(lblZalacznikiErr);
        }

        private void SplitContainer_SplitterPositionChanged(object sender, EventArgs e)
        {
            // The label is placed only while attachments are shown;
            // comboTypWiad_SelectedIndexChanged enables them for e-mail only.
            if (txtTresc.AttachementEnabled)
            {
                // The label is shown only when more than 13 pixels lie below Panel1. With a height
                // of 300 and a Panel1 of 280, the gap is 20, so it is visible.
                if ((txtTresc.Height - txtTresc.SplitContainer.Panel1.Height) > 13)
                    lblZalacznikiErr.Visible = true;

                else
                    lblZalacznikiErr.Visible = false;

                // The label covers that gap plus 10 pixels; in the example above that is 30.
                lblZalacznikiErr.Height = txtTresc.Height - txtTresc.SplitContainer.Panel1.Height + 10;
                lblZalacznikiErr.Top = (txtTresc.Top + txtTresc.Height) - txtTresc.SplitContainer.SplitterPosition - 2;
            }
        }

        void rtf_LocationChanged(object sender, EventArgs e)
        {
            // Puts the body error label 3 pixels below the top of the rich text box, in form
            // coordinates.
            lblTrescErr.Top = txtTresc.Top + txtTresc.rtf.Top + 3;
            // Reuses the splitter handler so the attachment label follows as well.
            SplitContainer_SplitterPositionChanged(sender, e);
        }

        public FrmAddWiadomosc(eAction act, int id)
            : this()
        {
            this.idWiadomosci = id;
            this.akcja = act;
        }

        private void UstawienieRegulSprawdzania()
        {
            // Validator holds only the blocking address rule; ValidatorUwaga holds warnings that
            // the user may override on close.
            VrEmailTelKom okEmailTelKom = new VrEmailTelKom(comboTypWiad);
            this.Validator.SetValidationRule(this.txtAdresOdbiorcy, okEmailTelKom);
            // The body and attachment rules are attached to error labels, so the warning icon
            // appears at the label. The rules themselves read the controls passed to them.
            this.ValidatorUwaga.SetValidationRule(this.lblTrescErr, new VrTresc(txtTresc.rtf, "W treści wiadomości "));
            this.ValidatorUwaga.SetValidationRule(this.txtTemat, new VrTresc(txtTemat, "W temacie wiadomości "));
            this.ValidatorUwaga.SetValidationRule(this.lblZalacznikiErr, new VrListBoxAttach(this.txtTresc.Attachments));
            this.ValidatorUwaga.SetValidationRule(this.txtIloscZnakow, new VrWiadIloscZnakow(txtTresc.rtf, comboTypWiad));
        }

        public class VrTresc : ValidationRule
        {
            /// <summary>
            /// Control whose text is checked for markers; this can differ from the control the rule
            /// is attached to.
            /// </summary>
            private Control controlToValidate;
            /// <summary>
            /// Prefix placed before every error message, naming the field.
            /// </summary>
            private string errorTekstPoczatek;
            /// <summary>
            /// Sprawdza tresc wiadomosci oraz temat
            /// </summary>
            public VrTresc(Control control, string tekst)
            {
                ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default;
                this.controlToValidate = control;
                this.errorTekstPoczatek = tekst;
                this.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning;
            }

            public override bool Validate(Control control, object value)
            {
                // The marker check comes first, and its message wins if both checks fail. An Index
                // above -1 means a problem was found.
                Blad b = Znaczniki.SparawdzObecnosc(controlToValidate.Text);
                if (b.Index > -1)
                {
                    ErrorText = errorTekstPoczatek + b.Msg;
                    return false;
                }
                else
                {
                    // The reserved-character check reads the text of the control the rule is
                    // attached to, not controlToValidate.
                    b = Znaczniki.SprawdzZnakiZastrz(control.Text);
                    if (b.Index > -1)
                    {
                        ErrorText = errorTekstPoczatek + b.Msg;
                        return false;
                    }
                    else
                        return true;
                }
            }
        }
        public class VrWiadIloscZnakow : ValidationRule
        {
            private Control controlToValidate;
            private ComboBoxEdit comboTypWiad;
            public VrWiadIloscZnakow(Control control, ComboBoxEdit typWiad)
            {
                this.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning;
                this.controlToValidate = control;
                this.comboTypWiad = typWiad;
            }
            public override bool Validate(Control control, object value)
            {
                // The combo index is cast straight to eTypWiad, so the combo item order must match
                // that enum.
                IloscZnakowWiad iloscZnakow = Wiadomosci.IloscZnakow((eTypWiad)comboTypWiad.SelectedIndex, controlToValidate.Text);
                // Every validation writes the count summary into the target control
                // (txtIloscZnakow), even when the result is true.
                control.Text = iloscZnakow.IlZnakIlWiad();
                // A non-empty Msg from the counter is the only failure condition.
                if (iloscZnakow.Msg.Length > 0)
                {
                    ErrorText = iloscZnakow.Msg;
                    return false;
                }
                else
                    return true;
            }
        }
        public class VrEmailTelKom : ValidationRule
        {
            private ComboBoxEdit _comboTypWiad;

            public VrEmailTelKom(ComboBoxEdit comboTypWiad)
            {
                this.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default;
                this._comboTypWiad = comboTypWiad;
            }
            public override bool Validate(Control control, object value)
            {
                // The rule instance is reused on every validation, so messages from the previous
                // run are cleared first.
                ErrorText = string.Empty;
                MatchCollection adresy = Regex.Matches(control.Text.Trim(), @"[^;]{1,}");
                if (adresy.Count > 0)
                {
                    foreach (Match a in adresy)
                    {
                        string sprawdz = string.Empty;
                        // Combo index 0 checks e-mail addresses; any other index checks phone
                        // numbers in the FormatNumerow.CyfryDwanacie format. The second argument
                        // is true for every address after the first.
                        if (this._comboTypWiad.SelectedIndex + 1 == 1)
                            sprawdz = Pelmeto.Utils.ValidacjaU.Email(a.Value, a.Index > 0);
                        else
                            sprawdz = Pelmeto.Utils.ValidacjaU.TelKom(a.Value, a.Index > 0, Pelmeto.Utils.SmsU.FormatNumerow.CyfryDwanacie);

                        // An empty result means the address passed. A newline is added only
                        // between two non-empty messages, so valid addresses leave no blank lines.
                        if (this.ErrorText.Length > 0 && sprawdz.Length > 0)
                            this.ErrorText += Environment.NewLine;
                        this.ErrorText += sprawdz;
                    }
                    if (this.ErrorText.Length > 0)
                        return false;
                    else
                        return true;
                }
                else
                {
                    this.ErrorText = "Pole nie może być puste";
                    return false;
                }
            }
        }
        /// <summary>
        /// Skaluje bitmape do okreslonej wielkosci
        /// </summary>
        /// <param name="b">Bitmapa</param>
        /// <param name="nWidth">Szerokosc</param>
        /// <param name="nHeight">Wysokosc</param>
        /// <returns>Bitmapa</returns>
        public Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight)
        {
            // The result always has exactly the requested size; the source is stretched to fill it
            // without keeping its aspect ratio.
            Bitmap result = new Bitmap(nWidth, nHeight);
            using (Graphics g = Graphics.FromImage((System.Drawing.Image)result))
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            return result;
        }

        private void FrmWiadomosc_Load(object sender, EventArgs e)
        {
            // Priority defaults to the first item; Load overwrites it when it loads a stored
            // record.
            comboPriorytet.SelectedIndex = 0;

            // The full name is aliased as "Nazwisko Imię", the key read later from rowPersonel.
            string sqlSelect = "SELECT " + t.pr.PrNazwisko + " + ' ' + " + t.pr.PrImie + " AS 'Nazwisko Imię', " + t.pr.PrEMail +
                          " FROM QPBRPersonel WHERE PrId = " + glo.IdZalogowany;
            this.rowPersonel = MsSqlU.ExeComToDataRow(sqlSelect);

            // The configuration value whose name column equals 1 becomes the sender for non-e-mail
            // messages.
            sqlSelect = "SELECT " + t.us.UsWartosc + " FROM " + t.ena.qpUsKonfig + " WHERE " + t.us.UsNazwa + " = 1";
            this.smsPoleOd = MsSqlU.ExeComToString(sqlSelect);

            // When these selections change, their handlers run. The recipient-kind handler fills
            // tablePodmiot. The message-type handler reads rowPersonel and smsPoleOd, so both
            // queries must finish before this point.
            comboTypPodm.SelectedIndex = 0;
            comboTypWiad.SelectedIndex = 0;

            if (akcja == eAction.WIA_WYSLANE)
                helpProvider1.SetHelpKeyword(this, "wiadomosci_wyslane.htm");
            else
                helpProvider1.SetHelpKeyword(this, "wiadomosci_przygotowane.htm");

            // DODAWAC only sets the caption and the preparer. The other three modes share the
            // loading of the stored record and differ in caption and which controls are locked.
            switch (akcja)
            {
                case eAction.DODAWAC:
                    this.Text = "Wiadomość - Dodaj";
                    this.Icon = Pelmeto.Properties.Resources.dodaj;
                    this.txtPersonelPrzyg.Text = rowPersonel["Nazwisko Imię"].ToString();
                    break;
                case eAction.WIA_PRZYGOTOWANE:
                case eAction.WIA_WYSLANE:
                case eAction.POWIELANIE:
                    if (akcja == eAction.WIA_PRZYGOTOWANE)
                    {
                        this.Text = "Wiadomość - Edytuj";
                        this.Icon = Pelmeto.Properties.Resources.edytuj;
                        // In edit mode the recipient, its kind and the message type are fixed. The
                        // UPDATE on close does not write those columns.
                        this.comboPodmiot.Properties.ReadOnly = true;
                        this.comboTypWiad.Properties.ReadOnly = true;
                        this.comboTypPodm.Properties.ReadOnly = true;
                    }
                    else if (akcja == eAction.POWIELANIE)
                    {
                        this.Text = "Wiadomość - Powiel";
                        this.Icon = Pelmeto.Properties.Resources.powiel;
                    }//tylko do ogladania
                    else
                    {
                        // View mode locks every input, and FormClosing has no case for it, so OK
                        // writes nothing.
                        this.Text = "Wiadomość - Przeglądaj";
                        ShowIcon = false;
                        this.comboPodmiot.Properties.ReadOnly = true;
                        this.comboTypWiad.Properties.ReadOnly = true;
                        this.comboTypPodm.Properties.ReadOnly = true;
                        this.txtAdresOdbiorcy.Properties.ReadOnly = true;
                        this.txtTemat.Properties.ReadOnly = true;
                        this.txtTresc.rtf.ReadOnly = true;
                        this.checkIsHtml.Enabled = false;
                        this.comboPriorytet.Enabled = false;
                        this.checkPotwOdcz.Enabled = false;
                        this.txtTresc.Attachments.Enabled = false;
                    }

                    sqlSelect = "SELECT * FROM " + t.ena.qpWiadomosci + " WHERE " + t.wi.WiId + " = " + this.idWiadomosci;

                    DataRow rowData = MsSqlU.ExeComToDataRow(sqlSelect);
                    // A duplicate shows the current user as preparer and leaves the stored dates
                    // and staff names blank, so it appears as a new message.
                    if (akcja == eAction.POWIELANIE)
                    {
                        this.txtPersonelPrzyg.Text = rowPersonel["Nazwisko Imię"].ToString();
                    }
                    else
                    {
                        this.txtDataPrzyg.Text = rowData[t.wi.WiDataPrzyg.ToString()].ToString();
                        this.txtDataEdyt.Text = rowData[t.wi.WiDataEdyt.ToString()].ToString();
                        this.txtDataWysl.Text = rowData[t.wi.WiDataWysl.ToString()].ToString();

                        sqlSelect = "SELECT PrNazwisko + ' ' + PrImie FROM QPBRPersonel WHERE PrId = " + rowData["WiIdPersonelPrzyg"].ToString();
                        this.txtPersonelPrzyg.Text = MsSqlU.ExeComToString(sqlSelect);
                        // Editor and sender ids may be empty; in that case no name is looked up
                        // and the field stays blank.
                        if (rowData["WiIdPersonelEdyt"].ToString() != "")
                        {
                            sqlSelect = "SELECT PrNazwisko + ' ' + PrImie FROM QPBRPersonel WHERE PrId = " + rowData["WiIdPersonelEdyt"].ToString();
                            this.txtPersonelEdyt.Text = MsSqlU.ExeComToString(sqlSelect);
                        }
                        if (rowData["WiIdPersonelWysl"].ToString() != "")
                        {
                            sqlSelect = "SELECT PrNazwisko + ' ' + PrImie FROM QPBRPersonel WHERE PrId = " + rowData["WiIdPersonelWysl"].ToString();
                            this.txtPersonelWysl.Text = MsSqlU.ExeComToString(sqlSelect);
                        }
                    }

                    // The recipient kind is set before the recipient. Its handler reloads
                    // tablePodmiot and resets EditValue to 0, so the stored id is only found in
                    // the list if it is assigned afterwards.
                    comboTypPodm.SelectedIndex = (int)rowData[t.wi.WiPodType.ToString()];
                    this.comboPodmiot.EditValue = rowData[t.wi.WiIdPodmiot.ToString()];

                    // The stored addresses are written after the recipient is selected, replacing
                    // anything that selection put into the address box.
                    this.txtAdresOdbiorcy.Text = rowData[t.wi.WiAdresOdb.ToString()].ToString();
                    this.txtAdrPersonel.Text = rowData[t.wi.WiAdresNad.ToString()].ToString();

                    this.comboPriorytet.SelectedIndex = (int)rowData[t.wi.WiPriorytet.ToString()];
                    // If the stored type differs from the current one, its handler runs here. It
                    // resets the sender text and, in duplicate mode, refills the recipient address
                    // from the selected list row.
                    this.comboTypWiad.SelectedIndex = (int)rowData[t.wi.WiType.ToString()];
                    this.txtTemat.Text = rowData[t.wi.WiTemat.ToString()].ToString();
                    this.checkPotwOdcz.Checked = (bool)rowData[t.wi.WiPotwOdczytu.ToString()];
                    // The HTML flag is restored before the body because it decides whether the
                    // body is loaded as RTF or plain text.
                    this.checkIsHtml.Checked = (bool)rowData[t.wi.WiIsHtml.ToString()];
                    if (this.checkIsHtml.Checked)
                        this.txtTresc.rtf.RtfText = rowData[t.wi.WiTresc.ToString()].ToString();
                    else
                        this.txtTresc.rtf.Text = rowData[t.wi.WiTresc.ToString()].ToString();

                    // Attachments are stored as one string joined with Const.ZalaczSep and split
                    // back into files here.
                    this.txtTresc.Attachments.AddFiles(rowData[t.wi.WiZalacznik.ToString()].ToString(), Const.ZalaczSep);

                    break;
            }
        }

        private void FrmWiadomosc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Validation and saving happen only when the form closes with OK; any other close
            // skips both.
            if (this.DialogResult == DialogResult.OK)
            {
                // A failing address rule always keeps the form open.
                if (!Validator.Validate())
                    e.Cancel = true;
                else
                {
                    // Failing warnings ask the user. Yes keeps the form open for corrections, and
                    // No goes on to save.
                    if (!ValidatorUwaga.Validate())
                        if (MsgU.PytanieStandart("Wprowadzone dane mają błędy. Poprawic?") == DialogResult.Yes)
                            e.Cancel = true;
                    if (!e.Cancel)
                    {
                        string sqlSelect = "";
                        switch (akcja)
                        {
                            case eAction.DODAWAC:
                            case eAction.POWIELANIE:
                                // For e-mail, the staff e-mail, subject, priority and attachments
                                // are stored. Any other type stores smsPoleOd as sender, an empty
                                // subject, priority 0 and no attachments. The preparation date
                                // comes from the server's GETDATE().
                                sqlSelect = "INSERT INTO " + t.ena.qpWiadomosci + "(" + t.wi.WiDataPrzyg + ", " + t.wi.WiIdPersonelPrzyg + ", " +
                                                    t.wi.WiAdresNad + ", " + t.wi.WiAdresOdb + ", " + t.wi.WiTemat + ", " + t.wi.WiPriorytet + ", "
                                                    + t.wi.WiZalacznik + ", " + t.wi.WiIdPodmiot + ", " + t.wi.WiPotwOdczytu + ", " + t.wi.WiTresc + ", " +
                                                    t.wi.WiPodType + ", " + t.wi.WiType + ", " + t.wi.WiIsHtml + ") VALUES(GETDATE(), " + glo.IdZalogowany +
                                                    (comboTypWiad.SelectedIndex == (int)eTypWiad.Email ?
                                                    ", " + kU.s(rowPersonel[t.pr.PrEMail.ToString()]) + ", " + kU.s(txtAdresOdbiorcy.Text) + ", " + kU.s(txtTemat.Text) + ", "
                                                    + comboPriorytet.SelectedIndex + ", " + kU.s(txtTresc.Attachments.FilesToString(Const.ZalaczSep)) :
                                                    ", " + kU.s(smsPoleOd) + ", " + kU.s(txtAdresOdbiorcy.Text) + ", '', " + 0 + ", ''")
                                                    + ", " + comboPodmiot.EditValue + ", "
                                                                                                 + kU.b(checkPotwOdcz.Checked) + ", " +
                                                    kU.s(checkIsHtml.Checked ? txtTresc.rtf.RtfText : txtTresc.rtf.Text)
                                                    + ", " + this.comboTypPodm.SelectedIndex + ", " + comboTypWiad.SelectedIndex + ", " + kU.b(checkIsHtml.Checked) + ")";



                                // ExeCom reports success. A failure cancels the close, so the user
                                // keeps the entered data. A duplicate also passes the id of the
                                // source record.
                                if (akcja == eAction.DODAWAC)
                                    e.Cancel = !MsSql.ExeCom(sqlSelect, t.ena.qpWiadomosci, eOperacje.DODAWANIE);
                                else
                                    e.Cancel = !MsSql.ExeCom(sqlSelect, t.ena.qpWiadomosci, eOperacje.POWIELANIE, 0, this.idWiadomosci);
                                break;


                            case eAction.WIA_PRZYGOTOWANE:
                                // Sets the edit date and editing user and rewrites the sender,
                                // recipient, flags, subject, body and attachments. The recipient,
                                // its kind and the type are not changed.
                                sqlSelect =
                                    "UPDATE " + t.ena.qpWiadomosci + " SET " + t.wi.WiDataEdyt + " = GETDATE(), " + t.wi.WiUzytkOstModyf + " = " + glo.IdZalogowany +
                                                ((comboTypWiad.SelectedIndex == (int)eTypWiad.Email) ? ", " + t.wi.WiAdresNad + " = "
                                                + kU.s(rowPersonel[t.pr.PrEMail.ToString()]) : ", " + t.wi.WiAdresNad + " = " + kU.s(smsPoleOd)) +
                                    ", " + t.wi.WiAdresOdb + " = " + kU.s(txtAdresOdbiorcy.Text) + ", "
                                    + t.wi.WiPotwOdczytu + " = " + kU.b(checkPotwOdcz.Checked) + ", " + t.wi.WiIsHtml + " = " + kU.b(checkIsHtml.Checked) + ", " + t.wi.WiPriorytet + " = " + comboPriorytet.SelectedIndex + ", " + t.wi.WiTemat + " = " + kU.s(txtTemat.Text) +
                                    ", " + t.wi.WiTresc + " = " + kU.s(checkIsHtml.Checked ? txtTresc.rtf.RtfText : txtTresc.rtf.Text) + ", " + t.wi.WiZalacznik + " = "
                                    + kU.s(txtTresc.Attachments.FilesToString(Const.ZalaczSep)) +
                                                " WHERE " + t.wi.WiId + " = " + this.idWiadomosci;
                                e.Cancel = !MsSql.ExeCom(sqlSelect, t.ena.qpWiadomosci, eOperacje.EDYCJA, this.idWiadomosci);
                                break;
                        }
                    }
                }
            }
        }
        private void comboPodmiot_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In edit and view modes, selecting a recipient never touches the stored address.
            if (akcja == eAction.DODAWAC || akcja == eAction.POWIELANIE)
            {
                // When EditValue matches no Id in tablePodmiot, the address is left as it is. The
                // placeholder row with Id 0 covers the unselected state. For it, the address is
                // cleared to an empty string.
                DataRow[] rows = tablePodmiot.Select("Id = " + this.comboPodmiot.EditValue);
                if (rows.Length == 0)
                    return;
                DataRow row = rows[0];
                // Addresses are joined with "; ", the separator VrEmailTelKom splits on. Email1
                // "a@x" with Email2 "b@y" gives "a@x; b@y". If Email1 is empty, the result is just
                // "b@y".
                if (comboTypWiad.SelectedIndex == (int)eTypWiad.Email)
                {
                    txtAdresOdbiorcy.Text = row["Email1"].ToString();
                    if (row["Email2"].ToString().Length > 0)
                    {
                        if (txtAdresOdbiorcy.Text.Trim().Length > 0)
                            txtAdresOdbiorcy.Text += "; " + row["Email2"].ToString();
                        else
                            txtAdresOdbiorcy.Text = row["Email2"].ToString();
                    }
                }
                else
                {
                    // Phone numbers use the same joining rule with Tel1 and Tel2.
                    txtAdresOdbiorcy.Text = row["Tel1"].ToString();
                    if (row["Tel2"].ToString().Length > 0)
                    {
                        if (txtAdresOdbiorcy.Text.Trim().Length > 0)
                            txtAdresOdbiorcy.Text += "; " + row["Tel2"].ToString();
                        else
                            txtAdresOdbiorcy.Text = row["Tel2"].ToString();
                    }
                }
            }
        }
        private void txtTresc_TextChanged(object sender, EventArgs e)
        {
            // Both rules read the body text, so both are re-run.
            ValidatorUwaga.Validate(lblTrescErr);
            ValidatorUwaga.Validate(txtIloscZnakow);
        }
        private void txtTemat_TextChanged(object sender, EventArgs e)
        {
            ValidatorUwaga.Validate(txtTemat);
        }
        private void comboTypWiad_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Subject, priority, HTML and attachments apply only to e-mail and are disabled for
            // other types.
            bool email = comboTypWiad.SelectedIndex == (int)eTypWiad.Email;

            this.txtTresc.AttachementEnabled = email;
            this.lblZalacznikiErr.Visible = email;
            this.comboPriorytet.Enabled = email;
            this.checkIsHtml.Enabled = email;
            this.txtTemat.Enabled = email;

            this.lblTemat.Enabled = email;
            this.lblPriorytet.Enabled = email;

            if (email)
            {
                this.lblAdrPodmiotu.Text = "E-mail Odbiorcy:";
                this.lblAdrPersonel.Text = "E-mail Nadawcy:";
                // The sender shown switches between the staff e-mail and the configured smsPoleOd.
                this.txtAdrPersonel.Text = rowPersonel[t.pr.PrEMail.ToString()].ToString();
            }
            else
            {
                this.lblAdrPodmiotu.Text = "Tel. Odbiorcy:";
                this.lblAdrPersonel.Text = "Tel. Nadawcy:";
                this.txtAdrPersonel.Text = this.smsPoleOd;
            }
            // The recipient address is rebuilt because the address kind changes with the type. The
            // count is re-checked because the count rule also depends on the type.
            comboPodmiot_SelectedIndexChanged(sender, e);
            txtTresc_TextChanged(sender, e);
        }
        private void checkIsHtml_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the HTML choice to the body editor; Load and FormClosing use the same
            // checkbox to choose between RTF and plain text.
            txtTresc.IsHtmlEnabled = checkIsHtml.Checked;
        }
        private void comboTypPodm_SelectedIndexChanged(object sender, EventArgs e)
        {

            string sqlSelect = string.Empty;
            // Index 0 lists entities from qpPodmioty; any other index lists partners, each named
            // with their entity in parentheses. Both queries use the same aliases (Id, Nazwa,
            // Email1, Email2, Tel1, Tel2), so the other handlers work with either. The user with
            // id 1 sees every active row; other users are limited by the eFunkcje.UserIdOper
            // function.
            if (comboTypPodm.SelectedIndex == 0)
            {
                sqlSelect = "SELECT " + t.pd.PdId + " AS 'Id', " + t.pd.PdNaPierwNazwa1 + " AS 'Nazwa', " +
                    t.pd.PdEmail1 + " AS 'Email1', " + t.pd.PdEmail2 + " AS 'Email2', " +
                    t.pd.PdTel1_Kom + " AS 'Tel1', " + t.pd.PdTel2_Kom + " AS 'Tel2' FROM " + t.ena.qpPodmioty + " WHERE " + t.pd.PdActive +
                    " = 1" + (glo.IdZalogowany == 1 ? "" : " AND " + t.pd.PdId + " IN (SELECT * FROM " + eFunkcje.UserIdOper.ToString() + "(" + glo.IdZalogowany + ", " + (int)eOper.Podmioty + "))")
                    + " ORDER BY " + t.pd.PdNaPierwNazwa1;
            }
            else
            {
                sqlSelect = "SELECT " + t.ws.WsId + " AS 'Id', " + t.ws.WsNazwisko + " + ' ' + " + t.ws.WsImie + " + ' (' + (SELECT " +
                    t.pd.PdNaPierwNazwa1 + " FROM " + t.ena.qpPodmioty + " WHERE " + t.pd.PdId + " = " + t.ws.WsIdPodmiot + ") + ')' AS 'Nazwa', " + t.ws.WsEmail1 + " AS 'Email1', " +
                    t.ws.WsEmail2 + " AS 'Email2', " + t.ws.WsTel1_kom + " AS 'Tel1', " + t.ws.WsTel2_kom + " AS 'Tel2' FROM " + t.ena.qpWspolnicy +
                    " WHERE " + t.ws.WsActive + " = 1" + (glo.IdZalogowany == 1 ? "" : " AND " + t.ws.WsId + " IN (SELECT * FROM " + eFunkcje.UserIdOper.ToString() +
                    "(" + glo.IdZalogowany + ", " + (int)eOper.Wspolnicy + "))") + " ORDER BY Nazwa";
            }
            // The lookup is detached and its columns cleared before the shared table is refilled.
            this.comboPodmiot.Properties.DataSource = null;
            comboPodmiot.Properties.Columns.Clear();
            MsSqlU.ExeComToDataTable(sqlSelect, tablePodmiot);

            // A placeholder row with Id 0 and empty addresses is inserted at position 0, which
            // shows ConstU.NieWybrCombo as the unselected choice.
            DataRow row = tablePodmiot.NewRow();
            row["Email1"] = "";
            row["Email2"] = "";
            row["Tel1"] = "";
            row["Tel2"] = "";
            row["Id"] = 0;
            row["Nazwa"] = ConstU.NieWybrCombo;
            tablePodmiot.Rows.InsertAt(row, 0);
            this.comboPodmiot.Properties.DataSource = tablePodmiot;
            this.comboPodmiot.Properties.DisplayMember = "Nazwa";
            this.comboPodmiot.Properties.ValueMember = "Id";
            comboPodmiot.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", 0));
            // Selecting the placeholder makes the recipient handler clear the address in add and
            // duplicate modes.
            this.comboPodmiot.EditValue = 0;
        }
    }
}
