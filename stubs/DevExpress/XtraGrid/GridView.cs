// Stand-in for the DevExpress WinForms controls, written from this program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// A table view of the grid's data. A row handle is the index of a row as shown (after sorting): row handle i is
    /// the i-th row of the DataView the view shows; GetRowHandle maps a DataTable row index to it.
    /// </summary>
    public partial class GridView : BaseView
    {
        DataView dataView;
        object boundSource;
        int focusedHandle = GridControl.InvalidRowHandle;
        int lastRowCount;
        readonly List<GridColumn> visibleOrder = new List<GridColumn>();

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView = new GridOptionsView(this);
            OptionsBehavior = new GridOptionsBehavior(this);
            OptionsSelection = new GridOptionsSelection(this);
            OptionsCustomization = new GridOptionsCustomization(this);
            Appearance = new GridViewAppearances(this);
            // Items added here are only held; this stub has no grouping and no group rows, so
            // nothing here is ever computed or drawn, while DevExpress shows such totals in group
            // rows.
            GroupSummary = new GridGroupSummaryItemCollection();
            CreateDisplay();
        }

        public GridColumnCollection Columns { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridGroupSummaryItemCollection GroupSummary { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event RowCellClickEventHandler RowCellClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CancelEventHandler ShowingEditor;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event EventHandler RowCountChanged;

        #region data

        /// <summary>The table behind the shown rows, or null.</summary>
        internal DataTable BoundTable { get { return dataView == null ? null : dataView.Table; } }

        internal void SetData(object source)
        {
            if (dataView != null) dataView.ListChanged -= DataView_ListChanged;
            boundSource = source;
            if (source is DataTable) dataView = new DataView((DataTable)source);
            else if (source is DataView) dataView = (DataView)source;
            else dataView = null;
            if (dataView != null)
            {
                dataView.AllowNew = false;
                dataView.ListChanged += DataView_ListChanged;
                if (Columns.Count == 0) PopulateColumns(dataView.Table);
            }
            focusedHandle = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            BindDisplay();
            CheckRowCount();
        }

        void DataView_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (focusedHandle >= RowCount) focusedHandle = RowCount > 0 ? RowCount - 1 : GridControl.InvalidRowHandle;
            else if (focusedHandle < 0 && RowCount > 0) focusedHandle = 0;
            footer.Invalidate();
            CheckRowCount();
        }

        void CheckRowCount()
        {
            int n = RowCount;
            if (n == lastRowCount) return;
            lastRowCount = n;
            if (RowCountChanged != null) RowCountChanged(this, EventArgs.Empty);
        }

        public int RowCount { get { return dataView == null ? 0 : dataView.Count; } }

        /// <summary>The row object (a DataRowView) of a row handle, or null.</summary>
        public object GetRow(int rowHandle)
        {
            // DevExpress gives group rows negative handles, but this stub has no grouping, so only
            // 0 to RowCount - 1 are valid handles and any other handle gives null.
            if (dataView == null || rowHandle < 0 || rowHandle >= dataView.Count) return null;
            return dataView[rowHandle];
        }

        public DataRow GetFocusedDataRow()
        {
            var drv = GetRow(FocusedRowHandle) as DataRowView;
            return drv == null ? null : drv.Row;
        }

        /// <summary>The row handle of the row at this index of the DataTable's Rows.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            if (dataView == null || dataSourceIndex < 0 || dataSourceIndex >= dataView.Table.Rows.Count) return GridControl.InvalidRowHandle;
            DataRow row = dataView.Table.Rows[dataSourceIndex];
            for (int i = 0; i < dataView.Count; i++) if (dataView[i].Row == row) return i;
            return GridControl.InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var drv = GetRow(rowHandle) as DataRowView;
            if (drv == null || fieldName == null || !dataView.Table.Columns.Contains(fieldName)) return null;
            return drv[fieldName];
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var drv = GetRow(rowHandle) as DataRowView;
            if (drv == null || fieldName == null || !dataView.Table.Columns.Contains(fieldName)) return;
            drv.Row[fieldName] = value ?? DBNull.Value;
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null) SetRowCellValue(rowHandle, column.FieldName, value);
        }

        /// <summary>The cell text as shown: through the column's editor (lookup, image combo) and display format.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            return GetDisplayText(column, GetRowCellValue(rowHandle, column));
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn column = Columns[fieldName];
            object value = GetRowCellValue(rowHandle, fieldName);
            return column == null ? FormatPlain(value) : GetDisplayText(column, value);
        }

        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(FocusedRowHandle, fieldName); }

        static string FormatPlain(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal string GetDisplayText(GridColumn column, object value)
        {
            RepositoryItem edit = column.ColumnEdit;
            if (edit is RepositoryItemLookUpEdit || edit is RepositoryItemImageComboBox) return edit.GetDisplayText(value);
            if (column.DisplayFormat.FormatType != FormatType.None || !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                return column.DisplayFormat.GetDisplayText(value);
            return FormatPlain(value);
        }

        /// <summary>Equal values, also across numeric types (an int item against a tinyint cell).</summary>
        internal static bool SameValue(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull) return (a == null || a is DBNull) && (b == null || b is DBNull);
            if (a.Equals(b)) return true;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            if (a is Enum || b is Enum)
            {
                try { return Convert.ToInt64(a) == Convert.ToInt64(b); } catch (Exception) { return false; }
            }
            return false;
        }

        static bool IsNumber(object o)
        {
            return o is byte || o is sbyte || o is short || o is ushort || o is int || o is uint || o is long || o is ulong
                || o is decimal || o is double || o is float;
        }

        #endregion

        #region focus and selection

        /// <summary>The handle of the focused row; GridControl.InvalidRowHandle when there are no rows.</summary>
        public int FocusedRowHandle
        {
            get
            {
                if (focusedHandle >= RowCount) return RowCount > 0 ? RowCount - 1 : GridControl.InvalidRowHandle;
                return focusedHandle;
            }
            set
            {
                if (value < 0 || value >= RowCount) return;
                bool changed = focusedHandle != value;
                focusedHandle = value;
                ShowFocusedRow();
                if (changed && GridControl != null) GridControl.ViewFocusedRowChanged(this);
            }
        }

        /// <summary>The column of the focused cell.</summary>
        public GridColumn FocusedColumn
        {
            get
            {
                if (grid.CurrentCell != null)
                {
                    var c = ColumnOf(grid.Columns[grid.CurrentCell.ColumnIndex]);
                    if (c != null) return c;
                }
                return visibleOrder.Count > 0 ? visibleOrder[0] : null;
            }
        }

        /// <summary>The handles of the selected rows in display order; the focused row when nothing else is selected.</summary>
        public int[] GetSelectedRows()
        {
            if (grid.Rows.Count == RowCount && RowCount > 0 && grid.SelectedRows.Count > 0)
            {
                var rows = new List<int>();
                foreach (DataGridViewRow r in grid.SelectedRows) rows.Add(r.Index);
                rows.Sort();
                return rows.ToArray();
            }
            int f = FocusedRowHandle;
            return f >= 0 ? new[] { f } : new int[0];
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        #endregion

        #region columns

        /// <summary>Makes one visible column for each column of the bound table.</summary>
        public void PopulateColumns()
        {
            if (dataView != null) PopulateColumns(dataView.Table);
        }

        /// <summary>Makes one visible column for each column of the table.</summary>
        public void PopulateColumns(DataTable table)
        {
            Columns.ClearSilently();
            visibleOrder.Clear();
            if (table != null)
                foreach (DataColumn dc in table.Columns)
                {
                    if (dc.ColumnMapping == MappingType.Hidden) continue;
                    var c = new GridColumn { FieldName = dc.ColumnName };
                    Columns.AddSilently(c);
                    visibleOrder.Add(c);
                }
            ColumnsStructureChanged();
        }

        internal int GetVisibleIndex(GridColumn c) { return visibleOrder.IndexOf(c); }

        internal void ColumnVisibilityChanged(GridColumn c, int index)
        {
            visibleOrder.Remove(c);
            if (index >= 0) visibleOrder.Insert(Math.Min(index, visibleOrder.Count), c);
            c.SetVisibleFlag(index >= 0);
            ApplyColumnOrder();
            footer.Invalidate();
        }

        /// <summary>Sets each visible column's width to fit its caption and cell texts.</summary>
        public void BestFitColumns()
        {
            Font font = grid.Font;
            foreach (GridColumn c in visibleOrder.ToArray())
            {
                if (c.OptionsColumn.FixedWidth) continue;
                int w = TextRenderer.MeasureText(c.Caption, font).Width + 16;
                // This stub measures at most the first 500 rows, adds fixed padding (16 for the
                // caption, 8 for a cell) and caps each width at 600 pixels, whereas DevExpress
                // measures through the column's painter and by default looks at all rows.
                int n = Math.Min(RowCount, 500);
                for (int i = 0; i < n; i++)
                {
                    string s = GetRowCellDisplayText(i, c);
                    if (s.Length > 0) w = Math.Max(w, TextRenderer.MeasureText(s, font).Width + 8);
                }
                if (KindOf(c) == CellKind.Check) w = Math.Max(w, 30);
                c.Width = Math.Min(w, 600);
            }
        }

        #endregion

        #region layout

        /// <summary>Writes the columns' order, visibility and widths and the sort order as XML.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // Only each column's field name, visibility, visible index and width, plus the sort
            // string, are written, in this stub's own XML; DevExpress saves many more options in
            // its own format, and such a layout is refused by RestoreLayoutFromStream here with a
            // FormatException.
            var root = new XElement("GridViewLayout", new XAttribute("Sort", dataView == null ? "" : (dataView.Sort ?? "")));
            foreach (GridColumn c in Columns)
                root.Add(new XElement("Column",
                    new XAttribute("FieldName", c.FieldName ?? ""),
                    new XAttribute("Visible", c.Visible),
                    new XAttribute("VisibleIndex", c.VisibleIndex),
                    new XAttribute("Width", c.Width)));
            using (var ms = new MemoryStream())
            {
                new XDocument(root).Save(ms);
                ms.WriteTo(stream);
            }
        }

        /// <summary>Reads a layout written by SaveLayoutToStream from the stream's current position and applies it to the columns of the same field names.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            XElement root = XDocument.Load(stream).Root;
            if (root == null || root.Name != "GridViewLayout") throw new FormatException("Not a grid layout.");
            var shown = new List<KeyValuePair<int, GridColumn>>();
            foreach (XElement e in root.Elements("Column"))
            {
                GridColumn c = Columns[(string)e.Attribute("FieldName")];
                if (c == null) continue;
                c.Width = (int)e.Attribute("Width");
                if ((bool)e.Attribute("Visible")) shown.Add(new KeyValuePair<int, GridColumn>((int)e.Attribute("VisibleIndex"), c));
                else c.Visible = false;
            }
            foreach (var p in shown.OrderBy(p => p.Key)) p.Value.VisibleIndex = p.Key;
            string sort = (string)root.Attribute("Sort");
            if (dataView != null && sort != null)
            {
                try { dataView.Sort = sort; } catch (Exception) { dataView.Sort = ""; }
            }
        }

        #endregion

        public GridHitInfo CalcHitInfo(Point pt)
        {
            Point off = GridControl == null ? Point.Empty : OffsetIn(GridControl, grid);
            DataGridView.HitTestInfo h = grid.HitTest(pt.X - off.X, pt.Y - off.Y);
            GridColumn col = h.ColumnIndex >= 0 ? ColumnOf(grid.Columns[h.ColumnIndex]) : null;
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell: return new GridHitInfo(h.RowIndex, col, true);
                case DataGridViewHitTestType.RowHeader: return new GridHitInfo(h.RowIndex, null, false);
                case DataGridViewHitTestType.ColumnHeader: return new GridHitInfo(GridControl.InvalidRowHandle, col, false);
                default: return new GridHitInfo(GridControl.InvalidRowHandle, null, false);
            }
        }

        /// <summary>Where a control inside the grid lies, in the coordinates of an outer control.</summary>
        internal Point OffsetIn(Control outer, Control inner)
        {
            var p = Point.Empty;
            for (Control c = inner; c != null && c != outer; c = c.Parent) p.Offset(c.Location);
            return p;
        }

        internal override void SetGridControl(GridControl gridControl)
        {
            base.SetGridControl(gridControl);
            grid.ContextMenuStrip = gridControl.ContextMenuStrip;
        }

        // Event raisers used by the display part.
        internal void OnRowCellClick(RowCellClickEventArgs e) { if (RowCellClick != null) RowCellClick(this, e); }
        internal bool HasRowStyle { get { return RowStyle != null; } }
        internal bool HasRowCellStyle { get { return RowCellStyle != null; } }
        internal void OnRowStyle(RowStyleEventArgs e) { if (RowStyle != null) RowStyle(this, e); }
        internal void OnRowCellStyle(RowCellStyleEventArgs e) { if (RowCellStyle != null) RowCellStyle(this, e); }
        internal void OnCellValueChanging(CellValueChangedEventArgs e) { if (CellValueChanging != null) CellValueChanging(this, e); }
        internal bool OnShowingEditor() { var e = new CancelEventArgs(); if (ShowingEditor != null) ShowingEditor(this, e); return !e.Cancel; }
        internal bool HasCustomDrawRowIndicator { get { return CustomDrawRowIndicator != null; } }
        internal void OnCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) { if (CustomDrawRowIndicator != null) CustomDrawRowIndicator(this, e); }
    }
}
