namespace Pelmeto
{
    partial class FrmAddDokDost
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddDokDost));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblOkresOd = new DevExpress.XtraEditors.LabelControl();
            this.dateDataDost = new DevExpress.XtraEditors.DateEdit();
            this.lblDataDost = new DevExpress.XtraEditors.LabelControl();
            this.lblPodmiot = new DevExpress.XtraEditors.LabelControl();
            this.comboPodmiot = new LookUpEditFind();
            this.checkPotwDost = new DevExpress.XtraEditors.CheckEdit();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.comboOkres = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateOkresDo = new DevExpress.XtraEditors.DateEdit();
            this.dateOkresOd = new DevExpress.XtraEditors.DateEdit();
            this.Validator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.spinRok = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDataDost.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDataDost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPodmiot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPotwDost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOkres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRok.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(238, 120);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(321, 120);
            // 
            // lblOkresOd
            // 
            this.lblOkresOd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOkresOd.Location = new System.Drawing.Point(32, 42);
            this.lblOkresOd.Name = "lblOkresOd";
            this.lblOkresOd.Size = new System.Drawing.Size(98, 13);
            this.lblOkresOd.TabIndex = 706;
            this.lblOkresOd.Text = "Okres rozliczeniowy:";
            // 
            // dateDataDost
            // 
            this.dateDataDost.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateDataDost.Enabled = false;
            this.dateDataDost.Location = new System.Drawing.Point(136, 65);
            this.dateDataDost.Name = "dateDataDost";
            this.dateDataDost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDataDost.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDataDost.Size = new System.Drawing.Size(88, 20);
            this.dateDataDost.TabIndex = 716;
            // 
            // lblDataDost
            // 
            this.lblDataDost.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDataDost.Location = new System.Drawing.Point(39, 68);
            this.lblDataDost.Name = "lblDataDost";
            this.lblDataDost.Size = new System.Drawing.Size(91, 13);
            this.lblDataDost.TabIndex = 709;
            this.lblDataDost.Text = "Data dostarczenia:";
            // 
            // lblPodmiot
            // 
            this.lblPodmiot.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPodmiot.Location = new System.Drawing.Point(47, 15);
            this.lblPodmiot.Name = "lblPodmiot";
            this.lblPodmiot.Size = new System.Drawing.Size(83, 13);
            this.lblPodmiot.TabIndex = 711;
            this.lblPodmiot.Text = "Nazwa podmiotu:";
            // 
            // comboPodmiot
            // 
            this.comboPodmiot.FindButton = null;
            this.comboPodmiot.Location = new System.Drawing.Point(136, 12);
            this.comboPodmiot.Name = "comboPodmiot";
            this.comboPodmiot.Properties.ActionButtonIndex = 1;
            this.comboPodmiot.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.comboPodmiot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, (DevExpress.XtraEditors.ImageLocation)2, ((System.Drawing.Image)(resources.GetObject("comboPodmiot.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPodmiot.Properties.DropDownRows = 13;
            this.comboPodmiot.Properties.NullText = "";
            this.comboPodmiot.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.comboPodmiot.Properties.ShowFooter = false;
            this.comboPodmiot.Properties.ShowHeader = false;
            this.comboPodmiot.Size = new System.Drawing.Size(260, 22);
            this.comboPodmiot.TabIndex = 710;
            // 
            // checkPotwDost
            // 
            this.checkPotwDost.Location = new System.Drawing.Point(134, 91);
            this.checkPotwDost.Name = "checkPotwDost";
            this.checkPotwDost.Properties.Caption = "Potwierdzenie dostarczenia";
            this.checkPotwDost.Size = new System.Drawing.Size(181, 19);
            this.checkPotwDost.TabIndex = 718;
            this.checkPotwDost.CheckedChanged += new System.EventHandler(this.checkPotwDost_CheckedChanged);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            // 
            // comboOkres
            // 
            this.comboOkres.Location = new System.Drawing.Point(136, 39);
            this.comboOkres.Name = "comboOkres";
            this.comboOkres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOkres.Properties.DropDownRows = 13;
            this.comboOkres.Size = new System.Drawing.Size(88, 20);
            this.comboOkres.TabIndex = 720;
            this.comboOkres.SelectedIndexChanged += new System.EventHandler(this.comboOkres_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(239, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(22, 13);
            this.labelControl1.TabIndex = 721;
            this.labelControl1.Text = "Rok:";
            // 
            // dateOkresDo
            // 
            this.dateOkresDo.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOkresDo.Location = new System.Drawing.Point(12, 114);
            this.dateOkresDo.Name = "dateOkresDo";
            this.dateOkresDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOkresDo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOkresDo.Size = new System.Drawing.Size(88, 20);
            this.dateOkresDo.TabIndex = 723;
            this.dateOkresDo.Visible = false;
            // 
            // dateOkresOd
            // 
            this.dateOkresOd.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOkresOd.Location = new System.Drawing.Point(12, 88);
            this.dateOkresOd.Name = "dateOkresOd";
            this.dateOkresOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOkresOd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOkresOd.Size = new System.Drawing.Size(88, 20);
            this.dateOkresOd.TabIndex = 722;
            this.dateOkresOd.Visible = false;
            // 
            // spinRok
            // 
            this.spinRok.EditValue = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.spinRok.Location = new System.Drawing.Point(267, 39);
            this.spinRok.Name = "spinRok";
            this.spinRok.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinRok.Properties.Mask.EditMask = "d";
            this.spinRok.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinRok.Properties.MaxLength = 4;
            this.spinRok.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinRok.Properties.MinValue = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.spinRok.Size = new System.Drawing.Size(70, 20);
            this.spinRok.TabIndex = 719;
            this.spinRok.EditValueChanged += new System.EventHandler(this.comboOkres_SelectedIndexChanged);
            // 
            // FrmAddDokDost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 156);
            this.Controls.Add(this.dateOkresDo);
            this.Controls.Add(this.dateOkresOd);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboOkres);
            this.Controls.Add(this.checkPotwDost);
            this.Controls.Add(this.lblPodmiot);
            this.Controls.Add(this.comboPodmiot);
            this.Controls.Add(this.dateDataDost);
            this.Controls.Add(this.lblDataDost);
            this.Controls.Add(this.lblOkresOd);
            this.Controls.Add(this.spinRok);
            this.helpProvider1.SetHelpKeyword(this, "dokumenty_dostarczone.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "FrmAddDokDost";
            this.helpProvider1.SetShowHelp(this, false);
            this.ShowIcon = true;
            this.Text = "FrmDokDost";
            this.Load += new System.EventHandler(this.FrmDokDost_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDokDost_FormClosing);
            this.Controls.SetChildIndex(this.spinRok, 0);
            this.Controls.SetChildIndex(this.lblOkresOd, 0);
            this.Controls.SetChildIndex(this.lblDataDost, 0);
            this.Controls.SetChildIndex(this.dateDataDost, 0);
            this.Controls.SetChildIndex(this.comboPodmiot, 0);
            this.Controls.SetChildIndex(this.lblPodmiot, 0);
            this.Controls.SetChildIndex(this.checkPotwDost, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.comboOkres, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.dateOkresOd, 0);
            this.Controls.SetChildIndex(this.dateOkresDo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dateDataDost.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDataDost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPodmiot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPotwDost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOkres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRok.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DevExpress.XtraEditors.LabelControl lblOkresOd;
        private DevExpress.XtraEditors.DateEdit dateDataDost;
        public DevExpress.XtraEditors.LabelControl lblDataDost;
        public DevExpress.XtraEditors.LabelControl lblPodmiot;
        private LookUpEditFind comboPodmiot;
        private DevExpress.XtraEditors.CheckEdit checkPotwDost;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboOkres;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateOkresDo;
        private DevExpress.XtraEditors.DateEdit dateOkresOd;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider Validator;
        private DevExpress.XtraEditors.SpinEdit spinRok;
    }
}
