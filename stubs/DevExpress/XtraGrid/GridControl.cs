// Stand-in for the DevExpress WinForms controls, written from this program's calls.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// A data grid: shows its DataSource through its main view (a GridView drawn by a DataGridView). When a detail
    /// level names a relation of the bound table, the child rows of the focused row are shown in the level's view below.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        object dataSource;
        readonly Panel detailHost = new Panel { Dock = DockStyle.Bottom, Visible = false };
        readonly Splitter detailSplitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };
        readonly Label detailCaption = new Label { Dock = DockStyle.Top, Height = 18, TextAlign = ContentAlignment.MiddleLeft };
        GridView detailView;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelTree(this);
            RepositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
            var main = new GridView();
            MainView = main;
            ViewCollection.Add(main);
            Controls.Add(main.Panel);
            Controls.Add(detailSplitter);
            Controls.Add(detailHost);
            detailHost.Controls.Add(detailCaption);
            Size = new Size(400, 200);
        }

        public BaseView MainView { get; private set; }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public GridLevelTree LevelTree { get; private set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; private set; }

        /// <summary>The data shown: a DataTable (or DataView). Setting it rebinds the main view; a view without columns gets one per data column.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                var gv = MainView as GridView;
                if (gv != null) gv.SetData(value);
                UpdateDetail();
            }
        }

        /// <summary>The view whose area holds the point (in this control's coordinates), or null.</summary>
        public BaseView GetViewAt(Point pt)
        {
            foreach (BaseView v in ViewCollection)
            {
                var gv = v as GridView;
                if (gv == null || !gv.Panel.Visible || gv.Panel.Parent == null) continue;
                if (new Rectangle(gv.OffsetIn(this, gv.Panel), gv.Panel.Size).Contains(pt)) return gv;
            }
            return null;
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal void LevelsChanged() { UpdateDetail(); }

        /// <summary>Shows, below the main view, the child rows of the focused main row through the first level whose relation the bound table has.</summary>
        internal void UpdateDetail()
        {
            var main = MainView as GridView;
            DataTable table = main == null ? null : main.BoundTable;
            GridLevelNode node = null; DataRelation relation = null;
            if (table != null)
                foreach (GridLevelNode n in LevelTree.Nodes)
                    if (n.LevelTemplate is GridView && !string.IsNullOrEmpty(n.RelationName) && table.ChildRelations.Contains(n.RelationName))
                    { node = n; relation = table.ChildRelations[n.RelationName]; break; }
            if (node == null)
            {
                if (detailView != null) detailView.SetData(null);
                detailHost.Visible = detailSplitter.Visible = false;
                return;
            }
            var view = (GridView)node.LevelTemplate;
            if (detailView != view)
            {
                if (detailView != null) detailHost.Controls.Remove(detailView.Panel);
                detailView = view;
                view.Panel.Dock = DockStyle.Fill;
                detailHost.Controls.Add(view.Panel);
                view.Panel.BringToFront();
            }
            detailCaption.Text = relation.RelationName;
            if (!detailHost.Visible)
            {
                detailHost.Height = Math.Max(80, Height / 3);
                detailHost.Visible = detailSplitter.Visible = true;
            }
            var drv = main.GetRow(main.FocusedRowHandle) as DataRowView;
            if (drv != null) view.SetData(drv.CreateChildView(relation));
            else
            {
                view.SetData(new DataView(relation.ChildTable, "1 = 0", null, DataViewRowState.CurrentRows));
            }
        }

        internal void ViewFocusedRowChanged(GridView view)
        {
            if (view == MainView) UpdateDetail();
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            foreach (BaseView v in ViewCollection) { var gv = v as GridView; if (gv != null) gv.Grid.ContextMenuStrip = ContextMenuStrip; }
        }

        // Keys and mouse buttons arrive on the DataGridView inside; the grid's own handlers hear them too.
        internal void ForwardKeyDown(KeyEventArgs e) { OnKeyDown(e); }
        internal void ForwardMouseDown(MouseEventArgs e) { OnMouseDown(e); }
        internal void ForwardMouseUp(MouseEventArgs e) { OnMouseUp(e); }
        internal void ForwardDoubleClick(EventArgs e) { OnDoubleClick(e); }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            var gv = MainView as GridView;
            if (gv != null && !gv.Grid.ContainsFocus) gv.Grid.Focus();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a grid's data.</summary>
    public class BaseView : Component
    {
        public GridControl GridControl { get; private set; }
        internal virtual void SetGridControl(GridControl grid) { GridControl = grid; }
    }
}
