// Stand-in for the DevExpress WinForms controls, written from this program's calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The drawing part of a GridView: a DataGridView bound to the view's DataView, with a footer for the totals.</summary>
    public partial class GridView
    {
        enum CellKind { Text, Check, Combo, Progress }

        class ColumnTag
        {
            public GridColumn Column; public CellKind Kind; public RepositoryItem Edit;
        }

        /// <summary>An item of the drop-down list of a combo cell.</summary>
        class ComboItem
        {
            public ComboItem(string text, object value) { Text = text; Value = value; }
            public string Text { get; private set; }
            public object Value { get; private set; }
            public override string ToString() { return Text; }
        }

        /// <summary>
        /// The DataGridView inside. Mono's keeps the index of its first scrolled column when its columns are removed,
        /// and its painting then reads past the end of fewer columns: before the columns are replaced, the view
        /// scrolls back to the left (OnResize rereads the scroll bar's position).
        /// Mono's also turns the scroll bar's position into its first shown column (a display position) by the
        /// columns' order in Columns and by how many fit at the old position, so the scroll bar stops before the last
        /// columns of a wide view: after it, the first shown column is set again from the position, in display order,
        /// the end of the scroll bar showing the last column whole.
        /// </summary>
        class ScrollingGrid : DataGridView
        {
            static readonly System.Reflection.FieldInfo firstColumn = typeof(DataGridView).GetField("first_col_index",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            public ScrollingGrid() { HorizontalScrollBar.Scroll += (s, e) => ShowScrolledColumns(e.NewValue); }

            internal void ScrollToLeft()
            {
                if (HorizontalScrollBar.Value == 0) return;
                HorizontalScrollBar.Value = 0;
                OnResize(EventArgs.Empty);
            }

            protected override void OnResize(EventArgs e)
            {
                base.OnResize(e);
                ShowScrolledColumns(HorizontalScrollBar.Value);
            }

            void ShowScrolledColumns(int position)
            {
                var shown = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                if (firstColumn == null || shown.Count == 0) return;
                int room = ClientSize.Width - (RowHeadersVisible ? RowHeadersWidth : 0) - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0);
                int last = shown.Count - 1;
                for (int w = shown[last].Width; last > 0 && w + shown[last - 1].Width <= room; ) w += shown[--last].Width;
                // The scroll bar's whole range leads to where the last page of columns begins.
                long at = (long)position * shown.Take(last).Sum(c => c.Width) / Math.Max(1, HorizontalScrollBar.Maximum - HorizontalScrollBar.LargeChange + 1);
                int first = 0;
                for (int left = 0; first < last && at >= left + shown[first].Width; ) left += shown[first++].Width;
                if ((int)firstColumn.GetValue(this) == shown[first].DisplayIndex) return;
                firstColumn.SetValue(this, shown[first].DisplayIndex);
                Invalidate();
                OnScroll(new ScrollEventArgs(ScrollEventType.ThumbPosition, position, ScrollOrientation.HorizontalScroll));
            }
        }

        ScrollingGrid grid;
        Panel panel, footer;
        bool syncing, userEditing;
        int columnPanelRowHeight = -1, rowHeight = -1, footerPanelHeight = -1, indicatorWidth = -1;

        internal Panel Panel { get { return panel; } }
        internal DataGridView Grid { get { return grid; } }

        /// <summary>The height of the column header row (-1: default).</summary>
        public int ColumnPanelRowHeight
        {
            get { return columnPanelRowHeight; }
            set
            {
                columnPanelRowHeight = value;
                if (value <= 0) return;
                grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                grid.ColumnHeadersHeight = Math.Max(4, value);
            }
        }

        public int RowHeight
        {
            get { return rowHeight; }
            set
            {
                rowHeight = value;
                if (value <= 0) return;
                grid.RowTemplate.Height = value;
                if (!OptionsView.RowAutoHeight) foreach (DataGridViewRow r in grid.Rows) r.Height = value;
            }
        }

        public int FooterPanelHeight
        {
            get { return footerPanelHeight; }
            set { footerPanelHeight = value; if (value > 0) footer.Height = value; }
        }

        /// <summary>The width of the row indicator (the row header on the left).</summary>
        public int IndicatorWidth
        {
            get { return indicatorWidth; }
            set
            {
                indicatorWidth = value;
                if (value <= 0) return;
                grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
                grid.RowHeadersWidth = Math.Max(4, value);
            }
        }

        void CreateDisplay()
        {
            // A plain DataGridView: the tooltip controller takes the nearest DevExpress control above the mouse, the GridControl.
            grid = new ScrollingGrid
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
                RowHeadersWidth = 30,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
            };
            grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
            panel = new Panel { Dock = DockStyle.Fill };
            panel.Controls.Add(grid);
            panel.Controls.Add(footer);

            grid.CellFormatting += Grid_CellFormatting;
            grid.CellPainting += Grid_CellPainting;
            grid.CellMouseClick += (s, e) => RaiseRowCellClick(e, 1);
            grid.CellMouseDoubleClick += (s, e) => RaiseRowCellClick(e, 2);
            grid.CellBeginEdit += Grid_CellBeginEdit;
            grid.CellEndEdit += (s, e) => { userEditing = false; PostEdit(); };
            grid.CellValueChanged += Grid_CellValueChanged;
            // Any error the grid reports while parsing or committing a value is swallowed here
            // without a message. DevExpress by default shows an invalid-value error to the user.
            grid.DataError += (s, e) => { e.ThrowException = false; };
            grid.CurrentCellChanged += Grid_CurrentCellChanged;
            grid.ColumnWidthChanged += Grid_ColumnWidthChanged;
            grid.ColumnDisplayIndexChanged += Grid_ColumnDisplayIndexChanged;
            grid.Scroll += (s, e) => footer.Invalidate();
            grid.KeyDown += (s, e) => { if (GridControl != null) GridControl.ForwardKeyDown(e); };
            grid.MouseDown += (s, e) => { if (GridControl != null) GridControl.ForwardMouseDown(ToGridControl(e)); };
            grid.MouseUp += (s, e) => { if (GridControl != null) GridControl.ForwardMouseUp(ToGridControl(e)); };
            grid.DoubleClick += (s, e) => { if (GridControl != null) GridControl.ForwardDoubleClick(e); };
            footer.Paint += Footer_Paint;
            OptionsChanged();
        }

        MouseEventArgs ToGridControl(MouseEventArgs e)
        {
            Point off = OffsetIn(GridControl, grid);
            return new MouseEventArgs(e.Button, e.Clicks, e.X + off.X, e.Y + off.Y, e.Delta);
        }

        #region binding and columns

        void BindDisplay()
        {
            syncing = true;
            try
            {
                grid.DataSource = null;
                RebuildColumns();
                if (dataView != null) grid.DataSource = dataView;
            }
            finally { syncing = false; }
            ShowFocusedRow();
            UpdateFooter();
        }

        internal void ColumnsStructureChanged()
        {
            visibleOrder.RemoveAll(c => Columns.IndexOf(c) < 0);
            RebuildColumns();
            UpdateFooter();
        }

        void RebuildColumns()
        {
            bool was = syncing; syncing = true;
            try
            {
                grid.ScrollToLeft();
                grid.Columns.Clear();
                foreach (GridColumn c in Columns) grid.Columns.Add(CreateDisplayColumn(c));
                ApplyColumnOrder();
            }
            finally { syncing = was; }
        }

        internal void ColumnChanged(GridColumn c)
        {
            DataGridViewColumn dc = DisplayColumnOf(c);
            if (dc == null) { RebuildColumns(); UpdateFooter(); return; }
            var tag = (ColumnTag)dc.Tag;
            bool was = syncing; syncing = true;
            try
            {
                if (tag.Kind != KindOf(c) || tag.Edit != c.ColumnEdit)
                {
                    int index = dc.Index;
                    grid.Columns.RemoveAt(index);
                    grid.Columns.Insert(index, CreateDisplayColumn(c));
                    ApplyColumnOrder();
                }
                else ApplyColumnProps(dc, c);
            }
            finally { syncing = was; }
            UpdateFooter();
        }

        DataGridViewColumn DisplayColumnOf(GridColumn c)
        {
            foreach (DataGridViewColumn dc in grid.Columns) if (((ColumnTag)dc.Tag).Column == c) return dc;
            return null;
        }

        static GridColumn ColumnOf(DataGridViewColumn dc)
        {
            var tag = dc == null ? null : dc.Tag as ColumnTag;
            return tag == null ? null : tag.Column;
        }

        Type DataTypeOf(GridColumn c)
        {
            DataTable t = BoundTable;
            return t != null && c.FieldName != null && t.Columns.Contains(c.FieldName) ? t.Columns[c.FieldName].DataType : null;
        }

        bool IsEditable(GridColumn c) { return OptionsBehavior.Editable && c.OptionsColumn.AllowEdit; }

        CellKind KindOf(GridColumn c)
        {
            RepositoryItem edit = c.ColumnEdit;
            if (edit is RepositoryItemCheckEdit || (edit == null && DataTypeOf(c) == typeof(bool))) return CellKind.Check;
            if (edit is RepositoryItemProgressBar) return CellKind.Progress;
            if (edit is RepositoryItemLookUpEdit || edit is RepositoryItemComboBox) return CellKind.Combo;
            // Every other editor, such as a date, spin or button edit, gives a plain text cell
            // here, edited in the grid's own text box with no dropdown or buttons. DevExpress
            // draws and opens that editor in the cell.
            return CellKind.Text;
        }

        DataGridViewColumn CreateDisplayColumn(GridColumn c)
        {
            CellKind kind = KindOf(c);
            DataGridViewColumn dc;
            if (kind == CellKind.Check) dc = new DataGridViewCheckBoxColumn();
            else dc = new DataGridViewTextBoxColumn();
            dc.Name = c.FieldName;
            dc.Tag = new ColumnTag { Column = c, Kind = kind, Edit = c.ColumnEdit };
            if (DataTypeOf(c) != null) dc.DataPropertyName = c.FieldName;
            Type t = DataTypeOf(c);
            if (kind == CellKind.Text && t != null && t != typeof(string) && t != typeof(bool) && t != typeof(DateTime) && c.ColumnEdit == null)
                dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            ApplyColumnProps(dc, c);
            return dc;
        }

        static DataGridViewContentAlignment ToAlignment(HorzAlignment h)
        {
            switch (h)
            {
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                case HorzAlignment.Near: return DataGridViewContentAlignment.MiddleLeft;
                default: return DataGridViewContentAlignment.NotSet;
            }
        }

        void ApplyColumnProps(DataGridViewColumn dc, GridColumn c)
        {
            dc.HeaderText = c.Caption;
            dc.Width = Math.Max(c.Width, 4);
            // Check boxes and combos are worked by this view itself (ToggleCheck, ShowCombo); the grid edits text only.
            dc.ReadOnly = !(IsEditable(c) && ((ColumnTag)dc.Tag).Kind == CellKind.Text);
            dc.Resizable = c.OptionsColumn.AllowSize && OptionsCustomization.AllowColumnResizing ? DataGridViewTriState.True : DataGridViewTriState.False;
            dc.SortMode = OptionsCustomization.AllowSort && c.OptionsColumn.AllowSort != DefaultBoolean.False
                ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            dc.HeaderCell.Style.Alignment = ToAlignment(c.AppearanceHeader.TextOptions.HAlignment);
        }

        static readonly bool onMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>Shows the visible columns, in their VisibleIndex order.</summary>
        void ApplyColumnOrder()
        {
            bool was = syncing; syncing = true;
            try
            {
                var order = new List<DataGridViewColumn>();
                foreach (GridColumn c in visibleOrder) { DataGridViewColumn dc = DisplayColumnOf(c); if (dc != null) order.Add(dc); }
                int shown = order.Count;
                foreach (DataGridViewColumn dc in grid.Columns) if (!order.Contains(dc)) order.Add(dc);
                for (int i = 0; i < order.Count; i++)
                {
                    order[i].Visible = i < shown;
                    // Each column in turn goes to the end, so they end up in this order. (Mono renumbers the
                    // display indexes after each change without moving the others, so it gets a value past the end.)
                    order[i].DisplayIndex = onMono ? order.Count + 1000 : order.Count - 1;
                }
            }
            finally { syncing = was; }
        }

        internal void OptionsChanged()
        {
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            grid.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            grid.AllowUserToResizeRows = OptionsCustomization.AllowRowSizing;
            // Turning on either the even or the odd appearance gives every second row one fixed
            // tint here, and the colours in Appearance.EvenRow and Appearance.OddRow are not read.
            // DevExpress paints even and odd rows each with their own appearance when its flag is
            // on.
            grid.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow || OptionsView.EnableAppearanceOddRow
                ? Color.FromArgb(240, 244, 250) : Color.Empty;
            grid.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            grid.DefaultCellStyle.WrapMode = OptionsView.RowAutoHeight ? DataGridViewTriState.True : DataGridViewTriState.False;
            grid.ColumnHeadersDefaultCellStyle.Alignment = ToAlignment(Appearance.HeaderPanel.TextOptions.HAlignment);
            UpdateFooter();
            grid.Invalidate();
        }

        void UpdateFooter()
        {
            footer.Visible = OptionsView.ShowFooter;
            footer.Invalidate();
        }

        void ShowFocusedRow()
        {
            if (focusedHandle < 0 || focusedHandle >= grid.Rows.Count || grid.Rows.Count != RowCount) return;
            DataGridViewColumn first = visibleOrder.Count > 0 ? DisplayColumnOf(visibleOrder[0]) : null;
            if (first == null) return;
            bool was = syncing; syncing = true;
            try
            {
                grid.CurrentCell = grid[first.Index, focusedHandle];
                if (!grid.MultiSelect) { grid.ClearSelection(); grid.Rows[focusedHandle].Selected = true; }
            }
            finally { syncing = was; }
        }

        #endregion

        #region grid events

        ColumnTag TagAt(int columnIndex)
        {
            return columnIndex < 0 || columnIndex >= grid.Columns.Count ? null : grid.Columns[columnIndex].Tag as ColumnTag;
        }

        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            ColumnTag tag = TagAt(e.ColumnIndex);
            if (e.RowIndex < 0 || tag == null) return;
            GridColumn c = tag.Column;
            if (tag.Kind == CellKind.Combo || (tag.Kind == CellKind.Text
                && (c.DisplayFormat.FormatType != FormatType.None || !string.IsNullOrEmpty(c.DisplayFormat.FormatString))))
            {
                e.Value = GetDisplayText(c, e.Value);
                e.FormattingApplied = true;
            }
            // A column error of the row (DataRow.SetColumnError) shows as the cell's error icon, its text on hover.
            var drv = GetRow(e.RowIndex) as DataRowView;
            string error = drv != null && c.FieldName != null && drv.Row.Table.Columns.Contains(c.FieldName) ? drv.Row.GetColumnError(c.FieldName) : "";
            DataGridViewCell cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (cell.ErrorText != error) cell.ErrorText = error;
            DataGridViewCellStyle style = e.CellStyle;
            if (!OptionsSelection.EnableAppearanceFocusedRow) { style.SelectionBackColor = style.BackColor; style.SelectionForeColor = style.ForeColor; }
            if (!HasRowStyle && !HasRowCellStyle) return;
            Color back0 = style.BackColor, fore0 = style.ForeColor;
            var app = new AppearanceObject();
            app.BackColor = back0; app.ForeColor = fore0;
            bool high = false;
            if (HasRowStyle)
            {
                var re = new RowStyleEventArgs(e.RowIndex, app);
                OnRowStyle(re);
                high = re.HighPriority;
            }
            if (HasRowCellStyle) OnRowCellStyle(new RowCellStyleEventArgs(e.RowIndex, c, app));
            bool overSelection = high || !OptionsSelection.EnableAppearanceFocusedRow;
            if (app.BackColor != back0)
            {
                style.BackColor = Opaque(app.BackColor, back0);
                if (overSelection) { style.SelectionBackColor = style.BackColor; style.SelectionForeColor = style.ForeColor; }
            }
            if (app.ForeColor != fore0)
            {
                style.ForeColor = Opaque(app.ForeColor, back0);
                if (overSelection) style.SelectionForeColor = style.ForeColor;
            }
        }

        /// <summary>A colour with transparency drawn over the background, as one opaque colour.</summary>
        static Color Opaque(Color c, Color background)
        {
            if (c.A == 255 || c.IsEmpty) return c;
            if (background.IsEmpty || background.A < 255) background = SystemColors.Window;
            double a = c.A / 255.0;
            return Color.FromArgb((int)(c.R * a + background.R * (1 - a)), (int)(c.G * a + background.G * (1 - a)), (int)(c.B * a + background.B * (1 - a)));
        }

        void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0)
            {
                if (!HasCustomDrawRowIndicator) return;
                var info = new IndicatorObjectInfoArgs { IsRowIndicator = true, ImageIndex = e.RowIndex == FocusedRowHandle ? 0 : -1 };
                OnCustomDrawRowIndicator(new RowIndicatorCustomDrawEventArgs(e.RowIndex, info));
                if (string.IsNullOrEmpty(info.DisplayText)) return;
                e.PaintBackground(e.ClipBounds, false);
                var r = new Rectangle(e.CellBounds.X + 3, e.CellBounds.Y, e.CellBounds.Width - 6, e.CellBounds.Height);
                TextRenderer.DrawText(e.Graphics, info.DisplayText, grid.Font, r, grid.RowHeadersDefaultCellStyle.ForeColor.IsEmpty ? SystemColors.ControlText : grid.RowHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                e.Handled = true;
                return;
            }
            ColumnTag tag = TagAt(e.ColumnIndex);
            if (tag == null || tag.Kind != CellKind.Progress) return;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            e.PaintBackground(e.ClipBounds, selected);
            double pct = 0;
            object v = GetRowCellValue(e.RowIndex, tag.Column);
            if (v != null && !(v is DBNull)) { try { pct = Convert.ToDouble(v); } catch (Exception) { } }
            // The value is taken as a percentage and clamped to 0 to 100, so the editor's Minimum
            // and Maximum are ignored here. DevExpress scales the bar between those two values.
            pct = Math.Max(0, Math.Min(100, pct));
            var bar = new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y + 3, e.CellBounds.Width - 5, e.CellBounds.Height - 7);
            if (bar.Width > 0 && bar.Height > 0)
            {
                e.Graphics.FillRectangle(Brushes.White, bar);
                e.Graphics.FillRectangle(Brushes.YellowGreen, new Rectangle(bar.X, bar.Y, (int)(bar.Width * pct / 100), bar.Height));
                e.Graphics.DrawRectangle(Pens.Gray, bar);
                TextRenderer.DrawText(e.Graphics, ((int)pct) + "%", grid.Font, bar, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            e.Handled = true;
        }

        /// <summary>
        /// A click in an editable check box or combo cell works its editor (as in the grid, RowCellClick is then not raised);
        /// any other click raises RowCellClick.
        /// </summary>
        void RaiseRowCellClick(DataGridViewCellMouseEventArgs e, int clicks)
        {
            ColumnTag tag = TagAt(e.ColumnIndex);
            if (e.RowIndex < 0 || tag == null) return;
            if (IsEditable(tag.Column) && (tag.Kind == CellKind.Check || tag.Kind == CellKind.Combo))
            {
                if (clicks != 1 || e.Button != MouseButtons.Left) return;
                if (tag.Kind == CellKind.Check) ToggleCheck(e.RowIndex, tag.Column);
                else ShowCombo(e.RowIndex, e.ColumnIndex, tag.Column);
                return;
            }
            Rectangle r = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            var me = new MouseEventArgs(e.Button, clicks, r.X + e.X, r.Y + e.Y, e.Delta);
            OnRowCellClick(new RowCellClickEventArgs(me, e.RowIndex, tag.Column, GetRowCellValue(e.RowIndex, tag.Column)));
        }

        /// <summary>Sets a cell edited through a check box or combo: EditValueChanging of the column's editor, CellValueChanging, then the value.</summary>
        void EditCell(int row, GridColumn c, object oldValue, object newValue)
        {
            if (c.ColumnEdit != null)
            {
                var ce = new ChangingEventArgs(oldValue, newValue);
                if (!c.ColumnEdit.RaiseEditValueChanging(grid, ce)) return;
                newValue = ce.NewValue;
            }
            if (SameValue(newValue, oldValue)) return;
            OnCellValueChanging(new CellValueChangedEventArgs(row, c, newValue));
            SetRowCellValue(row, c, newValue);
            footer.Invalidate();
        }

        void ToggleCheck(int row, GridColumn c)
        {
            if (!OnShowingEditor()) return;
            object v = GetRowCellValue(row, c);
            bool old = v is bool && (bool)v;
            EditCell(row, c, old, !old);
        }

        /// <summary>Opens a drop-down list over the cell with the editor's items; picking one sets the cell.</summary>
        void ShowCombo(int row, int columnIndex, GridColumn c)
        {
            if (!OnShowingEditor()) return;
            var items = new List<ComboItem>();
            RepositoryItem edit = c.ColumnEdit;
            if (edit is RepositoryItemLookUpEdit)
            {
                var lu = (RepositoryItemLookUpEdit)edit;
                DataView v = lu.DataSource is DataTable ? ((DataTable)lu.DataSource).DefaultView : lu.DataSource as DataView;
                if (v != null && v.Table.Columns.Contains(lu.ValueMember))
                {
                    string shown = v.Table.Columns.Contains(lu.DisplayMember) ? lu.DisplayMember : lu.ValueMember;
                    // Only one text per row is listed here, taken from DisplayMember, or from
                    // ValueMember when that column is missing. A DevExpress look-up opens a popup
                    // showing the look-up's columns with their headers.
                    foreach (DataRowView r in v) items.Add(new ComboItem(FormatPlain(r[shown]), r[lu.ValueMember]));
                }
            }
            else if (edit is RepositoryItemImageComboBox)
            {
                // Only each item's Description is listed here and its image is not drawn, unlike a
                // DevExpress image combo box, which shows the images in the list and the cell.
                foreach (ImageComboBoxItem i in ((RepositoryItemImageComboBox)edit).Items) items.Add(new ComboItem(i.Description, i.Value));
            }
            else if (edit is RepositoryItemComboBox)
            {
                foreach (object i in ((RepositoryItemComboBox)edit).Items) items.Add(new ComboItem(Convert.ToString(i), i));
            }
            object current = GetRowCellValue(row, c);
            // A DropDownList takes no typed text, so the cell can only be set to one of the listed
            // items. A DevExpress combo box by default also accepts free text typed into it.
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = grid.GetCellDisplayRectangle(columnIndex, row, false) };
            foreach (ComboItem i in items) cb.Items.Add(i);
            cb.SelectedItem = items.FirstOrDefault(i => SameValue(i.Value, current));
            bool closed = false;
            Action close = () =>
            {
                if (closed) return;
                closed = true;
                grid.BeginInvoke((Action)(() => { grid.Controls.Remove(cb); cb.Dispose(); grid.Focus(); }));
            };
            cb.SelectionChangeCommitted += (s, e) =>
            {
                var picked = cb.SelectedItem as ComboItem;
                if (picked != null)
                {
                    object value = picked.Value;
                    Type t = DataTypeOf(c);
                    if (t != null && value != null && !(value is DBNull) && value.GetType() != t)
                    {
                        try { value = Convert.ChangeType(value, t); } catch (Exception) { }
                    }
                    EditCell(row, c, current, value);
                }
                close();
            };
            cb.DropDownClosed += (s, e) => close();
            cb.Leave += (s, e) => close();
            grid.Controls.Add(cb);
            cb.Focus();
            cb.DroppedDown = true;
        }

        void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (syncing) return;
            if (!OnShowingEditor()) { e.Cancel = true; return; }
            userEditing = true;
        }

        void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing || !userEditing || e.RowIndex < 0) return;
            ColumnTag tag = TagAt(e.ColumnIndex);
            if (tag == null) return;
            // Here CellValueChanging comes once, when the grid commits the cell, and carries the
            // committed value. DevExpress raises it on each change in the open editor, before the
            // value is posted.
            OnCellValueChanging(new CellValueChangedEventArgs(e.RowIndex, tag.Column, GetRowCellValue(e.RowIndex, tag.Column)));
        }

        /// <summary>Ends the row edit so the DataTable holds the edited value.</summary>
        void PostEdit()
        {
            if (dataView != null && grid.BindingContext != null && grid.DataSource == dataView)
                grid.BindingContext[dataView].EndCurrentEdit();
            footer.Invalidate();
        }

        void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || grid.CurrentCell == null) return;
            int r = grid.CurrentCell.RowIndex;
            if (r == focusedHandle) return;
            focusedHandle = r;
            if (GridControl != null) GridControl.ViewFocusedRowChanged(this);
        }

        void Grid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            footer.Invalidate();
            if (syncing) return;
            GridColumn c = ColumnOf(e.Column);
            if (c != null) c.SetWidthSilently(e.Column.Width);
        }

        void Grid_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            footer.Invalidate();
            if (syncing) return;
            var shown = grid.Columns.Cast<DataGridViewColumn>().Where(dc => dc.Visible).OrderBy(dc => dc.DisplayIndex)
                .Select(dc => ColumnOf(dc)).Where(c => c != null).ToList();
            visibleOrder.Clear();
            visibleOrder.AddRange(shown);
        }

        void Footer_Paint(object sender, PaintEventArgs e)
        {
            foreach (DataGridViewColumn dc in grid.Columns)
            {
                GridColumn c = ColumnOf(dc);
                if (c == null || !dc.Visible || c.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.None) continue;
                Rectangle r = grid.GetColumnDisplayRectangle(dc.Index, false);
                if (r.Width <= 0) continue;
                int rows = RowCount;
                string text = c.SummaryItem.GetText(Enumerable.Range(0, rows).Select(i => GetRowCellValue(i, c)));
                var box = new Rectangle(r.X + grid.Left + 2, 2, r.Width - 4, footer.Height - 4);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, box);
                TextRenderer.DrawText(e.Graphics, text, grid.Font, box, SystemColors.ControlText,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        #endregion
    }
}
