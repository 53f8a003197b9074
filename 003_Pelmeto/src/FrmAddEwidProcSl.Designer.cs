namespace Pelmeto
{
    partial class FrmAddEwidProcSl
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
            this.comboTyp = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboRealizacja = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwa = new DevExpress.XtraEditors.MemoEdit();
            this.Validator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.checkDomyslny = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRealizacja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDomyslny.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(338, 94);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(421, 94);
            // 
            // comboTyp
            // 
            this.comboTyp.Location = new System.Drawing.Point(74, 12);
            this.comboTyp.Name = "comboTyp";
            this.comboTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTyp.Size = new System.Drawing.Size(154, 20);
            this.comboTyp.TabIndex = 210;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(-43, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(111, 13);
            this.labelControl1.TabIndex = 226;
            this.labelControl1.Text = "Typ:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(233, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 227;
            this.labelControl2.Text = "Realizacja:";
            // 
            // comboRealizacja
            // 
            this.comboRealizacja.Location = new System.Drawing.Point(297, 12);
            this.comboRealizacja.Name = "comboRealizacja";
            this.comboRealizacja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboRealizacja.Size = new System.Drawing.Size(124, 20);
            this.comboRealizacja.TabIndex = 228;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(-42, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(111, 13);
            this.labelControl3.TabIndex = 229;
            this.labelControl3.Text = "Nazwa:";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNazwa.Location = new System.Drawing.Point(75, 38);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Properties.MaxLength = 255;
            this.txtNazwa.Size = new System.Drawing.Size(422, 45);
            this.txtNazwa.TabIndex = 230;
            // 
            // checkDomyslny
            // 
            this.checkDomyslny.Location = new System.Drawing.Point(428, 12);
            this.checkDomyslny.Name = "checkDomyslny";
            this.checkDomyslny.Properties.Caption = "Domyślny";
            this.checkDomyslny.Size = new System.Drawing.Size(69, 19);
            this.checkDomyslny.TabIndex = 231;
            // 
            // FrmAddEwidProcSl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 130);
            this.Controls.Add(this.checkDomyslny);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.comboRealizacja);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboTyp);
            this.Controls.Add(this.txtNazwa);
            this.Name = "FrmAddEwidProcSl";
            this.Text = "FrmAddEwidProcSl";
            this.Load += new System.EventHandler(this.FrmAddEwidProcSl_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddEwidProcSl_FormClosing);
            this.Controls.SetChildIndex(this.txtNazwa, 0);
            this.Controls.SetChildIndex(this.comboTyp, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.comboRealizacja, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.checkDomyslny, 0);
            ((System.ComponentModel.ISupportInitialize)(this.comboTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRealizacja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDomyslny.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ImageComboBoxEdit comboTyp;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboRealizacja;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit txtNazwa;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider Validator;
        private DevExpress.XtraEditors.CheckEdit checkDomyslny;
    }
}
