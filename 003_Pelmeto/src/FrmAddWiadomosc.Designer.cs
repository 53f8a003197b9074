namespace Pelmeto
{
    partial class FrmAddWiadomosc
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.lblAdrPodmiotu = new DevExpress.XtraEditors.LabelControl();
            this.comboPriorytet = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkPotwOdcz = new DevExpress.XtraEditors.CheckEdit();
            this.lblTemat = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.lblPriorytet = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.txtAdresOdbiorcy = new DevExpress.XtraEditors.TextEdit();
            this.lblAdrPersonel = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.txtPersonelEdyt = new DevExpress.XtraEditors.TextEdit();
            this.txtPersonelPrzyg = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.comboPodmiot = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAdrPersonel = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.txtPersonelWysl = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.txtDataPrzyg = new DevExpress.XtraEditors.TextEdit();
            this.txtDataEdyt = new DevExpress.XtraEditors.TextEdit();
            this.txtDataWysl = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.comboTypWiad = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtIloscZnakow = new DevExpress.XtraEditors.TextEdit();
            this.checkIsHtml = new DevExpress.XtraEditors.CheckEdit();
            this.txtTemat = new DevExpress.XtraEditors.MemoEdit();
            this.comboTypPodm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.Validator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.lblTrescErr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblZalacznikiErr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.ValidatorUwaga = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.txtTresc = new UsDevEditorRtfBr();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriorytet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPotwOdcz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdresOdbiorcy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelEdyt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelPrzyg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPodmiot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdrPersonel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelWysl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPrzyg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEdyt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataWysl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypWiad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIloscZnakow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsHtml.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypPodm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTrescErr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZalacznikiErr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValidatorUwaga)).BeginInit();
            this.SuspendLayout();
            // 
            // label18
            // 
            this.label18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label18.Location = new System.Drawing.Point(64, 67);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 13);
            this.label18.TabIndex = 121;
            this.label18.Text = "Odbiorca:";
            // 
            // lblAdrPodmiotu
            // 
            this.lblAdrPodmiotu.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAdrPodmiotu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAdrPodmiotu.Location = new System.Drawing.Point(12, 93);
            this.lblAdrPodmiotu.Name = "lblAdrPodmiotu";
            this.lblAdrPodmiotu.Size = new System.Drawing.Size(99, 13);
            this.lblAdrPodmiotu.TabIndex = 130;
            this.lblAdrPodmiotu.Text = "E-mail Odbiorcy:";
            // 
            // comboPriorytet
            // 
            this.comboPriorytet.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.comboPriorytet.Location = new System.Drawing.Point(117, 542);
            this.comboPriorytet.Name = "comboPriorytet";
            this.comboPriorytet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPriorytet.Properties.Items.AddRange(new object[] {
            "Normalny",
            "Niski",
            "Wysoki"});
            this.comboPriorytet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPriorytet.Size = new System.Drawing.Size(88, 20);
            this.comboPriorytet.TabIndex = 710;
            // 
            // checkPotwOdcz
            // 
            this.checkPotwOdcz.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkPotwOdcz.Location = new System.Drawing.Point(386, 542);
            this.checkPotwOdcz.Name = "checkPotwOdcz";
            this.checkPotwOdcz.Properties.Caption = "Potwierdzenie odczytu";
            this.checkPotwOdcz.Size = new System.Drawing.Size(132, 19);
            this.checkPotwOdcz.TabIndex = 522;
            // 
            // lblTemat
            // 
            this.lblTemat.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTemat.Location = new System.Drawing.Point(25, 171);
            this.lblTemat.Name = "lblTemat";
            this.lblTemat.Size = new System.Drawing.Size(86, 13);
            this.lblTemat.TabIndex = 519;
            this.lblTemat.Text = "Tytuł wiadomości:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(684, 570);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 517;
            this.btnCancel.Text = "Anuluj";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(602, 570);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 516;
            this.btnOk.Text = "OK";
            // 
            // lblPriorytet
            // 
            this.lblPriorytet.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblPriorytet.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPriorytet.Location = new System.Drawing.Point(65, 547);
            this.lblPriorytet.Name = "lblPriorytet";
            this.lblPriorytet.Size = new System.Drawing.Size(46, 13);
            this.lblPriorytet.TabIndex = 524;
            this.lblPriorytet.Text = "Priorytet:";
            // 
            // label5
            // 
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(407, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 13);
            this.label5.TabIndex = 527;
            this.label5.Text = "Data przygotowania:";
            // 
            // label6
            // 
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label6.Location = new System.Drawing.Point(450, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 528;
            this.label6.Text = "Data edycji:";
            // 
            // txtAdresOdbiorcy
            // 
            this.txtAdresOdbiorcy.Location = new System.Drawing.Point(117, 90);
            this.txtAdresOdbiorcy.Name = "txtAdresOdbiorcy";
            this.txtAdresOdbiorcy.Properties.MaxLength = 100;
            this.txtAdresOdbiorcy.Size = new System.Drawing.Size(270, 20);
            this.txtAdresOdbiorcy.TabIndex = 552;
            // 
            // lblAdrPersonel
            // 
            this.lblAdrPersonel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAdrPersonel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAdrPersonel.Location = new System.Drawing.Point(11, 119);
            this.lblAdrPersonel.Name = "lblAdrPersonel";
            this.lblAdrPersonel.Size = new System.Drawing.Size(100, 13);
            this.lblAdrPersonel.TabIndex = 531;
            this.lblAdrPersonel.Text = "E-mail Nadawcy:";
            // 
            // label8
            // 
            this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label8.Location = new System.Drawing.Point(445, 93);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 530;
            this.label8.Text = "Przygotowal:";
            // 
            // txtPersonelEdyt
            // 
            this.txtPersonelEdyt.Location = new System.Drawing.Point(514, 116);
            this.txtPersonelEdyt.Name = "txtPersonelEdyt";
            this.txtPersonelEdyt.Properties.MaxLength = 100;
            this.txtPersonelEdyt.Properties.ReadOnly = true;
            this.txtPersonelEdyt.Size = new System.Drawing.Size(229, 20);
            this.txtPersonelEdyt.TabIndex = 582;
            // 
            // txtPersonelPrzyg
            // 
            this.txtPersonelPrzyg.Location = new System.Drawing.Point(514, 90);
            this.txtPersonelPrzyg.Name = "txtPersonelPrzyg";
            this.txtPersonelPrzyg.Properties.MaxLength = 100;
            this.txtPersonelPrzyg.Properties.ReadOnly = true;
            this.txtPersonelPrzyg.Size = new System.Drawing.Size(229, 20);
            this.txtPersonelPrzyg.TabIndex = 580;
            // 
            // label9
            // 
            this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label9.Location = new System.Drawing.Point(459, 119);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = 534;
            this.label9.Text = "Edytował:";
            // 
            // comboPodmiot
            // 
            this.comboPodmiot.Location = new System.Drawing.Point(117, 64);
            this.comboPodmiot.Name = "comboPodmiot";
            this.comboPodmiot.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.comboPodmiot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPodmiot.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.comboPodmiot.Properties.ShowFooter = false;
            this.comboPodmiot.Properties.ShowHeader = false;
            this.comboPodmiot.Size = new System.Drawing.Size(270, 20);
            this.comboPodmiot.TabIndex = 550;
            this.comboPodmiot.EditValueChanged += new System.EventHandler(this.comboPodmiot_SelectedIndexChanged);
            // 
            // txtAdrPersonel
            // 
            this.txtAdrPersonel.Location = new System.Drawing.Point(117, 116);
            this.txtAdrPersonel.Name = "txtAdrPersonel";
            this.txtAdrPersonel.Properties.MaxLength = 100;
            this.txtAdrPersonel.Properties.ReadOnly = true;
            this.txtAdrPersonel.Size = new System.Drawing.Size(270, 20);
            this.txtAdrPersonel.TabIndex = 554;
            // 
            // label10
            // 
            this.label10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label10.Location = new System.Drawing.Point(471, 145);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 13);
            this.label10.TabIndex = 540;
            this.label10.Text = "Wysłał:";
            // 
            // txtPersonelWysl
            // 
            this.txtPersonelWysl.Location = new System.Drawing.Point(514, 142);
            this.txtPersonelWysl.Name = "txtPersonelWysl";
            this.txtPersonelWysl.Properties.MaxLength = 100;
            this.txtPersonelWysl.Properties.ReadOnly = true;
            this.txtPersonelWysl.Size = new System.Drawing.Size(229, 20);
            this.txtPersonelWysl.TabIndex = 584;
            // 
            // label11
            // 
            this.label11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label11.Location = new System.Drawing.Point(436, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 13);
            this.label11.TabIndex = 538;
            this.label11.Text = "Data wysłania:";
            // 
            // txtDataPrzyg
            // 
            this.txtDataPrzyg.Location = new System.Drawing.Point(514, 12);
            this.txtDataPrzyg.Name = "txtDataPrzyg";
            this.txtDataPrzyg.Properties.MaxLength = 100;
            this.txtDataPrzyg.Properties.ReadOnly = true;
            this.txtDataPrzyg.Size = new System.Drawing.Size(131, 20);
            this.txtDataPrzyg.TabIndex = 570;
            // 
            // txtDataEdyt
            // 
            this.txtDataEdyt.Location = new System.Drawing.Point(514, 38);
            this.txtDataEdyt.Name = "txtDataEdyt";
            this.txtDataEdyt.Properties.MaxLength = 100;
            this.txtDataEdyt.Properties.ReadOnly = true;
            this.txtDataEdyt.Size = new System.Drawing.Size(131, 20);
            this.txtDataEdyt.TabIndex = 572;
            // 
            // txtDataWysl
            // 
            this.txtDataWysl.Location = new System.Drawing.Point(514, 64);
            this.txtDataWysl.Name = "txtDataWysl";
            this.txtDataWysl.Properties.MaxLength = 100;
            this.txtDataWysl.Properties.ReadOnly = true;
            this.txtDataWysl.Size = new System.Drawing.Size(131, 20);
            this.txtDataWysl.TabIndex = 574;
            // 
            // label16
            // 
            this.label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label16.Location = new System.Drawing.Point(32, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 13);
            this.label16.TabIndex = 545;
            this.label16.Text = "Typ wiadomości:";
            // 
            // comboTypWiad
            // 
            this.comboTypWiad.Location = new System.Drawing.Point(117, 12);
            this.comboTypWiad.Name = "comboTypWiad";
            this.comboTypWiad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTypWiad.Properties.Items.AddRange(new object[] {
            "E-mail",
            "SMS"});
            this.comboTypWiad.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTypWiad.Size = new System.Drawing.Size(88, 20);
            this.comboTypWiad.TabIndex = 540;
            this.comboTypWiad.SelectedIndexChanged += new System.EventHandler(this.comboTypWiad_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(46, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 547;
            this.label1.Text = "Ilość znaków:";
            // 
            // txtIloscZnakow
            // 
            this.txtIloscZnakow.Location = new System.Drawing.Point(117, 142);
            this.txtIloscZnakow.Name = "txtIloscZnakow";
            this.txtIloscZnakow.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIloscZnakow.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIloscZnakow.Properties.MaxLength = 100;
            this.txtIloscZnakow.Properties.ReadOnly = true;
            this.txtIloscZnakow.Size = new System.Drawing.Size(88, 20);
            this.txtIloscZnakow.TabIndex = 560;
            // 
            // checkIsHtml
            // 
            this.checkIsHtml.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkIsHtml.Location = new System.Drawing.Point(218, 542);
            this.checkIsHtml.Name = "checkIsHtml";
            this.checkIsHtml.Properties.Caption = "Wiadomość w formacie HTML";
            this.checkIsHtml.Size = new System.Drawing.Size(162, 19);
            this.checkIsHtml.TabIndex = 720;
            this.checkIsHtml.CheckedChanged += new System.EventHandler(this.checkIsHtml_CheckedChanged);
            // 
            // txtTemat
            // 
            this.txtTemat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Validator.SetIconAlignment(this.txtTemat, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.ValidatorUwaga.SetIconAlignment(this.txtTemat, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.txtTemat.Location = new System.Drawing.Point(117, 168);
            this.txtTemat.Name = "txtTemat";
            this.txtTemat.Size = new System.Drawing.Size(626, 45);
            this.txtTemat.TabIndex = 600;
            this.txtTemat.TextChanged += new System.EventHandler(this.txtTemat_TextChanged);
            // 
            // comboTypPodm
            // 
            this.comboTypPodm.Location = new System.Drawing.Point(117, 38);
            this.comboTypPodm.Name = "comboTypPodm";
            this.comboTypPodm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTypPodm.Properties.Items.AddRange(new object[] {
            "Podmiot",
            "Wspólnik"});
            this.comboTypPodm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTypPodm.Size = new System.Drawing.Size(88, 20);
            this.comboTypPodm.TabIndex = 541;
            this.comboTypPodm.SelectedIndexChanged += new System.EventHandler(this.comboTypPodm_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(43, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 551;
            this.label2.Text = "Typ podmiotu:";
            // 
            // lblTrescErr
            // 
            this.lblTrescErr.EditValue = "Treść wiadomości:";
            this.ValidatorUwaga.SetIconAlignment(this.lblTrescErr, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.Validator.SetIconAlignment(this.lblTrescErr, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.lblTrescErr.Location = new System.Drawing.Point(7, 253);
            this.lblTrescErr.Name = "lblTrescErr";
            this.lblTrescErr.Properties.AllowFocused = false;
            this.lblTrescErr.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTrescErr.Properties.Appearance.Options.UseBackColor = true;
            this.lblTrescErr.Properties.Appearance.Options.UseTextOptions = true;
            this.lblTrescErr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTrescErr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTrescErr.Properties.MaxLength = 100;
            this.lblTrescErr.Properties.PopupSizeable = true;
            this.lblTrescErr.Properties.ReadOnly = true;
            this.lblTrescErr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lblTrescErr.Size = new System.Drawing.Size(107, 18);
            this.lblTrescErr.TabIndex = 721;
            // 
            // lblZalacznikiErr
            // 
            this.lblZalacznikiErr.EditValue = "Załączniki:";
            this.ValidatorUwaga.SetIconAlignment(this.lblZalacznikiErr, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.Validator.SetIconAlignment(this.lblZalacznikiErr, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.lblZalacznikiErr.Location = new System.Drawing.Point(7, 450);
            this.lblZalacznikiErr.Name = "lblZalacznikiErr";
            this.lblZalacznikiErr.Properties.AllowFocused = false;
            this.lblZalacznikiErr.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblZalacznikiErr.Properties.Appearance.Options.UseBackColor = true;
            this.lblZalacznikiErr.Properties.Appearance.Options.UseTextOptions = true;
            this.lblZalacznikiErr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblZalacznikiErr.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblZalacznikiErr.Properties.AutoHeight = false;
            this.lblZalacznikiErr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblZalacznikiErr.Properties.MaxLength = 100;
            this.lblZalacznikiErr.Properties.PopupSizeable = true;
            this.lblZalacznikiErr.Properties.ReadOnly = true;
            this.lblZalacznikiErr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lblZalacznikiErr.Size = new System.Drawing.Size(107, 52);
            this.lblZalacznikiErr.TabIndex = 722;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            // 
            // txtTresc
            // 
            this.txtTresc.AllowDrop = true;
            this.txtTresc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTresc.AttachementEnabled = true;
            this.txtTresc.Location = new System.Drawing.Point(117, 219);
            this.txtTresc.MinimumSize = new System.Drawing.Size(100, 50);
            this.txtTresc.Name = "txtTresc";
            this.txtTresc.Size = new System.Drawing.Size(626, 317);
            this.txtTresc.TabIndex = 700;
            // 
            // FrmAddWiadomosc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(772, 606);
            this.Controls.Add(this.lblZalacznikiErr);
            this.Controls.Add(this.comboTypPodm);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTresc);
            this.Controls.Add(this.checkIsHtml);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIloscZnakow);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.comboTypWiad);
            this.Controls.Add(this.txtDataWysl);
            this.Controls.Add(this.txtDataEdyt);
            this.Controls.Add(this.txtDataPrzyg);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtPersonelWysl);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtAdrPersonel);
            this.Controls.Add(this.comboPodmiot);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtPersonelEdyt);
            this.Controls.Add(this.txtPersonelPrzyg);
            this.Controls.Add(this.lblAdrPersonel);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtAdresOdbiorcy);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblTemat);
            this.Controls.Add(this.lblAdrPodmiotu);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.lblPriorytet);
            this.Controls.Add(this.comboPriorytet);
            this.Controls.Add(this.checkPotwOdcz);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtTemat);
            this.Controls.Add(this.lblTrescErr);
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MinimumSize = new System.Drawing.Size(680, 640);
            this.Name = "FrmAddWiadomosc";
            this.helpProvider1.SetShowHelp(this, false);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " klhilhklh";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmWiadomosc_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWiadomosc_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.comboPriorytet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPotwOdcz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdresOdbiorcy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelEdyt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelPrzyg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPodmiot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdrPersonel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelWysl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataPrzyg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataEdyt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataWysl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypWiad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIloscZnakow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsHtml.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypPodm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTrescErr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZalacznikiErr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValidatorUwaga)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public DevExpress.XtraEditors.LabelControl label18;
        public DevExpress.XtraEditors.LabelControl lblAdrPodmiotu;
        private DevExpress.XtraEditors.ComboBoxEdit comboPriorytet;
        private DevExpress.XtraEditors.CheckEdit checkPotwOdcz;
        public DevExpress.XtraEditors.LabelControl lblTemat;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        public DevExpress.XtraEditors.LabelControl lblPriorytet;
        public DevExpress.XtraEditors.LabelControl label5;
        public DevExpress.XtraEditors.LabelControl label6;
        public DevExpress.XtraEditors.TextEdit txtAdresOdbiorcy;
        public DevExpress.XtraEditors.LabelControl lblAdrPersonel;
        public DevExpress.XtraEditors.LabelControl label8;
        public DevExpress.XtraEditors.TextEdit txtPersonelEdyt;
        public DevExpress.XtraEditors.TextEdit txtPersonelPrzyg;
        public DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LookUpEdit comboPodmiot;
        public DevExpress.XtraEditors.TextEdit txtAdrPersonel;
        public DevExpress.XtraEditors.LabelControl label10;
        public DevExpress.XtraEditors.TextEdit txtPersonelWysl;
        public DevExpress.XtraEditors.LabelControl label11;
        public DevExpress.XtraEditors.TextEdit txtDataPrzyg;
        public DevExpress.XtraEditors.TextEdit txtDataEdyt;
        public DevExpress.XtraEditors.TextEdit txtDataWysl;
        public DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.ComboBoxEdit comboTypWiad;
        public DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit txtIloscZnakow;
        private DevExpress.XtraEditors.CheckEdit checkIsHtml;
        private UsDevEditorRtfBr txtTresc;
        private DevExpress.XtraEditors.MemoEdit txtTemat;
        private DevExpress.XtraEditors.ComboBoxEdit comboTypPodm;
        public DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider Validator;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private DevExpress.XtraEditors.ComboBoxEdit lblTrescErr;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider ValidatorUwaga;
        private DevExpress.XtraEditors.ComboBoxEdit lblZalacznikiErr;
    }
}
