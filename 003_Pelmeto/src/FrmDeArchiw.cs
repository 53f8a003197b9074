using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Restores the program's database from a backup file (.bak made by FrmArchiw). The
    /// program's connection is closed, the database is restored over itself (RESTORE ... WITH
    /// REPLACE, run from master) and the program restarts, since users and data may have changed.
    /// The folder is remembered for the staff member (PrSciezkaDeArchiw).
    /// </summary>
    public class FrmDeArchiw : FrmStandart
    {
        private readonly TextEdit txtPlik = new TextEdit();

        public FrmDeArchiw()
        {
            Text = "Odtwarzanie bazy danych z kopii zapasowej";
            ClientSize = new Size(480, 110);
            UkladFormy u = new UkladFormy(this, 110, 322, 12);
            SimpleButton btnPlik = new SimpleButton();
            btnPlik.Text = "...";
            btnPlik.Location = new Point(438, 11);
            btnPlik.Size = new Size(30, 22);
            Controls.Add(btnPlik);
            u.Wiersz("Kopia zapasowa:", txtPlik);
            LabelControl lbl = new LabelControl();
            lbl.Text = "Baza '" + MsSqlU.Connect.Database + "' zostanie zastąpiona danymi z kopii.";
            lbl.Location = new Point(12, u.Y + 3);
            Controls.Add(lbl);
            btnOk.Text = "Odtwórz";
            btnOk.Location = new Point(312, 77);
            btnCancel.Location = new Point(395, 77);
            btnPlik.Click += (s, e) =>
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "Kopie zapasowe (*.bak)|*.bak|Wszystkie pliki (*.*)|*.*";
                SqlCommand cmd = new SqlCommand("SELECT PrSciezkaDeArchiw FROM QPBRPersonel WHERE PrId = @id", MsSqlU.Connect);
                cmd.Parameters.AddWithValue("@id", glo.IdZalogowany);
                string katalog = Convert.ToString(cmd.ExecuteScalar());
                if (Directory.Exists(katalog)) open.InitialDirectory = katalog;
                if (open.ShowDialog() == DialogResult.OK) txtPlik.Text = open.FileName;
            };
            FormClosing += FrmDeArchiw_FormClosing;
        }

        private void FrmDeArchiw_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK) return;
            string plik = txtPlik.Text.Trim();
            if (!File.Exists(plik))
            {
                MsgU.UwagaStandart("Wskaż plik kopii zapasowej");
                e.Cancel = true;
                return;
            }
            string baza = MsSqlU.Connect.Database;
            if (MsgU.PytanieStandart("Wszystkie dane bazy '" + baza + "' zostaną zastąpione danymi z kopii '" + plik + "'." + Environment.NewLine + "Czy kontynuować?") != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            SqlCommand zapamietaj = new SqlCommand("UPDATE QPBRPersonel SET PrSciezkaDeArchiw = @kat WHERE PrId = @id", MsSqlU.Connect);
            zapamietaj.Parameters.AddWithValue("@kat", Path.GetDirectoryName(plik));
            zapamietaj.Parameters.AddWithValue("@id", glo.IdZalogowany);
            zapamietaj.ExecuteNonQuery();

            Config c = SaverConfigU.config;
            MsSqlU.Connect.Close();
            SqlConnection.ClearAllPools();
            try
            {
                using (SqlConnection master = MsSqlU.Polacz(c.msServer, "master", c.msAutenty, c.msUser, SzyfrHaslaU.OdKoduj(c.msPassword)))
                {
                    SqlCommand cmd = new SqlCommand("RESTORE DATABASE [" + baza.Replace("]", "]]") + "] FROM DISK = @plik WITH REPLACE", master);
                    cmd.Parameters.AddWithValue("@plik", plik);
                    cmd.CommandTimeout = 0;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart("Nie udało się odtworzyć bazy" + Environment.NewLine + ex.Message);
                MsSqlU.Connect.Open();
                e.Cancel = true;
                return;
            }
            MsgU.InfoStandart("Bazę odtworzono pomyślnie. Program zostanie uruchomiony ponownie.");
            Application.Restart();
        }
    }
}
