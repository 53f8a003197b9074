/*
 * Sends a batch of queued e-mail and SMS messages on a background worker while a small form shows
 * progress and a cancel button. Loading the form starts the worker. The worker walks the queued
 * message ids in order, reads each row and hands it to the e-mail or SMS sender. Each sender tries
 * every semicolon-separated recipient, inserts a sent record for each success, and then either
 * deletes the queued row or shrinks its recipient list to the failed ones. One StringBuilder
 * collects the log across all of these calls and is written to a file at the end, after which the
 * form closes itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

using Pelmeto.Utils;

namespace Pelmeto
{
    public partial class FrmWiadomoscWysylanie : XtraForm
    {
        /// <summary>
        /// Total recipients expected, e-mail plus SMS, as passed in. It is the divisor of every
        /// progress percentage and the base of the final not-sent counts.
        /// </summary>
        int iloscDoWyslania;
        int iloscSmsDoWyslania;
        /// <summary>
        /// Ids of the queued rows to send, processed in array order.
        /// </summary>
        int[] tabIdWiadomosci;
        /// <summary>
        /// When present, its first two characters give the reference byte for the licence
        /// comparison in WysylanieWiadomosci. An empty string turns that comparison off.
        /// </summary>
        string ustawienia;
        /// <summary>
        /// Set only when the worker completes; until then FormClosing refuses closes started by the
        /// user.
        /// </summary>
        bool zamknij = false;

        private BackgroundWorker backgroundWorker;
        private ProgressBarControl progressBar1;
        private SimpleButton btnCancel;
        private LabelControl lbl;
        private HelpProvider helpProvider1;

        public FrmWiadomoscWysylanie(int[] TabIdWidomosci, int ilSms, int ilEmail, string Ustawienia)
        {
            InitializeComponent();
            tabIdWiadomosci = TabIdWidomosci;
            // Example: 3 e-mails and 2 SMS give 5 to send, 2 of them SMS. The e-mail share is
            // later recovered as the difference of the two fields.
            iloscDoWyslania = ilEmail + ilSms;
            iloscSmsDoWyslania = ilSms;
            ustawienia = Ustawienia;
        }

        private void FrmWiadomoscWysylanie_Load(object sender, EventArgs e)
        {
            // Sending starts as soon as the form loads, with no further input.
            backgroundWorker.RunWorkerAsync();
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // On its own connection: the main window's timers use the main one meanwhile.
            Pelmeto.Utils.MsSqlU.WlasnePolaczenie(() => WysylanieWiadomosci((BackgroundWorker)sender, e));
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState carries the status text passed with each ReportProgress call from the send
            // loops.
            lbl.Text = (string)e.UserState;
            progressBar1.Position = e.ProgressPercentage;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // This only requests cancellation. The worker checks it between messages, so the
            // message in progress still goes to all its recipients before the loop stops.
            backgroundWorker.CancelAsync();
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The flag must be set before Close so that FormClosing lets this close through.
            zamknij = true;
            Close();
        }

        /// <summary>
        /// Runs on the worker thread. For each id it rebuilds the licence string, loads the queued
        /// row with a display name, repeats the licence comparison, validates the row with
        /// Wiadomosci.Sprawdz and dispatches by type. A failure of one message is logged and the
        /// loop moves on to the next. The counters are passed by ref so both senders update them.
        /// Any exception that escapes the loop skips the log file and is shown as an error message
        /// instead.
        /// </summary>
        private void WysylanieWiadomosci(BackgroundWorker worker, DoWorkEventArgs e)
        {
            try
            {
                StringBuilder sbLogi = Logi.Naglowek("Log wysyłania wiadomości");
                sbLogi.Append("Do wysłania ");
                sbLogi.Append(iloscDoWyslania.ToString());
                sbLogi.Append(" wiadomości:");
                sbLogi.Append(" e-mail(");
                sbLogi.Append((iloscDoWyslania - iloscSmsDoWyslania).ToString());
                sbLogi.Append(")");
                sbLogi.Append(", SMS(");
                sbLogi.Append(iloscSmsDoWyslania.ToString());
                sbLogi.AppendLine(")");

                // Lookup alphabet: a character's position in this string is used as a 4-bit value.
                // Two characters therefore give one byte, computed as the first position times 16
                // plus the second position.
                string zn = "c47b015a6f298ed3";
                sbLogi.AppendLine();

                byte bKey = 0;
                // Only the first two characters of the settings string are read.
                if (ustawienia.Length > 0)
                    bKey = (byte)(zn.IndexOf(ustawienia.Substring(0, 1)) * 16 + zn.IndexOf(ustawienia.Substring(1, 1)));

                // Row for the logged-in employee. The e-mail sender reads the SMTP host, port, SSL
                // flag, credentials and sender address from it.
                string s0 = "SELECT * FROM " + t.USTAWIENIA + " WHERE " + t.pr.IdPracownika + " = " + glo.IdZalogowany;
                DataRow rowPersonel = MsSqlU.ExeComToDataRow(s0);
                // Licence and messaging settings row with id 1. It supplies the licence fields,
                // the SMS account and the return-address options.
                s0 = "SELECT * FROM " + t.UT_UZYTKOWNICY_LICENCJA + " WHERE " + t.us.UsId + " = 1";
                DataRow rowUstawienia = MsSqlU.ExeComToDataRow(s0);
                // Once set, this flag stays set for the rest of the loop.
                bool bLicPod = false;

                int iPrzetworzono = 0;
                int iSms = 0;
                int iEmail = 0;
                foreach (int i in tabIdWiadomosci)
                {
                    // After cancellation the remaining ids are still iterated, but nothing is sent
                    // for them.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // The licence fields are concatenated in this fixed order with a fixed
                        // suffix. The signature compared below depends on both the order and the
                        // suffix.
                        string sLic = rowUstawienia["UsLicNrDomu"].ToString().Trim()
                                + rowUstawienia["UsLicEmail"].ToString().Trim()
                                + rowUstawienia["UsLicKodPt"].ToString().Trim()
                                + rowUstawienia["UsLicMiejsc"].ToString().Trim()
                                + rowUstawienia["UsLicNazwa"].ToString().Trim()
                                + rowUstawienia["UsLicNip"].ToString().Trim()
                                + rowUstawienia["UsLicPoczta"].ToString().Trim()
                                + rowUstawienia["UsLicTel"].ToString().Trim()
                                + rowUstawienia["UsLicUlica"].ToString().Trim()
                                + rowUstawienia["UsLicNrLokalu"].ToString().Trim()
                                + ":]";

                        // The extra Nazwa column holds the entity name when WiTyp is 0. Otherwise
                        // it holds the partner's first and last name followed by their entity name
                        // in parentheses. It is used only in the log and progress text.
                        s0 = "SELECT *, CASE WHEN WiTyp = 0 THEN (SELECT " + t.pd.PdNazwa + " FROM QPBRPodmioty   WHERE QPBRPodmioty.PdId = QPBRWiadomosci.WiIdPodmiotu)"
                            + " ELSE (SELECT " + t.ws.WsImie + " + ' ' + " + t.ws.WsNazwisko + " + ' (' + (SELECT PdNazwa FROM QPBRPodmioty WHERE PdId = WsIdPodmiotu) + ')'"
                            + " FROM QPBRWspolnicy   WHERE QPBRWspolnicy.WsId = QPBRWiadomosci.WiIdPodmiotu) END AS 'Nazwa'"
                            + " FROM "
                            + t.WYSLANE_WIADOMOSCI + " WHERE " + t.wi.WiId + " = " + i;
                        DataRow rowWiad = MsSqlU.ExeComToDataRow(s0);
                        eTypWiad typWiad;
                        if (ustawienia.Length > 0)
                        {
                            string sKluczUst = rowUstawienia["UsLicKlucz"].ToString();
                            // The comparison runs only when the stored key is exactly 32
                            // characters long; any other length leaves the flag unchanged.
                            if (sKluczUst.Length == 32)
                            {
                                // Characters 20–21 and 10–11 of the key are turned into bytes with
                                // the same alphabet and appended to the licence string as decimal
                                // text before signing. Only the first byte of the signature is
                                // compared with the byte from the settings string.
                                byte bk1 = (byte)(zn.IndexOf(sKluczUst.Substring(20, 1)) * 16 + zn.IndexOf(sKluczUst.Substring(21, 1)));
                                byte bk2 = (byte)(zn.IndexOf(sKluczUst.Substring(10, 1)) * 16 + zn.IndexOf(sKluczUst.Substring(11, 1)));
                                byte[] bKeyStat = MatmaU.podpisz(sLic + bk1.ToString() + bk2.ToString());
                                if (bKeyStat[0] != bKey) bLicPod = true;
                            }
                        }

                        typWiad = (eTypWiad)rowWiad[t.wi.WiTyp.ToString()];
                        try
                        {
                            string sWysl = string.Empty;
                            if (typWiad == eTypWiad.email)
                                sWysl = "Tytuł '" + rowWiad[t.wi.WiTytul.ToString()];
                            else sWysl = "Treść '" + rowWiad[t.wi.WiTresc.ToString()];
                            // The 7-character prefix plus the text is capped at 61 characters. A
                            // title of up to 54 characters is kept whole and closed with a quote;
                            // a 100-character title is cut to 54 characters plus an ellipsis and
                            // quote.
                            if (sWysl.Length <= 61) sWysl = sWysl + "'";
                            else sWysl = sWysl.Remove(61) + "...'";
                            string sWyslOpis = (typWiad == eTypWiad.email ? "E-mail" : "SMS")
                                    + " do '" + rowWiad["Nazwa"].ToString() + "'" + Environment.NewLine
                                    + sWysl;
                            sbLogi.AppendLine(LogiU.cPocz + sWyslOpis);
                            // Validation happens before any send. A non-negative index is turned
                            // into an exception, handled by the catch below, so the queued row
                            // stays as it was.
                            Blad blad = Wiadomosci.Sprawdz(i);
                            if (blad.Index > -1)
                                throw new ExceptionWysylanie(blad.Msg);

                            // A mismatch flagged above ends the whole process after showing a
                            // decoded message, so nothing more is sent and no log file is written.
                            if (bLicPod)
                            {
                                MsgU.InfoStandart(SzyfrHaslaU.OdKoduj("dncgkfjfjvzvmxmsgncklhfnabzshzmxbvgmbnfdhdacchgcfmdhbakbbbcldljcfbljzjxxndmndbmgcfzdzbbbclzlagxzjmvkfslmgxnfbcjsklgglmjjxbggggvxxvgzgaalgzzabclzznmfzbfaajhnsdmgzdfsjzdfssknglnvxvvsxxfgzffamafn"));
                                Environment.Exit(0);
                            }

                            // Both senders take the shared counters and log, report progress
                            // themselves, and finish by deleting or updating the queued row.
                            if (typWiad == eTypWiad.email)
                                WysylanieEmail(rowWiad, rowPersonel, rowUstawienia, ref iEmail, ref iPrzetworzono, sbLogi, sWyslOpis, worker);
                            else WysylanieSms(rowWiad, rowUstawienia, ref iSms, ref iPrzetworzono, sbLogi, sWyslOpis, worker);
                        }
                        catch (Exception ex)
                        {
                            sbLogi.Append(ex.Message);
                            // Only exception types other than ExceptionWysylanie get a line break
                            // after their message.
                            if (!(ex is ExceptionWysylanie))
                                sbLogi.AppendLine();
                            if (ex.InnerException != null)
                            {
                                sbLogi.AppendLine(ex.InnerException.Message);
                            }
                            // When a message fails as a whole, each of its non-empty recipients
                            // still counts once toward the processed total, so later progress
                            // values keep moving. The queued row is left untouched.
                            MatchCollection mcMatch = Regex.Matches(rowWiad[t.wi.WiAdresOdbiorcy.ToString()].ToString(), "[^;]{1,}");
                            if (mcMatch.Count > 0)
                            {
                                foreach (Match mt in mcMatch)
                                {
                                    string m = mt.Value.Trim();
                                    if (m.Length > 0)
                                    {
                                        iPrzetworzono++;
                                    }
                                }
                            }
                        }
                    }
                }
                // Checked again here so the log records the cancellation even when it was
                // requested during the last message.
                if (worker.CancellationPending)
                {
                    sbLogi.AppendLine();
                    sbLogi.AppendLine("Wysyłanie wiadomości anulowano przez użytkownika");
                }
                sbLogi.AppendLine();
                sbLogi.AppendLine();
                sbLogi.Append("Wysłano ");
                sbLogi.Append(iSms + iEmail);
                sbLogi.Append(" wiadomości:");
                sbLogi.Append(" e-mail(");
                sbLogi.Append(iEmail);
                sbLogi.Append("), SMS(");
                sbLogi.Append(iSms);
                sbLogi.AppendLine(")");
                // Not-sent figures come from the expected counts. For example, 5 e-mails and 3 SMS
                // expected with 4 and 2 sent give 2 not sent: e-mail 1 and SMS 1.
                if (iloscDoWyslania > iEmail + iSms)
                {
                    sbLogi.Append("Nie wysłano ");
                    sbLogi.Append(iloscDoWyslania - iSms - iEmail);
                    sbLogi.Append(" wiadomości:");
                    sbLogi.Append(" e-mail(");
                    sbLogi.Append((iloscDoWyslania - iloscSmsDoWyslania - iEmail).ToString());
                    sbLogi.Append("), SMS(");
                    sbLogi.Append((iloscSmsDoWyslania - iSms).ToString());
                    sbLogi.AppendLine(")");
                }

                // The log file is written only when the loop finishes without an escaping
                // exception.
                LogiU.UtworzPlik("WysylanieWiadomosci.txt", sbLogi);
            }
            catch (Exception ex)
            {
                // Only the outer message and the first inner message are shown.
                string sMsg = ex.Message;
                if (ex.InnerException != null)
                    sMsg = sMsg + Environment.NewLine + ex.InnerException.Message;
                MsgU.ErrorStandart(sMsg);
            }
        }

        /// <summary>
        /// Sends one queued SMS to each semicolon-separated number, using the operator, URL, login,
        /// decoded password and sender number from the settings row. Each recipient advances
        /// licznikPrzetworzonych twice, once before and once after the attempt. Each success raises
        /// licznik and inserts a sent record carrying the operator code and the returned ident. An
        /// empty field, or one made only of semicolons, raises ExceptionWysylanie to the caller.
        /// </summary>
        void WysylanieSms(DataRow rowWiad, DataRow rowUstawienia, ref int licznik, ref int licznikPrzetworzonych, StringBuilder sbLogi, string strWiadomosc, BackgroundWorker worker)
        {
            string sWiadomosc = rowWiad[t.wi.WiTresc.ToString()].ToString();
            string strLogin = rowUstawienia[t.us.UsSmsLogin.ToString()].ToString().Trim();
            string strPassword = SzyfrHaslaU.OdKoduj(rowUstawienia[t.us.UsSmsPassword.ToString()].ToString());
            string strUrl = rowUstawienia[t.us.UsSmsUrl.ToString()].ToString();
            SmsU.OperatorSms eOperator = (SmsU.OperatorSms)rowUstawienia[t.us.UsSmsOperator.ToString()];
            string sNumerNadawcy = (string)rowUstawienia[t.us.UsSmsNumerNadawcy.ToString()];
            // Splits on semicolons; pieces that are only spaces are skipped below. For "a; ;b" the
            // numbers tried are a and b.
            MatchCollection mcMatch = Regex.Matches(rowWiad[t.wi.WiAdresOdbiorcy.ToString()].ToString(), "[^;]{1,}");
            if (mcMatch.Count > 0)
            {
                string bledy = string.Empty;
                foreach (Match mt in mcMatch)
                {
                    string m = mt.Value.Trim();
                    if (m.Length > 0)
                    {
                        try
                        {
                            // The two steps per recipient make each recipient worth 100 percent
                            // divided by the expected total. With 4 expected, the first recipient
                            // reports 12 and then 25.
                            worker.ReportProgress(++licznikPrzetworzonych * 50 / iloscDoWyslania, "Wysyłanie " + strWiadomosc + " na numer '" + m + "'");
                            SmsU.SmsIdent ident = SmsU.WyslijSms(eOperator, SmsU.FormatNumerow.mieszany, strUrl, strPassword, m, sWiadomosc, strLogin, sNumerNadawcy);
                            worker.ReportProgress(++licznikPrzetworzonych * 50 / iloscDoWyslania, "Wysyłanie " + strWiadomosc + " na adres '" + m + "' - wysłano");
                            licznik++;
                            sbLogi.AppendLine(LogiU.cLista + "Wysłano na numer '" + m + "'");
                            WstawRekordWiadomosci(eTypWiad.sms, rowWiad, rowUstawienia[t.us.UsSmsLogin.ToString()].ToString(), m, (int)eOperator, ident);
                            continue;
                        }
                        catch (Exception ex)
                        {
                            // Failed numbers are joined with "; ", a separator the split accepts,
                            // so the row can be retried later with only these numbers.
                            if (bledy.Length > 0) bledy += "; " + m;
                            else bledy = mt.Value.Trim();
                            sbLogi.AppendLine(LogiU.cLista + "Nie wysłano na numer '" + m + "'");
                            sbLogi.Append(ex.Message);
                            if (!(ex is ExceptionWysylanie))
                                sbLogi.AppendLine();
                            if (ex.InnerException != null)
                            {
                                sbLogi.AppendLine(ex.InnerException.Message);
                            }
                            worker.ReportProgress(++licznikPrzetworzonych * 50 / iloscDoWyslania, "Wysyłanie " + strWiadomosc + " na adres '" + m + "' - nie wysłano");
                        }
                    }
                }
                // The row is deleted when every number succeeded. Otherwise its recipient field is
                // overwritten with only the failures.
                if (bledy.Length > 0)
                {
                    string s0 = "UPDATE " + t.WYSLANE_WIADOMOSCI
                        + " SET " + t.wi.WiAdresOdbiorcy + " = " + bledy.s()
                        + " WHERE " + t.wi.WiId + " = " + rowWiad[t.wi.WiId.ToString()];
                    MsSql.ExeCom(s0, t.WYSLANE_WIADOMOSCI, eOperacje.EDYCJA, rowWiad[t.wi.WiId.ToString()].ToString());
                }
                else
                {
                    string s0 = "DELETE FROM " + t.WYSLANE_WIADOMOSCI
                        + " WHERE " + t.wi.WiId + " = " + rowWiad[t.wi.WiId.ToString()];
                    MsSql.ExeCom(s0, t.WYSLANE_WIADOMOSCI, eOperacje.USUWANIE, rowWiad[t.wi.WiId.ToString()].ToString());
                }
            }
            else throw new ExceptionWysylanie("Brak numeru telefonu");
        }

        /// <summary>
        /// Builds one MailMessage from the employee's SMTP settings and the queued row, then sends
        /// it separately to each recipient by replacing the To list each time. The read-receipt
        /// header, priority, optional blind copy, body with its licence footer, and attachments are
        /// set once before the loop. Counting, logging, sent records and the final delete-or-update
        /// of the queued row follow the same rules as in WysylanieSms.
        /// </summary>
        void WysylanieEmail(DataRow rowWiad, DataRow tablePersonel, DataRow rowUstawienia, ref int licznik, ref int licznikPrzetworzonych, StringBuilder sbLogi, string strWiadomosc, BackgroundWorker worker)
        {
            SmtpClient SmtpServer = new SmtpClient(tablePersonel[t.pr.PrSmtpHost.ToString()].ToString(), (int)tablePersonel[t.pr.PrSmtpPort.ToString()]);
            // A null or non-boolean SSL column means no SSL.
            SmtpServer.EnableSsl = tablePersonel[t.pr.PrSmtpSSL.ToString()] is bool ? (bool)tablePersonel[t.pr.PrSmtpSSL.ToString()] : false;
            SmtpServer.Credentials = new NetworkCredential(tablePersonel["PrMailUser"].ToString(), SzyfrHaslaU.OdKoduj(tablePersonel[t.pr.PrMailPassword.ToString()].ToString()));
            MailAddress fromAddress = new MailAddress(tablePersonel[t.pr.PrMailAdres.ToString()].ToString(), tablePersonel[t.pr.PrDisplayName.ToString()].ToString());
            using (MailMessage msg = new MailMessage())
            {
                msg.From = fromAddress;
                // Read receipts go to the return address when it is active, otherwise to the
                // employee's own address.
                if ((bool)rowWiad[t.wi.WiPotwierdzOdczyt.ToString()])
                {
                    if ((bool)rowUstawienia[t.us.UsMailPowrotAktywny.ToString()]) msg.Headers.Add("Disposition-Notification-To", rowUstawienia[t.us.UsMailPowrot.ToString()].ToString());
                    else msg.Headers.Add("Disposition-Notification-To", tablePersonel[t.pr.PrMailAdres.ToString()].ToString());
                }
                msg.Subject = Znaczniki.PrzywrocZnakSpecOstat(rowWiad[t.wi.WiTytul.ToString()].ToString());
                msg.Priority = (MailPriority)rowWiad[t.wi.WiPriorytet.ToString()];
                // The return address, when one is set, receives a blind copy of every message sent.
                if (rowUstawienia[t.us.UsMailPowrot.ToString()].ToString() != "") msg.Bcc.Add(rowUstawienia[t.us.UsMailPowrot.ToString()].ToString());
                msg.IsBodyHtml = (bool)rowWiad[t.wi.WiTrescHtml.ToString()];
                // An HTML message is stored as RTF. It is loaded into a rich edit control, the
                // footer is appended, and the exporter writes the body into msg. A plain-text
                // message gets the same footer appended as text.
                if (msg.IsBodyHtml)
                {
                    RichEditControl rtfMsg = rtf.richEdit;
                    rtfMsg.ResetText();
                    rtfMsg.RtfText = Znaczniki.PrzywrocZnakSpecOstat(rowWiad[t.wi.WiTresc.ToString()].ToString());
                    Document d = rtfMsg.Document;
                    // The length is taken before appending so the range below covers only the
                    // footer. That range is then set to 8-point grey without touching the message
                    // text.
                    int start = d.Range.Length;
                    d.AppendText(Environment.NewLine + Environment.NewLine + "-----" + Environment.NewLine + Pelmeto.glo.DaneLicencyjneDoklejka(rowUstawienia));
                    SubDocument maindoc = d;
                    DocumentRange range = maindoc.CreateRange(start, maindoc.Range.Length - start);
                    CharacterProperties charProp = maindoc.BeginUpdateCharacters(range);
                    charProp.Reset();
                    charProp.FontSize = 8;
                    charProp.ForeColor = Color.FromArgb(102, 102, 102);
                    maindoc.EndUpdateCharacters(charProp);
                    RichEditMailMessageExporter exporter = new RichEditMailMessageExporter(rtfMsg, msg);
                    exporter.Export();
                }
                else
                    msg.Body = Znaczniki.PrzywrocZnakSpecOstat(rowWiad[t.wi.WiTresc.ToString()].ToString()) + Environment.NewLine + Environment.NewLine + "-----" + Environment.NewLine + Pelmeto.glo.DaneLicencyjneDoklejka(rowUstawienia);
                if (rowWiad[t.wi.WiZalaczniki.ToString()].ToString() != "")
                {
                    // Each match of the attachment pattern is used as a file path. The attachments
                    // belong to msg and are released with it at the end of the using block.
                    MatchCollection mc = Regex.Matches(rowWiad[t.wi.WiZalaczniki.ToString()].ToString(), Const.PatternZalacznikiFromDatabase);
                    if (mc.Count > 0)
                    {
                        Attachment[] attachments = new Attachment[mc.Count];
                        for (int i = 0; i < mc.Count; i++)
                        {
                            attachments[i] = new Attachment(mc[i].Value);
                            msg.Attachments.Add(attachments[i]);

                        }
                    }
                }
                MatchCollection mcMatch = Regex.Matches(rowWiad[t.wi.WiAdresOdbiorcy.ToString()].ToString(), "[^;]{1,}");
                if (mcMatch.Count > 0)
                {
                    string bledy = string.Empty;
                    foreach (Match mt in mcMatch)
                    {
                        string m = mt.Value.Trim();
                        if (m.Length > 0)
                        {
                            try
                            {
                                worker.ReportProgress(++licznikPrzetworzonych * 50 / iloscDoWyslania, "Wysyłanie " + strWiadomosc + " na adres '" + m + "'");
                                MailAddress ema = new MailAddress(m);
                                // Clearing before adding keeps exactly one recipient per send, so
                                // msg.To[0] below is the address just sent to.
                                msg.To.Clear();
                                msg.To.Add(ema);
                                SmtpServer.Send(msg);
                                worker.ReportProgress(++licznikPrzetworzonych * 50 / iloscDoWyslania, "Wysyłanie " + strWiadomosc + " na adres '" + m + "' - wysłano");
                                licznik++;
                                sbLogi.AppendLine(LogiU.cLista + "Wysłano na adres '" + msg.To[0].Address + "'");
                                // E-mail records store operator 0 and an empty SMS ident.
                                WstawRekordWiadomosci(eTypWiad.email, rowWiad, msg.From.Address, msg.To[0].Address, 0, new SmsU.SmsIdent());
                                continue;
                            }
                            catch (Exception ex)
                            {
                                // Failed addresses are joined with "; " so the queued row can be
                                // retried with only them.
                                if (bledy.Length > 0) bledy += "; " + mt.Value.Trim();
                                else bledy = mt.Value.Trim();
                                sbLogi.AppendLine(LogiU.cLista + "Nie wysłano na adres '" + m + "'");
                                sbLogi.Append(ex.Message);
                                if (!(ex is ExceptionWysylanie))
                                    sbLogi.AppendLine();
                                if (ex.InnerException != null)
                                {
                                    sbLogi.AppendLine(ex.InnerException.Message);
                                }
                                worker.ReportProgress(++licznikPrzetworzonych * 50 / iloscDoWyslania, "Wysyłanie " + strWiadomosc + " na adres '" + m + "' - nie wysłano");
                            }
                        }
                    }
                    if (bledy.Length > 0)
                    {
                        string s0 = "UPDATE " + t.WYSLANE_WIADOMOSCI
                            + " SET " + t.wi.WiAdresOdbiorcy + " = " + bledy.s()
                            + " WHERE " + t.wi.WiId + " = " + rowWiad[t.wi.WiId.ToString()];
                        MsSql.ExeCom(s0, t.WYSLANE_WIADOMOSCI, eOperacje.EDYCJA, rowWiad[t.wi.WiId.ToString()].ToString());
                    }
                    else
                    {
                        string s0 = "DELETE FROM " + t.WYSLANE_WIADOMOSCI
                            + " WHERE " + t.wi.WiId + " = " + rowWiad[t.wi.WiId.ToString()];
                        MsSql.ExeCom(s0, t.WYSLANE_WIADOMOSCI, eOperacje.USUWANIE, rowWiad[t.wi.WiId.ToString()].ToString());
                    }
                }
                else throw new ExceptionWysylanie("Brak adresu");
            }
        }


        /// <summary>
        /// Writes one sent-record row per delivered recipient. Most values are copied from the
        /// queued row, its preparer and editor among them. The send time comes from the server
        /// via GETDATE(), and the logged-in employee is stored as sender.
        /// </summary>
        void WstawRekordWiadomosci(eTypWiad typWiad, DataRow rowWiad, string adresNadawcy, string adresOdbiorcy, int operatorSms, SmsU.SmsIdent smsIdent)
        {
            // Column names and values must stay in the same order; there are 24 of each. The added
            // date, IP, last editor and edit date become SQL null when the row lacks them, while
            // the expiry date is cast directly.
            string s0 = "INSERT INTO " + t.WYSLANE_WIADOMOSCI + "("
                + t.wi.WiDataDodania + ", "
                + t.wi.WiDataWaznosci + ", "
                + t.wi.WiDataWyslania + ", "
                + t.wi.WiAdresNadawcy + ", "
                + t.wi.WiAdresOdbiorcy + ", "
                + t.wi.WiIPNadawcy + ", "
                + t.wi.WiIdPlikuKsiegowania + ", "
                + t.wi.WiIdPracownika + ", "
                + t.wi.WiIdPersonelPrzyg + ", "
                + t.wi.WiUzytkOstModyf + ", "
                + t.wi.WiDataEdyt + ", "
                + t.wi.WiIdPodmiotu + ", "
                + t.wi.WiPodType + ", "
                + t.wi.WiTrescHtml + ", "
                + t.wi.WiPotwierdzOdczyt + ", "
                + t.wi.WiPriorytet + ", "
                + t.wi.WiSmsId + ", "
                + t.wi.WiSmsStatus + ", "
                + t.wi.WiSmsOperator + ", "
                + t.wi.WiTytul + ", "
                + t.wi.WiTresc + ", "
                + t.wi.WiPowtorzony + ", "
                + t.wi.WiTyp + ", "
                + t.wi.WiZalaczniki
                + ") VALUES("
                + (rowWiad[t.wi.WiDataDodania.ToString()] is DateTime ? ((DateTime)rowWiad[t.wi.WiDataDodania.ToString()]).d() : "null") + ", "
                + ((DateTime)rowWiad[t.wi.WiDataWaznosci.ToString()]).d() + ", "
                + "GETDATE(), "
                + adresNadawcy.s() + ", "
                + adresOdbiorcy.s() + ", "
                + ((rowWiad[t.wi.WiIPNadawcy.ToString()] is DBNull || rowWiad[t.wi.WiIPNadawcy.ToString()] == null) ? "null" : rowWiad[t.wi.WiIPNadawcy.ToString()].s()) + ", "
                + rowWiad[t.wi.WiIdPlikuKsiegowania.ToString()] + ", "
                + glo.IdZalogowany + ", "
                + rowWiad[t.wi.WiIdPersonelPrzyg.ToString()] + ", "
                + (rowWiad[t.wi.WiUzytkOstModyf.ToString()] is int ? rowWiad[t.wi.WiUzytkOstModyf.ToString()].ToString() : "null") + ", "
                + (rowWiad[t.wi.WiDataEdyt.ToString()] is DateTime ? ((DateTime)rowWiad[t.wi.WiDataEdyt.ToString()]).d() : "null") + ", "
                + rowWiad[t.wi.WiIdPodmiotu.ToString()] + ", "
                + rowWiad[t.wi.WiPodType.ToString()] + ", "
                + ((bool)rowWiad[t.wi.WiTrescHtml.ToString()]).b() + ", "
                + ((bool)rowWiad[t.wi.WiPotwierdzOdczyt.ToString()]).b() + ", "
                + rowWiad[t.wi.WiPriorytet.ToString()] + ", "
                + smsIdent.Id.s() + ", "
                + smsIdent.Status.s() + ", "
                + operatorSms + ", "
                + rowWiad[t.wi.WiTytul.ToString()].s() + ", "
                + rowWiad[t.wi.WiTresc.ToString()].s() + ", "
                + rowWiad[t.wi.WiPowtorzony.ToString()] + ", "
                + rowWiad[t.wi.WiTyp.ToString()] + ", "
                + rowWiad[t.wi.WiZalaczniki.ToString()].s()
                + ")";
            MsSql.ExeCom(s0, t.WYSLANE_WIADOMOSCI, eOperacje.DODAWANIE);
        }

        private void FrmWiadomoscWysylanie_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user are blocked, and only until the worker completes.
            // Closes with any other reason pass through.
            if (e.CloseReason == CloseReason.UserClosing)
                e.Cancel = !zamknij;
        }
    }
}
