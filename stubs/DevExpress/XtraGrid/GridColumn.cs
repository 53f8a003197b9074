// Stand-in for the DevExpress WinForms controls, written from this program's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>One column of a GridView: the data field it shows and how it shows it.</summary>
    public class GridColumn
    {
        string caption; int width = 75; bool visible = true; RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            OptionsFilter = new OptionsColumnFilter();
            DisplayFormat = new FormatInfo();
            AppearanceHeader = new AppearanceObject();
            AppearanceHeader.Changed += delegate { Changed(); };
            SummaryItem = new GridColumnSummaryItem(this);
        }

        /// <summary>The view that holds this column.</summary>
        public GridView View { get; internal set; }
        public string FieldName { get; set; }

        /// <summary>The header text; the field name when no caption is set.</summary>
        public string Caption
        {
            get { return string.IsNullOrEmpty(caption) ? (FieldName ?? "") : caption; }
            set { caption = value; Changed(); }
        }

        public int Width { get { return width; } set { width = Math.Max(value, 1); Changed(); } }

        /// <summary>The position of this column in the collection.</summary>
        public int ColumnHandle { get { return View == null ? -1 : View.Columns.IndexOf(this); } }

        public bool Visible
        {
            get { return visible; }
            set { if (visible == value) return; visible = value; if (View != null) View.ColumnVisibilityChanged(this, value ? int.MaxValue : -1); }
        }

        /// <summary>The position among the visible columns, -1 when hidden; setting a position shows the column there.</summary>
        public int VisibleIndex
        {
            get { return View == null ? (visible ? 0 : -1) : View.GetVisibleIndex(this); }
            set
            {
                visible = value >= 0;
                if (View != null) View.ColumnVisibilityChanged(this, value);
            }
        }

        internal void SetVisibleFlag(bool v) { visible = v; }
        internal void SetWidthSilently(int w) { width = Math.Max(w, 1); }

        /// <summary>The editor that shows and edits the cells (check box, combo, lookup...).</summary>
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }

        public FormatInfo DisplayFormat { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }

        /// <summary>The total shown under this column in the view's footer.</summary>
        public GridColumnSummaryItem SummaryItem { get; private set; }

        internal void Changed() { if (View != null) View.ColumnChanged(this); }

        public override string ToString() { return Caption; }
    }

    public class OptionsColumn
    {
        readonly GridColumn column;
        bool allowEdit = true, allowSize = true, allowMove = true, fixedWidth;
        DefaultBoolean allowSort = DefaultBoolean.Default;
        internal OptionsColumn(GridColumn column) { this.column = column; ShowInCustomizationForm = true; AllowShowHide = true; AllowIncrementalSearch = true; }

        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; column.Changed(); } }
        public bool FixedWidth { get { return fixedWidth; } set { fixedWidth = value; column.Changed(); } }
        public bool AllowSize { get { return allowSize; } set { allowSize = value; column.Changed(); } }
        public bool AllowMove { get { return allowMove; } set { allowMove = value; column.Changed(); } }
        public DefaultBoolean AllowSort { get { return allowSort; } set { allowSort = value; column.Changed(); } }
        /// <summary>
        /// These four setters only store the value and do not call column.Changed, unlike the
        /// options above. In DevExpress, AllowGroup decides whether the column can be dragged into
        /// the group panel to group by it.
        /// </summary>
        public bool ShowInCustomizationForm { get; set; }
        public bool AllowShowHide { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowIncrementalSearch { get; set; }
    }

    public class OptionsColumnFilter
    {
        public OptionsColumnFilter() { AllowFilter = true; AllowAutoFilter = true; }
        public bool AllowAutoFilter { get; set; }
        public bool AllowFilter { get; set; }
        public DefaultBoolean AllowFilterModeChanging { get; set; }
    }

    /// <summary>The footer total of a column: its kind and the format of the shown value.</summary>
    public class GridColumnSummaryItem
    {
        readonly GridColumn column; SummaryItemType summaryType = SummaryItemType.None; string displayFormat = "";
        internal GridColumnSummaryItem(GridColumn column) { this.column = column; }

        public SummaryItemType SummaryType { get { return summaryType; } set { summaryType = value; column.Changed(); } }
        public string DisplayFormat { get { return displayFormat; } set { displayFormat = value ?? ""; column.Changed(); } }

        /// <summary>The formatted total over the given values.</summary>
        internal string GetText(IEnumerable<object> values)
        {
            decimal sum = 0; int count = 0; object min = null, max = null;
            foreach (object v in values)
            {
                if (v == null || v is DBNull) continue;
                count++;
                if (summaryType == SummaryItemType.Sum || summaryType == SummaryItemType.Average)
                {
                    try { sum += Convert.ToDecimal(v); } catch (Exception) { }
                }
                var c = v as IComparable;
                if (c != null)
                {
                    if (min == null || c.CompareTo(min) < 0) min = v;
                    if (max == null || c.CompareTo(max) > 0) max = v;
                }
            }
            object result;
            switch (summaryType)
            {
                case SummaryItemType.Sum: result = sum; break;
                case SummaryItemType.Average: result = count == 0 ? 0m : sum / count; break;
                case SummaryItemType.Count: result = count; break;
                case SummaryItemType.Min: result = min; break;
                case SummaryItemType.Max: result = max; break;
                // Summary types other than the five handled above give empty text. No
                // custom-summary event is raised here, whereas DevExpress computes a Custom
                // summary in the view's CustomSummaryCalculate handler.
                default: return "";
            }
            if (result == null) return "";
            try
            {
                if (displayFormat.Contains("{")) return string.Format(displayFormat, result);
                if (displayFormat.Length > 0 && result is IFormattable) return ((IFormattable)result).ToString(displayFormat, null);
            }
            catch (FormatException) { }
            return result.ToString();
        }
    }

    /// <summary>The columns of a view; the string indexer finds a column by its field name and gives null when there is none.</summary>
    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list = new List<GridColumn>();
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }

        public int Count { get { return list.Count; } }
        public GridColumn this[int index] { get { return list[index]; } }

        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in list) if (c.FieldName == fieldName) return c;
                return null;
            }
        }

        public int IndexOf(GridColumn column) { return list.IndexOf(column); }

        public void Clear()
        {
            foreach (GridColumn c in list) c.View = null;
            list.Clear();
            view.ColumnsStructureChanged();
        }

        /// <summary>
        /// Columns are added only through internal calls here. DevExpress's collection also has
        /// public Add, AddField and AddVisible methods, which this stub lacks.
        /// </summary>
        internal void AddSilently(GridColumn column) { column.View = view; list.Add(column); }

        internal void ClearSilently()
        {
            foreach (GridColumn c in list) c.View = null;
            list.Clear();
        }

        public IEnumerator<GridColumn> GetEnumerator() { return ((IEnumerable<GridColumn>)list.ToArray()).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
