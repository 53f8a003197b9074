// Stand-in for the DevExpress WinForms controls, written from this program's calls.
// Lays a report's bands out on pages and draws them: report header, page header, group header,
// one detail band per data row, group footer, report footer, page footer; bound cells show
// their row's value, summary cells the total over the group or the report. A band taller than
// the rest of the page goes on over the next pages, cut between its controls or table rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Build runs once, from the constructor: it reads the data rows, then places each band on
    /// per-page lists in Pages, with offsets in hundredths of an inch. Draw and RenderPages later
    /// paint one page from those lists, passing the page index and page count to page-number
    /// fields.
    /// </summary>
    internal class ReportLayout
    {
        /// <summary>The data rows a band is printed for.</summary>
        internal class Context
        {
            public object Row;
            public List<object> Group;
        }

        /// <summary>A band placed on a page, Y in hundredths of an inch from the page top.</summary>
        internal class Placed
        {
            public Band Band;
            public float Y;
            public Context Context;
            /// <summary>The part of the band on this page, from the band's top.</summary>
            public float From, To = float.MaxValue;
        }

        public readonly List<List<Placed>> Pages = new List<List<Placed>>();
        /// <summary>The page in hundredths of an inch.</summary>
        public readonly SizeF PageSize;

        private readonly XtraReport report;
        private readonly float left, top, bodyBottom;
        private readonly List<object> rows = new List<object>();
        private List<Placed> page;
        private float y;
        private PageHeaderBand pageHeader;
        private PageFooterBand pageFooter;

        public ReportLayout(XtraReport report)
        {
            this.report = report;
            float k = 100F / report.Dpi;
            PageSize = new SizeF(report.PageWidth * k, report.PageHeight * k);
            left = report.Margins.Left * k;
            top = report.Margins.Top * k;
            bodyBottom = PageSize.Height - report.Margins.Bottom * k;
            ReadRows();
            Build();
        }

        private List<T> BandsOf<T>() where T : Band
        {
            List<T> list = new List<T>();
            foreach (XRControl c in report.Bands)
                if (c is T && c.Visible) list.Add((T)c);
            return list;
        }

        private static float Height(Band b) { return b.Hu(b.HeightF); }

        private void ReadRows()
        {
            object ds = report.DataSource;
            DataSet set = ds as DataSet;
            if (set != null && set.Tables.Count > 0)
                ds = string.IsNullOrEmpty(report.DataMember) ? set.Tables[0] : set.Tables[report.DataMember];
            IEnumerable list = null;
            if (ds is DataTable) list = ((DataTable)ds).DefaultView;
            else if (ds is IListSource) list = ((IListSource)ds).GetList();
            else if (ds is IEnumerable) list = (IEnumerable)ds;
            if (list != null)
                foreach (object o in list) rows.Add(o);
        }

        private void Build()
        {
            List<PageHeaderBand> ph = BandsOf<PageHeaderBand>();
            List<PageFooterBand> pf = BandsOf<PageFooterBand>();
            pageHeader = ph.Count > 0 ? ph[0] : null;
            pageFooter = pf.Count > 0 ? pf[0] : null;
            Context first = new Context { Row = rows.Count > 0 ? rows[0] : null, Group = rows };
            Context last = new Context { Row = rows.Count > 0 ? rows[rows.Count - 1] : null, Group = rows };
            NewPage();
            foreach (Band b in BandsOf<ReportHeaderBand>()) Place(b, first);
            // Group headers are never split by group fields. Each one prints once, before all
            // rows, and its group is every row. In XtraReports, a group header with group fields
            // is repeated for each new value of those fields.
            foreach (Band b in BandsOf<GroupHeaderBand>()) Place(b, first);
            // Without a data source the detail band is printed once.
            if (report.DataSource == null)
                foreach (Band b in BandsOf<DetailBand>()) Place(b, first);
            else
                foreach (object row in rows)
                    foreach (Band b in BandsOf<DetailBand>()) Place(b, new Context { Row = row, Group = rows });
            List<GroupFooterBand> gf = BandsOf<GroupFooterBand>();
            for (int i = gf.Count - 1; i >= 0; i--) Place(gf[i], last);
            foreach (Band b in BandsOf<ReportFooterBand>()) Place(b, last);
            ClosePage();
        }

        private float FooterHeight { get { return pageFooter != null ? Height(pageFooter) : 0F; } }

        private void NewPage()
        {
            if (page != null) ClosePage();
            page = new List<Placed>();
            Pages.Add(page);
            y = top;
            if (pageHeader != null)
            {
                page.Add(new Placed { Band = pageHeader, Y = y, Context = new Context { Group = rows } });
                y += Height(pageHeader);
            }
        }

        private void ClosePage()
        {
            Context c = new Context { Group = rows };
            if (pageFooter != null) page.Add(new Placed { Band = pageFooter, Y = bodyBottom - FooterHeight, Context = c });
            foreach (Band b in BandsOf<TopMarginBand>()) page.Add(new Placed { Band = b, Y = 0F, Context = c });
            foreach (Band b in BandsOf<BottomMarginBand>()) page.Add(new Placed { Band = b, Y = bodyBottom, Context = c });
        }

        private void Place(Band band, Context ctx)
        {
            float h = Height(band);
            float pageTop = top + (pageHeader != null ? Height(pageHeader) : 0F);
            // A band that does not fit goes to the next page, unless it is the first on its page.
            if (y + h > bodyBottom - FooterHeight && y > pageTop + 0.5F) NewPage();
            float from = 0F;
            while (y + h - from > bodyBottom - FooterHeight)
            {
                float to = Cut(band, from, from + bodyBottom - FooterHeight - y);
                page.Add(new Placed { Band = band, Y = y, Context = ctx, From = from, To = to });
                from = to;
                NewPage();
            }
            page.Add(new Placed { Band = band, Y = y, Context = ctx, From = from });
            y += h - from;
        }

        /// <summary>Where to cut the band's part from <paramref name="from"/> to fit above
        /// <paramref name="limit"/>: above the first control or table row that does not fit.</summary>
        private static float Cut(Band band, float from, float limit)
        {
            float cut = limit;
            foreach (XRControl c in band.Controls)
            {
                float top = c.Hu(c.LocationFloat.Y);
                XRTable table = c as XRTable;
                if (table == null)
                {
                    if (top > from && top < cut && top + c.Hu(c.HeightF) > limit) cut = top;
                    continue;
                }
                float[] rows = RowHeights(table, c.Hu(c.HeightF));
                for (int i = 0; i < rows.Length; top += rows[i], i++)
                    if (top > from && top < cut && top + rows[i] > limit) cut = top;
            }
            return cut;
        }

        private static float[] RowHeights(XRTable table, float height)
        {
            double weights = 0;
            foreach (XRTableRow r in table.Rows) weights += r.Weight > 0 ? r.Weight : 1D;
            float[] h = new float[table.Rows.Count];
            for (int i = 0; i < h.Length; i++)
                h[i] = (float)(height * (table.Rows[i].Weight > 0 ? table.Rows[i].Weight : 1D) / weights);
            return h;
        }

        /// <summary>Draws one page; the drawing unit is set to a hundredth of an inch of the device.</summary>
        public void Draw(Graphics g, int pageIndex)
        {
            if (pageIndex < 0 || pageIndex >= Pages.Count) return;
            GraphicsState state = g.Save();
            g.PageUnit = GraphicsUnit.Pixel;
            g.ResetTransform();
            g.ScaleTransform(g.DpiX / 100F, g.DpiY / 100F);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Placed p in Pages[pageIndex])
            {
                drawnFrom = p.From;
                drawnTo = p.To;
                foreach (XRControl c in p.Band.Controls)
                    if (c is XRTable || OnPage(c.Hu(c.LocationFloat.Y))) DrawControl(g, c, left, p.Y - p.From, p.Context, pageIndex);
            }
            g.Restore(state);
        }

        // The part of the band being drawn (Placed.From, To).
        private float drawnFrom, drawnTo;

        private bool OnPage(float top) { return top >= drawnFrom && top < drawnTo; }

        /// <summary>Every page as a white picture at the given resolution.</summary>
        public List<Bitmap> RenderPages(int dpi)
        {
            List<Bitmap> list = new List<Bitmap>();
            for (int i = 0; i < Pages.Count; i++)
            {
                Bitmap bmp = new Bitmap(Math.Max(1, (int)(PageSize.Width * dpi / 100F)), Math.Max(1, (int)(PageSize.Height * dpi / 100F)));
                bmp.SetResolution(dpi, dpi);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    Draw(g, i);
                }
                list.Add(bmp);
            }
            return list;
        }

        private void DrawControl(Graphics g, XRControl c, float x0, float y0, Context ctx, int pageIndex)
        {
            if (!c.Visible) return;
            RectangleF rc = new RectangleF(x0 + c.Hu(c.LocationFloat.X), y0 + c.Hu(c.LocationFloat.Y), c.Hu(c.WidthF), c.Hu(c.HeightF));
            XRTable table = c as XRTable;
            if (table != null)
            {
                DrawTable(g, table, rc, ctx, pageIndex);
                return;
            }
            XRLine line = c as XRLine;
            if (line != null)
            {
                using (Pen pen = new Pen(line.ForeColor, line.LineWidth * 100F / 96F))
                    g.DrawLine(pen, rc.Left, rc.Top + rc.Height / 2F, rc.Right, rc.Top + rc.Height / 2F);
                return;
            }
            XRLabel label = c as XRLabel;
            // A label is drawn only inside its set rectangle, and its band never grows for the
            // text. In XtraReports, CanGrow (on by default for labels) lets a label and its band
            // grow to fit the text.
            if (label != null) DrawLabel(g, label, rc, TextOf(label, ctx, pageIndex));
            foreach (XRControl child in c.Controls) DrawControl(g, child, rc.X, rc.Y, ctx, pageIndex);
        }

        private void DrawTable(Graphics g, XRTable table, RectangleF rc, Context ctx, int pageIndex)
        {
            float[] heights = RowHeights(table, rc.Height);
            float ry = rc.Y;
            for (int ri = 0; ri < heights.Length; ry += heights[ri], ri++)
            {
                XRTableRow r = table.Rows[ri];
                float rh = heights[ri];
                if (!OnPage(ry - rc.Y + table.Hu(table.LocationFloat.Y))) continue;
                float known = 0F;
                int unknown = 0;
                foreach (XRTableCell cell in r.Cells)
                {
                    if (cell.HasWidth) known += cell.Hu(cell.WidthF);
                    else unknown++;
                }
                float share = unknown > 0 ? Math.Max(0F, rc.Width - known) / unknown : 0F;
                float cx = rc.X;
                foreach (XRTableCell cell in r.Cells)
                {
                    float cw = cell.HasWidth ? cell.Hu(cell.WidthF) : share;
                    if (cell.Visible) DrawLabel(g, cell, new RectangleF(cx, ry, cw, rh), TextOf(cell, ctx, pageIndex));
                    cx += cw;
                }
            }
        }

        private static void DrawLabel(Graphics g, XRLabel l, RectangleF rc, string text)
        {
            Color back = l.BackColor;
            if (back.A > 0)
                using (Brush b = new SolidBrush(back)) g.FillRectangle(b, rc);
            PaddingInfo pad = l.Padding;
            float k = 100F / (pad.Dpi > 0 ? pad.Dpi : 100F);
            RectangleF trc = new RectangleF(rc.X + pad.Left * k, rc.Y + pad.Top * k,
                Math.Max(0F, rc.Width - (pad.Left + pad.Right) * k), Math.Max(0F, rc.Height - (pad.Top + pad.Bottom) * k));
            if (!string.IsNullOrEmpty(text))
            {
                Font f = l.Font;
                // A font measured in drawing units (hundredths of an inch) scales with the page.
                using (Font wf = new Font(f.FontFamily, f.SizeInPoints * 100F / 72F, f.Style, GraphicsUnit.World))
                using (StringFormat sf = Format(l.TextAlignment))
                using (Brush fore = new SolidBrush(l.ForeColor))
                {
                    if (!l.WordWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
                    g.DrawString(text, wf, fore, trc, sf);
                }
            }
            BorderSide sides = l.Borders;
            if (sides == BorderSide.None) return;
            // Borders are always drawn in black. In XtraReports, borders take the control's
            // BorderColor.
            using (Pen pen = new Pen(Color.Black, l.BorderWidth * 100F / 96F))
            {
                if ((sides & BorderSide.Left) != 0) g.DrawLine(pen, rc.Left, rc.Top, rc.Left, rc.Bottom);
                if ((sides & BorderSide.Top) != 0) g.DrawLine(pen, rc.Left, rc.Top, rc.Right, rc.Top);
                if ((sides & BorderSide.Right) != 0) g.DrawLine(pen, rc.Right, rc.Top, rc.Right, rc.Bottom);
                if ((sides & BorderSide.Bottom) != 0) g.DrawLine(pen, rc.Left, rc.Bottom, rc.Right, rc.Bottom);
            }
        }

        private static StringFormat Format(TextAlignment a)
        {
            StringFormat sf = new StringFormat();
            int v = (int)a;
            // 1..8 top, 16..128 middle, 256..2048 bottom; within each: left, center, right, justify
            int row = v < 16 ? 0 : v < 256 ? 1 : 2;
            int col = row == 0 ? v : row == 1 ? v / 16 : v / 256;
            sf.LineAlignment = row == 0 ? StringAlignment.Near : row == 1 ? StringAlignment.Center : StringAlignment.Far;
            // Justify falls to Near, so justified text is drawn left-aligned here. XtraReports
            // justifies it.
            sf.Alignment = col == 2 ? StringAlignment.Center : col == 4 ? StringAlignment.Far : StringAlignment.Near;
            return sf;
        }

        private string TextOf(XRLabel l, Context ctx, int pageIndex)
        {
            XRPageInfo pi = l as XRPageInfo;
            if (pi != null)
            {
                switch (pi.PageInfo)
                {
                    case PageInfo.DateTime: return Fmt(string.IsNullOrEmpty(pi.Format) ? "{0}" : pi.Format, DateTime.Now, null);
                    case PageInfo.Number: return Fmt(string.IsNullOrEmpty(pi.Format) ? "{0}" : pi.Format, pageIndex + 1, null);
                    case PageInfo.NumberOfTotal: return Fmt(string.IsNullOrEmpty(pi.Format) ? "{0} / {1}" : pi.Format, pageIndex + 1, Pages.Count);
                    case PageInfo.UserName: return Environment.UserName;
                }
            }
            XRBinding b = l.DataBindings["Text"];
            if (b == null) return l.Text ?? "";
            if (l.Summary.Running != SummaryRunning.None)
                return Fmt(string.IsNullOrEmpty(l.Summary.FormatString) ? b.FormatString : l.Summary.FormatString, Summary(l.Summary, b.DataMember, ctx.Group), null);
            return Fmt(b.FormatString, ctx.Row != null ? Value(ctx.Row, b.DataMember) : null, null);
        }

        private static object Summary(XRSummary s, string member, List<object> group)
        {
            decimal sum = 0, min = 0, max = 0;
            int count = 0;
            foreach (object row in group)
            {
                object v = Value(row, member);
                bool empty = v == null || v is DBNull;
                if (empty && s.IgnoreNullValues) continue;
                decimal d = 0;
                if (!empty)
                {
                    try { d = Convert.ToDecimal(v); }
                    catch (Exception) { if (s.Func != SummaryFunc.Count) continue; }
                }
                if (count == 0 || d < min) min = d;
                if (count == 0 || d > max) max = d;
                sum += d;
                count++;
            }
            switch (s.Func)
            {
                case SummaryFunc.Count: return count;
                case SummaryFunc.Avg: return count > 0 ? sum / count : 0m;
                case SummaryFunc.Max: return max;
                case SummaryFunc.Min: return min;
                default: return sum;
            }
        }

        private static object Value(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return null;
            DataRowView drv = row as DataRowView;
            DataRow dr = drv != null ? drv.Row : row as DataRow;
            if (dr != null) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd != null ? pd.GetValue(row) : null;
        }

        private static string Fmt(string format, object v, object v2)
        {
            if (v == null || v is DBNull) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(v);
            try { return string.Format(format, v, v2); }
            catch (FormatException) { return Convert.ToString(v); }
        }
    }
}
