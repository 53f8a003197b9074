/*
 * Handles the main form's delete, refresh and preview link actions for whichever table the grid
 * shows, chosen by FlTabl. Single-row deletion reads the focused row's Id and, in most cases,
 * checks a per-table permission bit. Some tables also check for dependent rows first. It then runs
 * a DELETE and reloads the grid with OdswierzWidok(true, true). Bulk deletion takes the ticked
 * rows of the grid's DataTable and builds one OR-chained DELETE per table, with IdSql and TekstSql
 * turning each Id into query text. Each handler catches any exception and shows its message
 * through MsgU.ErrorStandart.
 */
using System;
using System.Windows.Forms;

using Pelmeto.Utils;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace Pelmeto
{
    public partial class FrmMain : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Turns a cell value into integer text for a query. Convert.ToString gives an empty string
        /// for null or DBNull. long.TryParse accepts an optional sign and surrounding white space,
        /// and the parsed number is written back out, so only a normalized integer or the keyword
        /// NULL is returned. Example: " 42" becomes "42", "-7" stays "-7", and "abc" or an empty
        /// cell becomes "NULL".
        /// </summary>
        private static string IdSql(object wartosc)
        {
            long liczba;
            return long.TryParse(Convert.ToString(wartosc), out liczba) ? liczba.ToString() : "NULL";
        }

        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL string literal by doubling every
        /// apostrophe; the caller adds the surrounding quotes. Example: O'Brien becomes O''Brien. A
        /// null value becomes an empty string through Convert.ToString instead of throwing.
        /// </summary>
        private static string TekstSql(object wartosc)
        {
            return Convert.ToString(wartosc).Replace("'", "''");
        }

        /// <summary>
        /// Deletes the one focused row from the table selected by FlTabl. Most cases follow the
        /// same steps: permission check, confirmation prompt, an optional check for dependent rows,
        /// then a DELETE through MsSql.ExeCom with the table name, eOperacje.skasowanie and the Id.
        /// OdswierzWidok(true, true) then reloads the grid. Cancelling the prompt, lacking
        /// permission or an unlisted FlTabl value leaves the grid as it was.
        /// </summary>
        private void llblUsun_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                // Nothing happens unless the grid's main view has at least one selected row. The
                // Id read next comes from the focused row of mainView, not from the selection
                // itself.
                if (((gridDevMain).MainView as GridView).SelectedRowsCount > 0)
                {
                    // The Id is taken as display text, so it is whatever the grid shows in the
                    // column. A cell showing "0" is treated as no record and ignored.
                    string flId = mainView.GetFocusedRowCellDisplayText("Id");
                    if (flId != "0")
                    {
                        long idLiczbowe;
                        // Display text that is not a whole number, such as an empty or formatted
                        // cell, ends the handler silently with no message. Past this point flId
                        // parses as a 64-bit integer and is concatenated into the statements below
                        // as it stands.
                        if (!long.TryParse(flId, out idLiczbowe)) return;
                        // Each case targets one table. FlTabl values with no case pass through the
                        // switch without any action or message.
                        switch (FlTabl)
                        {
                            case eTabl.kontrah:
                                #region Podmioty
                                // Permission is bit 3 of entry 1 of glo.TabUprawn. TestBit must
                                // return 1; otherwise glo.BrakUprawnienKomunikat reports missing
                                // rights. The later cases repeat this test with their own entry
                                // index.
                                if (MatmaU.TestBit(glo.TabUprawn[1], 3) == 1)
                                {
                                    // The confirmation is asked before the dependency query, so a
                                    // blocked deletion is only reported after the user has already
                                    // agreed.
                                    if (MsgU.PytanieStandart("Czy usunąć dane wybranego Podmiotu?") == DialogResult.Yes)
                                    {
                                        // Looks for rows in t.ena.kontr whose t.ws.ps_id points at
                                        // this Podmiot. One or more rows stops the deletion with a
                                        // warning, so the partners must be removed first.
                                        string sq = "SELECT " + t.ws.ws_id + " FROM " + t.ena.kontr + " WHERE " + t.ws.ps_id + " = " + flId;
                                        DataTable dt = MsSqlU.ExeComToDataTable(sq);
                                        if (dt.Rows.Count > 0)
                                        {
                                            MsgU.UwagaStandart("Przed usunięciem Podmiotu należy usunąć jego wspólników");
                                            return;
                                        }
                                        // The statement names the table and key column directly,
                                        // while MsSql.ExeCom receives t.ena.podmioty as its table
                                        // argument.
                                        sq = "DELETE FROM QPBRPodmioty WHERE PdId = " + flId;
                                        MsSql.ExeCom(sq, t.ena.podmioty, eOperacje.skasowanie, flId);
                                        // The grid is reloaded only after a deletion has run; the
                                        // blocked path above returns before this point.
                                        OdswierzWidok(true, true);
                                    }
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            case eTabl.wartoscisl:
                                #region WartosciSl
                                // This case indexes TabUprawn by the enum value itself,
                                // (int)eTabl.wartoscisl, whereas the other cases use literal
                                // indexes.
                                if (MatmaU.TestBit(glo.TabUprawn[(int)eTabl.wartoscisl], 3) == 1)
                                {
                                    if (MsgU.PytanieStandart("Czy usunąć wybrany wpis o podatkach i składkach ZUS?") == DialogResult.Yes)
                                    {
                                        // Removes the row from QPBRWartosc by WrId, passing
                                        // t.ena.wartoscisl as the table argument.
                                        string sq = "DELETE FROM QPBRWartosc WHERE WrId = " + flId;
                                        MsSql.ExeCom(sq, t.ena.wartoscisl, eOperacje.skasowanie, flId);
                                        OdswierzWidok(true, true);
                                    }
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            case eTabl.szablonysl:
                                #region SzablonySl
                                // Templates use permission entry 7 and are deleted from
                                // QPBRSzablony by SzId.
                                if (MatmaU.TestBit(glo.TabUprawn[7], 3) == 1)
                                {
                                    if (MsgU.PytanieStandart("Czy usunąć wybrany szablon?") == DialogResult.Yes)
                                    {
                                        string sq = "DELETE FROM QPBRSzablony WHERE SzId = " + flId;
                                        MsSql.ExeCom(sq, t.ena.szablonysl, eOperacje.skasowanie, flId);
                                        OdswierzWidok(true, true);
                                    }
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            // Employees have no permission check here. Only Ids greater than 1 can
                            // be deleted; for Id 1 or lower the click does nothing and shows no
                            // message. int.Parse throws for an Id beyond the int range even though
                            // long.TryParse accepted it, and that exception ends in the catch's
                            // error box.
                            case eTabl.personel:
                                if (int.Parse(flId) > 1)
                                {
                                    if (MsgU.PytanieStandart("Czy usunąć wybranego pracownika?") == DialogResult.Yes)
                                    {
                                        // Linked rows go first, each through MsSqlU.ExeCom, which
                                        // takes only the statement. These are rows in
                                        // t.ena.kontrwsp whose t.ko.ko_id1 is this employee and
                                        // rows in t.ena.uprzy whose t.pa.pr_id matches. Only the
                                        // final delete of the employee row goes through
                                        // MsSql.ExeCom with table, operation and Id.
                                        string s = "DELETE FROM " + t.ena.kontrwsp + " WHERE " + t.ko.ko_id1 + " = " + flId;
                                        MsSqlU.ExeCom(s);
                                        s = "DELETE FROM " + t.ena.uprzy + " WHERE " + t.pa.pr_id + " = " + flId;
                                        MsSqlU.ExeCom(s);
                                        s = "DELETE FROM QPBRPersonel WHERE PrId = " + flId;
                                        MsSql.ExeCom(s, t.ena.personel, eOperacje.skasowanie, flId);
                                        OdswierzWidok(true, true);
                                    }
                                }
                                break;
                            case eTabl.wiadomosci:
                                #region Wiadomosci
                                // Messages use permission entry 6. This single-row path handles
                                // only eTabl.wiadomosci, while the bulk path also accepts
                                // wiadomoscigrp.
                                if (MatmaU.TestBit(glo.TabUprawn[6], 3) == 1)
                                {
                                    if (MsgU.PytanieStandart("Czy usunąć wybraną wiadomość?") == DialogResult.Yes)
                                    {
                                        string sq = "DELETE FROM " + t.ena.wiadomosci + " WHERE WiId = " + flId;
                                        MsSql.ExeCom(sq, t.ena.wiadomosci, eOperacje.skasowanie, flId);
                                        OdswierzWidok(true, true);
                                    }
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            case eTabl.dokdostsl:
                                #region DokumentyDostarczone
                                // Delivered-document entries use permission entry 8 and are
                                // removed from t.ena.dokdost by DdId.
                                if (MatmaU.TestBit(glo.TabUprawn[8], 3) == 1)
                                {
                                    if (MsgU.PytanieStandart("Czy usunąć wybrany wpis o dokumentach dostarczonych?") == DialogResult.Yes)
                                    {
                                        string sq = "DELETE FROM " + t.ena.dokdost +
                                                    " WHERE DdId = " + flId;
                                        MsSql.ExeCom(sq, t.ena.dokdost, eOperacje.skasowanie, flId);
                                        OdswierzWidok(true, true);
                                    }
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;

                            case eTabl.uwagak:
                                #region UwagiKsiegowe
                                // Permission entry 13. This single-row path removes only the
                                // t.ena.uwagi row, whereas the bulk path first deletes the
                                // matching t.ena.uwagiszczeg rows.
                                if (MatmaU.TestBit(glo.TabUprawn[13], 3) == 1)
                                {
                                    if (MsgU.PytanieStandart("Czy usunąć wybrany wpis o uwagach do dokumentów księgowanych?") == DialogResult.Yes)
                                    {

                                        string sq = "DELETE FROM " + t.ena.uwagi +
                                                    " WHERE " + t.ud.ud_id + " = " + flId;
                                        MsSql.ExeCom(sq, t.ena.uwagi, eOperacje.skasowanie, flId);
                                        OdswierzWidok(true, true);
                                    }
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            case eTabl.uwagak_sz:
                                #region UwagiKsiegoweSzablonyNazw
                                // Permission entry 14; rows are removed from t.ena.uwagiszabl by
                                // t.usb.usb_id.
                                if (MatmaU.TestBit(glo.TabUprawn[14], 3) == 1)
                                {
                                    if (MsgU.PytanieStandart("Czy usunąć wybrany szablon uwag do dokumentów księgowanych?") == DialogResult.Yes)
                                    {

                                        string sq = "DELETE FROM " + t.ena.uwagiszabl +
                                                    " WHERE " + t.usb.usb_id + " = " + flId;
                                        MsSql.ExeCom(sq, t.ena.uwagiszabl, eOperacje.skasowanie, flId);
                                        OdswierzWidok(true, true);
                                    }
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            case eTabl.kookp:
                                #region KoodpKsiegowe
                                // The kookp case uses permission entry 10 and deletes from
                                // t.ena.kook keyed by t.ek.id_zr.
                                if (MatmaU.TestBit(glo.TabUprawn[10], 3) == 1)
                                {
                                    if (MsgU.PytanieStandart("Czy usunąć wybrany wpis o ewidencji czynności księgowych?") == DialogResult.Yes)
                                    {
                                        string sq = "DELETE FROM " + t.ena.kook +
                                                    " WHERE " + t.ek.id_zr + " = " + flId;
                                        MsSql.ExeCom(sq, t.ena.kook, eOperacje.skasowanie, flId);
                                        OdswierzWidok(true, true);
                                    }
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            case eTabl.koodp:
                                #region KoEd
                                // The eTabl.koodp case uses entry 11 and deletes from t.ena.koed
                                // keyed by t.ed.id_zr. It does not touch t.ena.koodp, the table
                                // that the czynnoscinf case searches for references.
                                if (MatmaU.TestBit(glo.TabUprawn[11], 3) == 1)
                                {
                                    if (MsgU.PytanieStandart("Czy usunąć wybrany wpis o ewidencji czynności dodatkowych?") == DialogResult.Yes)
                                    {
                                        string sq = "DELETE FROM " + t.ena.koed +
                                                    " WHERE " + t.ed.id_zr + " = " + flId;
                                        MsSql.ExeCom(sq, t.ena.koed, eOperacje.skasowanie, flId);
                                        OdswierzWidok(true, true);
                                    }
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            case eTabl.koedsz:
                                #region KoEdSz
                                // Permission entry 12; rows are removed from t.ena.koeds by
                                // t.eds.id_zr.
                                if (MatmaU.TestBit(glo.TabUprawn[12], 3) == 1)
                                {
                                    if (MsgU.PytanieStandart("Czy usunąć wybrany szablon ewidencji czynności dodatkowych?") == DialogResult.Yes)
                                    {
                                        string sq = "DELETE FROM " + t.ena.koeds +
                                                    " WHERE " + t.eds.id_zr + " = " + flId;
                                        MsSql.ExeCom(sq, t.ena.koeds, eOperacje.skasowanie, flId);
                                        OdswierzWidok(true, true);
                                    }
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            case eTabl.zussl:
                                #region ZusSl
                                // Permission entry 4; rows are removed from t.ena.sumzus by
                                // t.zs.zs_id.
                                if (MatmaU.TestBit(glo.TabUprawn[4], 3) == 1)
                                {
                                    if (MsgU.PytanieStandart("Czy usunąć wybrany wpis o składkach ZUS?") == DialogResult.Yes)
                                    {
                                        string sq = "DELETE FROM " + t.ena.sumzus +
                                                    " WHERE " + t.zs.zs_id + " = " + flId;
                                        MsSql.ExeCom(sq, t.ena.sumzus, eOperacje.skasowanie, flId);
                                        OdswierzWidok(true, true);
                                    }
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            // This case has no permission check. After confirmation, one UNION ALL
                            // query collects rows from t.ena.spospo whose t.epu.ps_id matches and
                            // rows from t.ena.procesyew whose t.epi.id_pr matches. A hit in either
                            // table blocks the deletion.
                            case eTabl.procesy:
                                if (MsgU.PytanieStandart("Czy usunąć zaznaczony wiersz?") == DialogResult.Yes)
                                {
                                    string sq = "SELECT " + t.epu.id + " FROM " + t.ena.spospo + " WHERE " + t.epu.ps_id + " = " + flId +
                                                " UNION ALL SELECT " + t.epi.id_pr + " FROM " + t.ena.procesyew + " WHERE " + t.epi.id_pr + " = " + flId ?? "";
                                    DataTable dt = MsSqlU.ExeComToDataTable(sq);
                                    if (dt.Rows.Count > 0)
                                    {
                                        MsgU.UwagaStandart("Nie można usunąć procesu, który jest użyty w ustawieniach Podmiotu/Wspólnika lub ewidencji procesów");
                                        return;
                                    }
                                    // The row is removed only when both reference lookups came
                                    // back empty, from t.ena.spospr keyed by t.eps.ps_id.
                                    sq = "DELETE FROM " + t.ena.spospr + " WHERE " + t.eps.ps_id + " = " + flId;
                                    MsSql.ExeCom(sq, t.ena.spospr, eOperacje.skasowanie, flId);
                                    OdswierzWidok(true, true);
                                }
                                break;
                            // Same shape as the procesy case. Rows in t.ena.koodp whose
                            // t.kii.rs_id equals the Id block the delete; otherwise the row is
                            // removed from t.ena.czynnoscinfsz by t.kis.rs_id. The warning shown
                            // reuses the process message text.
                            case eTabl.czynnoscinf:
                                if (MsgU.PytanieStandart("Czy usunąć zaznaczony wiersz?") == DialogResult.Yes)
                                {
                                    string sq = "SELECT " + t.kii.id + " FROM " + t.ena.koodp + " WHERE " + t.kii.rs_id + " = " + flId ?? "";
                                    DataTable dt = MsSqlU.ExeComToDataTable(sq);
                                    if (dt.Rows.Count > 0)
                                    {
                                        MsgU.UwagaStandart("Nie można usunąć procesu, który jest użyty w ustawieniach Podmiotu/Wspólnika lub ewidencji procesów");
                                        return;
                                    }
                                    sq = "DELETE FROM " + t.ena.czynnoscinfsz + " WHERE " + t.kis.rs_id + " = " + flId;
                                    MsSql.ExeCom(sq, t.ena.czynnoscinfsz, eOperacje.skasowanie, flId);
                                    OdswierzWidok(true, true);
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex) { MsgU.ErrorStandart(ex.Message); }
        }
        /// <summary>
        /// Reloads reference data for three tables through glo.AktualTerminPlatn,
        /// glo.AktualUrzSkarb and glo.AktualOdsetekKarnych. The grid is refreshed only when the
        /// returned value has a non-zero Length. Other tables ignore the click.
        /// </summary>
        private void llblAktualizuj_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                switch (FlTabl)
                {
                    case eTabl.terminyplatn:
                        #region TerminyPlatn
                        // An empty result skips OdswierzWidok, so the grid keeps its current
                        // contents.
                        if (glo.AktualTerminPlatn().Length > 0)
                            OdswierzWidok(true, true);
                        #endregion
                        break;
                    case eTabl.urzedyskarb:
                        #region UrzedySkarb
                        if (glo.AktualUrzSkarb().Length > 0)
                            OdswierzWidok(true, true);
                        #endregion
                        break;
                    case eTabl.odsetkikarne:
                        #region OdsetkiKarne
                        if (glo.AktualOdsetekKarnych().Length > 0)
                            OdswierzWidok(true, true);
                        #endregion
                        break;
                }
            }
            catch (Exception ex) { MsgU.ErrorStandart(ex.Message); }
        }

        /// <summary>
        /// Deletes every ticked row at once. Ticked rows are those in the grid's DataTable whose
        /// colCheck column equals 'true', and one confirmation covers all of them. Each case builds
        /// a single DELETE listing their Ids and passes "N" to MsSql.ExeCom where the single-row
        /// path passes one key.
        /// </summary>
        private void llblUsunZaznacz_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                // DataTable.Select filters with the expression "colCheck = 'true'". If DataSource
                // is not a DataTable the cast yields null and the call throws, which the catch
                // reports.
                DataRow[] dr = (gridDevMain.DataSource as DataTable).Select("colCheck = 'true'");
                // With no ticked rows the user gets a warning and nothing is deleted or refreshed.
                if (dr.Length != 0)
                {
                    if (MsgU.PytanieStandart("Czy usunąć zaznaczone wiersze?") == DialogResult.Yes)
                    {
                        switch (FlTabl)
                        {
                            case eTabl.wartoscisl:
                                #region WartosciSl
                                if (MatmaU.TestBit(glo.TabUprawn[(int)eTabl.wartoscisl], 3) == 1)
                                {
                                    // The seed term "(key = 0)" gives the WHERE clause a starting
                                    // condition, so each ticked row can be appended uniformly as "
                                    // OR (...)". Example: ticked Ids 5 and 9 give "WHERE (key = 0)
                                    // OR (key = 5) OR (key = 9)". The same construction is
                                    // repeated in the cases below.
                                    string sq = "DELETE FROM " + t.ena.wartoscisl + " WHERE (" + t.wr.wr_id + " = 0)";
                                    foreach (DataRow dr1 in dr)
                                    {
                                        // Each Id passes through IdSql, so a non-numeric cell
                                        // contributes a comparison with NULL instead of its raw
                                        // text.
                                        sq += " OR (" + t.wr.wr_id + " = " + IdSql(dr1["Id"]) + ")";
                                    }
                                    MsSql.ExeCom(sq, t.ena.wartoscisl, eOperacje.skasowanie, "N");
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            case eTabl.szablonysl:
                                #region SzablonySl
                                if (MatmaU.TestBit(glo.TabUprawn[7], 3) == 1)
                                {
                                    string sq = "DELETE FROM " + t.ena.szablonysl + " WHERE (" + t.sz.sz_id + " = 0)";
                                    foreach (DataRow dr1 in dr)
                                    {
                                        sq += " OR (" + t.sz.sz_id + " = " + IdSql(dr1["Id"]) + ")";
                                    }
                                    MsSql.ExeCom(sq, t.ena.szablonysl, eOperacje.skasowanie, "N");
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;

                            case eTabl.wiadomosci:
                            // wiadomosci and wiadomoscigrp share this case. Both delete from
                            // t.ena.wiadomosci keyed by t.wi.wi_id under permission entry 6.
                            case eTabl.wiadomoscigrp:
                                #region Wiadomosci
                                if (MatmaU.TestBit(glo.TabUprawn[6], 3) == 1)
                                {
                                    string sq = "DELETE FROM " + t.ena.wiadomosci + " WHERE (" + t.wi.wi_id + " = 0)";
                                    foreach (DataRow dr1 in dr)
                                    {
                                        sq += " OR (" + t.wi.wi_id + " = " + IdSql(dr1["Id"]) + ")";
                                    }
                                    MsSql.ExeCom(sq, t.ena.wiadomosci, eOperacje.skasowanie, "N");
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            case eTabl.dokdostsl:
                                #region DokDostSl
                                if (MatmaU.TestBit(glo.TabUprawn[8], 3) == 1)
                                {
                                    string sq = "DELETE FROM " + t.ena.dokdost + " WHERE (" + t.dd.dd_id + " = 0)";
                                    foreach (DataRow dr1 in dr)
                                    {
                                        sq += " OR (" + t.dd.dd_id + " = " + IdSql(dr1["Id"]) + ")";
                                    }
                                    MsSql.ExeCom(sq, t.ena.dokdost, eOperacje.skasowanie, "N");
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;

                            case eTabl.uwagak:
                                #region UwagiKsiegowe
                                if (MatmaU.TestBit(glo.TabUprawn[13], 3) == 1)
                                {
                                    // Detail rows in t.ena.uwagiszczeg, linked through
                                    // t.usc.usb_ud_id, are deleted before the t.ena.uwagi rows
                                    // with the same Ids. This takes two separate statements built
                                    // from the same ticked rows.
                                    string sq = "DELETE FROM " + t.ena.uwagiszczeg + " WHERE (" + t.usc.usb_ud_id + " = 0)";
                                    foreach (DataRow dr1 in dr)
                                    {
                                        sq += " OR (" + t.usc.usb_ud_id + " = " + IdSql(dr1["Id"]) + ")";
                                    }
                                    MsSql.ExeCom(sq, t.ena.uwagiszczeg, eOperacje.skasowanie, "N");
                                    sq = "DELETE FROM " + t.ena.uwagi + " WHERE (" + t.ud.ud_id + " = 0)";
                                    foreach (DataRow dr1 in dr)
                                    {
                                        sq += " OR (" + t.ud.ud_id + " = " + IdSql(dr1["Id"]) + ")";
                                    }
                                    MsSql.ExeCom(sq, t.ena.uwagi, eOperacje.skasowanie, "N");
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            case eTabl.uwagak_sz:
                                #region UwagiKsiegoweSz
                                if (MatmaU.TestBit(glo.TabUprawn[14], 3) == 1)
                                {
                                    // Only the template table t.ena.uwagiszabl is cleared here,
                                    // keyed by t.usb.usb_id under permission entry 14.
                                    string sq = "DELETE FROM " + t.ena.uwagiszabl + " WHERE (" + t.usb.usb_id + " = 0)";
                                    foreach (DataRow dr1 in dr)
                                    {
                                        sq += " OR (" + t.usb.usb_id + " = " + IdSql(dr1["Id"]) + ")";
                                    }
                                    MsSql.ExeCom(sq, t.ena.uwagiszabl, eOperacje.skasowanie, "N");

                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            case eTabl.kookp:
                                #region KoOdp
                                if (MatmaU.TestBit(glo.TabUprawn[10], 3) == 1)
                                {
                                    string sq = "DELETE FROM " + t.ena.kook + " WHERE (" + t.ek.id_zr + " = 0)";
                                    foreach (DataRow dr1 in dr)
                                    {
                                        sq += " OR (" + t.ek.id_zr + " = " + IdSql(dr1["Id"]) + ")";
                                    }
                                    MsSql.ExeCom(sq, t.ena.kook, eOperacje.skasowanie, "N");
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            case eTabl.koodp:
                                #region KoEd
                                if (MatmaU.TestBit(glo.TabUprawn[11], 3) == 1)
                                {
                                    string sq = "DELETE FROM " + t.ena.koed + " WHERE (" + t.ed.id_zr + " = 0)";
                                    foreach (DataRow dr1 in dr)
                                    {
                                        sq += " OR (" + t.ed.id_zr + " = " + IdSql(dr1["Id"]) + ")";
                                    }
                                    MsSql.ExeCom(sq, t.ena.koed, eOperacje.skasowanie, "N");
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            case eTabl.koedsz:
                                #region KoEdSz
                                if (MatmaU.TestBit(glo.TabUprawn[12], 3) == 1)
                                {
                                    string sq = "DELETE FROM " + t.ena.koeds + " WHERE (" + t.eds.id_zr + " = 0)";
                                    foreach (DataRow dr1 in dr)
                                    {
                                        sq += " OR (" + t.eds.id_zr + " = " + IdSql(dr1["Id"]) + ")";
                                    }
                                    MsSql.ExeCom(sq, t.ena.koeds, eOperacje.skasowanie, "N");
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            case eTabl.urlop:
                                #region Urlop
                                // Leave entries use permission entry 16 and are removed from
                                // t.ena.urlop by t.it.it_id.
                                if (MatmaU.TestBit(glo.TabUprawn[16], 3) == 1)
                                {
                                    string sq = "DELETE FROM " + t.ena.urlop + " WHERE (" + t.it.it_id + " = 0)";
                                    foreach (DataRow dr1 in dr)
                                    {
                                        sq += " OR (" + t.it.it_id + " = " + IdSql(dr1["Id"]) + ")";
                                    }
                                    MsSql.ExeCom(sq, t.ena.urlop, eOperacje.skasowanie, "N");
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            case eTabl.zussl:
                                #region ZusSl
                                if (MatmaU.TestBit(glo.TabUprawn[4], 3) == 1)
                                {
                                    string sq = "DELETE FROM " + t.ena.sumzus + " WHERE (" + t.zs.zs_id + " = 0)";
                                    foreach (DataRow dr1 in dr)
                                    {
                                        sq += " OR (" + t.zs.zs_id + " = " + IdSql(dr1["Id"]) + ")";
                                    }
                                    MsSql.ExeCom(sq, t.ena.sumzus, eOperacje.skasowanie, "N");
                                }
                                else glo.BrakUprawnienKomunikat();
                                #endregion
                                break;
                            // From podglKom onwards the cases have no permission check and delete
                            // as soon as the user has confirmed.
                            case eTabl.podglKom:
                                #region PodglKom
                                // sq2 to sq7 are declared directly in their switch sections, and
                                // all sections of one switch share a single scope, so each needs
                                // its own name. The earlier sq variables live inside if blocks and
                                // do not clash.
                                string sq2 = "DELETE FROM " + t.ena.kontrwsp + " WHERE (" + t.ko.id + " = 0)";
                                foreach (DataRow dr1 in dr)
                                {
                                    sq2 += " OR (" + t.ko.id + " = " + IdSql(dr1["Id"]) + ")";
                                }
                                MsSql.ExeCom(sq2, t.ena.kontrwsp, eOperacje.skasowanie, "N");
                                #endregion
                                break;
                            case eTabl.terminyplatn:
                                #region ODS3-38
                                // For the payment-terms table, rows are removed from t.ena.odsetki
                                // keyed by t.tp.tp_id.
                                string sq3 = "DELETE FROM " + t.ena.odsetki + " WHERE (" + t.tp.tp_id + " = 0)";
                                foreach (DataRow dr1 in dr)
                                {
                                    sq3 += " OR (" + t.tp.tp_id + " = " + IdSql(dr1["Id"]) + ")";
                                }
                                MsSql.ExeCom(sq3, t.ena.odsetki, eOperacje.skasowanie, "N");
                                #endregion
                                break;
                            case eTabl.urzedyskarb:
                                #region ODS3-39
                                // This key is compared as text: the seed is the quoted '0', and
                                // each Id is wrapped in quotes after TekstSql doubles any
                                // apostrophe in it.
                                string sq4 = "DELETE FROM " + t.ena.urzedyskarb + " WHERE (" + t.sk.sk_id + " = '0')";
                                foreach (DataRow dr1 in dr)
                                {
                                    sq4 += " OR (" + t.sk.sk_id + " = '" + TekstSql(dr1["Id"]) + "')";
                                }
                                MsSql.ExeCom(sq4, t.ena.urzedyskarb, eOperacje.skasowanie, "N");
                                #endregion
                                break;
                            case eTabl.odsetkikarne:
                                #region ODS3-18
                                // Penalty-interest rows are removed from t.ena.odsetkikarne by
                                // t.ok.ok_id.
                                string sq5 = "DELETE FROM " + t.ena.odsetkikarne + " WHERE (" + t.ok.ok_id + " = 0)";
                                foreach (DataRow dr1 in dr)
                                {
                                    sq5 += " OR (" + t.ok.ok_id + " = " + IdSql(dr1["Id"]) + ")";
                                }
                                MsSql.ExeCom(sq5, t.ena.odsetkikarne, eOperacje.skasowanie, "N");
                                #endregion
                                break;
                            case eTabl.procesysl:
                                #region ODS3-7
                                // Rows in t.ena.procesyew with matching t.epi.ps_id are deleted
                                // first, then the t.ena.procesy rows keyed by t.ep.ps_id. Both
                                // statements are built from the same ticked Ids.
                                string sq6 = "DELETE FROM " + t.ena.procesyew + " WHERE (" + t.epi.ps_id + " = 0)";
                                foreach (DataRow dr1 in dr)
                                {
                                    sq6 += " OR (" + t.epi.ps_id + " = " + IdSql(dr1["Id"]) + ")";
                                }
                                MsSql.ExeCom(sq6, t.ena.procesyew, eOperacje.skasowanie, "N");
                                sq6 = "DELETE FROM " + t.ena.procesy + " WHERE (" + t.ep.ps_id + " = 0)";
                                foreach (DataRow dr1 in dr)
                                {
                                    sq6 += " OR (" + t.ep.ps_id + " = " + IdSql(dr1["Id"]) + ")";
                                }
                                MsSql.ExeCom(sq6, t.ena.procesy, eOperacje.skasowanie, "N");
                                #endregion
                                break;
                            case eTabl.autowiad:
                                #region ODS3-9
                                // Rows are removed from t.ena.autowiad by t.aw.aw_id.
                                string sq7 = "DELETE FROM " + t.ena.autowiad + " WHERE (" + t.aw.aw_id + " = 0)";
                                foreach (DataRow dr1 in dr)
                                {
                                    sq7 += " OR (" + t.aw.aw_id + " = " + IdSql(dr1["Id"]) + ")";
                                }
                                MsSql.ExeCom(sq7, t.ena.autowiad, eOperacje.skasowanie, "N");
                                #endregion
                                break;
                        }
                        // The refresh runs after the switch for every FlTabl once the user has
                        // confirmed. This includes tables with no case and cases refused for lack
                        // of permission.
                        OdswierzWidok(true, true);
                    }
                }
                else
                {
                    // This branch is reached only when no row has colCheck equal to 'true'.
                    MsgU.UwagaStandart("Nie dokonano wyboru pozycji do usunięcia");
                }
            }
            catch (Exception ex) { MsgU.ErrorStandart(ex.Message); }
        }
        /// <summary>
        /// Opens the focused record in a preview dialog (eAction.podglad) for message groups and
        /// notices; other tables ignore the click. The dialog result is not acted on, so the grid
        /// is never refreshed from here.
        /// </summary>
        private void llblPrzegladaj_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                if (((gridDevMain).MainView as GridView).SelectedRowsCount > 0)
                {
                    switch (FlTabl)
                    {
                        case eTabl.wiadomoscigrp:
                            #region Wiadomosci
                            // GetFocusedRowCellValue returns object, which is unboxed straight to
                            // int, so the cell must hold a boxed int. A null or another numeric
                            // type throws and ends in the catch.
                            FrmAddWiadomosc s1 = new FrmAddWiadomosc(eAction.podglad, (int)mainView.GetFocusedRowCellValue("Id"));
                            if (s1.ShowDialog() == DialogResult.OK)
                            {
                            }
                            #endregion
                            break;
                        case eTabl.podglKom:
                            #region PodglKom
                            // FrmAddKomunikat receives the Id as the grid's display text rather
                            // than as a number.
                            FrmAddKomunikat s = new FrmAddKomunikat(eAction.podglad, mainView.GetFocusedRowCellDisplayText("Id"));
                            if (s.ShowDialog() == DialogResult.OK)
                            {
                            }
                            #endregion
                            break;
                    }
                }
            }
            catch (Exception ex) { MsgU.ErrorStandart(ex.Message); }
        }
    }
}
