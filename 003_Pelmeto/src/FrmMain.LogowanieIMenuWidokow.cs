/*
 * Runs the main form's startup and view switching. connectToServers shows the FrmStart dialog
 * again and again until MsSql.Start succeeds. Logowanie makes sure a first personnel row exists,
 * shows the login dialog and prepares the tim timer. UzupelnienieUstawien and DaneLicencji read
 * stored rows and open editing dialogs when required fields are blank. Menu handlers test bit 0 of
 * an entry in glo.TabUprawn before assigning FlTabl, and fall back to BrakUprawnienWidok
 * otherwise, while UstawPrzyciskiGrid sets which grid link labels are shown for _flTabl. Timer
 * handlers later reread the UsId = 1 row of QPBRUstawienia and compare bytes taken from UsLicKlucz
 * with MatmaU.podpisz output.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Pelmeto.Utils;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Pelmeto
{
    public partial class FrmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every label below gets both a true and a false branch, so the result depends only on the
        /// current _flTabl and never on what the previous view left visible. For example, with
        /// Podmioty the add, duplicate, edit, single delete, print and the two Zb labels for that
        /// table are shown, and delete-selected and browse are hidden.
        /// </summary>
        private void UstawPrzyciskiGrid()
        {
            // The refresh and default-view links are shown for every table value, including Nic.
            llblOdswiez.Visible = true;
            llblWidokDomyslny.Visible = true;
            // The sent-messages view allows duplicating and browsing but not adding or editing,
            // and it is the only view that shows llblAktualStatusSms.
            if (_flTabl == eTabl.WiadomSMSwyslane)//wyslane sms
            {
                llblDodaj.Visible = false;
                llblPowiel.Visible = true;
                llblEdit.Visible = false;
                llblPrzegladaj.Visible = true;
                llblAktualStatusSms.Visible = true;
            }
            else//NIE wyslane sms
            {
                // The six listed values (Logi, Nic, EwidRozr, FkKonf, Pelnomocnictwa,
                // Przypomnienia) get no add, duplicate or edit links; every other value gets all
                // three.
                if ((_flTabl != eTabl.Logi) && (_flTabl != eTabl.Nic) && (_flTabl != eTabl.EwidRozr)
                    && (_flTabl != eTabl.FkKonf) && (_flTabl != eTabl.Pelnomocnictwa) && (_flTabl != eTabl.Przypomnienia))
                {
                    llblDodaj.Visible = true;
                    llblPowiel.Visible = true;
                    llblEdit.Visible = true;



                }
                else
                {
                    llblDodaj.Visible = false;
                    llblPowiel.Visible = false;
                    llblEdit.Visible = false;
                }
                // Outside the sent-messages branch, only Przypomnienia shows the browse link.
                if (_flTabl == eTabl.Przypomnienia)
                    llblPrzegladaj.Visible = true;
                else
                    llblPrzegladaj.Visible = false;
                llblAktualStatusSms.Visible = false;
            }
            // Three views share the new-message link; the default case hides it for every other
            // value, including Nic.
            switch (_flTabl)
            {
                case eTabl.WiadomSMSdost:
                case eTabl.SmsSzablon:
                case eTabl.EwidRozr:
                    llblNowaWiadomosc.Visible = true;
                    break;
                default:
                    llblNowaWiadomosc.Visible = false;
                    break;
            }

            // Sending the selected rows is offered only in the prepared-messages view.
            if (_flTabl == eTabl.WiadomSMSprzyg)
                llblWyslijZaznaczone.Visible = true;
            else
                llblWyslijZaznaczone.Visible = false;
            // Delete-selected is hidden for the listed values. Podmioty, PodPerson, UstWeb and
            // Personel appear both here and in the next test, so they get single-row delete
            // instead of multi-row delete.
            if ((_flTabl == eTabl.Nic) || (_flTabl == eTabl.Podmioty) || (_flTabl == eTabl.WiadomSMSwyslane) ||
                (_flTabl == eTabl.PodPerson) || (_flTabl == eTabl.EwidRozr) || (_flTabl == eTabl.Logi) ||
                (_flTabl == eTabl.FkKonf) || (_flTabl == eTabl.UstWeb) || (_flTabl == eTabl.Personel)
                || (_flTabl == eTabl.Pelnomocnictwa))
                llblUsunZaznacz.Visible = false;
            else
                llblUsunZaznacz.Visible = true;

            if ((_flTabl == eTabl.Podmioty) || (_flTabl == eTabl.PodPerson) || (_flTabl == eTabl.UstWeb) || (_flTabl == eTabl.Personel))
                llblUsun.Visible = true;
            else
                llblUsun.Visible = false;
            // The print link is shown for exactly five table values.
            if ((_flTabl == eTabl.Podmioty) || (_flTabl == eTabl.FkKonf) || (_flTabl == eTabl.EwidKsieg) ||
                (_flTabl == eTabl.EwidProc) || (_flTabl == eTabl.Uwagi))
                llblDrukuj.Visible = true;
            else
                llblDrukuj.Visible = false;


            // EwidDodatkowe is the only view with these two links; EwidDodatkowe and EwidKsieg
            // also share llblZbWystawFaktur further down.
            if (_flTabl == eTabl.EwidDodatkowe)
            {
                llblWystawFakture.Visible = true;
                llblZbEwidDodatk.Visible = true;
            }
            else
            {
                llblWystawFakture.Visible = false;
                llblZbEwidDodatk.Visible = false;
            }

            if (_flTabl == eTabl.Podmioty)
            {
                llblZbAktualDanychFK.Visible = true;
                llblZbZaznDolaczDok.Visible = true;
            }
            else
            {
                llblZbAktualDanychFK.Visible = false;
                llblZbZaznDolaczDok.Visible = false;
            }


            // The three links for IndywidFK are shown and hidden together.
            if (_flTabl == eTabl.IndywidFK)
            {
                llblZbPodatkiFromFk.Visible = true;
                llblZbPowielPodatkow.Visible = true;
                llblWczytajPodatkiZpliku.Visible = true;

            }
            else
            {
                llblZbPodatkiFromFk.Visible = false;
                llblZbPowielPodatkow.Visible = false;
                llblWczytajPodatkiZpliku.Visible = false;
            }

            if (_flTabl == eTabl.EwidProc)
                llblZbEwidProc.Visible = true;
            else
                llblZbEwidProc.Visible = false;




            // The e-mail wizard link is shown for the two SMS message views, the templates view
            // and IndywidFK.
            if ((_flTabl == eTabl.WiadomSMSprzyg) || (_flTabl == eTabl.WiadomSMSwyslane) || (_flTabl == eTabl.SmsSzablon)
                  || (_flTabl == eTabl.IndywidFK))
                llblZbKreatorEmail.Visible = true;
            else
                llblZbKreatorEmail.Visible = false;

            if (_flTabl == eTabl.EwidKsieg)
                llblZbPobierEwidKsieg.Visible = true;
            else
                llblZbPobierEwidKsieg.Visible = false;


            if ((_flTabl == eTabl.EwidKsieg) || (_flTabl == eTabl.EwidDodatkowe))
                llblZbWystawFaktur.Visible = true;
            else
                llblZbWystawFaktur.Visible = false;


            if (_flTabl == eTabl.Przypomnienia)
                llblWyslijKomunikat.Visible = true;
            else
                llblWyslijKomunikat.Visible = false;

            // The update link is shown only for these three lookup tables.
            if ((_flTabl == eTabl.TerminyPlatnosci) || (_flTabl == eTabl.UrzedySkarbowe) || (_flTabl == eTabl.OdsetkiKarne))
                llblAktualizuj.Visible = true;
            else
                llblAktualizuj.Visible = false;
        }

        /// <summary>
        /// Reads the UsId = 1 row of QPBRUstawienia, decodes UsLicNr with SzyfrHaslaU.OdKoduj and
        /// branches on the resulting number. Any exception shows its message and copies
        /// lblLookGrid1.Visible into glo.ex. Because timAdd.Start sits inside the try, it is
        /// skipped whenever an exception occurs.
        /// </summary>
        private void DaneLicencji()
        {
            try
            {
                string s = "SELECT * FROM " + t.ena.QPBRUstawienia + " WHERE " + t.us.UsId + " = 1";
                DataRow d = MsSqlU.ExeComToDataRow(s);
                // A missing row leaves d null, and the indexer then throws; the catch below
                // handles it.
                s = d["UsLicNr"].ToString();
                s = SzyfrHaslaU.OdKoduj(s);

                int iNi;
                // If the decoded text is not an int, tim is not started, and control goes straight
                // to timAdd.Start.
                if (int.TryParse(s, out iNi))
                {
                    // Requires the hex form to have exactly six digits with a leading 1, which is
                    // the range 0x100000 to 0x1FFFFF (1048576 to 2097151). A negative value
                    // formats as eight hex digits, so it fails this test.
                    if ((iNi.ToString("X").Substring(0, 1) != "1") || (iNi.ToString("X").Length != 6))
                    {
                        // The message text is decoded from the stored string at run time. On this
                        // path tim is not started.
                        MsgU.UwagaStandart(SzyfrHaslaU.OdKoduj("ksgzlkhmxdjmagzcmgxhndnvhjablddakgjddlzznnmksxgxhdhkczbabhhdvlafzaljmssmacnshffa"));
                        glo.ex = lblLookGrid1.Visible;
                    }
                    else
                    {
                        // tim runs only for numbers that pass the test. Its Tick handler timczas
                        // is attached in UzupelnienieUstawien and its interval is set in
                        // Logowanie.
                        tim.Start();

                        if (iNi == int.Parse("100000", System.Globalization.NumberStyles.HexNumber))// wersja demo
                        {
                            // b becomes true if any of eight columns is too short: UsLicNazwa
                            // needs at least 10 characters, UsNrPt at least 5, and the other six
                            // at least one. A DBNull value converts to an empty string, so it
                            // counts as too short.
                            bool b = false;
                            if (d[t.us.UsLicNazwa.ToString()].ToString().Length < 10)
                                b = true;
                            if (d[t.us.UsNrPt.ToString()].ToString().Length < 5)
                                b = true;
                            if (d[t.us.UsKodPt.ToString()].ToString().Length < 1)
                                b = true;
                            if (d[t.us.UsTel.ToString()].ToString().Length < 1)
                                b = true;
                            if (d[t.us.UsMiejsc.ToString()].ToString().Length < 1)
                                b = true;
                            if (d[t.us.UsPoczta.ToString()].ToString().Length < 1)
                                b = true;
                            if (d[t.us.UsNip.ToString()].ToString().Length < 1)
                                b = true;
                            if (d[t.us.UsEmail.ToString()].ToString().Length < 1)
                                b = true;
                            if (b)
                            {
                                FrmAddDaneLic f = new FrmAddDaneLic();
                                f.ShowDialog();
                            }

                        }
                        else
                        {
                            // Any other number that passes the test hides bbPomDaneLic and renames
                            // bbPomRejestroj; the "&" in the caption marks the accelerator
                            // character.
                            bbPomDaneLic.Visibility = BarItemVisibility.Never;
                            bbPomRejestroj.Caption = "&Aktywacja";


                            // odszyfrowanie daty z klucza
                            string s2 = d["UsLicKlucz"].ToString();
                            // An empty key skips the remaining steps, so no timer is started and
                            // bbPomRejestroj stays visible.
                            if (s2.Length > 0)
                            {
                                // The key length must equal MatmaU.Potega2(5); otherwise the
                                // t_Tick_2 timer below is started.
                                if (s2.Length == MatmaU.Potega2(5))
                                {
                                    // Takes the 10 characters at positions 14 through 23 of the
                                    // key.
                                    s2 = s2.Substring(14, 10);
                                    byte[] B;
                                    // The text is turned into bytes using an alphabet string
                                    // decoded at run time, then expanded with ConvertFrom4To8.
                                    // MatmaU.TestSum decides whether the bytes are accepted.
                                    B = MatmaU.StrToByte(s2, SzyfrHaslaU.OdKoduj("mxdmkjgxvfsbkfalcbmsxalkksmlzkxgkljvmdhkzhvzmmdg"));
                                    B = MatmaU.ConvertFrom4To8(B);
                                    if (MatmaU.TestSum(B))
                                    {
                                        // The low 7 bits of B[1] plus 2000 form the part
                                        // multiplied by 10000. The low nibble of B[3] is
                                        // multiplied by 100, and its high nibble is added as is.
                                        // When the top bit of B[1] is set, another 128 is added to
                                        // the low digits.
                                        Int32 iInt = ((B[1] & 127) + 2000) * 10000 + (B[3] & 15) * 100 + (B[3] >> 4) + (B[1] & 128);
                                        // The computed number is written to UsDataProgramTek, and
                                        // only on this accepted path is bbPomRejestroj hidden.
                                        s = "UPDATE QPBRUstawienia SET UsDataProgramTek = '" + iInt + "' WHERE UsId = 1";
                                        MsSqlU.ExeCom(s);
                                        bbPomRejestroj.Visibility = BarItemVisibility.Never;

                                    }
                                    else
                                    {
                                        // A rejected checksum starts a timer held only in this
                                        // local variable, which calls t_Tick_2 every 6553 ms.
                                        Timer t1 = new Timer();
                                        t1.Tick += new EventHandler(t_Tick_2);
                                        t1.Interval = 6553;
                                        t1.Start();

                                    }
                                }
                                else
                                {
                                    // A key of the wrong length leads to the same timer as a
                                    // failed checksum.
                                    Timer t1 = new Timer();
                                    t1.Tick += new EventHandler(t_Tick_2);
                                    t1.Interval = 6553;
                                    t1.Start();
                                }
                            }
                        }
                    }
                }
                // Reached after every branch that did not throw, including the failed-TryParse and
                // failed-range paths.
                timAdd.Start();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
                glo.ex = lblLookGrid1.Visible;
            }
        }

        /// <summary>
        /// The date caption is set before the query, so it still updates when the database call
        /// fails. Any exception from the query is swallowed.
        /// </summary>
        private void data_Tick(object sender, EventArgs e)
        {
            btxtDzis.Caption = "Dziś: " + DateTime.Today.ToString("dd-MM-yyyy");
            try
            {
                string s = "SELECT " + t.us.UsLicNazwa + " FROM " + t.ena.QPBRUstawienia + " WHERE " + t.us.UsId + " = 1";
                s = MsSqlU.ExeComToString(s);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs three checks in order, each of which opens a modal dialog when fields are empty.
        /// The first covers the logged-in personnel row, the second the payer fields handled by
        /// mnuPlatnikZusConfig_Click, and the third eleven path columns through FrmOpcje. An
        /// exception stops the checks that remain and shows its message.
        /// </summary>
        private void UzupelnienieUstawien()
        {
            try
            {
                // Builds the query from glo.IdZalogowany, so that value must already hold the
                // logged-in id.
                string sq = "SELECT * FROM " + t.ena.QPBRPersonel + " WHERE " + t.pr.PrId + " = " + glo.IdZalogowany;
                DataRow dr = MsSqlU.ExeComToDataRow(sq);
                bool b = false;
                // Any of the six personnel columns being empty or DBNull opens FrmAddPersonel in
                // edit mode for the same id.
                if (dr[t.pr.PrAdrEMail.ToString()].ToString().Length == 0)
                    b = true;
                if (dr[t.pr.PrNrPesel.ToString()].ToString().Length == 0)
                    b = true;
                if (dr[t.pr.PrNrTel.ToString()].ToString().Length == 0)
                    b = true;
                if (dr[t.pr.PrNrDomu.ToString()].ToString().Length == 0)
                    b = true;
                if (dr[t.pr.PrNrLokalu.ToString()].ToString().Length == 0)
                    b = true;
                if (dr[t.pr.PrKodPocztowy.ToString()].ToString().Length == 0)
                    b = true;
                if (b)
                {
                    FrmAddPersonel f1 = new FrmAddPersonel(eAction.edit, glo.IdZalogowany);
                    f1.ShowDialog();
                }



                // Each call adds another subscription, so calling this method twice would run
                // timczas twice per tick.
                tim.Tick += new EventHandler(timczas);

                // The settings row is read again after the personnel dialog closes.
                sq = "SELECT * FROM " + t.ena.QPBRUstawienia + " WHERE " + t.us.UsId + " = 1";
                dr = MsSqlU.ExeComToDataRow(sq);

                b = false;

                // The cast throws if the column is DBNull. When it is true, only UsPeselOrNip must
                // be non-blank. When it is false, first name and surname are required, and
                // Platnik_LoginMS is required as well unless UsPraCudzoz is true.
                if ((bool)dr[t.us.UsFIzycznaLubPrawna.ToString()])
                {

                    // These are the Płatnik connection of FrmStart (t.cs): the Access mode needs
                    // only the file path; the SQL mode needs the server and the database, and the
                    // login too unless Windows authentication is set.
                    if (dr[t.us.UsPeselOrNip.ToString()].ToString().Trim().Length == 0)
                        b = true;
                }
                else
                {
                    if (dr[t.us.UsImie.ToString()].ToString().Trim().Length == 0)
                        b = true;
                    if (dr[t.us.UsNazwisko.ToString()].ToString().Trim().Length == 0)
                        b = true;
                    if (!((bool)dr[t.us.UsPraCudzoz.ToString()]))
                    {
                        if (dr[t.us.Platnik_LoginMS.ToString()].ToString().Trim().Length == 0)
                            b = true;
                    }
                }

                // The click handler is reused with a null sender.
                if (b)
                    mnuPlatnikZusConfig_Click(null, new EventArgs());
                //========  sciezki 

                b = false;
                // Eleven path columns are tested, and any empty one opens FrmOpcje once. The
                // values are not checked again after the dialog closes.
                if (dr[t.us.UsSciezkaBack.ToString()].ToString().Length == 0)
                    b = true;
                if (dr[t.us.UsSciezkaBranza.ToString()].ToString().Length == 0)
                    b = true;
                if (dr[t.us.UsSciezkaSql.ToString()].ToString().Length == 0)
                    b = true;
                if (dr[t.us.UsSciezkaDostep.ToString()].ToString().Length == 0)
                    b = true;
                if (dr[t.us.UsSciezkaDostep2.ToString()].ToString().Length == 0)
                    b = true;
                if (dr[t.us.UsSciezkaFK.ToString()].ToString().Length == 0)
                    b = true;
                if (dr[t.us.UsSciezkaRozrach.ToString()].ToString().Length == 0)
                    b = true;
                if (dr[t.us.UsSciezkaZus.ToString()].ToString().Length == 0)
                    b = true;
                if (dr[t.us.UsSciezkaWszelkie.ToString()].ToString().Length == 0)
                    b = true;
                if (dr[t.us.UsSciezkaIKSIEG.ToString()].ToString().Length == 0)
                    b = true;
                if (dr[t.us.UsSciezkaINF.ToString()].ToString().Length == 0)
                    b = true;



                if (b)
                {
                    FrmOpcje f = new FrmOpcje();

                    f.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }

        }

        /// <summary>
        /// Makes sure personnel row PrId = 1 exists, then shows the login dialog, where Cancel ends
        /// the process. Afterwards it sets tim's interval, handles journal clearing for id 1 and
        /// shows the user's name on the status bar.
        /// </summary>
        private void Logowanie()
        {
            try
            {

                string s = "SELECT " + t.pr.PrHaslo + " FROM " + t.ena.QPBRPersonel + " WHERE " + t.pr.PrId + " = 1";
                DataTable dt = MsSqlU.ExeComToDataTable(s);
                // Zero rows means no first user exists yet. The same FrmAddPersonel instance is
                // shown again each time the user answers Yes after a Cancel.
                if (dt.Rows.Count < 1)//wprowadzenie 1 usera
                {
                    FrmAddPersonel f1 = new FrmAddPersonel();
                    bool b = false;
                    // The loop ends only when the dialog returns something other than Cancel;
                    // answering No calls Environment.Exit, which ends the process at once.
                    while (!b)
                        if (f1.ShowDialog() == DialogResult.Cancel)
                        {
                            if (MsgU.PytanieStandart("Nie wprowadzono danych pierwszego użytkownika." + Environment.NewLine +
                                "Czy chcesz je wprowadzić? Nie - wyjście z programu.") == DialogResult.No)
                                Environment.Exit(0);
                        }
                        else
                            b = true;
                }



                FrmLogowanie f = new FrmLogowanie();
                if (f.ShowDialog() == DialogResult.Cancel)
                    Environment.Exit(0);

                

                // tim gets a random interval between the two bounds. DaneLicencji starts it later,
                // so the interval is already set by then.
                tim.Interval = ran.Next(2550, 16383);
                // Only id 1 sees the journal-clearing settings item and can trigger the automatic
                // clearing.
                if (glo.IdZalogowany == 1) // admin
                {
                    bbUstKasowDziennika.Visibility = BarItemVisibility.Always;
                    s = "SELECT " + t.us.UsOstatKasMies + ", " + t.us.UsOstatKasMiesBool + ", " + t.us.UsKasMiesIlosc + " FROM " + t.ena.QPBRUstawienia + " WHERE " + t.us.UsId + " = 1";
                    DataRow drD = MsSqlU.ExeComToDataRow(s);
                    // The null check covers a missing settings row.
                    if (drD != null)//jak jest kasowanie dziennika co ileś dni
                    {
                        // The automatic clearing is considered only when UsOstatKasMiesBool is
                        // true.
                        if ((bool)drD[t.us.UsOstatKasMiesBool.ToString()])//czy w ogóle ma być kasowanie
                        {

                            // ts.Days counts whole days. For example, a last-clearing date 10 days
                            // ago with UsKasMiesIlosc = 7 gives 10 >= 7, so the journal is
                            // cleared. A DBNull in either column makes the cast throw, and the
                            // catch below handles it.
                            DateTime d = (DateTime)drD[t.us.UsOstatKasMies.ToString()];
                            TimeSpan ts = DateTime.Today.Subtract(d);
                            if (ts.Days >= (int)drD[t.us.UsKasMiesIlosc.ToString()])
                            {
                                Logi.KasujDziennik();
                            }
                        }
                    }
                }
                else
                {
                    bbUstKasowDziennika.Visibility = BarItemVisibility.Never;
                }

                UstawMeniUprawnienia();

                // Shows "surname first name" of the logged-in user.
                s = "SELECT PrNazwisko + ' ' + PrImie AS Login FROM QPBRPersonel WHERE PrId = " + glo.IdZalogowany;
                btxtUser.Caption = MsSqlU.ExeComToString(s);
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void UstawMeniUprawnienia()
        {
        }

        #region connects to servers
        /// <summary>
        /// Any state other than Open, including Connecting or Broken, shows "Rozłączony".
        /// </summary>
        public void msConnect_StateChange(Object sender, System.Data.StateChangeEventArgs e)
        {
            if (e.CurrentState == ConnectionState.Open)
            {
                btxtStatus.Caption = "Baza '" +
                    MsSqlU.Connection.Database + "', serwer '" + MsSqlU.GetServerName() + "'";
            }
            else
            {
                btxtStatus.Caption = "Rozłączony";
            }
        }

        /// <summary>
        /// Returns only after MsSql.Start has reported success or the process has exited. False is
        /// returned only if Start succeeded but the connection is not Open.
        /// </summary>
        private bool connectToServers()
        {
            bool b = false;


            // Without the configuration file, FrmStart is shown before the first connection
            // attempt; Cancel exits the process.
            if (!System.IO.File.Exists(SaverConfigU.FileName))
            {
                FrmStart f = new FrmStart();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    b = MsSql.Start();

                }
                else
                    Environment.Exit(0);
            }
            else
            b = MsSql.Start();

            // Each failed attempt shows FrmStart again; there is no retry limit other than the
            // user cancelling.
            while (!b)
            {
                FrmStart f = new FrmStart();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    b = MsSql.Start();
                }
                else
                    Environment.Exit(0);
            }

            if (MsSqlU.ConnectState == ConnectionState.Open)
            {
                // The timer exists only in this local variable and fires tim3_Tick once the random
                // interval, between the two bounds, has elapsed.
                Timer t3 = new Timer();
                t3.Tick += new EventHandler(tim3_Tick);
                t3.Interval = ran.Next(65534, 131068);
                t3.Start();
                return true;
            }
            else return false;
        }

        /// <summary>
        /// While the connection is not Open the timer keeps running at the same interval; it stops
        /// itself on the first tick that finds it open.
        /// </summary>
        private void tim3_Tick(object sender, EventArgs e)
        {
            if (MsSqlU.ConnectState == ConnectionState.Open)
            {


                (sender as Timer).Stop();


                string sq = "SELECT * FROM QPBRUstawienia WHERE UsId = 1";

                DataRow d = MsSqlU.ExeComToDataRow(sq);
                string key = d["UsLicKlucz"].ToString();
                string szyf = SzyfrHaslaU.OdKoduj("mxdmkjgxvfsbkfalcbmsxalkksmlzkxgkljvmdhkzhvzmmdg");
                byte sum = 0;
                // Ten trimmed columns are joined in a fixed order and followed by ":]"; changing
                // the order or the trimming changes the signed text.
                String dane = d["UsLicNrDomu"].ToString().Trim() + d["UsLicEmail"].ToString().Trim() +
                    d["UsLicKodPt"].ToString().Trim() + d["UsLicMiejsc"].ToString().Trim() + d["UsLicNazwa"].ToString().Trim() +
                    d["UsLicNip"].ToString().Trim() + d["UsLicPoczta"].ToString().Trim() + d["UsLicTel"].ToString().Trim() +
                    d["UsLicUlica"].ToString().Trim() + d["UsLicNrLokalu"].ToString().Trim() + ":]";
                // Keys of any length other than 32 skip the check, so no timer is started.
                if (key.Length == 32)
                {
                    // Each byte is built from two key characters, using each character's position
                    // in the decoded alphabet as a nibble. For example, positions 3 and 10 give
                    // 3*16+10 = 58. IndexOf returns -1 for a character not in the alphabet, and
                    // the byte cast wraps the result.
                    sum = (byte)(szyf.IndexOf(key.Substring(30, 1)) * 16 + szyf.IndexOf(key.Substring(31, 1)));
                    byte be = (byte)(szyf.IndexOf(key.Substring(20, 1)) * 16 + szyf.IndexOf(key.Substring(21, 1)));
                    byte mm = (byte)(szyf.IndexOf(key.Substring(10, 1)) * 16 + szyf.IndexOf(key.Substring(11, 1)));
                    // be and mm are appended to the string as decimal text, not as raw bytes.
                    byte[] b = MatmaU.podpisz(dane + be + mm);
                    // Only a mismatch between byte 2 of the signature and sum starts the t_Tick_3
                    // timer, which fires every 7000 ms.
                    if (b[2] != sum)
                    {
                        Timer t1 = new Timer();
                        t1.Tick += new EventHandler(t_Tick_3);
                        t1.Interval = 7000;
                        t1.Start();

                    }
                }
            }
        }

        #endregion


        /// <summary>
        /// Opens FrmStart on its pagePomocnik tab. The application restarts only when the dialog
        /// returns OK and f.Restart is true.
        /// </summary>
        private void mnuMsSqlConfig_Click(object sender, EventArgs e)
        {
            try
            {
                FrmStart f = new FrmStart();
                f.tabControl.SelectedTabPage = f.pagePomocnik;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.Restart)
                        Application.Restart();
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void mnuMySqlConfig_Click(object sender, EventArgs e)
        {
            if (MsSqlU.ConnectState == ConnectionState.Closed)
            {
            }
        }

        private void toolbMsConfig_Click(object sender, EventArgs e)
        {
            try
            {
                mnuMsSqlConfig_Click(sender, e);
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// Each view handler below follows the same pattern: bit 0 of one glo.TabUprawn entry must
        /// be 1, or BrakUprawnienWidok runs. The indices are 1 Podmioty, 3 IndywidFK, 6 prepared
        /// and sent messages, 7 SmsSzablon, 8 WiadomSMSdost, 13 Uwagi, 14 UwagiSzablony, 12
        /// EwidDodatkSzablony, 15 EwidRozr, 10 EwidKsieg, 16 Instytucje, 17 Pelnomocnictwa, 4
        /// UstZusSkldki and 11 EwidDodatkowe.
        /// </summary>
        private void mnuWidokPodmioty_Click(object sender, EventArgs e)
        {
            try
            {
                if (MatmaU.TestBit((glo.TabUprawn[1]), 0) == 1)
                {
                    FlTabl = eTabl.Podmioty;
                }
                else
                    BrakUprawnienWidok();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// Switches to Nic, detaches the grid data and clears its columns before the message, so no
        /// rows from the previous view remain visible behind it.
        /// </summary>
        private void BrakUprawnienWidok()
        {
            FlTabl = eTabl.Nic;
            gridDevMain.DataSource = null;
            (gridDevMain.MainView as GridView).Columns.Clear();
            glo.BrakUprawnienKomunikat();
        }

        private void mnuWidokWartIndyw_Click(object sender, EventArgs e)
        {
            try
            {
                if (MatmaU.TestBit((glo.TabUprawn[3]), 0) == 1)
                {
                    FlTabl = eTabl.IndywidFK;
                }
                else
                    BrakUprawnienWidok();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }

        }


        /// <summary>
        /// Besides switching the view, every click starts a new independent timer that calls
        /// timhaslo_Tick after a random interval, so repeated clicks add more timers.
        /// </summary>
        private void mnuWiadomosciPrzygotowane_Click(object sender, EventArgs e)
        {
            try
            {
                if (MatmaU.TestBit((glo.TabUprawn[6]), 0) == 1)
                {
                    FlTabl = eTabl.WiadomSMSprzyg;

                    Timer t = new Timer();
                    t.Interval = ran.Next(32767, 163835);
                    t.Tick += new EventHandler(timhaslo_Tick);
                    t.Start();


                }
                else
                    BrakUprawnienWidok();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// This uses the same index 6 as prepared messages, so one bit grants both views.
        /// </summary>
        private void mnuWiadomosciWyslane_Click(object sender, EventArgs e)
        {
            try
            {
                if (MatmaU.TestBit((glo.TabUprawn[6]), 0) == 1)
                {
                    FlTabl = eTabl.WiadomSMSwyslane;
                }
                else
                    BrakUprawnienWidok();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void mnuWiadomosciSzablony_Click(object sender, EventArgs e)
        {
            try
            {
                if (MatmaU.TestBit((glo.TabUprawn[7]), 0) == 1)
                {
                    FlTabl = eTabl.SmsSzablon;
                }
                else
                    BrakUprawnienWidok();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void mnuWidokDokDost_Click(object sender, EventArgs e)
        {
            try
            {
                if (MatmaU.TestBit((glo.TabUprawn[8]), 0) == 1)
                {
                    FlTabl = eTabl.WiadomSMSdost;
                }
                else
                    BrakUprawnienWidok();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void mnuWidokUwagi_Click(object sender, EventArgs e)
        {
            try
            {
                if (MatmaU.TestBit((glo.TabUprawn[13]), 0) == 1)
                {
                    FlTabl = eTabl.Uwagi;
                }
                else
                    BrakUprawnienWidok();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void mnuWidokUwagiSzablony_Click(object sender, EventArgs e)
        {
            try
            {
                if (MatmaU.TestBit((glo.TabUprawn[14]), 0) == 1)
                {
                    FlTabl = eTabl.UwagiSzablony;
                }
                else
                    BrakUprawnienWidok();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void mnuEwidDodatkSzabl_Click(object sender, EventArgs e)
        {
            try
            {
                if (MatmaU.TestBit((glo.TabUprawn[12]), 0) == 1)
                {
                    FlTabl = eTabl.EwidDodatkSzablony;
                }
                else
                    BrakUprawnienWidok();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void mnuWidokRozrachunki_Click(object sender, EventArgs e)
        {
            try
            {
                if (MatmaU.TestBit((glo.TabUprawn[15]), 0) == 1)
                {
                    FlTabl = eTabl.EwidRozr;
                }
                else
                    BrakUprawnienWidok();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// This and the next three methods take no arguments, so they are called directly rather
        /// than bound as event handlers.
        /// </summary>
        private void mnuWidokEwidKsieg()
        {
            try
            {
                if (MatmaU.TestBit((glo.TabUprawn[10]), 0) == 1)
                {
                    FlTabl = eTabl.EwidKsieg;
                }
                else
                    BrakUprawnienWidok();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void mnuWidokInstytucje()
        {
            try
            {
                if (MatmaU.TestBit((glo.TabUprawn[16]), 0) == 1)
                {
                    FlTabl = eTabl.Instytucje;
                }
                else
                    BrakUprawnienWidok();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void mnuWidokPelnomocnictwa()
        {
            try
            {
                if (MatmaU.TestBit((glo.TabUprawn[17]), 0) == 1)
                {
                    FlTabl = eTabl.Pelnomocnictwa;
                }
                else
                    BrakUprawnienWidok();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void mnuUstZusSkladki()
        {
            try
            {
                if (MatmaU.TestBit((glo.TabUprawn[4]), 0) == 1)
                {
                    FlTabl = eTabl.UstZusSkldki;
                }
                else
                    BrakUprawnienWidok();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void mnuWidokEwidDodatk_Click(object sender, EventArgs e)
        {
          
            try
            {
                if (MatmaU.TestBit((glo.TabUprawn[11]), 0) == 1)
                {
                    FlTabl = eTabl.EwidDodatkowe;
                }
                else
                    BrakUprawnienWidok();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// The logs view is public and has no permission test.
        /// </summary>
        public void mnuWidokLogi_Click(object sender, EventArgs e)
        {
            try
            {
                FlTabl = eTabl.Logi;
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// Like tim3_Tick, it waits for an open connection before stopping itself. Any exception,
        /// whether from a missing row, an unparsable UsLicNr or the explicit throw on a mismatch,
        /// leads to the FrmInfo dialog in the catch.
        /// </summary>
        private void timAdd_Tick(object sender, EventArgs e)
        {
            if (MsSqlU.ConnectState == ConnectionState.Open)
            {
                (sender as Timer).Stop();
                try
                {
                    string sq = "SELECT * FROM QPBRUstawienia WHERE UsId = 1";

                    DataRow d = MsSqlU.ExeComToDataRow(sq);
                    string key = d["UsLicKlucz"].ToString();
                    if (key.Length == 32)
                    {

                        // Each key character's position in this string becomes a nibble; for
                        // instance, characters at positions 2 and 5 give 2*16+5 = 37.
                        string alfabet = "c47b015a6f298ed3";

                        // The decoded UsLicNr is parsed and turned back into text. Non-numeric
                        // text throws here, and the exception goes to the catch.
                        string dane = (int.Parse(SzyfrHaslaU.OdKoduj(d["UsLicNr"].ToString()))).ToString();
                        string be = ((byte)(alfabet.IndexOf(key.Substring(20, 1)) * 16 + alfabet.IndexOf(key.Substring(21, 1)))).ToString();
                        byte sum = (byte)(alfabet.IndexOf(key.Substring(4, 1)) * 16 + alfabet.IndexOf(key.Substring(5, 1)));

                        // be is appended as decimal text between fixed literals. Byte 0 of the
                        // signature must equal the value read from key characters 4 and 5.
                        byte[] b = MatmaU.podpisz(@"Pelmeto.pl" + dane + "ctaniclavk" + be);
                        if (b[0] != sum)
                            throw new Exception();
                    }


                }
                catch
                {
                    // The dialog text is decoded at run time; answering Yes exits the application,
                    // and any other answer leaves it running.
                    if (new FrmInfo(SzyfrHaslaU.OdKoduj("dxxbjgasdhmzcljbcffzhmbzbvxfszjkvlgmcnklagzsmjzdcdgmcvhavdlbgcdkvvmxxhznzbdlxavm")
                        ).ShowDialog() == DialogResult.Yes)
                    {
                        Application.Exit();
                    }

                }
            }
        }

        /// <summary>
        /// Refresh and default view both call OdswierzWidok with true as the first argument and
        /// differ only in the second.
        /// </summary>
        private void llblOdswiez_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            OdswierzWidok(true, true);
        }

        private void llblWidokDomyslny_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            OdswierzWidok(true, false);
        }
    }
}
