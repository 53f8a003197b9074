using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Pelmeto.Utils;

using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraRichEdit.API.Native;

namespace Pelmeto
{
    class Access
    {

        /// <summary>Używane połączenie OleDbConnection</summary>
        public static OleDbConnection Connect = new OleDbConnection();

        /// <summary>Wykonuje zapytanie i zwraca wynik jako tekst</summary>
        /// <param name="command"></param>
        /// <param name="connect"></param>
        /// <returns></returns>
        public static String ExeComToString(String command, OleDbConnection connect)
        {
            try
            {
                OleDbCommand comm = new OleDbCommand();
                comm.Connection = connect;
                comm.CommandText = command;
                object result = comm.ExecuteScalar();
                // A null result (no rows) and a database NULL both become an empty string. The
                // caller cannot tell these apart from a failed query, which also returns "".
                return (result ?? "").ToString();

            }
            catch (Exception ex)
            {
                MsgU.ErrorSql(command, ex.Message);
                return ""; 
            }

        }


        /// <summary>Wykonuje zapytanie łączące dwie bazy i zapisuje wynik do Datasetu na grid</summary>
        /// <param name="command"></param>
        /// <param name="grid"></param>
        /// <param name="connect"></param>
        /// <param name="colCheck">Jeśli true to w gridzie pojawi się kolumna checkBox do zaznaczania</param>
        /// <returns></returns>
        public static bool ExeComToGrid(String command, GridControl grid, OleDbConnection connect, bool colCheck)
        {
            DataTable table = new DataTable();
            // A fresh table is created here; it only serves as the argument to the overload below.
            return ExeComToGrid(command, grid, table, connect, colCheck);
        }

        /// <summary>Wykonuje zapytanie łączące dwie bazy i zapisuje wynik do Datasetu na grid</summary>
        /// <param name="command"></param>
        /// <param name="grid"></param>
        /// <param name="table"></param>
        /// <param name="connect"></param>
        /// <param name="colCheck">Jeśli true to w gridzie pojawi się kolumna checkBox do zaznaczania</param>
        /// <returns></returns>
        public static bool ExeComToGrid(String command, GridControl grid, DataTable table, OleDbConnection connect, bool colCheck)
        {
            // The lock serialises use of the same connection object across threads. Every caller
            // must lock on that same instance for this to hold.
            lock (connect) //moze sie odwolywac z dwoch watkow wiec musi byc locked
            {
                try
                {
                    OleDbDataAdapter da = new OleDbDataAdapter(command, connect);
                    return ExeComToGrid(grid, table, da, colCheck);
                }
                catch (Exception ex)
                {
                    MsgU.ErrorSql(command, ex.Message);
                    return false;
                }
            }
        }

        public static bool ExeComToGrid(GridControl grid, DataTable table, OleDbDataAdapter dataAdapter, bool colCheck)
        {
            try
            {
                // The table passed in is replaced here, so the rows are filled into this new
                // instance.
                table = new DataTable();
                // Unbinding first, then clearing the columns, makes the grid rebuild its columns
                // from the new table rather than keep those of the previous query.
                grid.DataSource = null;
                (grid.MainView as GridView).Columns.Clear();
                // Fill opens a closed connection for the duration of the call and leaves an
                // already open one open.
                dataAdapter.Fill(table);

                // The tick column is added after Fill, so it is not part of the query's schema.
                // Rows that already exist take its DefaultValue, so every row starts unticked.
                if (colCheck)
                {
                    DataColumn check = new DataColumn("colCheck", typeof(Boolean));
                    check.DefaultValue = false;
                    table.Columns.Add(check);
                }

                grid.DataSource = table;

                GridView gw = grid.MainView as GridView;


                // The result set must contain a column named Id. Without it the indexer returns
                // null, the exception is caught below, and the method returns false after the grid
                // has already been rebound.
                gw.Columns["Id"].Visible = false;
                gw.Columns["Id"].OptionsColumn.ShowInCustomizationForm = false;
                gw.Columns["Id"].OptionsColumn.FixedWidth = true; // umożliwia zmniejszanie kolumny
                // The fixed width is set together with hiding the column; per the existing note,
                // without it the column moves behind others.
                gw.Columns["Id"].Width = 40; //bez tego przy ustawieniu na false ucieka za inne kolumny

                // All query columns are made read-only. Only the tick column is made editable
                // again afterwards.
                foreach (var c in gw.Columns)
                    (c as GridColumn).OptionsColumn.AllowEdit = false;

                //kolumna colCheck
                if (colCheck)
                {
                    UstawColCheck(gw.Columns["colCheck"]);
                }

                gw.BestFitColumns();
                grid.Select();
                return true;
            }

            catch (Exception ex)
            {
                // The text returned by ErrorSql is shown a second time through ErrorStandart, so a
                // failure here reports two messages.
                string zapytanie = MsgU.ErrorSql(dataAdapter.SelectCommand.CommandText, ex.Message);
                MsgU.ErrorStandart(zapytanie);
                return false;//metoda zwraca klsyki boolean
            }
        }

        public static void UstawColCheck(GridColumn colCheck)
        {
            colCheck.OptionsColumn.FixedWidth = true;
            colCheck.Caption = "V";
            // Index 0 puts the tick column first among the visible columns.
            colCheck.VisibleIndex = 0;
            colCheck.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colCheck.OptionsColumn.AllowSort = DefaultBoolean.True;
            colCheck.OptionsColumn.AllowMove = false;
            colCheck.OptionsColumn.AllowShowHide = false;
            colCheck.OptionsColumn.AllowSize = false;
            colCheck.OptionsColumn.AllowGroup = DefaultBoolean.True;
            colCheck.OptionsColumn.AllowIncrementalSearch = false;
            colCheck.OptionsFilter.AllowAutoFilter = false;
            colCheck.OptionsFilter.AllowFilter = false;
            colCheck.OptionsFilter.AllowFilterModeChanging = DefaultBoolean.True;
            colCheck.Width = 34;
            colCheck.OptionsColumn.AllowEdit = true;
        }

        /// <summary>Wykonuje zapytanie łączące dwie bazy i zapisuje wynik do dataGridView</summary>
        /// <param name="command"></param>
        /// <param name="grid"></param>
        /// <param name="connect"></param>
        /// <returns></returns>
        public static bool ExeComToGrid(String command, DataGridView grid, OleDbConnection connect)
        {
            try
            {
                OleDbDataAdapter da = new OleDbDataAdapter(command, connect);
                DataTable table = new DataTable();

                da.Fill(table);
                // The columns are cleared before rebinding so that those of an earlier result do
                // not remain alongside the new ones.
                grid.Columns.Clear();
                grid.DataSource = table;

                return true;
            }

            catch (Exception ex)
            {
                MsgU.ErrorSql(command, ex.Message);
                return false;//metoda zwraca klsyki boolean
            }
        }

        /// <summary>Wykonuje zapytanie łączące dwie bazy i zapisuje wynik do Datatable</summary>
        /// <param name="command"></param>
        /// <param name="table"></param>
        /// <param name="connect"></param>
        /// <returns></returns>
        public static bool ExeComToDataTable(String command, DataTable table, OleDbConnection connect)
        {
            try
            {
                OleDbDataAdapter da = new OleDbDataAdapter(command, connect);
                // Clear removes rows but keeps the columns. Fill then maps the query's columns
                // onto them and adds any that are missing.
                table.Clear();
                da.Fill(table);

                return true;
            }

            catch (Exception ex)
            {
                MsgU.ErrorSql(command, ex.Message);
                return false;//metoda zwraca klsyki boolean
            }
        }

        public static DataTable ExeComToDataTable(String command, OleDbConnection connect)
        {
            DataTable data = new DataTable();
            // Null means the query failed and the error was already shown. An empty table means
            // the query returned no rows.
            if (ExeComToDataTable(command, data, connect))
                return data;
            else
                return null;
        }
    }
}
