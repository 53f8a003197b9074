/*
 * Shows the QPBRWspolnicy rows for one entity id in a DevExpress grid and lets the user add, edit,
 * copy, delete and print them. The constructor reads the entity's name and PdPowFk flag, then
 * loads the grid. Every change goes through a dialog or SQL and then calls OdswierzWidok to
 * reload. Add, edit, delete and copy each first check their own bit of glo.TabUprawn[2]. Printing
 * collects the checked rows and hands them with seven settings, by position, to a progress form's
 * worker. DrukowanieDanychPodmiotu unpacks them in the same order, runs the reports and writes a
 * log file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Pelmeto.Utils;
using DevExpress.XtraPrinting;

namespace Pelmeto
{
    public partial class FrmWspolnicy : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Entity id fixed at construction; it filters the grid and is passed to the child dialogs
        /// and the FK import.
        /// </summary>
        private int idPodmiotu;
        /// <summary>
        /// Cached main view of the grid; the handlers read the focused row and the check column
        /// through it.
        /// </summary>
        private GridView viewWspolnicy;

        public FrmWspolnicy(int IdPodmiotu)
        {
            InitializeComponent();

            viewWspolnicy = gridDevWspolnicy.MainView as GridView;
            viewWspolnicy.RowCellClick += viewWspolnicy_RowCellClick;

            idPodmiotu = IdPodmiotu;
            // The id is an int, so the concatenated SQL holds only digits; if no row matches,
            // Rows[0] throws and the form is not constructed.
            string com = "SELECT PdNazwa, PdPowFk FROM QPBRPodmioty WHERE PdId = " + idPodmiotu;
            DataTable dt = MsSqlU.ExeComToDataTable(com);
            Text = "Podmioty - Wspólnicy/Udziałowcy - " + dt.Rows[0]["PdNazwa"].ToString();
            // The button stays enabled only when PdPowFk holds a boolean true; DBNull or false
            // disables it.
            if (dt.Rows[0]["PdPowFk"] is bool) 
            { 
                if ((bool)dt.Rows[0]["PdPowFk"] == false) btnPobierzDaneFK.Enabled = false; 
            }
            else 
                btnPobierzDaneFK.Enabled = false; 
            // On first load there is no current layout worth saving, so only the restore flag is
            // set.
            OdswierzWidok(false, true);
        }

        private void viewWspolnicy_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                // Clicking the check column toggles its value; a null cell counts as unchecked and
                // becomes true, while a DBNull cell fails the bool cast and reaches the outer
                // catch.
                if (e.Column.FieldName == "colCheck")
                {
                    // Negative handles belong to group rows and the new-item row, which have no
                    // data to toggle.
                    if (e.RowHandle > -1)
                    {
                        if (e.CellValue == null)
                            (sender as GridView).SetRowCellValue(e.RowHandle, e.Column, true);
                        else
                            (sender as GridView).SetRowCellValue(e.RowHandle, e.Column, !(bool)e.CellValue);
                    }
                }
                else if (e.Clicks == 2)
                {
                    try
                    {
                        // A double-click on any other data cell reuses the edit handler, which
                        // ignores its event arguments, so an empty OpenLinkEventArgs is enough.
                        if (e.RowHandle > -1)
                        {
                            llblEdit_LinkClicked(sender, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(string.Empty));
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgU.ErrorStandart(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        #region ZwykleMetody
        /// <summary>
        /// Passes both flags to Tab.WspolnicyToGrid. The callers use (false, true) at startup,
        /// (true, true) after a change or refresh, and (true, false) for the default view.
        /// </summary>
        private void OdswierzWidok(bool saveGridLayout, bool restoreGridLayout)
        {
            try
            {
                Tab.WspolnicyToGrid(gridDevWspolnicy, eTabl.QPBRWspolnicy, saveGridLayout, restoreGridLayout, idPodmiotu);
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        #endregion // ZwykleMetody

        private void llblOdswiez_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            OdswierzWidok(true, true);
        }

        private void llblWidokDomyslny_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            OdswierzWidok(true, false);
        }

        private void llblAdd_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                // Bits 1 to 4 of glo.TabUprawn[2] gate add, edit, delete and copy; TestBit must
                // return exactly 1 to allow the action.
                if (MatmaU.TestBit((int)glo.TabUprawn[2], 1) == 1)
                {
                    if (new FrmAddWspolnik(idPodmiotu).ShowDialog() == DialogResult.OK)
                        OdswierzWidok(true, true);
                }
                else
                    glo.BrakUprawnienKomunikat();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }

        }

        private void llblEdit_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                // With no selected row nothing happens and no message is shown.
                if (viewWspolnicy.SelectedRowsCount > 0)
                {
                    if (MatmaU.TestBit((int)glo.TabUprawn[2], 2) == 1)
                    {
                        // Only the focused row's Id is used, even when several rows are selected.
                        if (new FrmAddWspolnik(eAction.edytuj, (int)viewWspolnicy.GetFocusedRowCellValue("Id"), idPodmiotu).ShowDialog() == DialogResult.OK)
                            OdswierzWidok(true, true);
                    }
                    else
                        glo.BrakUprawnienKomunikat();
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void llblDel_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                if (viewWspolnicy.SelectedRowsCount > 0)
                {
                    if (MatmaU.TestBit((int)glo.TabUprawn[2], 3) == 1)
                    {
                        // The confirmation names the partner by the display text of the two name
                        // columns resolved through t.Get.
                        if (MsgU.PytanieStandart("Czy usunąć dane Wspólnika " + viewWspolnicy.GetFocusedRowCellDisplayText(t.Get(t.ws.Nazwa1)) + " " + viewWspolnicy.GetFocusedRowCellDisplayText(t.Get(t.ws.Nazwa2)) + "?") == DialogResult.Yes)
                        {
                            // Kept as a string because it is concatenated into both DELETE
                            // statements and passed to the second ExeCom.
                            string Id = ((int)viewWspolnicy.GetFocusedRowCellValue("Id")).ToString();
                            // Rows in the linked table whose either column equals the Id are
                            // removed before the partner row. For Id 17 this gives "... = 17 OR
                            // ... = 17". If this call throws, the partner row is not deleted.
                            string com = "DELETE FROM " + t.ena.SlownikPrzyzP2 + " WHERE " + t.wz.NrWz + " = " + Id + " OR " + t.wz.PrzyP2 + " = " + Id;
                            MsSql.ExeCom(com, t.ena.SlownikPrzyzP2, eOperacje.Kasowanie, "N");
                            com = "DELETE FROM QPBRWspolnicy WHERE WsId = " + Id;
                            MsSql.ExeCom(com, t.ena.QPBRWspolnicy, eOperacje.Kasowanie, Id);
                            OdswierzWidok(true, true);
                        }
                    }
                    else
                        glo.BrakUprawnienKomunikat();
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }

        }

        private void llblCopy_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                if (viewWspolnicy.SelectedRowsCount > 0)
                {
                    if (MatmaU.TestBit((int)glo.TabUprawn[2], 4) == 1)
                    {
                        if (new FrmAddWspolnik(eAction.kopiuj, (int)viewWspolnicy.GetFocusedRowCellValue("Id"), idPodmiotu).ShowDialog() == DialogResult.OK)
                            OdswierzWidok(true, true);
                    }
                    else
                        glo.BrakUprawnienKomunikat();
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void btnPobierzDaneFK_Click(object sender, EventArgs e)
        {
            try
            {
               // Imports through DaneFromFK for this entity and then reloads so the new rows
               // appear.
               DaneFromFK.WspolnikiFromInsert(idPodmiotu, false);
               OdswierzWidok(true, true);
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }
        
        private void FrmWspolnicy_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whatever closed the form, so the user's column layout persists.
            Tab.SaveGridLayout(eTabl.QPBRWspolnicy, viewWspolnicy);
        }

        private void llblDrukuj_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
               // DataTable.Select reads the bound table directly, so checked rows hidden by a grid
               // filter are included, and the rows come in table order rather than in the grid's
               // sort order.
               DataRow[] rows = (gridDevWspolnicy.DataSource as DataTable).Select("colCheck = 1");
               if (rows.Length > 0)
               {
                   FrmWyborDrukowPodmiotu frm = new FrmWyborDrukowPodmiotu(false);
                   if (frm.ShowDialog() == DialogResult.OK)
                   {
                       FrmSposobDruku frmSpos = new FrmSposobDruku(string.Empty, "Określ sposób druku", "Otwórz katalog po zapisaniu plików", true);
                       if (frmSpos.ShowDialog() == DialogResult.OK)
                       {
                           string directory = string.Empty;
                           // Modes numbered 4 and above write files and need a folder; lower modes
                           // skip the folder dialog.
                           if ((int)frmSpos.SposobDruku >= 4)
                           {
                               FolderBrowserDialog folder = new FolderBrowserDialog();
                               folder.Description = "Wybierz folder w którym będą zapisane pliki";
                               if (folder.ShowDialog() == DialogResult.OK)
                               {
                                   directory = folder.SelectedPath;
                               }
                           }
                           // If the folder dialog was cancelled, directory stays empty and file
                           // modes print nothing.
                           if ((int)frmSpos.SposobDruku < 4 || !directory.Equals(string.Empty))
                           {
                               FrmPasekPostepu frmPasek = new FrmPasekPostepu("Drukowanie danych wspólników");
                               // The order of these eight Add calls is the positional contract
                               // read by DrukowanieDanychPodmiotu as indexes 0 to 7; changing one
                               // side means changing the other.
                               frmPasek.Worker.ListaObiektow.Add(rows);
                               frmPasek.Worker.ListaObiektow.Add(directory);
                               frmPasek.Worker.ListaObiektow.Add(frmSpos.SposobDruku);
                               frmPasek.Worker.ListaObiektow.Add(frmSpos.NiePytaj);
                               frmPasek.Worker.ListaObiektow.Add(frm.checkDaneIdent.Checked);
                               frmPasek.Worker.ListaObiektow.Add(frm.checkKartaInfo.Checked);
                               frmPasek.Worker.ListaObiektow.Add(frm.checkKartaProcesow.Checked);
                               frmPasek.Worker.ListaObiektow.Add(frm.checkZasadyRozl.Checked);
                               // Attached before ShowDialog, which blocks until the progress form
                               // closes.
                               frmPasek.Worker.DoWork += DrukowanieDanychPodmiotu;
                               frmPasek.ShowDialog();
                           }
                       }
                   }
               }
               else
                   MsgU.UwagaStandart("Brak zaznaczonych wierszy");
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// Runs the chosen reports for each checked row, records per-row success or failure in a
        /// log, writes the log to a file and may open the output folder.
        /// </summary>
        private void DrukowanieDanychPodmiotu(object sender, DoWorkEventArgs e)
        {
            WorkerPasek worker = sender as WorkerPasek;
            DataRow[] rows = (worker.ListaObiektow[0] as DataRow[]);
            string directory = ((string)worker.ListaObiektow[1]);
            enu.SposobDruku sposobDr = (enu.SposobDruku)worker.ListaObiektow[2];
            bool niePytaj = (bool)worker.ListaObiektow[3];
            bool identyfik = (bool)worker.ListaObiektow[4];
            bool karta = (bool)worker.ListaObiektow[5];
            bool procesy = (bool)worker.ListaObiektow[6];
            bool zasady = (bool)worker.ListaObiektow[7];

            // Index advances twice per row, once before and once after its reports. Progress is
            // Index*50/count, so with 3 rows it reports 16, 33, 50, 66, 83 and 100. The caller
            // only starts this with at least one row, so the division never sees zero.
            int Index = 0;
            int IlePoprawnie = 0;
            int IleBledow = 0;
            int IleWierszyZaznaczonych = rows.Count();
            StringBuilder log = Logi.Naglowek("Log drukowania danych wspólników");
            log.AppendLine("Sposób druku: " + enu.Get(sposobDr));
            if ((int)sposobDr >= 4)
                log.AppendLine("Katalog: " + directory);
            log.AppendLine("Wydruki: ");
            // Builds a comma-separated list of the chosen report names for the log header.
            string wydruki = string.Empty;
            if (identyfik) wydruki = en.Get(eWydruki.DaneIdentyfikacyjne);
            if (karta) wydruki += (wydruki.Length > 0 ? ", " : "") + en.Get(eWydruki.KartaInformacyjna);
            if (procesy) wydruki += (wydruki.Length > 0 ? ", " : "") + en.Get(eWydruki.Procesy);
            log.Append(wydruki);
            log.AppendLine("Ilość wspólników: " + IleWierszyZaznaczonych);
            log.AppendLine();
            foreach (DataRow row in rows)
            {
                // The pre-increment makes Index odd here, so Index/2+1 gives the 1-based row
                // number: Index 1 gives 1, Index 3 gives 2.
                string txtStrona = "Wspólnik " + ((++Index) / 2 + 1) + " z " + IleWierszyZaznaczonych + ": " + row[t.Get(t.ws.Nazwa1)] + " " + row[t.Get(t.ws.Nazwa2)];
                
                try
                {
                    worker.ReportProgress((Index * 50) / IleWierszyZaznaczonych, txtStrona);

                    log.AppendLine(LogiU.cPocz + txtStrona);

                    bool czyBlad = false;
                    // Each report has its own try, so a failing report does not stop the others.
                    // One failure is enough to count the whole row as an error.
                    if (identyfik == true)
                    {
                        try
                        {
                            DevExpress.XtraReports.UI.XtraReport rep = new RepDaneIdentWs((int)row["Id"]);
                            // Directory is passed by ref, so any change Drukowanie makes carries
                            // over to the later reports and to the final Process.Start.
                            Report0.Drukowanie(rep, sposobDr, ref directory, string.Empty, rep.DisplayName, false);
                            log.AppendLine(LogiU.cLista + "Wydrukowano " + rep.DisplayName);
                        }
                        catch (Exception ex)
                        {
                            czyBlad = true;
                            log.AppendLine(LogiU.cLista + ex.Message);
                        }
                    }

                    if (karta == true)
                    {
                        try
                        {  
                            DevExpress.XtraReports.UI.XtraReport rep = new RepKartaInfo((int)row["Id"], efTypPodm.Wspolnik);
                            Report0.Drukowanie(rep, sposobDr, ref directory, string.Empty, rep.DisplayName, false);
                            log.AppendLine(LogiU.cLista + "Wydrukowano " + rep.DisplayName);
                        }
                        catch (Exception ex)
                        {
                            czyBlad = true;
                            log.AppendLine(LogiU.cLista + ex.Message);
                        }
                    }

                    if (procesy == true)
                    {
                        try
                        {
                            DevExpress.XtraReports.UI.XtraReport rep = new RepProcesy((int)row["Id"], efTypPodm.Wspolnik);
                            Report0.Drukowanie(rep, sposobDr, ref directory, string.Empty, rep.DisplayName, false);
                            log.AppendLine(LogiU.cLista + "Wydrukowano " + rep.DisplayName);
                        }
                        catch (Exception ex)
                        {
                            czyBlad = true;
                            log.AppendLine(LogiU.cLista + ex.Message);
                        }
                    }
                    // Second step for the row, taking progress to an even Index.
                    worker.ReportProgress((++Index * 50) / IleWierszyZaznaczonych, txtStrona + " zakończono drukowanie");
                    if (czyBlad) IleBledow++;
                    else IlePoprawnie++;
                }
                catch (Exception ex)
                {
                    // Also advances Index, so the progress stays aligned after an error outside
                    // the per-report blocks.
                    log.AppendLine(LogiU.cLista + ex.Message);
                    worker.ReportProgress((++Index * 50) / IleWierszyZaznaczonych, txtStrona + Environment.NewLine + "Błąd");
                    IleBledow++;
                }
            }
            log.AppendLine();
            log.AppendLine();
            // Each row lands in exactly one counter, so IlePoprawnie plus IleBledow equals the
            // number of checked rows.
            if (IlePoprawnie > 0)
                log.AppendLine("Wydrukowano bez błędów dla wspólników: " + IlePoprawnie + " z " + IleWierszyZaznaczonych);
            if (IleBledow > 0)
                log.AppendLine("Wystąpiły błędy podczas drukowania dla wspólników: " + IleBledow + " z " + IleWierszyZaznaczonych);
            

            LogiU.UtworzPlik("DrukDanychWspolnika.txt", log);

            // The folder is opened only for file modes, and only when the NiePytaj value from the
            // print-mode dialog is true.
            if ((int)sposobDr >= 4 && niePytaj)
                System.Diagnostics.Process.Start(directory);           

        }

    }
}
