/*
 * Static helpers of the partial class Tab that build SQL text from LabelCatalog names, run it
 * through MsSqlU and bind the results to DevExpress grids and lookup editors. Grid layouts are
 * saved as base64 text in QPBRPamietanie, in a row keyed by AppGlobals.IdZalogowany and a view
 * number, and the restore method reads that row back. The personnel, company and partner loaders
 * follow one pattern: build a query, load a DataTable, sometimes insert a placeholder row with Id
 * 0 at index 0, then clear the editor's data source and columns and bind the table with Nazwa
 * shown and Id as value. Several queries add a filter through fnPodmiotyOpiekuna for the logged-in
 * user unless that user's id is 1, and then the filter is left out. Errors inside the loaders' try
 * blocks go to MsgU.ErrorStandart, and the method returns false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Pelmeto.Utils;

using System.IO;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;


namespace Pelmeto
{
    public partial class Tab

    {


        #region Grid

        /// <summary>
        /// Saves the view's layout in the memory stream, turns the bytes into base64 and writes
        /// that text into the PaGrid1 cell of the row for the logged-in user and this view.
        /// RestoreGridLayout reads the same cell back. One cell holds the layout, so each save
        /// replaces the previous layout for that user and view.
        /// </summary>
        public static void SaveGridLayout(eTabl tabl, DevExpress.XtraGrid.Views.Grid.GridView gw)
        {

            MemoryStream memoryStream = new MemoryStream();
            gw.SaveLayoutToStream(memoryStream);
            // SaveLayoutToStream leaves the position at the end of the stream. Without this
            // rewind, Read would copy no bytes into blob.
            memoryStream.Seek(0, SeekOrigin.Begin);
            byte[] blob = new byte[memoryStream.Length];
            int bytesRead = memoryStream.Read(blob, 0, (int)memoryStream.Length);
            // The layout is binary, and base64 turns it into text that can be written inside a
            // quoted SQL literal. The base64 alphabet has no single quote, so the literal in the
            // UPDATE below stays well formed.
            string base64 = System.Convert.ToBase64String(blob);

            // The UPDATE needs the row of this user and view: it is made the first time the view's
            // layout is saved. The view key is the enum cast to byte.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SELECT COUNT(*) FROM QPBRPamietanie WHERE PaIdPersonel = @u AND PaIdWidoku = @w", MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@u", AppGlobals.IdZalogowany);
            cmd.Parameters.AddWithValue("@w", (byte)tabl);
            // ExecuteScalar returns the COUNT as an int. When it is 0, the same command object,
            // with @u and @w still attached, runs the INSERT. Only the two key columns are set
            // there, and the UPDATE below fills the layout.
            if ((int)cmd.ExecuteScalar() == 0) { cmd.CommandText = "INSERT INTO QPBRPamietanie (PaIdPersonel, PaIdWidoku) VALUES (@u, @w)"; cmd.ExecuteNonQuery(); }
            // The COUNT and INSERT above use literal table and column names. These LabelCatalog
            // values must name the same table and columns, or the row created above is not the one
            // this UPDATE changes.
            string str = "UPDATE " + LabelCatalog.MenuItem.QPBRPamietanie + " SET " + LabelCatalog.UserLayout.PaGrid1 + " = '" + base64 +
                "' WHERE " + LabelCatalog.UserLayout.PaIdPersonel + " = " + AppGlobals.IdZalogowany +
                " AND " + LabelCatalog.UserLayout.PaIdWidoku + " = " + (byte)tabl;
            MsSqlU.ExeCom(str);
        }

  

        /// <summary>
        /// Reads the base64 text that SaveGridLayout stored for the same user and view, decodes it
        /// and applies it to the view. Any exception in these steps is caught and discarded, and
        /// the view keeps the layout it had before the call. A missing row, text that is not base64
        /// or a layout the view does not accept all end that way.
        /// </summary>
        public static void RestoreGridLayout(eTabl tabl, DevExpress.XtraGrid.Views.Grid.GridView gw)
        {

            try
            {
                // The WHERE uses the same two keys as the save, the logged-in user's id and the
                // enum cast to byte. A layout saved for one view is therefore never applied to
                // another.
                string id = "SELECT " + LabelCatalog.UserLayout.PaGrid1 + " FROM " + LabelCatalog.MenuItem.QPBRPamietanie +
                    " WHERE " + LabelCatalog.UserLayout.PaIdPersonel + " = " + AppGlobals.IdZalogowany +
                    " AND " + LabelCatalog.UserLayout.PaIdWidoku + " = " + (byte)tabl;
                string wynik = MsSqlU.ExeComToString(id);

                byte[] blob = System.Convert.FromBase64String(wynik);
                MemoryStream memoryStream2 = new MemoryStream();
                memoryStream2.Write(blob, 0, blob.Length);
                // Write leaves the position after the last byte. The rewind lets
                // RestoreLayoutFromStream read from the start.
                memoryStream2.Seek(0, SeekOrigin.Begin);
                gw.RestoreLayoutFromStream(memoryStream2);
            }
            catch {}
        }

        #endregion


        #region Personel

        /// <summary>
        /// Same as the overload below, with the logged-in user's id.
        /// </summary>
        public static string selectPersonelPodmioty()
        {
            return selectPersonelPodmioty(AppGlobals.IdZalogowany);
        }
        /// <summary>
        /// Returns the text of a subquery in parentheses, not its results. It is meant to follow IN
        /// in a larger query. For idPersonel 7 it yields "(SELECT &lt;company id&gt; FROM &lt;link
        /// table&gt; WHERE &lt;personnel id&gt; = 7)", with the names taken from LabelCatalog.
        /// </summary>
        public static string selectPersonelPodmioty(int idPersonel)
        {
            return "(SELECT " + LabelCatalog.EmployeeCompanyLink.PrpdIdPodmiotu + " FROM " + LabelCatalog.MenuItem.QPBRPersonelPodmioty +
                        " WHERE " + LabelCatalog.EmployeeCompanyLink.PrpdIdPersonel + " = " + idPersonel + ")";
        }
        /// <summary>
        /// Subquery text that lists the ids of partners whose company is linked to the logged-in
        /// user. The comma join of partners and the link table is bounded by the equality of the
        /// company ids in the WHERE.
        /// </summary>
        public static string selectPersonelWspolnicy()
        {
            return "(SELECT " + LabelCatalog.Partner.WsId + " FROM " + LabelCatalog.MenuItem.QPBRWspolnicy + ", " + LabelCatalog.MenuItem.QPBRPersonelPodmioty +
                    " WHERE " + LabelCatalog.EmployeeCompanyLink.PrpdIdPersonel + " = " + AppGlobals.IdZalogowany +
                    " AND " + LabelCatalog.EmployeeCompanyLink.PrpdIdPodmiotu + " = " + LabelCatalog.Partner.WsIdPodmiotu + ")";
        }


        /// <summary>
        /// User id 1 gets every person, ordered by id, plus a first row with Id 0 whose label comes
        /// from FiltrNazwy. Any other user gets only their own row and no Id 0 row. The displayed
        /// name is surname, a space, then first name.
        /// </summary>
        public static bool PersonelToCombo(LookUpEdit look, object editValueStr)
        {
            try
            {
                DataTable dt;
                if (AppGlobals.IdZalogowany == 1)
                {
                    // The aliases Id and Nazwa are the column names that the inserted row below
                    // writes to.
                    string query = "SELECT PrId AS 'Id', " +
                        LabelCatalog.Employee.PrNazwisko + " + ' ' + " + LabelCatalog.Employee.PrImie + " AS 'Nazwa' " +
                        "FROM " + LabelCatalog.MenuItem.QPBRPersonel + " ORDER BY PrId";
                    dt = MsSqlU.ExeComToDataTable(query);
                    DataRow wiersz = dt.NewRow();
                    wiersz["Id"] = 0;
                    wiersz["Nazwa"] = FiltrNazwy.Get(efTypPodm.Wszyscy);
                    // Inserting at index 0 puts the "all" entry above the people, who follow in id
                    // order.
                    dt.Rows.InsertAt(wiersz, 0);
                }
                else
                {
                    string query = "SELECT PrId AS 'Id', " +
                        LabelCatalog.Employee.PrNazwisko + " + ' ' + " + LabelCatalog.Employee.PrImie + " AS 'Nazwa' " +
                        "FROM " + LabelCatalog.MenuItem.QPBRPersonel + " WHERE " + LabelCatalog.Employee.PrId + " = " + AppGlobals.IdZalogowany;
                    dt = MsSqlU.ExeComToDataTable(query);
                }

                DevU.TableToLookUp(dt, look, string.Empty, editValueStr);
                DevU.TableToLookUp(dt, look, string.Empty, editValueStr);

                return true;
            }
            catch (Exception ex)
            {
                // The exception message is shown to the user, and false tells the caller the
                // editor was not filled.
                MsgU.ErrorStandart(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Loads every person, whoever is logged in, into a repository item used by in-place
        /// editors. No placeholder row is added and no value is selected.
        /// </summary>
        public static bool PersonelToRepLookUp(RepositoryItemLookUpEdit look)
        {
            try
            {
                DataTable dt;
                string query = "SELECT PrId AS 'Id', " +
                    LabelCatalog.Employee.PrNazwisko + " + ' ' + " + LabelCatalog.Employee.PrImie + " AS 'Nazwa' " +
                    "FROM " + LabelCatalog.MenuItem.QPBRPersonel + " ORDER BY PrId";
                dt = MsSqlU.ExeComToDataTable(query);

                // The data source is dropped and the columns are cleared before rebinding.
                // Repeated calls therefore do not stack duplicate Nazwa columns.
                look.DataSource = null;
                look.Columns.Clear();

                look.DataSource = dt;
                look.DisplayMember = "Nazwa";
                look.ValueMember = "Id";
                // Only Nazwa is listed in the dropdown. Id is the stored value but is not shown.
                look.Columns.Add(new LookUpColumnInfo("Nazwa", 0));
                // An empty NullText makes a cell with no value show blank.
                look.NullText = "";

                return true;
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
                return false;
            }
        }

        #endregion

        #region Wspolnicy


        /// <summary>
        /// The signature matches the loader that FrmWyborSzukanieOdswierz accepts, and
        /// WspolnikToCombo passes this method to it. The query lists active partners joined to
        /// their company. parametry is either empty or holds two DateTime values, and [0] and [1]
        /// are passed to WarunekOkresowZawieszeniaPd. The text in filtr is matched with LIKE on
        /// five columns.
        /// </summary>
        public static bool WspolnicyToGrid(GridPodstawowy grid, string filtr, List<object> parametry)
        {
            // Each optional piece adds one AND clause only when its condition holds. For example,
            // two dates, a user id other than 1 and filtr "ab" add three clauses. An empty list,
            // user 1 and an empty filtr add none. The aliases from LabelCatalog.Get become the
            // grid's column captions, and fnPodmiotyOpiekuna gets 1 as its second argument here.
            string query =
                    "SELECT " + LabelCatalog.Partner.WsId +                    " AS 'Id', " +
                    LabelCatalog.Partner.WsSymbol + " AS '" + LabelCatalog.Get(LabelCatalog.Partner.WsSymbol) +             "', " +
                    LabelCatalog.Partner.WsNazwisko + " AS '" + LabelCatalog.Get(LabelCatalog.Partner.WsNazwisko) +               "', " +
                    LabelCatalog.Partner.WsImie + " AS '" + LabelCatalog.Get(LabelCatalog.Partner.WsImie) +                 "', " +
                    LabelCatalog.Partner.WsPesel + " AS '" + LabelCatalog.Get(LabelCatalog.Partner.WsPesel) +                 "', " +
                    LabelCatalog.Company.PdNazwa + " AS 'Nazwa podmiotu' " +
                    "FROM " + LabelCatalog.MenuItem.QPBRWspolnicy + ", " + LabelCatalog.MenuItem.QPBRPodmioty +
                    " WHERE " + LabelCatalog.Partner.WsAktywny + " = 1 AND " + LabelCatalog.Company.PdId + " = " + LabelCatalog.Partner.WsIdPodmiotu +
                    (parametry.Count > 0
                        ? " AND " + AppGlobals.WarunekOkresowZawieszeniaPd(LabelCatalog.Partner.WsIdPodmiotu.ToString(), (DateTime)parametry[0], (DateTime)parametry[1])
                        : "") +
                    (AppGlobals.IdZalogowany == 1 ? "" : " AND " + LabelCatalog.Partner.WsId + " IN (SELECT * FROM " + SqlFunctions.fnPodmiotyOpiekuna + "(" + AppGlobals.IdZalogowany + ", " + 1 + "))") +
                    (filtr.Length > 0
                        ? " AND (" + LabelCatalog.Partner.WsNazwisko + " LIKE " + ConvertUtils.f(filtr) +
                    " OR " + LabelCatalog.Partner.WsSymbol + " LIKE " + ConvertUtils.f(filtr) +
                    " OR " + LabelCatalog.Partner.WsImie + " LIKE " + ConvertUtils.f(filtr) +
                    " OR " + LabelCatalog.Partner.WsPesel + " LIKE " + ConvertUtils.f(filtr) +
                    " OR " + LabelCatalog.Company.PdNazwa + " LIKE " + ConvertUtils.f(filtr) + ")"
                        : "") +
                    " ORDER BY " + LabelCatalog.Partner.WsNazwisko + ", " + LabelCatalog.Partner.WsImie;

            // The query text is built outside the try below, so a wrong item type in parametry
            // makes the cast throw to the caller.
            bool exit = MsSqlU.ExeComToGrid(query, grid, false);

            if (exit)
            {
                try
                {
                    // After loading, the columns are sized to their contents and the grid takes
                    // focus. If MainView is not a GridView, gw is null, and the exception from
                    // BestFitColumns is reported, so the method returns false.
                    DevExpress.XtraGrid.Views.Grid.GridView gw = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                    gw.BestFitColumns();
                    grid.Select();
                    return exit;
                }
                catch (Exception ex)
                {
                    MsgU.ErrorStandart(ex.Message);
                    return false;
                }
            }
            else
                return false;

        }




        /// <summary>
        /// parametry[0] must be a bool for the contractor filter, so the list is never empty. When
        /// it has more than one item, [1] and [2] must be dates, so the caller passes either one
        /// item or three. PodmiotyToCombo's search form adds exactly that bool.
        /// </summary>
        public static bool PodmiotyToGrid(GridPodstawowy grid, string filtr, List<object> parametry)
        {
            bool kontrachent = (bool)parametry[0];
            // Lists active companies with address columns, captioned through LabelCatalog.Get.
            // fnPodmiotyOpiekuna gets 0 here. With kontrachent set, only companies with a
            // ContractorId that is neither NULL nor 0 remain. filtr is matched on eight columns,
            // and rows are ordered by company name.
            string query = "SELECT " + LabelCatalog.Company.PdId + " AS 'Id', " +
                    LabelCatalog.Company.PdSymbol + " AS '" + LabelCatalog.Get(LabelCatalog.Company.PdSymbol) + "', " +
                    LabelCatalog.Company.PdNazwa + " AS '" + LabelCatalog.Get(LabelCatalog.Company.PdNazwa) + "', " +
                    LabelCatalog.Company.Nip + " AS '" + LabelCatalog.Get(LabelCatalog.Company.Nip) + "', " +
                    LabelCatalog.Company.PdUlica + " AS '" + LabelCatalog.Get(LabelCatalog.Company.PdUlica) + "', " +
                    LabelCatalog.Company.HouseNumber + " AS '" + LabelCatalog.Get(LabelCatalog.Company.HouseNumber) + "', " +
                    LabelCatalog.Company.PdNrLokalu + " AS '" + LabelCatalog.Get(LabelCatalog.Company.PdNrLokalu) + "', " +
                    LabelCatalog.Company.PostalCode + " AS '" + LabelCatalog.Get(LabelCatalog.Company.PostalCode) + "', " +
                    LabelCatalog.Company.City + " AS '" + LabelCatalog.Get(LabelCatalog.Company.City) + "'" +
                    " FROM " + LabelCatalog.MenuItem.QPBRPodmioty +
                    " WHERE " + LabelCatalog.Company.PdAktywny + " = 1" +
                    (parametry.Count > 1
                        ? " AND " + AppGlobals.WarunekOkresowZawieszeniaPd(LabelCatalog.Company.PdId.ToString(), (DateTime)parametry[1], (DateTime)parametry[2])
                        : "") +
                    (AppGlobals.IdZalogowany == 1 ? "" : " AND " + LabelCatalog.Company.PdId + " IN (SELECT * FROM " + SqlFunctions.fnPodmiotyOpiekuna + "(" + AppGlobals.IdZalogowany + ", " + 0 + "))") +
                    (kontrachent ? " AND " + LabelCatalog.Company.ContractorId + " IS NOT NULL AND " + LabelCatalog.Company.ContractorId + " <> 0" : "") +
                    (filtr.Length > 0
                        ? " AND (" + LabelCatalog.Company.PdSymbol + " LIKE " + ConvertUtils.f(filtr) +
                    " OR " + LabelCatalog.Company.PdNazwa + " LIKE " + ConvertUtils.f(filtr) +
                    " OR " + LabelCatalog.Company.Nip + " LIKE " + ConvertUtils.f(filtr) +
                    " OR " + LabelCatalog.Company.PdUlica + " LIKE " + ConvertUtils.f(filtr) +
                    " OR " + LabelCatalog.Company.HouseNumber + " LIKE " + ConvertUtils.f(filtr) +
                    " OR " + LabelCatalog.Company.PdNrLokalu + " LIKE " + ConvertUtils.f(filtr) +
                    " OR " + LabelCatalog.Company.PostalCode + " LIKE " + ConvertUtils.f(filtr) +
                    " OR " + LabelCatalog.Company.City + " LIKE " + ConvertUtils.f(filtr) + ")"
                        : "") +
                    " ORDER BY " + LabelCatalog.Company.PdNazwa;

            bool exit = MsSqlU.ExeComToGrid(query, grid, false);

            if (exit)
            {
                try
                {
                    DevExpress.XtraGrid.Views.Grid.GridView gw = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                    gw.BestFitColumns();
                    grid.Select();
                    return exit;
                }
                catch (Exception ex)
                {
                    MsgU.ErrorStandart(ex.Message);
                    return false;
                }
            }
            else
                return false;

        }



        /// <summary>
        /// Fills a lookup with active companies, or only those with a contractor id when
        /// kontrachenci is set. A placeholder row labelled zerowyWiersz is always added. The
        /// lookup's find button is wired to a search form, and the value from editValueStr is
        /// selected. With wszystko set, ", *" appends every company column after the four named
        /// ones.
        /// </summary>
        public static bool PodmiotyToCombo(LookUpEditFind look, string zerowyWiersz, object editValueStr, bool kontrachenci, bool wszystko)
        {
            try
            {



                string query = "SELECT " + LabelCatalog.Company.PdId + " AS 'Id', " + LabelCatalog.Company.PdNazwa + " AS 'Nazwa', " + LabelCatalog.Company.PdSymbol + ", " + LabelCatalog.Company.ContractorId + (wszystko ? ", *" : "") + " FROM " + LabelCatalog.MenuItem.QPBRPodmioty +
                    " WHERE " + LabelCatalog.Company.PdAktywny + " = 1" +
                    (kontrachenci ? " AND " + LabelCatalog.Company.ContractorId + " IS NOT NULL AND " + LabelCatalog.Company.ContractorId + " <> 0" : "") +
                    (AppGlobals.IdZalogowany == 1 ? "" : " AND " + LabelCatalog.Company.PdId + " IN (SELECT * FROM " + SqlFunctions.fnPodmiotyOpiekuna + "(" + AppGlobals.IdZalogowany + ", " + (byte)0 + "))") +
                    " ORDER BY Nazwa";

                DataTable dt = MsSqlU.ExeComToDataTable(query);

                //aby pokazywał pustą pozycję
                DataRow wiersz = dt.NewRow();
                wiersz["Id"] = 0;
                // The placeholder's ContractorId is set to 0, the same value the kontrachenci
                // filter excludes. Code that reads the contractor id of the selected row therefore
                // gets 0 for it rather than DBNull.
                wiersz[LabelCatalog.Company.ContractorId.ToString()] = 0;
                wiersz["Nazwa"] = zerowyWiersz;
                dt.Rows.InsertAt(wiersz, 0);

                int k = 0;
                // When the text is not an integer, k stays 0 and the placeholder is chosen. For
                // example, "15" selects company 15 if it is in the table. A null editValueStr
                // throws here and goes to the catch.
                int.TryParse(editValueStr.ToString(), out k);


                //search-button
                if (look.FindButton != null)
                {
                    // The form is stored in the button's Tag and loads results through
                    // PodmiotyToGrid. kontrachenci becomes the first list item, which
                    // PodmiotyToGrid reads as parametry[0], so the search uses the same contractor
                    // filter as this lookup.
                    FrmWyborSzukanieOdswierz frm = new FrmWyborSzukanieOdswierz("Wyszukiwanie Podmiotu", PodmiotyToGrid);
                    frm.listaPar.Add(kontrachenci);
                    look.FindButton.Tag = frm;
                    look.FindButton.Visible = true;
                }

                //na koniec, bo inaczej, get-kontrachenci, wyłapuje zero-wiersz
                look.Properties.DataSource = null;
                look.Properties.Columns.Clear();

                look.Properties.DataSource = dt;
                look.Properties.DisplayMember = "Nazwa";
                look.Properties.ValueMember = "Id";
                look.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", 0));


                // If k matches no Id, ItemIndex is negative. The next line then falls back to row
                // 0, which is the placeholder.
                look.EditValue = k;
                if (look.ItemIndex < 0) look.ItemIndex = 0;
                look.Visible = true;

                return true;
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Unlike PodmiotyToCombo, this lists companies without the active or user filters. The
        /// placeholder is added only when zerowyWiersz is not empty.
        /// </summary>
        public static bool PodmiotyToRepLookUp(RepositoryItemLookUpEdit look, string zerowyWiersz, object editValueStr, bool kontrachenci)
        {
            try
            {
                // With kontrachenci, the contractor condition is the only WHERE. Otherwise the
                // query has no WHERE and returns every company.
                string query = "SELECT " + LabelCatalog.Company.PdId + " AS 'Id', " + LabelCatalog.Company.PdNazwa + " AS 'Nazwa', " +
                    LabelCatalog.Company.PdSymbol + ", " + LabelCatalog.Company.ContractorId +
                    " FROM " + LabelCatalog.MenuItem.QPBRPodmioty +
                    (kontrachenci ? " WHERE " + LabelCatalog.Company.ContractorId + " IS NOT NULL AND " + LabelCatalog.Company.ContractorId + " <> 0"
                    : "") + " ORDER BY Nazwa";

                DataTable dt = MsSqlU.ExeComToDataTable(query);

                //aby pokazywał pustą pozycję
                if (zerowyWiersz.Length > 0)
                {
                    DataRow wiersz = dt.NewRow();
                    wiersz["Id"] = 0;
                    wiersz[LabelCatalog.Company.ContractorId.ToString()] = 0;
                    wiersz["Nazwa"] = zerowyWiersz;
                    dt.Rows.InsertAt(wiersz, 0);
                }

                int k = 0;
                int.TryParse(editValueStr.ToString(), out k);



                look.DataSource = null;
                look.Columns.Clear();

                look.DataSource = dt;
                look.DisplayMember = "Nazwa";
                look.ValueMember = "Id";
                look.Columns.Add(new LookUpColumnInfo("Nazwa", 0));

                return true;
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
                return false;
            }
        }




        /// <summary>
        /// Gives one entry per PESEL. The inner query groups active partners by PESEL and keeps the
        /// largest id. The outer query labels each entry "surname first name (PESEL)" from the row
        /// with that id. For example, rows 4 and 9 sharing a PESEL give a single entry with Id 9.
        /// </summary>
        public static bool WspolnikZusToCombo(LookUpEdit look, string zerowyWiersz, object editValue)
        {
            try
            {
                // Inside the correlated subquery, w1 is the grouped derived table defined after
                // FROM, and w2 is the partner row looked up by its id.
                string query = "SELECT Id, " + LabelCatalog.Partner.WsPesel + ", (SELECT TOP 1 " + LabelCatalog.Partner.WsNazwisko + " + ' ' + " + LabelCatalog.Partner.WsImie + " + ' (' + " + LabelCatalog.Partner.WsPesel + " + ')' FROM " + LabelCatalog.MenuItem.QPBRWspolnicy + " w2 WHERE w2." + LabelCatalog.Partner.WsId +
                    " = w1.Id) AS 'Nazwa'" +
                        "FROM (SELECT MAX(" + LabelCatalog.Partner.WsId + ") AS 'Id', " + LabelCatalog.Partner.WsPesel +
                        " FROM " + LabelCatalog.MenuItem.QPBRWspolnicy + " w1 WHERE " + LabelCatalog.Partner.WsAktywny + " = 1" +
                        (AppGlobals.IdZalogowany == 1 ? "" : " AND " + LabelCatalog.Partner.WsId + " IN (SELECT * FROM " + SqlFunctions.fnPodmiotyOpiekuna + "(" + AppGlobals.IdZalogowany + ", " + (byte)1 + "))") +
                        " GROUP BY " + LabelCatalog.Partner.WsPesel + ") w1 ORDER BY Nazwa";

                DataTable dt = MsSqlU.ExeComToDataTable(query);

                // The placeholder is added only when zerowyWiersz is not empty. Without it, a k
                // with no match falls back to the first partner.
                if (zerowyWiersz.Length > 0)
                {
                    DataRow wiersz = dt.NewRow();
                    wiersz["Id"] = 0;
                    wiersz["Nazwa"] = zerowyWiersz;
                    dt.Rows.InsertAt(wiersz, 0);
                }

                int k = 0;
                int.TryParse(editValue.ToString(), out k);

                look.Properties.DataSource = null;
                look.Properties.Columns.Clear();

                look.Properties.DataSource = dt;
                look.Properties.DisplayMember = "Nazwa";
                look.Properties.ValueMember = "Id";
                look.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", 0));

                // Selects the parsed id. The next line picks row 0 when no row has that Id.
                look.EditValue = k;
                if (look.ItemIndex < 0) look.ItemIndex = 0;
                look.Visible = true;

                return true;
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
                return false;
            }
        }






        /// <summary>
        /// Lists active partners who have no row in PartnerZusContributions, limited for users
        /// other than 1. Each row carries Id, PESEL, NazwImie, the company name as Firma, the
        /// company's ZUS payer name as NazwaZus, and Nazwa as "surname first name (company)". Each
        /// company value comes from a correlated subquery on the partner's company id.
        /// </summary>
        public static bool WspolnikToCombo(LookUpEditFind look, string zerowyWiersz, object editValue)
        {
            try
            {
                string query = "SELECT " + LabelCatalog.Partner.WsId + " AS 'Id', " + LabelCatalog.Partner.WsPesel +
                    ", " + LabelCatalog.Partner.WsNazwisko + " + ' ' + " + LabelCatalog.Partner.WsImie + " AS 'NazwImie', " +
                    "(SELECT " + LabelCatalog.Company.PdNazwa + " FROM " + LabelCatalog.MenuItem.QPBRPodmioty + " WHERE " + LabelCatalog.Partner.WsIdPodmiotu + " = " + LabelCatalog.Company.PdId + ") AS 'Firma', " +
                    "(SELECT " + LabelCatalog.Company.ZusPayerName + " FROM " + LabelCatalog.MenuItem.QPBRPodmioty + " WHERE " + LabelCatalog.Partner.WsIdPodmiotu + " = " + LabelCatalog.Company.PdId + ") AS 'NazwaZus', " +

                    LabelCatalog.Partner.WsNazwisko + " + ' ' + " + LabelCatalog.Partner.WsImie +
                    " + ' (' + (SELECT " + LabelCatalog.Company.PdNazwa + " FROM " + LabelCatalog.MenuItem.QPBRPodmioty + " WHERE " + LabelCatalog.Partner.WsIdPodmiotu + " = " + LabelCatalog.Company.PdId + ") + ')' " +
                    "AS 'Nazwa' FROM " + LabelCatalog.MenuItem.QPBRWspolnicy + " " +
                    "WHERE NOT EXISTS (SELECT " + LabelCatalog.PartnerContribution.PartnerId + " FROM " + LabelCatalog.MenuItem.PartnerZusContributions + " WHERE " + LabelCatalog.PartnerContribution.PartnerId + " = " + LabelCatalog.Partner.WsId + ") " +
                    "AND " + LabelCatalog.Partner.WsAktywny + " = 1" +
                    (AppGlobals.IdZalogowany == 1 ? "" : " AND " + LabelCatalog.Partner.WsId + " IN (SELECT * FROM " + SqlFunctions.fnPodmiotyOpiekuna + "(" + AppGlobals.IdZalogowany + ", " + (byte)1 + "))") +
                    " ORDER BY Nazwa";


                DataTable dt = MsSqlU.ExeComToDataTable(query);

                if (zerowyWiersz.Length > 0)
                {
                    DataRow wiersz = dt.NewRow();
                    wiersz["Id"] = 0;
                    wiersz["Nazwa"] = zerowyWiersz;
                    dt.Rows.InsertAt(wiersz, 0);
                }

                //searchButton
                if (look.FindButton != null)
                {
                    // The search form loads results through WspolnicyToGrid, which shows every
                    // active partner in scope. Unlike the company form, no items are added to its
                    // listaPar here.
                    FrmWyborSzukanieOdswierz frm = new FrmWyborSzukanieOdswierz("Wyszukiwanie Wspólnika", WspolnicyToGrid);
                    look.FindButton.Tag = frm;
                    look.FindButton.Visible = true;
                }

                int k = 0;
                int.TryParse(editValue.ToString(), out k);

                //na koniec, bo inaczej, get-wspolnik, wyłapuje zero-wiersz
                look.Properties.DataSource = null;
                look.Properties.Columns.Clear();

                look.Properties.DataSource = dt;
                look.Properties.DisplayMember = "Nazwa";
                look.Properties.ValueMember = "Id";
                look.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", 0));

                // The same fallback as in the other combos: an id that is not in the table selects
                // row 0.
                look.EditValue = k;
                if (look.ItemIndex < 0) look.ItemIndex = 0;
                look.Visible = true;

                return true;
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
                return false;
            }
        }








        /// <summary>
        /// Takes the same columns and placeholder rule as WspolnikToCombo, still excluding partners
        /// with a row in PartnerZusContributions. It has no active or user filter and no search
        /// button, and it binds a repository item instead of an editor.
        /// </summary>
        public static bool WspolnikToRepLookUp(RepositoryItemLookUpEdit look, string zerowyWiersz, object editValue)
        {
            try
            {

                string query = "SELECT " + LabelCatalog.Partner.WsId + " AS 'Id', " + LabelCatalog.Partner.WsPesel +
              ", " + LabelCatalog.Partner.WsNazwisko + " + ' ' + " + LabelCatalog.Partner.WsImie + " AS 'NazwImie', " +
              "(SELECT " + LabelCatalog.Company.PdNazwa + " FROM " + LabelCatalog.MenuItem.QPBRPodmioty + " WHERE " + LabelCatalog.Partner.WsIdPodmiotu + " = " + LabelCatalog.Company.PdId + ") AS 'Firma', " +
              "(SELECT " + LabelCatalog.Company.ZusPayerName + " FROM " + LabelCatalog.MenuItem.QPBRPodmioty + " WHERE " + LabelCatalog.Partner.WsIdPodmiotu + " = " + LabelCatalog.Company.PdId + ") AS 'NazwaZus', " +

              LabelCatalog.Partner.WsNazwisko + " + ' ' + " + LabelCatalog.Partner.WsImie +
              " + ' (' + (SELECT " + LabelCatalog.Company.PdNazwa + " FROM " + LabelCatalog.MenuItem.QPBRPodmioty + " WHERE " + LabelCatalog.Partner.WsIdPodmiotu + " = " + LabelCatalog.Company.PdId + ") + ')' " +
              "AS 'Nazwa' FROM " + LabelCatalog.MenuItem.QPBRWspolnicy +
              " WHERE NOT EXISTS (SELECT " + LabelCatalog.PartnerContribution.PartnerId + " FROM " + LabelCatalog.MenuItem.PartnerZusContributions + " WHERE " + LabelCatalog.PartnerContribution.PartnerId + " = " + LabelCatalog.Partner.WsId + ")" +
              " ORDER BY Nazwa";
                // When no partner qualifies and zerowyWiersz is empty, the bound table has no
                // rows.
                DataTable dt = MsSqlU.ExeComToDataTable(query);

                if (zerowyWiersz.Length > 0)
                {
                    DataRow wiersz = dt.NewRow();
                    wiersz["Id"] = 0;
                    wiersz["Nazwa"] = zerowyWiersz;
                    dt.Rows.InsertAt(wiersz, 0);
                }

                int k = 0;
                int.TryParse(editValue.ToString(), out k);

                //na koniec, bo inaczej, get-wspolnik, wyłapuje zero-wiersz
                look.DataSource = null;
                look.Columns.Clear();

                look.DataSource = dt;
                look.DisplayMember = "Nazwa";
                look.ValueMember = "Id";
                look.Columns.Add(new LookUpColumnInfo("Nazwa", 0));

                return true;
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
                return false;
            }
        }

        #endregion


    }
}
