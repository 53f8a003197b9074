/*
 * Builds SQL text for the program's lists and loads the results into DevExpress grids, alongside a
 * few SQL expression builders and the open-settlements query on the sales program's database. Most
 * view loaders compose a SELECT from the catalog t's names and the filter helpers Okres, Dni,
 * Opiekun and Status, then call Zaladuj. Zaladuj saves the layout, runs the query, renames columns
 * through Podpisz, binds through Pokaz, fits the columns, restores the layout and hides the key
 * columns. Dialog grids go through ZaladujEdycja instead, which opens only the named captions for
 * editing and gives new rows Id 0; several of them then attach lookup or combo editors. The
 * template lists, ZusWsPlatnikToGrid and PowiazaniaWspolnikowToGrid build or read their DataTable
 * themselves and call Pokaz directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Pelmeto.Utils;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Pelmeto
{
    /// <summary>
    /// The loaders of the remaining lists of the program (one per view of the main window and
    /// the grids of the edit dialogs), the commands they share and the names of the process
    /// register. A list shows the columns of its table under the captions of the catalog t,
    /// with the key as "Id" (hidden); views the main window reads rows of also carry the raw
    /// client id and type ("IdPodmiotu", "TypPodmiotu"). saveLayout/restoreLayout keep the
    /// user's layout of the view as the other loaders do.
    /// </summary>
    public partial class Tab
    {
        #region Process register names
        /// <summary>
        /// Table and column names of the process register and its items, written verbatim into the
        /// SQL of EwidProcItemToGrid; ewidprocItemBR_IDREKORDU links an item row to its register
        /// entry.
        /// </summary>
        public const string ewidprocBR = "QPBREwidProc";
        public const string ID = "EpId";
        public const string ewidprocBR_TYP = "EpTypPodmiotu";
        public const string ewidprocBR_PODMIOT = "EpIdPodmiotu";
        public const string ewidprocBR_OKRESOD = "EpOkresOd";
        public const string ewidprocBR_OKRESDO = "EpOkresDo";
        public const string ewidprocBR_REALIZ = "EpRealiz";
        public const string ewidprocItemBR = "QPBREwidProcItem";
        public const string ewidprocItemBR_IDREKORDU = "EpiIdEwidProc";
        /// <summary>Key of the items table (ID is the key of the register table).</summary>
        public const string ewidprocItemBR_ID = "EpiId";
        /// <summary>
        /// The four item columns below double as column aliases in EwidProcItemToGrid, so stored
        /// rows and default rows come back under the same names and the editors find them by these
        /// strings.
        /// </summary>
        public const string zmprocproc = "EpiIdProcSl";
        public const string zmprocb = "EpiIsRealiz";
        public const string zmprocdt = "EpiDataRealiz";
        public const string zmprocu = "EpiIdPersonel";
        #endregion

        #region Helpers
        // "key AS 'Id', column AS 'caption', ..." for the columns of a catalog table whose columns
        // all exist in the schema; a caption that repeats gets a number.
        private static string Kolumny(NazwaBazy klucz, IEnumerable<NazwaBazy> kolumny, params string[] pomin)
        {
            // Seeding the list with "Id" means a catalog column whose caption is also "Id" gets
            // numbered, becoming "Id (2)", instead of clashing with the key alias.
            List<string> podpisy = new List<string> { "Id" };
            string s = klucz + " AS 'Id'";
            foreach (NazwaBazy k in kolumny)
            {
                // Skips the key, which is already emitted as Id, catalog entries with an empty
                // name, and the columns in pomin, all compared by name.
                if (k.ToString() == klucz.ToString() || k.ToString().Length == 0 || pomin.Contains(k.ToString())) continue;
                string p = t.Get(k);
                // Numbering starts at 2 and retries until the caption is free: three columns
                // captioned "Kod" come out as "Kod", "Kod (2)" and "Kod (3)".
                for (int i = 2; podpisy.Contains(p); i++) p = t.Get(k) + " (" + i + ")";
                podpisy.Add(p);
                // Doubling single quotes keeps the alias a valid SQL string literal when a caption
                // contains an apostrophe, so a caption d'x is written as 'd''x'.
                s += ", " + k + " AS '" + p.Replace("'", "''") + "'";
            }
            return s;
        }

        // Names the columns of a table read with SELECT *: the key becomes "Id", every column of
        // the catalog table gets its caption (a repeated caption a number); the columns in usun
        // are dropped (secrets, raw ids shown by name).
        private static void Podpisz(DataTable tab, NazwaBazy klucz, IEnumerable<NazwaBazy> katalog, string[] usun)
        {
            // Removal runs before any renaming, so the names in usun must be raw database column
            // names; "Id" is never removed even when listed.
            foreach (string u in usun)
                if (tab.Columns.Contains(u) && u != "Id") tab.Columns.Remove(u);
            // The key is renamed to "Id" only when the query produced no "Id" column of its own;
            // otherwise it keeps its raw name and may be captioned by the loop below.
            if (klucz != null && tab.Columns.Contains(klucz.ToString()) && !tab.Columns.Contains("Id"))
                tab.Columns[klucz.ToString()].ColumnName = "Id";
            foreach (DataColumn c in tab.Columns.Cast<DataColumn>().ToList())
            {
                // Columns without a catalog entry of the same name keep their names; this covers
                // aliases such as IdPodmiotu or colWspolnicy and the key once it is renamed to Id.
                NazwaBazy k = katalog.FirstOrDefault(x => x.ToString() == c.ColumnName);
                if (k == null) continue;
                string p = t.Get(k), q = p;
                // Stops at the first name that is free or already belongs to this column. With two
                // columns both captioned "Data", the first becomes "Data" and the second finds
                // that name taken by another column, so it becomes "Data (2)". This is why loaders
                // drop a raw id column whose caption is also used by a name alias.
                for (int i = 2; tab.Columns.Contains(q) && tab.Columns[q] != c; i++) q = p + " (" + i + ")";
                c.ColumnName = q;
            }
        }

        // Shows the table in the grid (like MsSqlU.ExeComToGrid): read-only columns, "Id" hidden,
        // colCheck adds the check column.
        private static bool Pokaz(GridControl grid, DataTable tab, bool colCheck)
        {
            // The check column is added to the table itself, so its values live in the rows; an
            // existing colCheck is kept, and new rows start false.
            if (colCheck && !tab.Columns.Contains("colCheck"))
            {
                DataColumn check = new DataColumn("colCheck", typeof(bool));
                check.DefaultValue = false;
                tab.Columns.Add(check);
            }
            GridView view = grid.MainView as GridView;
            // Clearing the data source and the columns first drops the previous table's columns,
            // so a reload with a different shape keeps no stale columns; PopulateColumns runs only
            // when binding created none.
            grid.DataSource = null;
            view.Columns.Clear();
            grid.DataSource = tab;
            if (view.Columns.Count == 0) view.PopulateColumns();
            // Every column, the check column included, is made read-only here before the check
            // column is passed to MsSqlU.UstawColCheck.
            foreach (GridColumn c in view.Columns) c.OptionsColumn.AllowEdit = false;
            if (colCheck) MsSqlU.UstawColCheck(view.Columns["colCheck"]);
            return true;
        }

        // Loads the command (SELECT * of a catalog table plus extra columns) into the grid under
        // the captions, fits the columns, restores the saved layout and hides the key columns.
        private static bool Zaladuj(GridControl grid, eTabl tabl, bool saveLayout, bool restoreLayout, string com, bool colCheck,
            NazwaBazy klucz, IEnumerable<NazwaBazy> katalog, params string[] usun)
        {
            // Saving happens before the query, so the layout of the data being replaced is kept
            // even when the query fails and false is returned.
            if (saveLayout) SaveGridLayout(tabl, grid.MainView as GridView);
            DataTable tab = MsSqlU.ExeComToDataTable(com);
            // A null table ends the load with false and leaves the grid bound to what it showed
            // before.
            if (tab == null) return false;
            try
            {
                Podpisz(tab, klucz, katalog, usun);
                Pokaz(grid, tab, colCheck);
                GridView view = grid.MainView as GridView;
                // Best fit runs before the restore, so saved widths win over computed ones; hiding
                // comes last, so the key columns end up hidden whatever the saved layout holds.
                view.BestFitColumns();
                if (restoreLayout) RestoreGridLayout(tabl, view);
                // Ukryj skips names missing from this view, so one list serves every loader.
                Ukryj(view, "Id", "IdPodmiotu", "TypPodmiotu", "Id podmiotu", "KoId");
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from renaming, binding or layout are reported through
                // MsgU.ErrorStandart and turn into false; a failure of the query itself shows up
                // as the null table above.
                MsgU.ErrorStandart(ex.Message);
                return false;
            }
        }

        private static void Ukryj(GridView view, params string[] kolumny)
        {
            foreach (string k in kolumny)
            {
                // The lookup is by column name; a name the view lacks gives null and is skipped.
                GridColumn c = view.Columns[k];
                if (c == null) continue;
                c.Visible = false;
                // Also removing the column from the customization form keeps the user from
                // bringing it back through the column chooser.
                c.OptionsColumn.ShowInCustomizationForm = false;
            }
        }

        // Editable grid of a dialog: the given captions can be edited, new rows get Id 0.
        private static bool ZaladujEdycja(GridPodstawowy grid, string com, params string[] edytowalne)
        {
            // The third argument is true; the steps below expect the bound table to have both an
            // Id and a colCheck column.
            if (!MsSqlU.ExeComToGrid(com, grid, true)) return false;
            try
            {
                GridView view = grid.MainView as GridView;
                DataTable tab = grid.DataSource as DataTable;
                // Id 0 on new rows is how the dialog grids mark rows not yet stored, so every
                // query given here must alias its key as Id.
                tab.Columns["Id"].DefaultValue = 0;
                // All columns are made read-only first, then only the captions in edytowalne are
                // opened; names that match no column are ignored.
                foreach (GridColumn c in view.Columns) c.OptionsColumn.AllowEdit = false;
                foreach (string k in edytowalne)
                    if (view.Columns[k] != null) view.Columns[k].OptionsColumn.AllowEdit = true;
                MsSqlU.UstawColCheck(view.Columns["colCheck"]);
                Ukryj(view, "Id");
                view.BestFitColumns();
                return true;
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
                return false;
            }
        }

        // The period [okresOd, okresDo] overlaps the row's period [kolOd, kolDo].
        private static string Okres(NazwaBazy kolOd, NazwaBazy kolDo, DateTime okresOd, DateTime okresDo)
        {
            // Overlap test: the row starts no later than the period ends and ends no earlier than
            // the period starts. A row running from month 1 to month 3, against a period of months
            // 3 to 4, passes both tests. A row lying wholly in month 5 fails the first test. A
            // NULL in either column compares as unknown in SQL, so that row is not listed.
            return "(" + kolOd + " <= " + ConvertUtils.d(okresDo) + " AND " + kolDo + " >= " + ConvertUtils.d(okresOd) + ")";
        }

        // A date column within the days okresOd..okresDo.
        private static string Dni(NazwaBazy kol, DateTime okresOd, DateTime okresDo)
        {
            // Half-open day range, from midnight of okresOd's day up to but not including midnight
            // after okresDo's day. With okresOd on the 5th at 14:00 and okresDo on the 7th, the
            // test is >= the 5th at 00:00 and < the 8th at 00:00. So 23:59 on the 7th and the
            // morning of the 5th are both in.
            return "(" + kol + " >= " + ConvertUtils.d(okresOd.Date) + " AND " + kol + " < " + ConvertUtils.d(okresDo.Date.AddDays(1)) + ")";
        }

        // The clients (typ 0) or partners (typ 1) in the care of staff member idPersonel; none
        // for 0 (all).
        private static string Opiekun(object kolId, object kolTyp, int idPersonel)
        {
            // kolTyp is written into the SQL as given: a column name gives each row its own type,
            // while the constant 0 fixes the type to clients. Any idPersonel of 0 or less adds
            // nothing. The text starts with " AND ", so it must follow an existing WHERE
            // condition.
            return idPersonel > 0 ? " AND " + kolId + " IN (SELECT * FROM " + t.ena.fnPodmiotyOpiekuna + "(" + idPersonel + ", " + kolTyp + "))" : "";
        }

        /// <summary>
        /// SQL expression of the name of the client or partner with id idKol: typKol = 1 is a
        /// partner (surname and first name), anything else a client.
        /// </summary>
        public static string NazwaPodmiotu(string idKol, string typKol)
        {
            // Both branches are scalar subqueries, so an id with no matching row gives NULL;
            // passing "0" as typKol makes the CASE always take the client branch.
            return "(CASE WHEN " + typKol + " = 1 THEN (SELECT " + t.ws.WsNazwisko + " + ' ' + " + t.ws.WsImie + " FROM " + t.ena.QPBRWspolnicy + " WHERE " + t.ws.WsId + " = " + idKol + ")"
                + " ELSE (SELECT " + t.pd.PdNazwa + " FROM " + t.ena.QPBRPodmioty + " WHERE " + t.pd.PdId + " = " + idKol + ") END)";
        }

        /// <summary>
        /// SQL expression of the bookkeeping database of that client (for a partner: of the client
        /// the partner belongs to).
        /// </summary>
        public static string NazwaBazyDanych(string idKol, string typKol)
        {
            // A partner is resolved in two steps: first the partner's client id (WsIdPodmiot),
            // then that client's baza; a missing row at either step gives NULL.
            return "(CASE WHEN " + typKol + " = 1 THEN (SELECT " + t.pd.baza + " FROM " + t.ena.QPBRPodmioty + " WHERE " + t.pd.PdId + " = (SELECT " + t.ws.WsIdPodmiot + " FROM " + t.ena.QPBRWspolnicy + " WHERE " + t.ws.WsId + " = " + idKol + "))"
                + " ELSE (SELECT " + t.pd.baza + " FROM " + t.ena.QPBRPodmioty + " WHERE " + t.pd.PdId + " = " + idKol + ") END)";
        }
        #endregion

        #region Views of the main window
        /// <summary>
        /// Clients with a check column; each filter argument that is not its "any" value adds one
        /// AND condition, and idPersonel narrows to that staff member's clients.
        /// </summary>
        public static bool PodmiotyToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, efAktywnosc aktywnosc, efDowTakNie wspolnicy, EnumLabels.DowolnaTakNie zawieszone, int idPersonel)
        {
            // WHERE 1 = 1 lets each optional filter be appended as " AND ..." whether or not an
            // earlier one was added. Aktywny keeps PdAktywny 1, Nieaktywny keeps 0. For wspolnicy,
            // Tak requires at least one partner row and Nie requires none. colWspolnicy is the
            // same constant text on every row.
            string com = "SELECT *, 'Wspólnicy' AS 'colWspolnicy' FROM " + t.ena.QPBRPodmioty + " WHERE 1 = 1"
                + (aktywnosc == efAktywnosc.Aktywny ? " AND " + t.pd.PdAktywny + " = 1" : aktywnosc == efAktywnosc.Nieaktywny ? " AND " + t.pd.PdAktywny + " = 0" : "")
                + (wspolnicy == efDowTakNie.Dowolny ? "" : " AND " + (wspolnicy == efDowTakNie.Nie ? "NOT " : "") + "EXISTS (SELECT * FROM " + t.ena.QPBRWspolnicy + " WHERE " + t.ws.WsIdPodmiot + " = " + t.pd.PdId + ")")
                + (zawieszone == EnumLabels.DowolnaTakNie.Dowolna ? "" : " AND " + (zawieszone == EnumLabels.DowolnaTakNie.Tak ? "NOT " : "") + AppGlobals.WarunekOkresowZawieszeniaPd(t.pd.PdId.ToString(), DateTime.Today, DateTime.Today))
                + Opiekun(t.pd.PdId, 0, idPersonel) + " ORDER BY " + t.pd.PdNazwa;
            // haslo is removed from the table before binding, and PdId becomes the hidden Id.
            bool ok = Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.pd.PdId, t.pd.L, t.pd.haslo.ToString());
            if (ok)
            {
                GridView view = grid.MainView as GridView;
                // colWspolnicy has no catalog entry, so Podpisz leaves its name and the caption is
                // set here.
                view.Columns["colWspolnicy"].Caption = "Wspólnicy";
                view.Columns["colWspolnicy"].OptionsColumn.AllowEdit = false;
            }
            return ok;
        }

        /// <summary>The partners of one client.</summary>
        public static bool WspolnicyToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, int idPodmiotu)
        {
            // Only the partners of idPodmiotu are listed; a client without partners gives an empty
            // grid and true.
            string com = "SELECT * FROM " + t.ena.QPBRWspolnicy + " WHERE " + t.ws.WsIdPodmiot + " = " + idPodmiotu
                + " ORDER BY " + t.ws.WsNazwisko;
            return Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.ws.WsId, t.ws.L);
        }

        public static bool WartosciToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, efTypPodm typ, DateTime okresOd, DateTime okresDo, int idPersonel)
        {
            // The name expression takes the caption of IdPodmOrazCit2, and the raw column is
            // dropped through usun so that caption heads the name. Otherwise Podpisz would give
            // the raw id the same caption and number it "(2)". The raw id and type stay as
            // IdPodmiotu and TypPodmiotu, which Zaladuj hides. typ Podmioty keeps PzTypPodatnika
            // 0, Wspolnicy keeps 1, and any other value keeps both.
            string com = "SELECT *, "
                + NazwaPodmiotu(t.wr.IdPodmOrazCit2.ToString(), t.wr.PzTypPodatnika.ToString()) + " AS '" + t.Get(t.wr.IdPodmOrazCit2) + "', "
                + t.wr.IdPodmOrazCit2 + " AS 'IdPodmiotu', " + t.wr.PzTypPodatnika + " AS 'TypPodmiotu' FROM " + t.ena.WspolnicyRozliczenia
                + " WHERE " + Okres(t.wr.Okres_od, t.wr.Okres_do, okresOd, okresDo)
                + (typ == efTypPodm.Podmioty ? " AND " + t.wr.PzTypPodatnika + " = 0" : typ == efTypPodm.Wspolnicy ? " AND " + t.wr.PzTypPodatnika + " = 1" : "")
                + Opiekun(t.wr.IdPodmOrazCit2, t.wr.PzTypPodatnika, idPersonel) + " ORDER BY " + t.wr.Okres_od;
            return Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.wr.Id, t.wr.L, t.wr.IdPodmOrazCit2.ToString());
        }

        public static bool SzablonyToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, efTypWiad typWiad)
        {
            // Email and Sms narrow the list to that eTypWiad value as an int; any other efTypWiad
            // lists every template.
            string com = "SELECT * FROM " + t.ena.Szablony
                + (typWiad == efTypWiad.Email ? " WHERE " + t.sz.Typ + " = " + (int)eTypWiad.Email : typWiad == efTypWiad.Sms ? " WHERE " + t.sz.Typ + " = " + (int)eTypWiad.Sms : "")
                + " ORDER BY " + t.sz.Nazwa;
            return Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.sz.Id, t.sz.L);
        }

        public static bool PersonelToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout)
        {
            string com = "SELECT *, 'Uprawnienia' AS 'colUprawn' FROM " + t.ena.QPBRPersonel + " ORDER BY " + t.pr.PrNazwisko;
            // PrHaslo, PrMailPassword and PlikNaglowkow are removed from the table before binding,
            // so they never reach the grid; colUprawn is a constant text that only gets its
            // caption here.
            bool ok = Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.pr.PrId, t.pr.L, t.pr.PrHaslo.ToString(), t.pr.PrMailPassword.ToString(), t.pr.PlikNaglowkow.ToString());
            if (ok) (grid.MainView as GridView).Columns["colUprawn"].Caption = "Uprawnienia";
            return ok;
        }

        /// <summary>Prepared (not sent) messages, prepared in the period.</summary>
        public static bool WiadomosciPrzygToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, efTypWiad typWiad, int idPersonelPrzygotowal, int idPersonel, DateTime okresOd, DateTime okresDo)
        {
            // WiDataWysl IS NULL keeps only unsent messages, and the day range applies to the
            // preparation date. The client name and its database come from the CASE expressions,
            // keyed by each row's WiPodType. idPersonelPrzygotowal of 0 or less skips the preparer
            // filter. The caretaker filter is applied only above 1, so 1 and below list everyone.
            string com = "SELECT *, "
                + NazwaPodmiotu(t.wi.WiIdPodmiotu.ToString(), t.wi.WiPodType.ToString()) + " AS '" + t.Get(t.wi.WiIdPodmiotu) + "', "
                + NazwaBazyDanych(t.wi.WiIdPodmiotu.ToString(), t.wi.WiPodType.ToString()) + " AS 'Nazwa bazy danych', "
                + t.wi.WiIdPodmiotu + " AS 'IdPodmiotu', " + t.wi.WiPodType + " AS 'TypPodmiotu' FROM " + t.ena.qpWiadomosci
                + " WHERE " + t.wi.WiDataWysl + " IS NULL AND " + Dni(t.wi.WiDataPrzyg, okresOd, okresDo)
                + (typWiad == efTypWiad.Email ? " AND " + t.wi.WiType + " = " + (int)eTypWiad.Email : typWiad == efTypWiad.Sms ? " AND " + t.wi.WiType + " = " + (int)eTypWiad.Sms : "")
                + (idPersonelPrzygotowal > 0 ? " AND " + t.wi.WiIdPersonelPrzyg + " = " + idPersonelPrzygotowal : "")
                + (idPersonel > 1 ? Opiekun(t.wi.WiIdPodmiotu, t.wi.WiPodType, idPersonel) : "") + " ORDER BY " + t.wi.WiDataPrzyg;
            // The raw subject id, the send date (always NULL under this WHERE) and the column
            // named WiIdPersonelWysl are dropped before captioning.
            return Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.wi.WiId, t.wi.L, t.wi.WiIdPodmiotu.ToString(), t.wi.WiDataWysl.ToString(), "WiIdPersonelWysl");
        }

        public static bool DokDostToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, int idPersonel, efStatusDostDok status, DateTime okresOd, DateTime okresDo)
        {
            // Only clients appear here, so the name expression and TypPodmiotu are fixed to "0";
            // status Dostarczono lists potwDost = 1, and any other value lists potwDost = 0.
            string com = "SELECT *, "
                + NazwaPodmiotu(t.dd.idPodm.ToString(), "0") + " AS '" + t.Get(t.dd.idPodm) + "', " + t.dd.idPodm + " AS 'IdPodmiotu', 0 AS 'TypPodmiotu'"
                + " FROM " + t.ena.DokDost + " WHERE " + Okres(t.dd.okresOd, t.dd.okresDo, okresOd, okresDo)
                + " AND " + t.dd.potwDost + " = " + (status == efStatusDostDok.Dostarczono ? 1 : 0)
                + Opiekun(t.dd.idPodm, 0, idPersonel) + " ORDER BY " + t.dd.okresOd;
            return Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.dd.idDp, t.dd.L, t.dd.idPodm.ToString());
        }

        public static bool UwagiDokToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, efTypPodm typ, int idPersonel, DateTime okresOd, DateTime okresDo)
        {
            // Same shape as WartosciToGrid: the name goes under the caption of IdKontrahenta, the
            // raw id is dropped, and each row's Typ drives the name and caretaker checks; typ
            // selects Typ 0, Typ 1 or both.
            string com = "SELECT *, "
                + NazwaPodmiotu(t.ud.IdKontrahenta.ToString(), t.ud.Typ.ToString()) + " AS '" + t.Get(t.ud.IdKontrahenta) + "', "
                + t.ud.IdKontrahenta + " AS 'IdPodmiotu', " + t.ud.Typ + " AS 'TypPodmiotu' FROM " + t.ena.uwagi
                + " WHERE " + Okres(t.ud.RokOd, t.ud.RokDo, okresOd, okresDo)
                + (typ == efTypPodm.Podmioty ? " AND " + t.ud.Typ + " = 0" : typ == efTypPodm.Wspolnicy ? " AND " + t.ud.Typ + " = 1" : "")
                + Opiekun(t.ud.IdKontrahenta, t.ud.Typ, idPersonel) + " ORDER BY " + t.ud.RokOd;
            return Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.ud.Id, t.ud.L, t.ud.IdKontrahenta.ToString());
        }

        public static bool UwagiDokSzablToGrid(GridPodstawowy grid)
        {
            // Reads the whole template table and shows it with a check column; unlike Zaladuj
            // there is no layout save or restore, best fit or hiding step.
            string com = "SELECT * FROM " + t.ena.uwagiszabl;
            DataTable tab = MsSqlU.ExeComToDataTable(com);
            if (tab == null) return false;
            Podpisz(tab, t.usb.usb_id, t.usb.L, new string[0]);
            return Pokaz(grid, tab, true);
        }

        /// <summary>
        /// Bookkeeping activity records of the period (of client idWartosc, 0 = all); status: invoiced (Rozliczone) or not.
        /// </summary>
        public static bool EwidKsiegToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, int idWartosc, int idPersonel, efEwidDodStatus status, DateTime okresOd, DateTime okresDo)
        {
            // The invoice number column is the catalog entry whose name matches
            // LabelCatalog.AccountingRecord.EkNrFaktury; First throws InvalidOperationException
            // when none matches, before Zaladuj's error handling is reached.
            NazwaBazy nrFaktury = t.ek.L.First(k => k.ToString() == LabelCatalog.AccountingRecord.EkNrFaktury.ToString());
            // The code uses L[0] of t.ek as the key, L[1] as the client id and L[2] and L[3] as
            // the period bounds. The invoice number is also copied under the caption of
            // ZaKodKsiegowy, and colPokazFakture is a constant text. An idWartosc above 0 narrows
            // the list to that client.
            string com = "SELECT *, "
                + NazwaPodmiotu(t.ek.L[1].ToString(), "0") + " AS '" + t.Get(t.ek.L[1]) + "', " + t.ek.L[1] + " AS 'Id podmiotu', " + nrFaktury + " AS '" + t.Get(t.ek.ZaKodKsiegowy) + "', 'Pokaż fakturę' AS 'colPokazFakture'"
                + " FROM " + t.ena.EwidencjaKsiegowosci + " WHERE " + Okres(t.ek.L[2], t.ek.L[3], okresOd, okresDo)
                + (idWartosc > 0 ? " AND " + t.ek.L[1] + " = " + idWartosc : "")
                + Status(nrFaktury, status) + Opiekun(t.ek.L[1], 0, idPersonel) + " ORDER BY " + t.ek.L[2];
            bool ok = Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.ek.L[0], t.ek.L, t.ek.L[1].ToString());
            // Runs after Zaladuj's own hiding, finding the invoice copy by the caption it was
            // given in the query.
            if (ok) Ukryj(grid.MainView as GridView, t.Get(t.ek.ZaKodKsiegowy));
            return ok;
        }

        private static string Status(NazwaBazy nrFaktury, efEwidDodStatus status)
        {
            // An empty string counts as not invoiced, just as NULL does: '' fails the Rozliczone
            // test (<> '') and passes the Nierozliczone one. Any other status adds no condition.
            return status == efEwidDodStatus.Rozliczone ? " AND " + nrFaktury + " IS NOT NULL AND " + nrFaktury + " <> ''"
                : status == efEwidDodStatus.Nierozliczone ? " AND (" + nrFaktury + " IS NULL OR " + nrFaktury + " = '')" : "";
        }

        public static bool EwidDodatkToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, int idWartosc, efEwidDodStatus status, int idPersonel, DateTime okresOd, DateTime okresDo)
        {
            // Catalog positions used here are L[1] for the client id, L[6] for the invoice number
            // and L[2] and L[3] for the period bounds; the key is id_zr.
            NazwaBazy idPodm = t.ed.L[1], nrFaktury = t.ed.L[6];
            string com = "SELECT *, "
                + NazwaPodmiotu(idPodm.ToString(), "0") + " AS '" + t.Get(idPodm) + "', " + idPodm + " AS 'Id podmiotu', " + nrFaktury + " AS '" + t.Get(t.ed.DokumentY) + "', 'Pokaż fakturę' AS 'colPokazFakture'"
                + " FROM " + t.ena.koed + " WHERE " + Okres(t.ed.L[2], t.ed.L[3], okresOd, okresDo)
                + (idWartosc > 0 ? " AND " + idPodm + " = " + idWartosc : "")
                + Status(nrFaktury, status) + Opiekun(idPodm, 0, idPersonel) + " ORDER BY " + t.ed.L[2];
            bool ok = Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.ed.id_zr, t.ed.L, idPodm.ToString());
            // As in EwidKsiegToGrid, the invoice-number copy is hidden by its caption once the
            // load succeeds.
            if (ok) Ukryj(grid.MainView as GridView, t.Get(t.ed.DokumentY));
            return ok;
        }

        public static bool EwidDodatkSzablToGrid(GridPodstawowy grid)
        {
            // Same steps as UwagiDokSzablToGrid, applied to the template table of the additional
            // records.
            string com = "SELECT * FROM " + t.ena.koeds;
            DataTable tab = MsSqlU.ExeComToDataTable(com);
            if (tab == null) return false;
            Podpisz(tab, t.eds.id_zr, t.eds.L, new string[0]);
            return Pokaz(grid, tab, true);
        }

        public static bool ZusSkladkiToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, DateTime okresOd, DateTime okresDo)
        {
            // Contribution rows that overlap the period, ordered by their start.
            string com = "SELECT * FROM " + t.ena.skladkiZus + " WHERE " + Okres(t.zs.okresOd, t.zs.okresDo, okresOd, okresDo)
                + " ORDER BY " + t.zs.okresOd;
            return Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.zs.id, t.zs.L);
        }

        /// <summary>
        /// The ZUS contributions of one partner by month of the period, read from Płatnik (its
        /// newest DRA declaration of the month, DaneFromFK.WartosciFromPlatnik), under the column
        /// names of the ZUS RCA report (eZusRca): the social contributions (51, with 53 and 54),
        /// health (52) and the total. Months without a declaration are left out. The rows are what
        /// RepWsZus prints ("Okres" plus the eZusRca columns).
        /// </summary>
        public static bool ZusWsPlatnikToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, DataRow wspolnik, DateTime okresOd, DateTime okresDo)
        {
            if (saveLayout) SaveGridLayout(tabl, grid.MainView as GridView);
            // The partner id is the row's "Id" value when its table has that column, otherwise the
            // row's first column.
            object idWsp = wspolnik.Table.Columns.Contains("Id") ? wspolnik["Id"] : wspolnik[0];
            DataTable tab = new DataTable(eTbl.OplatyZus.ToString());
            tab.Columns.Add("Id", typeof(int));
            tab.Columns.Add("Okres", typeof(string));
            // One decimal column per eZusRca value from 0 to _Max, each named by EnumLabels.Get;
            // only three of them are filled below, and the rest stay DBNull.
            for (eZusRca i = 0; i <= eZusRca._Max; ++i)
                tab.Columns.Add(EnumLabels.Get(i), typeof(decimal));
            string brak = string.Empty;
            // Months run from the first day of okresOd's month while they are not after okresDo.
            // From the 15th of month M to the 10th of month M+2, this gives three passes: the 1st
            // of M, of M+1 and of M+2. The next start, the 1st of M+3, is past okresDo.
            for (DateTime m = new DateTime(okresOd.Year, okresOd.Month, 1); m <= okresDo; m = m.AddMonths(1))
            {
                // Each call covers one whole month, from m to the day before the next month's
                // first day.
                PlatnikWyniki w = DaneFromFK.WartosciFromPlatnik(Convert.ToInt32(idWsp).ToString(), eTypPodmiotu.Wspolnik, m, m.AddMonths(1).AddDays(-1));
                // A failed month is skipped; only the last failure's message is kept, and it is
                // shown only when no month produced a row.
                if (!w.ok) { brak = w.msg; continue; }
                DataRow n = tab.NewRow();
                // Id is a running number 1, 2, 3 over the rows added, not a database key.
                n["Id"] = tab.Rows.Count + 1;
                n["Okres"] = m.ToString("MM-yyyy");
                // Fixed positions of w.tabWart feed three columns: positions 4, 6 and 7 are summed
                // into Zusc6, position 5 goes to Zusc8 and position 9 to Zusc9.
                n[EnumLabels.Get(eZusRca.Zusc6)] = w.tabWart[4] + w.tabWart[6] + w.tabWart[7];
                n[EnumLabels.Get(eZusRca.Zusc8)] = w.tabWart[5];
                n[EnumLabels.Get(eZusRca.Zusc9)] = w.tabWart[9];
                tab.Rows.Add(n);
            }
            if (tab.Rows.Count == 0 && brak.Length > 0) MsgU.UwagaStandart(brak);
            Pokaz(grid, tab, true);
            GridView view = grid.MainView as GridView;
            view.BestFitColumns();
            if (restoreLayout) RestoreGridLayout(tabl, view);
            Ukryj(view, "Id");
            // Returns true even when no month produced a row.
            return true;
        }

        public static bool KomunikatyToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, int idPracownika, DateTime okresOd, DateTime okresDo)
        {
            // Only rows whose UzId equals glo.IdZalogowany, inside the day range, newest first. An
            // idPracownika of 0 or more narrows on L[2], so 0 is a filter here, while a negative
            // value lists everyone. KoId copies the key, which Podpisz renames to Id, and Zaladuj
            // hides it.
            string com = "SELECT *, " + t.ko.id + " AS 'KoId' FROM " + t.ena.Komunikaty + " WHERE " + Dni(t.ko.DataWyslania, okresOd, okresDo)
                + " AND " + t.ko.UzId + " = " + glo.IdZalogowany + (idPracownika >= 0 ? " AND " + t.ko.L[2] + " = " + idPracownika : "") + " ORDER BY " + t.ko.DataWyslania + " DESC";
            // colCheck is false, so this view gets no check column.
            return Zaladuj(grid, tabl, saveLayout, restoreLayout, com, false, t.ko.id, t.ko.L);
        }

        public static bool TerminyPlatnosciToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, DateTime okresOd, DateTime okresDo)
        {
            // Every deadline: the view shows no period (UstawFiltryGrid has no case for it), so the
            // dates that FrmMain passes are those another view left.
            string com = "SELECT * FROM " + t.ena.TerminyPlatnosci + " ORDER BY " + t.tp.TerminPlatn;
            return Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.tp.IdTerminu, t.tp.L);
        }

        public static bool UrzedySkarboweToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout)
        {
            string com = "SELECT * FROM " + t.ena.UrzedySkarbowe + " ORDER BY " + t.sk.Nazwa;
            return Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.sk.UsId, t.sk.L);
        }

        public static bool OdsetkiKarneToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout)
        {
            string com = "SELECT * FROM " + t.ena.odsetkikarne + " ORDER BY " + t.ok.OD + " DESC";
            return Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.ok.ID, t.ok.L);
        }

        /// <summary>The info card dictionary; typ 0 = all, otherwise the entries of that kind (efTypPodm).</summary>
        public static bool KartaInfoSlToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, int typ)
        {
            string com = "SELECT * FROM " + t.ena.Slownik_Karty_Info + (typ > 0 ? " WHERE " + t.kis.Grupa + " = " + typ : "")
                + " ORDER BY " + t.kis.Skrot;
            return Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.kis.id, t.kis.L);
        }

        public static bool AutoWysylkaToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout)
        {
            string com = "SELECT * FROM " + t.ena.AutoWysylka + " ORDER BY " + t.aw.GodzWysylania;
            return Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.aw.Id, t.aw.L);
        }

        public static bool SzabImpToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout)
        {
            string com = "SELECT * FROM " + t.ena.SzablonImportu + " ORDER BY " + t.si.Nazwa;
            return Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.si.Id, t.si.L);
        }

        public static bool InstytucjeToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout)
        {
            // With the PUE flag of each institution as FrmMain's LoginToPu cell toggles it: its row of
            // QPBRZUSInstyt (IdStanowiska, 0 when none yet) and the institution as IdPodmiotu.
            string com = "SELECT i.*, CAST(ISNULL(z." + t.dd.LoginToPu + ", 0) AS bit) AS '" + t.Get(t.dd.LoginToPu) + "', ISNULL(z." + t.dd.IdStanowiska + ", 0) AS '" + t.dd.IdStanowiska + "', i." + t.it.id + " AS 'IdPodmiotu'"
                + " FROM " + t.ena.tab_instytucje + " i LEFT JOIN " + t.ena.QPBRZUSInstyt + " z ON z." + t.dd.IdPodmiotu + " = i." + t.it.id + " ORDER BY i." + t.it.nazwa;
            // The LEFT JOIN keeps institutions without a QPBRZUSInstyt row, and ISNULL turns their
            // flag and IdStanowiska into 0. The CAST to bit makes the flag a bool column. The i.
            // and z. prefixes keep the joined names apart.
            if (!Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.it.id, t.it.L)) return false;
            // IdStanowiska is hidden by its column name once the load succeeds.
            Ukryj(grid.MainView as GridView, t.dd.IdStanowiska.ToString());
            return true;
        }

        /// <summary>
        /// Powers of attorney valid in the period; idPodmiotu / idInstytucji 0 = all.
        /// </summary>
        public static bool PelnomocnictwaToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, int idPodmiotu, int idInstytucji, int idPersonel, DateTime okresOd, DateTime okresDo)
        {
            // The client and institution names come from subqueries and sit under the captions of
            // their id columns; both raw ids are dropped, and the client id stays as IdPodmiotu.
            // An idPodmiotu or idInstytucji of 0 or less skips that filter.
            string com = "SELECT *, "
                + NazwaPodmiotu(t.pl.pl_id_podmiotu.ToString(), "0") + " AS '" + t.Get(t.pl.pl_id_podmiotu) + "', "
                + "(SELECT " + t.it.nazwa + " FROM " + t.ena.tab_instytucje + " WHERE " + t.it.id + " = " + t.pl._instytucja + ") AS '" + t.Get(t.pl._instytucja) + "', "
                + t.pl.pl_id_podmiotu + " AS 'IdPodmiotu', 'Uprawnienia' AS 'colUprawn' FROM " + t.ena.PodmiotyPelnomocnictwa
                + " WHERE " + Okres(t.pl._obowiazuje_od, t.pl._obowiazuje_do, okresOd, okresDo)
                + (idPodmiotu > 0 ? " AND " + t.pl.pl_id_podmiotu + " = " + idPodmiotu : "")
                + (idInstytucji > 0 ? " AND " + t.pl._instytucja + " = " + idInstytucji : "")
                + Opiekun(t.pl.pl_id_podmiotu, 0, idPersonel);
            bool ok = Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.pl.pl_id, t.pl.L, t.pl.pl_id_podmiotu.ToString(), t.pl._instytucja.ToString());
            if (ok) (grid.MainView as GridView).Columns["colUprawn"].Caption = "Uprawnienia";
            return ok;
        }

        /// <summary>The institutions as a filter lookup: a first row "all" (0), then each one.</summary>
        public static bool InstytucjeToLookUp(LookUpEditFind look, object editValue)
        {
            try
            {
                // A failure of the query, of TableToLookUp or of showing the control is reported
                // and gives false; the lookup is shown only after it has been filled.
                DataTable dt = MsSqlU.ExeComToDataTable("SELECT " + t.it.id + " AS 'Id', " + t.it.nazwa + " AS 'Nazwa' FROM " + t.ena.tab_instytucje + " ORDER BY " + t.it.nazwa);
                DevU.TableToLookUp(dt, look, ConstU.NieWybrCombo, editValue);
                look.Visible = true;
                return true;
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
                return false;
            }
        }
        #endregion

        #region Grids of the edit dialogs
        /// <summary>The ZUS links of a partner to other companies.</summary>
        public static bool WspolPowiazZusToGrid(GridPodstawowy grid, eTabl tabl, bool saveLayout, bool restoreLayout, int idWspolnika)
        {
            // Only the links of idWspolnika, ordered by wz_DataOd.
            string com = "SELECT * FROM " + t.ena.WspolnicyZus + " WHERE " + t.wz.IdWspolnika + " = " + idWspolnika
                + " ORDER BY " + t.wz.wz_DataOd;
            return Zaladuj(grid, tabl, saveLayout, restoreLayout, com, true, t.wz.Id, t.wz.L);
        }

        /// <summary>The info card entries of a client (efTypPodm.Podmioty) or partner, editable; a new row (Id 0) for each entry of the dictionary not filled yet.</summary>
        public static bool KartaInfoToGrid(GridPodstawowy grid, efTypPodm typ, int idPodmiotu)
        {
            // wlasne is the FROM and WHERE of this subject's own entries, used both for the stored
            // rows and inside NOT IN.
            string wlasne = " FROM " + t.ena._karta_info + " WHERE " + t.kii._id_podmiotu + " = " + idPodmiotu + " AND " + t.kii._typ_obiektu + " = " + (int)typ;
            // The second branch adds one row per dictionary entry of the same group not yet
            // stored, with Id 0 and a NULL value; its columns take the first branch's names. With
            // group entries 3, 5 and 8 and entry 5 stored, the grid holds the stored 5 plus new
            // rows for 3 and 8. The name column holds a dictionary id.
            string com = "SELECT " + t.kii._id + " AS 'Id', " + t.kii._nazwa + " AS '" + t.Get(t.kii._nazwa) + "', " + t.kii._wartosc + " AS '" + t.Get(t.kii._wartosc) + "'" + wlasne
                + " UNION ALL SELECT 0, " + t.kis.id + ", NULL FROM " + t.ena.Slownik_Karty_Info + " WHERE " + t.kis.Grupa + " = " + (int)typ
                + " AND " + t.kis.id + " NOT IN (SELECT " + t.kii._nazwa + wlasne + ")";
            bool ok = ZaladujEdycja(grid, com, t.Get(t.kii._nazwa), t.Get(t.kii._wartosc));
            if (ok)
            {
                // The lookup lists the same group's entries, with Id as the value and Skrot as the
                // text, so the stored dictionary ids display as short names.
                RepositoryItemLookUpEdit rep = new RepositoryItemLookUpEdit();
                rep.DataSource = MsSqlU.ExeComToDataTable("SELECT " + t.kis.id + " AS 'Id', " + t.kis.Skrot + " AS 'Nazwa' FROM " + t.ena.Slownik_Karty_Info
                    + " WHERE " + t.kis.Grupa + " = " + (int)typ + " ORDER BY " + t.kis.Skrot);
                rep.DisplayMember = "Nazwa";
                rep.ValueMember = "Id";
                (grid.MainView as GridView).Columns[t.Get(t.kii._nazwa)].ColumnEdit = rep;
            }
            return ok;
        }

        /// <summary>The powers of attorney of one client, editable (new rows: no institution (0), dates today).</summary>
        public static bool PelnomocnictwaPodmiotuToGrid(GridPodstawowy grid, int idPodmiotu)
        {
            // kol computes the six captions once and reuses them as aliases, as the editable list
            // and for the defaults below, so all three agree.
            string[] kol = { t.Get(t.pl.pl_id_subiektu), t.Get(t.pl.pl_pit_od), t.Get(t.pl.pl_pit_do), t.Get(t.pl.pl_whp_od), t.Get(t.pl.pl_whp_do), t.Get(t.pl.pl_uwagi) };
            string com = "SELECT " + t.pl.pl_id + " AS 'Id', " + t.pl.pl_id_subiektu + " AS '" + kol[0] + "', " + t.pl.pl_pit_od + " AS '" + kol[1] + "', "
                + t.pl.pl_pit_do + " AS '" + kol[2] + "', " + t.pl.pl_whp_od + " AS '" + kol[3] + "', " + t.pl.pl_whp_do + " AS '" + kol[4] + "', "
                + t.pl.pl_uwagi + " AS '" + kol[5] + "' FROM " + t.ena.PodmiotyPelnomocnictwa + " WHERE " + t.pl.pl_id_podmiotu + " = " + idPodmiotu;
            bool ok = ZaladujEdycja(grid, com, kol);
            if (ok)
            {
                DataTable tab = grid.DataSource as DataTable;
                // Defaults are set only after ZaladujEdycja has bound the table whose columns
                // receive them; kol[1] to kol[4] are the four date columns.
                tab.Columns[kol[0]].DefaultValue = 0;
                for (int i = 1; i <= 4; i++) tab.Columns[kol[i]].DefaultValue = DateTime.Today;
                tab.Columns[kol[5]].DefaultValue = string.Empty;
                // kol[0] holds an institution id, which the lookup displays by name from
                // tab_instytucje.
                RepositoryItemLookUpEdit rep = new RepositoryItemLookUpEdit();
                rep.DataSource = MsSqlU.ExeComToDataTable("SELECT " + t.it.id + " AS 'Id', " + t.it.nazwa + " AS 'Nazwa' FROM " + t.ena.tab_instytucje + " ORDER BY " + t.it.nazwa);
                rep.DisplayMember = "Nazwa";
                rep.ValueMember = "Id";
                (grid.MainView as GridView).Columns[kol[0]].ColumnEdit = rep;
            }
            return ok;
        }

        /// <summary>
        /// SQL of the items of the (first) import template of kind typImportInt: the field id as
        /// "Nazwa pola" and the settings under their captions.
        /// </summary>
        public static string CommandSzablImpItem(int typImportInt, eTypImp typ)
        {
            // MIN picks the lowest template id of that kind, so with several templates the oldest
            // id wins; with none, the comparison with NULL matches no item. Nazwa and
            // Id_SzablonImportu are kept out of Kolumny, and Nazwa returns as "Nazwa pola".
            return "SELECT " + Kolumny(t.sii.Id, t.sii.L, t.sii.Nazwa.ToString(), t.sii.Id_SzablonImportu.ToString()) + ", " + t.sii.Nazwa + " AS 'Nazwa pola'"
                + " FROM " + t.ena.SzablonImportuTrans + " WHERE " + t.sii.Id_SzablonImportu + " = (SELECT MIN(" + t.si.Id + ") FROM " + t.ena.SzablonImportu
                + " WHERE " + t.si.Typ + " = " + typImportInt + ")";
        }

        /// <summary>
        /// The items of import template idSzablonu, editable: one row for every field of the
        /// import kind (the stored one, or a new one with Id 0), the field as "Nazwa pola".
        /// </summary>
        public static bool SzabImpItemToGrid(GridPodstawowy grid, int idSzablonu, eTypImp typ)
        {
            // Same column list as CommandSzablImpItem, for one template chosen by id.
            string com = "SELECT " + Kolumny(t.sii.Id, t.sii.L, t.sii.Nazwa.ToString(), t.sii.Id_SzablonImportu.ToString()) + ", " + t.sii.Nazwa + " AS 'Nazwa pola'"
                + " FROM " + t.ena.SzablonImportuTrans + " WHERE " + t.sii.Id_SzablonImportu + " = " + idSzablonu;
            // The editable captions are every catalog column except the key, the field and the
            // template link, each caption taken once.
            string[] edytowalne = t.sii.L.Where(k => k.ToString() != t.sii.Id.ToString() && k.ToString() != t.sii.Nazwa.ToString() && k.ToString() != t.sii.Id_SzablonImportu.ToString())
                .Select(k => t.Get(k)).Distinct().ToArray();
            if (!ZaladujEdycja(grid, com, edytowalne)) return false;
            // Kontrahenci and Towary pick their own field enums; any other kind uses eImpPodatki.
            Type pola = typ == eTypImp.Kontrahenci ? typeof(eImpKontrahent) : typ == eTypImp.Towary ? typeof(eImpTowary) : typeof(eImpPodatki);
            DataTable tab = grid.DataSource as DataTable;
            // New rows start cleared (0 and empty text), as "Wyczyść zaznaczone" leaves them.
            foreach (DataColumn c in tab.Columns) c.DefaultValue = c.DataType == typeof(string) ? (object)string.Empty : 0;
            RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
            // Each non-zero enum value becomes a combo item and, when no row already has it in
            // "Nazwa pola", a new row with Id 0. With values 0, 1, 2 and 3 and stored rows for 1
            // and 3, the items are 1 to 3 and one row is added, for 2.
            foreach (object pole in Enum.GetValues(pola))
            {
                int nr = Convert.ToInt32(pole);
                if (nr == 0) continue;
                string opis = Import.Get(nr, typ);
                rep.Items.Add(new ImageComboBoxItem(opis, nr, -1));
                // The brackets are needed because the column name contains a space.
                if (tab.Select("[Nazwa pola] = " + nr).Length == 0)
                {
                    DataRow r = tab.NewRow();
                    r["Id"] = 0;
                    r["Nazwa pola"] = nr;
                    tab.Rows.Add(r);
                }
            }
            (grid.MainView as GridView).Columns["Nazwa pola"].ColumnEdit = rep;
            return true;
        }

        /// <summary>The remark lines of a document remark, editable.</summary>
        public static bool UwagiDokItemToGrid(GridPodstawowy grid, int idUwagi)
        {
            // Id, remark text and done flag under their captions, for the one remark idUwagi.
            string com = "SELECT " + t.usc.Id + " AS 'Id', " + t.usc.Uwaga + " AS '" + t.Get(t.usc.Uwaga) + "', " + t.usc.CzyZrealizowano + " AS '" + t.Get(t.usc.CzyZrealizowano) + "'"
                + " FROM " + t.ena.uwagiszczeg + " WHERE " + t.usc.IdUwagi + " = " + idUwagi;
            bool ok = ZaladujEdycja(grid, com);
            // New rows start as not done.
            if (ok) (grid.DataSource as DataTable).Columns[t.Get(t.usc.CzyZrealizowano)].DefaultValue = false;
            return ok;
        }

        /// <summary>
        /// The companies where the same person (same PESEL or NIP) is a partner, the partner
        /// himself among them, as FrmAddWspolnik's "Edytuj" cell (colAkcja) reads them: "Powiązany
        /// z" is the company of the main partner that the row's ZUS contributions are linked to
        /// (empty when none), and the column named t.wz.WzIdWspolnika holds that main partner's id.
        /// </summary>
        public static bool PowiazaniaWspolnikowToGrid(GridPodstawowy grid, int idWspolnika, string pesel, string nip)
        {
            // glowny is a correlated subquery giving the smallest ID_CZAS_WSP among the ZUS links
            // of row w's partner, or NULL when there are none.
            string glowny = "(SELECT MIN(z." + t.wz.ID_CZAS_WSP + ") FROM " + t.ena.WspolnicyZus + " z WHERE z." + t.wz.ID_WSP + " = w." + t.ws.WsId + ")";
            // "Powiązany z" is the main partner's company name, or '' through ISNULL when no link
            // exists. The @pesel <> '' and @nip <> '' guards keep empty values from matching every
            // partner whose PESEL or NIP is empty. Trimming the parameters makes blank input count
            // as empty. The @id condition keeps the partner himself in the list.
            string com = "SELECT w." + t.ws.WsId + " AS 'Id', p." + t.pd.PdNazwa + " AS 'Podmiot', p." + t.pd.Nip + " AS 'NIP podmiotu', w." + t.ws.WsUdzial + " AS 'Udział', "
                + "ISNULL((SELECT gp." + t.pd.PdNazwa + " FROM " + t.ena.QPBRPodmioty + " gp, " + t.ena.QPBRWspolnicy + " g WHERE gp." + t.pd.PdId + " = g." + t.ws.WsIdPodmiot
                + " AND g." + t.ws.WsId + " = " + glowny + "), '') AS 'Powiązany z', " + glowny + " AS '" + t.wz.WzIdWspolnika + "', 'Edytuj' AS 'colAkcja'"
                + " FROM " + t.ena.QPBRWspolnicy + " w, " + t.ena.QPBRPodmioty + " p WHERE w." + t.ws.WsIdPodmiot + " = p." + t.pd.PdId
                + " AND (w." + t.ws.WsId + " = @id OR (@pesel <> '' AND w." + t.ws.WsPesel + " = @pesel) OR (@nip <> '' AND w." + t.ws.WsNip + " = @nip))";
            DataTable tab = new DataTable();
            try
            {
                // The values go in as parameters rather than into the SQL text;
                // SqlDataAdapter.Fill opens the connection itself when it is closed.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(com, MsSqlU.Connect);
                cmd.Parameters.AddWithValue("@id", idWspolnika);
                cmd.Parameters.AddWithValue("@pesel", pesel.Trim());
                cmd.Parameters.AddWithValue("@nip", nip.Trim());
                new System.Data.SqlClient.SqlDataAdapter(cmd).Fill(tab);
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
                return false;
            }
            // No check column here; Id and the main partner id are hidden, and the constant
            // colAkcja gets the caption Akcja.
            Pokaz(grid, tab, false);
            GridView view = grid.MainView as GridView;
            Ukryj(view, "Id", t.wz.WzIdWspolnika.ToString());
            view.Columns["colAkcja"].Caption = "Akcja";
            return true;
        }

        /// <summary>
        /// The processes of a process register entry: the stored ones of entry idRekordu, or
        /// (domyslne) the processes a new entry starts with: the client's own process settings
        /// of that kind and frequency, else the dictionary's default processes. Columns under
        /// their column names (zmprocproc with the process lookup, zmprocb a check box).
        /// </summary>
        public static bool EwidProcItemToGrid(GridPodstawowy grid, int idRekordu, int typPodmiotu, int idPodmiotu, int realizacja, bool domyslne)
        {
            string com;
            // Stored rows use the item table's real column names, which are the same strings the
            // default queries use as aliases.
            if (!domyslne)
                com = "SELECT " + ewidprocItemBR_ID + " AS 'Id', " + zmprocproc + ", " + zmprocb + ", " + zmprocdt + ", " + zmprocu
                    + " FROM " + ewidprocItemBR + " WHERE " + ewidprocItemBR_IDREKORDU + " = " + idRekordu;
            else
            {
                // The CASTs give the flag, date and staff columns the same types as stored rows
                // even though their values are empty.
                com = "SELECT 0 AS 'Id', " + LabelCatalog.ProcessSetting.EpuIdProcSl + " AS '" + zmprocproc + "', CAST(0 AS bit) AS '" + zmprocb + "', CAST(NULL AS datetime) AS '" + zmprocdt
                    + "', CAST(NULL AS int) AS '" + zmprocu + "' FROM " + LabelCatalog.MenuItem.QPBREwidProcUst + " WHERE " + LabelCatalog.ProcessSetting.EpuIdPodmiotu + " = " + idPodmiotu
                    + " AND " + LabelCatalog.ProcessSetting.EpuTypPodmiotu + " = " + typPodmiotu + " AND " + LabelCatalog.ProcessSetting.EpuRealiz + " = " + realizacja;
                // The settings query runs here just to count its rows. With none, the dictionary
                // defaults are used: those whose EpsTypPodmiotu equals typPodmiotu or 3, with the
                // same realizacja. The chosen query then runs again inside ZaladujEdycja.
                if (MsSqlU.ExeComToDataTable(com).Rows.Count == 0)
                    com = "SELECT 0 AS 'Id', " + LabelCatalog.ProcessDictionaryItem.EpsId + " AS '" + zmprocproc + "', CAST(0 AS bit) AS '" + zmprocb + "', CAST(NULL AS datetime) AS '" + zmprocdt
                        + "', CAST(NULL AS int) AS '" + zmprocu + "' FROM " + LabelCatalog.MenuItem.QPBREwidProcSl + " WHERE " + LabelCatalog.ProcessDictionaryItem.IsDefault + " = 1"
                        + " AND (" + LabelCatalog.ProcessDictionaryItem.EpsTypPodmiotu + " = " + typPodmiotu + " OR " + LabelCatalog.ProcessDictionaryItem.EpsTypPodmiotu + " = 3)"
                        + " AND " + LabelCatalog.ProcessDictionaryItem.EpsRealiz + " = " + realizacja;
            }
            // Only the process and the flag are editable; the date and staff columns get editors
            // but stay read-only.
            if (!ZaladujEdycja(grid, com, zmprocproc, zmprocb)) return false;
            GridView view = grid.MainView as GridView;
            RepositoryItemLookUpEdit rep = new RepositoryItemLookUpEdit();
            // The process lookup is filled for typPodmiotu by EwidProcSlToRepLookUp, and the staff
            // lookup by PersonelToRepLookUp.
            EwidProcSlToRepLookUp(rep, typPodmiotu);
            view.Columns[zmprocproc].ColumnEdit = rep;
            view.Columns[zmprocb].ColumnEdit = new RepositoryItemCheckEdit();
            RepositoryItemLookUpEdit repPers = new RepositoryItemLookUpEdit();
            PersonelToRepLookUp(repPers);
            view.Columns[zmprocu].ColumnEdit = repPers;
            return true;
        }
        #endregion

        #region Settlements
        /// <summary>
        /// SQL (on the sales program's database) of the open settlements (receivables) of the
        /// contractors the clients in tablePod are linked to (idKh 0 = all of them): the document,
        /// its dates and amounts under the settlement marker names (Znaczniki/ColumnMarkers), the
        /// days late, empty interest columns filled in later, and the caretakers column.
        /// typFaktury narrows by days late, statusSciag by collectability (Subiekt GT only).
        /// </summary>
        public static string CommandRorachunki(DataRow rowUst, DataTable tablePod, efTypFaktury typFaktury, eStatusSciag statusSciag, int idKh, DateTime okresOd, DateTime okresDo)
        {
            // The list starts with 0 so it is never empty, and no matching rows give "(0)". The
            // first column of each tablePod row is the contractor id. Rows 12 and 15 give "(0, 12,
            // 15)" for idKh 0 and "(0, 15)" for idKh 15.
            string kh = "(0";
            foreach (DataRow r in tablePod.Rows)
                if (idKh <= 0 || Convert.ToInt32(r[0]) == idKh) kh += ", " + Convert.ToInt32(r[0]);
            kh += ")";
            // Days late: positive after the due date, 0 on it, negative before it. A document due
            // three days ago gives 3, which matches PrzeterminowaneDo7dni and Przeterminowane.
            string dni = "DATEDIFF(day, nzf_TerminPlatnosci, GETDATE())";
            string opoznienie;
            switch (typFaktury)
            {
                case efTypFaktury.Terminowe: opoznienie = dni + " <= 0"; break;
                case efTypFaktury.TerminoweDzisiaj: opoznienie = dni + " = 0"; break;
                case efTypFaktury.Terminowe7dni: opoznienie = dni + " BETWEEN -7 AND 0"; break;
                case efTypFaktury.Przeterminowane: opoznienie = dni + " > 0"; break;
                case efTypFaktury.PrzeterminowaneDo7dni: opoznienie = dni + " BETWEEN 1 AND 7"; break;
                case efTypFaktury.Przeterminowane8_14dni: opoznienie = dni + " BETWEEN 8 AND 14"; break;
                case efTypFaktury.Przeterminowane15_30dni: opoznienie = dni + " BETWEEN 15 AND 30"; break;
                case efTypFaktury.Przeterminowane31_45dni: opoznienie = dni + " BETWEEN 31 AND 45"; break;
                case efTypFaktury.Przeterminowane46_60dni: opoznienie = dni + " BETWEEN 46 AND 60"; break;
                case efTypFaktury.Przeterminowane60dni: opoznienie = dni + " > 60"; break;
                // Any other value adds a condition that always holds.
                default: opoznienie = "1 = 1"; break;
            }
            // gt comes from the UsSubTyp setting of rowUst; it adds the collectability column and
            // enables the statusSciag filter.
            bool gt = (eTypSubiekta)Convert.ToInt32(rowUst[LabelCatalog.AppSettings.UsSubTyp.ToString()]) == eTypSubiekta.SubiektGT;
            // The collectability column exists only when gt is true, so readers of the result must
            // check for it. nzf_Data uses the same half-open day range as Dni. statusSciag
            // Wszystkie adds no condition. The result is ordered by due date.
            return "SELECT nzf_Id AS 'Id', nzf_IdObiektu AS 'IdKh', nzf_IdDokumentAuto, "
                + "(SELECT adr_NazwaPelna FROM adr__Ewid WHERE adr_IdObiektu = nzf_IdObiektu AND adr_TypAdresu = 1) AS 'Kontrahent', "
                + "nzf_NumerPelny AS '" + ColumnMarkers.GetZnacz(eFaktury.Nr) + "', nzf_Data AS '" + ColumnMarkers.GetZnacz(eFaktury.Data) + "', "
                + "nzf_TerminPlatnosci AS '" + ColumnMarkers.GetZnacz(eFaktury.Termin) + "', " + dni + " AS '" + ColumnMarkers.GetZnacz(eFaktury.Spoznienie) + "', "
                + "nzf_WartoscPierwotna AS '" + ColumnMarkers.GetZnacz(eFaktury.KwotaPierwotna) + "', nzf_Wartosc AS '" + ColumnMarkers.GetZnacz(eFaktury.KwotaPozostala) + "', "
                + "CAST(0 AS money) AS '" + ColumnMarkers.GetZnacz(eFaktury.OdsetkiUstawowe) + "', CAST(0 AS money) AS '" + ColumnMarkers.GetZnacz(eFaktury.OdsetkiUmowne) + "', "
                + (gt ? "nzf_Sciagalnosc AS 'Status ściągalności', " : "")
                + "CAST('' AS varchar(500)) AS 'Opiekun' FROM nz__Finanse"
                + " WHERE nzf_Typ = 39 AND nzf_Status = 1 AND nzf_IdObiektu IN " + kh + " AND " + opoznienie
                + " AND nzf_Data >= " + ConvertUtils.d(okresOd.Date) + " AND nzf_Data < " + ConvertUtils.d(okresDo.Date.AddDays(1))
                + (gt && statusSciag != eStatusSciag.Wszystkie ? " AND nzf_Sciagalnosc = " + (int)statusSciag : "")
                + " ORDER BY nzf_TerminPlatnosci";
        }
        #endregion
    }
}
