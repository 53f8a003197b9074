namespace Pelmeto {
    partial class FrmAddAutoWysylka {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Validator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.checkAktywny = new DevExpress.XtraEditors.CheckEdit();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.comboTypWiad = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinTerminOd = new DevExpress.XtraEditors.SpinEdit();
            this.spinTerminDo = new DevExpress.XtraEditors.SpinEdit();
            this.lblTerminPlatnosci = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lookSzablon = new DevExpress.XtraEditors.LookUpEdit();
            this.timeGodzWysylania = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.checkWT = new DevExpress.XtraEditors.CheckEdit();
            this.checkPN = new DevExpress.XtraEditors.CheckEdit();
            this.checkND = new DevExpress.XtraEditors.CheckEdit();
            this.checkSO = new DevExpress.XtraEditors.CheckEdit();
            this.checkPT = new DevExpress.XtraEditors.CheckEdit();
            this.checkCZW = new DevExpress.XtraEditors.CheckEdit();
            this.checkSR = new DevExpress.XtraEditors.CheckEdit();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboTypAutowysylki = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelTerminPlatnosci = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAktywny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypWiad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTerminOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTerminDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookSzablon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeGodzWysylania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkND.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCZW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypAutowysylki.Properties)).BeginInit();
            this.panelTerminPlatnosci.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(149, 228);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(232, 228);
            // 
            // checkAktywny
            // 
            this.checkAktywny.Location = new System.Drawing.Point(109, 64);
            this.checkAktywny.Name = "checkAktywny";
            this.checkAktywny.Properties.Caption = "Aktywny";
            this.checkAktywny.Size = new System.Drawing.Size(68, 19);
            this.checkAktywny.TabIndex = 526;
            // 
            // label16
            // 
            this.label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label16.Location = new System.Drawing.Point(26, 41);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 13);
            this.label16.TabIndex = 528;
            this.label16.Text = "Typ wiadomości:";
            // 
            // comboTypWiad
            // 
            this.comboTypWiad.EditValue = "E-mail";
            this.comboTypWiad.Location = new System.Drawing.Point(111, 38);
            this.comboTypWiad.Name = "comboTypWiad";
            this.comboTypWiad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTypWiad.Properties.Items.AddRange(new object[] {
            "E-mail",
            "SMS"});
            this.comboTypWiad.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTypWiad.Size = new System.Drawing.Size(88, 20);
            this.comboTypWiad.TabIndex = 520;
            this.comboTypWiad.SelectedIndexChanged += new System.EventHandler(this.comboTypWiad_SelectedIndexChanged);
            // 
            // spinTerminOd
            // 
            this.spinTerminOd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTerminOd.Location = new System.Drawing.Point(109, 7);
            this.spinTerminOd.Name = "spinTerminOd";
            this.spinTerminOd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinTerminOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTerminOd.Properties.Mask.EditMask = "N0";
            this.spinTerminOd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinTerminOd.Size = new System.Drawing.Size(66, 20);
            this.spinTerminOd.TabIndex = 529;
            this.spinTerminOd.EditValueChanged += new System.EventHandler(this.spinTerminOd_EditValueChanged);
            // 
            // spinTerminDo
            // 
            this.spinTerminDo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTerminDo.Location = new System.Drawing.Point(203, 7);
            this.spinTerminDo.Name = "spinTerminDo";
            this.spinTerminDo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinTerminDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTerminDo.Properties.Mask.EditMask = "N0";
            this.spinTerminDo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinTerminDo.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.spinTerminDo.Size = new System.Drawing.Size(66, 20);
            this.spinTerminDo.TabIndex = 530;
            // 
            // lblTerminPlatnosci
            // 
            this.lblTerminPlatnosci.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTerminPlatnosci.Location = new System.Drawing.Point(6, 10);
            this.lblTerminPlatnosci.Name = "lblTerminPlatnosci";
            this.lblTerminPlatnosci.Size = new System.Drawing.Size(97, 13);
            this.lblTerminPlatnosci.TabIndex = 531;
            this.lblTerminPlatnosci.Text = "Termin płatności od:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(181, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 13);
            this.labelControl2.TabIndex = 532;
            this.labelControl2.Text = "do:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Location = new System.Drawing.Point(275, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(14, 13);
            this.labelControl3.TabIndex = 533;
            this.labelControl3.Text = "dni";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Location = new System.Drawing.Point(64, 118);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 534;
            this.labelControl4.Text = "Szablon:";
            // 
            // lookSzablon
            // 
            this.lookSzablon.Location = new System.Drawing.Point(111, 115);
            this.lookSzablon.Name = "lookSzablon";
            this.lookSzablon.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lookSzablon.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookSzablon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookSzablon.Properties.DropDownRows = 13;
            this.lookSzablon.Properties.NullText = "";
            this.lookSzablon.Properties.PopupSizeable = false;
            this.lookSzablon.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookSzablon.Properties.ShowFooter = false;
            this.lookSzablon.Properties.ShowHeader = false;
            this.lookSzablon.Size = new System.Drawing.Size(168, 20);
            this.lookSzablon.TabIndex = 535;
            // 
            // timeGodzWysylania
            // 
            this.timeGodzWysylania.EditValue = new System.DateTime(2011, 12, 2, 11, 0, 0, 0);
            this.timeGodzWysylania.Location = new System.Drawing.Point(111, 141);
            this.timeGodzWysylania.Name = "timeGodzWysylania";
            this.timeGodzWysylania.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeGodzWysylania.Properties.Mask.EditMask = "HH:mm";
            this.timeGodzWysylania.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeGodzWysylania.Size = new System.Drawing.Size(66, 20);
            this.timeGodzWysylania.TabIndex = 536;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Location = new System.Drawing.Point(12, 144);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(93, 13);
            this.labelControl5.TabIndex = 537;
            this.labelControl5.Text = "Godzina wysyłania:";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Location = new System.Drawing.Point(33, 172);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 13);
            this.labelControl6.TabIndex = 538;
            this.labelControl6.Text = "Dni wysyłania:";
            // 
            // checkWT
            // 
            this.checkWT.Location = new System.Drawing.Point(150, 169);
            this.checkWT.Name = "checkWT";
            this.checkWT.Properties.Caption = "Wt";
            this.checkWT.Size = new System.Drawing.Size(35, 19);
            this.checkWT.TabIndex = 541;
            // 
            // checkPN
            // 
            this.checkPN.Location = new System.Drawing.Point(109, 169);
            this.checkPN.Name = "checkPN";
            this.checkPN.Properties.Caption = "Pn";
            this.checkPN.Size = new System.Drawing.Size(35, 19);
            this.checkPN.TabIndex = 540;
            // 
            // checkND
            // 
            this.checkND.Location = new System.Drawing.Point(150, 194);
            this.checkND.Name = "checkND";
            this.checkND.Properties.Caption = "N";
            this.checkND.Size = new System.Drawing.Size(35, 19);
            this.checkND.TabIndex = 546;
            // 
            // checkSO
            // 
            this.checkSO.Location = new System.Drawing.Point(109, 194);
            this.checkSO.Name = "checkSO";
            this.checkSO.Properties.Caption = "So";
            this.checkSO.Size = new System.Drawing.Size(35, 19);
            this.checkSO.TabIndex = 545;
            // 
            // checkPT
            // 
            this.checkPT.Location = new System.Drawing.Point(273, 169);
            this.checkPT.Name = "checkPT";
            this.checkPT.Properties.Caption = "Pt";
            this.checkPT.Size = new System.Drawing.Size(35, 19);
            this.checkPT.TabIndex = 544;
            // 
            // checkCZW
            // 
            this.checkCZW.Location = new System.Drawing.Point(232, 169);
            this.checkCZW.Name = "checkCZW";
            this.checkCZW.Properties.Caption = "Cz";
            this.checkCZW.Size = new System.Drawing.Size(35, 19);
            this.checkCZW.TabIndex = 543;
            // 
            // checkSR
            // 
            this.checkSR.Location = new System.Drawing.Point(191, 169);
            this.checkSR.Name = "checkSR";
            this.checkSR.Properties.Caption = "Śr";
            this.checkSR.Size = new System.Drawing.Size(35, 19);
            this.checkSR.TabIndex = 542;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "QWindykacja.chm";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Location = new System.Drawing.Point(83, 15);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(22, 13);
            this.labelControl7.TabIndex = 548;
            this.labelControl7.Text = "Typ:";
            // 
            // comboTypAutowysylki
            // 
            this.comboTypAutowysylki.Location = new System.Drawing.Point(111, 12);
            this.comboTypAutowysylki.Name = "comboTypAutowysylki";
            this.comboTypAutowysylki.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTypAutowysylki.Size = new System.Drawing.Size(196, 20);
            this.comboTypAutowysylki.TabIndex = 547;
            this.comboTypAutowysylki.SelectedIndexChanged += new System.EventHandler(this.comboTypAutowysylki_SelectedIndexChanged);
            // 
            // panelTerminPlatnosci
            // 
            this.panelTerminPlatnosci.Controls.Add(this.spinTerminOd);
            this.panelTerminPlatnosci.Controls.Add(this.spinTerminDo);
            this.panelTerminPlatnosci.Controls.Add(this.lblTerminPlatnosci);
            this.panelTerminPlatnosci.Controls.Add(this.labelControl2);
            this.panelTerminPlatnosci.Controls.Add(this.labelControl3);
            this.panelTerminPlatnosci.Location = new System.Drawing.Point(2, 82);
            this.panelTerminPlatnosci.Name = "panelTerminPlatnosci";
            this.panelTerminPlatnosci.Size = new System.Drawing.Size(325, 30);
            this.panelTerminPlatnosci.TabIndex = 549;
            // 
            // FrmAddAutoWysylka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 264);
            this.Controls.Add(this.panelTerminPlatnosci);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.checkSR);
            this.Controls.Add(this.checkCZW);
            this.Controls.Add(this.checkPT);
            this.Controls.Add(this.checkSO);
            this.Controls.Add(this.checkND);
            this.Controls.Add(this.checkPN);
            this.Controls.Add(this.checkWT);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.timeGodzWysylania);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.comboTypWiad);
            this.Controls.Add(this.checkAktywny);
            this.Controls.Add(this.lookSzablon);
            this.Controls.Add(this.comboTypAutowysylki);
            this.helpProvider1.SetHelpKeyword(this, "konfiguracja.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "FrmAddAutoWysylka";
            this.helpProvider1.SetShowHelp(this, false);
            this.ShowIcon = true;
            this.Text = "FrmAddAutoWysylka";
            this.Load += new System.EventHandler(this.FrmAddAutoWysylka_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddAutoWysylka_FormClosing);
            this.Controls.SetChildIndex(this.comboTypAutowysylki, 0);
            this.Controls.SetChildIndex(this.lookSzablon, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.checkAktywny, 0);
            this.Controls.SetChildIndex(this.comboTypWiad, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.timeGodzWysylania, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.checkWT, 0);
            this.Controls.SetChildIndex(this.checkPN, 0);
            this.Controls.SetChildIndex(this.checkND, 0);
            this.Controls.SetChildIndex(this.checkSO, 0);
            this.Controls.SetChildIndex(this.checkPT, 0);
            this.Controls.SetChildIndex(this.checkCZW, 0);
            this.Controls.SetChildIndex(this.checkSR, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.panelTerminPlatnosci, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAktywny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypWiad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTerminOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTerminDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookSzablon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeGodzWysylania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkND.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCZW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypAutowysylki.Properties)).EndInit();
            this.panelTerminPlatnosci.ResumeLayout(false);
            this.panelTerminPlatnosci.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider Validator;
        private DevExpress.XtraEditors.CheckEdit checkAktywny;
        public DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.ComboBoxEdit comboTypWiad;
        private DevExpress.XtraEditors.SpinEdit spinTerminOd;
        private DevExpress.XtraEditors.SpinEdit spinTerminDo;
        public DevExpress.XtraEditors.LabelControl lblTerminPlatnosci;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lookSzablon;
        private DevExpress.XtraEditors.TimeEdit timeGodzWysylania;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit checkWT;
        private DevExpress.XtraEditors.CheckEdit checkPN;
        private DevExpress.XtraEditors.CheckEdit checkND;
        private DevExpress.XtraEditors.CheckEdit checkSO;
        private DevExpress.XtraEditors.CheckEdit checkPT;
        private DevExpress.XtraEditors.CheckEdit checkCZW;
        private DevExpress.XtraEditors.CheckEdit checkSR;
        private System.Windows.Forms.HelpProvider helpProvider1;
        public DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboTypAutowysylki;
        private System.Windows.Forms.Panel panelTerminPlatnosci;
    }
}
