// Stand-in for the DevExpress WinForms controls, written from this program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True = 0, False = 1, Default = 2 }
    public enum HorzAlignment { Default = 0, Near = 1, Center = 2, Far = 3 }
    public enum VertAlignment { Default = 0, Top = 1, Center = 2, Bottom = 3 }
    public enum WordWrap { Default = 0, Wrap = 1, NoWrap = 2 }
    public enum FormatType { None = 0, Numeric = 1, DateTime = 2, Custom = 3 }

    /// <summary>Which values of an AppearanceObject count.</summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }

        /// <summary>The WinForms content alignment of these options.</summary>
        public ContentAlignment ToContentAlignment()
        {
            int h = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = VAlignment == VertAlignment.Center ? 1 : VAlignment == VertAlignment.Bottom ? 2 : 0;
            return (ContentAlignment)(1 << (v * 4 + h));
        }

        public HorizontalAlignment ToHorizontalAlignment()
        {
            return HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                : HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }
    }

    /// <summary>Colours, font and text options of an element; setting a value also sets its Use* option.</summary>
    public class AppearanceObject
    {
        Font font; Color foreColor, backColor;
        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font Font { get { return font; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public event EventHandler Changed;
        protected void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            font = source.font; foreColor = source.foreColor; backColor = source.backColor;
            Options.UseFont = source.Options.UseFont; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseTextOptions = source.Options.UseTextOptions;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap;
            OnChanged();
        }

        /// <summary>Puts the used values on a WinForms control.</summary>
        public void ApplyTo(Control c)
        {
            if (c == null) return;
            if (font != null && Options.UseFont) c.Font = font;
            if (!foreColor.IsEmpty && Options.UseForeColor) c.ForeColor = foreColor;
            if (!backColor.IsEmpty && Options.UseBackColor) c.BackColor = backColor;
        }
    }

    /// <summary>An appearance that the designer writes into editor buttons.</summary>
    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>How a value is turned into display text.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public FormatInfo() { FormatString = ""; }

        public bool IsEmpty { get { return FormatType == FormatType.None && string.IsNullOrEmpty(FormatString); } }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            // The format string is applied whatever FormatType says, even None. In DevExpress, a
            // FormatString takes effect only together with a FormatType such as Numeric or
            // DateTime.
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable)
            {
                try
                {
                    return FormatString.Contains("{") ? string.Format(CultureInfo.CurrentCulture, FormatString, value)
                        : ((IFormattable)value).ToString(FormatString, CultureInfo.CurrentCulture);
                }
                catch (FormatException) { }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>A keyboard shortcut of an editor button.</summary>
    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public override string ToString() { return Key == Keys.None ? "" : Key.ToString(); }
    }

    /// <summary>A point in report units.</summary>
    public struct PointFloat
    {
        public PointFloat(float x, float y) : this() { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem { }
    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
    }

    /// <summary>A tooltip made of items; its text is the items' texts, one per line.</summary>
    public class SuperToolTip
    {
        public SuperToolTip() { Items = new ToolTipItemCollection(); }
        public ToolTipItemCollection Items { get; private set; }
        public override string ToString()
        {
            var parts = new List<string>();
            foreach (BaseToolTipItem i in Items) if (!string.IsNullOrEmpty(i.Text)) parts.Add(i.Text);
            return string.Join(Environment.NewLine, parts.ToArray());
        }
    }

    /// <summary>What a tooltip shows for the object under the mouse.</summary>
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, ToolTipControlInfo info, Point controlMousePosition)
        {
            SelectedControl = control; Info = info; ControlMousePosition = controlMousePosition;
        }
        public Control SelectedControl { get; private set; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; private set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Shows tooltips on the controls it watches; asks GetActiveObjectInfo what to show where the mouse is.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        readonly HashSet<Control> watched = new HashSet<Control>();
        readonly Dictionary<Control, DefaultBoolean> allowHtml = new Dictionary<Control, DefaultBoolean>();
        object lastObject; Control lastControl;

        public ToolTipController() { AutoPopDelay = 5000; }
        public ToolTipController(IContainer container) : this() { if (container != null) container.Add(this); }

        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public void SetAllowHtmlText(Control control, DefaultBoolean value)
        {
            if (control == null) return;
            // The stored value is never read again. Text is shown by a plain WinForms ToolTip, so
            // HTML tags appear literally, unlike DevExpress, which renders them when HTML text is
            // allowed.
            allowHtml[control] = value;
            Watch(control);
        }

        /// <summary>Starts asking GetActiveObjectInfo for this control as the mouse moves over it.</summary>
        public void Watch(Control control)
        {
            if (control == null || !watched.Add(control)) return;
            control.MouseMove += Control_MouseMove;
            control.MouseLeave += delegate { lastObject = null; tip.Hide(control); };
            control.ControlAdded += (s, e) => Watch(e.Control);
            foreach (Control child in control.Controls) Watch(child);
        }

        void Control_MouseMove(object sender, MouseEventArgs e)
        {
            if (GetActiveObjectInfo == null) return;
            var source = (Control)sender;
            // the control the mouse is over, as the program knows it: an inner part (a grid's table, an editor's
            // text box) stands for the DevExpress control around it
            var control = OwnerControl(source);
            var point = control == source ? e.Location : control.PointToClient(source.PointToScreen(e.Location));
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, point);
            GetActiveObjectInfo(this, args);
            if (args.Info == null || string.IsNullOrEmpty(args.Info.Text))
            {
                if (lastObject != null) tip.Hide(source);
                lastObject = null;
                return;
            }
            object key = args.Info.Object ?? args.Info.Text;
            if (lastControl == source && Equals(lastObject, key)) return;
            lastControl = source; lastObject = key;
            // The stub shows the tip itself at a fixed offset below and right of the mouse, and
            // only when the object under the mouse changes.
            tip.Show(args.Info.Text, source, e.X + 12, e.Y + 18, AutoPopDelay);
        }

        static Control OwnerControl(Control c)
        {
            var dx = typeof(ToolTipController).Assembly;
            for (var p = c; p != null && !(p is Form); p = p.Parent)
                for (var t = p.GetType(); t != null; t = t.BaseType)
                    if (t.Assembly == dx) return p;
            return c;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The form's tooltip controller: watches every control that it is told about.</summary>
    public class DefaultToolTipController : Component
    {
        readonly ToolTipController controller;
        public DefaultToolTipController() { controller = new ToolTipController(); }
        public DefaultToolTipController(IContainer container) : this() { if (container != null) container.Add(this); }
        public ToolTipController DefaultController { get { return controller; } }
        public void SetAllowHtmlText(Control control, DefaultBoolean value) { controller.SetAllowHtmlText(control, value); }
        protected override void Dispose(bool disposing)
        {
            if (disposing) controller.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    // Only imported by the program.
    internal static class NamespaceMarker { }
}

namespace DevExpress.Utils.Menu
{
    // Only imported by the program.
    internal static class NamespaceMarker { }
}
