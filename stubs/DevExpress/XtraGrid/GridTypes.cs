// Stand-in for the DevExpress WinForms controls, written from this program's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>A detail level: the view that shows the child rows of a DataSet relation.</summary>
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }

    public class GridLevelNodeCollection : IEnumerable<GridLevelNode>
    {
        readonly List<GridLevelNode> list = new List<GridLevelNode>();
        readonly GridControl grid;
        internal GridLevelNodeCollection(GridControl grid) { this.grid = grid; }
        public int Count { get { return list.Count; } }
        public GridLevelNode this[int index] { get { return list[index]; } }
        public void AddRange(GridLevelNode[] nodes) { list.AddRange(nodes); grid.LevelsChanged(); }
        public IEnumerator<GridLevelNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The tree of detail levels under the main view (one level deep here).</summary>
    public class GridLevelTree
    {
        internal GridLevelTree(GridControl grid) { Nodes = new GridLevelNodeCollection(grid); }
        public GridLevelNodeCollection Nodes { get; private set; }
    }

    /// <summary>Every view of a grid; [0] is the main view.</summary>
    public class ViewRepositoryCollection : IEnumerable<BaseView>
    {
        readonly List<BaseView> list = new List<BaseView>();
        readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public int Count { get { return list.Count; } }
        public BaseView this[int index] { get { return list[index]; } }
        public void Add(BaseView view)
        {
            if (view == null || list.Contains(view)) return;
            list.Add(view);
            view.SetGridControl(grid);
        }
        public IEnumerator<BaseView> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>The cell that a tooltip belongs to.</summary>
    public class CellToolTipInfo
    {
        public CellToolTipInfo(int rowHandle, GridColumn column, object cellObject) { RowHandle = rowHandle; Column = column; CellObject = cellObject; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellObject { get; private set; }

        public override bool Equals(object obj)
        {
            var o = obj as CellToolTipInfo;
            return o != null && o.RowHandle == RowHandle && o.Column == Column && Equals(o.CellObject, CellObject);
        }

        public override int GetHashCode() { return RowHandle ^ (Column == null ? 0 : Column.GetHashCode()); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    /// <summary>
    /// This stub lacks DevExpress's CheckBoxRowSelect mode, which selects rows through an added
    /// check-box column.
    /// </summary>
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>True: the row colours win over the selection colours.</summary>
        public bool HighPriority { get; set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>What is drawn in a row indicator (the row header on the left).</summary>
    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; internal set; }
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info) { RowHandle = rowHandle; Info = info; }
        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class GridOptionsView
    {
        readonly GridView view; bool showFooter, rowAutoHeight, even, odd, showGroupPanel = true;
        internal GridOptionsView(GridView view) { this.view = view; }
        /// <summary>
        /// Unlike the setters below it, this setter does not notify the view. In DevExpress, this
        /// option shows or hides the group panel above the column headers.
        /// </summary>
        public bool ShowGroupPanel { get { return showGroupPanel; } set { showGroupPanel = value; } }
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; view.OptionsChanged(); } }
        public bool RowAutoHeight { get { return rowAutoHeight; } set { rowAutoHeight = value; view.OptionsChanged(); } }
        public bool EnableAppearanceEvenRow { get { return even; } set { even = value; view.OptionsChanged(); } }
        public bool EnableAppearanceOddRow { get { return odd; } set { odd = value; view.OptionsChanged(); } }
    }

    public class GridOptionsBehavior
    {
        readonly GridView view; bool editable = true;
        internal GridOptionsBehavior(GridView view) { this.view = view; }
        public bool Editable { get { return editable; } set { editable = value; view.ColumnsStructureChanged(); } }
    }

    public class GridOptionsSelection
    {
        readonly GridView view; bool multiSelect, focusedRow = true, focusedCell = true, hideSelection = true;
        internal GridOptionsSelection(GridView view) { this.view = view; }
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; view.OptionsChanged(); } }
        /// <summary>
        /// Unlike MultiSelect, this setter does not notify the view. In DevExpress, switching to
        /// CellSelect lets single cells be selected instead of whole rows.
        /// </summary>
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedRow { get { return focusedRow; } set { focusedRow = value; view.OptionsChanged(); } }
        public bool EnableAppearanceFocusedCell { get { return focusedCell; } set { focusedCell = value; view.OptionsChanged(); } }
        /// <summary>
        /// This setter only stores the value and does not notify the view. In DevExpress, the
        /// option decides whether selected rows keep a separate appearance while the grid is not
        /// focused.
        /// </summary>
        public bool EnableAppearanceHideSelection { get { return hideSelection; } set { hideSelection = value; } }
    }

    public class GridOptionsCustomization
    {
        readonly GridView view; bool moving = true, resizing = true, rowSizing, sort = true;
        internal GridOptionsCustomization(GridView view) { this.view = view; AllowFilter = true; AllowGroup = true; AllowQuickHideColumns = true; }
        public bool AllowColumnMoving { get { return moving; } set { moving = value; view.OptionsChanged(); } }
        public bool AllowColumnResizing { get { return resizing; } set { resizing = value; view.OptionsChanged(); } }
        public bool AllowRowSizing { get { return rowSizing; } set { rowSizing = value; view.OptionsChanged(); } }
        public bool AllowSort { get { return sort; } set { sort = value; view.ColumnsStructureChanged(); } }
        /// <summary>
        /// These three options are plain stored values that do not notify the view. In DevExpress,
        /// AllowQuickHideColumns lets a column be hidden by dragging its header off the header
        /// panel.
        /// </summary>
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowQuickHideColumns { get; set; }
    }

    public class GridViewAppearances
    {
        internal GridViewAppearances(GridView view)
        {
            HeaderPanel = new AppearanceObject();
            HeaderPanel.Changed += delegate { view.OptionsChanged(); };
        }
        public AppearanceObject HeaderPanel { get; private set; }
    }

    /// <summary>The group totals of a view (no grouping is shown here; the list is kept).</summary>
    public class GridGroupSummaryItemCollection : List<object>
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What lies under a point of a grid view.</summary>
    public class GridHitInfo
    {
        /// <summary>
        /// This stub exposes only three properties. DevExpress's GridHitInfo also reports, for
        /// example, the HitTest kind of element and whether the point lies in a row or a column
        /// header.
        /// </summary>
        internal GridHitInfo(int rowHandle, GridColumn column, bool inRowCell) { RowHandle = rowHandle; Column = column; InRowCell = inRowCell; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public bool InRowCell { get; private set; }
    }
}

// Namespaces that the code only imports.
namespace DevExpress.XtraGrid.Views.Layout { internal class LayoutViewNamespace { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal class LayoutViewInfoNamespace { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal class BandedGridNamespace { } }
namespace DevExpress.XtraGrid.Registrator { internal class RegistratorNamespace { } }
namespace DevExpress.XtraGrid.Editors { internal class GridEditorsNamespace { } }
