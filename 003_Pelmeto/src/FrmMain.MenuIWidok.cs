/*
 * Handles the main window's menu, toolbar and grid events. Most handlers open a modal dialog
 * inside a try/catch that shows any exception message through MsgU.ErrorStandart, and many switch
 * the main grid by assigning FlTabl. Several timer handlers check the licence data in the
 * QPBRUstawienia row with UsId = 1. timczas runs first and, depending on the UsLicKlucz length,
 * starts either t_Tick2 or a trial date check; failed checks start timers whose ticks show
 * FrmKoniec, or show FrmInfo and exit when it is not confirmed. The activation-file handler
 * validates an XML file's number and key checksum, then writes the licence fields into the same
 * settings row. Grid handlers choose what to do from the current FlTabl.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FastColoredTextBoxNS;
using Microsoft.Win32;
using Pelmeto.Utils;
using QpbrUtils;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace Pelmeto
{
    public partial class FrmMain
    {
       #region Widok pomoc

       /// <summary>
       /// Errors from creating or showing the dialog are reported to the user instead of
       /// propagating out of the menu event.
       /// </summary>
       private void mnuDearchiwizacja_Click(object sender, EventArgs e)
       {
          try
          {
             var frm = new FrmDeArchiw();
             frm.ShowDialog();
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       /// <summary>
       /// One-shot startup check. It stops its own timer first so it runs once, then picks the
       /// activated path or the trial path from the settings row with UsId = 1.
       /// </summary>
       private void timczas(object sender, EventArgs e)
       {
          Timer t = (Timer)sender;
          t.Stop();
          string sql = "SELECT * FROM QPBRUstawienia WHERE UsId = 1";
          DataRow dtRow = MsSqlU.ExeComToDataRow(sql);
          // Only a key of exactly 32 characters counts as activated here; any other length,
          // including an empty or NULL column (ToString gives ""), goes to the trial date check.
          if (dtRow["UsLicKlucz"].ToString().Length == 32)
          {
             // No Interval is set, so the WinForms default of 100 ms applies, and t_Tick2 keeps
             // firing until the database connection is open.
             Timer t2 = new Timer();
             t2.Tick += new EventHandler(t_Tick2);
             t2.Start();
          }
          else
          {
             try
             {
                sql = "SELECT OBJECT_ID('QPBRUstawienia')";
                // The decoded UsZusAcsHaslo must contain the object id returned for
                // QPBRUstawienia, immediately followed by eight digits read as yyyyMMdd. If
                // nothing matches, m1[0] throws and the catch below starts the end-of-trial timer.
                MatchCollection m1 = Regex.Matches(SzyfrHaslaU.OdKoduj(dtRow["UsZusAcsHaslo"].ToString()), @"(?<id>" + MsSqlU.ExeComToString(sql) + @")(?<data>[0-9]{8})");
                // The caption is expected to hold today's date as dd-MM-yyyy; if it does not,
                // m2[0] throws and the catch path runs.
                MatchCollection m2 = Regex.Matches(btxtDzis.Caption, @"(?<dd>\d{2})-(?<mm>\d{2})-(?<rr>\d{4})");
                // The stored start date plus 30 days is the last allowed day; an impossible month
                // or day makes the DateTime constructor throw into the catch.
                DateTime dtKonc = new DateTime(
                   int.Parse(m1[0].Groups["data"].Value.Substring(0, 4)),
                   int.Parse(m1[0].Groups["data"].Value.Substring(4, 2)),
                   int.Parse(m1[0].Groups["data"].Value.Substring(6, 2))).AddDays(30);
                // Both dates are compared as yyyyMMdd integers, whose numeric order matches
                // calendar order: the caption parts are joined as year, month, day before parsing.
                if (int.Parse(m2[0].Groups["rr"].Value +
                   m2[0].Groups["mm"].Value + m2[0].Groups["dd"].Value) > int.Parse(dtKonc.ToString("yyyyMMdd")))
                {
                   // sql still holds the OBJECT_ID query, so the id is fetched again and "ups" is
                   // appended instead of digits. Later runs then find no eight-digit match, which
                   // keeps them on the failure path. The UPDATE has no WHERE clause and sets every
                   // row of the table.
                   sql = "UPDATE QPBRUstawienia SET UsZusAcsHaslo = '" + SzyfrHaslaU.ZaKoduj(MsSqlU.ExeComToString(sql) + "ups") + "'";
                   MsSqlU.ExeCom(sql);
                   // Throwing sends the expired case into the same catch as parse and match
                   // failures, so one place starts the end-of-trial timer.
                   throw new Exception();
                }
             }
             catch
             {
                // Every exception raised in the try block ends here. After 6553 ms, t_Tick stops
                // this timer and shows FrmKoniec once.
                Timer t1 = new Timer();
                t1.Tick += new EventHandler(t_Tick);
                t1.Interval = 6553;
                t1.Start();
             }
          }
       }

       /// <summary>
       /// The grid switches to the deletion log only when the dialog returns OK; cancelling leaves
       /// the current view unchanged.
       /// </summary>
       private void mnuLogiKasowanie_Click(object sender, EventArgs e)
       {
          try
          {
             FrmLogiKasowanie frm = new FrmLogiKasowanie();
             if (frm.ShowDialog() == DialogResult.OK)
             {
                FlTabl = eTabl.LogiKasowanie;
             }
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       /// <summary>
       /// The dialog result is checked but the OK branch is empty, so closing the dialog triggers
       /// no refresh here.
       /// </summary>
       private void mnuOpcje_Click(object sender, EventArgs e)
       {
          try
          {
             FrmOpcje frm = new FrmOpcje();
             if (frm.ShowDialog() == DialogResult.OK)
             {
             }
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       private void mnuLicencja_Click(object sender, EventArgs e)
       {
          try
          {
             FrmAddDaneLic frm = new FrmAddDaneLic();
             frm.ShowDialog();
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       /// <summary>
       /// The licence number is stored encoded and must decode to decimal text. If TryParse fails,
       /// the method does nothing further. A valid number must print as six hex digits starting
       /// with 1, which means 0x100000 through 0x1FFFFF (1048576 to 2097151).
       /// </summary>
       private void mnuWczytajLicencje_Click(object sender, EventArgs e)
       {
          try
          {
             // Table and column names come from the t.ena and t.us name holders rather than
             // literals.
             string sql = "SELECT * FROM " + t.ena.QPBRUstawienia + " WHERE " + t.us.UsId + " = 1";
             DataRow dtRow = MsSqlU.ExeComToDataRow(sql);
             string _s = SzyfrHaslaU.OdKoduj(dtRow["UsLicNr"].ToString());
             int _nr = -1;
             if (int.TryParse(_s, out _nr))
             {
                // Example: 1179648 prints as 120000 and passes; 65536 prints as 10000, which has
                // only five digits, so the program shows the damaged-number message and exits.
                if (_nr.ToString("X").Substring(0, 1) == "1" && _nr.ToString("X").Length == 6)
                {
                   // The lowest number in the range, 0x100000 = 1048576, opens the registration
                   // form instead of checking a key.
                   if (_nr == int.Parse("100000", NumberStyles.HexNumber))
                   {
                      FrmRejestracja frm = new FrmRejestracja();
                      frm.ShowDialog();
                   }
                   else
                   {
                      string s = dtRow["UsLicKlucz"].ToString();
                      // A non-empty key must be 32 characters; a key of any other length closes
                      // the program after the warning. With an empty key, the program either hides
                      // the register button or asks for activation.
                      if (s.Length > 0)
                      {
                         if (s.Length == 32)
                         {
                         }
                         else
                         {
                            MsgU.UwagaStandart("Kod aktywacyjny nie jest poprawny");
                            // Environment.Exit ends the process at once with code 0, without the
                            // normal form-closing sequence.
                            Environment.Exit(0);
                         }
                      }
                      else
                      {
                         // When glo.Aktualizacla accepts the number, the register button is
                         // hidden; otherwise FrmAktywacja is shown for this licence number.
                         if (glo.Aktualizacla(_nr)) bbPomRejestroj.Visibility = BarItemVisibility.Never;
                         else
                         {
                            FrmAktywacja frm = new FrmAktywacja(_nr);
                            frm.ShowDialog();
                         }
                      }
                   }
                }
                else
                {
                   MsgU.UwagaStandart("Numer licencji jest uszkodzony");
                   Environment.Exit(0);
                }
             }
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       /// <summary>
       /// The timer from timczas keeps ticking while the connection is not open, so the check waits
       /// for the database. Once the connection is open, the timer stops and the stored key is
       /// verified once.
       /// </summary>
       private void t_Tick2(object sender, EventArgs e)
       {
          if (MsSqlU.ConnectState == ConnectionState.Open)
          {
             Timer t2 = (Timer)sender;
             t2.Stop();
             try
             {
                string sql = "SELECT * FROM QPBRUstawienia WHERE UsId = 1";
                DataRow dtRow = MsSqlU.ExeComToDataRow(sql);
                string k = dtRow["UsLicKlucz"].ToString();
                // Each key character used below is looked up by position in this decoded alphabet,
                // and each position becomes one hex nibble.
                string _s = SzyfrHaslaU.OdKoduj("mxdmkjgxvfsbkfalcbmsxalkksmlzkxgkljvmdhkzhvzmmdg");
                // Parsing and printing again normalises the decoded number, for example by
                // dropping leading zeros. Text that is not numeric throws into the catch.
                string _nr = int.Parse(SzyfrHaslaU.OdKoduj(dtRow["UsLicNr"].ToString())).ToString();
                // Key characters 20 and 21 form a byte: if they sit at alphabet positions 3 and
                // 10, the value is 3*16+10 = 58 and r1 is "58". A character that is not found
                // gives -1, and in the default unchecked context the cast wraps, so -16+5 becomes
                // 245.
                string r1 = ((Byte)(_s.IndexOf(k.Substring(20, 1)) * 16 + _s.IndexOf(k.Substring(21, 1)))).ToString();
                // Key characters 6 and 7 give the expected byte the same way. A key shorter than
                // 22 characters makes Substring throw into the catch.
                byte c2 = (byte)(_s.IndexOf(k.Substring(6, 1)) * 16 + _s.IndexOf(k.Substring(7, 1)));
                // The check passes when the second byte of MatmaU.podpisz over the composed text
                // equals c2. A mismatch is thrown so that it shares the failure timer with every
                // other exception.
                if (MatmaU.podpisz("Pelmeto.pl" + _nr + "ctaniclavk" + r1)[1] != c2) { throw new Exception(); }
             }
             catch
             {
                // Any failure starts t_Tick_2 after 6553 ms. That handler shows FrmInfo and exits
                // the application unless the dialog returns OK.
                Timer t1 = new Timer();
                t1.Tick += new EventHandler(t_Tick_2);
                t1.Interval = 6553;
                t1.Start();
             }
          }
       }

       /// <summary>
       /// The activation XML is loaded into a DataTable, and only its first row is used. Three
       /// gates must pass in order: the number format, a 32-character key, and the key checksum.
       /// Only then are the licence fields written to the settings row.
       /// </summary>
       private void mnuPlikAktywacyjny_Click(object sender, EventArgs e)
       {
          try
          {
             OpenFileDialog ofd = new OpenFileDialog();
             ofd.Filter = "Pliki xml (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
             if (ofd.ShowDialog() == DialogResult.OK)
             {
                XmlReader file = XmlReader.Create(ofd.FileName);
                DataTable dt = new DataTable();
                dt.ReadXml(file);
                bool ok = false;
                string k = string.Empty;
                // TryParse sets its out value to 0 on failure, so the initial values -12 and -4
                // never survive a call.
                int crc = -12;
                if (dt.Rows.Count > 0)
                {
                   int _nr = -4;
                   // Unlike the stored value, which is decimal, the file's Nr is parsed as hex.
                   // For example, "1A2B3C" becomes 1715004, which then passes the six-digit,
                   // leading-1 test.
                   if (int.TryParse(dt.Rows[0]["Nr"].ToString(), NumberStyles.HexNumber, null, out _nr))
                   {
                      if (_nr.ToString("X").Substring(0, 1) == "1" && _nr.ToString("X").Length == 6)
                      {
                         k = dt.Rows[0]["Klucz"].ToString();
                         if (k.Length == 32)
                         {//walidacja klucza
                            ok = true;
                         }
                      }
                   }
                   if (ok)
                   {
                      // ok is reset so that each stage has to set it again; a failed stage leaves
                      // it false for the final error message.
                      ok = false;
                      // The first two key characters hold the checksum as hex, 0 to 255. Zero is
                      // rejected by the test below, and non-hex text fails TryParse.
                      if (int.TryParse(k.Substring(0, 2), NumberStyles.HexNumber, null, out crc))
                      {
                         if (crc > 0)
                         {
                            byte[] txt = new byte[30];
                            // Positions 2 to 31 are read one hex digit each, giving values 0 to
                            // 15, so together with the checksum the whole 32-character key is
                            // used. A non-hex character throws FormatException into the outer
                            // catch.
                            for (int i = 0; i < 30; i++)
                            {
                               txt[i] = byte.Parse(k.Substring(i + 2, 1), NumberStyles.HexNumber);
                            }
                            if (crc == MatmaU.Checksum(txt)) ok = true;
                         }
                      }
                   }
                   if (ok)
                   {
                      ok = false;
                      // The number is encoded as decimal text, which matches how
                      // mnuWczytajLicencje decodes it. Every other field is copied from the file's
                      // first row through kU.s.
                      string sql = "UPDATE QPBRUstawienia SET UsLicNr = " + kU.s(SzyfrHaslaU.ZaKoduj("" + _nr)) + ", UsLicNazwa = " + kU.s(dt.Rows[0]["Nazwa"]) +
                         ", UsLicUlica = " + kU.s(dt.Rows[0]["Ulica"]) + ", UsLicNrDomu = " + kU.s(dt.Rows[0]["NrDomu"]) +
                         ", UsLicNrLokalu = " + kU.s(dt.Rows[0]["NrLokalu"]) + ", UsLicKodPt = " + kU.s(dt.Rows[0]["KodPt"]) +
                         ", UsLicMiejsc = " + kU.s(dt.Rows[0]["Miejsc"]) + ", UsLicPoczta = " + kU.s(dt.Rows[0]["Poczta"]) +
                         ", UsLicNip = " + kU.s(dt.Rows[0]["Nip"]) + ", UsLicEmail = " + kU.s(dt.Rows[0]["Email"]) +
                         ", UsLicTel = " + kU.s(dt.Rows[0]["Tel"]) + ", UsLicKlucz = " + kU.s(dt.Rows[0]["Klucz"]) ?? "";
                      // ExeCom reports success as a bool. When it returns false, ok stays false
                      // and the error message below is shown.
                      if (MsSqlU.ExeCom(sql))
                      {
                         MsgU.InfoStandart("Dziekujemy za aktywację programu");
                         bbPomRejestroj.Visibility = BarItemVisibility.Never;
                         bbPomDaneLic.Visibility = BarItemVisibility.Never;
                         // ok becomes true only on this path, after both licence menu items have
                         // been hidden.
                         ok = bbPomDaneLic.Visibility == BarItemVisibility.Never;
                      }
                   }
                }
                file.Close();
                // This one message covers every failed stage, so the user is not told which check
                // failed.
                if (!ok) MsgU.ErrorStandart("Błędny plik aktywacyjny");
             }
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       private void mnuOprogramie_Click(object sender, EventArgs e)
       {
          try
          {
             frmAbout frm = new frmAbout();
             frm.ShowDialog();
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       /// <summary>
       /// Stops its timer so that it fires once. Closing the info dialog with anything other than
       /// OK ends the application.
       /// </summary>
       private void t_Tick_2(object sender, EventArgs e)
       {
          Timer t = (Timer)sender;
          t.Stop();
          Form f = new FrmInfo(SzyfrHaslaU.OdKoduj("dxxbjgasdhmzcljbcffzhmbzbvxfszjkvlgmcnklagzsmjzdcdgmcvhavdlbgcdkvvmxxhznzbdlxavm"));
          if (f.ShowDialog() != DialogResult.OK)
          {
             Application.Exit();
          }
       }

       #endregion

       #region Widok Konfigurator

       /// <summary>
       /// FrmStart opens on the payer tab. Application.Restart runs only when the dialog returns OK
       /// and the form has set Restart.
       /// </summary>
       private void mnuPlatnikZusConfig_Click(object sender, EventArgs e)
       {
          try
          {
             FrmStart frm = new FrmStart();
             frm.tabControl.SelectedTabPage = frm.pagePlatnik;
             if (frm.ShowDialog() == DialogResult.OK)
             {
                if (frm.Restart) Application.Restart();
             }
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       /// <summary>
       /// Stops its timer so that it fires once, then shows FrmKoniec modally; nothing else happens
       /// after the form closes.
       /// </summary>
       private void t_Tick(object sender, EventArgs e)
       {
          Timer t1 = (Timer)sender;
          t1.Stop();
          FrmKoniec frm = new FrmKoniec();
          frm.ShowDialog();
       }
       #endregion

       /// <summary>
       /// Same flow as the payer configuration, but FrmStart opens on the SMS gateway tab.
       /// </summary>
       private void mnuBramkaSmsConfig_Click(object sender, EventArgs e)
       {
          try
          {
             FrmStart frm = new FrmStart();
             frm.tabControl.SelectedTabPage = frm.pageSms;
             if (frm.ShowDialog() == DialogResult.OK)
             {
                if (frm.Restart) Application.Restart();
             }
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       /// <summary>
       /// Public and returning bool, so a caller can tell whether the configuration was confirmed
       /// (true) or cancelled or failed (false).
       /// </summary>
       public bool mnuSubiektConfig_Click()
       {
          try
          {
             FrmStart frm = new FrmStart();
             frm.tabControl.SelectedTabPage = frm.pageSubiekt;
             if (frm.ShowDialog() == DialogResult.OK)
             {
                if (frm.Restart) Application.Restart();
                return true;
             }
             else return false;
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); return false; }
       }

       #region Widok

       /// <summary>
       /// After OK, the subjects view is reloaded by calling its menu handler with the same sender
       /// and arguments.
       /// </summary>
       private void mnuAktualizowanie_Click(object sender, EventArgs e)
       {
          try
          {
             FrmZbPodmiotyFk frm = new FrmZbPodmiotyFk();
             if (frm.ShowDialog() == DialogResult.OK)
             {
                this.mnuWidokPodmioty_Click(sender, e);
             }
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       /// <summary>
       /// Differs from the bulk-copy handler only by the eAction passed in. Both reload the
       /// individual values view after OK.
       /// </summary>
       private void mnuPobieranieWartosci_Click(object sender, EventArgs e)
       {
          try
          {
             FrmWiadomoscNowa frm = new FrmWiadomoscNowa(eAction.PobWart);
             if (frm.ShowDialog() == DialogResult.OK)
             {
                this.mnuWidokWartIndyw_Click(sender, e);
             }
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       private void mnuZbiorczePowielanieWartosci_Click(object sender, EventArgs e)
       {
          try
          {
             FrmWiadomoscNowa frm = new FrmWiadomoscNowa(eAction.WpisWartZb);
             if (frm.ShowDialog() == DialogResult.OK)
             {
                this.mnuWidokWartIndyw_Click(sender, e);
             }
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       /// <summary>
       /// A three-step wizard. Step 1 selects subjects and a period, step 2 prepares the messages,
       /// and step 3 sends them. Cancelling any step stops the wizard.
       /// </summary>
       private void mnuKreatorWysylaniaEmail_Click(object sender, EventArgs e)
       {
             try
             {
                FrmWiadomoscNowa frm = new FrmWiadomoscNowa(eAction.PobWart);
                frm.Text = "KROK 1 - " + frm.Text;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                   string sql = "SELECT * FROM QPBRUstawienia WHERE UsId = 1";
                   DataRow dtRow = MsSqlU.ExeComToDataRow(sql);
                   // The loop writes fields directly into the array elements, which relies on
                   // Podmiot being a value type.
                   Podmiot[] ArrayPodm = new Podmiot[frm.tablePrawy.Rows.Count];
                   for (int i = 0; i < frm.tablePrawy.Rows.Count; i++)
                   {
                      ArrayPodm[i].Id = (int)frm.tablePrawy.Rows[i]["Id"];
                      ArrayPodm[i].Typ = (eTypPodmiotu)frm.tablePrawy.Rows[i]["Typ"];
                   }
                   string k = dtRow["UsLicKlucz"].ToString();
                   FrmWiadomoscNowa frm1 = new FrmWiadomoscNowa(ArrayPodm, frm.dateCelOkresOd.DateTime, frm.dateCelOkresDo.DateTime);
                   frm1.Text = "KROK 2 - " + frm1.Text;
                   if (frm1.ShowDialog() == DialogResult.OK)
                   {
                      if (frm1.tabIdWiadPrzyg.Length > 0)
                      {
                         if (MsgU.PytanieStandart("Utworzono " + frm1.tabIdWiadPrzyg.Length + " wiadomości, czy chcesz je wysłać?") == DialogResult.Yes)
                         {
                            // With a 32-character key, only characters 26 and 27 are passed to the
                            // sending form. Otherwise the whole key text is passed on, which may
                            // be empty.
                            if (k.Length == 32) k = k.Substring(26, 2);
                            // An extra confirmation is asked only when SMS messages are present.
                            // Both branches then send the same way and switch the grid to prepared
                            // messages.
                            if (frm1.IloscSms > 0)
                            {
                               if (MsgU.PytanieStandart("Wśród zaznaczonych są wiadomości SMS, ilość: " + frm1.IloscSms + ". Wysyłanie SMS nie jest darmowe, koszt 1 SMS można sprawdzić na stronie używanej bramki.\r\nCzy chcesz kontynuować?") == DialogResult.Yes)
                               {
                                  FrmWiadomoscWysylanie frm2 = new FrmWiadomoscWysylanie(frm1.tabIdWiadPrzyg, frm1.IloscSms, frm1.IloscEmail, k);
                                  frm2.Text = "KROK 3 - " + frm2.Text;
                                  frm2.ShowDialog();
                                  FlTabl = eTabl.WiadomosciPrzygotowane;
                               }
                            }
                            else
                            {
                               FrmWiadomoscWysylanie frm2 = new FrmWiadomoscWysylanie(frm1.tabIdWiadPrzyg, frm1.IloscSms, frm1.IloscEmail, k);
                               frm2.Text = "KROK 3 - " + frm2.Text;
                               frm2.ShowDialog();
                               FlTabl = eTabl.WiadomosciPrzygotowane;
                            }
                         }
                      }
                      else
                      {
                         MsgU.UwagaStandart("Nie utworzono żadnej wiadmości");
                      }
                   }
                }
             }
             catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       /// <summary>
       /// The grid refresh is skipped while flToGrid is false. Focus is then put back on the filter
       /// editor that raised the event.
       /// </summary>
       private void filtr_EditValueChanged(object sender, EventArgs e)
       {
          if(flToGrid) OdswierzWidok(true, true);
          (sender as Control).Select();
       }

       /// <summary>
       /// In the received-messages and delivered-documents views, the new-message link is hidden
       /// while the first lookGrid1 item (index 0) is selected.
       /// </summary>
       private void comboGrid1_SelectedIndexChanged(object sender, EventArgs e)
       {
          try
          {
             switch (_flTabl)
             {
                case eTabl.WiadomosciOdebrane:
                case eTabl.DokumentyDostarczone:
                   if (lookGrid1.ItemIndex == 0) llblNowaWiadomosc.Visible = false;
                   else llblNowaWiadomosc.Visible = true;
                   break;
             }
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       /// <summary>
       /// Shows a decoded notice and then always exits the application, whatever the user does in
       /// the message box.
       /// </summary>
       private void t_Tick_3(object sender, EventArgs e)
       {
          Timer t = (Timer)sender;
          t.Stop();
          MsgU.InfoStandart(SzyfrHaslaU.OdKoduj("dncgkfjfjvzvmxmsgncklhfnabzshzmxbvgmbnfdhdacchgcfmdhbakbbbcldljcfbljzjxxndmndbmgcfzdzbbbclzlagxzjmvkfslmgxnfbcjsklgglmjjxbggggvxxvgzgaalgzzabclzznmfzbfaajhnsdmgzdfsjzdfssknglnvxvvsxxfgzffamafn"));
          Application.Exit();
       }
       #endregion

       #region Grid
       /// <summary>
       /// Single-click actions depend on the view and the clicked column. Double-click handling
       /// sits in a separate try, so a failure in the first part still lets a double click open the
       /// preview or editor.
       /// </summary>
       private void mainView_RowCellClick(object sender, RowCellClickEventArgs e)
       {
          try
          {
             switch (FlTabl)
             {
                case eTabl.Podmioty:
                   if (e.Column.FieldName == "colWspolnicy")
                   {
                      // Bit 0 of the third permission entry allows opening the partners dialog;
                      // without it, the no-permission message is shown.
                      if (MatmaU.TestBit(glo.TabUprawn[2], 0) == 1)
                      {
                         FrmWspolnicy frm = new FrmWspolnicy((int)(sender as GridView).GetRowCellValue(e.RowHandle, (sender as GridView).Columns["Id"]));
                         frm.ShowDialog();
                      }
                      else glo.BrakUprawnienKomunikat();
                   }
                   break;
                case eTabl.Personel:
                case eTabl.Pelnomocnictwa:
                   if (e.Column.FieldName == "colUprawn")
                   {
                       // The Id is passed as its display text, not as the typed cell value.
                       FrmUprawnienia frm = new FrmUprawnienia((sender as GridView).GetRowCellDisplayText(e.RowHandle, (sender as GridView).Columns["Id"]));
                      frm.ShowDialog();
                   }
                   break;
                case eTabl.Instytucje:
                   if (e.Column.FieldName == t.Get(t.dd.LoginToPu))
                   {
                      //blokuj
                      if (e.RowHandle > -1)
                      {
                         Boolean isBlock = false;
                         // CellValue holds the flag as it was before the click, so a false flag
                         // becomes a block. Any non-Boolean value, such as DBNull, leaves isBlock
                         // false.
                         if (e.CellValue is Boolean)
                         {
                            if ((Boolean)e.CellValue == false) isBlock = true;
                         }
                         // IdStanowiska 0 means the institution has no row yet. A DBNull here
                         // makes the cast throw into the catch.
                         Int32 idInst = (Int32)(sender as GridView).GetRowCellValue(e.RowHandle, t.dd.IdStanowiska.ToString());
                         if (idInst != 0)
                         {
                            // On an existing row, blocking stamps the change time with GETDATE()
                            // and unblocking clears it to null.
                            string As = "UPDATE " + t.ena.QPBRZUSInstyt + " SET " + t.dd.LoginToPu + " = " + kU.b(isBlock) + ", " +
                               t.dd.LoginToPuDataZm + " = " + (!isBlock ? "null" : "GETDATE()") + " WHERE " + t.dd.IdStanowiska + " = " + idInst;
                            MsSqlU.ExeCom(As);
                         }
                         else
                         {
                            // A new row takes its date range from the date1 and date2 editors. The
                            // change date follows the same null or GETDATE() rule as the update.
                            string As = "INSERT INTO " + t.ena.QPBRZUSInstyt + "(" + t.dd.IdPodmiotu + ", " + t.dd.LoginToPuDataOd + ", " +
                               t.dd.LoginToPuDataDo + ", " + t.dd.LoginToPuDataZm + ", " + t.dd.LoginToPu + ") VALUES (" +
                               (sender as GridView).GetRowCellValue(e.RowHandle, "IdPodmiotu") + ", " + kU.d(date1.DateTime) + ", " +
                               kU.d(date2.DateTime) + ", " + (!isBlock ? "null" : "GETDATE()") +  ", " + kU.b(isBlock) + ")";
                            MsSqlU.ExeCom(As);
                         }
                         // The grid is reloaded so that the toggled cell shows the value now
                         // stored.
                         OdswierzWidok(true, true);
                      }
                   }
                   break;
                case eTabl.SesjeWindows:
                   if (e.Column.FieldName == "colPokazFakture")
                   {
                      // Opens the invoice whose number is shown in the row's accounting-code
                      // column.
                      Sfera.OtworzFakture((sender as GridView).GetRowCellDisplayText(e.RowHandle, t.Get(t.ek.ZaKodKsiegowy)));
                   }
                   break;
                case eTabl.LogiTermin:
                   if (e.Column.FieldName == "colPokazFakture")
                   {
                      // Same action for the deadline log view, using the document column instead.
                      Sfera.OtworzFakture((sender as GridView).GetRowCellDisplayText(e.RowHandle, t.Get(t.ed.DokumentY)));
                   }
                   break;
             }
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
          // Handle -1 and lower are not data rows, so double clicks on them are ignored.
          if (e.Clicks == 2)
          {
             try
             {
                if (e.RowHandle > -1)
                {
                   switch (FlTabl)
                   {
                      case eTabl.WiadomosciNowe:
                      case eTabl.WiadomosciInne:
                         llblPrzegladaj_LinkClicked(sender, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(string.Empty));
                         break;
                      default:
                         // Double clicks on the check column or the login toggle column do not
                         // open the editor, because single clicks there already have their own
                         // meaning.
                         if (e.Column.FieldName != "colCheck" && e.Column.FieldName != t.Get(t.dd.LoginToPu))
                            llblEdytuj_LinkClicked(sender, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(string.Empty));
                         break;
                   }
                }
             }
             catch (Exception x) { MsgU.ErrorStandart(x.Message); }
          }
       }

       /// <summary>
       /// Custom tooltips apply only to gridDevMain. A cell in the Error column showing "TAK" gets
       /// its row's ErrorMsg text, other Error cells get no tooltip, and all other positions keep
       /// the default e.Info.
       /// </summary>
       private void defaultToolTipController1_DefaultController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
       {
          if (e.SelectedControl != gridDevMain) return;
          ToolTipControlInfo info = null;
          //Получаем представление под курсором
          try
          {
             // If no GridView is under the cursor, info stays null and the finally block clears
             // the tooltip.
             GridView view = gridDevMain.GetViewAt(e.ControlMousePosition) as GridView;
             if (view == null)
                return;
             //Получаем иформацию о местоположении курсора
             GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
             //Определяем, относится ли курсор к одной из ячеек
             if (hitInfo.InRowCell)
             {
                if (hitInfo.Column.FieldName == "Error")
                {
                   if (mainView.GetRowCellDisplayText(hitInfo.RowHandle, hitInfo.Column) == "TAK")
                   {
                      //Создаем объект для отображения
                      //и устанавливаем для него объект, для которого
                      //будет появляться всплывающие подсказка,
                      //а также текст этой подсказки
                      info = new ToolTipControlInfo(new CellToolTipInfo(hitInfo.RowHandle,
                                                                        hitInfo.Column,
                                                                        "cell"),
                                                    mainView.GetRowCellDisplayText(hitInfo.RowHandle,
                                                                                   "ErrorMsg"));
                   }
                }
                else info = e.Info;
                // Returning inside try still runs the finally block, which writes the chosen info
                // back to e.Info.
                return;
             }
             info = e.Info;
          }
          finally
          {
             // Runs on every exit path, so e.Info is always replaced by the value worked out
             // above, even when that value is null.
             e.Info = info;
          }
       }

       #endregion

       #region Pasek narzedzi Tematy
       /// <summary>
       /// Copy, print and save-as all act on the view currently shown in the main grid.
       /// </summary>
       private void bbWidKopiuj_ItemClick(object sender, ItemClickEventArgs e)
       {
          gridDevMain.ViewCopy();
       }
       private void bbWidDrukuj_ItemClick(object sender, ItemClickEventArgs e)
       {
          gridDevMain.ViewPrint();
       }
       private void bbWidZapiszJako_ItemClick(object sender, ItemClickEventArgs e)
       {
          gridDevMain.ViewSaveAs();
       }
       /// <summary>
       /// These toolbar buttons forward to the matching menu handlers with a fresh EventArgs, so
       /// both entry points behave the same.
       /// </summary>
       private void bbWidPodmioty_ItemClick(object sender, ItemClickEventArgs e)
       {
          mnuWidokPodmioty_Click(sender, new EventArgs());
       }
       private void bbWidPodatki_ItemClick(object sender, ItemClickEventArgs e)
       {
          mnuWidokWartIndyw_Click(sender, new EventArgs());
       }
       private void bbWidWiadPrzygot_ItemClick(object sender, ItemClickEventArgs e)
       {
          mnuWiadomosciPrzygotowane_Click(sender, new EventArgs());
       }
       private void bbWidWiadWyslane_ItemClick(object sender, ItemClickEventArgs e)
       {
          mnuWiadomosciWyslane_Click(sender, new EventArgs());
       }
       private void bbWidDokDost_ItemClick(object sender, ItemClickEventArgs e)
       {
          mnuWidokDokDost_Click(sender, new EventArgs());
       }
       private void bbWidUwagiDok_ItemClick(object sender, ItemClickEventArgs e)
       {
          mnuWidokUwagi_Click(sender, new EventArgs());
       }
       private void bbWidRozrachunki_ItemClick(object sender, ItemClickEventArgs e)
       {
          mnuWidokRozrachunki_Click(sender, new EventArgs());
       }
       private void bbWidEwidKsieg_ItemClick(object sender, ItemClickEventArgs e)
       {
          mnuWidokEwidKsieg();
       }
       private void bbWidEwidDod_ItemClick(object sender, ItemClickEventArgs e)
       {
          mnuWidokEwidDodatk_Click(sender, new EventArgs());
       }
       private void bbWidInstytucje_ItemClick(object sender, ItemClickEventArgs e)
       {
          mnuWidokInstytucje();
       }
       private void bbWidPelnomocnictwa_ItemClick(object sender, ItemClickEventArgs e)
       {
          mnuWidokPelnomocnictwa();
       }
       private void bbEwidProc_ItemClick(object sender, ItemClickEventArgs e)
       {
          widEwidProc();
       }

       /// <summary>
       /// The FlTabl assignment is wrapped in try/catch so that any error while switching views is
       /// shown and not propagated.
       /// </summary>
       private void widEwidProc()
       {
          try
          {
             FlTabl = eTabl.EwidProc;
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       private void bbEwidProcSl_ItemClick(object sender, ItemClickEventArgs e)
       {
          try
          {
             FlTabl = eTabl.EwidProcSl;
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       private void bbKartaIdentSl_ItemClick(object sender, ItemClickEventArgs e)
       {
          try
          {
             FlTabl = eTabl.KartaIdentSl;
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       private void bbWidZusWsPlatnik_ItemClick(object sender, ItemClickEventArgs e)
       {
          widZusWsPlatnik();
       }

       /// <summary>
       /// Bit 0 of the sixth permission entry allows the payer view; without it, BrakUprawnienWidok
       /// is shown.
       /// </summary>
       private void widZusWsPlatnik()
       {
          try
          {
             if (MatmaU.TestBit(glo.TabUprawn[5], 0) == 1)
             {
                FlTabl = eTabl.ZusWsPlatnik;
             }
             else BrakUprawnienWidok();
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       private void bbDziennik_ItemClick(object sender, ItemClickEventArgs e)
       {
          mnuWidokLogi_Click(sender, new EventArgs());
       }

       private void bbWidKomunikaty_ItemClick(object sender, ItemClickEventArgs e)
       {
          widKomunikaty_Click();
       }

       private void widKomunikaty_Click()
       {
          try
          {
             FlTabl = eTabl.WiadomosciNowe;
          }
          catch (Exception x) { MsgU.ErrorStandart(x.Message); }
       }

       /// <summary>
       /// Same targets as bbWidPodmioty, bbWidPodatki and bbWidWiadPrzygot, reached from a second
       /// set of toolbar buttons.
       /// </summary>
       private void butPodmioty_ItemClick(object sender, ItemClickEventArgs e)
       {
          mnuWidokPodmioty_Click(sender, new EventArgs());
       }

       private void butPodatki_ItemClick(object sender, ItemClickEventArgs e)
       {
          mnuWidokWartIndyw_Click(sender, new EventArgs());
       }

       private void butWiadPrzyg_ItemClick(object sender, ItemClickEventArgs e)
       {
          mnuWiadomosciPrzygotowane_Click(sender, new EventArgs());
       }
       #endregion
    }
}
