/*
 * Restores a database from a backup file the user picks, either over the connected database or
 * under another name. The "..." button opens a file picker that starts in the staff member's
 * remembered folder. All checks and the restore run in the FormClosing handler, and only when the
 * form closes with OK. A failed check cancels the close so the user can correct the input. The
 * restore runs on a separate connection to master. When the target is the connected database, the
 * shared connection is closed around the restore and the program restarts afterwards.
 */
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
    /// Restores a database from a backup file (.bak made by FrmArchiw) under the given name (the
    /// program's own database at first, or a new name), with the archiver's commands run from
    /// master: RESTORE FILELISTONLY, RESTORE ... WITH REPLACE, MOVE into master's folder, ALTER
    /// DATABASE ... SET MULTI_USER. Over the program's own database its connection is closed first
    /// and the program restarts, since users and data may have changed. The folder is remembered
    /// for the staff member (PrSciezkaDeArchiw).
    /// </summary>
    public class FrmDeArchiw : FrmStandart
    {
        private readonly TextEdit txtPlik = new TextEdit();
        private readonly TextEdit txtBaza = new TextEdit();

        public FrmDeArchiw()
        {
            Text = "Odtwarzanie bazy danych z kopii zapasowej";
            ClientSize = new Size(480, 140);
            UkladFormy u = new UkladFormy(this, 125, 307, 12);
            SimpleButton btnPlik = new SimpleButton();
            btnPlik.Text = "...";
            btnPlik.Location = new Point(438, 11);
            btnPlik.Size = new Size(30, 22);
            Controls.Add(btnPlik);
            u.Wiersz("Kopia zapasowa:", txtPlik);
            u.Wiersz("Odtwórz jako bazę:", txtBaza);
            // The connected database's name is the default target, so confirming without changing
            // it overwrites the database the program is running on.
            txtBaza.Text = MsSqlU.Connect.Database;
            LabelControl lbl = new LabelControl();
            lbl.Text = "Baza o tej nazwie zostanie zastąpiona danymi z kopii.";
            lbl.Location = new Point(12, u.Y + 3);
            Controls.Add(lbl);
            btnOk.Text = "Odtwórz";
            btnOk.Location = new Point(312, 107);
            btnCancel.Location = new Point(395, 107);
            btnPlik.Click += (s, e) =>
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "Kopie zapasowe (*.bak)|*.bak|Wszystkie pliki (*.*)|*.*";
                SqlCommand cmd = new SqlCommand("SELECT PrSciezkaDeArchiw FROM QPBRPersonel WHERE PrId = @id", MsSqlU.Connect);
                cmd.Parameters.AddWithValue("@id", glo.IdZalogowany);
                // With no remembered folder this yields an empty string, because Convert.ToString
                // turns null and DBNull into "". Directory.Exists rejects that, so the picker
                // keeps its default folder.
                string katalog = Convert.ToString(cmd.ExecuteScalar());
                if (Directory.Exists(katalog)) open.InitialDirectory = katalog;
                if (open.ShowDialog() == DialogResult.OK) txtPlik.Text = open.FileName;
            };
            FormClosing += FrmDeArchiw_FormClosing;
        }

        private void FrmDeArchiw_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with Cancel or the window button skips every check and the restore.
            if (DialogResult != DialogResult.OK) return;
            string plik = txtPlik.Text.Trim();
            if (!File.Exists(plik))
            {
                MsgU.UwagaStandart("Wskaż plik kopii zapasowej");
                e.Cancel = true;
                return;
            }
            string baza = txtBaza.Text.Trim();
            // The comparison ignores case, so "Pelmeto" and "PELMETO" both count as the connected
            // database and take the close-and-restart path.
            bool biezaca = baza.Equals(MsSqlU.Connect.Database, StringComparison.OrdinalIgnoreCase);
            if (baza.Length == 0)
            {
                MsgU.UwagaStandart("Podaj nazwę bazy");
                e.Cancel = true;
                return;
            }
            if (MsgU.PytanieStandart("Wszystkie dane bazy '" + baza + "' zostaną zastąpione danymi z kopii '" + plik + "'." + Environment.NewLine + "Czy kontynuować?") != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            // The folder is saved before the restore and before the shared connection is closed
            // below, and it stays saved even if the restore then fails.
            SqlCommand zapamietaj = new SqlCommand("UPDATE QPBRPersonel SET PrSciezkaDeArchiw = @kat WHERE PrId = @id", MsSqlU.Connect);
            zapamietaj.Parameters.AddWithValue("@kat", Path.GetDirectoryName(plik));
            zapamietaj.Parameters.AddWithValue("@id", glo.IdZalogowany);
            zapamietaj.ExecuteNonQuery();

            Config c = SaverConfigU.config;
            if (biezaca) MsSqlU.Connect.Close();
            // Mono keeps closed connections in its pool, and RESTORE is refused while one is in the database.
            SqlConnection.ClearAllPools();
            try
            {
                // The connection goes to master, so this command's session is not inside the
                // database being replaced.
                using (SqlConnection master = MsSqlU.Polacz(c.msServer, "master", c.msAutenty, c.msUser, SzyfrHaslaU.OdKoduj(c.msPassword)))
                {
                    SqlCommand lista = new SqlCommand("RESTORE FILELISTONLY FROM DISK = @plik", master);
                    lista.Parameters.AddWithValue("@plik", plik);
                    string logiczna;
                    // Only the first row of the file list is read. Its logical name is used for
                    // the data file, and the log's logical name is formed by appending "_log".
                    using (SqlDataReader rd = lista.ExecuteReader()) { rd.Read(); logiczna = rd["LogicalName"].ToString(); }
                    string katMaster = Convert.ToString(new SqlCommand("SELECT master_files.physical_name FROM sys.databases JOIN sys.master_files ON master_files.database_id = databases.database_id WHERE databases.name = 'master'", master).ExecuteScalar());
                    // The data folder is master's file path minus its file name, so
                    // "D:\SQL\DATA\master.mdf" becomes "D:\SQL\DATA\". The new .mdf and _log.ldf
                    // files are placed there.
                    katMaster = katMaster.Substring(0, katMaster.Length - "master.mdf".Length);
                    // A database name cannot be passed as a parameter, so it is bracket-quoted
                    // with every "]" doubled; "a]b" becomes "[a]]b]".
                    string nazwa = "[" + baza.Replace("]", "]]") + "]";
                    SqlCommand cmd = new SqlCommand("RESTORE DATABASE " + nazwa + " FROM DISK = @plik WITH REPLACE, MOVE @dane TO @mdf, MOVE @log TO @ldf", master);
                    cmd.Parameters.AddWithValue("@plik", plik);
                    cmd.Parameters.AddWithValue("@dane", logiczna);
                    cmd.Parameters.AddWithValue("@mdf", katMaster + baza + ".mdf");
                    cmd.Parameters.AddWithValue("@log", logiczna + "_log");
                    cmd.Parameters.AddWithValue("@ldf", katMaster + baza + "_log.ldf");
                    // Zero removes the command timeout, so a long restore is not cut off.
                    cmd.CommandTimeout = 0;
                    cmd.ExecuteNonQuery();
                    // Multi-user mode is set after the restore so other sessions can connect to
                    // the restored database.
                    new SqlCommand("ALTER DATABASE " + nazwa + " SET MULTI_USER", master).ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart("Nie udało się odtworzyć bazy" + Environment.NewLine + ex.Message);
                // The shared connection is reopened only if it was closed for the restore, so the
                // program can keep using it after the error.
                if (biezaca) MsSqlU.Connect.Open();
                e.Cancel = true;
                return;
            }
            if (!biezaca)
            {
                MsgU.InfoStandart("Bazę odtworzono pomyślnie jako '" + baza + "'.");
                return;
            }
            MsgU.InfoStandart("Bazę odtworzono pomyślnie. Program zostanie uruchomiony ponownie.");
            // The restart is deferred to FormClosed so the dialog finishes closing before
            // Application.Restart runs.
            FormClosed += delegate { Application.Restart(); };
        }
    }
}
