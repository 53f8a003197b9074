// Stand-in for the DevExpress WinForms controls, written from this program's calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph = 0, Close, Right, Left, Up, Down, Ellipsis, Combo, SpinUp, SpinDown, SpinLeft, SpinRight, Plus, Minus, Delete, OK, Undo, Redo, Search, Clear }
    public enum BorderStyles { Default = 0, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard = 0, DisableTextEditor, HideTextEditor }
    public enum BestFitMode { None = 0, BestFit, BestFitResizePopup }
    public enum SearchMode { OnlyInPopup = 0, AutoComplete, AutoFilter }
    public enum CheckStyles { Standard = 0, Radio }
    public enum PopupCloseMode { Normal = 0, Cancel, Immediate, CloseUpKey, ButtonClick }
    public enum EditValueChangedFiringMode { Default = 0, Buffered }

    /// <summary>A button at the side of a ButtonEdit (or one of its descendants).</summary>
    public class EditorButton
    {
        ButtonPredefines kind; string caption; bool enabled = true, visible = true; int width = -1;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; caption = ""; ImageLocation = ImageLocation.MiddleCenter; Shortcut = KeyShortcut.Empty; Appearance = new AppearanceObject(); ToolTip = ""; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, SuperToolTip superTip, bool enableImageTransparency) : this(kind)
        {
            this.caption = caption ?? ""; this.width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            ImageLocation = imageLocation; Image = image; Shortcut = shortcut ?? KeyShortcut.Empty;
            if (appearance != null) Appearance.Assign(appearance);
            ToolTip = toolTip ?? ""; Tag = tag; SuperTip = superTip; EnableImageTransparency = enableImageTransparency;
        }

        public ButtonPredefines Kind { get { return kind; } set { kind = value; OnChanged(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public int Width { get { return width; } set { width = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool EnableImageTransparency { get; set; }

        internal EditorButtonCollection Collection;
        void OnChanged() { if (Collection != null) Collection.OnChanged(); }

        /// <summary>The text drawn on the button.</summary>
        internal string DisplayText
        {
            // This stub draws each button as a short text (its Caption, or else a character picked
            // by Kind), whereas DevExpress paints a predefined kind's glyph as an image from the
            // skin.
            get
            {
                if (!string.IsNullOrEmpty(caption)) return caption;
                switch (kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: return "\u25BE";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "\u00D7";
                    case ButtonPredefines.Ellipsis: return "...";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "\u25B4";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "\u25B8";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "\u25C2";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    default: return Image == null ? "\u2026" : "";
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        internal void OnChanged() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
        protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, EditorButton item) { item.Collection = this; base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { this[index].Collection = null; base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { foreach (var b in this) b.Collection = null; base.ClearItems(); OnChanged(); }
    }

    /// <summary>A collection that tells its owner when it changes.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        public event EventHandler CollectionChanged;
        protected void OnChanged() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
        public void AddRange(T[] items) { foreach (var i in items) Items.Add(i); OnChanged(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    /// <summary>Items of a ComboBoxEdit.</summary>
    public class ComboBoxItemCollection : NotifyingCollection<object>
    {
        public void AddRange(object[] items) { base.AddRange(items); }
    }

    /// <summary>An item of an ImageComboBoxEdit: the text shown and the value that becomes EditValue.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return Description ?? ""; }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        /// <summary>The item whose Value equals the given value (numbers compared by value), or null.</summary>
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (object o in this)
            {
                var i = o as ImageComboBoxItem;
                if (i != null && ValueHelper.SameValue(i.Value, value)) return i;
            }
            return null;
        }
    }

    /// <summary>An item of a CheckedComboBoxEdit.</summary>
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class CheckedListBoxItemCollection : NotifyingCollection<CheckedListBoxItem>
    {
        public CheckedListBoxItem Add(object value, string description) { var i = new CheckedListBoxItem(value, description); Add(i); return i; }
    }

    /// <summary>A choice of a RadioGroup.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem>
    {
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (ValueHelper.SameValue(this[i].Value, value)) return i;
            return -1;
        }
    }

    /// <summary>A column of a LookUpEdit's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName, width, fieldName) { }
        public LookUpColumnInfo(string fieldName, int width, string caption)
        {
            FieldName = fieldName; Width = width; Caption = caption; Visible = true; FormatString = "";
        }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, width, caption) { }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable)
            {
                try { return FormatString.Contains("{") ? string.Format(FormatString, value) : ((IFormattable)value).ToString(FormatString, null); }
                catch (FormatException) { }
            }
            return Convert.ToString(value);
        }
    }

    public class LookUpColumnInfoCollection : NotifyingCollection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName]
        {
            get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; }
        }
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool accept, PopupCloseMode closeMode) { Value = value; AcceptValue = accept; CloseMode = closeMode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; private set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    /// <summary>Value comparisons shared by the editors.</summary>
    public static class ValueHelper
    {
        /// <summary>Equal values; numbers of different types and a number against its text compare by value.</summary>
        public static bool SameValue(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            if (a is string || b is string) return string.Equals(Convert.ToString(a), Convert.ToString(b));
            return false;
        }

        static bool IsNumber(object o)
        {
            return o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None = 0, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>Edit mask of a text editor: numeric masks are format strings, RegEx masks filter the input.</summary>
    public class MaskProperties
    {
        public MaskProperties() { EditMask = ""; }
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
