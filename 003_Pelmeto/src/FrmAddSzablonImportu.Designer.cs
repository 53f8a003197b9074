namespace Pelmeto
{
    partial class FrmAddSzablonImportu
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
            this.txtNazwa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Validator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboTyp = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.gridKontrahent = new Pelmeto.Utils.GridPodstawowy();
            this.spinPierwszyWiersz = new DevExpress.XtraEditors.SpinEdit();
            this.lblIlosc = new DevExpress.XtraEditors.LabelControl();
            this.llblWyczyscZaznaczone = new DevExpress.XtraEditors.HyperLinkEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboOgranicznik = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboSeparator = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboKodowanie = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKontrahent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPierwszyWiersz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblWyczyscZaznaczone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboOgranicznik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSeparator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboKodowanie.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(585, 470);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(668, 470);
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new System.Drawing.Point(126, 90);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Properties.Mask.EditMask = "[^']+";
            this.txtNazwa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNazwa.Properties.MaxLength = 100;
            this.txtNazwa.Size = new System.Drawing.Size(317, 20);
            this.txtNazwa.TabIndex = 551;
            this.txtNazwa.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(18, 93);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(102, 13);
            this.labelControl1.TabIndex = 550;
            this.labelControl1.Text = "Nazwa:";
            this.labelControl1.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(65, 71);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 13);
            this.labelControl4.TabIndex = 798;
            this.labelControl4.Text = "Typ:";
            this.labelControl4.Visible = false;
            // 
            // comboTyp
            // 
            this.comboTyp.Location = new System.Drawing.Point(159, 68);
            this.comboTyp.Name = "comboTyp";
            this.comboTyp.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTyp.Properties.DropDownRows = 13;
            this.comboTyp.Properties.NullText = "(nie wybrano)";
            this.comboTyp.Properties.Sorted = true;
            this.comboTyp.Size = new System.Drawing.Size(187, 20);
            this.comboTyp.TabIndex = 799;
            this.comboTyp.Visible = false;
            this.comboTyp.SelectedIndexChanged += new System.EventHandler(this.comboTyp_SelectedIndexChanged);
            // 
            // gridKontrahent
            // 
            this.gridKontrahent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridKontrahent.Location = new System.Drawing.Point(12, 131);
            this.gridKontrahent.Name = "gridKontrahent";
            this.gridKontrahent.Size = new System.Drawing.Size(732, 332);
            this.gridKontrahent.TabIndex = 764;
            // 
            // spinPierwszyWiersz
            // 
            this.spinPierwszyWiersz.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinPierwszyWiersz.Location = new System.Drawing.Point(106, 12);
            this.spinPierwszyWiersz.Name = "spinPierwszyWiersz";
            this.spinPierwszyWiersz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinPierwszyWiersz.Properties.Mask.EditMask = "d";
            this.spinPierwszyWiersz.Properties.MaxValue = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spinPierwszyWiersz.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinPierwszyWiersz.Size = new System.Drawing.Size(88, 20);
            this.spinPierwszyWiersz.TabIndex = 801;
            this.spinPierwszyWiersz.Tag = true;
            // 
            // lblIlosc
            // 
            this.lblIlosc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblIlosc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblIlosc.Location = new System.Drawing.Point(10, 15);
            this.lblIlosc.Name = "lblIlosc";
            this.lblIlosc.Size = new System.Drawing.Size(90, 13);
            this.lblIlosc.TabIndex = 800;
            this.lblIlosc.Text = "Pierwszy wiersz:";
            // 
            // llblWyczyscZaznaczone
            // 
            this.llblWyczyscZaznaczone.EditValue = "Wyczyść zaznaczone";
            this.llblWyczyscZaznaczone.Location = new System.Drawing.Point(12, 107);
            this.llblWyczyscZaznaczone.Name = "llblWyczyscZaznaczone";
            this.llblWyczyscZaznaczone.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblWyczyscZaznaczone.Properties.Appearance.Options.UseBackColor = true;
            this.llblWyczyscZaznaczone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblWyczyscZaznaczone.Size = new System.Drawing.Size(107, 18);
            this.llblWyczyscZaznaczone.TabIndex = 802;
            this.llblWyczyscZaznaczone.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblWyczyscZaznaczone_OpenLink);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.comboOgranicznik);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.comboSeparator);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.comboKodowanie);
            this.groupControl2.Location = new System.Drawing.Point(214, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(305, 113);
            this.groupControl2.TabIndex = 803;
            this.groupControl2.Text = " Wczytywanie plików tekstowych ";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(10, 85);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(102, 13);
            this.labelControl7.TabIndex = 804;
            this.labelControl7.Text = "Ogranicznik pola:";
            // 
            // comboOgranicznik
            // 
            this.comboOgranicznik.Location = new System.Drawing.Point(118, 82);
            this.comboOgranicznik.Name = "comboOgranicznik";
            this.comboOgranicznik.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboOgranicznik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOgranicznik.Properties.DropDownRows = 13;
            this.comboOgranicznik.Properties.NullText = "(nie wybrano)";
            this.comboOgranicznik.Size = new System.Drawing.Size(168, 20);
            this.comboOgranicznik.TabIndex = 805;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(10, 59);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(102, 13);
            this.labelControl6.TabIndex = 802;
            this.labelControl6.Text = "Separator:";
            // 
            // comboSeparator
            // 
            this.comboSeparator.Location = new System.Drawing.Point(118, 56);
            this.comboSeparator.Name = "comboSeparator";
            this.comboSeparator.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboSeparator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSeparator.Properties.DropDownRows = 13;
            this.comboSeparator.Properties.NullText = "(nie wybrano)";
            this.comboSeparator.Size = new System.Drawing.Size(168, 20);
            this.comboSeparator.TabIndex = 803;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(10, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(102, 13);
            this.labelControl5.TabIndex = 800;
            this.labelControl5.Text = "Kodowanie znaków:";
            // 
            // comboKodowanie
            // 
            this.comboKodowanie.Location = new System.Drawing.Point(118, 30);
            this.comboKodowanie.Name = "comboKodowanie";
            this.comboKodowanie.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboKodowanie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboKodowanie.Properties.DropDownRows = 13;
            this.comboKodowanie.Properties.NullText = "(nie wybrano)";
            this.comboKodowanie.Size = new System.Drawing.Size(168, 20);
            this.comboKodowanie.TabIndex = 801;
            // 
            // FrmAddSzablonImportu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 506);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.llblWyczyscZaznaczone);
            this.Controls.Add(this.spinPierwszyWiersz);
            this.Controls.Add(this.lblIlosc);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comboTyp);
            this.Controls.Add(this.gridKontrahent);
            this.Controls.Add(this.txtNazwa);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "FrmAddSzablonImportu";
            this.ShowIcon = true;
            this.Text = "FrmAddParametryImportu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmAddParametryImportu_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddParametryImportu_FormClosing);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.txtNazwa, 0);
            this.Controls.SetChildIndex(this.gridKontrahent, 0);
            this.Controls.SetChildIndex(this.comboTyp, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.lblIlosc, 0);
            this.Controls.SetChildIndex(this.spinPierwszyWiersz, 0);
            this.Controls.SetChildIndex(this.llblWyczyscZaznaczone, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKontrahent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPierwszyWiersz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblWyczyscZaznaczone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboOgranicznik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSeparator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboKodowanie.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.TextEdit txtNazwa;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider Validator;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboTyp;
        private Pelmeto.Utils.GridPodstawowy gridKontrahent;
        private DevExpress.XtraEditors.SpinEdit spinPierwszyWiersz;
        public DevExpress.XtraEditors.LabelControl lblIlosc;
        private DevExpress.XtraEditors.HyperLinkEdit llblWyczyscZaznaczone;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        public DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboOgranicznik;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboSeparator;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboKodowanie;
    }
}
