/*
 * Extends GridControl with row numbers in the indicator column, a right-click menu and view-based
 * copy, print and save. Copy, print and save all start from Wiersze, which reads the caption and
 * the displayed cell text of each visible column in view order, so sorting, filtering and
 * formatting carry over into the output. Printing keeps that snapshot and a next-row cursor in
 * fields shared between ViewPrint, BeginPrint and each PrintPage call, so pages continue where the
 * last one stopped. Add and delete work on the DataTable behind DataSource, whether it is bound
 * directly or through a DataView.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Siatka programu: GridControl z widokiem numerującym wiersze, menu kontekstowym widoku
    /// (MeniWidok: kopiuj, drukuj, zapisz jako) oraz operacjami na widoku, które działają na
    /// widocznych kolumnach i wierszach w kolejności widoku.
    /// </summary>
    public class GridPodstawowy : GridControl
    {
        private bool meniWidok;
        private ContextMenuStrip menuWidoku;
        /// <summary>
        /// Header plus data rows captured by ViewPrint for the print pages; index 0 is the header.
        /// </summary>
        private List<string[]> wydruk;
        /// <summary>
        /// Next data row to print; it persists across PrintPage calls so each page continues from
        /// the previous one.
        /// </summary>
        private int wydrukWiersz;

        public GridPodstawowy()
        {
            GridView view = (GridView)MainView;
            // 40 pixels leaves room for multi-digit row numbers.
            view.IndicatorWidth = 40;
            view.CustomDrawRowIndicator += mainView_CustomDrawRowIndicator;

            menuWidoku = new ContextMenuStrip();
            menuWidoku.Items.Add("Kopiuj", null, delegate { ViewCopy(); });
            menuWidoku.Items.Add("Drukuj", null, delegate { ViewPrint(); });
            menuWidoku.Items.Add("Zapisz jako...", null, delegate { ViewSaveAs(); });
            // Grids whose designer sets neither property get the menu and rows numbered from 1.
            MeniWidok = true;
            NumberDirectAsc = true;
        }

        /// <summary>Menu kontekstowe widoku (kopiuj, drukuj, zapisz jako) pod prawym przyciskiem.</summary>
        public bool MeniWidok
        {
            get { return meniWidok; }
            set
            {
                meniWidok = value;
                // The menu object is kept, so switching MeniWidok back on restores the same menu.
                ContextMenuStrip = value ? menuWidoku : null;
            }
        }

        /// <summary>Numeracja wierszy rosnąco od 1 (true) albo malejąco do 1 (false).</summary>
        public bool NumberDirectAsc { get; set; }

        /// <summary>Wpisuje numer wiersza w jego wskaźnik (nagłówek wiersza z lewej).</summary>
        public void mainView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (!e.Info.IsRowIndicator || e.RowHandle < 0 || view == null) return;
            // Negative handles (group or new-item rows) keep their text. With 10 rows and
            // descending numbering, handle 0 shows 10 and handle 9 shows 1.
            e.Info.DisplayText = (NumberDirectAsc ? e.RowHandle + 1 : view.RowCount - e.RowHandle).ToString();
        }

        private DataTable Tabela
        {
            get
            {
                DataView dv = DataSource as DataView;
                // Any other kind of source gives null, and ViewAddRow then does nothing.
                return dv != null ? dv.Table : DataSource as DataTable;
            }
        }

        /// <summary>
        /// Dodaje pusty wiersz (z wartościami domyślnymi kolumn tabeli) i ustawia na nim fokus.
        /// </summary>
        public void ViewAddRow()
        {
            DataTable tabela = Tabela;
            if (tabela == null) return;
            tabela.Rows.Add(tabela.NewRow());
            GridView view = (GridView)MainView;
            // The new row is last in the table but may sit elsewhere in a sorted view; if a filter
            // hides it, the handle is invalid and focus stays put.
            int handle = view.GetRowHandle(tabela.Rows.Count - 1);
            if (handle != InvalidRowHandle) view.FocusedRowHandle = handle;
            // Focus moves to the grid so the new row can be edited straight away.
            Select();
        }

        /// <summary>
        /// Usuwa wiersz z fokusem z tabeli. Wiersz znika z Rows (nie zostaje jako Deleted), bo
        /// wołający czytają potem wszystkie Rows i zapisują usunięcie przez "NOT IN" zostałych Id.
        /// </summary>
        public void ViewDeleteFocusedRow()
        {
            DataRow row = ((GridView)MainView).GetFocusedDataRow();
            if (row != null) row.Table.Rows.Remove(row);
        }

        /// <summary>Kopiuje widok do schowka jako tekst rozdzielony tabulatorami (z nagłówkiem).</summary>
        public void ViewCopy()
        {
            try
            {
                string tekst = DoTekstu('\t', false);
                // Clipboard.SetText rejects an empty string, so a view with no visible columns
                // copies nothing.
                if (tekst.Length > 0) Clipboard.SetText(tekst);
            }
            catch (Exception ex) { MsgU.ErrorStandart(ex.Message); }
        }

        /// <summary>Drukuje widok jako tabelę; najpierw pokazuje podgląd wydruku.</summary>
        public void ViewPrint()
        {
            try
            {
                if (PrinterSettings.InstalledPrinters.Count == 0)
                {
                    MsgU.UwagaStandart("Brak zainstalowanej drukarki");
                    return;
                }
                // One snapshot serves the whole preview, including any printing started from it.
                wydruk = Wiersze();
                using (PrintDocument dokument = new PrintDocument())
                using (PrintPreviewDialog podglad = new PrintPreviewDialog())
                {
                    dokument.DocumentName = Name;
                    // Row 0 is the header, so each rendering restarts at the first data row; the
                    // preview and a later print each begin from the top.
                    dokument.BeginPrint += delegate { wydrukWiersz = 1; };
                    dokument.PrintPage += dokument_PrintPage;
                    podglad.Document = dokument;
                    podglad.WindowState = FormWindowState.Maximized;
                    podglad.ShowDialog(FindForm());
                }
            }
            catch (Exception ex) { MsgU.ErrorStandart(ex.Message); }
        }

        /// <summary>
        /// Zapisuje widok do pliku: csv (średniki), txt (tabulatory), xls lub html (tabela HTML,
        /// którą Excel otwiera).
        /// </summary>
        public void ViewSaveAs()
        {
            try
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Title = "Zapisz widok jako";
                    dlg.Filter = "Plik CSV (*.csv)|*.csv|Plik tekstowy (*.txt)|*.txt|Arkusz Excel (*.xls)|*.xls|Strona HTML (*.html)|*.html";
                    dlg.AddExtension = true;
                    dlg.OverwritePrompt = true;
                    if (dlg.ShowDialog(FindForm()) != DialogResult.OK) return;
                    string ext = Path.GetExtension(dlg.FileName).ToLowerInvariant();
                    // With no extension typed, the 1-based FilterIndex picks one: index 3 gives
                    // ".xls"; out-of-range values are clamped to the list.
                    if (ext.Length == 0) ext = new string[] { ".csv", ".txt", ".xls", ".html" }[Math.Max(0, Math.Min(3, dlg.FilterIndex - 1))];
                    string tresc;
                    if (ext == ".csv") tresc = DoTekstu(';', true);
                    else if (ext == ".xls" || ext == ".html" || ext == ".htm") tresc = DoHtml();
                    else tresc = DoTekstu('\t', false);
                    // UTF8Encoding(true) writes a byte order mark so readers such as Excel detect
                    // UTF-8.
                    File.WriteAllText(dlg.FileName, tresc, new UTF8Encoding(true));
                }
            }
            catch (Exception ex) { MsgU.ErrorStandart(ex.Message); }
        }

        /// <summary>Nagłówek i wiersze widoku: widoczne kolumny, tekst komórek tak jak pokazany.</summary>
        private List<string[]> Wiersze()
        {
            GridView view = (GridView)MainView;
            // Hidden columns are dropped and the rest ordered as the user sees them.
            GridColumn[] kolumny = view.Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToArray();
            List<string[]> wynik = new List<string[]>();
            wynik.Add(kolumny.Select(c => c.Caption).ToArray());
            for (int i = 0; i < view.RowCount; i++)
                wynik.Add(kolumny.Select(c => view.GetRowCellDisplayText(i, c) ?? "").ToArray());
            return wynik;
        }

        private string DoTekstu(char separator, bool cudzyslowy)
        {
            List<string[]> wiersze = Wiersze();
            // Entry 0 is the header; an empty header means no visible columns.
            if (wiersze[0].Length == 0) return "";
            StringBuilder sb = new StringBuilder();
            foreach (string[] w in wiersze)
                sb.AppendLine(string.Join(separator.ToString(), w.Select(p => cudzyslowy ? Cudzyslow(p, separator) : p.Replace('\t', ' ').Replace("\r", "").Replace('\n', ' '))));
            return sb.ToString();
        }

        private static string Cudzyslow(string pole, char separator)
        {
            if (pole.IndexOfAny(new char[] { separator, '"', '\r', '\n' }) < 0) return pole;
            // He said "hi" becomes "He said ""hi""" with the whole field quoted.
            return "\"" + pole.Replace("\"", "\"\"") + "\"";
        }

        private string DoHtml()
        {
            List<string[]> wiersze = Wiersze();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>");
            sb.AppendLine("<table border=\"1\">");
            for (int i = 0; i < wiersze.Count; i++)
            {
                string znacznik = i == 0 ? "th" : "td";
                sb.Append("<tr>");
                // The first entry becomes th header cells, the rest td; encoding keeps characters
                // such as < and & in cell text from being read as markup.
                foreach (string p in wiersze[i]) sb.Append("<" + znacznik + ">" + WebUtility.HtmlEncode(p) + "</" + znacznik + ">");
                sb.AppendLine("</tr>");
            }
            sb.AppendLine("</table></body></html>");
            return sb.ToString();
        }

        private void dokument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle obszar = e.MarginBounds;
            string[] naglowek = wydruk[0];
            int n = naglowek.Length;
            // With no columns the page is left blank and printing stops.
            if (n == 0) { e.HasMorePages = false; return; }
            using (Font czcionka = new Font("Arial", 8f))
            using (Font pogrubiona = new Font("Arial", 8f, FontStyle.Bold))
            {
                // Each column is as wide as its longest text, scaled down to the page width.
                float[] szer = new float[n];
                foreach (string[] w in wydruk)
                    for (int k = 0; k < n; k++)
                        szer[k] = Math.Max(szer[k], Math.Min(300f, e.Graphics.MeasureString(w[k], w == naglowek ? pogrubiona : czcionka).Width + 6));
                // Widths summing to 1000 on a 650-wide margin give a scale of 0.65; narrower
                // tables keep scale 1. Max(1, …) avoids dividing by zero.
                float skala = Math.Min(1f, obszar.Width / Math.Max(1f, szer.Sum()));
                float wys = czcionka.GetHeight(e.Graphics) + 4;
                float y = obszar.Top;
                // The header is repeated at the top of every page.
                RysujWiersz(e.Graphics, naglowek, pogrubiona, szer, skala, obszar.Left, y, wys);
                y += wys;
                e.Graphics.DrawLine(Pens.Black, obszar.Left, y, obszar.Left + szer.Sum() * skala, y);
                // Rows are drawn until the next one would cross the bottom margin.
                while (wydrukWiersz < wydruk.Count && y + wys <= obszar.Bottom)
                {
                    RysujWiersz(e.Graphics, wydruk[wydrukWiersz], czcionka, szer, skala, obszar.Left, y, wys);
                    y += wys;
                    wydrukWiersz++;
                }
                // A true value makes the document raise PrintPage again for the next page.
                e.HasMorePages = wydrukWiersz < wydruk.Count;
            }
        }

        private static void RysujWiersz(Graphics g, string[] pola, Font czcionka, float[] szer, float skala, float x, float y, float wys)
        {
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap))
            {
                sf.Trimming = StringTrimming.EllipsisCharacter;
                for (int k = 0; k < pola.Length; k++)
                {
                    // The cell is inset 2 pixels on each side and text that does not fit ends in
                    // an ellipsis instead of wrapping.
                    g.DrawString(pola[k], czcionka, Brushes.Black, new RectangleF(x + 2, y + 2, szer[k] * skala - 4, wys), sf);
                    x += szer[k] * skala;
                }
            }
        }
    }
}
