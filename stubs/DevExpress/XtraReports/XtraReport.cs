// Stand-in for the DevExpress WinForms controls, written from this program's calls.
// XtraReport: the bands and page settings of a report, laid out on pages over the rows of its
// DataSource, shown and printed through WinForms printing and saved as PDF or PNG.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter }

    public class XtraReport : Component, ISupportInitialize
    {
        internal static readonly Font DefaultFont = new Font("Times New Roman", 9.75F);
        private ReportUnit reportUnit;
        private int? pageWidth, pageHeight;

        public XtraReport()
        {
            Bands = new XRControlCollection(this);
            Margins = new Margins(100, 100, 100, 100);
            PaperKind = PaperKind.Letter;
            Font = DefaultFont;
        }

        public XRControlCollection Bands { get; private set; }
        /// <summary>The bands, as the designer addresses them.</summary>
        public XRControlCollection Controls { get { return Bands; } }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Bookmark { get; set; }
        public string Version { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public Font Font { get; set; }
        /// <summary>In report units (see ReportUnit).</summary>
        public Margins Margins { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }

        public ReportUnit ReportUnit
        {
            get { return reportUnit; }
            set { reportUnit = value; }
        }

        /// <summary>Report units per inch.</summary>
        public float Dpi
        {
            get { return reportUnit == ReportUnit.TenthsOfAMillimeter ? 254F : 100F; }
            set { reportUnit = value == 254F ? ReportUnit.TenthsOfAMillimeter : ReportUnit.HundredthsOfAnInch; }
        }

        /// <summary>In report units; without a value it follows PaperKind and Landscape.</summary>
        public int PageWidth
        {
            get { return pageWidth ?? (int)Math.Round(PaperHu().Width * Dpi / 100F); }
            set { pageWidth = value; }
        }

        public int PageHeight
        {
            get { return pageHeight ?? (int)Math.Round(PaperHu().Height * Dpi / 100F); }
            set { pageHeight = value; }
        }

        private SizeF PaperHu()
        {
            SizeF s;
            switch (PaperKind)
            {
                case PaperKind.A4: s = new SizeF(827F, 1169F); break;
                case PaperKind.A4Rotated: s = new SizeF(1169F, 827F); break;
                case PaperKind.A5: s = new SizeF(583F, 827F); break;
                case PaperKind.Legal: s = new SizeF(850F, 1400F); break;
                default: s = new SizeF(850F, 1100F); break;
            }
            return Landscape && s.Width < s.Height ? new SizeF(s.Height, s.Width) : s;
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Lays the report out on pages; the other calls do it themselves.</summary>
        public int CreateDocument()
        {
            return new ReportLayout(this).Pages.Count;
        }

        /// <summary>A print document of the laid out pages.</summary>
        public PrintDocument CreatePrintDocument()
        {
            ReportLayout layout = new ReportLayout(this);
            PrintDocument doc = new PrintDocument();
            doc.DocumentName = DisplayName ?? Name ?? "Raport";
            SizeF page = layout.PageSize;
            doc.DefaultPageSettings.PaperSize = new PaperSize(PaperKind.ToString(),
                (int)Math.Round(Math.Min(page.Width, page.Height)), (int)Math.Round(Math.Max(page.Width, page.Height)));
            doc.DefaultPageSettings.Landscape = page.Width > page.Height;
            doc.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            int index = 0;
            doc.BeginPrint += delegate { index = 0; };
            doc.PrintPage += delegate (object s, PrintPageEventArgs e)
            {
                layout.Draw(e.Graphics, index);
                index++;
                e.HasMorePages = index < layout.Pages.Count;
            };
            return doc;
        }

        /// <summary>Shows the pages, one under another, in a modal preview window with a print button.</summary>
        public void ShowPreviewDialog()
        {
            ReportLayout layout = new ReportLayout(this);
            List<Bitmap> pages = layout.RenderPages(96);
            using (Form f = new Form())
            {
                f.Text = DisplayName ?? Name ?? "Raport";
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Size = new Size(Math.Min(pages.Count > 0 ? pages[0].Width + 60 : 800, 1100), 700);
                Panel view = new Panel();
                view.Dock = DockStyle.Fill;
                view.AutoScroll = true;
                view.BackColor = SystemColors.AppWorkspace;
                int y = 10;
                foreach (Bitmap b in pages)
                {
                    PictureBox pb = new PictureBox();
                    pb.Image = b;
                    pb.SizeMode = PictureBoxSizeMode.AutoSize;
                    pb.BorderStyle = BorderStyle.FixedSingle;
                    pb.Location = new Point(10, y);
                    view.Controls.Add(pb);
                    y += b.Height + 12;
                }
                ToolStrip tools = new ToolStrip();
                tools.GripStyle = ToolStripGripStyle.Hidden;
                tools.Items.Add("Drukuj...", null, delegate { PrintDialog(); });
                tools.Items.Add("Zamknij", null, delegate { f.Close(); });
                tools.Items.Add(new ToolStripLabel("Stron: " + pages.Count));
                f.Controls.Add(view);
                f.Controls.Add(tools);
                f.ShowDialog();
            }
            foreach (Bitmap b in pages) b.Dispose();
        }

        /// <summary>Prints on the default printer.</summary>
        public void Print()
        {
            Print(null);
        }

        /// <summary>Prints on the named printer (the default one when null or empty).</summary>
        public void Print(string printerName)
        {
            using (PrintDocument doc = CreatePrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
                doc.Print();
            }
        }

        /// <summary>Asks for the printer and prints when the user confirms.</summary>
        public DialogResult PrintDialog()
        {
            using (PrintDocument doc = CreatePrintDocument())
            using (PrintDialog dlg = new PrintDialog())
            {
                dlg.Document = doc;
                dlg.UseEXDialog = true;
                DialogResult r = dlg.ShowDialog();
                if (r == DialogResult.OK) doc.Print();
                return r;
            }
        }

        /// <summary>Saves the pages, one under another, as a PNG picture.</summary>
        public void ExportToImage(string path)
        {
            ReportLayout layout = new ReportLayout(this);
            List<Bitmap> pages = layout.RenderPages(ExportDpi);
            try
            {
                int w = 0, h = 0;
                foreach (Bitmap b in pages) { w = Math.Max(w, b.Width); h += b.Height; }
                using (Bitmap all = new Bitmap(Math.Max(1, w), Math.Max(1, h)))
                {
                    all.SetResolution(ExportDpi, ExportDpi);
                    using (Graphics g = Graphics.FromImage(all))
                    {
                        g.Clear(Color.White);
                        int y = 0;
                        foreach (Bitmap b in pages) { g.DrawImageUnscaled(b, 0, y); y += b.Height; }
                    }
                    all.Save(path, ImageFormat.Png);
                }
            }
            finally { foreach (Bitmap b in pages) b.Dispose(); }
        }

        /// <summary>Saves the pages as a PDF file (each page a picture of the page).</summary>
        public void ExportToPdf(string path)
        {
            ReportLayout layout = new ReportLayout(this);
            List<Bitmap> pages = layout.RenderPages(ExportDpi);
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                    PdfWriter.Write(fs, pages, layout.PageSize);
            }
            finally { foreach (Bitmap b in pages) b.Dispose(); }
        }

        private const int ExportDpi = 150;
    }

    /// <summary>A minimal PDF file: one JPEG picture filling each page.</summary>
    internal static class PdfWriter
    {
        public static void Write(Stream output, List<Bitmap> pages, SizeF pageHu)
        {
            float wPt = pageHu.Width * 72F / 100F, hPt = pageHu.Height * 72F / 100F;
            List<long> offsets = new List<long>();
            int pageCount = pages.Count;
            // objects: 1 catalog, 2 page tree, then per page i: page 3+3i, content 4+3i, image 5+3i
            Action<string> write = s => { byte[] b = Encoding.ASCII.GetBytes(s); output.Write(b, 0, b.Length); };
            Action begin = () => offsets.Add(output.Position);
            write("%PDF-1.4\n");
            begin();
            write("1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n");
            begin();
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pageCount; i++) kids.Append(3 + 3 * i).Append(" 0 R ");
            write("2 0 obj << /Type /Pages /Kids [" + kids + "] /Count " + pageCount + " >> endobj\n");
            string w = wPt.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
            string h = hPt.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
            ImageCodecInfo jpeg = null;
            foreach (ImageCodecInfo c in ImageCodecInfo.GetImageEncoders())
                if (c.MimeType == "image/jpeg") jpeg = c;
            for (int i = 0; i < pageCount; i++)
            {
                int p = 3 + 3 * i;
                begin();
                write(p + " 0 obj << /Type /Page /Parent 2 0 R /MediaBox [0 0 " + w + " " + h + "] /Resources << /XObject << /Im" + i + " " + (p + 2)
                    + " 0 R >> >> /Contents " + (p + 1) + " 0 R >> endobj\n");
                string content = "q " + w + " 0 0 " + h + " 0 0 cm /Im" + i + " Do Q";
                begin();
                write((p + 1) + " 0 obj << /Length " + content.Length + " >> stream\n" + content + "\nendstream endobj\n");
                byte[] img;
                using (MemoryStream ms = new MemoryStream())
                {
                    EncoderParameters ep = new EncoderParameters(1);
                    ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 85L);
                    pages[i].Save(ms, jpeg, ep);
                    img = ms.ToArray();
                }
                begin();
                write((p + 2) + " 0 obj << /Type /XObject /Subtype /Image /Width " + pages[i].Width + " /Height " + pages[i].Height
                    + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + img.Length + " >> stream\n");
                output.Write(img, 0, img.Length);
                write("\nendstream endobj\n");
            }
            long xref = output.Position;
            StringBuilder sb = new StringBuilder();
            sb.Append("xref\n0 ").Append(offsets.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (long o in offsets) sb.Append(o.ToString("0000000000")).Append(" 00000 n \n");
            sb.Append("trailer << /Size ").Append(offsets.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            write(sb.ToString());
        }
    }
}
