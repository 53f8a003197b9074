// Stand-in for the DevExpress WinForms controls, written from this program's calls.
// Report controls and bands: they hold what the report's code builds (geometry in units of Dpi,
// fonts, borders, alignment, bindings and summaries); XtraReport lays them out (ReportLayout.cs).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum SummaryFunc { Sum, Count, Avg, Max, Min }
    public enum SummaryRunning { None, Group, Page, Report }

    /// <summary>A total over the rows of the group (or report) instead of one row's value.</summary>
    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }

    /// <summary>Designer flags telling whether a style may override the control's own values (kept only).</summary>
    public class StylePriority
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorders { get; set; }
        public bool UseBorderWidth { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextAlignment { get; set; }
        public bool UsePadding { get; set; }
    }

    /// <summary>Binds a property (here Text) to a column of the report's data rows.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }
        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; private set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember)
        {
            return Add(propertyName, dataSource, dataMember, null);
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            XRBinding b = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(b);
            return b;
        }

        public XRBinding this[string propertyName]
        {
            get
            {
                foreach (XRBinding b in this)
                    if (string.Equals(b.PropertyName, propertyName, StringComparison.OrdinalIgnoreCase)) return b;
                return null;
            }
        }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl owner;
        private readonly XtraReport report;

        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        internal XRControlCollection(XtraReport report) { this.report = report; }

        public void AddRange(XRControl[] controls)
        {
            foreach (XRControl c in controls) Add(c);
        }

        public void SetChildIndex(XRControl control, int index)
        {
            int i = IndexOf(control);
            if (i < 0) return;
            RemoveAt(i);
            Insert(Math.Max(0, Math.Min(index, Count)), control);
        }

        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = owner;
            if (report != null) item.ReportOwner = report;
            base.InsertItem(index, item);
        }
    }

    public class XRControl : Component
    {
        private SizeF size = new SizeF(100F, 25F);
        private Font font;
        private Color? foreColor, backColor;
        private BorderSide? borders;
        private PaddingInfo? padding;
        private TextAlignment? textAlignment;
        private float? borderWidth;

        public XRControl()
        {
            Dpi = 100F;
            Visible = true;
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection();
            StylePriority = new StylePriority();
        }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public bool Visible { get; set; }
        /// <summary>Units per inch of the geometry: 254 = tenths of a millimetre, 100 = hundredths of an inch.</summary>
        public float Dpi { get; set; }
        public PointFloat LocationFloat { get; set; }
        public XRControlCollection Controls { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }
        public StylePriority StylePriority { get; private set; }
        public XRControl Parent { get; internal set; }
        internal XtraReport ReportOwner;

        public SizeF SizeF
        {
            get { return size; }
            set { size = value; }
        }

        public virtual float WidthF
        {
            get { return size.Width; }
            set { size = new SizeF(value, size.Height); }
        }

        public float HeightF
        {
            get { return size.Height; }
            set { size = new SizeF(size.Width, value); }
        }

        // The style values below come from the parent (row, table, band, report) until set here.
        public Font Font
        {
            get { return font ?? (Parent != null ? Parent.Font : Report != null ? Report.Font : XtraReport.DefaultFont); }
            set { font = value; }
        }

        public Color ForeColor
        {
            get { return foreColor ?? (Parent != null ? Parent.ForeColor : Color.Black); }
            set { foreColor = value; }
        }

        public Color BackColor
        {
            get { return backColor ?? (Parent != null ? Parent.BackColor : Color.Transparent); }
            set { backColor = value; }
        }

        public BorderSide Borders
        {
            get { return borders ?? (Parent != null ? Parent.Borders : BorderSide.None); }
            set { borders = value; }
        }

        public float BorderWidth
        {
            get { return borderWidth ?? (Parent != null ? Parent.BorderWidth : 1F); }
            set { borderWidth = value; }
        }

        public PaddingInfo Padding
        {
            get { return padding ?? (Parent != null ? Parent.Padding : new PaddingInfo(0, 0, 0, 0, 100F)); }
            set { padding = value; }
        }

        public TextAlignment TextAlignment
        {
            get { return textAlignment ?? (Parent != null ? Parent.TextAlignment : TextAlignment.TopLeft); }
            set { textAlignment = value; }
        }

        /// <summary>The report this control belongs to.</summary>
        public XtraReport Report
        {
            get
            {
                XRControl c = this;
                while (c.Parent != null) c = c.Parent;
                return c.ReportOwner;
            }
        }

        /// <summary>A length of this control in hundredths of an inch.</summary>
        internal float Hu(float v) { return v * 100F / (Dpi > 0 ? Dpi : 100F); }
    }

    public class XRLabel : XRControl
    {
        public XRLabel()
        {
            WordWrap = true;
            Summary = new XRSummary();
        }

        public bool Multiline { get; set; }
        public bool WordWrap { get; set; }
        public XRSummary Summary { get; private set; }
    }

    public class XRPageInfo : XRLabel
    {
        public XRPageInfo() { PageInfo = PageInfo.NumberOfTotal; }
        public PageInfo PageInfo { get; set; }
        /// <summary>Format of the value; {0} is the date or page number, {1} the page count.</summary>
        public string Format { get; set; }
    }

    public class XRLine : XRControl
    {
        public XRLine() { LineWidth = 1; }
        public int LineWidth { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        private float? width;

        /// <summary>Width in units of Dpi; cells not given one share the rest of the row.</summary>
        public override float WidthF
        {
            get { return width ?? (Parent != null && ((XRTableRow)Parent).Cells.Count > 0 ? Parent.WidthF / ((XRTableRow)Parent).Cells.Count : base.WidthF); }
            set { width = value; }
        }

        internal bool HasWidth { get { return width.HasValue; } }
        /// <summary>
        /// Kept only. The WidthF getter splits the row evenly among cells and ignores Weight, while
        /// DevExpress sizes cells in proportion to their weights.
        /// </summary>
        public double Weight { get; set; }
    }

    public class XRTableCellCollection : Collection<XRTableCell>
    {
        private readonly XRTableRow row;
        internal XRTableCellCollection(XRTableRow row) { this.row = row; }

        public void AddRange(XRTableCell[] cells)
        {
            foreach (XRTableCell c in cells) Add(c);
        }

        protected override void InsertItem(int index, XRTableCell item)
        {
            item.Parent = row;
            item.Dpi = row.Dpi;
            base.InsertItem(index, item);
        }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
            Weight = 1D;
        }

        public XRTableCellCollection Cells { get; private set; }
        /// <summary>
        /// Kept only; nothing here divides the table's height among rows by weight as DevExpress
        /// does.
        /// </summary>
        public double Weight { get; set; }

        /// <summary>A row is as wide as its table.</summary>
        public override float WidthF
        {
            get { return Parent != null ? Parent.WidthF : base.WidthF; }
            set { base.WidthF = value; }
        }
    }

    public class XRTableRowCollection : Collection<XRTableRow>
    {
        private readonly XRTable table;
        internal XRTableRowCollection(XRTable table) { this.table = table; }

        public void AddRange(XRTableRow[] rows)
        {
            foreach (XRTableRow r in rows) Add(r);
        }

        protected override void InsertItem(int index, XRTableRow item)
        {
            item.Parent = table;
            base.InsertItem(index, item);
        }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; private set; }
        /// <summary>
        /// Both are empty here, so nothing is held back between them, whereas DevExpress uses them
        /// to defer the table's cell and row size updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public abstract class Band : XRControl
    {
    }

    public class DetailBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class GroupHeaderBand : Band { }
    public class GroupFooterBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
}
