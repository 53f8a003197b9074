/*
 * Edits the program's connection settings on four tabs. The constructor fills the main SQL Server
 * fields from the local config file. FrmStart_Load fills the other three tabs from row UsId = 1 of
 * QPBRUstawienia, but only if MsSqlU reports an open connection; otherwise it disables those tabs.
 * When the dialog closes with OK, FrmStart_FormClosing validates through SprawdzanieDanych, may
 * confirm and reset data for a changed sales database, writes the settings tables and saves the
 * config file. It sets Restart when a main connection value changed. The remaining handlers keep
 * the radio pairs exclusive, fill the database lookups from the server's master catalog, and
 * switch help topics.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto;
using Pelmeto.Utils;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraTab;

namespace Pelmeto
{
    public partial class FrmStart : XtraForm
    {
        /// <summary>
        /// In-memory copy of the config file. Changes on OK are compared against it, so it must
        /// keep the values as they were loaded until FrmStart_FormClosing runs.
        /// </summary>
        Config config = new Config();
        /// <summary>
        /// Becomes true only when server, database, authentication mode, user or password of the
        /// main connection differ from the loaded config. It is public so it can be read after the
        /// dialog closes.
        /// </summary>
        public Boolean Restart = false;
        /// <summary>
        /// One error provider is shared by all validation passes. SprawdzanieDanych clears it at
        /// the start of each pass, so old icons do not remain.
        /// </summary>
        ErrorProvider errorProv = new ErrorProvider();

        /// <summary>
        /// Loads the config file and copies its main connection values into the first tab. The
        /// other tabs are filled later in FrmStart_Load.
        /// </summary>
        public FrmStart()
        {
            InitializeComponent();
            // Replaces the fixed designer caption with one built by GloU.NazwaWersjaProg.
            Text = GloU.NazwaWersjaProg() + " - Parametry połączenia";
            Restart = false;

            // Passed by ref, so the loaded values replace the default Config created in the field
            // initializer.
            SaverConfigU.LoadFromFile(ref config);

            txtServerMs.Text = config.msServer;
            txtUserMs.Text = config.msUser;
            // The stored password is encoded; it is decoded for editing. On save it is encoded
            // again before being compared with config.msPassword.
            txtPasswordMs.Text = SzyfrHaslaU.OdKoduj(config.msPassword);
            txtDatabaseMs.Text = config.msDatabase;
            // This is set after the text fields. If the stored value is true,
            // checkAutentyMs_CheckedChanged fires and empties and disables the user and password
            // fields just filled.
            checkAutentyMs.Checked = config.msAutenty;
        }

        /// <summary>
        /// Fills the sales-database, second-database and SMS tabs from settings row UsId = 1. This
        /// runs only with an open main connection, because every value comes from that database.
        /// </summary>
        private void FrmStart_Load(object sender, EventArgs e)
        {

            if (MsSqlU.ConnectState == ConnectionState.Open)
            {
                // Adds one combo item per OperatorSms value except BRAK. The item value is the
                // enum's int, which lets later code cast EditValue back to SmsU.OperatorSms.
                foreach (SmsU.OperatorSms l in Enum.GetValues(typeof(SmsU.OperatorSms)))
                    if (l != SmsU.OperatorSms.BRAK)
                        comboOperatorSms.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(SmsU.Get(l), (int)l, -1));
                // Gives the combo an initial selection. The stored operator read from the settings
                // row replaces it right after.
                comboOperatorSms.EditValue = 1;
                string sql;
                sql = "SELECT * FROM QPBRUstawienia WHERE UsId = 1";
                // The single settings row. Its Table is reused below as the data source of both
                // database lookups.
                DataRow row = MsSqlU.ExeComToDataRow(sql);
                //SMS
                comboOperatorSms.EditValue = row[t.us.Operator_SMS.ToString()];
                //PLATNIK
                radioPlatnikAccess.Checked = (bool)row[t.us.Platnik_MsAccess.ToString()];
                // ToString turns a DBNull column into an empty string. The (bool) casts nearby
                // have no such guard, so those columns must hold values.
                txtPlatnikSciezka.Text = row[t.us.Platnik_SciezkaMS.ToString()].ToString();
                txtPlatnikSerwer.Text = row[t.us.Platnik_SerwerMS.ToString()].ToString();
                checkPlatnikAutent.Checked = (bool)row[t.us.Platnik_AutentykacjaMS.ToString()];
                txtPlatnikLogin.Text = row[t.us.Platnik_LoginMS.ToString()].ToString();
                // Stored encoded, shown decoded. FrmStart_FormClosing encodes it again with
                // SzyfrHaslaU.ZaKoduj.
                txtPlatnikHaslo.Text = SzyfrHaslaU.OdKoduj(row[t.us.Platnik_HasloMS.ToString()].ToString());
                // Renames the stored database-name column so the lookup can bind to it by a fixed
                // name. Until the list button is used, the lookup's only entry is this saved name.
                row.Table.Columns[t.us.Platnik_BazaDanychMS.ToString()].ColumnName = "Nazwa1";
                // The old source and columns are dropped before rebinding, so columns from an
                // earlier binding do not stay in the popup.
                lookPlatnikBazaDanych.Properties.DataSource = null;
                lookPlatnikBazaDanych.Properties.Columns.Clear();
                lookPlatnikBazaDanych.Properties.DataSource = row.Table;
                lookPlatnikBazaDanych.Properties.DisplayMember = "Nazwa1";
                lookPlatnikBazaDanych.Properties.ValueMember = "Nazwa1";
                lookPlatnikBazaDanych.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa1", 0));
                // Read through the new column name, because the old name no longer exists in
                // row.Table after the rename.
                lookPlatnikBazaDanych.EditValue = row["Nazwa1"];
                // Any stored value other than SUBIEKTGT selects radioMikroSubiekt. Either
                // assignment fires the radio handlers, which empty lookSubiektBaza's source; it is
                // rebound just below.
                if ((eTypSubiekta)row[t.us.Sprzedaz_RodzajProgramuSprzedazowego.ToString()] == eTypSubiekta.SUBIEKTGT)
                    radioSubiekt.Checked = true; else radioMikroSubiekt.Checked = true;
                txtSubiektHaslo.Text = SzyfrHaslaU.OdKoduj(row[t.us.Sprzedaz_HasloMS.ToString()].ToString());
                txtSubiektSerwer.Text = row[t.us.Sprzedaz_SerwerMS.ToString()].ToString();
                // Same renaming trick as for the other lookup, on the same shared table. Both
                // lookups are bound to one table and use two different renamed columns.
                row.Table.Columns[t.us.Sprzedaz_BazaDanychMS.ToString()].ColumnName = "Nazwa";
                lookSubiektBaza.Properties.DataSource = null;
                lookSubiektBaza.Properties.Columns.Clear();
                lookSubiektBaza.Properties.DataSource = row.Table;
                lookSubiektBaza.Properties.DisplayMember = "Nazwa";
                lookSubiektBaza.Properties.ValueMember = "Nazwa";
                lookSubiektBaza.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 0));
                lookSubiektBaza.EditValue = row["Nazwa"];
                txtSubiektLogin.Text = row[t.us.Sprzedaz_LoginMS.ToString()].ToString();
                checkSubiektAutent.Checked = (bool)row[t.us.Sprzedaz_AutentykacjaMS.ToString()];
                //BRAMKA SMS
                txtSmsAdres.Text = row[t.us.Bramka_sms_adres.ToString()].ToString();
                // The SMS fields are set from the settings row last, so they overwrite anything
                // the operator combo handler loaded from QPBRSmsParam.
                txtSmsHaslo.Text = SzyfrHaslaU.OdKoduj(row[t.us.Bramka_sms_haslo.ToString()].ToString());
                txtSmsLogin.Text = row[t.us.Bramka_sms_login.ToString()].ToString();
                txtSmsPoleod.Text = row[t.us.Bramka_sms_pole_od.ToString()].ToString();
            }
            else // BRAK POLACZENIA
            {
                // Without a connection, only the main connection tab stays usable. This also makes
                // FrmStart_FormClosing skip every settings-table update, because those updates
                // depend on pagePlatnik.PageEnabled.
                pagePlatnik.PageEnabled = false;
                pageSubiekt.PageEnabled = false;
                pageSms.PageEnabled = false;
                tabControl.SelectedTabPage = pagePomocnik;
            }

        }

        // Zapisywanie opcji
        private void FrmStart_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Cancel or closing the window saves nothing. Only an OK result runs validation and
            // writing.
            if (DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Failed validation keeps the form open. SprawdzanieDanych has already marked the
                // fields and switched to the relevant tab.
                if (!SprawdzanieDanych()) { e.Cancel = true; return; }
                // Checks for a change of sales database only when the settings tabs were loaded,
                // that is, when the main connection was open.
                if (pagePlatnik.PageEnabled)
                {
                    string sql = "SELECT " + t.us.Sprzedaz_BazaDanychMS + " FROM " + t.ena.QPBRUstawienia + " WHERE " + t.us.UsId + " = 1"; ;
                    string res = MsSqlU.ExeComToString(sql);
                    // An empty stored name counts as no previous database, so a first choice needs
                    // no confirmation.
                    if (res.Length > 0)
                    {
                        // Example: the stored name is "A" and the user picked "B", so the user
                        // must confirm twice. If the stored name is "A" and "A" is still selected,
                        // the code goes straight on to saving.
                        if (res != lookSubiektBaza.EditValue.ToString()) //Zmiana bazy danych
                        {
                            // The form is kept open by default. Only two Yes answers below clear
                            // this flag. Any No leaves Cancel true, which also skips the whole
                            // save block below.
                            e.Cancel = true;
                            if (MsgU.PytanieStandart(
                                  "Nazwa bazy programu sprzedażowego zostanie zmieniona." + Environment.NewLine +
                                  "To spowoduje wyczyszczenie wszystkich danych o powiązaniach poprzedniej bazy z podmiotami i towarami/usługami." + Environment.NewLine +
                                  "Czy na pewno chcesz zmienić bazę programu sprzedażowego?") == DialogResult.Yes)
                            {
                                if (MsgU.PytanieStandart(
                           "Nazwa bazy programu sprzedażowego zostanie zmieniona." + Environment.NewLine +
                           "To spowoduje wyczyszczenie wszystkich danych o powiązaniach poprzedniej bazy z podmiotami i towarami/usługami." + Environment.NewLine +
                          "Czy zrobiłeś kopię zapasową bazy QPomocnikBR?") == DialogResult.Yes)
                                {
                                    //czyszczenie danych
                                    sql = "UPDATE " + t.ena.QPBRRejestrVat + " SET " + t.pd.NiePozwol_Edycji + " = 0";
                                    // Sets NiePozwol_Edycji to 0 on every row of both tables, with
                                    // "*" passed as the affected key.
                                    MsSql.ExeCom(sql, t.ena.QPBRRejestrVat, eOperacje.MODYFIKACJA, "*");
                                    sql = "UPDATE " + t.ena.QPBRZapisyKsiegowe + " SET " + t.ed.NiePozwol_Edycji + " = 0";
                                    MsSql.ExeCom(sql, t.ena.QPBRZapisyKsiegowe, eOperacje.MODYFIKACJA, "*");

                                    // Zeroes the stored link counters and the edit lock in the
                                    // settings row, and sets Sprzedaz_NiePozwolePobr to 1.
                                    sql = "UPDATE " + t.ena.QPBRUstawienia + " SET " +
                                        t.us.Sprzedaz_BazaKontrahPowiazane + " = 0, " +
                                        t.us.Sprzedaz_BazaKontrahPrzepisane + " = 0, " +
                                        t.us.Sprzedaz_BazaKontrahNiepowiazane + " = 0, " +
                                        t.us.Sprzedaz_TowarPowiazane + " = 0, " +
                                        t.us.Sprzedaz_TowarPrzepisane + " = 0, " +
                                        t.us.Sprzedaz_TowarNiepowiazane + " = 0, " +
                                        t.us.Assistant_Blokada_Edycji + " = 0, " +
                                        t.us.Sprzedaz_NiePozwolePobr + " = 1 WHERE " + t.us.UsId + " =1";
                                    MsSql.ExeCom(sql, t.ena.QPBRUstawienia, eOperacje.MODYFIKACJA, "1");

                                    Sfera.Zakoncz();
                                    // Both confirmations were given, so the close proceeds and the
                                    // save block below runs.
                                    e.Cancel = false;

                                }
                            }
                        }
                    }
                }
                // Reached after a successful validation with no pending database-change refusal.
                // The main connection values are compared one by one with config.
                if (!e.Cancel) //mssql
                {
                    if (config.msAutenty != checkAutentyMs.Checked)
                    {
                        config.msAutenty = checkAutentyMs.Checked;
                        Restart = true; //powrot do uwtorzenia polaczenia do tabeli konfiguracyjnej
                    }

                    if (config.msServer != txtServerMs.Text)
                    {
                        config.msServer = txtServerMs.Text;
                        Restart = true; //powrot do uwtorzenia polaczenia do tabeli konfiguracyjnej
                    }

                    if (config.msDatabase != txtDatabaseMs.Text)
                    {
                        config.msDatabase = txtDatabaseMs.Text;
                        Restart = true; //powrot do uwtorzenia polaczenia do tabeli konfiguracyjnej
                    }

                    // With Windows authentication on, user and password are neither compared nor
                    // changed in config, so the stored credentials stay as they were.
                    if (!checkAutentyMs.Checked) //wypelnij login i haslo
                    {

                        if (config.msUser != txtUserMs.Text)
                        {
                            config.msUser = txtUserMs.Text;
                            Restart = true; //powrot do uwtorzenia polaczenia do tabeli konfiguracyjnej
                        }

                        // Compares encoded forms. Equal plain text gives the same code, so an
                        // untouched password does not set Restart.
                        if (config.msPassword != SzyfrHaslaU.ZaKoduj(txtPasswordMs.Text))
                        {
                            config.msPassword = SzyfrHaslaU.ZaKoduj(txtPasswordMs.Text);
                            Restart = true; //powrot do uwtorzenia polaczenia do tabeli konfiguracyjnej
                        }
                    }

                    //PLATNIK
                    if (pagePlatnik.PageEnabled)
                    {
                        // A single UPDATE of the settings row writes all three database tabs at
                        // once. For radioMikroSubiekt it also sets Sprzedaz_NiePozwolePobr to 1.
                        // The program type is written as the byte value of eTypSubiekta.
                        string bg = "UPDATE " + t.ena.QPBRUstawienia + " SET " +
                             t.us.Platnik_SciezkaMS + " = " + kU.s(txtPlatnikSciezka.Text) + ", " +
                            t.us.Platnik_SerwerMS + " = " + kU.s(txtPlatnikSerwer.Text) + ", " +
                            t.us.Platnik_AutentykacjaMS + " = " + kU.b(checkPlatnikAutent.Checked) + ", " +
                            t.us.Platnik_MsAccess + " = " + kU.b(radioPlatnikAccess.Checked) + ", " +
                            t.us.Platnik_LoginMS + " = " + kU.s(txtPlatnikLogin.Text) + ", " +
                            t.us.Platnik_HasloMS + " = " + kU.s(SzyfrHaslaU.ZaKoduj(txtPlatnikHaslo.Text)) + ", " +
                            t.us.Platnik_BazaDanychMS + " = " + kU.s(lookPlatnikBazaDanych.EditValue) + ", " +

                            t.us.Sprzedaz_AutentykacjaMS + " = " + kU.b(checkSubiektAutent.Checked) + ", " +
                            t.us.Sprzedaz_BazaDanychMS + " = " + kU.s(lookSubiektBaza.EditValue) + ", " +
                            t.us.Sprzedaz_HasloMS + " = " + kU.s(SzyfrHaslaU.ZaKoduj(txtSubiektHaslo.Text)) + ", " +
                            t.us.Sprzedaz_LoginMS + " = " + kU.s(txtSubiektLogin.Text) + ", " +
                            t.us.Sprzedaz_SerwerMS + " = " + kU.s(txtSubiektSerwer.Text) +
                            (radioSubiekt.Checked ? "" : ", " + t.us.Sprzedaz_NiePozwolePobr + " = 1") + ", " +
                            t.us.Sprzedaz_RodzajProgramuSprzedazowego + " = " + (byte)(radioSubiekt.Checked ? eTypSubiekta.SUBIEKTGT : eTypSubiekta.MIKROSUBIEKT) + ", " +

                         t.us.Bramka_sms_haslo + " = " + kU.s(SzyfrHaslaU.ZaKoduj(txtSmsHaslo.Text)) + ", " +
                            t.us.Bramka_sms_login + " = " + kU.s(txtSmsLogin.Text) + ", " +
                            t.us.Bramka_sms_pole_od + " = " + kU.s(txtSmsPoleod.Text) + ", " +
                            t.us.Operator_SMS + " = " + comboOperatorSms.EditValue + ", " +
                            t.us.Bramka_SMS_API_Id + " = " + kU.s(txtSmsApiId.Text) +
                            " WHERE " + t.us.UsId + " =1";
                        // The "1" argument is passed along with the table and operation for the
                        // single settings row UsId = 1.
                        MsSql.ExeCom(bg, t.ena.QPBRUstawienia, eOperacje.MODYFIKACJA, "1");
                        //zmień dane w bramki SMS
                        bg = "UPDATE " + t.ena.QPBRSmsParam + " SET  " + t.sms.HasloBramkiSms + " = " + kU.s(SzyfrHaslaU.ZaKoduj(txtSmsHaslo.Text)) +
                            ", " + t.sms.LoginBramkiSms + " = " + kU.s(txtSmsLogin.Text) +
                             ", " + t.sms.PoleOd + " = " + kU.s(txtSmsPoleod.Text) +
                             ", " + t.sms.ApiId + " = " + kU.s(txtSmsApiId.Text) +
                             " WHERE " + t.sms.Operator + " = " + comboOperatorSms.EditValue;
                        // Repeats the SMS credentials in the QPBRSmsParam row of the selected
                        // operator. comboOperatorSms_SelectedIndexChanged inserts that row when it
                        // is missing.
                        MsSql.ExeCom(bg, t.ena.QPBRSmsParam, eOperacje.MODYFIKACJA, "1");
                    }


                    //Zapisywanie plików
                    SaverConfigU.SaveToFile(config);
                }
            }
        }

        /// <summary>
        /// Checks the required fields and returns true only if both groups pass. ok covers the main
        /// connection: server, database, and user unless Windows authentication is on; the password
        /// may be empty. okp covers the second database's file path.
        /// </summary>
        private bool SprawdzanieDanych()
        {
            bool ok = true;
            errorProv.Clear(); // wyczyść stare errory
            errorProv.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            // The same message is used for every empty required field.
            string info = "Pole nie może być pustym";
            //MsSQL
            foreach (Control c in pagePomocnik.Controls) // ustawiawnie paddingu aby text wyświetlał sie bliżej ikonki
            {
                if (c is TextBox)
                {
                    errorProv.SetIconPadding(c, 3);
                }
            }

            // The user name is required only with SQL authentication, because in Windows
            // authentication mode the field is disabled and emptied.
            if (!checkAutentyMs.Checked)
            {
                if (txtUserMs.Text.Length < 1)
                {
                    ok = false;
                    errorProv.SetError(txtUserMs, info);
                }
            }

            if (txtDatabaseMs.Text.Length < 1)
            {
                ok = false;
                errorProv.SetError(txtDatabaseMs, info);
            }

            if (txtServerMs.Text.Length < 1) // serwer
            {
                ok = false;
                errorProv.SetError(txtServerMs, info);
            }
            //PLATNIK
            bool okp = true;

            if (pagePlatnik.Enabled)
            {
                if (radioPlatnikAccess.Checked)
                {
                    errorProv.SetIconPadding(txtPlatnikSciezka, 3);

                    // An empty path passes. Only a non-empty path that names no existing file
                    // fails.
                    if (txtPlatnikSciezka.Text.Length > 0)
                    {
                        if (!System.IO.File.Exists(txtPlatnikSciezka.Text))
                        {
                            okp = false;
                            errorProv.SetError(txtPlatnikSciezka, "Plik nie istnieje");
                        }
                    }
                }
                else
                {
                    foreach (Control c in panelMssql.Controls) // ustawiawnie paddingu aby text wyświetlał sie bliżej ikonki
                    {
                        if (c is TextBox)
                        {
                            errorProv.SetIconPadding(c, 3);
                        }
                    }
                }
            }

            // Switches to the tab that holds the first error. Example: with pageSms open, ok false
            // and okp true, the first tab is shown. With ok true and okp false, pagePlatnik is
            // shown. With both false, the main connection tab wins.
            if (tabControl.SelectedTabPage != pagePomocnik)
            {
                if (okp && !ok) tabControl.SelectedTabPage = pagePomocnik;
            }

            if (tabControl.SelectedTabPage != pagePlatnik && !okp && ok) tabControl.SelectedTabPage = pagePlatnik;
            if (tabControl.SelectedTabPage != pagePlatnik && !okp && !ok) tabControl.SelectedTabPage = pagePomocnik;

            // Both groups are checked before returning, so the error icons for all failing fields
            // are set in one pass.
            return ok && okp;
        }



        /// <summary>
        /// Windows authentication disables and empties the credential fields. Turning it off
        /// restores the user and password saved in config, not the text typed before the box was
        /// checked.
        /// </summary>
        private void checkAutentyMs_CheckedChanged(object sender, EventArgs e)
        {
            if (checkAutentyMs.Checked)
            {
                txtUserMs.Enabled = false;
                txtUserMs.Text = string.Empty;

                txtPasswordMs.Enabled = false;
                txtPasswordMs.Text = string.Empty;
            }
            else
            {
                txtUserMs.Enabled = true;
                txtUserMs.Text = config.msUser;
                txtPasswordMs.Enabled = true;
                txtPasswordMs.Text = SzyfrHaslaU.OdKoduj(config.msPassword);
            }
        }

        /// <summary>
        /// For the second and sales databases, toggling only enables or disables the fields and
        /// keeps their text, which is still written on save.
        /// </summary>
        private void checkPlatnikAutent_CheckedChanged(object sender, EventArgs e)
        {
            txtPlatnikLogin.Enabled = !checkPlatnikAutent.Checked;
            txtPlatnikHaslo.Enabled = !checkPlatnikAutent.Checked;
        }

        private void checkSubiektAutent_CheckedChanged(object sender, EventArgs e)
        {
            txtSubiektLogin.Enabled = !checkSubiektAutent.Checked;
            txtSubiektHaslo.Enabled = !checkSubiektAutent.Checked;
        }

        private void btnPlatnikPrzegladaj_Click(object sender, EventArgs e)
        {
            // A new dialog is created on each click. The current path is passed as the starting
            // file name.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Pliki MS Access (*.mdb)|*.mdb|Wszystkie pliki (*.*)|*.*";
            openFileDialog1.FileName = txtPlatnikSciezka.Text;
            // Canceling the dialog leaves the path as it was.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtPlatnikSciezka.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Only this handler switches the panels. The MS SQL radio changes take effect on screen
        /// through the Access radio's event.
        /// </summary>
        private void radioPlatnikAccess_CheckedChanged(object sender, EventArgs e)
        {
            panelAccess.Visible = radioPlatnikAccess.Checked;
            panelMssql.Visible = !radioPlatnikAccess.Checked;
            // Setting the other radio fires its handler, which sets this one to the value it
            // already has. No further event follows, so the mutual updates stop after one round.
            radioPlatnikMssql.Checked = !radioPlatnikAccess.Checked;
        }

        private void radioPlatnikMssql_CheckedChanged(object sender, EventArgs e)
        {
            radioPlatnikAccess.Checked = !radioPlatnikMssql.Checked;
        }

        /// <summary>
        /// A change of program type drops the listed databases, because a database name that fits
        /// one type is not valid for the other.
        /// </summary>
        private void radioSubiekt_CheckedChanged(object sender, EventArgs e)
        {
            radioMikroSubiekt.Checked = !radioSubiekt.Checked;
            lookSubiektBaza.Properties.DataSource = null;
            lookSubiektBaza.Properties.Columns.Clear();
        }

        /// <summary>
        /// Mirror of radioSubiekt_CheckedChanged. Each change of the pair runs both handlers, so
        /// the lookup is cleared twice.
        /// </summary>
        private void radioMikroSubiekt_CheckedChanged(object sender, EventArgs e)
        {
            radioSubiekt.Checked = !radioMikroSubiekt.Checked;
            lookSubiektBaza.Properties.DataSource = null;
            lookSubiektBaza.Properties.Columns.Clear();
        }

        /// <summary>
        /// Connects to master on the given server with the credentials typed on the tab. If the
        /// connection is not open, the method ends without a message and the lookup is unchanged.
        /// </summary>
        private void btnSubiektPobierzListeBaz_Click(object sender, EventArgs e)
        {
            SqlConnection connection = MsSqlU.Polacz(txtSubiektSerwer.Text, "master", checkSubiektAutent.Checked, txtSubiektLogin.Text, txtSubiektHaslo.Text);
            if (connection.State == ConnectionState.Open)
            {
                // The four system databases are left out. The remaining names are then filtered by
                // the tables they contain.
                string sql = "SELECT name AS 'Nazwa' FROM master..sysdatabases WHERE name <> 'master' AND name <> 'model' AND name <> 'msdb' AND name <> 'tempdb' ORDER BY 'Nazwa'";
                DataTable dt = MsSqlU.ExeComToDataTable(sql, connection);
                //Sprzedaż nie posiada wszystkich baz
                if (!radioMikroSubiekt.Checked)
                {
                    // A database stays only if it has the table pd__Podmiot, checked for
                    // SUBIEKTGT. For the other type the check uses pd__Ewid.
                    foreach (DataRow r in dt.Rows) if (!MsSqlU.CzyIstniejeTabela("pd__Podmiot", r["Nazwa"].ToString(), connection)) r.Delete();
                }
                else
                {
                    foreach (DataRow r in dt.Rows) if (!MsSqlU.CzyIstniejeTabela("pd__Ewid", r["Nazwa"].ToString(), connection)) r.Delete();
                }
                // Delete only marks rows. AcceptChanges removes them, so Rows.Count afterwards
                // counts only the kept databases.
                dt.AcceptChanges();
                // An empty result leaves the lookup's previous list in place and reports that none
                // were found.
                if (dt.Rows.Count > 0)
                {
                    lookSubiektBaza.Properties.DataSource = null;
                    lookSubiektBaza.Properties.Columns.Clear();
                    lookSubiektBaza.Properties.DataSource = dt;
                    lookSubiektBaza.Properties.DisplayMember = "Nazwa";
                    lookSubiektBaza.Properties.ValueMember = "Nazwa";
                    lookSubiektBaza.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 0));
                    MsgU.InfoStandart("Pobrano. Liczba baz: " + dt.Rows.Count);
                }
                else { MsgU.InfoStandart("Brak baz programu sprzedażowego na serwerze"); }
                connection.Close();
            }

        }

        /// <summary>
        /// Same flow as btnSubiektPobierzListeBaz_Click, using this tab's server and credentials.
        /// The filter is MsSqlU.IsDatabasePlatnik.
        /// </summary>
        private void btnPlatnikPobierzListeBaz_Click(object sender, EventArgs e)
        {
            SqlConnection connection = MsSqlU.Polacz(txtPlatnikSerwer.Text, "master", checkPlatnikAutent.Checked, txtPlatnikLogin.Text, txtPlatnikHaslo.Text);
            if (connection.State == ConnectionState.Open)
            {
                string sql = "SELECT name AS 'Nazwa' FROM master..sysdatabases WHERE name <> 'master' AND name <> 'model' AND name <> 'msdb' AND name <> 'tempdb' ORDER BY 'Nazwa'";
                DataTable dt = MsSqlU.ExeComToDataTable(sql, connection);
                // Rows are only marked deleted inside the loop. They are removed by the
                // AcceptChanges that follows, so enumerating the rows is not disturbed.
                foreach (DataRow r in dt.Rows) if (!MsSqlU.IsDatabasePlatnik(r["Nazwa"].ToString(), connection)) r.Delete();
                dt.AcceptChanges();
                if (dt.Rows.Count > 0)
                {
                    lookPlatnikBazaDanych.Properties.DataSource = null;
                    lookPlatnikBazaDanych.Properties.Columns.Clear();
                    lookPlatnikBazaDanych.Properties.DataSource = dt;
                    lookPlatnikBazaDanych.Properties.DisplayMember = "Nazwa";
                    lookPlatnikBazaDanych.Properties.ValueMember = "Nazwa";
                    lookPlatnikBazaDanych.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 0));
                    MsgU.InfoStandart("Pobrano. Liczba baz: " + dt.Rows.Count);
                }
                else { MsgU.InfoStandart("Brak baz Płatnika ZUS na serwerze"); }
                connection.Close();
            }

        }

        /// <summary>
        /// Points the F1 help keyword at the topic of the tab now shown. The designer sets the
        /// starting keyword for the first tab.
        /// </summary>
        private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {

            if (tabControl.SelectedTabPage == pagePomocnik)
            {
                helpProvider1.SetHelpKeyword(this, "parametry_polaczenia_mssql.htm");
            }
            else if (tabControl.SelectedTabPage == pagePlatnik)
            {
                helpProvider1.SetHelpKeyword(this, "parametry_polaczenia_platnikzus.htm");
            }
            else if (tabControl.SelectedTabPage == pageSubiekt)
            {
                helpProvider1.SetHelpKeyword(this, "parametry_polaczenia_sprzedaz.htm");
            }
            else if (tabControl.SelectedTabPage == pageSms)
            {
                helpProvider1.SetHelpKeyword(this, "parametry_polaczenia_bramkasms.htm");
            }
        }

        /// <summary>
        /// Passes the selected operator to SmsU.Rejestracja. Any exception is shown as a message
        /// and the form stays open.
        /// </summary>
        private void llblRejestracja_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                SmsU.Rejestracja((SmsU.OperatorSms)comboOperatorSms.EditValue);
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// Loads the selected operator's credentials from QPBRSmsParam. If the operator has no row
        /// yet, one is inserted and the fields are emptied, so the UPDATE on save always finds a
        /// row.
        /// </summary>
        private void comboOperatorSms_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Works because the items were created with int values of the enum.
                SmsU.OperatorSms op = (SmsU.OperatorSms)comboOperatorSms.EditValue;
                string sql = "SELECT * FROM " + t.ena.QPBRSmsParam + " WHERE " + t.sms.Operator + " = " + comboOperatorSms.EditValue;
                DataRow row = MsSqlU.ExeComToDataRow(sql);
                if (row == null)
                {
                    sql = "INSERT INTO " + t.ena.QPBRSmsParam + "( " + t.sms.Operator + ") VALUES (" + comboOperatorSms.EditValue + ")";
                    MsSqlU.ExeCom(sql);
                    txtSmsHaslo.Text = string.Empty;
                    txtSmsLogin.Text = string.Empty;
                    txtSmsPoleod.Text = string.Empty;
                    txtSmsApiId.Text = string.Empty;
                }
                else
                {
                    txtSmsHaslo.Text = SzyfrHaslaU.OdKoduj(row[t.sms.HasloBramkiSms.ToString()].ToString());
                    // The direct string casts need non-null columns, unlike the password, which
                    // goes through ToString.
                    txtSmsLogin.Text = (string)row[t.sms.LoginBramkiSms.ToString()];
                    txtSmsPoleod.Text = (string)row[t.sms.PoleOd.ToString()];
                    txtSmsApiId.EditValue = row[t.sms.ApiId.ToString()];

                }
                // The API Id field is shown only for SMSAPI. For other operators it is hidden and
                // emptied, so an empty API Id is written on save.
                bool boolop = op == SmsU.OperatorSms.SMSAPI;
                lblSmsApiId.Visible = boolop;
                txtSmsApiId.Visible = boolop;
                if (!boolop) txtSmsApiId.Text = string.Empty;
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }


    }
}
