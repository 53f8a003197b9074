namespace Pelmeto
{
    partial class FrmStart
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStart));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.txtServerMs = new DevExpress.XtraEditors.TextEdit();
            this.checkAutentyMs = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDatabaseMs = new DevExpress.XtraEditors.TextEdit();
            this.txtPasswordMs = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.txtUserMs = new DevExpress.XtraEditors.TextEdit();
            this.panelMssql = new System.Windows.Forms.Panel();
            this.btnPlatnikPobierzListeBaz = new DevExpress.XtraEditors.SimpleButton();
            this.txtPlatnikSerwer = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.checkPlatnikAutent = new DevExpress.XtraEditors.CheckEdit();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.txtPlatnikLogin = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.txtPlatnikHaslo = new DevExpress.XtraEditors.TextEdit();
            this.lookPlatnikBazaDanych = new DevExpress.XtraEditors.LookUpEdit();
            this.radioPlatnikAccess = new DevExpress.XtraEditors.CheckEdit();
            this.panelAccess = new System.Windows.Forms.Panel();
            this.txtPlatnikSciezka = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.btnPlatnikPrzegladaj = new DevExpress.XtraEditors.SimpleButton();
            this.radioPlatnikMssql = new DevExpress.XtraEditors.CheckEdit();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.panelSubiekt = new System.Windows.Forms.Panel();
            this.btnSubiektPobierzListeBaz = new DevExpress.XtraEditors.SimpleButton();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.checkSubiektAutent = new DevExpress.XtraEditors.CheckEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.txtSubiektLogin = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.txtSubiektHaslo = new DevExpress.XtraEditors.TextEdit();
            this.txtSubiektSerwer = new DevExpress.XtraEditors.TextEdit();
            this.lookSubiektBaza = new DevExpress.XtraEditors.LookUpEdit();
            this.radioMikroSubiekt = new DevExpress.XtraEditors.CheckEdit();
            this.radioSubiekt = new DevExpress.XtraEditors.CheckEdit();
            this.lblSmsPoleod = new DevExpress.XtraEditors.LabelControl();
            this.txtSmsPoleod = new DevExpress.XtraEditors.TextEdit();
            this.txtSmsLogin = new DevExpress.XtraEditors.TextEdit();
            this.lblSmsAdres = new DevExpress.XtraEditors.LabelControl();
            this.lblSmsLogin = new DevExpress.XtraEditors.LabelControl();
            this.txtSmsHaslo = new DevExpress.XtraEditors.TextEdit();
            this.txtSmsAdres = new DevExpress.XtraEditors.TextEdit();
            this.lblSmsHaslo = new DevExpress.XtraEditors.LabelControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.pagePomocnik = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pagePlatnik = new DevExpress.XtraTab.XtraTabPage();
            this.pageSubiekt = new DevExpress.XtraTab.XtraTabPage();
            this.pageSms = new DevExpress.XtraTab.XtraTabPage();
            this.lblSmsApiId = new DevExpress.XtraEditors.LabelControl();
            this.txtSmsApiId = new DevExpress.XtraEditors.TextEdit();
            this.llblRejestracja = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboOperatorSms = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerMs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutentyMs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseMs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordMs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserMs.Properties)).BeginInit();
            this.panelMssql.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatnikSerwer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPlatnikAutent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatnikLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatnikHaslo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookPlatnikBazaDanych.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioPlatnikAccess.Properties)).BeginInit();
            this.panelAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatnikSciezka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioPlatnikMssql.Properties)).BeginInit();
            this.panelSubiekt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkSubiektAutent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubiektLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubiektHaslo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubiektSerwer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookSubiektBaza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioMikroSubiekt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioSubiekt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmsPoleod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmsLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmsHaslo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmsAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.pagePomocnik.SuspendLayout();
            this.pagePlatnik.SuspendLayout();
            this.pageSubiekt.SuspendLayout();
            this.pageSms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmsApiId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblRejestracja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOperatorSms.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(470, 243);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 8, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 125;
            this.btnCancel.Text = "Anuluj";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(387, 243);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4, 8, 4, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 124;
            this.btnOk.Text = "OK";
            // 
            // txtServerMs
            // 
            this.txtServerMs.Location = new System.Drawing.Point(152, 38);
            this.txtServerMs.Name = "txtServerMs";
            this.txtServerMs.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtServerMs.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtServerMs.Properties.Appearance.Options.UseFont = true;
            this.txtServerMs.Properties.Appearance.Options.UseForeColor = true;
            this.txtServerMs.Size = new System.Drawing.Size(150, 20);
            this.txtServerMs.TabIndex = 20;
            // 
            // checkAutentyMs
            // 
            this.checkAutentyMs.Location = new System.Drawing.Point(150, 63);
            this.checkAutentyMs.Name = "checkAutentyMs";
            this.checkAutentyMs.Properties.Caption = "Autentykacja Windows";
            this.checkAutentyMs.Size = new System.Drawing.Size(135, 19);
            this.checkAutentyMs.TabIndex = 22;
            this.checkAutentyMs.CheckedChanged += new System.EventHandler(this.checkAutentyMs_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label3.Location = new System.Drawing.Point(114, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "Hasło:";
            // 
            // txtDatabaseMs
            // 
            this.txtDatabaseMs.Location = new System.Drawing.Point(152, 139);
            this.txtDatabaseMs.Name = "txtDatabaseMs";
            this.txtDatabaseMs.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtDatabaseMs.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtDatabaseMs.Properties.Appearance.Options.UseFont = true;
            this.txtDatabaseMs.Properties.Appearance.Options.UseForeColor = true;
            this.txtDatabaseMs.Size = new System.Drawing.Size(150, 20);
            this.txtDatabaseMs.TabIndex = 24;
            // 
            // txtPasswordMs
            // 
            this.txtPasswordMs.Location = new System.Drawing.Point(152, 113);
            this.txtPasswordMs.Name = "txtPasswordMs";
            this.txtPasswordMs.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPasswordMs.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPasswordMs.Properties.Appearance.Options.UseFont = true;
            this.txtPasswordMs.Properties.Appearance.Options.UseForeColor = true;
            this.txtPasswordMs.Properties.UseSystemPasswordChar = true;
            this.txtPasswordMs.Size = new System.Drawing.Size(150, 20);
            this.txtPasswordMs.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(88, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Użytkownik:";
            // 
            // label4
            // 
            this.label4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label4.Location = new System.Drawing.Point(81, 142);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "Baza danych:";
            // 
            // txtUserMs
            // 
            this.txtUserMs.Location = new System.Drawing.Point(152, 87);
            this.txtUserMs.Name = "txtUserMs";
            this.txtUserMs.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtUserMs.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtUserMs.Properties.Appearance.Options.UseFont = true;
            this.txtUserMs.Properties.Appearance.Options.UseForeColor = true;
            this.txtUserMs.Size = new System.Drawing.Size(150, 20);
            this.txtUserMs.TabIndex = 22;
            // 
            // panelMssql
            // 
            this.panelMssql.Controls.Add(this.btnPlatnikPobierzListeBaz);
            this.panelMssql.Controls.Add(this.txtPlatnikSerwer);
            this.panelMssql.Controls.Add(this.label15);
            this.panelMssql.Controls.Add(this.checkPlatnikAutent);
            this.panelMssql.Controls.Add(this.label16);
            this.panelMssql.Controls.Add(this.label17);
            this.panelMssql.Controls.Add(this.txtPlatnikLogin);
            this.panelMssql.Controls.Add(this.label18);
            this.panelMssql.Controls.Add(this.txtPlatnikHaslo);
            this.panelMssql.Controls.Add(this.lookPlatnikBazaDanych);
            this.panelMssql.Location = new System.Drawing.Point(21, 35);
            this.panelMssql.Name = "panelMssql";
            this.panelMssql.Size = new System.Drawing.Size(484, 136);
            this.panelMssql.TabIndex = 47;
            this.panelMssql.Visible = false;
            // 
            // btnPlatnikPobierzListeBaz
            // 
            this.btnPlatnikPobierzListeBaz.Location = new System.Drawing.Point(311, 102);
            this.btnPlatnikPobierzListeBaz.Name = "btnPlatnikPobierzListeBaz";
            this.btnPlatnikPobierzListeBaz.Size = new System.Drawing.Size(150, 23);
            this.btnPlatnikPobierzListeBaz.TabIndex = 28;
            this.btnPlatnikPobierzListeBaz.Text = "Pobierz listę dostępnych baz";
            this.btnPlatnikPobierzListeBaz.Click += new System.EventHandler(this.btnPlatnikPobierzListeBaz_Click);
            // 
            // txtPlatnikSerwer
            // 
            this.txtPlatnikSerwer.Location = new System.Drawing.Point(131, 3);
            this.txtPlatnikSerwer.Name = "txtPlatnikSerwer";
            this.txtPlatnikSerwer.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPlatnikSerwer.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPlatnikSerwer.Properties.Appearance.Options.UseFont = true;
            this.txtPlatnikSerwer.Properties.Appearance.Options.UseForeColor = true;
            this.txtPlatnikSerwer.Size = new System.Drawing.Size(150, 20);
            this.txtPlatnikSerwer.TabIndex = 20;
            // 
            // label15
            // 
            this.label15.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label15.Location = new System.Drawing.Point(67, 55);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 13);
            this.label15.TabIndex = 28;
            this.label15.Text = "Użytkownik:";
            // 
            // checkPlatnikAutent
            // 
            this.checkPlatnikAutent.Location = new System.Drawing.Point(129, 28);
            this.checkPlatnikAutent.Name = "checkPlatnikAutent";
            this.checkPlatnikAutent.Properties.Caption = "Autentykacja Windows";
            this.checkPlatnikAutent.Size = new System.Drawing.Size(135, 19);
            this.checkPlatnikAutent.TabIndex = 22;
            this.checkPlatnikAutent.CheckedChanged += new System.EventHandler(this.checkPlatnikAutent_CheckedChanged);
            // 
            // label16
            // 
            this.label16.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label16.Location = new System.Drawing.Point(60, 107);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 13);
            this.label16.TabIndex = 30;
            this.label16.Text = "Baza danych:";
            // 
            // label17
            // 
            this.label17.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label17.Location = new System.Drawing.Point(93, 81);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(32, 13);
            this.label17.TabIndex = 29;
            this.label17.Text = "Hasło:";
            // 
            // txtPlatnikLogin
            // 
            this.txtPlatnikLogin.Location = new System.Drawing.Point(131, 52);
            this.txtPlatnikLogin.Name = "txtPlatnikLogin";
            this.txtPlatnikLogin.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPlatnikLogin.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPlatnikLogin.Properties.Appearance.Options.UseFont = true;
            this.txtPlatnikLogin.Properties.Appearance.Options.UseForeColor = true;
            this.txtPlatnikLogin.Size = new System.Drawing.Size(150, 20);
            this.txtPlatnikLogin.TabIndex = 24;
            // 
            // label18
            // 
            this.label18.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label18.Location = new System.Drawing.Point(46, 6);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 13);
            this.label18.TabIndex = 27;
            this.label18.Text = "Serwer MS SQL:";
            // 
            // txtPlatnikHaslo
            // 
            this.txtPlatnikHaslo.Location = new System.Drawing.Point(131, 78);
            this.txtPlatnikHaslo.Name = "txtPlatnikHaslo";
            this.txtPlatnikHaslo.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPlatnikHaslo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPlatnikHaslo.Properties.Appearance.Options.UseFont = true;
            this.txtPlatnikHaslo.Properties.Appearance.Options.UseForeColor = true;
            this.txtPlatnikHaslo.Properties.UseSystemPasswordChar = true;
            this.txtPlatnikHaslo.Size = new System.Drawing.Size(150, 20);
            this.txtPlatnikHaslo.TabIndex = 25;
            // 
            // lookPlatnikBazaDanych
            // 
            this.lookPlatnikBazaDanych.Location = new System.Drawing.Point(131, 104);
            this.lookPlatnikBazaDanych.Name = "lookPlatnikBazaDanych";
            this.lookPlatnikBazaDanych.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookPlatnikBazaDanych.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lookPlatnikBazaDanych.Properties.Appearance.Options.UseFont = true;
            this.lookPlatnikBazaDanych.Properties.Appearance.Options.UseForeColor = true;
            this.lookPlatnikBazaDanych.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookPlatnikBazaDanych.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookPlatnikBazaDanych.Properties.NullText = "";
            this.lookPlatnikBazaDanych.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookPlatnikBazaDanych.Properties.ShowFooter = false;
            this.lookPlatnikBazaDanych.Properties.ShowHeader = false;
            this.lookPlatnikBazaDanych.Size = new System.Drawing.Size(150, 20);
            this.lookPlatnikBazaDanych.TabIndex = 26;
            // 
            // radioPlatnikAccess
            // 
            this.radioPlatnikAccess.EditValue = true;
            this.radioPlatnikAccess.Location = new System.Drawing.Point(152, 12);
            this.radioPlatnikAccess.Name = "radioPlatnikAccess";
            this.radioPlatnikAccess.Properties.Caption = "MS Access";
            this.radioPlatnikAccess.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radioPlatnikAccess.Size = new System.Drawing.Size(75, 19);
            this.radioPlatnikAccess.TabIndex = 43;
            this.radioPlatnikAccess.CheckedChanged += new System.EventHandler(this.radioPlatnikAccess_CheckedChanged);
            // 
            // panelAccess
            // 
            this.panelAccess.Controls.Add(this.txtPlatnikSciezka);
            this.panelAccess.Controls.Add(this.label19);
            this.panelAccess.Controls.Add(this.btnPlatnikPrzegladaj);
            this.panelAccess.Location = new System.Drawing.Point(21, 35);
            this.panelAccess.Name = "panelAccess";
            this.panelAccess.Size = new System.Drawing.Size(487, 33);
            this.panelAccess.TabIndex = 46;
            // 
            // txtPlatnikSciezka
            // 
            this.txtPlatnikSciezka.Location = new System.Drawing.Point(131, 3);
            this.txtPlatnikSciezka.Name = "txtPlatnikSciezka";
            this.txtPlatnikSciezka.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPlatnikSciezka.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPlatnikSciezka.Properties.Appearance.Options.UseFont = true;
            this.txtPlatnikSciezka.Properties.Appearance.Options.UseForeColor = true;
            this.txtPlatnikSciezka.Size = new System.Drawing.Size(240, 20);
            this.txtPlatnikSciezka.TabIndex = 31;
            // 
            // label19
            // 
            this.label19.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label19.Location = new System.Drawing.Point(22, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(81, 13);
            this.label19.TabIndex = 32;
            this.label19.Text = "Ścieżka do bazy:";
            // 
            // btnPlatnikPrzegladaj
            // 
            this.btnPlatnikPrzegladaj.Location = new System.Drawing.Point(399, 1);
            this.btnPlatnikPrzegladaj.Name = "btnPlatnikPrzegladaj";
            this.btnPlatnikPrzegladaj.Size = new System.Drawing.Size(87, 23);
            this.btnPlatnikPrzegladaj.TabIndex = 34;
            this.btnPlatnikPrzegladaj.Text = "Przeglądaj...";
            this.btnPlatnikPrzegladaj.Click += new System.EventHandler(this.btnPlatnikPrzegladaj_Click);
            // 
            // radioPlatnikMssql
            // 
            this.radioPlatnikMssql.Location = new System.Drawing.Point(237, 12);
            this.radioPlatnikMssql.Name = "radioPlatnikMssql";
            this.radioPlatnikMssql.Properties.Caption = "MS SQL";
            this.radioPlatnikMssql.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radioPlatnikMssql.Size = new System.Drawing.Size(61, 19);
            this.radioPlatnikMssql.TabIndex = 44;
            this.radioPlatnikMssql.CheckedChanged += new System.EventHandler(this.radioPlatnikMssql_CheckedChanged);
            // 
            // label20
            // 
            this.label20.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label20.Location = new System.Drawing.Point(15, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(131, 13);
            this.label20.TabIndex = 45;
            this.label20.Text = "Rodzaj silnika bazy danych:";
            // 
            // panelSubiekt
            // 
            this.panelSubiekt.Controls.Add(this.btnSubiektPobierzListeBaz);
            this.panelSubiekt.Controls.Add(this.label5);
            this.panelSubiekt.Controls.Add(this.checkSubiektAutent);
            this.panelSubiekt.Controls.Add(this.label6);
            this.panelSubiekt.Controls.Add(this.label7);
            this.panelSubiekt.Controls.Add(this.txtSubiektLogin);
            this.panelSubiekt.Controls.Add(this.label8);
            this.panelSubiekt.Controls.Add(this.txtSubiektHaslo);
            this.panelSubiekt.Controls.Add(this.txtSubiektSerwer);
            this.panelSubiekt.Controls.Add(this.lookSubiektBaza);
            this.panelSubiekt.Location = new System.Drawing.Point(21, 35);
            this.panelSubiekt.Name = "panelSubiekt";
            this.panelSubiekt.Size = new System.Drawing.Size(464, 136);
            this.panelSubiekt.TabIndex = 48;
            // 
            // btnSubiektPobierzListeBaz
            // 
            this.btnSubiektPobierzListeBaz.Location = new System.Drawing.Point(311, 102);
            this.btnSubiektPobierzListeBaz.Name = "btnSubiektPobierzListeBaz";
            this.btnSubiektPobierzListeBaz.Size = new System.Drawing.Size(150, 23);
            this.btnSubiektPobierzListeBaz.TabIndex = 221;
            this.btnSubiektPobierzListeBaz.Text = "Pobierz listę dostępnych baz";
            this.btnSubiektPobierzListeBaz.Click += new System.EventHandler(this.btnSubiektPobierzListeBaz_Click);
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(67, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Użytkownik:";
            // 
            // checkSubiektAutent
            // 
            this.checkSubiektAutent.Location = new System.Drawing.Point(129, 28);
            this.checkSubiektAutent.Name = "checkSubiektAutent";
            this.checkSubiektAutent.Properties.Caption = "Autentykacja Windows";
            this.checkSubiektAutent.Size = new System.Drawing.Size(135, 19);
            this.checkSubiektAutent.TabIndex = 24;
            this.checkSubiektAutent.CheckedChanged += new System.EventHandler(this.checkSubiektAutent_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label6.Location = new System.Drawing.Point(60, 107);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 30;
            this.label6.Text = "Baza danych:";
            // 
            // label7
            // 
            this.label7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label7.Location = new System.Drawing.Point(93, 81);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "Hasło:";
            // 
            // txtSubiektLogin
            // 
            this.txtSubiektLogin.Location = new System.Drawing.Point(131, 52);
            this.txtSubiektLogin.Name = "txtSubiektLogin";
            this.txtSubiektLogin.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtSubiektLogin.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSubiektLogin.Properties.Appearance.Options.UseFont = true;
            this.txtSubiektLogin.Properties.Appearance.Options.UseForeColor = true;
            this.txtSubiektLogin.Size = new System.Drawing.Size(150, 20);
            this.txtSubiektLogin.TabIndex = 25;
            // 
            // label8
            // 
            this.label8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label8.Location = new System.Drawing.Point(46, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "Serwer MS SQL:";
            // 
            // txtSubiektHaslo
            // 
            this.txtSubiektHaslo.Location = new System.Drawing.Point(131, 78);
            this.txtSubiektHaslo.Name = "txtSubiektHaslo";
            this.txtSubiektHaslo.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtSubiektHaslo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSubiektHaslo.Properties.Appearance.Options.UseFont = true;
            this.txtSubiektHaslo.Properties.Appearance.Options.UseForeColor = true;
            this.txtSubiektHaslo.Properties.UseSystemPasswordChar = true;
            this.txtSubiektHaslo.Size = new System.Drawing.Size(150, 20);
            this.txtSubiektHaslo.TabIndex = 26;
            // 
            // txtSubiektSerwer
            // 
            this.txtSubiektSerwer.Location = new System.Drawing.Point(131, 3);
            this.txtSubiektSerwer.Name = "txtSubiektSerwer";
            this.txtSubiektSerwer.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtSubiektSerwer.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSubiektSerwer.Properties.Appearance.Options.UseFont = true;
            this.txtSubiektSerwer.Properties.Appearance.Options.UseForeColor = true;
            this.txtSubiektSerwer.Size = new System.Drawing.Size(150, 20);
            this.txtSubiektSerwer.TabIndex = 23;
            // 
            // lookSubiektBaza
            // 
            this.lookSubiektBaza.Location = new System.Drawing.Point(131, 104);
            this.lookSubiektBaza.Name = "lookSubiektBaza";
            this.lookSubiektBaza.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookSubiektBaza.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lookSubiektBaza.Properties.Appearance.Options.UseFont = true;
            this.lookSubiektBaza.Properties.Appearance.Options.UseForeColor = true;
            this.lookSubiektBaza.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookSubiektBaza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookSubiektBaza.Properties.NullText = "";
            this.lookSubiektBaza.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookSubiektBaza.Properties.ShowFooter = false;
            this.lookSubiektBaza.Properties.ShowHeader = false;
            this.lookSubiektBaza.Size = new System.Drawing.Size(150, 20);
            this.lookSubiektBaza.TabIndex = 27;
            // 
            // radioMikroSubiekt
            // 
            this.radioMikroSubiekt.Location = new System.Drawing.Point(152, 12);
            this.radioMikroSubiekt.Name = "radioMikroSubiekt";
            this.radioMikroSubiekt.Properties.Caption = "MikroSubiekt dla Windows";
            this.radioMikroSubiekt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radioMikroSubiekt.Size = new System.Drawing.Size(148, 19);
            this.radioMikroSubiekt.TabIndex = 22;
            this.radioMikroSubiekt.CheckedChanged += new System.EventHandler(this.radioMikroSubiekt_CheckedChanged);
            // 
            // radioSubiekt
            // 
            this.radioSubiekt.EditValue = true;
            this.radioSubiekt.Location = new System.Drawing.Point(67, 12);
            this.radioSubiekt.Name = "radioSubiekt";
            this.radioSubiekt.Properties.Caption = "Subiekt GT";
            this.radioSubiekt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.radioSubiekt.Size = new System.Drawing.Size(76, 19);
            this.radioSubiekt.TabIndex = 21;
            this.radioSubiekt.CheckedChanged += new System.EventHandler(this.radioSubiekt_CheckedChanged);
            // 
            // lblSmsPoleod
            // 
            this.lblSmsPoleod.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSmsPoleod.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSmsPoleod.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSmsPoleod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSmsPoleod.Location = new System.Drawing.Point(21, 119);
            this.lblSmsPoleod.Name = "lblSmsPoleod";
            this.lblSmsPoleod.Size = new System.Drawing.Size(125, 13);
            this.lblSmsPoleod.TabIndex = 47;
            this.lblSmsPoleod.Text = "Pole od:";
            // 
            // txtSmsPoleod
            // 
            this.txtSmsPoleod.Location = new System.Drawing.Point(152, 116);
            this.txtSmsPoleod.Name = "txtSmsPoleod";
            this.txtSmsPoleod.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtSmsPoleod.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSmsPoleod.Properties.Appearance.Options.UseFont = true;
            this.txtSmsPoleod.Properties.Appearance.Options.UseForeColor = true;
            this.txtSmsPoleod.Size = new System.Drawing.Size(175, 20);
            this.txtSmsPoleod.TabIndex = 43;
            // 
            // txtSmsLogin
            // 
            this.txtSmsLogin.Location = new System.Drawing.Point(152, 64);
            this.txtSmsLogin.Name = "txtSmsLogin";
            this.txtSmsLogin.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtSmsLogin.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSmsLogin.Properties.Appearance.Options.UseFont = true;
            this.txtSmsLogin.Properties.Appearance.Options.UseForeColor = true;
            this.txtSmsLogin.Size = new System.Drawing.Size(175, 20);
            this.txtSmsLogin.TabIndex = 40;
            // 
            // lblSmsAdres
            // 
            this.lblSmsAdres.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSmsAdres.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSmsAdres.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSmsAdres.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSmsAdres.Location = new System.Drawing.Point(273, 15);
            this.lblSmsAdres.Name = "lblSmsAdres";
            this.lblSmsAdres.Size = new System.Drawing.Size(119, 13);
            this.lblSmsAdres.TabIndex = 45;
            this.lblSmsAdres.Text = "Adres:";
            this.lblSmsAdres.Visible = false;
            // 
            // lblSmsLogin
            // 
            this.lblSmsLogin.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSmsLogin.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSmsLogin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSmsLogin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSmsLogin.Location = new System.Drawing.Point(28, 67);
            this.lblSmsLogin.Name = "lblSmsLogin";
            this.lblSmsLogin.Size = new System.Drawing.Size(118, 13);
            this.lblSmsLogin.TabIndex = 43;
            this.lblSmsLogin.Text = "Użytkownik:";
            // 
            // txtSmsHaslo
            // 
            this.txtSmsHaslo.Location = new System.Drawing.Point(152, 90);
            this.txtSmsHaslo.Name = "txtSmsHaslo";
            this.txtSmsHaslo.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtSmsHaslo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSmsHaslo.Properties.Appearance.Options.UseFont = true;
            this.txtSmsHaslo.Properties.Appearance.Options.UseForeColor = true;
            this.txtSmsHaslo.Properties.UseSystemPasswordChar = true;
            this.txtSmsHaslo.Size = new System.Drawing.Size(175, 20);
            this.txtSmsHaslo.TabIndex = 41;
            // 
            // txtSmsAdres
            // 
            this.txtSmsAdres.Location = new System.Drawing.Point(398, 12);
            this.txtSmsAdres.Name = "txtSmsAdres";
            this.txtSmsAdres.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtSmsAdres.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSmsAdres.Properties.Appearance.Options.UseFont = true;
            this.txtSmsAdres.Properties.Appearance.Options.UseForeColor = true;
            this.txtSmsAdres.Size = new System.Drawing.Size(150, 20);
            this.txtSmsAdres.TabIndex = 46;
            this.txtSmsAdres.Visible = false;
            // 
            // lblSmsHaslo
            // 
            this.lblSmsHaslo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSmsHaslo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSmsHaslo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSmsHaslo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSmsHaslo.Location = new System.Drawing.Point(27, 93);
            this.lblSmsHaslo.Name = "lblSmsHaslo";
            this.lblSmsHaslo.Size = new System.Drawing.Size(119, 13);
            this.lblSmsHaslo.TabIndex = 44;
            this.lblSmsHaslo.Text = "Hasło:";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl.Location = new System.Drawing.Point(7, 7);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.pagePomocnik;
            this.tabControl.Size = new System.Drawing.Size(538, 225);
            this.tabControl.TabIndex = 126;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pagePomocnik,
            this.pagePlatnik,
            this.pageSubiekt,
            this.pageSms});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // pagePomocnik
            // 
            this.pagePomocnik.Controls.Add(this.labelControl1);
            this.pagePomocnik.Controls.Add(this.txtServerMs);
            this.pagePomocnik.Controls.Add(this.checkAutentyMs);
            this.pagePomocnik.Controls.Add(this.txtUserMs);
            this.pagePomocnik.Controls.Add(this.label3);
            this.pagePomocnik.Controls.Add(this.label4);
            this.pagePomocnik.Controls.Add(this.label2);
            this.pagePomocnik.Controls.Add(this.txtDatabaseMs);
            this.pagePomocnik.Controls.Add(this.txtPasswordMs);
            this.pagePomocnik.Name = "pagePomocnik";
            this.pagePomocnik.Size = new System.Drawing.Size(532, 197);
            this.pagePomocnik.Text = "QPomocnikBR";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(67, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 13);
            this.labelControl1.TabIndex = 29;
            this.labelControl1.Text = "Serwer MS SQL:";
            // 
            // pagePlatnik
            // 
            this.pagePlatnik.Controls.Add(this.panelMssql);
            this.pagePlatnik.Controls.Add(this.radioPlatnikAccess);
            this.pagePlatnik.Controls.Add(this.label20);
            this.pagePlatnik.Controls.Add(this.panelAccess);
            this.pagePlatnik.Controls.Add(this.radioPlatnikMssql);
            this.pagePlatnik.Name = "pagePlatnik";
            this.pagePlatnik.Size = new System.Drawing.Size(532, 197);
            this.pagePlatnik.Text = "Płatnik ZUS";
            // 
            // pageSubiekt
            // 
            this.pageSubiekt.Controls.Add(this.panelSubiekt);
            this.pageSubiekt.Controls.Add(this.radioSubiekt);
            this.pageSubiekt.Controls.Add(this.radioMikroSubiekt);
            this.pageSubiekt.Name = "pageSubiekt";
            this.pageSubiekt.Size = new System.Drawing.Size(532, 197);
            this.pageSubiekt.Text = "Program sprzedażowy";
            // 
            // pageSms
            // 
            this.pageSms.Controls.Add(this.lblSmsApiId);
            this.pageSms.Controls.Add(this.txtSmsApiId);
            this.pageSms.Controls.Add(this.llblRejestracja);
            this.pageSms.Controls.Add(this.labelControl6);
            this.pageSms.Controls.Add(this.comboOperatorSms);
            this.pageSms.Controls.Add(this.lblSmsPoleod);
            this.pageSms.Controls.Add(this.txtSmsLogin);
            this.pageSms.Controls.Add(this.txtSmsPoleod);
            this.pageSms.Controls.Add(this.lblSmsHaslo);
            this.pageSms.Controls.Add(this.txtSmsAdres);
            this.pageSms.Controls.Add(this.lblSmsAdres);
            this.pageSms.Controls.Add(this.txtSmsHaslo);
            this.pageSms.Controls.Add(this.lblSmsLogin);
            this.pageSms.Name = "pageSms";
            this.pageSms.Size = new System.Drawing.Size(532, 197);
            this.pageSms.Text = "Bramka SMS";
            // 
            // lblSmsApiId
            // 
            this.lblSmsApiId.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSmsApiId.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSmsApiId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSmsApiId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSmsApiId.Location = new System.Drawing.Point(21, 145);
            this.lblSmsApiId.Name = "lblSmsApiId";
            this.lblSmsApiId.Size = new System.Drawing.Size(125, 13);
            this.lblSmsApiId.TabIndex = 787;
            this.lblSmsApiId.Text = "API Id:";
            // 
            // txtSmsApiId
            // 
            this.txtSmsApiId.Location = new System.Drawing.Point(152, 142);
            this.txtSmsApiId.Name = "txtSmsApiId";
            this.txtSmsApiId.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtSmsApiId.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtSmsApiId.Properties.Appearance.Options.UseFont = true;
            this.txtSmsApiId.Properties.Appearance.Options.UseForeColor = true;
            this.txtSmsApiId.Properties.MaxLength = 50;
            this.txtSmsApiId.Size = new System.Drawing.Size(175, 20);
            this.txtSmsApiId.TabIndex = 786;
            // 
            // llblRejestracja
            // 
            this.llblRejestracja.EditValue = "Nie posiadasz jeszcze konta SMS? Zarejestruj się teraz.";
            this.llblRejestracja.Location = new System.Drawing.Point(152, 168);
            this.llblRejestracja.Name = "llblRejestracja";
            this.llblRejestracja.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblRejestracja.Properties.Appearance.Options.UseBackColor = true;
            this.llblRejestracja.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblRejestracja.Size = new System.Drawing.Size(271, 18);
            this.llblRejestracja.TabIndex = 775;
            this.llblRejestracja.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblRejestracja_OpenLink);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(40, 41);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(106, 13);
            this.labelControl6.TabIndex = 774;
            this.labelControl6.Text = "Operator:";
            // 
            // comboOperatorSms
            // 
            this.comboOperatorSms.Location = new System.Drawing.Point(152, 38);
            this.comboOperatorSms.Name = "comboOperatorSms";
            this.comboOperatorSms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOperatorSms.Size = new System.Drawing.Size(175, 20);
            this.comboOperatorSms.TabIndex = 773;
            this.comboOperatorSms.SelectedIndexChanged += new System.EventHandler(this.comboOperatorSms_SelectedIndexChanged);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            // 
            // FrmStart
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(552, 274);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.helpProvider1.SetHelpKeyword(this, "parametry_polaczenia_mssql.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmStart";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.helpProvider1.SetShowHelp(this, false);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "QPomocnik Biuro Rachunkowe - Parametry połączenia";
            this.Load += new System.EventHandler(this.FrmStart_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmStart_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.txtServerMs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutentyMs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseMs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordMs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserMs.Properties)).EndInit();
            this.panelMssql.ResumeLayout(false);
            this.panelMssql.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatnikSerwer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPlatnikAutent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatnikLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatnikHaslo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookPlatnikBazaDanych.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioPlatnikAccess.Properties)).EndInit();
            this.panelAccess.ResumeLayout(false);
            this.panelAccess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatnikSciezka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioPlatnikMssql.Properties)).EndInit();
            this.panelSubiekt.ResumeLayout(false);
            this.panelSubiekt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkSubiektAutent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubiektLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubiektHaslo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubiektSerwer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookSubiektBaza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioMikroSubiekt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioSubiekt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmsPoleod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmsLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmsHaslo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmsAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.pagePomocnik.ResumeLayout(false);
            this.pagePomocnik.PerformLayout();
            this.pagePlatnik.ResumeLayout(false);
            this.pagePlatnik.PerformLayout();
            this.pageSubiekt.ResumeLayout(false);
            this.pageSms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSmsApiId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblRejestracja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOperatorSms.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.TextEdit txtServerMs;
        private DevExpress.XtraEditors.CheckEdit checkAutentyMs;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit txtDatabaseMs;
        private DevExpress.XtraEditors.TextEdit txtPasswordMs;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.TextEdit txtUserMs;
        private System.Windows.Forms.Panel panelMssql;
        private DevExpress.XtraEditors.TextEdit txtPlatnikSerwer;
        private DevExpress.XtraEditors.LabelControl label15;
        private DevExpress.XtraEditors.CheckEdit checkPlatnikAutent;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.TextEdit txtPlatnikLogin;
        private DevExpress.XtraEditors.LabelControl label18;
        private DevExpress.XtraEditors.TextEdit txtPlatnikHaslo;
        private System.Windows.Forms.Panel panelAccess;
        private DevExpress.XtraEditors.TextEdit txtPlatnikSciezka;
        private DevExpress.XtraEditors.LabelControl label19;
        private DevExpress.XtraEditors.SimpleButton btnPlatnikPrzegladaj;
        private DevExpress.XtraEditors.LabelControl label20;
        private DevExpress.XtraEditors.CheckEdit radioPlatnikMssql;
        private DevExpress.XtraEditors.CheckEdit radioPlatnikAccess;
        private System.Windows.Forms.Panel panelSubiekt;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.CheckEdit checkSubiektAutent;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.TextEdit txtSubiektLogin;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.TextEdit txtSubiektHaslo;
        private DevExpress.XtraEditors.CheckEdit radioMikroSubiekt;
        private DevExpress.XtraEditors.CheckEdit radioSubiekt;
        private DevExpress.XtraEditors.LabelControl lblSmsPoleod;
        private DevExpress.XtraEditors.TextEdit txtSmsPoleod;
        private DevExpress.XtraEditors.TextEdit txtSmsLogin;
        private DevExpress.XtraEditors.LabelControl lblSmsAdres;
        private DevExpress.XtraEditors.LabelControl lblSmsLogin;
        private DevExpress.XtraEditors.TextEdit txtSmsHaslo;
        private DevExpress.XtraEditors.TextEdit txtSmsAdres;
        private DevExpress.XtraEditors.LabelControl lblSmsHaslo;
        private DevExpress.XtraEditors.SimpleButton btnSubiektPobierzListeBaz;
        private DevExpress.XtraEditors.TextEdit txtSubiektSerwer;
        private DevExpress.XtraEditors.LookUpEdit lookSubiektBaza;
        private DevExpress.XtraEditors.SimpleButton btnPlatnikPobierzListeBaz;
        private DevExpress.XtraEditors.LookUpEdit lookPlatnikBazaDanych;
        public DevExpress.XtraTab.XtraTabControl tabControl;
        public DevExpress.XtraTab.XtraTabPage pagePomocnik;
        public DevExpress.XtraTab.XtraTabPage pagePlatnik;
        public DevExpress.XtraTab.XtraTabPage pageSubiekt;
        public DevExpress.XtraTab.XtraTabPage pageSms;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private DevExpress.XtraEditors.HyperLinkEdit llblRejestracja;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboOperatorSms;
        private DevExpress.XtraEditors.LabelControl lblSmsApiId;
        private DevExpress.XtraEditors.TextEdit txtSmsApiId;
    }
}
