/*
 * Part of the main form that covers several things. It checks for updates by posting a stamp to a
 * server, parsing the version and three dictionary records from the reply, writing them into row
 * Id 1 of the version table and returning a table of items to update (or null). It sends
 * task-panel and hyperlink clicks to the existing menu and view methods. It imports values from a
 * file using a template list and a progress dialog. It snaps date pickers to month bounds for some
 * views and controls the background sending service. It also converts an XML file. The shared
 * field FlTabl picks the behaviour of the editor and key handlers, and flToGrid is cleared while
 * an editor change is handled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using Pelmeto.Utils;
using Microsoft.Win32;


namespace Pelmeto
{
    public partial class FrmMain : DevExpress.XtraEditors.XtraForm
    {

        #region Sprawdzanie interaktywne aktualizacji

        /// <summary>
        /// Returns a table with one row for the program and one for each of three dictionaries, or
        /// null when the reply cannot be parsed or nothing is newer. The server's stamps are
        /// written to the database first, then read back and compared against the installed
        /// assembly version and the stored delivered stamps.
        /// </summary>
        private DataTable SprawszAktualizacje()
        {
            SprawdzKomunikatyPelmeto();
            // A zero from glo.PobierzDate falls back to today as a yyyyMMdd integer, so the
            // request always carries a non-zero eight-digit value.
            int data = glo.PobierzDate();
            if (data == 0)
                data = int.Parse(DateTime.Today.ToString("yyyyMMdd"));
            string responseServ = HttpPytU.Wykonaj("http://updates.example/version.php",
                "id=1&nr=0&data=" + data.ToString(), "POST");
            // Only the first version match is used later; its three groups are digit runs that are
            // parsed as int further down.
            string respRegEx = @"V1: (?<v1>\d+); V2: (?<v2>\d+); V3: (?<v3>\d+);";
            MatchCollection mcVers = Regex.Matches(responseServ, respRegEx);
            // Each dictionary record carries a number, two eight-digit stamps and a lowercase hex
            // description; a record in any other shape does not match and is not counted.
            respRegEx = @"nr: (?<nr>\d+); data: (?<data>\d{8}); dataAkt: (?<dataAkt>\d{8}); opis: (?<opis>[a-f0-9]*);";
            MatchCollection mcSlow = Regex.Matches(responseServ, respRegEx);
            // At least one version line and three dictionary records are needed. With fewer, the
            // method returns null without touching the database.
            if (mcVers.Count > 0 && mcSlow.Count >= 3)
            {
                // The first three records must be numbered 1, 2, 3 in that order, because index 0,
                // 1 and 2 are mapped to the office, payment-term and penalty-interest columns
                // below.
                if (mcSlow[0].Groups["nr"].Value == "1" &&
                    mcSlow[1].Groups["nr"].Value == "2" &&
                    mcSlow[2].Groups["nr"].Value == "3")
                {
                    string sqlCom;
                    string nowaVers = mcVers[0].Groups["v1"].Value + "." +
                        mcVers[0].Groups["v2"].Value + "." +
                        mcVers[0].Groups["v3"].Value;
                    // The server's version string and the three dataAkt stamps are written into
                    // row Id 1. The stamps are inserted as unquoted numbers, which the regex
                    // limits to eight digits.
                    sqlCom = "UPDATE " + t.ena.Wersja + " SET " +
                        t.us.Wersja + " = '" + nowaVers + "', " +
                        t.us.DataPob + " = GETDATE(), " +
                        t.us.UrzDatAkt + " = " + mcSlow[0].Groups["dataAkt"].Value + ", " +
                        t.us.PlatDatAkt + " = " + mcSlow[1].Groups["dataAkt"].Value + ", " +
                        t.us.OdsetkiDatAkt + " = " + mcSlow[2].Groups["dataAkt"].Value +
                        " WHERE " + t.us.Id + " = 1";
                    MsSqlU.ExeCom(sqlCom);
                    // The row is read back after the UPDATE, so r already holds the server's Akt
                    // stamps next to the locally stored Dost stamps; reading before the UPDATE
                    // would compare old values.
                    sqlCom = "SELECT * FROM " + t.ena.Wersja + " WHERE " + t.us.Id + " = 1";

                    DataRow r = MsSqlU.ExeComToDataRow(sqlCom);
                    // Installed version of the running assembly; only Major, Minor and Build take
                    // part in the comparison.
                    Version verInstal = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                    int verInNowMajor, verInNowMinor, verInNowBuild;
                    verInNowMajor = int.Parse(mcVers[0].Groups["v1"].Value);
                    verInNowMinor = int.Parse(mcVers[0].Groups["v2"].Value);
                    verInNowBuild = int.Parse(mcVers[0].Groups["v3"].Value);
                    // Nothing to do when the server version is not newer than the installed one
                    // and every Akt stamp is at most its Dost stamp. For server 2.1.3 against
                    // installed 2.1.5, major and minor are equal and build 3 <= 5, so only the
                    // three stamp pairs decide; any Akt above its Dost makes the method build the
                    // table.
                    if (verInNowMajor <= verInstal.Major && (verInNowMajor != verInstal.Major ||
                        verInNowMinor <= verInstal.Minor) && (verInNowMajor != verInstal.Major ||
                        verInNowMinor != verInstal.Minor || verInNowBuild <= verInstal.Build) &&
                        kU.ObjectToInt(r[t.us.UrzDatAkt.ToString()].ToString()) <=
                            kU.ObjectToInt(r[t.us.UrzDatDost.ToString()].ToString()) &&
                        kU.ObjectToInt(r[t.us.PlatDatAkt.ToString()].ToString()) <=
                            kU.ObjectToInt(r[t.us.PlatDatDost.ToString()].ToString()) &&
                        kU.ObjectToInt(r[t.us.OdsetkiDatAkt.ToString()].ToString()) <=
                            kU.ObjectToInt(r[t.us.OdsetkiDatDost.ToString()].ToString())
                        )
                        return null;

                    // Column meaning: Wersja is what is installed or delivered locally, verDost
                    // comes from the server reply or the stored version, verNowa is the Akt value
                    // just stored; Akcja starts as "Aktualizuj" for all four rows.
                    DataTable dtSlNowe = new DataTable();
                    dtSlNowe.Columns.Add("nazwa", typeof(string));
                    dtSlNowe.Columns.Add("Wersja", typeof(string));
                    dtSlNowe.Columns.Add("verNowa", typeof(string));
                    dtSlNowe.Columns.Add("verDost", typeof(string));
                    dtSlNowe.Columns.Add("plik", typeof(string));
                    dtSlNowe.Columns.Add("Akcja", typeof(string));
                    DataRow rNew;
                    rNew = dtSlNowe.NewRow(); //1
                    rNew["nazwa"] = "Program";
                    // ToString(3) keeps major.minor.build, so the revision part is dropped from
                    // display.
                    rNew["Wersja"] = verInstal.ToString(3);
                    rNew["verDost"] = r[t.us.Wersja.ToString()].ToString();
                    rNew["verNowa"] = r[t.us.Wersja.ToString()].ToString();
                    rNew["Akcja"] = "Aktualizuj";
                    dtSlNowe.Rows.Add(rNew);
                    rNew = dtSlNowe.NewRow(); //2
                    rNew["nazwa"] = "Słownik urzędów skarbowych";
                    rNew["Wersja"] = r[t.us.UrzDatDost.ToString()].ToString();
                    // The dictionary rows take verDost from the reply's "data" group of the
                    // matching record index, while verNowa comes from the column just updated with
                    // that record's dataAkt.
                    rNew["verDost"] = mcSlow[0].Groups["data"].Value;
                    rNew["verNowa"] = r[t.us.UrzDatAkt.ToString()].ToString();
                    rNew["Akcja"] = "Aktualizuj";
                    dtSlNowe.Rows.Add(rNew);
                    rNew = dtSlNowe.NewRow(); //3
                    rNew["nazwa"] = "Słownik terminów płatności";
                    rNew["Wersja"] = r[t.us.PlatDatDost.ToString()].ToString();
                    rNew["verDost"] = mcSlow[1].Groups["data"].Value;
                    rNew["verNowa"] = r[t.us.PlatDatAkt.ToString()].ToString();
                    rNew["Akcja"] = "Aktualizuj";
                    dtSlNowe.Rows.Add(rNew);
                    rNew = dtSlNowe.NewRow(); //4
                    rNew["nazwa"] = "Słownik odsetek karnych ustawowych";
                    rNew["Wersja"] = r[t.us.OdsetkiDatDost.ToString()].ToString();
                    rNew["verDost"] = mcSlow[2].Groups["data"].Value;
                    rNew["verNowa"] = r[t.us.OdsetkiDatAkt.ToString()].ToString();
                    rNew["Akcja"] = "Aktualizuj";
                    dtSlNowe.Rows.Add(rNew);
                    return dtSlNowe;
                }
            }
            return null;
        }
        #endregion

        #region Nawigacja do widoków z panelu zadań.
        /// <summary>
        /// Each handler in this region forwards a navigation-panel link to the matching menu
        /// handler or view method; a fresh EventArgs is passed where the menu handler expects one,
        /// so both entry points run the same code.
        /// </summary>
        private void nitWidPodmioty_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mnuWidokPodmioty_Click(sender, new EventArgs());
        }
        private void nitWidPodatki_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mnuWidokWartIndyw_Click(sender, new EventArgs());
        }
        private void nitWidWiadPrzyg_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mnuWiadomosciPrzygotowane_Click(sender, new EventArgs());
        }
        private void nitWidWiadWysl_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mnuWiadomosciWyslane_Click(sender, new EventArgs());
        }
        private void nitWidDokDost_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mnuWidokDokDost_Click(sender, new EventArgs());
        }
        private void nitWidUwagiDok_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mnuWidokUwagi_Click(sender, new EventArgs());
        }
        private void nitWidRozrach_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mnuWidokRozrachunki_Click(sender, new EventArgs());
        }
        private void nitWidEwidKsieg_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mnuWidokEwidKsieg();
        }
        private void nitWidEwidDod_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mnuWidokEwidDodatk_Click(sender, new EventArgs());
        }
        private void nitWidZusWspol_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            widZusWsPlatnik();
        }
        private void nitWidDziennik_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mnuWidokLogi_Click(sender, new EventArgs());
        }
        private void nitWidSzablWiad_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mnuWiadomosciSzablony_Click(sender, new EventArgs());
        }
        private void nitWidPersonel_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mnuPersonel_Click(sender, new EventArgs());
        }
        private void nbWidPelnomocnictwa_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mnuWidokPelnomocnictwa();
        }
        private void nbWidInstytucje_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mnuWidokInstytucje();
        }
        private void nitEwidProc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            widEwidProc();
        }
        private void nitWidKomunikaty_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            widKomunikaty_Click();
        }
        #endregion

        #region Fn.hyper
        /// <summary>
        /// Hyperlink labels in this region reuse menu handlers or the batch methods in the same way
        /// as the navigation links.
        /// </summary>
        private void llblZbAktualDanychFK_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            mnuAktualizowanie_Click(sender, new EventArgs());
        }
        private void llblZbZaznDolaczDok_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            zbZaznaczDok();
        }
        private void llblZbPodatkiFromFk_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            mnuPobieranieWartosci_Click(sender, new EventArgs());
        }
        private void llblZbPowielPodatkow_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            mnuZbiorczePowielanieWartosci_Click(sender, new EventArgs());
        }
        private void llblZbPobierEwidKsieg_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            zbPobierEwidKsieg();
        }
        private void llblZbWystawFaktur_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            zbWystawFaktur();
        }
        private void llblZbEwidDodatk_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            zbEwidDodatk();
        }
        private void llblZbKreatorEmail_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            mnuKreatorWysylaniaEmail_Click(sender, new EventArgs());
        }
        private void llblZbEwidProc_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            zbEwidProc();
        }
        private void llblWczytajPodatkiZpliku_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            zbPodatkiFromPlik();
        }
        /// <summary>
        /// Two dialogs must both end with OK: first the period choice, then the file choice. Only
        /// then are the settings row and the import template loaded and the import started on the
        /// progress dialog's worker. Any exception is shown as an error message instead of
        /// propagating.
        /// </summary>
        private void zbPodatkiFromPlik()
        {
            try
            {
                FrmWyborDoPobierPodatkow f = new FrmWyborDoPobierPodatkow();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    OpenFileDialog open = new OpenFileDialog();
                    open.Filter = "Pliki Excel i tekstowe (*.xls;*.xlsx;*.txt;*.csv)|*.xls;*.xlsx;*.txt;*.csv|Wszystkie pliki (*.*)|*.*";
                    if (open.ShowDialog() == DialogResult.OK)
                    {
                        string sqlCom;
                        // Settings row Id 1 is passed whole to the worker together with the
                        // template.
                        sqlCom = "SELECT * FROM " + t.ena.Ustawienia + " WHERE " + t.si.Id + " = 1";
                        DataRow settings = MsSqlU.ExeComToDataRow(sqlCom);
                        //Konwersja szablonu do listy.
                        eTypImp typImport = eTypImp.Dokumenty;
                        int typImportInt = 1;
                        // Template items are requested for type number 1 with the Dokumenty enum
                        // value.
                        sqlCom = Tab.CommandSzablImpItem(typImportInt, typImport);
                        DataTable dtImpSzabl = MsSqlU.ExeComToDataTable(sqlCom);
                        List<SzablItem> lstImpSzabl = new List<SzablItem>();
                        foreach (DataRow row in dtImpSzabl.Rows)
                        {
                            bool flAdd = false;
                            SzablItem obj = new SzablItem();
                            // The "Nazwa pola" value is cast directly to int; a null or non-int
                            // value throws and ends the import through the catch below.
                            obj.Id = (int)row["Nazwa pola"];
                            // The as-cast turns DBNull or a non-int value into null and then into
                            // 0, so a missing column number is treated the same as zero and not
                            // stored.
                            int val = (row[t.Get(t.sii.Col1)] as Nullable<int>).GetValueOrDefault(0);
                            if (val > 0) { obj.Col1 = val; flAdd = true; }
                            val = (row[t.Get(t.sii.Col2)] as Nullable<int>).GetValueOrDefault(0);
                            if (val > 0) { obj.Col2 = val; flAdd = true; }
                            string stval = row[t.Get(t.sii.Text1)].ToString().Trim();
                            // The "<spacja>" marker is replaced after Trim, so a template can
                            // still hold a leading or trailing space, or a text that is just a
                            // space, that trimming would otherwise remove.
                            if (stval.Length > 0) { obj.Text1 = stval.Replace("<spacja>", " "); flAdd = true; }
                            stval = row[t.Get(t.sii.Text2)].ToString().Trim();
                            if (stval.Length > 0) { obj.Text2 = stval.Replace("<spacja>", " "); flAdd = true; }
                            stval = row[t.Get(t.sii.Text3)].ToString().Trim();
                            if (stval.Length > 0) { obj.Text3 = stval.Replace("<spacja>", " "); flAdd = true; }
                            // A template row with no positive column and no non-empty text is
                            // skipped, so the list holds only items that define something.
                            if (flAdd) lstImpSzabl.Add(obj);
                        }
                        FrmPasekPostepu f2 = new FrmPasekPostepu("Import podatków i składek ZUS z pliku", 1);
                        // ListaObiektow is positional: the template list, settings row, file name,
                        // period start and period end take indexes 0 to 4 in this order.
                        f2.Worker.ListaObiektow.Add(lstImpSzabl);
                        f2.Worker.ListaObiektow.Add(settings);
                        f2.Worker.ListaObiektow.Add(open.FileName);
                        f2.Worker.ListaObiektow.Add(f.OkresOd);
                        f2.Worker.ListaObiektow.Add(f.OkresDo);
                        // The handler is attached before ShowDialog, so the work runs while the
                        // modal progress dialog is open.
                        f2.Worker.DoWork += new System.ComponentModel.DoWorkEventHandler(Import.WczytywaniePlikow);
                        f2.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }
        #endregion

        private void llblWyslijKomunikat_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                // The message dialog runs modally; its result is not read here.
                FrmAddKomunikat frmAddMsg = new FrmAddKomunikat();
                frmAddMsg.ShowDialog();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        #region Blokady cich
        /// <summary>
        /// For EwidKsi the chosen start date is moved to day 1 and date2 is set to the last day of
        /// the same month, so the pair always covers one whole month. On a day 17 of a 30-day
        /// month, date1 becomes day 1 and date2 day 30. For EwidDok only the start is moved to day
        /// 1.
        /// </summary>
        private void date1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // flToGrid is saved and cleared for the duration of the change. It is put back after
            // the try block, so it is restored even when an exception is caught and shown.
            bool flBlk = flToGrid;
            flToGrid = false;
            try
            {
                // A non-DateTime new value, such as a cleared editor, passes through unchanged.
                if (e.NewValue is DateTime)
                {
                    if (FlTabl == eTabl.EwidKsi)
                    {
                        DateTime dat = (DateTime)e.NewValue;
                        if (dat.Day != 1)
                            e.NewValue = new DateTime(dat.Year, dat.Month, 1);
                        date2.DateTime = new DateTime(dat.Year, dat.Month, DateTime.DaysInMonth(dat.Year, dat.Month));
                    }
                    else if (FlTabl == eTabl.EwidDok)
                    {
                        DateTime dat = (DateTime)e.NewValue;
                        if (dat.Day != 1)
                            e.NewValue = new DateTime(dat.Year, dat.Month, 1);
                    }
                }
            }
            catch (Exception ex)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(ex.Message);
            }
            flToGrid = flBlk;
        }
        /// <summary>
        /// For EwidDok the end date is moved to the last day of its month; DaysInMonth accounts for
        /// leap years, so February of a leap year ends on day 29.
        /// </summary>
        private void date2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            bool flBlk = flToGrid;
            flToGrid = false;
            try
            {
                if (e.NewValue is DateTime)
                {
                    if (FlTabl == eTabl.EwidDok)
                    {
                        DateTime dat = (DateTime)e.NewValue;
                        if (dat.Day != DateTime.DaysInMonth(dat.Year, dat.Month))
                            e.NewValue = new DateTime(dat.Year, dat.Month, DateTime.DaysInMonth(dat.Year, dat.Month));
                    }
                }
            }
            catch (Exception ex)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(ex.Message);
            }
            flToGrid = flBlk;
        }
        /// <summary>
        /// In the EwidProc view the second lookup is refilled to match the chosen filter: entities
        /// for one filter name, partners for the other, each list headed by "(wszyscy)" with value
        /// 0. Any other value, or null, leaves lookGrid2 as it is.
        /// </summary>
        private void comboGrid1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            bool flBlk = flToGrid;
            flToGrid = false;
            try
            {
                if (FlTabl == eTabl.EwidProc)
                {
                    if (e.NewValue != null)
                    {
                        if (e.NewValue.ToString() == FiltrNazwy.Get(efTypPodm.Pra))
                        {
                            Pelmeto.Tab.PodmiotyToCombo(lookGrid2, "(wszyscy)", (object)0, false, false);
                        }
                        else if (e.NewValue.ToString() == FiltrNazwy.Get(efTypPodm.Wsp))
                        {
                            Pelmeto.Tab.WspolnikToCombo(lookGrid2, "(wszyscy)", (object)0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(ex.Message);
            }
            flToGrid = flBlk;
        }
        #endregion

        #region Autowysyłka
        /// <summary>
        /// Starts the background sending service; failures surface as an error message.
        /// </summary>
        private void bbUstAutoUruchom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ServiceHelper.Start();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void bbUstAutoZatrzymaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ServiceHelper.Stop();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// Sets the service start mode to Automatic; a false result shows the message returned
        /// through outMsg, and an exception shows its own message.
        /// </summary>
        private void bbUstAutoAutoStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string outMsg = string.Empty;
                if (!ServiceHelper.ServiceStartModeUpdate(ServiceHelper.ServiceName, "Automatic", out outMsg))
                    MsgU.ErrorStandart(outMsg);
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// Puts a shortcut in the current user's Startup folder pointing to the sending executable
        /// in the application folder, with the current configuration passed as command-line
        /// arguments.
        /// </summary>
        private void bbUstAutoMaualStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShortcutManager.CreateShortcut(Environment.GetFolderPath(
                    Environment.SpecialFolder.Startup) + @"//QPomocnikBR - Autowysyłka.lnk",
                    Application.StartupPath + @"//QpbrAutowysylka.exe",
                    SaverConfigU.ConfigToArgsString());
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }
        private void bbUstAutoKonfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Changing FlTabl switches the main view to the sending configuration.
                FlTabl = eTabl.UstAutowysyl;
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }
        /// <summary>
        /// Each time the menu opens, Stop is enabled only while the service runs and Start gets the
        /// opposite state, so at most one of them is available.
        /// </summary>
        private void bmnuUstAutowysylka_Popup(object sender, EventArgs e)
        {
            try
            {
                this.bbUstAutoZatrzymaj.Enabled = ServiceHelper.IsRunning;
                this.bbUstAutoUruchom.Enabled = !this.bbUstAutoZatrzymaj.Enabled;
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }
        #endregion

        private void FrmMain_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void FrmMain_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// In the Logi view, Ctrl+Alt+Shift+Q opens FrmSql modally; other keys and other views do
        /// nothing here.
        /// </summary>
        private void gridDevMain_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (FlTabl == eTabl.Logi)
                {
                    if (e.Control && e.Alt && e.Shift && e.KeyCode == Keys.Q)
                    {
                        FrmSql frmSql = new FrmSql();
                        frmSql.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        #region Konwertery
        /// <summary>
        /// Runs the conversion on a progress dialog and then reads slot 0 of ListaObiektow, which
        /// starts as the input file name. A StringBuilder there is a result to save, a string is
        /// shown as error text, and anything else gets a generic error.
        /// </summary>
        private void bbKonwWfmagEdi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "Pliki WF-MAG (*.xml)|*.xml";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    FrmPasekPostepu f = new FrmPasekPostepu("Konwersja WF-MAG do EDI++", 2);
                    f.Worker.ListaObiektow.Add(open.FileName);
                    f.Worker.DoWork += new System.ComponentModel.DoWorkEventHandler(Konwertery.WfMagToEep);
                    f.ShowDialog();
                    object wynik = f.Worker.ListaObiektow[0];
                    if (wynik is StringBuilder)
                    {
                        SaveFileDialog save = new SaveFileDialog();
                        save.Filter = "Pliki EDI++ (*.epp)|*.epp";
                        if (save.ShowDialog() == DialogResult.OK)
                        {
                            StringBuilder sb = wynik as StringBuilder;
                            // The text is cleaned by UsuwanieZbednychZnakowEpp with the flag set
                            // to false before saving.
                            string tekst = Konwertery.UsuwanieZbednychZnakowEpp(sb.ToString(), false);
                            // The output is written in the Windows-1250 code page instead of the
                            // default UTF-8.
                            File.WriteAllText(save.FileName, tekst, Encoding.GetEncoding("Windows-1250"));
                        }
                    }
                    else if (wynik is string)
                        MsgU.ErrorStandart((string)wynik);
                    else
                        MsgU.ErrorStandart("Błąd podczas konwersji");
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }
        private void bbKonwEepBezZnakow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                FrmEepBezZnakow frmEep = new FrmEepBezZnakow();
                frmEep.ShowDialog();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container only when called with disposing true, then
        /// always lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
