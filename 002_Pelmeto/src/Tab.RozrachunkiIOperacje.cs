/*
 * Loads receivables from the sales program's database into a master-detail grid with computed
 * statutory and contractual interest, and loads the operation log into a second kind of grid.
 * RozrachunkiToGrid reads the settings row and the list of active entities from the application
 * database, opens a connection to the sales database and runs the receivables query there. It
 * passes the result, with the rate table, to RozrachunkiPrzeliczOdsetki, which writes two interest
 * columns into each overdue row. It then fetches line items for those same documents, relates them
 * to the master rows in a DataSet and formats both grid views. OperacjeToGrid filters the log by
 * date range, person and operation type and replaces stored codes with display labels before
 * binding.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ExcelDataReader;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Pelmeto.Utils;

namespace Pelmeto
{
    public partial class Tab
    {
        /// <summary>
        /// Fills the statutory and contractual interest columns of every row whose delay value is a
        /// positive int; other rows keep whatever values they had. tableStopy must be sorted
        /// ascending by OkDataOd, because each rate change date is treated as the end of the
        /// running period and the start of the next.
        /// </summary>
        public static void RozrachunkiPrzeliczOdsetki(DataTable tableRozrachunki, DataTable tableStopy, DataRow rowUst)
        {
            foreach (DataRow row in tableRozrachunki.Rows)
            {
                // The is-int test skips rows where the delay is DBNull or another type, so the
                // casts below are reached only for int values.
                if (row[ColumnMarkers.GetZnacz(eFaktury.Spoznienie)] is int)
                {
                    if ((int)row[ColumnMarkers.GetZnacz(eFaktury.Spoznienie)] > 0)
                    {
                        decimal kwotaPoz = (decimal)row[ColumnMarkers.GetZnacz(eFaktury.KwotaPozostala)];
                        // Interest starts on the day after the due date.
                        DateTime dataOd = ((DateTime)row[ColumnMarkers.GetZnacz(eFaktury.Termin)]).AddDays(1);
                        decimal odsetki;
                        odsetki = 0;
                        decimal ostatnaStopa;
                        ostatnaStopa = 0;
                        // Walks the rate change dates in order. Each date after the current start
                        // closes a period charged at the rate in force before it, then becomes the
                        // new start. Dates on or before the start are skipped.
                        for (int i = 0; i < tableStopy.Rows.Count; i++)
                        {
                            DateTime dataDo = (DateTime)tableStopy.Rows[i]["OkDataOd"];
                            if (dataDo > dataOd)
                            {
                                // The previous row's rate applies up to this change date; the
                                // first row has no earlier rate, so its own rate is used.
                                if (i > 0)
                                    ostatnaStopa = (decimal)tableStopy.Rows[i - 1]["OkStopa"];
                                else
                                    ostatnaStopa = (decimal)tableStopy.Rows[i]["OkStopa"];
                                // Splits the period by calendar year so each part is divided by
                                // that year's length, 365 or 366. In every branch, l + 1 is the
                                // number of days charged in that year.
                                for (int y = dataOd.Year; y <= dataDo.Year; y++)
                                {
                                    int lDni = 365;
                                    if (DateTime.IsLeapYear(y)) lDni = 366;
                                    int l = 0;
                                    if (y == dataOd.Year && y == dataDo.Year)
                                    {
                                        // Same year: days from dataOd up to but excluding dataDo.
                                        // For example, dataOd 1 March and dataDo 11 March give l =
                                        // 9, so 10 days; with 1000 remaining at rate 10 this adds
                                        // 10 * 10 * 1000 / 365 / 100 ≈ 2.74.
                                        l = (dataDo.AddDays(-1) - dataOd).Days;
                                    }
                                    else if (y == dataOd.Year && y != dataDo.Year)
                                    {
                                        //Poczatek
                                        l = ((new DateTime(y, 12, 31)) - dataOd).Days;
                                    }
                                    else if (y != dataOd.Year && y == dataDo.Year)
                                    {
                                        //Koniec
                                        l = (dataDo.AddDays(-1) - new DateTime(y, 1, 1)).Days;
                                    }
                                    else if (y != dataOd.Year && y != dataDo.Year)
                                    {
                                        // A full year lies between the ends: l + 1 equals the
                                        // year's length, so the whole yearly rate is charged.
                                        l = lDni - 1;
                                    }
                                    // The rate is a yearly percentage: days times rate times
                                    // amount, divided by the days in that year and by 100.
                                    odsetki += (l + 1) * ostatnaStopa * kwotaPoz / lDni / 100;
                                }
                                // The change date was excluded above and becomes the first day of
                                // the next period, so no day is counted twice.
                                dataOd = dataDo;
                            }
                        }
                        // After the last change date has been passed, the final period runs at the
                        // newest rate, taken from the last row, up to today. The last row is read
                        // unconditionally, so the rate table needs at least one row.
                        ostatnaStopa = (decimal)tableStopy.Rows[tableStopy.Rows.Count - 1]["OkStopa"];
                        DateTime dataDo1 = DateTime.Today;
                        for (int y = dataOd.Year; y <= dataDo1.Year; y++)
                        {
                            int lDni = 365;
                            if (DateTime.IsLeapYear(y)) lDni = 366;
                            int l = 0;
                            if (y == dataOd.Year && y == dataDo1.Year)
                            {
                                // Unlike the earlier periods, today itself is counted because both
                                // dataOd and today are included; dataOd equal to today gives one
                                // day.
                                l = (dataDo1 - dataOd).Days;
                            }
                            else if (y == dataOd.Year && y != dataDo1.Year)
                            {
                                //Poczatek
                                l = ((new DateTime(y, 12, 31)) - dataOd).Days;
                            }
                            else if (y != dataOd.Year && y == dataDo1.Year)
                            {
                                //Koniec
                                l = (dataDo1 - new DateTime(y, 1, 1)).Days;
                            }
                            else if (y != dataOd.Year && y != dataDo1.Year)
                            {
                                l = lDni - 1;
                            }
                            odsetki += (l + 1) * ostatnaStopa * kwotaPoz / lDni / 100;
                        }
                        // Statutory interest is stored first. The contractual part then reuses
                        // dataOd and dataDo1 after resetting them.
                        row[ColumnMarkers.GetZnacz(eFaktury.OdsetkiUstawowe)] = odsetki;
                        decimal odsetkiU;
                        odsetkiU = 0;
                        // The contractual rate comes from the settings row. The period setting
                        // decides whether it is charged per day of delay or per year split by
                        // calendar year. In both branches it is multiplied in without dividing by
                        // 100, unlike the statutory rates.
                        if ((eOdsetkiOkres)rowUst[LabelCatalog.AppSettings.UsOdsetkiOkres.ToString()] == eOdsetkiOkres.Dzienny)
                        {
                            // Daily mode: remaining amount times the row's delay value times the
                            // rate, with no calendar split.
                            odsetkiU = kwotaPoz * (int)row[ColumnMarkers.GetZnacz(eFaktury.Spoznienie)] * (decimal)rowUst[LabelCatalog.AppSettings.Interest.ToString()];
                        }
                        else
                        {
                            // The rate loop moved dataOd forward, so it is recomputed from the due
                            // date.
                            dataOd = ((DateTime)row[ColumnMarkers.GetZnacz(eFaktury.Termin)]).AddDays(1);
                            dataDo1 = DateTime.Today;
                            for (int y = dataOd.Year; y <= dataDo1.Year; y++)
                            {
                                int lDni = 365;
                                if (DateTime.IsLeapYear(y)) lDni = 366;
                                int l = 0;
                                if (y == dataOd.Year && y == dataDo1.Year)
                                {
                                    l = (dataDo1 - dataOd).Days;
                                }
                                else if (y == dataOd.Year && y != dataDo1.Year)
                                {
                                    //Poczatek
                                    l = ((new DateTime(y, 12, 31)) - dataOd).Days;
                                }
                                else if (y != dataOd.Year && y == dataDo1.Year)
                                {
                                    //Koniec
                                    l = (dataDo1 - new DateTime(y, 1, 1)).Days;
                                }
                                else if (y != dataOd.Year && y != dataDo1.Year)
                                {
                                    l = lDni - 1;
                                }
                                // Yearly mode uses the same day counting as the final statutory
                                // period, up to and including today. Example: due 30 Dec 2023,
                                // today 2 Jan 2024, amount 1000, rate 0.1 gives 1000 * 1 * 0.1 /
                                // 365 plus 1000 * 2 * 0.1 / 366.
                                odsetkiU += kwotaPoz * (l + 1) * (decimal)rowUst[LabelCatalog.AppSettings.Interest.ToString()] / lDni;
                            }
                        }
                        row[ColumnMarkers.GetZnacz(eFaktury.OdsetkiUmowne)] = odsetkiU;
                    }
                }
            }
        }

        //RozrachunkiToGrid
        public static bool RozrachunkiToGrid(GridControl grid, eTabl tabl, bool saveLayout, bool restoreLayout,
            efTypFaktury typFaktury, int idKh, eStatusSciag statusSciag,
            int idPersonel, DateTime okresOd, DateTime okresDo)
        {
            // Returns true only when both sales-database queries succeed and the grid is rebuilt.
            // It returns false when settings or entities are missing, the connection does not open
            // or a query returns null. The layout is saved before columns are cleared below, so
            // the current column setup is kept.
            if (saveLayout) SaveGridLayout(tabl, grid.MainView as GridView);
            // Settings are read from the row with id 1. Its fields also supply the sales database
            // connection and the interest settings used later.
            string com = "SELECT * FROM " + LabelCatalog.MenuItem.QPBRUstawienia + " WHERE " + LabelCatalog.AppSettings.UsId + " = 1";
            DataRow rowUst = MsSqlU.ExeComToDataRow(com);
            // Selects only active entities with a contractor id above zero that are not suspended
            // within the period. When idPersonel is above 1, the list is further limited to the
            // entities returned by the caretaker function for that person.
            com = "SELECT " + LabelCatalog.Company.ContractorId + ", " + LabelCatalog.Company.PdId + " FROM " + LabelCatalog.MenuItem.QPBRPodmioty + " WHERE " + LabelCatalog.Company.ContractorId + " > " + 0
                + " AND " + LabelCatalog.Company.PdAktywny + " = " + 1 + " AND " + AppGlobals.WarunekOkresowZawieszeniaPd(LabelCatalog.Company.PdId.ToString(), okresOd, okresDo) + (idPersonel > 1 ? " AND "
                + LabelCatalog.Company.PdId + " IN (SELECT * FROM " + SqlFunctions.fnPodmiotyOpiekuna + "(" + idPersonel + ", " + 0 + "))" : "");
            DataTable tablePod = MsSqlU.ExeComToDataTable(com);
            // This only warns and does not stop; the check below then skips the load and the
            // method returns false.
            if (tablePod.Rows.Count < 1)
                MsgU.UwagaStandart("Żaden podmiot nie ma zdefiniowanego kontrahenta");
            if (rowUst != null && tablePod.Rows.Count > 0)
            {
                // The receivables and line-item queries run on this sales connection, while
                // settings, rates and caretaker names come from the application database.
                SqlConnection cn = MsSql.PolaczSubiekt(rowUst);
                if (cn.State == ConnectionState.Open)
                {
                    com = CommandRorachunki(rowUst, tablePod, typFaktury, statusSciag, idKh, okresOd, okresDo);
                    DataTable tableWiodaca = MsSqlU.ExeComToDataTable(com, cn);
                    if (tableWiodaca == null) return false;
                    // Two extra columns back the grid's check and marker columns; colCheck
                    // defaults to false so every row starts unchecked.
                    tableWiodaca.Columns.Add(new DataColumn("colKrzyzyk", typeof(string)));
                    DataColumn col = new DataColumn("colCheck", typeof(bool));
                    col.DefaultValue = false; //Domyslna wartośc Bool CheBoxa
                    tableWiodaca.Columns.Add(col);
                    // RozrachunkiPrzeliczOdsetki needs this ordering by OkDataOd, because it
                    // treats the rows as consecutive rate change dates.
                    com = "SELECT * FROM " + LabelCatalog.MenuItem.QPBROdsetkiKarne + " ORDER BY " + LabelCatalog.InterestRate.OkDataOd;
                    DataTable tableStopy = MsSqlU.ExeComToDataTable(com);
                    RozrachunkiPrzeliczOdsetki(tableWiodaca, tableStopy, rowUst);
                    // Builds an IN list of the master document ids, such as "(0, 15, 22)". It
                    // starts with 0 so the list is still valid SQL when there are no rows. The
                    // same loop also fills each row's caretaker column.
                    string ids = "(0"; foreach (DataRow row in tableWiodaca.Rows) { ids += ", " + row["nzf_IdDokumentAuto"];
                        // FOR XML PATH('') joins all matching surnames into one string, each
                        // preceded by ", ", for example ", A, B".
                        com = " SELECT ', ' + " + LabelCatalog.Employee.PrNazwisko + " FROM " + LabelCatalog.MenuItem.QPBRPersonel + ", " + LabelCatalog.MenuItem.QPBRPersonelPodmioty + ", " + LabelCatalog.MenuItem.QPBRPodmioty
                            + " WHERE " + LabelCatalog.EmployeeCompanyLink.PrpdIdPodmiotu + " = " + LabelCatalog.Company.PdId + " AND " + LabelCatalog.Company.ContractorId + " = " + row["idKh"]
                            + " AND " + LabelCatalog.Employee.PrId + " = " + LabelCatalog.EmployeeCompanyLink.PrpdIdPersonel + " FOR XML PATH('') ";
                        string p = MsSqlU.ExeComToString(com);
                        // Substring drops the leading ", "; a result of two characters or fewer
                        // leaves the column unchanged. The master query must supply an Opiekun
                        // column.
                        if (p.Length > 2) row["Opiekun"] = p.Substring(2, p.Length - 2);
                    }
                    ids += ")";
                    // The sales program type selects both the document id column and the tables
                    // holding line items.
                    eTypSubiekta typS = (eTypSubiekta)rowUst[LabelCatalog.AppSettings.UsSubTyp.ToString()];
                        // Each line item is joined to its product through tw_Id = ob_StanId. The
                        // document id is aliased dokId so the relation below can use it.
                        com = "SELECT " + (typS == eTypSubiekta.SubiektGT ? "ob_DokHanId" : "ob_DokId") + " AS 'dokId', " + SubiektFields.tw.tw_Symbol + " AS '" + SubiektFields.Get(SubiektFields.tw.tw_Symbol) + "', "
                            + SubiektFields.ob.ob_KodTw + " AS '" + SubiektFields.Get(SubiektFields.ob.ob_KodTw) + "', " + SubiektFields.ob.ob_TowarNazwa + " AS '" + SubiektFields.Get(SubiektFields.ob.ob_TowarNazwa) + "', " + SubiektFields.ob.ob_TowarJm + " AS '" + SubiektFields.Get(SubiektFields.ob.ob_TowarJm) + "', "
                            + SubiektFields.ob.ob_IloscPoMagJm + " AS '" + SubiektFields.Get(SubiektFields.ob.ob_IloscPoMagJm) + "', " + SubiektFields.ob.ob_Wartosc + " AS '" + SubiektFields.Get(SubiektFields.ob.ob_Wartosc) + "'"
                            + (typS == eTypSubiekta.SubiektGT ? " FROM " + SubiektFields.na.dok_ObrotHandlowy + ", " + SubiektFields.na.tw__Towar
                            + " WHERE " + SubiektFields.ob.ob_DokId + " IN " + ids : " FROM dok_Obroty, tw__Ewid WHERE ob_DokId IN " + ids) + " AND " + SubiektFields.tw.tw_Id
                            + " = " + SubiektFields.ob.ob_StanId;
                        DataTable tableZalezna = MsSqlU.ExeComToDataTable(com, cn); if (tableZalezna == null) return false; tableZalezna.TableName = "Poz";
                    // The relation links master nzf_IdDokumentAuto to detail dokId, so the grid
                    // shows line items under each receivable. Details were selected only for ids
                    // taken from the master table, so every dokId has a matching master row.
                    DataSet ds = new DataSet(); ds.Tables.Add(tableWiodaca);
                    ds.Tables.Add(tableZalezna); ds.Relations.Add("Towary/usługi",
                        tableWiodaca.Columns["nzf_IdDokumentAuto"], tableZalezna.Columns["dokId"]);
                    // Clearing the data source and the columns first makes the main view build its
                    // columns from the new table instead of keeping those from an earlier load.
                    grid.DataSource = null; ((GridView)grid.MainView).Columns.Clear(); grid.DataSource = tableWiodaca;
                    // ViewCollection[1] serves as the detail view for line items, and its columns
                    // are generated from the detail table.
                    GridView view = grid.MainView as GridView; GridView view1 = grid.ViewCollection[1] as GridView;
                    view1.PopulateColumns(tableZalezna);
                    string formatMoney = "{0:N2}";
                    // Money columns use numeric display and show a sum in the footer; the same
                    // pattern follows for the other amount columns.
                    view.Columns[ColumnMarkers.GetZnacz(eFaktury.KwotaPierwotna)].DisplayFormat.FormatType = FormatType.Numeric; //Kwota faktury
                    view.Columns[ColumnMarkers.GetZnacz(eFaktury.KwotaPierwotna)].DisplayFormat.FormatString = ConstU.FormatMoneyDisplay;
                    view.Columns[ColumnMarkers.GetZnacz(eFaktury.KwotaPierwotna)].SummaryItem.DisplayFormat = formatMoney;
                    view.Columns[ColumnMarkers.GetZnacz(eFaktury.KwotaPierwotna)].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        view.Columns[ColumnMarkers.GetZnacz(eFaktury.KwotaPozostala)].DisplayFormat.FormatType = FormatType.Numeric; //Kwota pozostaje do zapłaty
                        view.Columns[ColumnMarkers.GetZnacz(eFaktury.KwotaPozostala)].DisplayFormat.FormatString = ConstU.FormatMoneyDisplay;
                        view.Columns[ColumnMarkers.GetZnacz(eFaktury.KwotaPozostala)].SummaryItem.DisplayFormat = formatMoney;
                        view.Columns[ColumnMarkers.GetZnacz(eFaktury.KwotaPozostala)].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        view.Columns[ColumnMarkers.GetZnacz(eFaktury.OdsetkiUstawowe)].DisplayFormat.FormatType = FormatType.Numeric; //Obliczone odsetki ustawowe
                        view.Columns[ColumnMarkers.GetZnacz(eFaktury.OdsetkiUstawowe)].DisplayFormat.FormatString = formatMoney;
                        view.Columns[ColumnMarkers.GetZnacz(eFaktury.OdsetkiUstawowe)].SummaryItem.DisplayFormat = formatMoney;
                        view.Columns[ColumnMarkers.GetZnacz(eFaktury.OdsetkiUstawowe)].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        view.Columns[ColumnMarkers.GetZnacz(eFaktury.OdsetkiUmowne)].DisplayFormat.FormatType = FormatType.Numeric; //Obliczone odsetki umowne
                        view.Columns[ColumnMarkers.GetZnacz(eFaktury.OdsetkiUmowne)].DisplayFormat.FormatString = formatMoney;
                        view.Columns[ColumnMarkers.GetZnacz(eFaktury.OdsetkiUmowne)].SummaryItem.DisplayFormat = formatMoney;
                        view.Columns[ColumnMarkers.GetZnacz(eFaktury.OdsetkiUmowne)].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    view1.Columns[SubiektFields.Get(SubiektFields.ob.ob_TowarJm)].DisplayFormat.FormatType = FormatType.Numeric;
                    view1.Columns[SubiektFields.Get(SubiektFields.ob.ob_TowarJm)].DisplayFormat.FormatString = formatMoney;
                    view1.Columns[SubiektFields.Get(SubiektFields.ob.ob_TowarJm)].SummaryItem.DisplayFormat = formatMoney;
                        view1.Columns[SubiektFields.Get(SubiektFields.ob.ob_TowarJm)].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    view1.Columns[SubiektFields.Get(SubiektFields.ob.ob_Wartosc)].DisplayFormat.FormatType = FormatType.Numeric; //tableZalezna Kwota
                    view1.Columns[SubiektFields.Get(SubiektFields.ob.ob_Wartosc)].DisplayFormat.FormatString = formatMoney;
                    view1.Columns[SubiektFields.Get(SubiektFields.ob.ob_Wartosc)].SummaryItem.DisplayFormat = formatMoney;
                        view1.Columns[SubiektFields.Get(SubiektFields.ob.ob_Wartosc)].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    view1.Columns[SubiektFields.Get(SubiektFields.ob.ob_IloscPoMagJm)].DisplayFormat.FormatType = FormatType.Numeric; //Ilosc po magazynie;
                    view1.Columns[SubiektFields.Get(SubiektFields.ob.ob_IloscPoMagJm)].DisplayFormat.FormatString = formatMoney;
                    view1.Columns[SubiektFields.Get(SubiektFields.ob.ob_IloscPoMagJm)].SummaryItem.DisplayFormat = formatMoney;
                        view1.Columns[SubiektFields.Get(SubiektFields.ob.ob_IloscPoMagJm)].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    view1.Columns[SubiektFields.Get(SubiektFields.ob.ob_TowarNazwa)].DisplayFormat.FormatType = FormatType.Numeric;
                        view1.Columns[SubiektFields.Get(SubiektFields.ob.ob_TowarNazwa)].DisplayFormat.FormatString = formatMoney;
                    view1.Columns[SubiektFields.Get(SubiektFields.ob.ob_KodTw)].DisplayFormat.FormatType = FormatType.Numeric;
                        view1.Columns[SubiektFields.Get(SubiektFields.ob.ob_KodTw)].DisplayFormat.FormatString = "N0";
                    // Only for the GT sales program, the status column gets a drop-down of
                    // statuses. Each item stores the enum's int value with its label, and
                    // Wszystkie is left out.
                    if (typS == eTypSubiekta.SubiektGT)
                    {
                        RepositoryItemImageComboBox cb = new RepositoryItemImageComboBox();
                        foreach (eStatusSciag x in Enum.GetValues(typeof(eStatusSciag))) if (x != eStatusSciag.Wszystkie) cb.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(EnumLabels.Get(x), (int)x, -1));
                            view.Columns["Status ściągalności"].ColumnEdit = cb;
                    }   
                    // Best fit runs before the restore, so a saved layout overrides the computed
                    // widths.
                    view.BestFitColumns(); view1.BestFitColumns(); if (restoreLayout) RestoreGridLayout(tabl, view);
                    // The master query must return Id, IdKh and nzf_IdDokumentAuto. These key
                    // columns stay bound for the relation but are hidden and kept out of the
                    // customization form.
                    view.Columns["Id"].Visible = false; view.Columns["Id"].OptionsColumn.ShowInCustomizationForm = false;
                    view.Columns["IdKh"].Visible = false; view.Columns["IdKh"].OptionsColumn.ShowInCustomizationForm = false;
                    view.Columns["nzf_IdDokumentAuto"].Visible = false; view.Columns["nzf_IdDokumentAuto"].OptionsColumn.ShowInCustomizationForm = false;
                    view1.Columns["dokId"].Visible = false; view1.Columns["dokId"].OptionsColumn.ShowInCustomizationForm = false;
                    // Every column is made read-only before UstawColCheck sets up the check and
                    // marker columns.
                    foreach (GridColumn col1 in view.Columns) col1.OptionsColumn.AllowEdit = false;
                    MsSqlU.UstawColCheck(view.Columns["colCheck"]);
                    MsSqlU.UstawColCheck(view.Columns["colKrzyzyk"]);
                    // The marker column gets a blank caption and stays read-only after
                    // UstawColCheck.
                    view.Columns["colKrzyzyk"].Caption = " ";
                    view.Columns["colKrzyzyk"].OptionsColumn.AllowEdit = false;
                    // The sales connection is closed on this successful path.
                    cn.Close(); return true;
                }
                else MsgU.ErrorStandart("Nie udało się połączyć z bazą programu sprzedażowego");
            }
            return false;
        }

        /// <summary>
        /// Shows the operation log for a date range, optionally filtered by person and operation
        /// type, newest first. Returns false when the query fails or any later step throws.
        /// </summary>
        public static bool OperacjeToGrid(GridControl grid, eTabl tabl, bool saveLayout, bool restoreLayout, eOperacje operacja,
            int idPersonel, DateTime okresOd, DateTime okresDo)
        {
            if (saveLayout) SaveGridLayout(tabl, grid.MainView as GridView);
            // Columns are aliased with their display labels, and a subquery fills the person
            // column with surname and first name. The upper bound is okresDo plus one day with
            // strict less-than, so okresDo 31 May includes entries up to 23:59:59 that day. An
            // idPersonel of 0 means all people, and eOperacje.Brak means all operations.
            string com = "SELECT " +
                LabelCatalog.OperationLog.OpId + " AS 'Id', " +
                LabelCatalog.OperationLog.OpDataGodz + " AS '" + LabelCatalog.Get(LabelCatalog.OperationLog.OpDataGodz) + "', " +
                "(SELECT " + LabelCatalog.Employee.PrNazwisko + " + ' ' + " + LabelCatalog.Employee.PrImie + " FROM " +
                LabelCatalog.MenuItem.QPBRPersonel + " WHERE " + LabelCatalog.Employee.PrId + " = " + LabelCatalog.OperationLog.OpIdPersonel + ") AS '" +
                LabelCatalog.Get(LabelCatalog.OperationLog.OpIdPersonel) + "', " +
            LabelCatalog.OperationLog.OpOperacja + " AS '" + LabelCatalog.Get(LabelCatalog.OperationLog.OpOperacja) + "', " +
            LabelCatalog.OperationLog.OpTabela + " AS '" + LabelCatalog.Get(LabelCatalog.OperationLog.OpTabela) + "', " +
            LabelCatalog.OperationLog.OpIdWiersza1 + " AS '" + LabelCatalog.Get(LabelCatalog.OperationLog.OpIdWiersza1) + "', " +
            LabelCatalog.OperationLog.OpIdWiersza2 + " AS '" + LabelCatalog.Get(LabelCatalog.OperationLog.OpIdWiersza2) + "', " +
            LabelCatalog.OperationLog.OpPolecenie + " AS '" + LabelCatalog.Get(LabelCatalog.OperationLog.OpPolecenie) + "'" +
             " FROM " + LabelCatalog.MenuItem.QPBROperacje + " WHERE " +
            " (" + LabelCatalog.OperationLog.OpDataGodz + " >= " + ConvertUtils.d(okresOd) + ")" +
            " AND (" + LabelCatalog.OperationLog.OpDataGodz + " < " + ConvertUtils.d(okresDo.AddDays(1)) + ")" +
            (idPersonel == 0 ? "" : " AND (" + LabelCatalog.OperationLog.OpIdPersonel + " = " + idPersonel + ")") +
            (operacja != eOperacje.Brak ? " AND (" + LabelCatalog.OperationLog.OpOperacja + " = " + (Byte)operacja + ")" : "") +
            " ORDER BY " + LabelCatalog.OperationLog.OpDataGodz + " DESC";
            DataTable table = new DataTable();
            // ExeComToDataTable fills the given table and reports success; on failure nothing is
            // bound.
            if (MsSqlU.ExeComToDataTable(com, table))
            {
                try
                {
                    // The data source and columns are cleared so the view regenerates its columns
                    // from this table.
                    grid.DataSource = null;
                    var view = grid.MainView as GridView; view.Columns.Clear();
                    // colOper holds the operation's label; the numeric code column stays in the
                    // table but is hidden below.
                    DataColumn colOper = new DataColumn("colOper", typeof(string));
                    table.Columns.Add(colOper);
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        table.Rows[i]["colOper"] = EnumLabels.Get((eOperacje)table.Rows[i][LabelCatalog.Get(LabelCatalog.OperationLog.OpOperacja)]);
                        // The table column holds a MenuItem enum name as text and is overwritten
                        // with its label. Enum.Parse throws for a name not in the enum, which ends
                        // in the catch below, where the message is shown and false is returned.
                        table.Rows[i][LabelCatalog.Get(LabelCatalog.OperationLog.OpTabela)] = LabelCatalog.Get((LabelCatalog.MenuItem)Enum.Parse(typeof(LabelCatalog.MenuItem), table.Rows[i][LabelCatalog.Get(LabelCatalog.OperationLog.OpTabela)].ToString()));
                    }
                    // colOper takes the operation column's caption, so the label replaces the
                    // hidden code under the same header.
                    grid.DataSource = table; view.Columns["colOper"].Caption = LabelCatalog.Get(LabelCatalog.OperationLog.OpOperacja);
                    view.Columns["Id"].Visible = false; view.Columns["Id"].OptionsColumn.ShowInCustomizationForm = false;
                    view.Columns[LabelCatalog.Get(LabelCatalog.OperationLog.OpOperacja)].Visible = false; view.Columns[LabelCatalog.Get(LabelCatalog.OperationLog.OpOperacja)].OptionsColumn.ShowInCustomizationForm = false;
                    view.Columns["colOper"].VisibleIndex = 3;
                    view.Columns[LabelCatalog.Get(LabelCatalog.OperationLog.OpDataGodz)].DisplayFormat.FormatType = FormatType.DateTime;
                    view.Columns[LabelCatalog.Get(LabelCatalog.OperationLog.OpDataGodz)].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    // The command text stays in the table but is not shown.
                    view.Columns[LabelCatalog.Get(LabelCatalog.OperationLog.OpPolecenie)].Visible = false;
                    // As in RozrachunkiToGrid, the layout is restored after best fit so saved
                    // widths win.
                    view.BestFitColumns(); if (restoreLayout) RestoreGridLayout(tabl, view);
                    foreach (GridColumn col in view.Columns) col.OptionsColumn.AllowEdit = false;
                    // Gives the grid focus once loading has succeeded.
                    grid.Select();
                    return true;
                }
                catch (Exception e)
                {
                    MsgU.ErrorStandart(e.Message);
                    return false;
                }
            }
            return false;
        }
    }
}
