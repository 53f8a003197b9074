/*
 * Handles the main form's actions for printing checked grid rows, creating and sending messages,
 * and several top-menu shortcuts. Each print action reads the checked rows and asks for a print
 * mode through FrmSposobDruku. Modes at or above DrukujDoZipa also ask for a target folder. Entity
 * listings and process or notes listings are printed on a FrmPasekPostepu worker, which gets its
 * inputs as an ordered ListaObiektow list; DrukowanieDanychPodmiotu and DrukowanieEwidProc read
 * that list back by index, so the Add order and the index reads must stay in step. Each worker
 * writes a text log through LogiU.UtworzPlik.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Pelmeto.Utils;
using SposobDruku = Pelmeto.Utils.enu.SposobDruku;
using Pelmeto.Svc;
using Pelmeto.Svc.com;
using Pelmeto.Svc.com.obj;
using Pelmeto.Svc.com.res;
using Pelmeto.Sys;
using Pelmeto.Sys.Reports.UtworzPismo;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API;
using DevExpress.XtraRichEdit.API.Native;

namespace Pelmeto
{
    public partial class FrmMain : XtraForm
    {
        #region Kod do drukowania pojedyńczych zestawień

        /// <summary>
        /// Prints the checked rows of the current table, choosing the branch by FlTabl. With no
        /// checked rows it only shows a warning. Any exception from a branch is caught and shown as
        /// an error message.
        /// </summary>
        private void llblDrukuj_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                // The checkbox column is filtered here as colCheck = 1, while the message handlers
                // below filter it as 'true'. Both are expressions passed to DataTable.Select.
                DataRow[] rows = (gridDevMain.DataSource as DataTable).Select("colCheck = 1");

                if (rows.Length > 0)
                {
                    switch (FlTabl)
                    {
                        #region Podmioty
                        case eTabl.Podmioty:
                            // Entities: the user first picks which documents to print, then the
                            // print mode, then (for file modes) a folder.
                            var wybor = new FrmWyborDrukowPodmiotu(true);

                            if (wybor.ShowDialog() == DialogResult.OK)
                            {
                                var frmDrukSposob = new FrmSposobDruku(string.Empty, "Określ sposób druku", "Otwórz katalog po zapisaniu plików", true);

                                if (frmDrukSposob.ShowDialog() == DialogResult.OK)
                                {
                                    string katSave = string.Empty;

                                    // SposobDruku is compared by order: every mode at or above
                                    // DrukujDoZipa writes files and needs a folder, and the modes
                                    // below it do not.
                                    if (frmDrukSposob.SposobDruku >= SposobDruku.DrukujDoZipa)
                                    {
                                        FolderBrowserDialog kat = new FolderBrowserDialog();
                                        kat.Description = "Wybierz folder w którym będą zapisane pliki";

                                        if (kat.ShowDialog() == DialogResult.OK)
                                        {
                                            // If the folder dialog is cancelled, katSave stays
                                            // empty and the check below stops the print without a
                                            // message.
                                            katSave = kat.SelectedPath;
                                        }
                                    }
                                    else
                                        katSave = Application.ExecutablePath;

                                    if (!katSave.Equals(string.Empty))
                                    {
                                        FrmPasekPostepu pasek = new FrmPasekPostepu("Drukowanie danych podmiotów");
                                        // The order of these Adds is the contract with
                                        // DrukowanieDanychPodmiotu, which reads index 0 as the
                                        // rows, 1 as the folder, 2 as the mode, 3 as the
                                        // open-folder flag, and 4 to 8 as the five document
                                        // checkboxes.
                                        pasek.Worker.ListaObiektow.Add(rows);
                                        pasek.Worker.ListaObiektow.Add(katSave);
                                        pasek.Worker.ListaObiektow.Add(frmDrukSposob.SposobDruku);
                                        pasek.Worker.ListaObiektow.Add(frmDrukSposob.NiePytaj);
                                        pasek.Worker.ListaObiektow.Add(wybor.checkDaneIdent.Checked);
                                        pasek.Worker.ListaObiektow.Add(wybor.checkKartaInfo.Checked);
                                        pasek.Worker.ListaObiektow.Add(wybor.checkKartaProcesow.Checked);
                                        pasek.Worker.ListaObiektow.Add(wybor.checkZasadyRozl.Checked);
                                        pasek.Worker.ListaObiektow.Add(wybor.checkKartaPelnomocnictw.Checked);
                                        pasek.Worker.DoWork += new DoWorkEventHandler(DrukowanieDanychPodmiotu);
                                        pasek.ShowDialog();
                                    }
                                }
                            }

                            break;
                        #endregion

                        #region EwidKsieg
                        case eTabl.EwidKsieg:
                            // Accounting listings: the checked rows are grouped by their entity
                            // id, and one report is printed per entity from that entity's rows
                            // only.
                            var klucz = from x in rows
                                        group x by x["Id podmiotu"];

                            string katalog = string.Empty;

                            FrmSposobDruku fSpoD = new FrmSposobDruku(string.Empty, "Określ sposób druku zestawień ewidencji księgowej", "Otwórz katalog po zapisaniu plików", true);

                            if (fSpoD.ShowDialog() == DialogResult.OK)
                            {
                                SposobDruku jak = fSpoD.SposobDruku;

                                if (jak >= SposobDruku.DrukujDoZipa)
                                {
                                    FolderBrowserDialog kat = new FolderBrowserDialog();
                                    kat.Description = "Wybór katalogu dla zapisania pliku zestawienia ewidencji księgowej";
                                    kat.ShowNewFolderButton = true;
                                    if (kat.ShowDialog() == DialogResult.OK)
                                    {
                                        katalog = kat.SelectedPath;
                                    }
                                }

                                // For file modes, a cancelled folder dialog leaves katalog empty,
                                // which fails Directory.Exists, so the method returns before
                                // printing anything.
                                if (jak >= SposobDruku.DrukujDoZipa && !Directory.Exists(katalog))
                                {
                                    return;
                                }

                                foreach (var item in klucz)
                                {
                                    // CopyToDataTable builds a separate table from the group's
                                    // rows. The group key is parsed with int.Parse, so a
                                    // non-numeric entity id throws and reaches the outer catch.
                                    DataTable dtTmp = item.CopyToDataTable();
                                    RepEwidKsiegZestawienie rCzyste = new RepEwidKsiegZestawienie(int.Parse(item.Key.ToString()), dtTmp, date1.DateTime, date2.DateTime);
                                    // katalog is passed by ref, so whatever Report0.Drukowanie
                                    // leaves in it is used by the next group and by Process.Start
                                    // below.
                                    Report0.Drukowanie(rCzyste, jak, ref katalog, String.Empty, rCzyste.DisplayName, false);
                                }

                                // The folder is opened once, after all entities are printed, and
                                // only when a file mode was chosen and the open-folder option was
                                // ticked.
                                if (jak >= SposobDruku.DrukujDoZipa && fSpoD.NiePytaj)
                                    Process.Start(katalog);
                            }

                            break;
                        #endregion

                        #region EwidProcesow, UwagiDok
                        case eTabl.EwidProcesow:
                        case eTabl.UwagiDok:
                            // Process records and document notes share one worker.
                            // DrukowanieEwidProc checks FlTabl again to choose the report type,
                            // the date columns and the log file.
                            FrmSposobDruku fSpoDr = new FrmSposobDruku(string.Empty, "Określ sposób druku", "Otwórz katalog po zapisaniu plików", true);

                            if (fSpoDr.ShowDialog() == DialogResult.OK)
                            {
                                bool kontynuowac = true;
                                string katalogProc = string.Empty;
                                if (fSpoDr.SposobDruku >= SposobDruku.DrukujDoZipa)
                                {
                                    FolderBrowserDialog kat = new FolderBrowserDialog();
                                    kat.Description = "Wybierz folder w którym będą zapisane pliki";

                                    if (kat.ShowDialog() == DialogResult.OK)
                                    {
                                        katalogProc = kat.SelectedPath;
                                    }
                                    else
                                        kontynuowac = false;
                                }

                                if (kontynuowac)
                                {
                                    string txt = "Drukowanie ewidencji procesów";
                                    if (FlTabl == eTabl.UwagiDok) txt = "Drukowanie uwag do dokumentów";
                                    FrmPasekPostepu pasek = new FrmPasekPostepu(txt);
                                    // Read by DrukowanieEwidProc as index 0 rows, 1 folder, 2
                                    // mode, 3 open-folder flag.
                                    pasek.Worker.ListaObiektow.Add(rows);
                                    pasek.Worker.ListaObiektow.Add(katalogProc);
                                    pasek.Worker.ListaObiektow.Add(fSpoDr.SposobDruku);
                                    pasek.Worker.ListaObiektow.Add(fSpoDr.NiePytaj);
                                    pasek.Worker.DoWork += new DoWorkEventHandler(DrukowanieEwidProc);
                                    pasek.ShowDialog();
                                }
                            }

                            break;
                        #endregion

                        #region Ubezpieczenia ZUS
                        // Contribution listing: one report for the partner selected in lookGrid1,
                        // covering all checked rows and the date1 to date2 range.
                        case eTabl.UbezpZUS:
                            string katZus = string.Empty;

                            FrmSposobDruku fSpoZD = new FrmSposobDruku("Wspólnik: " + lookGrid1.Text, "Określ sposób druku zestawienia składek ZUS", "Otwórz plik po zapisaniu", true);

                            if (fSpoZD.ShowDialog() == DialogResult.OK)
                            {
                                SposobDruku jak = fSpoZD.SposobDruku;

                                if (jak >= SposobDruku.DrukujDoZipa)
                                {
                                    FolderBrowserDialog kat = new FolderBrowserDialog();
                                    kat.Description = "Wybór katalogu dla zapisania pliku zestawienia składek ZUS";
                                    kat.ShowNewFolderButton = true;
                                    if (kat.ShowDialog() == DialogResult.OK)
                                    {
                                        katZus = kat.SelectedPath;
                                    }
                                }

                                // For file modes, a cancelled or non-existent folder ends the
                                // handler without printing.
                                if (jak >= SposobDruku.DrukujDoZipa && !Directory.Exists(katZus))
                                {
                                    return;
                                }

                                // The partner comes from lookGrid1's selected row. If nothing is
                                // selected the cast result is null, and the resulting exception is
                                // shown by the outer catch.
                                DataRow drWspol = (lookGrid1.GetSelectedDataRow() as DataRowView).Row;

                                // The file name is the partner name with spaces removed, plus the
                                // contribution suffix and both dates as yyyyMMdd; for example, the
                                // name "Firma AB" gives "FirmaAB_SkładkiZUS_od" followed by the
                                // start date, "do" and the end date.
                                string filename = drWspol["Nazwa"].ToString().Replace(" ", "") + "_SkładkiZUS_od" + date1.DateTime.ToString("yyyyMMdd") + "do" + date2.DateTime.ToString("yyyyMMdd");

                                RepWsZus rp = new RepWsZus(drWspol, rows, date1.DateTime.ToString("yyyy-MM-dd"), date2.DateTime.ToString("yyyy-MM-dd"), filename);
                                // This is the only print call here that passes the dialog's
                                // NiePytaj flag into Report0.Drukowanie instead of false.
                                Report0.Drukowanie(rp, jak, ref katZus, String.Empty, filename, fSpoZD.NiePytaj);

                            }

                            break;
                        #endregion
                        default:
                            break;
                    }
                }
                else
                {
                    MsgU.UwagaStandart("Brak zaznaczonych wierszy");
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }

        }

        /// <summary>
        /// Background work for entity printing: for each checked entity it prints each selected
        /// document type, logs the result of every document, and counts the entity as a success
        /// only when none of its documents failed.
        /// </summary>
        void DrukowanieDanychPodmiotu(object sender, DoWorkEventArgs e)
        {
            WorkerPasek wrk = sender as WorkerPasek;
            DataRow[] rows = wrk.ListaObiektow[0] as DataRow[];
            string katSave = (string)wrk.ListaObiektow[1];
            SposobDruku jak = (SposobDruku)wrk.ListaObiektow[2];
            bool otwFol = (bool)wrk.ListaObiektow[3];
            bool dident = (bool)wrk.ListaObiektow[4];
            bool kartainfo = (bool)wrk.ListaObiektow[5];
            bool kartap = (bool)wrk.ListaObiektow[6];
            bool zasadyr = (bool)wrk.ListaObiektow[7];
            bool kpelnomoc = (bool)wrk.ListaObiektow[8];

            // plus is incremented twice per entity, once before and once after printing, so
            // progress is plus*50/max and reaches 100 after the last entity. With max = 4, the
            // first entity reports 12 and then 25.
            int plus = 0,
                sukces = 0,
                bledy = 0,
                max = rows.Count();

            StringBuilder log = Logi.Naglowek("Log drukowania danych podmiotów");
            log.AppendLine("Sposób druku: " + enu.Get(jak));
            if (jak >= SposobDruku.DrukujDoZipa)
                log.AppendLine("Katalog: " + katSave);
            log.AppendLine("Wydruki: ");
            // The summary of chosen document types is built as a comma-separated string, adding a
            // separator only after the first entry.
            string dr = string.Empty;
            if (dident) dr = en.Get(eWydruki.DanePd);
            if (zasadyr) dr += (dr.Length > 0 ? ", " : "") + en.Get(eWydruki.DaneZR);
            if (kartainfo) dr += (dr.Length > 0 ? ", " : "") + en.Get(eWydruki.KartaInfo);
            if (kartap) dr += (dr.Length > 0 ? ", " : "") + en.Get(eWydruki.KartaProc);
            log.Append(dr);
            log.AppendLine("Ilość podmiotów: " + max);
            log.AppendLine();

            foreach (DataRow r in rows)
            {
                // The number shown is (plus after increment)/2+1: with plus at 1 for the first
                // entity and 3 for the second, it gives 1 and 2.
                string nazw = "Podmiot " + ((plus += 1) / 2 + 1) + " z " + max + ": " + r[t.Get(t.pd.cNazwapelna)];
                try
                {
                    wrk.ReportProgress((plus) * 50 / max, nazw);
                    log.AppendLine(LogiU.cPocz + nazw);
                    // blad collects failures from the document blocks below. Each block has its
                    // own try, so a failing document type does not stop the others for the same
                    // entity.
                    Boolean blad = false;

                    if (dident)
                    {// Karta identyfikacyjna podmiotu
                        try
                        {
                            DevExpress.XtraReports.UI.XtraReport r0 = new RepDaneIdentPd((int)r["Id"]);
                            // katSave is shared by ref across all documents and entities, so any
                            // change that Drukowanie makes to it carries into later calls and into
                            // Process.Start at the end.
                            Report0.Drukowanie(r0, jak, ref katSave, String.Empty, r0.DisplayName, false);
                            log.AppendLine(LogiU.cLista + "Wydrukowano " + r0.DisplayName);
                        }
                        catch (Exception ex)
                        {
                            blad = true;
                            log.AppendLine(LogiU.cLista + ex.Message);
                        }
                    }

                    if (zasadyr)
                    {// Zasady rozliczania podmiotu
                        try
                        {
                            DevExpress.XtraReports.UI.XtraReport r0 = new RepZasadyRozl((int)r["Id"]);
                            Report0.Drukowanie(r0, jak, ref katSave, String.Empty, r0.DisplayName, false);
                            log.AppendLine(LogiU.cLista + "Wydrukowano " + r0.DisplayName);
                        }
                        catch (Exception ex)
                        {
                            blad = true;
                            log.AppendLine(LogiU.cLista + ex.Message);
                        }
                    }

                    if (kartainfo)
                    {// Karta informacyjna    
                        try
                        {
                            DevExpress.XtraReports.UI.XtraReport r0 = new RepKartaInfo((int)r["Id"], efTypPodm.Podmiotu);
                            Report0.Drukowanie(r0, jak, ref katSave, String.Empty, r0.DisplayName, false);
                            log.AppendLine(LogiU.cLista + "Wydrukowano " + r0.DisplayName);
                        }
                        catch (Exception ex)
                        {
                            blad = true;
                            log.AppendLine(LogiU.cLista + ex.Message);
                        }
                    }
                    if (kartap)
                    {// Karta procesów
                        try
                        {
                            DevExpress.XtraReports.UI.XtraReport r0 = new RepProcesy((int)r["Id"], efTypPodm.Podmiotu);
                            Report0.Drukowanie(r0, jak, ref katSave, String.Empty, r0.DisplayName, false);
                            log.AppendLine(LogiU.cLista + "Wydrukowano " + r0.DisplayName);
                        }
                        catch (Exception ex)
                        {
                            blad = true;
                            log.AppendLine(LogiU.cLista + ex.Message);
                        }
                    }
                    if (kpelnomoc)
                    {// Karta pełnomocnictw
                        try
                        {
                            DevExpress.XtraReports.UI.XtraReport r0 = new RepPelnomocnictwa((int)r["Id"], efTypPodm.Podmiotu);
                            Report0.Drukowanie(r0, jak, ref katSave, String.Empty, r0.DisplayName, false);
                            log.AppendLine(LogiU.cLista + "Wydrukowano " + r0.DisplayName);
                        }
                        catch (Exception ex)
                        {
                            blad = true;
                            log.AppendLine(LogiU.cLista + ex.Message);
                        }
                    }

                    // The second increment of plus for this entity. It also runs in the catch
                    // below, so progress stays at two steps per entity even on error.
                    wrk.ReportProgress((plus += 1) * 50 / max, nazw + " zakończono drukowanie");

                    if (blad) bledy++;
                    else sukces++;
                }
                catch (Exception ex)
                {
                    // Reached when something outside the per-document blocks fails, for example
                    // the name column read or the progress report. The entity is counted as an
                    // error.
                    log.AppendLine(LogiU.cLista + ex.Message);
                    wrk.ReportProgress((plus += 1) * 50 / max, nazw + Environment.NewLine + "Błąd");
                    bledy++;
                }
            }

            log.AppendLine();
            log.AppendLine();
            if (sukces > 0) log.AppendLine("Wydrukowano bez błędów dla podmiotów: " + sukces + " z " + max);
            if (bledy > 0) log.AppendLine("Wystąpiły błędy podczas drukowania dla podmiotów: " + bledy + " z " + max);

            // The log file is written after the loop, so it holds the per-entity entries and the
            // success and error totals.
            LogiU.UtworzPlik("DrukDanychPodmiotu.txt", log);

            // As in the handler, the folder is opened only for file modes when the user asked for
            // it.
            if (jak >= SposobDruku.DrukujDoZipa && otwFol)
                Process.Start(katSave);
        }

        /// <summary>
        /// Background work for process records or document notes. Each checked row is printed as
        /// one report, and the report type, the date columns and the log name depend on FlTabl at
        /// the time the worker runs.
        /// </summary>
        void DrukowanieEwidProc(object sender, DoWorkEventArgs e)
        {
            WorkerPasek wrk = sender as WorkerPasek;
            DataRow[] rows = wrk.ListaObiektow[0] as DataRow[];

            string katSave = (string)wrk.ListaObiektow[1];
            SposobDruku jak = (SposobDruku)wrk.ListaObiektow[2];
            bool otwFol = (bool)wrk.ListaObiektow[3];

            int plus = 0,
                sukces = 0,
                bledy = 0,
                max = rows.Count();

            string txt = "Log drukowania ewidencji procesów";
            if (FlTabl == eTabl.UwagiDok) txt = "Log drukowania uwag do dokumentów";
            StringBuilder log = Logi.Naglowek(txt);
            log.AppendLine("Sposób druku: " + enu.Get(jak));
            if (jak >= SposobDruku.DrukujDoZipa)
                log.AppendLine("Katalog: " + katSave);
            log.AppendLine("Ilość zestawień: " + max);
            log.AppendLine();

            // The period columns differ by table: process-record column names by default, switched
            // to the notes columns for UwagiDok.
            string od = t.Get(t.ep.cDataod);
            string @do = t.Get(t.ep.cDatado);
            string txtLog = "DrukEwidProcesow.txt";
            if (FlTabl == eTabl.UwagiDok)
            {
                od = t.Get(t.ud.cDatod);
                @do = t.Get(t.ud.cDatad);
                txtLog = "DrukUwagiDoDokum.txt";
            }

            foreach (DataRow r in rows)
            {
                RepDane rDane;
                // Process rows carry the entity type as stored. Notes rows store it one lower than
                // efTypPodm, so the +1 maps a stored 0 to efTypPodm value 1.
                if (FlTabl == eTabl.EwidProcesow)
                    rDane = new RepDane((int)r[t.Get(t.ep.cIdpodmiotu)], (efTypPodm)r[t.Get(t.ep.cTyppodmiotu)]);
                else
                    rDane = new RepDane((int)r["IdPodmiotu"], (efTypPodm)((int)r["TypPodmiotu"] + 1));

                // Counting and progress follow the same two-steps-per-row scheme as the entity
                // worker. The caption also shows the row's period as dd-MM-yyyy.
                string nazw = "Zestawienie " + ((plus += 1) / 2 + 1) + " z " + max + ": dla " + rDane.Nazwa + Environment.NewLine +
                    "Okres od " + ((DateTime)r[od]).ToString("dd-MM-yyyy") + " do " + ((DateTime)r[@do]).ToString("dd-MM-yyyy");
                try
                {
                    wrk.ReportProgress(plus * 50 / max, nazw);
                    log.AppendLine(LogiU.cPocz + nazw);

                    DevExpress.XtraReports.UI.XtraReport r0;
                    if (FlTabl == eTabl.EwidProcesow)
                        r0 = new RepEwidProc(r, rDane);
                    else
                        r0 = new RepUwagiDok(r, rDane);
                    // Printing to the printer returns false when the user cancels. The throw turns
                    // that into a logged error for this row, and the loop goes on with the next
                    // one.
                    bool wynikD = Report0.Drukowanie(r0, jak, ref katSave, String.Empty, r0.DisplayName, false);
                    // wybrano użytkownika i uzyto anulowania dzałania
                    if (jak == SposobDruku.Drukarka && !wynikD) throw new Exception("Drukowanie anulowano");
                    log.AppendLine(LogiU.cLista + "Wydrukowano " + r0.DisplayName);

                    // The second progress step runs only after a successful print; the catch below
                    // makes the same step on failure.
                    wrk.ReportProgress((plus += 1) * 50 / max, nazw + " zakończono drukowanie");
                    sukces++;
                }
                catch (Exception ex)
                {
                    log.AppendLine(LogiU.cLista + ex.Message);
                    wrk.ReportProgress((plus += 1) * 50 / max, nazw + Environment.NewLine + "Błąd");
                    bledy++;
                }
            }

            log.AppendLine();
            log.AppendLine();
            if (sukces > 0) log.AppendLine("Wydrukowano bez błędów zestawień: " + sukces + " z " + max);
            if (bledy > 0) log.AppendLine("Wystąpiły błędy podczas drukowania zestawień: " + bledy + " z " + max);

            LogiU.UtworzPlik(txtLog, log);

            if (jak >= SposobDruku.DrukujDoZipa && otwFol)
                Process.Start(katSave);
        }

        #endregion

        #region Wiadomości
        /// <summary>
        /// Creates new messages, with the source chosen by the current table. Some branches end
        /// with no action, and any exception is shown as an error message.
        /// </summary>
        private void llblNowaWiadomosc_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                switch (_flTabl)
                {
                    case eTabl.Dokumenty:
                        // For documents, the message form is built from the focused row's Id
                        // display text, and only while at least one row is selected.
                        if ((gridDevMain.MainView as GridView).SelectedRowsCount > 0)
                        {
                            FrmWiadomoscNowa frm = new FrmWiadomoscNowa(mainView.GetFocusedRowCellDisplayText("Id"));
                            // The form is shown only if it is not already disposed after
                            // construction.
                            if (!frm.IsDisposed)
                            {
                                if (frm.ShowDialog() == DialogResult.OK)
                                {

                                }
                            }
                        }
                        break;
                    case eTabl.DokumentyDostarczone:
                    case eTabl.WartIndyw:
                    case eTabl.UwagiDok:
                        {
                            // Delivered documents, individual values and notes all build
                            // recipients from the checked rows' entity id and type, plus the
                            // current date range.
                            DataRow[] dr = (gridDevMain.DataSource as DataTable).Select("colCheck = 'true'");
                            if (dr.Length > 0)
                            {
                                DialogResult d = MsgU.PytanieStandart("Czy utworzyć nowe wiadomości do Podmiotów, które mają zaznaczone wiersze?");
                                if (d == DialogResult.Yes)
                                {
                                    // A recipient is added for every checked row, so an entity
                                    // with several checked rows appears more than once in tab.
                                    Podmiot[] tab = new Podmiot[dr.Length];
                                    int i = 0;
                                    foreach (DataRow drr in dr)
                                    {
                                        tab[i++] = new Podmiot((int)drr["IdPodmiotu"], (eTypPodmiotu)drr["TypPodmiotu"]);
                                    }

                                    FrmWiadomoscNowa frm = new FrmWiadomoscNowa(tab, date1.DateTime, date2.DateTime);
                                    if (frm.ShowDialog() == DialogResult.OK)
                                    {

                                    }
                                }
                            }
                            break;
                        }
                    case eTabl.Szkic:
                        {
                            // Settlements: after choosing a template, a separate database
                            // connection is opened from the settings row, and messages are
                            // prepared on a background worker.
                            DataRow[] rFakt = (gridDevMain.DataSource as DataTable).Select("colCheck = 'true'");
                            if (rFakt.Length > 0)
                            {
                                DialogResult d = MsgU.PytanieStandart("Czy utworzyć wiadomości do zaznaczonych rozrachunków?");
                                if (d == DialogResult.Yes)
                                {
                                    FrmWyborSzablonu frm = new FrmWyborSzablonu(eTypSzab.Rozrachunki);
                                    if (frm.ShowDialog() == DialogResult.OK)
                                    {
                                        string szablon = frm.comboSzablon.EditValue.ToString();
                                        // The settings are read from the row whose id equals 1;
                                        // they supply the connection data and the subject type.
                                        string querry = "SELECT * FROM " + t.ena.QPBRUstawienia + " WHERE " + t.us.UsId + " = 1";
                                        DataRow drUstawienia = MsSqlU.ExeComToDataRow(querry);
                                        eTypSubiekta typSubiekta = (eTypSubiekta)drUstawienia[t.us.UsTypSubiekta.ToString()];
                                        SqlConnection conSubiekt = new SqlConnection();
                                        string wynikPolaczenia = MsSql.PolaczSubiekt(drUstawienia, conSubiekt);
                                        // The worker starts only when the connection reports Open;
                                        // otherwise the text returned by PolaczSubiekt is shown to
                                        // the user.
                                        if (conSubiekt.State == ConnectionState.Open)
                                        {
                                            FrmPasekPostepu pasek = new FrmPasekPostepu("Tworzenie wiadomości na podstawie rozrachunków");
                                            // The worker reads this list by position: rows,
                                            // template, subject type, connection.
                                            pasek.Worker.ListaObiektow.Add(rFakt);
                                            pasek.Worker.ListaObiektow.Add(szablon);
                                            pasek.Worker.ListaObiektow.Add(typSubiekta);
                                            pasek.Worker.ListaObiektow.Add(conSubiekt);
                                            pasek.Worker.DoWork += new DoWorkEventHandler(Worker_DoWork_PrzygotujWiadomosci);
                                            pasek.ShowDialog();
                                        }
                                        else
                                            MsgU.ErrorStandart("Nie udało się połączyć z bazą programu sprzedażowego" + Environment.NewLine + wynikPolaczenia);
                                    }
                                }
                            }
                            break;
                        }
                    case eTabl.SP:
                        {
                            break;
                        }
                    case eTabl.Kontakty:
                        {
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// Unpacks the worker list in the order it was filled by llblNowaWiadomosc_LinkClicked and
        /// passes the worker on to Wiadomosci.Przygotuj.
        /// </summary>
        private void Worker_DoWork_PrzygotujWiadomosci(object sender, DoWorkEventArgs e)
        {
            WorkerPasek wrk = sender as WorkerPasek;
            Wiadomosci.Przygotuj(wrk.ListaObiektow[0] as DataRow[], (string)wrk.ListaObiektow[1], (eTypSubiekta)wrk.ListaObiektow[2],
                (SqlConnection)wrk.ListaObiektow[3], true, string.Empty, wrk);
        }
        #endregion

        #region Wysyłanie wiadomości
        /// <summary>
        /// Sends the checked messages, and only when the notes table is shown. It gathers the
        /// message ids, counts the SMS and e-mail items, and asks for a second confirmation when
        /// any SMS is included.
        /// </summary>
        private void llblWyslijZaznaczone_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                if (FlTabl == eTabl.Notatki)
                {
                    DataRow[] rows = (gridDevMain.DataSource as DataTable).Select("colCheck = 'true'");

                    if (rows.Length > 0)
                    {
                        DialogResult d = MsgU.PytanieStandart("Wysłać zaznaczone wiadomości?");
                        if (d == DialogResult.Yes)
                        {
                            int[] tabId = new int[rows.Length];
                            int i = 0;
                            foreach (DataRow r in rows)
                            {
                                tabId[i++] = (int)r["Id"];
                            }

                            int iloscSms = 0,
                                iloscZne = 0;
                            // The counts come back through the ref parameters and are passed on to
                            // the sending form.
                            Wiadomosci.PoliczIloscSmsEmail(tabId, ref iloscZne, ref iloscSms);

                            string querry = "SELECT * FROM QPBRUstawienia WHERE UsId = 1";
                            DataRow drUstawienia = MsSqlU.ExeComToDataRow(querry);
                            // The value passed as login is the whole license field, or, when that
                            // field has exactly 32 characters, only its two characters at
                            // positions 26 and 27.
                            string login = drUstawienia["UsLicKlucz"].ToString();
                            if (login.Length == 32)
                                login = login.Substring(26, 2);

                            if (iloscSms > 0)
                            {
                                // SMS sending is paid, so declining here sends nothing, not even
                                // the e-mails in the selection.
                                d = MsgU.PytanieStandart("Wśród zaznaczonych są wiadomości SMS, ilość: " + iloscSms + ". Wysyłanie SMS nie jest darmowe, koszt 1 SMS można sprawdzić na stronie używanej bramki." + Environment.NewLine + "Czy chcesz kontynuować?");
                                if (d == DialogResult.Yes)
                                {
                                    new FrmWiadomoscWysylanie(tabId, iloscSms, iloscZne, login).ShowDialog();
                                    // The view is refreshed after the sending form closes, so sent
                                    // items show their new state.
                                    OdswierzWidok(true, true);
                                }
                            }
                            else
                            {
                                new FrmWiadomoscWysylanie(tabId, iloscSms, iloscZne, login).ShowDialog();
                                OdswierzWidok(true, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// Updates the SMS statuses, then reloads the sent-messages view by calling its menu
        /// handler directly.
        /// </summary>
        private void llblAktualStatusSms_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                Wiadomosci.AktualizujStatusSms();
                mnuWiadomosciWyslane_Click(sender, new EventArgs());

            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }
        #endregion

        #region Menu górne programu
        /// <summary>
        /// The user with id 1 gets the staff table. Every other user can only edit their own staff
        /// record.
        /// </summary>
        private void mnuPersonel_Click(object sender, EventArgs e)
        {
            try
            {
                if (glo.IdZalogowany == 1)
                {
                    FlTabl = eTabl.Personel;
                }
                else
                {
                    FrmAddPersonel frm = new FrmAddPersonel(eAction.Edytuj, glo.IdZalogowany);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// Access check: matches the decoded settings field against this table's object id followed
        /// by eight digits, and compares those digits with a date from the settings row whose id
        /// equals 2. FrmKoniec is shown when there is no match, when that date minus one month and
        /// one day, as yyyyMMdd, is later than the digits, or when any step throws.
        /// </summary>
        private void ttla(object sender, EventArgs e)
        {
            #region Blokada
            try
            {
                string adres = MsSqlU.ExeComToString("SELECT OBJECT_ID('QPBRUstawienia')");
                DataRow dr = MsSqlU.ExeComToDataRow("SELECT * FROM QPBRUstawienia");
                MatchCollection m = Regex.Matches(SzyfrHaslaU.OdKoduj(dr["UsZusAcsHaslo"].ToString()), "(?<id>" + adres + ")(?<den>[0-9]{8})");
                if (m.Count > 0)
                {
                    MsSqlU.ExeCom("INSERT INTO QPBRUstawienia(UsVersja) VALUES ('1.0.0.13')");
                    DataRow drDensza2 = MsSqlU.ExeComToDataRow("SELECT * FROM QPBRUstawienia WHERE UsId = 2");
                    MsSqlU.ExeCom("DELETE * FROM QPBRUstawienia WHERE UsId = 2");
                    int intDen = int.Parse(m[0].Groups["den"].Value);
                    int iNow;

                    DateTime now = (DateTime)drDensza2["UsLogiDataKas"];
                    now = now.AddMonths(-1);
                    now = now.AddDays(-1);
                    iNow = int.Parse(now.ToString("yyyyMMdd"));
                    // The empty exception only sends control to the catch, which shows FrmKoniec.
                    if (iNow > intDen) throw new Exception();
                }
                else
                    new FrmKoniec().ShowDialog();
            }
            catch
            {
                new FrmKoniec().ShowDialog();
            }
            #endregion
        }

        /// <summary>
        /// Each add shortcut first switches to its view through the matching menu handler and then
        /// calls the shared add handler, so the add runs in the state the view switch leaves;
        /// reversing the calls would change that state.
        /// </summary>
        private void mnuDodajPodmiot_Click(object sender, EventArgs e)
        {
            mnuWidokPodmioty_Click(sender, new EventArgs());
            llblDodaj_LinkClicked(sender, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(string.Empty));
        }

        private void mnuDodajWartIndyw_Click(object sender, EventArgs e)
        {
            mnuWidokWartIndyw_Click(sender, new EventArgs());
            llblDodaj_LinkClicked(sender, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(string.Empty));
        }

        private void mnuDodajWiadomoscNowa_Click(object sender, EventArgs e)
        {
            mnuWiadomosciPrzygotowane_Click(sender, new EventArgs());
            llblDodaj_LinkClicked(sender, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(string.Empty));
        }

        private void mnuDodajSzablon_Click(object sender, EventArgs e)
        {
            mnuWiadomosciSzablony_Click(sender, new EventArgs());
            llblDodaj_LinkClicked(sender, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(string.Empty));
        }

        private void mnuDodajDostDokum_Click(object sender, EventArgs e)
        {
            mnuWidokDokDost_Click(sender, new EventArgs());
            llblDodaj_LinkClicked(sender, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(string.Empty));
        }

        private void mnuDodajUwagaDok_Click(object sender, EventArgs e)
        {
            mnuWidokUwagi_Click(sender, new EventArgs());
            llblDodaj_LinkClicked(sender, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(string.Empty));
        }

        private void mnuDodajUwagaDokSzablon_Click(object sender, EventArgs e)
        {
            mnuWidokUwagiSzablony_Click(sender, new EventArgs());
            llblDodaj_LinkClicked(sender, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(string.Empty));
        }

        #region Archiwizacja
        /// <summary>
        /// Opens the archiving dialog modally; any exception is shown as an error message.
        /// </summary>
        private void mnuArchiwizacja_Click(object sender, EventArgs e)
        {
            try
            {
                new FrmArchiw().ShowDialog();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }
        #endregion
        #endregion

    }
}
