/*
 * Shows the update-check table it is given, adds a Stan column worked out for each row by
 * comparing the version in use with the one available, and acts on the focused row. The grid is
 * bound to that same DataTable, so Aktualizuj writes the new version and status straight into the
 * row and the grid shows them without a reload. Aktualizuj chooses what to do by row index, so the
 * caller's table must list the program first and the reference tables after it, in the order of
 * the switch.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Result of the update check: one row each for the program and the three reference tables
    /// (tax offices, payment terms, statutory interest) with the version in use (Wersja) and the
    /// one available (verDost). "Aktualizuj" on a reference table downloads it now
    /// (glo.AktualUrzSkarb / AktualTerminPlatn / AktualOdsetekKarnych); a new program version is
    /// only announced, as the program is installed from the vendor's installer.
    /// </summary>
    public class FrmSprawdzAktual : XtraForm
    {
        /// <summary>
        /// Kept so Aktualizuj can reach the row behind the grid's current row; the caller's table
        /// is changed in place, including the added Stan column.
        /// </summary>
        private readonly DataTable tabela;
        private readonly DataGridView grid = new DataGridView();

        public FrmSprawdzAktual(DataTable tabela)
        {
            this.tabela = tabela;
            Text = "Dostępne aktualizacje";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(620, 220);
            // Stan is added only when missing, so a table that already has the column is reused
            // instead of raising a duplicate-column error.
            if (!tabela.Columns.Contains("Stan")) tabela.Columns.Add("Stan", typeof(string));
            foreach (DataRow r in tabela.Rows)
                r["Stan"] = Nowsza(r) ? "Dostępna aktualizacja" : "Aktualne";
            grid.Location = new Point(12, 12);
            grid.Size = new Size(596, 160);
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // With automatic columns off, only the four columns added below are shown, even if the
            // table holds more.
            grid.AutoGenerateColumns = false;
            Kolumna("nazwa", "Element", 220);
            Kolumna("Wersja", "W użyciu", 90);
            Kolumna("verDost", "Dostępna", 90);
            Kolumna("Stan", "Stan", 150);
            grid.DataSource = tabela;
            Controls.Add(grid);
            SimpleButton btnAktualizuj = new SimpleButton();
            btnAktualizuj.Text = "Aktualizuj";
            btnAktualizuj.Location = new Point(450, 185);
            btnAktualizuj.Click += (s, e) => Aktualizuj();
            SimpleButton btnZamknij = new SimpleButton();
            btnZamknij.Text = "Zamknij";
            btnZamknij.Location = new Point(533, 185);
            btnZamknij.DialogResult = DialogResult.OK;
            CancelButton = btnZamknij;
            Controls.Add(btnAktualizuj);
            Controls.Add(btnZamknij);
        }

        private void Kolumna(string pole, string naglowek, int szerokosc)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.DataPropertyName = pole;
            c.HeaderText = naglowek;
            c.Width = szerokosc;
            grid.Columns.Add(c);
        }

        // Versions "a.b.c" compare part by part, dates yyyyMMdd as numbers.
        private static bool Nowsza(DataRow r)
        {
            // DBNull becomes an empty string here, which parses as neither a version nor a number.
            string uzywana = r["Wersja"].ToString(), dostepna = r["verDost"].ToString();
            Version v1, v2;
            // Version compares part by part as numbers: 1.2.10 against 1.2.9 compares 10 with 9
            // and reports newer, where a text compare would not.
            if (Version.TryParse(uzywana, out v1) && Version.TryParse(dostepna, out v2))
                return v2 > v1;
            long d1, d2;
            // Only a numeric available value can report an update; an in-use value that is not a
            // number (for example empty) makes any numeric available value count as newer.
            if (long.TryParse(dostepna, out d2))
                return !long.TryParse(uzywana, out d1) || d2 > d1;
            // Any other case, such as available text that is neither a version nor a number, reads
            // as up to date.
            return false;
        }

        private void Aktualizuj()
        {
            // An empty grid has no current row, so there is nothing to update.
            if (grid.CurrentRow == null) return;
            int i = grid.CurrentRow.Index;
            DataRow r = tabela.Rows[i];
            string wynik;
            switch (i)
            {
                // Row 0 is the program: the new version is only announced and the row is left
                // unchanged.
                case 0:
                    MsgU.InfoStandart("Dostępna jest wersja programu " + r["verDost"] + "." + Environment.NewLine + "Zainstaluj ją programem instalacyjnym od producenta.");
                    return;
                case 1: wynik = glo.AktualUrzSkarb(); break;
                case 2: wynik = glo.AktualTerminPlatn(); break;
                // Every index from 3 up runs the statutory-interest download.
                default: wynik = glo.AktualOdsetekKarnych(); break;
            }
            // An empty result from the glo download leaves the row as it was; otherwise the
            // returned text becomes the version in use and appears at once through the binding.
            if (wynik.Length > 0)
            {
                r["Wersja"] = wynik;
                r["Stan"] = "Zaktualizowano";
            }
        }
    }
}
