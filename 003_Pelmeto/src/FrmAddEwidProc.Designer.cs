namespace Pelmeto
{
    partial class FrmAddEwidProc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddEwidProc));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.Validator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.comboPodmiot = new LookUpEditFind();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.comboTyp = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.gridProcesy = new Pelmeto.Utils.GridPodstawowy();
            this.comboRealizacja = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.dateOkresDo = new DevExpress.XtraEditors.DateEdit();
            this.dateOkresOd = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.llblProcDomyslne = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblProcDodaj = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblUsun = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinProcent = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPodmiot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProcesy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRealizacja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblProcDomyslne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblProcDodaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblUsun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinProcent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(439, 326);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(522, 326);
            // 
            // label16
            // 
            this.label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label16.Location = new System.Drawing.Point(147, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(22, 13);
            this.label16.TabIndex = 218;
            this.label16.Text = "Typ:";
            // 
            // comboPodmiot
            // 
            this.comboPodmiot.FindButton = null;
            this.comboPodmiot.Location = new System.Drawing.Point(175, 39);
            this.comboPodmiot.Name = "comboPodmiot";
            this.comboPodmiot.Properties.ActionButtonIndex = 1;
            this.comboPodmiot.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.comboPodmiot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("comboPodmiot.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPodmiot.Properties.NullText = "(nie wybrano)";
            this.comboPodmiot.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.comboPodmiot.Properties.ShowFooter = false;
            this.comboPodmiot.Properties.ShowHeader = false;
            this.comboPodmiot.Size = new System.Drawing.Size(370, 22);
            this.comboPodmiot.TabIndex = 216;
            this.comboPodmiot.EditValueChanged += new System.EventHandler(this.comboPodmiot_EditValueChanged);
            // 
            // label18
            // 
            this.label18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label18.Location = new System.Drawing.Point(12, 42);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(157, 13);
            this.label18.TabIndex = 217;
            this.label18.Text = "Nazwa podmiotu/Nazwisko i imię:";
            // 
            // comboTyp
            // 
            this.comboTyp.Location = new System.Drawing.Point(175, 12);
            this.comboTyp.Name = "comboTyp";
            this.comboTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTyp.Size = new System.Drawing.Size(88, 20);
            this.comboTyp.TabIndex = 215;
            this.comboTyp.SelectedIndexChanged += new System.EventHandler(this.comboTyp_SelectedIndexChanged);
            // 
            // gridProcesy
            // 
            this.gridProcesy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridProcesy.Location = new System.Drawing.Point(12, 118);
            this.gridProcesy.MeniWidok = false;
            this.gridProcesy.Name = "gridProcesy";
            this.gridProcesy.NumberDirectAsc = true;
            this.gridProcesy.Size = new System.Drawing.Size(586, 201);
            this.gridProcesy.TabIndex = 741;
            // 
            // comboRealizacja
            // 
            this.comboRealizacja.Location = new System.Drawing.Point(342, 12);
            this.comboRealizacja.Name = "comboRealizacja";
            this.comboRealizacja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboRealizacja.Size = new System.Drawing.Size(100, 20);
            this.comboRealizacja.TabIndex = 743;
            this.comboRealizacja.SelectedIndexChanged += new System.EventHandler(this.comboRealizacja_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(278, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 742;
            this.labelControl2.Text = "Realizacja:";
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(270, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 13);
            this.label2.TabIndex = 747;
            this.label2.Text = "do:";
            // 
            // dateOkresDo
            // 
            this.dateOkresDo.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOkresDo.Location = new System.Drawing.Point(292, 65);
            this.dateOkresDo.Name = "dateOkresDo";
            this.dateOkresDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOkresDo.Properties.ReadOnly = true;
            this.dateOkresDo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOkresDo.Size = new System.Drawing.Size(88, 20);
            this.dateOkresDo.TabIndex = 745;
            // 
            // dateOkresOd
            // 
            this.dateOkresOd.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOkresOd.Location = new System.Drawing.Point(175, 65);
            this.dateOkresOd.Name = "dateOkresOd";
            this.dateOkresOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOkresOd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOkresOd.Size = new System.Drawing.Size(88, 20);
            this.dateOkresOd.TabIndex = 744;
            this.dateOkresOd.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dateOkresOd_EditValueChanging);
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(122, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 746;
            this.label1.Text = "Okres od:";
            // 
            // llblProcDomyslne
            // 
            this.llblProcDomyslne.EditValue = "Ustawienie domyślne";
            this.llblProcDomyslne.Location = new System.Drawing.Point(148, 94);
            this.llblProcDomyslne.Name = "llblProcDomyslne";
            this.llblProcDomyslne.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblProcDomyslne.Properties.Appearance.Options.UseBackColor = true;
            this.llblProcDomyslne.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblProcDomyslne.Size = new System.Drawing.Size(106, 18);
            this.llblProcDomyslne.TabIndex = 750;
            this.llblProcDomyslne.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblProcDomyslne_OpenLink);
            // 
            // llblProcDodaj
            // 
            this.llblProcDodaj.EditValue = "Dodaj";
            this.llblProcDodaj.Location = new System.Drawing.Point(12, 94);
            this.llblProcDodaj.Name = "llblProcDodaj";
            this.llblProcDodaj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblProcDodaj.Properties.Appearance.Options.UseBackColor = true;
            this.llblProcDodaj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblProcDodaj.Size = new System.Drawing.Size(35, 18);
            this.llblProcDodaj.TabIndex = 748;
            this.llblProcDodaj.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblProcDodaj_OpenLink);
            // 
            // llblUsun
            // 
            this.llblUsun.EditValue = "Usuń zaznaczone";
            this.llblUsun.Location = new System.Drawing.Point(53, 94);
            this.llblUsun.Name = "llblUsun";
            this.llblUsun.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblUsun.Properties.Appearance.Options.UseBackColor = true;
            this.llblUsun.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblUsun.Size = new System.Drawing.Size(89, 18);
            this.llblUsun.TabIndex = 749;
            this.llblUsun.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblUsun_OpenLink);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(399, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 13);
            this.labelControl1.TabIndex = 751;
            this.labelControl1.Text = "Procent realizacji:";
            // 
            // spinProcent
            // 
            this.spinProcent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinProcent.Location = new System.Drawing.Point(490, 65);
            this.spinProcent.Name = "spinProcent";
            this.spinProcent.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinProcent.Properties.Mask.EditMask = "p";
            this.spinProcent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinProcent.Properties.ReadOnly = true;
            this.spinProcent.Size = new System.Drawing.Size(55, 20);
            this.spinProcent.TabIndex = 752;
            // 
            // FrmAddEwidProc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 362);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.llblProcDomyslne);
            this.Controls.Add(this.llblProcDodaj);
            this.Controls.Add(this.llblUsun);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateOkresDo);
            this.Controls.Add(this.dateOkresOd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboRealizacja);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gridProcesy);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.comboPodmiot);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.comboTyp);
            this.Controls.Add(this.spinProcent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmAddEwidProc";
            this.ShowIcon = true;
            this.Text = "FrmAddEwidProc";
            this.Load += new System.EventHandler(this.FrmAddEwidProc_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddEwidProc_FormClosing);
            this.Controls.SetChildIndex(this.spinProcent, 0);
            this.Controls.SetChildIndex(this.comboTyp, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            this.Controls.SetChildIndex(this.comboPodmiot, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.gridProcesy, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.comboRealizacja, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dateOkresOd, 0);
            this.Controls.SetChildIndex(this.dateOkresDo, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.llblUsun, 0);
            this.Controls.SetChildIndex(this.llblProcDodaj, 0);
            this.Controls.SetChildIndex(this.llblProcDomyslne, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPodmiot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProcesy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRealizacja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblProcDomyslne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblProcDodaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblUsun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinProcent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider Validator;
        public DevExpress.XtraEditors.LabelControl label16;
        private LookUpEditFind comboPodmiot;
        public DevExpress.XtraEditors.LabelControl label18;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboTyp;
        private Pelmeto.Utils.GridPodstawowy gridProcesy;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboRealizacja;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.DateEdit dateOkresDo;
        private DevExpress.XtraEditors.DateEdit dateOkresOd;
        public DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.HyperLinkEdit llblProcDomyslne;
        private DevExpress.XtraEditors.HyperLinkEdit llblProcDodaj;
        private DevExpress.XtraEditors.HyperLinkEdit llblUsun;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinProcent;
    }
}
