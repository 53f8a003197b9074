// Stand-in for the DevExpress WinForms controls, written from this program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default = 0, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default = 0, None, Horizontal, Vertical }

    /// <summary>A check box (or a radio-looking check with CheckStyle Radio): EditValue and Checked are the state.</summary>
    public class CheckEdit : BaseEdit
    {
        ButtonBase box;

        public CheckEdit()
        {
            base.EditValue = false;
            BuildBox();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        void BuildBox()
        {
            bool radio = Properties.CheckStyle == CheckStyles.Radio;
            if (box != null && (box is RadioButton) == radio) return;
            if (box != null) { Controls.Remove(box); box.Dispose(); }
            if (radio) box = new RadioButton { AutoCheck = false };
            else box = new CheckBox { AutoCheck = false };
            box.Dock = DockStyle.Fill;
            box.TextAlign = ContentAlignment.MiddleLeft;
            box.Click += (s, e) =>
            {
                if (!Properties.ReadOnly && Enabled) SetEditValue(!Checked, true);
            };
            HookInnerKeys(box);
            Controls.Add(box);
        }

        void HookInnerKeys(Control c)
        {
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        public bool Checked
        {
            get { return EditValue is bool ? (bool)EditValue : false; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value is DBNull || value == null) value = false;
                else if (!(value is bool)) value = Convert.ToBoolean(value);
                base.EditValue = value;
            }
        }

        public event EventHandler CheckedChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>The caption is the check box's text.</summary>
        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        protected override void UpdateDisplay()
        {
            if (Properties == null) return;
            BuildBox();
            box.Text = Properties.Caption;
            ApplyAppearance(box);
            var cb = box as CheckBox;
            if (cb != null) cb.Checked = Checked; else ((RadioButton)box).Checked = Checked;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
    }

    /// <summary>A set of radio buttons: EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        /// <summary>The item picked last; items may share one value (e.g. all null), so the value
        /// alone does not tell which of them is selected.</summary>
        int chosen = -1;

        public int SelectedIndex
        {
            get
            {
                if (chosen >= 0 && chosen < Properties.Items.Count && DevExpress.XtraEditors.Controls.ValueHelper.SameValue(Properties.Items[chosen].Value, EditValue)) return chosen;
                return Properties.Items.GetItemIndexByValue(EditValue);
            }
            set
            {
                int old = chosen;
                chosen = value;
                if (!SetEditValue(value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null, true)) { chosen = old; RefreshDisplay(); return; }
                // The same value under another item: no value change, but the selection moved.
                RefreshDisplay();
                OnSelectedIndexMaybeChanged();
            }
        }

        int lastIndex = -1;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            OnSelectedIndexMaybeChanged();
        }

        void OnSelectedIndexMaybeChanged()
        {
            int i = SelectedIndex;
            if (i != lastIndex)
            {
                lastIndex = i;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnPropertiesChanged()
        {
            BuildButtons();
            base.OnPropertiesChanged();
        }

        void BuildButtons()
        {
            SuspendLayout();
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var b = new RadioButton { Text = Properties.Items[i].Description, AutoCheck = false };
                b.Click += (s, e) =>
                {
                    if (Properties.ReadOnly || !Enabled) return;
                    SelectedIndex = index;
                };
                b.KeyPress += (s, e) => OnKeyPress(e);
                buttons.Add(b);
                Controls.Add(b);
            }
            LayoutButtons();
            ResumeLayout();
        }

        /// <summary>The items side by side when there is room, one under another when not.</summary>
        void LayoutButtons()
        {
            int n = buttons.Count;
            if (n == 0) return;
            var inner = ClientRectangle;
            inner.Inflate(-4, -2);
            bool side = inner.Width / n >= 90 || inner.Height < n * 20;
            for (int i = 0; i < n; i++)
            {
                if (side)
                {
                    int w = inner.Width / n;
                    buttons[i].Bounds = new Rectangle(inner.X + i * w, inner.Y, w, inner.Height);
                }
                else
                {
                    int h = inner.Height / n;
                    buttons[i].Bounds = new Rectangle(inner.X, inner.Y + i * h, inner.Width, h);
                }
            }
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutButtons(); }

        protected override void UpdateDisplay()
        {
            if (Properties == null) return;
            if (buttons.Count != Properties.Items.Count) { BuildButtons(); }
            var a = Properties.Appearance;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) { try { BackColor = a.BackColor; } catch (ArgumentException) { } }
            int sel = SelectedIndex;
            for (int i = 0; i < buttons.Count; i++)
            {
                buttons[i].Checked = i == sel;
                ApplyAppearance(buttons[i]);
            }
        }
    }

    /// <summary>A picture; EditValue (or Image) is the image.</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill };
        public PictureEdit() { Controls.Add(picture); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        public Image Image { get { return EditValue as Image; } set { EditValue = value; } }
        protected override void UpdateDisplay()
        {
            if (picture == null) return;
            picture.SizeMode = Properties.SizeMode;
            picture.Image = EditValue as Image;
            ApplyAppearance(picture);
        }
    }

    /// <summary>A progress bar; Position is the value.</summary>
    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };
        public ProgressBarControl() { Controls.Add(bar); base.EditValue = 0; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        public int Position
        {
            get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); }
            set { EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        }
        protected override void UpdateDisplay()
        {
            if (bar == null) return;
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
        }
    }

    /// <summary>A label; Appearance gives font, colour and alignment, AutoSizeMode the sizing.</summary>
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        /// <summary>
        /// This LabelControl is a WinForms Label. The DevExpress LabelControl is its own control,
        /// derived from BaseStyleControl rather than from Label.
        /// </summary>
        public LabelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            base.AutoSize = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public AppearanceObject Appearance { get; private set; }

        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; base.AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; ApplyAppearance(); }
        }

        /// <summary>Hands the appearance to the Label; the text options become TextAlign (read when drawn).</summary>
        void ApplyAppearance()
        {
            if (Appearance.Font != null && Appearance.Options.UseFont) Font = Appearance.Font;
            if (!Appearance.ForeColor.IsEmpty && Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (!Appearance.BackColor.IsEmpty && Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // the alignment may be set after the label was built, so it is read here
            var to = Appearance.TextOptions;
            if (to.HAlignment != HorzAlignment.Default || to.VAlignment != VertAlignment.Default)
            {
                var align = to.ToContentAlignment();
                if (TextAlign != align) TextAlign = align;
            }
            base.OnPaint(e);
        }
    }

    /// <summary>A push button.</summary>
    public class SimpleButton : Button
    {
    }

    /// <summary>A panel; BorderStyle takes the DX border styles.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl() { Appearance = new AppearanceObject(); Appearance.Changed += (s, e) => Appearance.ApplyTo(this); base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public AppearanceObject Appearance { get; private set; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit do nothing here, and this GroupControl is a WinForms GroupBox. The
        /// DevExpress GroupControl derives from PanelControl.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A list box.</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        /// <summary>
        /// This ListBoxControl is a WinForms ListBox, so initialisation here only pauses its redraw
        /// through BeginUpdate and EndUpdate. The DevExpress ListBoxControl derives from
        /// BaseListBoxControl, not from ListBox.
        /// </summary>
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
    }

    /// <summary>The program's forms derive from it.</summary>
    public class XtraForm : Form
    {
    }

    /// <summary>A user control with an Appearance.</summary>
    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { try { Appearance.ApplyTo(this); } catch (ArgumentException) { } };
        }
        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>A group of tiles; only its name is set here.</summary>
    public class TileGroup : Component
    {
        public string Name { get; set; }
    }

    /// <summary>Message boxes.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// This stub shows the standard Windows MessageBox, unlike DevExpress, whose XtraMessageBox
        /// shows its own skinned dialog form.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    // Only imported by the program.
    internal static class NamespaceMarker { }
}
