using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Pelmeto.Utils;
using SposobDruku = Pelmeto.Utils.enu.SposobDruku;

namespace Pelmeto
{
    /// <summary>
    /// Base of the program's reports: the Detail band (each report adds it to its Bands) and a
    /// page footer with a line, "generated" and "prepared by" labels and the page number, which
    /// Doklejka fills. Drukowanie prints a report or saves it as a PDF into a zip archive.
    /// Helpers build the usual content: a title, a list of "field: value" lines and a table.
    /// </summary>
    public class Report0 : XtraReport
    {
        protected DetailBand Detail = new DetailBand();
        protected PageFooterBand PageFooter = new PageFooterBand();
        protected XRLabel lblWygenerowano = new XRLabel();
        protected XRLabel lblSporzadzil = new XRLabel();
        protected XRLine xrLine1 = new XRLine();
        protected XRPageInfo xrPageInfo1 = new XRPageInfo();

        public Report0()
        {
            // Geometry in tenths of a millimetre (Dpi 254), as the derived designers give it.
            Dpi = 254F;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Margins = new System.Drawing.Printing.Margins(150, 150, 150, 150);
            Detail.Name = "Detail";
            Detail.Dpi = 254F;
            PageFooter.Name = "PageFooter";
            PageFooter.Dpi = 254F;
            PageFooter.HeightF = 140F;
            foreach (XRControl c in new XRControl[] { xrLine1, lblWygenerowano, lblSporzadzil, xrPageInfo1 }) c.Dpi = 254F;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            xrLine1.SizeF = new SizeF(1800F, 10F);
            lblWygenerowano.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            lblWygenerowano.SizeF = new SizeF(1350F, 50F);
            lblWygenerowano.Font = new Font("Times New Roman", 8F);
            lblSporzadzil.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            lblSporzadzil.SizeF = new SizeF(1350F, 50F);
            lblSporzadzil.Font = new Font("Times New Roman", 8F);
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1400F, 20F);
            xrPageInfo1.SizeF = new SizeF(400F, 50F);
            xrPageInfo1.Format = "Strona {0} z {1}";
            xrPageInfo1.TextAlignment = TextAlignment.TopRight;
            PageFooter.Controls.AddRange(new XRControl[] { xrLine1, lblWygenerowano, lblSporzadzil, xrPageInfo1 });
            Bands.Add(PageFooter);
        }

        /// <summary>
        /// Fills the footer: when and by which program the report was made, and who prepared it
        /// (the signed-in staff member).
        /// </summary>
        public void Doklejka()
        {
            lblWygenerowano.Text = "Wygenerowano " + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + " programem " + GloU.NazwaWersjaProg();
            string osoba = string.Empty;
            try
            {
                DataRow r = MsSqlU.ExeComToDataRow("SELECT " + t.pr.PrImie + ", " + t.pr.PrNazwisko + " FROM " + t.ena.QPBRPersonel
                    + " WHERE " + t.pr.PrId + " = " + glo.IdZalogowany);
                if (r != null) osoba = (r[0] + " " + r[1]).Trim();
            }
            catch { }
            lblSporzadzil.Text = "Sporządził(a): " + osoba;
        }

        // Width of the printable area in report units (0.1 mm).
        protected float Szerokosc { get { return PageWidth - Margins.Left - Margins.Right; } }

        private float y = 0F;

        /// <summary>A bold title line in the Detail band.</summary>
        protected void DodajTytul(string tekst)
        {
            XRLabel l = new XRLabel();
            l.Text = tekst;
            l.Dpi = 254F;
            l.Font = new Font("Times New Roman", 14F, FontStyle.Bold);
            l.TextAlignment = TextAlignment.MiddleCenter;
            l.LocationFloat = new DevExpress.Utils.PointFloat(0F, y);
            l.SizeF = new SizeF(Szerokosc, 100F);
            Dodaj(l, 125F);
        }

        /// <summary>A bold section heading in the Detail band.</summary>
        protected void DodajNaglowek(string tekst)
        {
            XRLabel l = new XRLabel();
            l.Text = tekst;
            l.Dpi = 254F;
            l.Font = new Font("Times New Roman", 11F, FontStyle.Bold);
            l.LocationFloat = new DevExpress.Utils.PointFloat(0F, y);
            l.SizeF = new SizeF(Szerokosc, 65F);
            Dodaj(l, 80F);
        }

        /// <summary>One "field: value" line per filled column of the row (a grid row, whose
        /// columns carry their captions; key and helper columns are left out).</summary>
        protected void DodajPola(DataRow r)
        {
            if (r == null) return;
            foreach (DataColumn c in r.Table.Columns)
            {
                string n = c.ColumnName;
                if (n.StartsWith("Id", StringComparison.Ordinal) || n.StartsWith("col", StringComparison.Ordinal) || n == "TypPodmiotu") continue;
                if (Tekst(r[c]).Length > 0) DodajPole(n, Tekst(r[c]));
            }
        }

        /// <summary>The given columns of the row ({column, label} pairs), those that are filled.</summary>
        protected void DodajPola(DataRow r, string[,] pola)
        {
            if (r == null) return;
            for (int i = 0; i < pola.GetLength(0); i++)
                if (r.Table.Columns.Contains(pola[i, 0]) && Tekst(r[pola[i, 0]]).Length > 0)
                    DodajPole(pola[i, 1], Tekst(r[pola[i, 0]]));
        }

        protected void DodajPole(string nazwa, string wartosc)
        {
            XRLabel n = new XRLabel();
            n.Dpi = 254F;
            n.Text = nazwa + ":";
            n.LocationFloat = new DevExpress.Utils.PointFloat(0F, y);
            n.SizeF = new SizeF(Szerokosc * 0.35F, 50F);
            XRLabel w = new XRLabel();
            w.Dpi = 254F;
            w.Text = wartosc;
            w.LocationFloat = new DevExpress.Utils.PointFloat(Szerokosc * 0.35F, y);
            w.SizeF = new SizeF(Szerokosc * 0.65F, 50F);
            Detail.Controls.Add(n);
            Dodaj(w, 55F);
        }

        /// <summary>A table of all rows of the table (a header row with the column names); szerokosci
        /// are the columns' shares of the width (equal shares without them). A row is as tall as its
        /// longest text wrapped in its column.</summary>
        protected void DodajTabele(DataTable tab, params float[] szerokosci)
        {
            if (tab == null || tab.Columns.Count == 0) return;
            XRTable xt = new XRTable();
            xt.Dpi = 254F;
            xt.LocationFloat = new DevExpress.Utils.PointFloat(0F, y);
            xt.Borders = BorderSide.All;
            xt.Padding = new PaddingInfo(10, 10, 0, 0, 254F);
            string[] naglowek = new string[tab.Columns.Count];
            for (int i = 0; i < naglowek.Length; i++) naglowek[i] = tab.Columns[i].ColumnName;
            float wysokosc = DodajWiersz(xt, naglowek, new Font("Times New Roman", 9F, FontStyle.Bold), szerokosci);
            foreach (DataRow r in tab.Rows)
                wysokosc += DodajWiersz(xt, Array.ConvertAll(r.ItemArray, Tekst), Font, szerokosci);
            xt.SizeF = new SizeF(Szerokosc, wysokosc);
            Dodaj(xt, wysokosc + 40F);
        }

        // One row of the table; returns its height (0.1 mm).
        private float DodajWiersz(XRTable xt, string[] teksty, Font font, float[] szerokosci)
        {
            XRTableRow row = new XRTableRow();
            row.Dpi = 254F;
            float wysokosc = 50F;
            using (Bitmap b = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(b))
            {
                for (int i = 0; i < teksty.Length; i++)
                {
                    XRTableCell cell = new XRTableCell();
                    cell.Text = teksty[i];
                    cell.Font = font;
                    float w = Szerokosc * (i < szerokosci.Length ? szerokosci[i] : 1F / teksty.Length);
                    if (szerokosci.Length > 0) cell.WidthF = w;
                    row.Cells.Add(cell);
                    wysokosc = Math.Max(wysokosc, g.MeasureString(teksty[i], font, new SizeF((w - 20F) * g.DpiX / 254F, 10000F)).Height * 254F / g.DpiY + 10F);
                }
            }
            row.Weight = wysokosc;
            xt.Rows.Add(row);
            return wysokosc;
        }

        /// <summary>A settlement period as the dialogs choose it (month, quarter or year, see
        /// Czas.GetOkres) with its dates.</summary>
        protected static string Okres(DateTime od, DateTime @do)
        {
            string nazwa = en.Get(Czas.GetOkres(od, @do));
            return (nazwa.Length > 0 ? nazwa + " " + od.Year + ", " : "") + Tekst(od) + " - " + Tekst(@do);
        }

        // Puts the control into the Detail band below the previous ones and makes the band tall
        // enough.
        private void Dodaj(XRControl c, float wysokosc)
        {
            Detail.Controls.Add(c);
            y += wysokosc;
            if (Detail.HeightF < y) Detail.HeightF = y;
        }

        protected static string Tekst(object o)
        {
            if (o is DateTime) return ((DateTime)o).ToString("yyyy-MM-dd");
            if (o is decimal) return ((decimal)o).ToString("N2");
            if (o is bool) return (bool)o ? "Tak" : "Nie";
            return o == null || o is DBNull ? string.Empty : o.ToString();
        }

        /// <summary>
        /// Prints the report (the printer dialog first; false when it is cancelled) or, for the
        /// file ways (DrukujDoZipa and above), saves it as "&lt;nazwa&gt;.pdf" into the zip archive
        /// "&lt;archiwum or Wydruki&gt;.zip" in katalog (an entry of the same name is replaced).
        /// otworz opens the archive afterwards.
        /// </summary>
        public static bool Drukowanie(XtraReport rep, SposobDruku sposob, ref string katalog, string archiwum, string nazwa, bool otworz)
        {
            if (sposob < SposobDruku.DrukujDoZipa)
                return rep.PrintDialog() == DialogResult.OK;

            foreach (char c in Path.GetInvalidFileNameChars())
                nazwa = nazwa.Replace(c, '_');
            string zip = Path.Combine(katalog, (archiwum.Length > 0 ? archiwum : "Wydruki") + ".zip");
            string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                rep.ExportToPdf(pdf);
                bool istnieje = File.Exists(zip);
                using (ZipArchive archive = ZipFile.Open(zip, istnieje ? ZipArchiveMode.Update : ZipArchiveMode.Create))
                {
                    ZipArchiveEntry stary = istnieje ? archive.GetEntry(nazwa + ".pdf") : null;
                    if (stary != null) stary.Delete();
                    archive.CreateEntryFromFile(pdf, nazwa + ".pdf");
                }
            }
            finally
            {
                if (File.Exists(pdf)) File.Delete(pdf);
            }
            if (otworz)
                Process.Start(zip);
            return true;
        }
    }
}
