// Stand-in for the DevExpress WinForms controls, written from this program's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor with a drop-down part.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public event CloseUpEventHandler CloseUp
        {
            add { Properties.CloseUp += value; }
            remove { Properties.CloseUp -= value; }
        }

        /// <summary>
        /// The base popup editor in this stub has no drop-down: IsPopupOpen is always false and
        /// ShowPopup does nothing, unlike DevExpress, where ShowPopup opens the editor's popup.
        /// </summary>
        public virtual bool IsPopupOpen { get { return false; } }
        public virtual void ShowPopup() { }
        public virtual void ClosePopup() { }
        public virtual void CancelPopup() { ClosePopup(); }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.Down)
            {
                if (IsPopupOpen) ClosePopup(); else if (!Properties.ReadOnly) ShowPopup();
            }
            base.OnEditorButtonClick(button);
        }

        protected void RaiseCloseUp(object value, PopupCloseMode mode)
        {
            Properties.RaiseCloseUp(this, new CloseUpEventArgs(value, mode != PopupCloseMode.Cancel, mode));
        }
    }

    /// <summary>
    /// Base of the editors whose list is a WinForms ComboBox (ComboBoxEdit, ImageComboBoxEdit, LookUpEdit).
    /// The ComboBox's own arrow stands for the Combo button; other buttons sit at the side.
    /// </summary>
    public abstract class ComboHostEdit : PopupBaseEdit
    {
        bool committed;

        protected ComboBox Combo { get { return (ComboBox)EditorControl; } }

        protected override Control CreateEditorControl()
        {
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false };
            cb.SelectedIndexChanged += (s, e) => { if (!updatingDisplay) OnComboSelected(); };
            cb.SelectionChangeCommitted += (s, e) => committed = true;
            cb.DropDown += (s, e) => committed = false;
            cb.DropDownClosed += (s, e) => RaiseCloseUp(EditValue, committed ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
            return cb;
        }

        protected override bool ShowsButton(EditorButton button)
        {
            return button.Visible && button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.Down;
        }

        public override bool IsPopupOpen { get { return Combo.DroppedDown; } }
        public override void ShowPopup() { if (Combo.Enabled && Combo.Visible) { Combo.Focus(); Combo.DroppedDown = true; } }
        public override void ClosePopup() { Combo.DroppedDown = false; }

        /// <summary>The user picked a list entry.</summary>
        protected abstract void OnComboSelected();

        protected void SetComboIndex(int index)
        {
            bool old = updatingDisplay;
            updatingDisplay = true;
            try { if (Combo.SelectedIndex != index && index < Combo.Items.Count) Combo.SelectedIndex = index; }
            finally { updatingDisplay = old; }
        }


        protected override void OnEditTextChanged(string text) { }

    }

    /// <summary>A combo box: EditValue is the chosen item (or the typed text).</summary>
    public class ComboBoxEdit : ComboHostEdit
    {
        public ComboBoxEdit()
        {
            Combo.TextChanged += (s, e) =>
            {
                if (!updatingDisplay && Combo.DropDownStyle == ComboBoxStyle.DropDown && Combo.SelectedIndex < 0)
                    SetEditValue(Combo.Text, false);
            };
            Combo.KeyDown += (s, e) => { if (Properties.ReadOnly && e.KeyCode != Keys.Tab) e.SuppressKeyPress = true; };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? ItemValue(Properties.Items[value]) : null; }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; }
            set { int i = Properties.Items.IndexOf(value); EditValue = i >= 0 ? ItemValue(value) : value; }
        }

        /// <summary>The value an item gives to EditValue.</summary>
        protected virtual object ItemValue(object item) { return item; }

        protected virtual int IndexOfValue(object value)
        {
            if (IsNullValue(value)) return -1;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (ValueHelper.SameValue(ItemValue(Properties.Items[i]), value)) return i;
            return -1;
        }

        protected override void OnComboSelected()
        {
            if (Properties.ReadOnly) { RefreshDisplay(); return; }
            int i = Combo.SelectedIndex;
            SetEditValue(i >= 0 && i < shownItems.Count ? ItemValue(shownItems[i]) : null, false);
        }

        readonly List<object> shownItems = new List<object>();
        bool itemsDirty = true;

        protected override void OnPropertiesChanged()
        {
            itemsDirty = true;
            base.OnPropertiesChanged();
        }

        int lastIndex = -1;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex)
            {
                lastIndex = i;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        protected override void UpdateDisplay()
        {
            if (Properties == null || EditorControl == null) return;
            var cb = Combo;
            var style = Properties.TextEditStyle == TextEditStyles.Standard && !(this is ImageComboBoxEdit) ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (cb.DropDownStyle != style) cb.DropDownStyle = style;
            cb.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            if (style == ComboBoxStyle.DropDown) cb.MaxLength = Properties.MaxLength;
            ApplyAppearance(cb);
            if (itemsDirty)
            {
                itemsDirty = false;
                shownItems.Clear();
                foreach (object o in Properties.Items) shownItems.Add(o);
                if (Properties.Sorted) shownItems.Sort((a, b) => string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture));
                cb.BeginUpdate();
                cb.Items.Clear();
                foreach (object o in shownItems) cb.Items.Add(o);
                cb.EndUpdate();
            }
            int index = -1;
            if (!IsNullValue(EditValue))
                for (int i = 0; i < cb.Items.Count; i++) if (ValueHelper.SameValue(ItemValue(cb.Items[i]), EditValue)) { index = i; break; }
            if (cb.SelectedIndex != index) cb.SelectedIndex = index;
            if (index < 0 && style == ComboBoxStyle.DropDown) cb.Text = IsNullValue(EditValue) ? "" : Convert.ToString(EditValue);
        }

        protected override void SetTextCore(string text)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Convert.ToString(Properties.Items[i]) == text) { SelectedIndex = i; return; }
            EditValue = text;
        }
    }

    /// <summary>A combo box of ImageComboBoxItems: EditValue is the chosen item's Value.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }

        protected override object ItemValue(object item)
        {
            var i = item as ImageComboBoxItem;
            return i != null ? i.Value : item;
        }
    }

    /// <summary>Base of LookUpEdit.</summary>
    public class LookUpEditBase : ComboHostEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
        protected override void OnComboSelected() { }
    }

    /// <summary>
    /// A drop-down list of the rows of Properties.DataSource. The list shows DisplayMember (or the Columns side by
    /// side); EditValue is the chosen row's ValueMember value, with its own type (int for an int column).
    /// </summary>
    public class LookUpEdit : LookUpEditBase
    {
        IList rows;

        public LookUpEdit()
        {
            Combo.DrawMode = DrawMode.OwnerDrawFixed;
            Combo.DrawItem += Combo_DrawItem;
            Combo.KeyDown += (s, e) =>
            {
                if (Properties.ReadOnly && e.KeyCode != Keys.Tab) { e.SuppressKeyPress = true; return; }
                // Delete/Backspace clears the value (DX allows a null value)
                if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && Properties.AllowNullInput != DefaultBoolean.False && !Combo.DroppedDown)
                { SetEditValue(null, true); e.SuppressKeyPress = true; }
            };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        /// <summary>Index of the chosen row in the data source; -1 when none. Setting it chooses that row.</summary>
        public int ItemIndex
        {
            get { return Properties.FindRowIndex(EditValue); }
            set
            {
                var list = Properties.GetRows();
                EditValue = list != null && value >= 0 && value < list.Count
                    ? RepositoryItemLookUpEditBase.GetField(list[value], Properties.ValueMember) : null;
            }
        }

        /// <summary>The chosen row (a DataRowView for a DataTable), or null.</summary>
        public object GetSelectedDataRow()
        {
            int i = ItemIndex;
            var list = Properties.GetRows();
            return i >= 0 && list != null ? list[i] : null;
        }

        /// <summary>Finds the row whose value matches; a value given as text takes the row's typed value.</summary>
        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                int i = Properties.FindRowIndex(value);
                if (i >= 0 && value != null && !(value is DBNull))
                {
                    object typed = RepositoryItemLookUpEditBase.GetField(Properties.GetRows()[i], Properties.ValueMember);
                    if (typed != null && !(typed is DBNull) && typed.GetType() != value.GetType()) value = typed;
                }
                base.EditValue = value;
            }
        }

        protected override void SetTextCore(string text)
        {
            var list = Properties.GetRows();
            if (list != null)
                for (int i = 0; i < list.Count; i++)
                    if (Convert.ToString(RepositoryItemLookUpEditBase.GetField(list[i], Properties.DisplayMember)) == text) { ItemIndex = i; return; }
            if (string.IsNullOrEmpty(text)) EditValue = null;
        }

        protected override void OnComboSelected()
        {
            if (Properties.ReadOnly) { RefreshDisplay(); return; }
            int i = Combo.SelectedIndex;
            SetEditValue(i >= 0 && rows != null && i < rows.Count ? RepositoryItemLookUpEditBase.GetField(rows[i], Properties.ValueMember) : null, false);
        }

        protected override void UpdateDisplay()
        {
            if (Properties == null || EditorControl == null) return;
            var cb = Combo;
            ApplyAppearance(cb);
            cb.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            var list = Properties.GetRows();
            if (rowsDirty || !ReferenceEquals(list, rows) || list == null || cb.Items.Count != list.Count)
            {
                rowsDirty = false;
                // rows added to or removed from the data source later show too
                if (!ReferenceEquals(list, rows))
                {
                    if (rows is IBindingList) ((IBindingList)rows).ListChanged -= Rows_ListChanged;
                    if (list is IBindingList) ((IBindingList)list).ListChanged += Rows_ListChanged;
                }
                rows = list;
                cb.BeginUpdate();
                cb.Items.Clear();
                // each entry shows the row's display text, so typing its first letters finds it
                if (list != null) foreach (object row in list) cb.Items.Add(new RowEntry(DisplayTextOfRow(row)));
                cb.EndUpdate();
            }
            int popupWidth = Properties.PopupWidth > 0 ? Properties.PopupWidth : 0;
            int colWidth = 0;
            foreach (var c in VisibleColumns()) colWidth += c.Width > 0 ? c.Width : 80;
            cb.DropDownWidth = Math.Max(cb.Width, Math.Max(popupWidth, colWidth));
            int index = Properties.FindRowIndex(EditValue);
            if (cb.SelectedIndex != index) cb.SelectedIndex = index;
            cb.Invalidate();
        }

        bool rowsDirty = true;

        void Rows_ListChanged(object sender, ListChangedEventArgs e) { rowsDirty = true; RefreshDisplay(); }

        protected override void OnPropertiesChanged() { rowsDirty = true; base.OnPropertiesChanged(); }

        sealed class RowEntry
        {
            readonly string text;
            public RowEntry(string text) { this.text = text ?? ""; }
            public override string ToString() { return text; }
        }

        List<LookUpColumnInfo> VisibleColumns()
        {
            var cols = new List<LookUpColumnInfo>();
            foreach (var c in Properties.Columns) if (c.Visible) cols.Add(c);
            return cols;
        }

        string DisplayTextOfRow(object row)
        {
            object v = RepositoryItemLookUpEditBase.GetField(row, Properties.DisplayMember);
            var col = Properties.Columns[Properties.DisplayMember];
            if (!Properties.DisplayFormat.IsEmpty) return Properties.DisplayFormat.GetDisplayText(v);
            return col != null ? col.Format(v) : Convert.ToString(v);
        }

        public override string Text
        {
            get
            {
                var row = GetSelectedDataRow();
                return row != null ? DisplayTextOfRow(row) : (IsNullValue(EditValue) ? "" : Convert.ToString(EditValue));
            }
            set { SetTextCore(value); }
        }

        void Combo_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            var cb = Combo;
            bool inEditArea = (e.State & DrawItemState.ComboBoxEdit) != 0;
            Color fore = (e.State & DrawItemState.Selected) != 0 && !inEditArea ? SystemColors.HighlightText : cb.ForeColor;
            if (e.Index < 0 || rows == null || e.Index >= rows.Count)
            {
                if (inEditArea && !string.IsNullOrEmpty(Properties.NullText))
                    TextRenderer.DrawText(e.Graphics, Properties.NullText, cb.Font, e.Bounds, SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                return;
            }
            object row = rows[e.Index];
            var cols = VisibleColumns();
            var align = Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            // The drop-down draws the visible columns side by side with no header row, whereas the
            // DevExpress lookup popup shows the column captions above the rows by default.
            if (inEditArea || cols.Count <= 1)
            {
                TextRenderer.DrawText(e.Graphics, DisplayTextOfRow(row), cb.Font, e.Bounds, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | align);
            }
            else
            {
                // the columns side by side; a width of 0 shares the room left
                int fixedW = 0, free = 0;
                foreach (var c in cols) { if (c.Width > 0) fixedW += c.Width; else free++; }
                int share = free > 0 ? Math.Max(30, (e.Bounds.Width - fixedW) / free) : 0;
                int x = e.Bounds.X;
                foreach (var c in cols)
                {
                    int w = c.Width > 0 ? c.Width : share;
                    var r = new Rectangle(x + 2, e.Bounds.Y, w - 4, e.Bounds.Height);
                    var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis
                        | (c.Alignment == HorzAlignment.Far ? TextFormatFlags.Right : c.Alignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
                    TextRenderer.DrawText(e.Graphics, c.Format(RepositoryItemLookUpEditBase.GetField(row, c.FieldName)), cb.Font, r, fore, flags);
                    x += w;
                }
            }
            e.DrawFocusRectangle();
        }
    }

    /// <summary>
    /// A date editor: a text box with the date in the mask's format ("d": the culture's short date) and a
    /// drop-down button with a calendar. Typed text becomes the value once it is a whole date; text that is not
    /// one gives way to the old value when the box is left. EditValue is a DateTime or null.
    /// </summary>
    public class DateEdit : PopupBaseEdit
    {
        readonly DropDownButton dropButton;
        ToolStripDropDown popup;
        MonthCalendar calendar;

        public DateEdit()
        {
            dropButton = new DropDownButton { Dock = DockStyle.Right };
            dropButton.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); } };
            Controls.Add(dropButton);
            TextBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; }
            };
            RefreshDisplay();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        /// <summary>The editor's own arrow stands for the Combo button (shown when the form gives one).</summary>
        protected override bool ShowsButton(EditorButton button)
        {
            return button.Visible && button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.Down;
        }

        string Mask() { string m = Properties.Mask.EditMask; return string.IsNullOrEmpty(m) ? "d" : m; }

        bool DateOnly()
        {
            string m = Mask();
            return m == "d" || m == "D" || (m.Length > 1 && m.IndexOf('H') < 0 && m.IndexOf('h') < 0 && m.IndexOf('m') < 0);
        }

        /// <summary>The date; DateTime.MinValue when empty.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override string FormatValue(object value, bool editing)
        {
            if (!(value is DateTime)) return base.FormatValue(value, editing);
            FormatInfo f = editing ? Properties.EditFormat : Properties.DisplayFormat;
            if (!f.IsEmpty) return f.GetDisplayText(value);
            return ((DateTime)value).ToString(Mask(), CultureInfo.CurrentCulture);
        }

        /// <summary>A whole date in the mask's format, the culture's short date or ISO (yyyy-MM-dd); null otherwise.</summary>
        protected override object ParseEditText(string text)
        {
            text = (text ?? "").Trim();
            if (text.Length == 0) return null;
            var c = CultureInfo.CurrentCulture;
            foreach (string f in new[] { Mask(), Properties.EditFormat.FormatString, Properties.DisplayFormat.FormatString, "d", "yyyy-MM-dd", "dd.MM.yyyy", "d.M.yyyy", "yyyyMMdd", "ddMMyyyy" })
            {
                DateTime d;
                if (!string.IsNullOrEmpty(f) && DateTime.TryParseExact(text, f, c, DateTimeStyles.AllowWhiteSpaces, out d))
                    return DateOnly() ? d.Date : d;
            }
            return null;
        }

        protected override void OnEditTextChanged(string text)
        {
            if (text.Trim().Length == 0 && Properties.AllowNullInput == DefaultBoolean.False) return;
            base.OnEditTextChanged(text);
        }

        protected override void SetTextCore(string text)
        {
            DateTime d;
            if (ParseEditText(text) == null && DateTime.TryParse(text, out d)) EditValue = d;
            else base.SetTextCore(text);
        }

        public override bool IsPopupOpen { get { return popup != null && popup.Visible; } }

        /// <summary>Opens a calendar under the editor at the current date; a click on a day takes it.</summary>
        public override void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            if (popup == null)
            {
                // The calendar is a plain WinForms MonthCalendar with no Clear button, so the
                // value cannot be emptied from the drop-down; the DevExpress date popup offers a
                // Clear button.
                calendar = new MonthCalendar { MaxSelectionCount = 1 };
                calendar.DateSelected += (s, e) => Pick(e.Start);
                calendar.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Pick(calendar.SelectionStart); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
                var host = new ToolStripControlHost(calendar) { Margin = Padding.Empty, Padding = Padding.Empty };
                popup = new ToolStripDropDown { Padding = Padding.Empty };
                popup.Items.Add(host);
            }
            calendar.SetDate(EditValue is DateTime ? (DateTime)EditValue : DateTime.Today);
            popup.Show(this, new Point(0, Height));
            calendar.Focus();
        }

        void Pick(DateTime day)
        {
            DateTime v = day.Date;
            if (!DateOnly() && EditValue is DateTime) v += ((DateTime)EditValue).TimeOfDay;
            SetEditValue(v, true);
            ClosePopup();
        }

        public override void ClosePopup()
        {
            if (IsPopupOpen) { popup.Close(); RaiseCloseUp(EditValue, PopupCloseMode.Normal); }
        }

        public override void CancelPopup()
        {
            if (IsPopupOpen) { popup.Close(); RaiseCloseUp(EditValue, PopupCloseMode.Cancel); }
        }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            if (dropButton != null)
            {
                bool arrow = false;
                foreach (EditorButton b in Properties.Buttons)
                    arrow |= b.Visible && (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.Down);
                dropButton.Visible = arrow;
                dropButton.Enabled = !Properties.ReadOnly;
            }
            FitDate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitDate();
        }

        /// <summary>A date as long as the longest one of the format fits in the box.</summary>
        void FitDate()
        {
            if (TextBox != null) FitText(TextBox, FormatValue(new DateTime(2000, 12, 28, 23, 58, 58), false), TextBox.ClientSize.Width - 4);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popup != null) { popup.Dispose(); popup = null; }
            base.Dispose(disposing);
        }

        /// <summary>The arrow of a drop-down editor.</summary>
        sealed class DropDownButton : Control
        {
            bool pressed;
            public DropDownButton() { Width = 15; TabStop = false; SetStyle(ControlStyles.Selectable, false); }
            protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
            protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
            protected override void OnEnabledChanged(EventArgs e) { Invalidate(); base.OnEnabledChanged(e); }
            protected override void OnPaint(PaintEventArgs e)
            {
                ControlPaint.DrawComboButton(e.Graphics, ClientRectangle, !Enabled ? ButtonState.Inactive : pressed ? ButtonState.Pushed : ButtonState.Normal);
            }
        }
    }

    /// <summary>A number editor with a calculator: EditValue and Value are decimals.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        public CalcEdit() { EditValue = 0m; }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

        public decimal Value
        {
            get { return IsNullValue(EditValue) ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value != null && !(value is DBNull) && !(value is decimal))
                {
                    decimal? d = value is string ? ParseDecimal((string)value) : (decimal?)Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                    value = d.HasValue ? (object)d.Value : null;
                }
                base.EditValue = value;
            }
        }

        ToolStripDropDown popup;
        Label display;
        decimal accumulator, entry;
        char pendingOp;
        bool entryStarted;
        string entryText = "";

        public override bool IsPopupOpen { get { return popup != null && popup.Visible; } }

        /// <summary>Opens a small calculator under the editor, starting from the current value; '=' puts the result in.</summary>
        public override void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            if (popup == null) BuildPopup();
            accumulator = 0; pendingOp = '\0'; entry = Value; entryText = ""; entryStarted = false;
            ShowEntry();
            popup.Show(this, new Point(0, Height));
        }

        public override void ClosePopup()
        {
            if (IsPopupOpen) { popup.Close(); RaiseCloseUp(EditValue, PopupCloseMode.Normal); }
        }

        public override void CancelPopup()
        {
            if (IsPopupOpen) { popup.Close(); RaiseCloseUp(EditValue, PopupCloseMode.Cancel); }
        }

        void BuildPopup()
        {
            var panel = new TableLayoutPanel { ColumnCount = 4, RowCount = 6, Size = new Size(168, 178), Padding = new Padding(2) };
            display = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight, BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D, BackColor = SystemColors.Window };
            panel.Controls.Add(display, 0, 0);
            panel.SetColumnSpan(display, 4);
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string[] keys = { "C", "\u2190", "%", "/", "7", "8", "9", "*", "4", "5", "6", "-", "1", "2", "3", "+", "0", sep, "\u00B1", "=" };
            for (int i = 0; i < keys.Length; i++)
            {
                string key = keys[i];
                var b = new Button { Text = key, Dock = DockStyle.Fill, Margin = new Padding(1), TabStop = false };
                b.Click += (s, e) => Press(key);
                panel.Controls.Add(b, i % 4, 1 + i / 4);
            }
            for (int r = 0; r < 6; r++) panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / 6));
            for (int c = 0; c < 4; c++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            panel.Font = Font;
            var host = new ToolStripControlHost(panel) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = panel.Size };
            popup = new ToolStripDropDown { Padding = Padding.Empty, AutoSize = false, Size = panel.Size };
            popup.Items.Add(host);
        }

        void Press(string key)
        {
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (key.Length == 1 && char.IsDigit(key[0]) || key == sep)
            {
                if (!entryStarted) { entryText = ""; entryStarted = true; }
                if (key == sep && entryText.Contains(sep)) return;
                entryText += key;
                decimal d;
                if (decimal.TryParse(entryText == sep ? "0" : entryText, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) entry = d;
            }
            else if (key == "C") { accumulator = 0; entry = 0; pendingOp = '\0'; entryText = ""; entryStarted = false; }
            else if (key == "\u2190")
            {
                if (entryStarted && entryText.Length > 0) entryText = entryText.Substring(0, entryText.Length - 1);
                decimal d;
                entry = decimal.TryParse(entryText, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0;
            }
            else if (key == "\u00B1") { entry = -entry; entryText = entry.ToString(CultureInfo.CurrentCulture); }
            else if (key == "%") { entry = accumulator * entry / 100; entryStarted = false; }
            else
            {
                try { entry = Apply(); }
                catch (DivideByZeroException) { entry = 0; }
                catch (OverflowException) { entry = 0; }
                accumulator = entry; entryStarted = false;
                pendingOp = key == "=" ? '\0' : key[0];
                if (key == "=")
                {
                    SetEditValue(Math.Round(entry, 10), true);
                    ClosePopup();
                    return;
                }
            }
            ShowEntry();
        }

        decimal Apply()
        {
            switch (pendingOp)
            {
                case '+': return accumulator + entry;
                case '-': return accumulator - entry;
                case '*': return accumulator * entry;
                case '/': return accumulator / entry;
                default: return entry;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popup != null) { popup.Dispose(); popup = null; }
            base.Dispose(disposing);
        }

        void ShowEntry() { display.Text = entryStarted ? entryText : entry.ToString("0.##########", CultureInfo.CurrentCulture); }

        protected override object ParseEditText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return 0m;
            decimal? d = ParseDecimal(text);
            return d.HasValue ? (object)d.Value : null;
        }

        protected override string FormatValue(object value, bool editing)
        {
            if (editing && value is decimal) return ((decimal)value).ToString("0.##########", CultureInfo.CurrentCulture);
            return base.FormatValue(value, editing);
        }
    }

    /// <summary>Base of the editors with up/down arrows.</summary>
    public class BaseSpinEdit : ButtonEdit
    {
        /// <summary>
        /// None of Properties.Buttons is shown beside this stub's spin editors; DevExpress shows
        /// any buttons added to the collection next to the spin arrows.
        /// </summary>
        protected override bool ShowsButton(EditorButton button) { return false; }
    }

    /// <summary>A number editor with up/down arrows (NumericUpDown): Value and EditValue are decimals.</summary>
    public class SpinEdit : BaseSpinEdit
    {
        public SpinEdit() { EditValue = 0m; }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        NumericUpDown UpDown { get { return (NumericUpDown)EditorControl; } }

        protected override Control CreateEditorControl()
        {
            // The box starts limited to plus or minus 10^12. With MinValue and MaxValue both 0,
            // UpdateDisplay keeps these bounds, while DevExpress applies no limit in that case.
            var n = new SpinBox { Minimum = -1000000000000m, Maximum = 1000000000000m };
            n.ValueChanged += (s, e) =>
            {
                if (updatingDisplay) return;
                if (Properties.ReadOnly) { RefreshDisplay(); return; }
                SetEditValue(n.Value, true);
            };
            return n;
        }

        public decimal Value
        {
            get { return IsNullValue(EditValue) ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value != null && !(value is DBNull) && !(value is decimal))
                    value = value is string ? (object)ParseDecimal((string)value) : Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                base.EditValue = value;
            }
        }

        int DecimalPlaces()
        {
            string m = Properties.Mask.EditMask ?? "";
            if (m.Length >= 1 && "nNfFpPcC".IndexOf(m[0]) >= 0)
            {
                int d;
                if (m.Length > 1 && int.TryParse(m.Substring(1), out d)) return d;
                return char.ToLower(m[0]) == 'p' ? 0 : 2;
            }
            int dot = m.IndexOf('.');
            return dot >= 0 ? m.Length - dot - 1 : 0;
        }

        protected override void UpdateDisplay()
        {
            if (Properties == null || EditorControl == null) return;
            var n = UpDown;
            ApplyAppearance(n);
            n.ReadOnly = Properties.ReadOnly;
            // Each spin step is fixed at 1 here, whereas DevExpress spins by Properties.Increment.
            n.Increment = Properties.ReadOnly ? 0 : 1;
            n.DecimalPlaces = DecimalPlaces();
            string m = Properties.Mask.EditMask ?? "";
            ((SpinBox)n).Shown = m.Length >= 1 && char.ToLower(m[0]) == 'p' ? (Func<decimal, string>)(x => Properties.GetDisplayText(x)) : null;
            bool limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
            decimal min = limited ? Properties.MinValue : -1000000000000m, max = limited ? Math.Max(Properties.MaxValue, Properties.MinValue) : 1000000000000m;
            decimal v = Value;
            // a value set in code outside the limits is shown as it is
            n.Minimum = Math.Min(min, v);
            n.Maximum = Math.Max(max, v);
            if (n.Value != v) n.Value = v;
            n.Minimum = Math.Min(min, v);
            n.Maximum = Math.Max(max, v);
            ((SpinBox)n).ShowValue();
            if (IsNullValue(EditValue)) n.Text = "";
        }

        /// <summary>The up/down box; with a percent mask it shows the value as the editor's display text does.</summary>
        sealed class SpinBox : NumericUpDown
        {
            public Func<decimal, string> Shown;

            public void ShowValue() { UpdateEditText(); }

            protected override void UpdateEditText()
            {
                if (Shown == null) base.UpdateEditText();
                else Text = Shown(Value);
            }
        }

        public override string Text
        {
            get { return IsNullValue(EditValue) ? "" : Properties.GetDisplayText(EditValue); }
            set { EditValue = value; }
        }
    }

    /// <summary>A time editor (DateTimePicker with up/down arrows): EditValue and Time are DateTimes.</summary>
    public class TimeEdit : BaseSpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        DateTimePicker Picker { get { return (DateTimePicker)EditorControl; } }

        protected override Control CreateEditorControl()
        {
            var p = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true };
            p.ValueChanged += (s, e) =>
            {
                if (updatingDisplay) return;
                if (Properties.ReadOnly) { RefreshDisplay(); return; }
                SetEditValue(p.Value, true);
            };
            return p;
        }

        public DateTime Time
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void UpdateDisplay()
        {
            if (Properties == null || EditorControl == null) return;
            var p = Picker;
            string mask = Properties.Mask.EditMask;
            if (string.IsNullOrEmpty(mask) || mask == "T") p.Format = DateTimePickerFormat.Time;
            else { p.Format = DateTimePickerFormat.Custom; p.CustomFormat = mask; }
            p.Enabled = !Properties.ReadOnly;
            // When EditValue is not a DateTime, the picker keeps showing its last time, because a
            // DateTimePicker cannot be empty. DevExpress's TimeEdit shows empty text for a null
            // value.
            if (EditValue is DateTime)
            {
                var d = (DateTime)EditValue;
                if (d < p.MinDate) d = DateTime.Today.Add(d.TimeOfDay);
                if (p.Value != d) p.Value = d;
            }
        }

        public override string Text
        {
            get { return EditValue is DateTime ? Picker.Text : ""; }
            set { DateTime d; if (DateTime.TryParse(value, out d)) EditValue = d; }
        }
    }

    /// <summary>
    /// A drop-down of check boxes. EditValue is the checked items' values joined by the separator and a space
    /// ("1, 3, 7"); the box shows their descriptions.
    /// </summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        Form popup;
        CheckedListBox list;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        public CheckedComboBoxEdit()
        {
            TextBox.ReadOnly = true;
            TextBox.Click += (s, e) => { if (!Properties.ReadOnly) ShowPopup(); };
        }

        string Separator { get { return Properties.SeparatorChar + " "; } }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                base.EditValue = value;
                CheckItemsOfValue();
            }
        }

        protected override void OnPropertiesChanged() { CheckItemsOfValue(); }

        /// <summary>Checks the items whose values the EditValue lists (also items added after the value was set).</summary>
        public void RefreshEditValue() { CheckItemsOfValue(); }

        void CheckItemsOfValue()
        {
            var wanted = new HashSet<string>();
            if (!IsNullValue(EditValue))
                foreach (string part in Convert.ToString(EditValue).Split(Properties.SeparatorChar))
                    if (part.Trim().Length > 0) wanted.Add(part.Trim());
            foreach (var item in Properties.Items)
                item.CheckState = wanted.Contains(Convert.ToString(item.Value).Trim()) ? CheckState.Checked : CheckState.Unchecked;
            RefreshDisplay();
        }

        protected override string FormatValue(object value, bool editing)
        {
            var parts = new List<string>();
            foreach (var item in Properties.Items)
                if (item.CheckState == CheckState.Checked) parts.Add(item.ToString());
            return string.Join(Separator, parts.ToArray());
        }

        protected override void UpdateDisplay()
        {
            if (Properties == null || TextBox == null) return;
            base.UpdateDisplay();
            TextBox.ReadOnly = true;
        }

        protected override void OnEditTextChanged(string text) { }

        public override bool IsPopupOpen { get { return popup != null && popup.Visible; } }

        /// <summary>Opens the list of check boxes under the editor (a borderless window); it closes when it loses focus.</summary>
        public override void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled || IsPopupOpen) return;
            if (popup == null)
            {
                list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, Dock = DockStyle.Fill };
                list.ItemCheck += (s, e) =>
                {
                    var item = (CheckedListBoxItem)list.Items[e.Index];
                    item.CheckState = e.NewValue;
                    BeginInvoke(new MethodInvoker(CommitFromList));
                };
                list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter) ClosePopup(); };
                popup = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, TopMost = true };
                popup.Controls.Add(list);
                popup.Deactivate += (s, e) => ClosePopup();
            }
            list.Font = Font;
            list.Items.Clear();
            foreach (var item in Properties.Items) list.Items.Add(item, item.CheckState == CheckState.Checked);
            int rows = Math.Max(1, Math.Min(Properties.DropDownRows, Math.Max(1, Properties.Items.Count)));
            popup.Bounds = new Rectangle(PointToScreen(new Point(0, Height)), new Size(Math.Max(Width, 120), rows * (list.ItemHeight + 2) + 6));
            popup.Show(FindForm());
            list.Focus();
        }

        void CommitFromList()
        {
            var parts = new List<string>();
            foreach (var item in Properties.Items)
                if (item.CheckState == CheckState.Checked) parts.Add(Convert.ToString(item.Value));
            object now = parts.Count == 0 ? null : string.Join(Separator, parts.ToArray());
            if (!SetEditValue(now, true)) CheckItemsOfValue();
        }

        public override void ClosePopup()
        {
            if (!IsPopupOpen) return;
            popup.Hide();
            RaiseCloseUp(EditValue, PopupCloseMode.Normal);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popup != null) { popup.Dispose(); popup = null; }
            base.Dispose(disposing);
        }
    }
}
