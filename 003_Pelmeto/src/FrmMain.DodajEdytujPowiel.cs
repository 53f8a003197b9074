/*
 * Reloads the main grid for whichever table FlTabl names and opens the matching add, edit or copy
 * dialog for it. OdswierzWidok first remembers the focused row's handle and Id. It then passes the
 * current filter controls (lookGrid1–4, date1, date2) to one Tab loader per table, and afterwards
 * refocuses the same record or a nearby row. DodajEdytujPowiel picks the permission for the
 * action, tests it for the table's module and shows the dialog. When that dialog returns OK it
 * calls OdswierzWidok(true, true), so the grid reloads with the new data while keeping its layout.
 * The link-label handlers at the end are the entry points for these actions.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Pelmeto.Utils;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pelmeto
{
    public partial class FrmMain : XtraForm
    {        
        /// <summary>
        /// Metoda zawiera wywołania metod pobierających z bazy i wrzucających do grida wszelkich danych 
        /// </summary>
        /// <param name="saveGridLayout">Zapisać ustawienia widoku?</param>
        /// <param name="restoreGridLayout">Ustawić ustawienia widoku?</param>
        private void OdswierzWidok(bool saveGridLayout, bool restoreGridLayout)
        {
            // Any exception from a loader or from a filter cast lands in the outer catch, which
            // shows its message instead of letting it escape the calling event handler.
            try
            {
                // Stays -1 when the grid was empty or reading the focused row failed; the later Id
                // search then matches only a row whose Id really is -1, otherwise focus falls back
                // to the remembered handle.
                int tmpRowId = -1;
                // Default fallback handle: if nothing could be read, focus returns to the first
                // row after the reload.
                int tmpRowHandle = 0;
                // Failures while reading the current focus are swallowed so the refresh still runs
                // with the defaults above.
                try
                {
                    if (mainView.RowCount > 0)
                    {
                        //zapamietaj pozycje focusa, bedzie uzywana pod koniec odswiezania
                        tmpRowHandle = mainView.GetSelectedRows()[0];
                        // The handle is stored before this cast, so if Id is not a boxed int the
                        // handle survives while tmpRowId stays -1.
                        tmpRowId = (int)mainView.GetFocusedRowCellValue("Id");
                    }
                }
                catch { }

                //Odświerz widok w zależności od flagi tablicy
                switch (FlTabl)
                {
                    case eTabl.Podmioty:
                        // Lookup ItemIndex positions are cast straight to enum values, so each
                        // lookup's item order must match its enum's order; lookGrid4.EditValue
                        // must hold a boxed int or the cast throws into the outer catch.
                        Tab.PodmiotyToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, (efAktywnosc)lookGrid1.ItemIndex, (efDowTakNie)lookGrid2.ItemIndex, (en.DowolnaTakNie)lookGrid3.ItemIndex, (int)lookGrid4.EditValue);
                        break;
                    case eTabl.WartosciPodmiotow:
                        // The two date editors bound the period shown; most loaders below take the
                        // same date1/date2 pair after their own filters.
                        Tab.WartosciToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, (efTypPodm)lookGrid1.ItemIndex, date1.DateTime, date2.DateTime, (int)lookGrid4.EditValue);
                        break;
                    case eTabl.SzablonyWiadomosci:
                        Tab.SzablonyToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, (efTypWiad)lookGrid1.ItemIndex);
                        break;
                    case eTabl.Personel:
                        Tab.PersonelToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout);
                        break;
                    case eTabl.WiadomosciPrzygotowane:
                        // Prepared and sent messages take identical filter arguments and differ
                        // only in the loader called.
                        Tab.WiadomosciPrzygToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, (efTypWiad)lookGrid1.ItemIndex, (int)lookGrid2.EditValue, (int)lookGrid4.EditValue, date1.DateTime, date2.DateTime);
                        break;
                    case eTabl.WiadomosciWyslane:
                        Tab.WiadomosciWyslaneToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, (efTypWiad)lookGrid1.ItemIndex, (int)lookGrid2.EditValue, (int)lookGrid4.EditValue, date1.DateTime, date2.DateTime);
                        break;
                    case eTabl.DokumentyDostarczone:
                        Tab.DokDostToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, (int)lookGrid4.EditValue, (efStatusDostDok)lookGrid1.ItemIndex, date1.DateTime, date2.DateTime);
                        break;
                    case eTabl.UwagiKlienta:
                        Tab.UwagiDokToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, (efTypPodm)lookGrid1.ItemIndex, (int)lookGrid4.EditValue, date1.DateTime, date2.DateTime);
                        break;
                    case eTabl.UwagiKlientaSzablon:
                        // Template tables load without filter values or layout flags, so
                        // saveGridLayout and restoreGridLayout have no effect here.
                        Tab.UwagiDokSzablToGrid(gridDevMain);
                        break;
                    case eTabl.EwidencjaKsiegowaDokumenty:
                        Tab.EwidKsiegToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, (int)lookGrid1.EditValue, (int)lookGrid4.EditValue, (efEwidDodStatus)lookGrid2.ItemIndex, date1.DateTime, date2.DateTime);
                        break;
                    case eTabl.EwidencjaDodatkowaDokumenty:
                        Tab.EwidDodatkToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, (int)lookGrid1.EditValue, (efEwidDodStatus)lookGrid2.ItemIndex, (int)lookGrid4.EditValue, date1.DateTime, date2.DateTime);
                        break;
                    case eTabl.EwidencjaDodatkowaDokumentySzablon:
                        Tab.EwidDodatkSzablToGrid(gridDevMain);
                        break;
                    case eTabl.Operacje:
                        Tab.OperacjeToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, (eOperacje)lookGrid2.ItemIndex, (int)lookGrid1.EditValue, date1.DateTime, date2.DateTime);
                        break;
                    case eTabl.Rozrachunki:
                        // This loader reports success as a bool; on false FlTabl becomes empty,
                        // after which DodajEdytujPowiel matches no case and Add/Edit/Copy do
                        // nothing while the flag stays empty.
                        if (!Tab.RozrachunkiToGrid(
                            gridDevMain,
                            FlTabl,
                            saveGridLayout,
                            restoreGridLayout,
                            (efTypFaktury)lookGrid1.ItemIndex,
                            (int)((DataRowView)lookGrid2.GetSelectedDataRow()).Row[t.pd.IdPodmiotu.ToString()],
                            (eStatusSciag)lookGrid3.ItemIndex,
                            (int)lookGrid4.EditValue,
                            date1.DateTime, date2.DateTime
                        ))
                            FlTabl = eTabl.empty;
                        break;
                    case eTabl.ZusSkladki:
                        Tab.ZusSkladkiToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, date1.DateTime, date2.DateTime);
                        break;
                    case eTabl.ZusDokumentyWsplatnika:
                        // The partner lookup's table is checked for rows first, so an empty list
                        // gives a warning and an empty flag rather than an exception from reading
                        // its selected row.
                        if (((DataTable)lookGrid1.Properties.DataSource).Rows.Count < 1)
                        {
                            MsgU.UwagaStandart("Brak wspólników/udziałowców");
                            FlTabl = eTabl.empty;
                        }
                        else
                            if (!Tab.ZusWsPlatnikToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, ((DataRowView)lookGrid1.GetSelectedDataRow()).Row, date1.DateTime, date2.DateTime))
                            FlTabl = eTabl.empty;
                        break;
                    case eTabl.ZusKomunikaty:
                        Tab.KomunikatyToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, (int)lookGrid1.EditValue, date1.DateTime, date2.DateTime);
                        break;
                    case eTabl.TerminyPlatnosci:
                        Tab.TerminyPlatnosciToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, date1.DateTime, date2.DateTime);
                        break;
                    case eTabl.UrzedySkarbowe:
                        Tab.UrzedySkarboweToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout);
                        break;
                    case eTabl.OdsetkiKarne:
                        Tab.OdsetkiKarneToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout);
                        break;
                    case eTabl.EwidencjaProcedurEuro:
                        // The only loader here given a shifted position: lookup item 0 is passed
                        // as 1, item 2 as 3, and so on.
                        Tab.EwidProcToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, lookGrid1.ItemIndex + 1, (int)lookGrid2.EditValue, (int)lookGrid4.EditValue, date1.DateTime, date2.DateTime);
                        break;
                    case eTabl.EwidencjaProceduSlowa:
                        // Both lookup positions pass as plain ints with no enum cast.
                        Tab.EwidProcSlToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, lookGrid1.ItemIndex, lookGrid2.ItemIndex);
                        break;
                    case eTabl.KartyInfo:
                        Tab.KartaInfoSlToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, lookGrid1.ItemIndex);
                        break;
                    case eTabl.WysylkaAuto:
                        Tab.AutoWysylkaToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout);
                        break;
                    case eTabl.SzablonyImportu:
                        Tab.SzabImpToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout);
                        break;
                    case eTabl.Instytucje:
                        Tab.InstytucjeToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout);
                        break;
                    case eTabl.Pelnomocnictwa:
                        // Three lookups supply numeric EditValues here, so each must hold a boxed
                        // int.
                        Tab.PelnomocnictwaToGrid(gridDevMain, FlTabl, saveGridLayout, restoreGridLayout, (int)lookGrid1.EditValue, (int)lookGrid2.EditValue, (int)lookGrid4.EditValue, date1.DateTime, date2.DateTime);
                        break;
                }

                //Próbuj ustawić focus na wierszu który był ostatnio aktywny
                try
                {
                    DataRow[] tmpDR = (gridDevMain.DataSource as DataTable).Select("Id = '" + tmpRowId + "'");

                    // Focus is restored only when the reloaded grid has more than one row; with a
                    // single row the grid's own focus is left as it is.
                    if (mainView.RowCount > 1)
                    {
                        int RowHandle = -1;

                        //Uwaga,, obecnie zadziała jak w tablicy będzie kolumna z taką nazwą...
                        DataTable tmpTable = gridDevMain.DataSource as DataTable;
                        // Linear scan of the bound DataTable for the remembered Id; if several
                        // rows share it the last one wins. Example: Id 42 sitting at data-source
                        // row 5 gives RowHandle 5.
                        for (int i = 0; i < tmpTable.Rows.Count; i++)
                        {
                            if ((int)tmpTable.Rows[i]["Id"] == tmpRowId)
                                RowHandle = i;
                        }

                        // GetRowHandle turns the data-source index into the view's row handle, so
                        // the same record is focused even if the view is sorted or filtered
                        // differently from the table order.
                        if (RowHandle >= 0)
                            mainView.FocusedRowHandle = mainView.GetRowHandle(RowHandle);
                        else
                        {
                            // With no matching Id, the old handle is reused if still in range,
                            // else clamped to the last row: an old handle of 9 with 7 rows now
                            // focuses handle 6.
                            if (tmpRowHandle < mainView.RowCount)
                                mainView.FocusedRowHandle = tmpRowHandle;
                            else
                                mainView.FocusedRowHandle = mainView.RowCount - 1;
                        }
                    }
                }
                catch { }
            }
            catch (Exception ex)
            {
                // Reached for failures outside the two inner try blocks, chiefly loader exceptions
                // and the filter-value casts.
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// Metoda obsługuje form do dodawania, edytowania oraz powielania wpisów.
        /// Jeżeli dana czynność wymaga id wpisu, tzn poprzez double clicka lub menu Edytuj/Powiel, pobierane jest id zaznaczonego wiersza.
        /// Następnie sprawdzane są uprawnienia do danej tablicy, jeżeli ok, to pokazywany jest odpowiedni form (FrmAdd...).
        /// </summary>
        /// <param name="akcja">akcja jaką ma wykonać form dodawania danych</param>
        private void DodajEdytujPowiel(eAction akcja)
        {
            try
            {
                // Stays 0 for Add, which the dialogs receive as the entry id.
                int tmpIdWpisu = 0;
                // The permission defaults to the Add bit and is replaced for Edit and Copy below,
                // so one bit test per table covers all three actions.
                eUprawn uprawnienie = eUprawn.ManageModuleAdd;

                if (akcja == eAction.Edit)
                {
                    // Edit and Copy need a focused row whose "Id" is a number (a tax office's is its
                    // code, kept as text); the callers only check that some row is selected.
                    tmpIdWpisu = Convert.ToInt32(mainView.GetFocusedRowCellValue("Id"));
                    uprawnienie = eUprawn.ManageModuleEdit;
                }
                else if (akcja == eAction.Copy)
                {
                    tmpIdWpisu = Convert.ToInt32(mainView.GetFocusedRowCellValue("Id"));
                    uprawnienie = eUprawn.Copy;
                }

                // Tables without a case here, such as Operacje, Rozrachunki, ZusKomunikaty,
                // Pelnomocnictwa or an empty flag, silently do nothing.
                switch (FlTabl)
                {
                    case eTabl.Podmioty:
                        // glo.TabUprawn holds one value per module, indexed by a fixed number per
                        // table; the action's enum value selects the bit inside it, and the dialog
                        // opens only when MatmaU.TestBit returns 1.
                        if (MatmaU.TestBit((int)glo.TabUprawn[1], (byte)uprawnienie) == 1)
                        {
                            // Only an OK result reloads the grid, saving and restoring the layout,
                            // and OdswierzWidok then refocuses the entry by its Id; Cancel leaves
                            // the grid untouched.
                            if (new FrmAddPodmiot(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK)
                                OdswierzWidok(true, true);
                        }
                        else
                            glo.BrakUprawnienKomunikat();
                        break;
                    case eTabl.WartosciPodmiotow:
                        if (MatmaU.TestBit((int)glo.TabUprawn[3], (byte)uprawnienie) == 1)
                        {
                            if ((new FrmAddWartosc(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                                OdswierzWidok(true, true);
                        }
                        else
                            glo.BrakUprawnienKomunikat();
                        break;
                    case eTabl.SzablonyWiadomosci:
                        if (MatmaU.TestBit((int)glo.TabUprawn[7], (byte)uprawnienie) == 1)
                        {
                            if ((new FrmAddSzablon(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                                OdswierzWidok(true, true);
                        }
                        else
                            glo.BrakUprawnienKomunikat();
                        break;
                    case eTabl.Personel:
                        // Personnel opens its dialog with no permission bit test.
                        if ((new FrmAddPersonel(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                            OdswierzWidok(true, true);
                        break;
                    // Prepared and sent messages share one dialog and the same permission slot,
                    // index 6.
                    case eTabl.WiadomosciPrzygotowane:
                    case eTabl.WiadomosciWyslane:
                        if (MatmaU.TestBit((int)glo.TabUprawn[6], (byte)uprawnienie) == 1)
                        {
                            if ((new FrmAddWiadomosc(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                                OdswierzWidok(true, true);
                        }
                        else
                            glo.BrakUprawnienKomunikat();
                        break;
                    case eTabl.DokumentyDostarczone:
                        if (MatmaU.TestBit((int)glo.TabUprawn[8], (byte)uprawnienie) == 1)
                        {
                            // A new document needs nothing from the grid, so Add uses the short
                            // constructor.
                            if (akcja == eAction.Add)
                            {
                                if ((new FrmAddDokDost(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                                    OdswierzWidok(true, true);
                            }
                            else
                            {
                                // Edit and Copy also pass the subject id and the two dates from
                                // the focused row; these casts need an int and DateTime values, so
                                // a null cell throws into the outer catch.
                                int idPodmiotu = (int)mainView.GetFocusedRowCellValue("IdPodmiotu");
                                if ((new FrmAddDokDost(akcja, tmpIdWpisu, idPodmiotu, (DateTime)mainView.GetFocusedRowCellValue(t.Get(t.dd.DataDok)), (DateTime)mainView.GetFocusedRowCellValue(t.Get(t.dd.DataPowst)))).ShowDialog() == DialogResult.OK)
                                    OdswierzWidok(true, true);
                            }
                        }
                        else
                            glo.BrakUprawnienKomunikat();
                        break;
                    case eTabl.UwagiKlienta:
                        if (MatmaU.TestBit((int)glo.TabUprawn[13], (byte)uprawnienie) == 1)
                        {
                            if ((new FrmAddUwagiDok(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                                OdswierzWidok(true, true);
                        }
                        else
                            glo.BrakUprawnienKomunikat();
                        break;
                    case eTabl.UwagiKlientaSzablon:
                        if (MatmaU.TestBit((int)glo.TabUprawn[14], (byte)uprawnienie) == 1)
                        {
                            if ((new FrmAddUwagiDokSzabl(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                                OdswierzWidok(true, true);
                        }
                        else
                            glo.BrakUprawnienKomunikat();
                        break;
                    case eTabl.EwidencjaKsiegowaDokumenty:
                        if (MatmaU.TestBit((int)glo.TabUprawn[10], (byte)uprawnienie) == 1)
                        {
                            if ((new FrmAddEwidKsieg(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                                OdswierzWidok(true, true);
                        }
                        else
                            glo.BrakUprawnienKomunikat();
                        break;
                    case eTabl.EwidencjaDodatkowaDokumenty:
                        if (MatmaU.TestBit((int)glo.TabUprawn[11], (byte)uprawnienie) == 1)
                        {
                            if ((new FrmAddEwidDodatk(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                                OdswierzWidok(true, true);
                        }
                        else
                            glo.BrakUprawnienKomunikat();
                        break;
                    case eTabl.EwidencjaDodatkowaDokumentySzablon:
                        if (MatmaU.TestBit((int)glo.TabUprawn[12], (byte)uprawnienie) == 1)
                        {
                            // Templates for the extra register reuse the client-remarks template
                            // dialog, passing the table flag so it works on this table, under
                            // permission slot 12 rather than 14.
                            if ((new FrmAddUwagiDokSzabl(eTabl.EwidencjaDodatkowaDokumentySzablon, akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                                OdswierzWidok(true, true);
                        }
                        else
                            glo.BrakUprawnienKomunikat();
                        break;
                    case eTabl.ZusSkladki:
                        if (MatmaU.TestBit((int)glo.TabUprawn[4], (byte)uprawnienie) == 1)
                        {
                            if ((new FrmAddZusSkladki(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                                OdswierzWidok(true, true);
                        }
                        else
                            glo.BrakUprawnienKomunikat();
                        break;
                    case eTabl.TerminyPlatnosci:
                        // Payment terms and the following tables up to import templates open their
                        // dialogs without any permission bit test.
                        if ((new FrmAddTerminyPlatnosci(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                            OdswierzWidok(true, true);
                        break;
                    case eTabl.UrzedySkarbowe:
                        if ((new FrmAddUrzedySkarbowe(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                            OdswierzWidok(true, true);
                        break;
                    case eTabl.OdsetkiKarne:
                        if ((new FrmAddOdsetkiKarne(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                            OdswierzWidok(true, true);
                        break;
                    case eTabl.EwidencjaProcedurEuro:
                        if ((new FrmAddEwidProc(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                            OdswierzWidok(true, true);
                        break;
                    case eTabl.EwidencjaProceduSlowa:
                        if ((new FrmAddEwidProcSl(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                            OdswierzWidok(true, true);
                        break;
                    case eTabl.KartyInfo:
                        if ((new FrmAddKartaInfoSl(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                            OdswierzWidok(true, true);
                        break;
                    case eTabl.WysylkaAuto:
                        if ((new FrmAddAutoWysylka(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                            OdswierzWidok(true, true);
                        break;
                    case eTabl.SzablonyImportu:
                        if ((new FrmAddSzablonImportu(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK))
                            OdswierzWidok(true, true);
                        break;
                    case eTabl.Instytucje:
                        // Institutions use permission slot 16.
                        if (MatmaU.TestBit((int)glo.TabUprawn[16], (byte)uprawnienie) == 1)
                        {
                            if (new FrmAddInstytucje(akcja, tmpIdWpisu).ShowDialog() == DialogResult.OK)
                                OdswierzWidok(true, true);
                        }
                        else
                            glo.BrakUprawnienKomunikat();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures, including a non-numeric Id or a missing focused row, end here as a
                // message and leave the grid as it was.
                MsgU.ErrorStandart(ex.Message);
            }
        }

        #region //EVENTY

        /// <summary>
        /// Add needs no existing row, so it is dispatched without looking at the selection.
        /// </summary>
        private void llblDodaj_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            DodajEdytujPowiel(eAction.Add);
        }

        private void llblEdytuj_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // With nothing selected the click is ignored and no dialog or message appears.
            if (mainView.SelectedRowsCount > 0)
            {
                DodajEdytujPowiel(eAction.Edit);
            }
        }
      
        private void llblPowiel_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Copy follows the same selection rule as Edit and then passes the focused row's Id
            // with the Copy permission bit.
            if (mainView.SelectedRowsCount > 0)
            {
                DodajEdytujPowiel(eAction.Copy);
            }
        }

        #endregion
    }
}
