// Stand-in for InsERT Sfera (the COM objects of the Subiekt GT sales program), written from this
// program's use of it through its wrapper Sfera (003_Pelmeto/src/Sfera.cs): a session on the sales
// database that finds the company and the main warehouse, issues a sales invoice (FS) with its
// lines, and shows a document by its number. It works directly on the sales database tables
// (dok_NaglowekHandlowy, dok_ObrotHandlowy, sl_Magazyn, pd__Podmiot, kh__Kontrahent).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace InsERT
{
    /// <summary>One line of an invoice: the item (tw_Id, 0 = none), name, unit, quantity and net
    /// unit price.</summary>
    public class PozycjaDokumentu
    {
        public int IdTowaru = 0;
        public string Nazwa = string.Empty;
        public string Jm = "usł.";
        public decimal Ilosc = 1;
        public decimal CenaNetto = 0;
    }

    /// <summary>A session of the sales program on its database.</summary>
    public class Subiekt : IDisposable
    {
        private SqlConnection baza;

        public Subiekt(SqlConnection baza)
        {
            this.baza = baza;
        }

        /// <summary>Id of the company that keeps the database.</summary>
        public int IdFirmy
        {
            get { return Convert.ToInt32(Skalar("SELECT TOP 1 pd_Id FROM pd__Podmiot ORDER BY pd_Id", null)); }
        }

        /// <summary>The main (first) warehouse: its id and symbol.</summary>
        public string MagazynGlowny(out int idMagazynu)
        {
            DataTable tab = Tabela("SELECT TOP 1 mag_Id, mag_Symbol FROM sl_Magazyn ORDER BY mag_Id", null);
            if (tab.Rows.Count == 0) throw new InvalidOperationException("W bazie programu sprzedażowego nie ma magazynu");
            idMagazynu = Convert.ToInt32(tab.Rows[0]["mag_Id"]);
            return tab.Rows[0]["mag_Symbol"].ToString();
        }

        /// <summary>
        /// Issues a sales invoice for the contractor from the given warehouse, dated today, and
        /// returns its full number (FS n/yyyy, numbered on within the year).
        /// </summary>
        public string WystawFakture(int idKontrahenta, int idMagazynu, IList<PozycjaDokumentu> pozycje)
        {
            if (Convert.ToInt32(Skalar("SELECT COUNT(*) FROM kh__Kontrahent WHERE kh_Id = @p", idKontrahenta)) == 0)
                throw new InvalidOperationException("Nie znaleziono kontrahenta o id " + idKontrahenta);
            DateTime dzis = DateTime.Today;
            using (SqlTransaction tr = baza.BeginTransaction())
            {
                int idDok = Convert.ToInt32(Skalar("SELECT ISNULL(MAX(dok_Id), 0) + 1 FROM dok_NaglowekHandlowy", null, tr));
                // The next number after the highest of the year's invoices (FS n/yyyy).
                int nr = 1;
                SqlCommand numery = new SqlCommand("SELECT dok_NrPelny FROM dok_NaglowekHandlowy WHERE dok_Typ = 2 AND dok_DataWyst >= @p", baza, tr);
                numery.Parameters.AddWithValue("@p", new DateTime(dzis.Year, 1, 1));
                using (SqlDataReader r = numery.ExecuteReader())
                    while (r.Read())
                    {
                        int n;
                        string s = r.GetString(0);
                        if (s.StartsWith("FS ") && s.IndexOf('/') > 3 && int.TryParse(s.Substring(3, s.IndexOf('/') - 3), out n) && n >= nr) nr = n + 1;
                    }
                string numer = "FS " + nr + "/" + dzis.Year;
                decimal netto = 0;
                foreach (PozycjaDokumentu p in pozycje) netto += Math.Round(p.Ilosc * p.CenaNetto, 2);
                SqlCommand cmd = new SqlCommand("INSERT INTO dok_NaglowekHandlowy(dok_Id, dok_Typ, dok_NrPelny, dok_DataWyst, dok_OdbiorcaId, dok_MagId, dok_WartNetto)"
                    + " VALUES(@id, 2, @nr, @data, @kh, @mag, @netto)", baza, tr);
                cmd.Parameters.AddWithValue("@id", idDok);
                cmd.Parameters.AddWithValue("@nr", numer);
                cmd.Parameters.AddWithValue("@data", dzis);
                cmd.Parameters.AddWithValue("@kh", idKontrahenta);
                cmd.Parameters.AddWithValue("@mag", idMagazynu);
                cmd.Parameters.AddWithValue("@netto", netto);
                cmd.ExecuteNonQuery();
                foreach (PozycjaDokumentu p in pozycje)
                {
                    cmd = new SqlCommand("INSERT INTO dok_ObrotHandlowy(ob_DokHanId, ob_DokId, ob_StanId, ob_TowarNazwa, ob_TowarJm, ob_IloscPoMagJm, ob_Wartosc)"
                        + " VALUES(@dok, @dok, @tw, @nazwa, @jm, @ilosc, @wartosc)", baza, tr);
                    cmd.Parameters.AddWithValue("@dok", idDok);
                    cmd.Parameters.AddWithValue("@tw", p.IdTowaru);
                    cmd.Parameters.AddWithValue("@nazwa", p.Nazwa);
                    cmd.Parameters.AddWithValue("@jm", p.Jm);
                    cmd.Parameters.AddWithValue("@ilosc", p.Ilosc);
                    cmd.Parameters.AddWithValue("@wartosc", Math.Round(p.Ilosc * p.CenaNetto, 2));
                    cmd.ExecuteNonQuery();
                }
                tr.Commit();
                return numer;
            }
        }

        /// <summary>Shows the document with the given full number: its header and lines.</summary>
        public void PokazDokument(string numer)
        {
            DataTable nag = Tabela("SELECT dok_Id, dok_NrPelny, dok_DataWyst, dok_WartNetto FROM dok_NaglowekHandlowy WHERE dok_NrPelny = @p", numer);
            if (nag.Rows.Count == 0)
            {
                MessageBox.Show("Nie znaleziono dokumentu '" + numer + "'", "Subiekt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataTable poz = Tabela("SELECT ob_TowarNazwa AS [Nazwa], ob_TowarJm AS [J.m.], ob_IloscPoMagJm AS [Ilość], ob_Wartosc AS [Wartość netto]"
                + " FROM dok_ObrotHandlowy WHERE ob_DokHanId = @p", nag.Rows[0]["dok_Id"]);
            using (Form f = new Form())
            {
                f.Text = "Dokument " + numer;
                f.StartPosition = FormStartPosition.CenterParent;
                f.ClientSize = new Size(560, 300);
                Label l = new Label();
                l.AutoSize = true;
                l.Location = new Point(12, 12);
                l.Text = "Data wystawienia: " + Convert.ToDateTime(nag.Rows[0]["dok_DataWyst"]).ToString("yyyy-MM-dd")
                    + "    Wartość netto: " + Convert.ToDecimal(nag.Rows[0]["dok_WartNetto"]).ToString("N2");
                DataGridView g = new DataGridView();
                g.Location = new Point(12, 40);
                g.Size = new Size(536, 248);
                g.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                g.ReadOnly = true;
                g.AllowUserToAddRows = false;
                g.DataSource = poz;
                f.Controls.Add(l);
                f.Controls.Add(g);
                f.ShowDialog();
            }
        }

        /// <summary>Ends the session and closes its database connection.</summary>
        public void Zakoncz()
        {
            if (baza != null && baza.State != ConnectionState.Closed) baza.Close();
            baza = null;
        }

        public void Dispose() { Zakoncz(); }

        private object Skalar(string sql, object p, SqlTransaction tr = null)
        {
            SqlCommand cmd = new SqlCommand(sql, baza, tr);
            if (p != null) cmd.Parameters.AddWithValue("@p", p);
            return cmd.ExecuteScalar();
        }

        private DataTable Tabela(string sql, object p)
        {
            SqlCommand cmd = new SqlCommand(sql, baza);
            if (p != null) cmd.Parameters.AddWithValue("@p", p);
            DataTable tab = new DataTable();
            new SqlDataAdapter(cmd).Fill(tab);
            return tab;
        }
    }
}
