namespace Pelmeto
{
    partial class FrmMain
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSerwer = new DevExpress.XtraEditors.LabelControl();
            this.llblZmienSerwer = new DevExpress.XtraEditors.HyperLinkEdit();
            this.panelArchiwizator = new DevExpress.XtraEditors.PanelControl();
            this.btnWyjscieArchiw = new DevExpress.XtraEditors.SimpleButton();
            this.btnArchiwizuj = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.llblDoDearchiw = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lookBaza = new DevExpress.XtraEditors.LookUpEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.checkNadpisujA = new DevExpress.XtraEditors.CheckEdit();
            this.txtNazwaArchiwizacja = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.btnKatArhiw = new DevExpress.XtraEditors.SimpleButton();
            this.txtKatArchiwizacji = new DevExpress.XtraEditors.TextEdit();
            this.lblKatlpp = new DevExpress.XtraEditors.LabelControl();
            this.radioArchiwizacja = new DevExpress.XtraEditors.RadioGroup();
            this.panelDearchiwizator = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.llblDoArchiwizator = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnWyjscie = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnPregladajDearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtPlikDearchiw = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnDearchiwizacja = new DevExpress.XtraEditors.SimpleButton();
            this.lookDearchBaza = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.llblZmienSerwer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelArchiwizator)).BeginInit();
            this.panelArchiwizator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.llblDoDearchiw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookBaza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNadpisujA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaArchiwizacja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKatArchiwizacji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioArchiwizacja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDearchiwizator)).BeginInit();
            this.panelDearchiwizator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.llblDoArchiwizator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlikDearchiw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookDearchBaza.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(320, 241);
            this.btnOk.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(403, 241);
            this.btnCancel.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(-19, 13);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(133, 13);
            this.labelControl2.TabIndex = 749;
            this.labelControl2.Text = "Serwer:";
            // 
            // lblSerwer
            // 
            this.lblSerwer.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSerwer.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSerwer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSerwer.Location = new System.Drawing.Point(118, 13);
            this.lblSerwer.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.lblSerwer.Name = "lblSerwer";
            this.lblSerwer.Size = new System.Drawing.Size(218, 13);
            this.lblSerwer.TabIndex = 750;
            this.lblSerwer.Text = "Serwer:";
            // 
            // llblZmienSerwer
            // 
            this.llblZmienSerwer.EditValue = "Zmień serwer";
            this.llblZmienSerwer.Location = new System.Drawing.Point(343, 10);
            this.llblZmienSerwer.Name = "llblZmienSerwer";
            this.llblZmienSerwer.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblZmienSerwer.Properties.Appearance.Options.UseBackColor = true;
            this.llblZmienSerwer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblZmienSerwer.Size = new System.Drawing.Size(141, 18);
            this.llblZmienSerwer.TabIndex = 766;
            this.llblZmienSerwer.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblZmienSerwer_OpenLink);
            // 
            // panelArchiwizator
            // 
            this.panelArchiwizator.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelArchiwizator.Appearance.Options.UseBackColor = true;
            this.panelArchiwizator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelArchiwizator.Controls.Add(this.btnWyjscieArchiw);
            this.panelArchiwizator.Controls.Add(this.btnArchiwizuj);
            this.panelArchiwizator.Controls.Add(this.labelControl5);
            this.panelArchiwizator.Controls.Add(this.llblDoDearchiw);
            this.panelArchiwizator.Controls.Add(this.labelControl4);
            this.panelArchiwizator.Controls.Add(this.lookBaza);
            this.panelArchiwizator.Controls.Add(this.label4);
            this.panelArchiwizator.Controls.Add(this.checkNadpisujA);
            this.panelArchiwizator.Controls.Add(this.txtNazwaArchiwizacja);
            this.panelArchiwizator.Controls.Add(this.label1);
            this.panelArchiwizator.Controls.Add(this.btnKatArhiw);
            this.panelArchiwizator.Controls.Add(this.txtKatArchiwizacji);
            this.panelArchiwizator.Controls.Add(this.lblKatlpp);
            this.panelArchiwizator.Controls.Add(this.radioArchiwizacja);
            this.panelArchiwizator.Location = new System.Drawing.Point(12, 27);
            this.panelArchiwizator.Name = "panelArchiwizator";
            this.panelArchiwizator.Size = new System.Drawing.Size(472, 251);
            this.panelArchiwizator.TabIndex = 768;
            // 
            // btnWyjscieArchiw
            // 
            this.btnWyjscieArchiw.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnWyjscieArchiw.Location = new System.Drawing.Point(392, 215);
            this.btnWyjscieArchiw.Margin = new System.Windows.Forms.Padding(4);
            this.btnWyjscieArchiw.Name = "btnWyjscieArchiw";
            this.btnWyjscieArchiw.Size = new System.Drawing.Size(75, 23);
            this.btnWyjscieArchiw.TabIndex = 772;
            this.btnWyjscieArchiw.Text = "Wyjście";
            this.btnWyjscieArchiw.Click += new System.EventHandler(this.btnWyjscieArchiw_Click);
            // 
            // btnArchiwizuj
            // 
            this.btnArchiwizuj.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnArchiwizuj.Location = new System.Drawing.Point(309, 215);
            this.btnArchiwizuj.Margin = new System.Windows.Forms.Padding(4);
            this.btnArchiwizuj.Name = "btnArchiwizuj";
            this.btnArchiwizuj.Size = new System.Drawing.Size(75, 23);
            this.btnArchiwizuj.TabIndex = 771;
            this.btnArchiwizuj.Text = "Archiwizuj";
            this.btnArchiwizuj.Click += new System.EventHandler(this.btnArchiwizuj_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.Location = new System.Drawing.Point(22, 8);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 13);
            this.labelControl5.TabIndex = 770;
            this.labelControl5.Text = "Program:";
            // 
            // llblDoDearchiw
            // 
            this.llblDoDearchiw.EditValue = "Przejdź do QDearchiwizator";
            this.llblDoDearchiw.Location = new System.Drawing.Point(331, 6);
            this.llblDoDearchiw.Name = "llblDoDearchiw";
            this.llblDoDearchiw.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblDoDearchiw.Properties.Appearance.Options.UseBackColor = true;
            this.llblDoDearchiw.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblDoDearchiw.Size = new System.Drawing.Size(137, 18);
            this.llblDoDearchiw.TabIndex = 769;
            this.llblDoDearchiw.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblDoDearchiw_OpenLink);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(106, 8);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(218, 13);
            this.labelControl4.TabIndex = 768;
            this.labelControl4.Text = "QArchiwizator";
            // 
            // lookBaza
            // 
            this.lookBaza.EditValue = "\"\"";
            this.lookBaza.Location = new System.Drawing.Point(108, 32);
            this.lookBaza.Name = "lookBaza";
            this.lookBaza.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookBaza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookBaza.Properties.NullText = "";
            this.lookBaza.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookBaza.Properties.ShowFooter = false;
            this.lookBaza.Properties.ShowHeader = false;
            this.lookBaza.Size = new System.Drawing.Size(249, 20);
            this.lookBaza.TabIndex = 761;
            // 
            // label4
            // 
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.label4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.label4.Location = new System.Drawing.Point(2, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 760;
            this.label4.Text = "Nazwa bazy danych:";
            // 
            // checkNadpisujA
            // 
            this.checkNadpisujA.Location = new System.Drawing.Point(22, 185);
            this.checkNadpisujA.Name = "checkNadpisujA";
            this.checkNadpisujA.Properties.Caption = "Nadpisuj archiwa o tej samej nazwie";
            this.checkNadpisujA.Size = new System.Drawing.Size(196, 19);
            this.checkNadpisujA.TabIndex = 758;
            // 
            // txtNazwaArchiwizacja
            // 
            this.txtNazwaArchiwizacja.Enabled = false;
            this.txtNazwaArchiwizacja.Location = new System.Drawing.Point(189, 154);
            this.txtNazwaArchiwizacja.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.txtNazwaArchiwizacja.Name = "txtNazwaArchiwizacja";
            this.txtNazwaArchiwizacja.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtNazwaArchiwizacja.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtNazwaArchiwizacja.Properties.Appearance.Options.UseFont = true;
            this.txtNazwaArchiwizacja.Properties.Appearance.Options.UseForeColor = true;
            this.txtNazwaArchiwizacja.Properties.MaxLength = 255;
            this.txtNazwaArchiwizacja.Size = new System.Drawing.Size(254, 19);
            this.txtNazwaArchiwizacja.TabIndex = 757;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(22, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 756;
            this.label1.Text = "Nazwa pliku archiwum:";
            // 
            // btnKatArhiw
            // 
            this.btnKatArhiw.Location = new System.Drawing.Point(383, 58);
            this.btnKatArhiw.Name = "btnKatArhiw";
            this.btnKatArhiw.Size = new System.Drawing.Size(85, 23);
            this.btnKatArhiw.TabIndex = 755;
            this.btnKatArhiw.Text = "Przeglądaj...";
            this.btnKatArhiw.Click += new System.EventHandler(this.btnKatArhiw_Click);
            // 
            // txtKatArchiwizacji
            // 
            this.txtKatArchiwizacji.Location = new System.Drawing.Point(108, 59);
            this.txtKatArchiwizacji.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.txtKatArchiwizacji.Name = "txtKatArchiwizacji";
            this.txtKatArchiwizacji.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtKatArchiwizacji.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtKatArchiwizacji.Properties.Appearance.Options.UseFont = true;
            this.txtKatArchiwizacji.Properties.Appearance.Options.UseForeColor = true;
            this.txtKatArchiwizacji.Properties.MaxLength = 255;
            this.txtKatArchiwizacji.Size = new System.Drawing.Size(249, 19);
            this.txtKatArchiwizacji.TabIndex = 753;
            // 
            // lblKatlpp
            // 
            this.lblKatlpp.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKatlpp.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblKatlpp.Location = new System.Drawing.Point(22, 60);
            this.lblKatlpp.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.lblKatlpp.Name = "lblKatlpp";
            this.lblKatlpp.Size = new System.Drawing.Size(80, 13);
            this.lblKatlpp.TabIndex = 754;
            this.lblKatlpp.Text = "Folder archiwum:";
            // 
            // radioArchiwizacja
            // 
            this.radioArchiwizacja.Location = new System.Drawing.Point(19, 102);
            this.radioArchiwizacja.Name = "radioArchiwizacja";
            this.radioArchiwizacja.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioArchiwizacja.Properties.Appearance.Options.UseBackColor = true;
            this.radioArchiwizacja.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioArchiwizacja.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "tworzona na podstawie nazwy bazy i daty"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "tworzona na podstawie nazwy bazy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "podana przez użytkownika")});
            this.radioArchiwizacja.Size = new System.Drawing.Size(447, 78);
            this.radioArchiwizacja.TabIndex = 759;
            this.radioArchiwizacja.SelectedIndexChanged += new System.EventHandler(this.radioArchiwizacja_SelectedIndexChanged);
            // 
            // panelDearchiwizator
            // 
            this.panelDearchiwizator.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelDearchiwizator.Appearance.Options.UseBackColor = true;
            this.panelDearchiwizator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDearchiwizator.Controls.Add(this.labelControl6);
            this.panelDearchiwizator.Controls.Add(this.llblDoArchiwizator);
            this.panelDearchiwizator.Controls.Add(this.labelControl7);
            this.panelDearchiwizator.Controls.Add(this.btnWyjscie);
            this.panelDearchiwizator.Controls.Add(this.labelControl1);
            this.panelDearchiwizator.Controls.Add(this.btnPregladajDearch);
            this.panelDearchiwizator.Controls.Add(this.txtPlikDearchiw);
            this.panelDearchiwizator.Controls.Add(this.labelControl3);
            this.panelDearchiwizator.Controls.Add(this.btnDearchiwizacja);
            this.panelDearchiwizator.Controls.Add(this.lookDearchBaza);
            this.panelDearchiwizator.Location = new System.Drawing.Point(12, 27);
            this.panelDearchiwizator.Name = "panelDearchiwizator";
            this.panelDearchiwizator.Size = new System.Drawing.Size(472, 128);
            this.panelDearchiwizator.TabIndex = 769;
            this.panelDearchiwizator.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl6.Location = new System.Drawing.Point(22, 8);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(80, 13);
            this.labelControl6.TabIndex = 773;
            this.labelControl6.Text = "Program:";
            // 
            // llblDoArchiwizator
            // 
            this.llblDoArchiwizator.EditValue = "Przejdź do QArchiwizator";
            this.llblDoArchiwizator.Location = new System.Drawing.Point(331, 6);
            this.llblDoArchiwizator.Name = "llblDoArchiwizator";
            this.llblDoArchiwizator.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblDoArchiwizator.Properties.Appearance.Options.UseBackColor = true;
            this.llblDoArchiwizator.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblDoArchiwizator.Size = new System.Drawing.Size(137, 18);
            this.llblDoArchiwizator.TabIndex = 772;
            this.llblDoArchiwizator.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblDoArchiwizator_OpenLink);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl7.Location = new System.Drawing.Point(106, 8);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(218, 13);
            this.labelControl7.TabIndex = 771;
            this.labelControl7.Text = "QDearchiwizator";
            // 
            // btnWyjscie
            // 
            this.btnWyjscie.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnWyjscie.Location = new System.Drawing.Point(391, 92);
            this.btnWyjscie.Margin = new System.Windows.Forms.Padding(4);
            this.btnWyjscie.Name = "btnWyjscie";
            this.btnWyjscie.Size = new System.Drawing.Size(75, 23);
            this.btnWyjscie.TabIndex = 769;
            this.btnWyjscie.Text = "Wyjście";
            this.btnWyjscie.Click += new System.EventHandler(this.btnWyjscie_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 63);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.TabIndex = 768;
            this.labelControl1.Text = "Nazwa dearchiwizowanej bazy:";
            // 
            // btnPregladajDearch
            // 
            this.btnPregladajDearch.Location = new System.Drawing.Point(382, 31);
            this.btnPregladajDearch.Name = "btnPregladajDearch";
            this.btnPregladajDearch.Size = new System.Drawing.Size(85, 23);
            this.btnPregladajDearch.TabIndex = 767;
            this.btnPregladajDearch.Text = "Przeglądaj...";
            this.btnPregladajDearch.Click += new System.EventHandler(this.btnPregladajDearch_Click);
            // 
            // txtPlikDearchiw
            // 
            this.txtPlikDearchiw.Location = new System.Drawing.Point(108, 34);
            this.txtPlikDearchiw.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.txtPlikDearchiw.Name = "txtPlikDearchiw";
            this.txtPlikDearchiw.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtPlikDearchiw.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPlikDearchiw.Properties.Appearance.Options.UseFont = true;
            this.txtPlikDearchiw.Properties.Appearance.Options.UseForeColor = true;
            this.txtPlikDearchiw.Properties.MaxLength = 255;
            this.txtPlikDearchiw.Size = new System.Drawing.Size(249, 19);
            this.txtPlikDearchiw.TabIndex = 765;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.Location = new System.Drawing.Point(34, 37);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(68, 13);
            this.labelControl3.TabIndex = 766;
            this.labelControl3.Text = "Plik archiwum:";
            // 
            // btnDearchiwizacja
            // 
            this.btnDearchiwizacja.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDearchiwizacja.Location = new System.Drawing.Point(308, 92);
            this.btnDearchiwizacja.Margin = new System.Windows.Forms.Padding(4);
            this.btnDearchiwizacja.Name = "btnDearchiwizacja";
            this.btnDearchiwizacja.Size = new System.Drawing.Size(75, 23);
            this.btnDearchiwizacja.TabIndex = 764;
            this.btnDearchiwizacja.Text = "Dearchiwizuj";
            this.btnDearchiwizacja.Click += new System.EventHandler(this.btnDearchiwizacja_Click);
            // 
            // lookDearchBaza
            // 
            this.lookDearchBaza.EditValue = "";
            this.lookDearchBaza.Location = new System.Drawing.Point(159, 60);
            this.lookDearchBaza.Name = "lookDearchBaza";
            this.lookDearchBaza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookDearchBaza.Size = new System.Drawing.Size(284, 20);
            this.lookDearchBaza.TabIndex = 770;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 277);
            this.Controls.Add(this.panelArchiwizator);
            this.Controls.Add(this.llblZmienSerwer);
            this.Controls.Add(this.lblSerwer);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.panelDearchiwizator);
            this.Name = "FrmMain";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QDearchiwizator";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Controls.SetChildIndex(this.panelDearchiwizator, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.lblSerwer, 0);
            this.Controls.SetChildIndex(this.llblZmienSerwer, 0);
            this.Controls.SetChildIndex(this.panelArchiwizator, 0);
            ((System.ComponentModel.ISupportInitialize)(this.llblZmienSerwer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelArchiwizator)).EndInit();
            this.panelArchiwizator.ResumeLayout(false);
            this.panelArchiwizator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.llblDoDearchiw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookBaza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNadpisujA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaArchiwizacja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKatArchiwizacji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioArchiwizacja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDearchiwizator)).EndInit();
            this.panelDearchiwizator.ResumeLayout(false);
            this.panelDearchiwizator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.llblDoArchiwizator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlikDearchiw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookDearchBaza.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblSerwer;
        private DevExpress.XtraEditors.HyperLinkEdit llblZmienSerwer;
        private DevExpress.XtraEditors.PanelControl panelArchiwizator;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.HyperLinkEdit llblDoDearchiw;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lookBaza;
        public DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.CheckEdit checkNadpisujA;
        private DevExpress.XtraEditors.TextEdit txtNazwaArchiwizacja;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.SimpleButton btnKatArhiw;
        private DevExpress.XtraEditors.TextEdit txtKatArchiwizacji;
        private DevExpress.XtraEditors.LabelControl lblKatlpp;
        private DevExpress.XtraEditors.RadioGroup radioArchiwizacja;
        private DevExpress.XtraEditors.SimpleButton btnWyjscieArchiw;
        private DevExpress.XtraEditors.SimpleButton btnArchiwizuj;
        private DevExpress.XtraEditors.PanelControl panelDearchiwizator;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.HyperLinkEdit llblDoArchiwizator;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton btnWyjscie;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnPregladajDearch;
        private DevExpress.XtraEditors.TextEdit txtPlikDearchiw;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnDearchiwizacja;
        private DevExpress.XtraEditors.ComboBoxEdit lookDearchBaza;
    }
}
