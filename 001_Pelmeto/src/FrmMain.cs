/*
 * Backs up and restores SQL Server databases through the shared MsSql connection. The constructor
 * connects first, showing FrmStart until MsSql.Start succeeds; a cancel ends the process. It then
 * shows either the backup panel or the restore panel. On load, the server's databases are kept
 * only where MsSql.IsDatabasePomocnik accepts them, and those names fill both pickers. Backup and
 * restore each validate their own panel with one shared ErrorProvider, then build T-SQL with
 * single quotes doubled and names bracketed, and run it with MsSql.ExeCom.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.IO;
using DevExpress.XtraEditors.Controls;
using System.Text.RegularExpressions;
using Pelmeto.Utils;

namespace Pelmeto
{
    public partial class FrmMain : FrmStandart
    {
        /// <summary>
        /// Both panels share this one provider, and each validation method clears it first, so
        /// icons from the other panel's last check disappear.
        /// </summary>
        ErrorProvider errorProv = new ErrorProvider();

        /// <summary>
        /// dearchiwizator picks the first panel: true opens the restore panel, false the backup
        /// panel. A failed connection or any exception while connecting shows an error and exits
        /// the process with code 0.
        /// </summary>
        public FrmMain(bool dearchiwizator)
        {
            InitializeComponent();
            try
            {
                if (connectToServers(false))
                {
                    lblSerwer.Text = MsSql.GetServerName();
                }
                else
                {
                    glo.MsgErrorStandart("Nie udało się połączyć z serverem MS SQL");
                    Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
                glo.MsgErrorStandart(ex);
                Environment.Exit(0);
            }

            if (dearchiwizator)
                llblDoDearchiw_OpenLink(this,
                new OpenLinkEventArgs(string.Empty));
            else
                llblDoArchiwizator_OpenLink(this,
                    new OpenLinkEventArgs(string.Empty));
        }

        /// <summary>
        /// łączy z servami
        /// </summary>
        private bool connectToServers(bool restart)
        {
            // The dialog comes first when no config file exists or a restart is requested;
            // otherwise the saved settings are tried directly. Any cancel exits the process.
            bool ok = false;
            FrmStart fSt;
            if (!File.Exists(SaverConfig.NazwaPlikuConfig()) || restart)
            {
                fSt = new FrmStart();
                if (fSt.ShowDialog() == DialogResult.OK)
                {
                    ok = MsSql.Start();
                }
                else
                    Environment.Exit(0);
            }
            else
                ok = MsSql.Start();

            // After each failed MsSql.Start the dialog is shown again, with no retry limit, so the
            // loop ends only on success or exit.
            while (!ok)
            {
                fSt = new FrmStart();
                if (fSt.ShowDialog() == DialogResult.OK)
                {
                    ok = MsSql.Start();
                }
                else
                    Environment.Exit(0);
            }

            // Even after Start reports success, the result still depends on the shared connection
            // actually being open.
            if (MsSql.Connect.State == ConnectionState.Open)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// nazwa obiektu bazy danych w nawiasach kwadratowych
        /// </summary>
        private static string NawiasySql(object nazwa)
        {
            // Closing brackets are doubled so the name stays a single quoted identifier, for
            // example a]b becomes [a]]b].
            return "[" + Convert.ToString(nazwa).Replace("]", "]]") + "]";
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Lists every database except the four system ones, ordered by name.
            string com = "SELECT name AS 'Nazwa' FROM master..sysdatabases WHERE name <> 'master' AND name <> 'model' AND name <> 'msdb' AND name <> 'tempdb' ORDER BY 'Nazwa'";

            DataTable dt = MsSql.ExeComToDataTable(com);

            // Delete only marks each rejected row, so the collection being enumerated is not
            // changed. AcceptChanges afterwards removes the marked rows before the count and the
            // second loop read them.
            foreach (DataRow dr in dt.Rows)
            {
                if (!MsSql.IsDatabasePomocnik(dr["Nazwa"].ToString(), MsSql.Connect))
                    dr.Delete();
            }
            dt.AcceptChanges();

            // If no database is accepted, both pickers keep whatever they held before.
            if (dt.Rows.Count > 0)
            {
                // The source and columns are cleared first so that running this again does not add
                // a second Nazwa column.
                lookBaza.Properties.DataSource = null;
                lookBaza.Properties.Columns.Clear();
                lookBaza.Properties.DataSource = dt;
                lookBaza.Properties.DisplayMember = "Nazwa";
                lookBaza.Properties.ValueMember = "Nazwa";
                lookBaza.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 0));

                foreach (DataRow dr in dt.Rows)
                {
                    // The restore picker gets the same names, but its validation reads only its
                    // Text, so any non-empty text passes.
                    this.lookDearchBaza.Properties.Items.Add(dr["Nazwa"]);
                }
            }

            txtKatArchiwizacji.Focus();
        }

        /// <summary>
        /// Sprawdzanie prawidłowości danych
        /// </summary>
        /// <returns></returns>
        private bool SprawdzanieDanychArchiw()
        {
            // flaga gathers every failure, so all invalid fields are marked at once instead of
            // stopping at the first one.
            bool flaga = true;
            errorProv.Clear();
            errorProv.BlinkStyle = ErrorBlinkStyle.NeverBlink;

            // Icon padding is set only for direct children of the panel that are TextBox controls.
            foreach (Control x in panelArchiwizator.Controls)
            {
                if (x is TextBox)
                {
                    errorProv.SetIconPadding(x, 6);
                }
            }


            if (!Directory.Exists(txtKatArchiwizacji.Text))
            {
                flaga = false;
                errorProv.SetError(txtKatArchiwizacji, "Katalog nie istnieje");
            }

            if (lookBaza.ItemIndex < 0)
            {
                flaga = false;
                errorProv.SetError(lookBaza, "Nie wybrano nazwy bazy danych");
            }

            // Index 2 of the radio group is the only option that uses txtNazwaArchiwizacja, so the
            // name is required only then.
            if (radioArchiwizacja.SelectedIndex == 2)
            {
                if (txtNazwaArchiwizacja.Text.Length < 1)
                {
                    flaga = false;
                    errorProv.SetError(txtNazwaArchiwizacja, "Nie podano nazwy archiwum");
                }
            }


            return flaga;
        }

        private void btnKatArhiw_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens at the current folder and offers no new-folder button.
                FolderBrowserDialog fBD = new FolderBrowserDialog();
                fBD.ShowNewFolderButton = false;
                fBD.SelectedPath = txtKatArchiwizacji.Text;
                if (fBD.ShowDialog() == DialogResult.OK)
                {
                    txtKatArchiwizacji.Text = fBD.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                glo.MsgErrorStandart(ex);
            }
        }

        private void btnPregladajDearch_Click(object sender, EventArgs e)
        {
            OpenFileDialog fBD;
            try
            {
                fBD = new OpenFileDialog();
                fBD.Filter = "Pliki archiwum *.bak (*.bak)|*.bak|Wszystkie pliki (*.*)|*.*";
                fBD.FileName = txtPlikDearchiw.Text;
                if (fBD.ShowDialog() == DialogResult.OK)
                {
                    txtPlikDearchiw.Text = fBD.FileName;
                }
            }
            catch (InvalidOperationException ex)
            {
                ex.Message.ToString();
                // If the first dialog throws InvalidOperationException, a fresh dialog is opened
                // with no preset file name.
                fBD = new OpenFileDialog();
                fBD.Filter = "Pliki archiwum *.bak (*.bak)|*.bak|Wszystkie pliki (*.*)|*.*";

                if (fBD.ShowDialog() == DialogResult.OK)
                {
                    txtPlikDearchiw.Text = fBD.FileName;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnWyjscie_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnDearchiwizacja_Click(object sender, EventArgs e)
        {
            if (!SprawdzanieDanychDearchiw())
                return;

            try
            {
                string nazwaBazy = lookDearchBaza.Text;
                //pobranie nazwy pliku log i mdf
                string com = "RESTORE FILELISTONLY FROM DISK = '" + Regex.Replace(txtPlikDearchiw.Text, "'", "''") + "'";
                // Only one row is read. Its LogicalName names the data file in the MOVE clauses
                // below and, with _log appended, the log file.
                DataRow dr = MsSql.ExeComToDataRow(com);

                // zerujBaze stays true when no database has this name. It becomes false if the
                // user keeps the existing database or sp_detach_db fails.
                bool zerujBaze = true;

                com = "SELECT name FROM master..sysdatabases WHERE name = '" + Regex.Replace(nazwaBazy, "'", "''") + "'";
                DataTable dt = MsSql.ExeComToDataTable(com);
                if (dt.Rows.Count > 0)
                {
                    if (XtraMessageBox.Show("Na serwerze " + MsSql.GetServerName() + " już istnieje baza o nazwie '" + nazwaBazy + "', czy chcesz ją nadpisać?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        zerujBaze = false;
                    }
                    else
                    {
                        // The existing database is detached before the restore. If the user
                        // declines or the detach fails, nothing is restored. The connection
                        // leaves it first (it may be the one that MsSql.Start opened).
                        MsSql.Connect.ChangeDatabase("master");
                        com = "sp_detach_db '" + Regex.Replace(nazwaBazy, "'", "''") + "'";
                        if (!MsSql.ExeCom(com))
                            zerujBaze = false;
                    }
                }

                if (zerujBaze)
                {
                    // The target folder comes from master's file path with the trailing
                    // "master.mdf" cut off: C:\Data\master.mdf gives C:\Data\, so the restored
                    // files become C:\Data\name.mdf and C:\Data\name_log.ldf. Only the first
                    // returned row is used.
                    com = "SELECT master_files.physical_name FROM sys.databases  JOIN sys.master_files ON master_files.database_id = databases.database_id WHERE databases.name = 'master'";
                    dt = MsSql.ExeComToDataTable(com);
                    string katMaster = dt.Rows[0]["physical_name"].ToString();
                    katMaster = katMaster.Substring(0, katMaster.Length - "master.mdf".Length);

                    // WITH REPLACE lets the restore write over a database of that name. Paths and
                    // logical names have their quotes doubled, and the database name is bracketed.
                    com = "RESTORE DATABASE "
                        + NawiasySql(nazwaBazy) + " FROM DISK = '"
                        + Regex.Replace(txtPlikDearchiw.Text, "'", "''") 
                        + "' WITH REPLACE, MOVE '"
                        + Regex.Replace(dr["LogicalName"].ToString(), "'", "''") + "' TO '"
                        + Regex.Replace(katMaster + nazwaBazy + ".mdf", "'", "''")
                        + "', MOVE '"
                        + Regex.Replace(dr["LogicalName"].ToString(), "'", "''") + "_log' TO '"
                        + Regex.Replace(katMaster + nazwaBazy + "_log.ldf", "'", "''") 
                        + "'";
                    if (MsSql.ExeCom(com))
                    {
                        // The restored database is switched to multi-user access, so a backup
                        // taken in single-user or restricted mode is usable by other connections.
                        com = "ALTER DATABASE " + NawiasySql(nazwaBazy) + " SET MULTI_USER";
                        if (MsSql.ExeCom(com))
                        {
                            if (!MsSql.IsDatabasePomocnik(nazwaBazy, MsSql.Connect))
                                glo.MsgUwagaStandart("Dearchiwizowana baza nie jest bazą programu QPomocnikBR");
                            else
                            {//jeżeli data nazwa bazy odpowiada bazie pomocnika
                                // The default config is loaded and saved into the helper's config
                                // file with only msDatabase changed to the restored name.
                                Config cf = new Config();
                                SaverConfig.LoadFromFile(ref cf);
                                cf.msDatabase = nazwaBazy;
                                SaverConfig.SaveToFile(cf, SaverConfig.NazwaPlikuConfigPomocnika());
                            }
                            
                            // The success message appears only when both RESTORE and ALTER
                            // returned true; when either returns false, nothing more happens here.
                            glo.MsgInfoStandart("Dearchiwazacja przeprowadzona pomyślnie");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                glo.MsgErrorStandart(ex);
            }
        }

        /// <summary>
        /// Sprawdzanie prawidłowości danych
        /// </summary>
        /// <returns></returns>
        private bool SprawdzanieDanychDearchiw()
        {
            // Works like the backup check but for the restore panel, with padding 10, and requires
            // an existing backup file and a non-empty target name.
            bool flaga = true;
            errorProv.Clear();
            errorProv.BlinkStyle = ErrorBlinkStyle.NeverBlink;

            foreach (Control x in panelDearchiwizator.Controls)
            {
                if (x is TextBox)
                {
                    errorProv.SetIconPadding(x, 10);
                }
            }

            if (!File.Exists(txtPlikDearchiw.Text))
            {
                flaga = false;
                errorProv.SetError(txtPlikDearchiw, "Katalog nie istnieje");
            }

            if (lookDearchBaza.Text.Length<1)
            {
                flaga = false;
                errorProv.SetError(lookDearchBaza, "Nie wybrano nazwy bazy danych");
            }            

            return flaga;
        }

        private void llblZmienSerwer_OpenLink(object sender, OpenLinkEventArgs e)
        {
            try
            {
                // Closing the shared connection and passing restart true forces the server dialog
                // even when a config file exists.
                MsSql.Connect.Close();
                if (connectToServers(true))
                {
                    lblSerwer.Text = MsSql.GetServerName();
                }
                else
                {
                    glo.MsgErrorStandart("Nie udało się połączyć z serverem MS SQL");
                    Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
                glo.MsgErrorStandart(ex);
                Environment.Exit(0);
            }
        }

        private void btnWyjscieArchiw_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// archiwizacja bazy danych
        /// </summary>
        private void btnArchiwizuj_Click(object sender, EventArgs e)
        {
            if (!SprawdzanieDanychArchiw())
                return;

            string nazwaPliku = "";

            // Index 0 gives the database name, an underscore and today's date as yyyy-MM-dd. Index
            // 1 gives the bare database name, and any other index gives the typed name.
            if (radioArchiwizacja.SelectedIndex == 0)
                nazwaPliku = lookBaza.EditValue + "_" + DateTime.Today.ToString("yyyy-MM-dd");
            else if (radioArchiwizacja.SelectedIndex == 1)
                nazwaPliku = lookBaza.EditValue.ToString();
            else
                nazwaPliku = txtNazwaArchiwizacja.Text;

            // ".bak" is always appended, so the name kopia in folder D:\Arch becomes
            // D:\Arch\kopia.bak.
            nazwaPliku = txtKatArchiwizacji.Text + @"\" + nazwaPliku + ".bak";

            // The pattern matches two backslashes after the first character and leaves one, so a
            // folder ending in a separator, such as C:\, does not give C:\\name.bak, while a
            // share path keeps its leading pair.
            nazwaPliku = Regex.Replace(nazwaPliku, "(?<=.)\\\\\\\\", @"\");

            // flaga turns false only when the overwrite box is unchecked, the file exists and the
            // user answers No.
            bool flaga = true;
            //jeżeli nie ma zaznaczonego pola nadpisywania o tej samej nazwie
            if (!checkNadpisujA.Checked)
                if (File.Exists(nazwaPliku))//jeżeli plik istnieje
                    //okno pytania czy nadpisać plik
                    if (XtraMessageBox.Show("Plik '" + nazwaPliku + "' już istnieje, czy nadpisać go?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        flaga = false;

            if (flaga)
            {
                // Quotes are doubled only after File.Exists has run, so the check sees the real
                // path while the SQL literal gets the escaped one.
                nazwaPliku = Regex.Replace(nazwaPliku, "'", "''");

                string com = "BACKUP DATABASE "
                    + NawiasySql(lookBaza.EditValue)
                    + " TO DISK = '"
                    + nazwaPliku
                    + "'";

                if (MsSql.ExeCom(com))
                    glo.MsgInfoStandart("Archiwizacja wykonana pomyślnie");
            }
        }

        private void llblDoDearchiw_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // One panel is hidden and the other shown, and the window title names the active mode.
            panelArchiwizator.Visible = false;
            panelDearchiwizator.Visible = true;

            Text = "Dearchiwizator";

            // The window height fits the visible panel plus 31 pixels; a panel at Top 40 with
            // Height 200 gives 271.
            Height = panelDearchiwizator.Top + panelDearchiwizator.Height + 31;
        }

        private void llblDoArchiwizator_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            panelDearchiwizator.Visible = false;
            panelArchiwizator.Visible = true;

            Text = "Archiwizator";

            // Same height rule as the restore panel, applied to the backup panel.
            Height = panelArchiwizator.Top + panelArchiwizator.Height + 31;
        }

        private void radioArchiwizacja_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The custom-name box is enabled only for option 2, matching the only case in which
            // validation requires it.
            if (this.radioArchiwizacja.SelectedIndex == 2)
                this.txtNazwaArchiwizacja.Enabled = true;
            else
                this.txtNazwaArchiwizacja.Enabled = false;
        }
    }
}
