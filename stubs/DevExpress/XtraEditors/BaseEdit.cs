// Stand-in for the DevExpress WinForms controls, written from this program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Base of every editor: a container around one real WinForms input control. EditValue is the value;
    /// EditValueChanging (may cancel or replace NewValue) and EditValueChanged (every change)
    /// are the events of its Properties, as in DevExpress.
    /// </summary>
    [DefaultEvent("EditValueChanged")]
    public class BaseEdit : UserControl
    {
        readonly RepositoryItem properties;
        object editValue;
        /// <summary>True while the editor writes its value into the inner control (its events are then ignored).</summary>
        protected bool updatingDisplay;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            AutoScaleMode = AutoScaleMode.None;
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        public event EventHandler EditValueChanged
        {
            add { properties.EditValueChanged += value; }
            remove { properties.EditValueChanged -= value; }
        }

        public event ChangingEventHandler EditValueChanging
        {
            add { properties.EditValueChanging += value; }
            remove { properties.EditValueChanging -= value; }
        }

        /// <summary>
        /// Stores a new value (from code or from the user). It first goes through EditValueChanging: a cancel keeps
        /// (and shows again) the old value, a replaced NewValue is taken instead. refresh=false leaves the inner
        /// control as the user typed it.
        /// </summary>
        protected internal bool SetEditValue(object value, bool refresh)
        {
            if (value is DBNull) value = null;
            if (Equals(editValue, value) && (editValue == null || value == null || editValue.GetType() == value.GetType()))
                return true;
            var e = new ChangingEventArgs(editValue, value);
            if (!properties.RaiseEditValueChanging(this, e)) { RefreshDisplay(); return false; }
            if (!ReferenceEquals(e.NewValue, value)) { value = e.NewValue is DBNull ? null : e.NewValue; refresh = true; }
            editValue = value;
            if (refresh) RefreshDisplay();
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Writes EditValue into the inner control.</summary>
        protected void RefreshDisplay()
        {
            bool old = updatingDisplay;
            updatingDisplay = true;
            try { UpdateDisplay(); }
            finally { updatingDisplay = old; }
        }

        protected virtual void UpdateDisplay() { }

        /// <summary>The settings changed (ReadOnly, items, data source ...): show them.</summary>
        protected virtual void OnPropertiesChanged() { RefreshDisplay(); }

        /// <summary>Hooks an inner control so that its keys, clicks and text reach this editor's own events.</summary>
        protected void HookInner(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
        }

        protected void ApplyAppearance(Control inner)
        {
            var a = properties.Appearance;
            if (a.Options.UseFont && a.Font != null) inner.Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) inner.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty)
            {
                // a transparent colour is taken only by controls that support it
                try { BackColor = a.BackColor; } catch (ArgumentException) { }
                try { inner.BackColor = a.BackColor; } catch (ArgumentException) { }
            }
        }

        protected static bool IsNullValue(object v) { return v == null || v is DBNull; }

        static readonly Dictionary<string, Font> smallerFonts = new Dictionary<string, Font>();

        /// <summary>
        /// The forms were laid out for DevExpress's face (Tahoma 8.25), narrower than this system's default one:
        /// text that would not fit in the room the form gives is shown in the same face a little smaller, down to
        /// 6 points, till it fits.
        /// </summary>
        protected void FitText(Control inner, string text, int room)
        {
            var a = properties.Appearance;
            bool own = a.Options.UseFont && a.Font != null;
            Font font = own ? a.Font : Font, shown = font;
            if (room > 0 && !string.IsNullOrEmpty(text))
                for (float size = font.SizeInPoints - 0.25f; Width(text, shown) > room && size >= 6f; size -= 0.25f)
                {
                    string key = font.Name + "|" + size + "|" + font.Style;
                    lock (smallerFonts)
                        if (!smallerFonts.TryGetValue(key, out shown))
                            smallerFonts[key] = shown = new Font(font.FontFamily, size, font.Style, GraphicsUnit.Point);
                }
            if (ReferenceEquals(shown, font) && !own) { if (!Equals(inner.Font, Font)) inner.ResetFont(); }
            else if (!Equals(inner.Font, shown)) inner.Font = shown;
        }

        static int Width(string text, Font font)
        {
            return TextRenderer.MeasureText(text, font, Size.Empty, TextFormatFlags.NoPadding | TextFormatFlags.SingleLine).Width;
        }
    }

    /// <summary>A text box editor. EditValue is the text.</summary>
    public class TextEdit : BaseEdit
    {
        readonly Control editor;
        readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
        string lastGoodText = "";

        public TextEdit()
        {
            editor = CreateEditorControl();
            editor.Dock = DockStyle.Fill;
            Controls.Add(editor);
            Controls.Add(buttonPanel);
            HookInner(editor);
            editor.TextChanged += Editor_TextChanged;
            editor.Enter += (s, e) => { if (TextBox != null && !Properties.ReadOnly) RefreshDisplay(); };
            editor.Leave += (s, e) => { RefreshDisplay(); };
            if (TextBox != null) TextBox.KeyPress += TextBox_KeyPress;
            RefreshDisplay();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>The inner WinForms control: a TextBox here, other controls in the descendants.</summary>
        protected virtual Control CreateEditorControl() { return new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D }; }
        protected Control EditorControl { get { return editor; } }
        protected TextBox TextBox { get { return editor as TextBox; } }
        internal Panel ButtonPanel { get { return buttonPanel; } }

        public override string Text
        {
            get { return editor == null ? base.Text : editor.Text; }
            set { SetTextCore(value); }
        }

        /// <summary>Setting Text sets the value that the text stands for.</summary>
        protected virtual void SetTextCore(string text)
        {
            object v = ParseEditText(text ?? "");
            if (v != null || string.IsNullOrEmpty(text)) SetEditValue(v, true);
            else if (TextBox != null) { updatingDisplay = true; TextBox.Text = text; updatingDisplay = false; }
        }

        /// <summary>The value typed text stands for; null when it cannot be read (the old value then stays).</summary>
        protected virtual object ParseEditText(string text) { return text; }

        /// <summary>The text shown in the box: the edit text while focused, the display text otherwise.</summary>
        protected virtual string FormatValue(object value, bool editing)
        {
            if (IsNullValue(value)) return editing ? "" : (Properties.NullText ?? "");
            if (!editing) return Properties.GetDisplayText(value);
            if (!Properties.EditFormat.IsEmpty) return Properties.EditFormat.GetDisplayText(value);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        protected override void UpdateDisplay()
        {
            var tb = TextBox;
            if (tb == null) return;
            tb.ReadOnly = Properties.ReadOnly;
            tb.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            tb.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            if (Properties.Appearance.Options.UseTextOptions || Properties.Appearance.TextOptions.HAlignment != HorzAlignment.Default)
                tb.TextAlign = Properties.Appearance.TextOptions.ToHorizontalAlignment();
            ApplyAppearance(tb);
            string text = FormatValue(EditValue, tb.Focused && !Properties.ReadOnly);
            if (tb.Text != text) tb.Text = text;
            lastGoodText = tb.Text;
        }

        void Editor_TextChanged(object sender, EventArgs e)
        {
            if (updatingDisplay) { OnTextChanged(e); return; }
            var tb = TextBox;
            if (tb != null && !MatchesRegexMask(tb.Text))
            {
                // a RegEx mask lets through only text that matches it
                updatingDisplay = true;
                int pos = Math.Max(0, tb.SelectionStart - (tb.Text.Length - lastGoodText.Length));
                tb.Text = lastGoodText;
                tb.SelectionStart = Math.Min(pos, tb.Text.Length);
                updatingDisplay = false;
                return;
            }
            if (tb != null) lastGoodText = tb.Text;
            OnTextChanged(e);
            OnEditTextChanged(editor.Text);
        }

        /// <summary>The user changed the text: take the value it stands for.</summary>
        protected virtual void OnEditTextChanged(string text)
        {
            object v = ParseEditText(text);
            if (v == null && text.Length > 0) return;
            SetEditValue(v, false);
        }

        bool MatchesRegexMask(string text)
        {
            var m = Properties.Mask;
            if (m.MaskType != MaskType.RegEx || string.IsNullOrEmpty(m.EditMask) || text.Length == 0) return true;
            try { return Regex.IsMatch(text, "^(?:" + m.EditMask + ")$"); }
            catch (ArgumentException) { return true; }
        }

        void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // a numeric mask takes digits, the decimal and group separators and a minus sign only
            if (e.Handled || Properties.ReadOnly || char.IsControl(e.KeyChar)) return;
            if (Properties.Mask.MaskType == MaskType.Numeric && !char.IsDigit(e.KeyChar) && e.KeyChar != '-'
                && e.KeyChar != ',' && e.KeyChar != '.' && e.KeyChar != ' ')
                e.Handled = true;
        }

        public void Select(int start, int length) { if (TextBox != null) TextBox.Select(start, length); }
        public void Paste() { if (TextBox != null) TextBox.Paste(); }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (editor.CanFocus) editor.Focus();
        }

        /// <summary>Takes a number out of typed text ("1 234,50 zł", "12.5"); null when there is none.</summary>
        protected static decimal? ParseDecimal(string text)
        {
            if (text == null) return null;
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            string t = text.Replace(nf.CurrencySymbol, "").Replace(nf.PercentSymbol, "").Replace("\u00A0", "").Replace(" ", "");
            if (nf.NumberGroupSeparator.Trim().Length > 0 && nf.NumberGroupSeparator != nf.NumberDecimalSeparator)
                t = t.Replace(nf.NumberGroupSeparator, "");
            if (nf.NumberDecimalSeparator == ",") t = t.Replace('.', ',');
            else t = t.Replace(',', '.');
            decimal d;
            if (decimal.TryParse(t, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return d;
            return null;
        }
    }

    /// <summary>A multi-line text box.</summary>
    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        protected override Control CreateEditorControl()
        {
            return new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D };
        }
    }

    /// <summary>A text editor with buttons at its side; a click raises Properties.ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
        {
            Properties.Buttons.CollectionChanged += (s, e) => BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        /// <summary>Whether this editor draws the button itself (a combo's own arrow shows the Combo button).</summary>
        protected virtual bool ShowsButton(EditorButton button) { return button.Visible; }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            var tb = TextBox;
            if (tb != null && Properties.TextEditStyle != TextEditStyles.Standard) tb.ReadOnly = true;
        }

        void BuildButtons()
        {
            var panel = ButtonPanel;
            panel.SuspendLayout();
            foreach (Control c in panel.Controls) c.Dispose();
            panel.Controls.Clear();
            int width = 0;
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!ShowsButton(b)) continue;
                var button = b;
                var btn = new Button
                {
                    Dock = DockStyle.Right,
                    Width = b.Width > 0 ? b.Width : 20,
                    Text = b.Image == null ? b.DisplayText : "",
                    Image = b.Image,
                    Enabled = b.Enabled,
                    FlatStyle = FlatStyle.Standard,
                    TabStop = false,
                    Margin = Padding.Empty,
                    Tag = b
                };
                btn.Click += (s, e) => OnEditorButtonClick(button);
                panel.Controls.Add(btn);
                width += btn.Width;
            }
            panel.Width = width;
            panel.ResumeLayout();
        }

        /// <summary>A button at the side was clicked.</summary>
        protected virtual void OnEditorButtonClick(EditorButton button)
        {
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }
    }

    /// <summary>A hyperlink: EditValue is the link text; a click raises OpenLink.</summary>
    public class HyperLinkEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }

        protected override Control CreateEditorControl()
        {
            var link = new LinkText { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
            link.LinkClicked += (s, e) => { if (Enabled && !Properties.ReadOnly) Properties.RaiseOpenLink(this, new OpenLinkEventArgs(EditValue)); };
            return link;
        }

        public event OpenLinkEventHandler OpenLink
        {
            add { Properties.OpenLink += value; }
            remove { Properties.OpenLink -= value; }
        }

        protected override void UpdateDisplay()
        {
            var link = (LinkLabel)EditorControl;
            if (link == null) return;
            ApplyAppearance(link);
            string text = Convert.ToString(EditValue);
            if (link.Text != text) link.Text = text;
            FitText(link, text, link.ClientSize.Width - 2);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            RefreshDisplay();
        }

        /// <summary>
        /// The link label, its text drawn as a Label draws it: Mono's LinkLabel clips its text to regions that
        /// are a pixel off at some font sizes, and wraps a text that does not fit onto a second, hidden line.
        /// </summary>
        sealed class LinkText : LinkLabel
        {
            protected override void OnPaint(PaintEventArgs e)
            {
                OnPaintBackground(e);
                var r = new Rectangle(Padding.Left, Padding.Top, ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
                TextRenderer.DrawText(e.Graphics, Text, Font, r, Enabled ? LinkColor : DisabledLinkColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding);
                if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, ClientRectangle);
            }
        }
    }
}
