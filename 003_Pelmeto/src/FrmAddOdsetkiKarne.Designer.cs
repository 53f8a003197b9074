namespace Pelmeto
{
    partial class FrmAddOdsetkiKarne
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddOdsetkiKarne));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.calcOdsetki = new DevExpress.XtraEditors.CalcEdit();
            this.dateOd = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.calcOdsetki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(45, 75);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(128, 75);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl15.Location = new System.Drawing.Point(-3, 42);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(107, 13);
            this.labelControl15.TabIndex = 532;
            this.labelControl15.Text = "Stopa procentowa:";
            // 
            // calcOdsetki
            // 
            this.calcOdsetki.Location = new System.Drawing.Point(110, 38);
            this.calcOdsetki.Name = "calcOdsetki";
            this.calcOdsetki.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcOdsetki.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.calcOdsetki.Properties.Mask.EditMask = "P2";
            this.calcOdsetki.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcOdsetki.Properties.MaxLength = 100;
            this.calcOdsetki.Size = new System.Drawing.Size(93, 22);
            this.calcOdsetki.TabIndex = 531;
            // 
            // dateOd
            // 
            this.dateOd.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOd.Location = new System.Drawing.Point(110, 12);
            this.dateOd.Name = "dateOd";
            this.dateOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOd.Size = new System.Drawing.Size(88, 20);
            this.dateOd.TabIndex = 773;
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.label1.Location = new System.Drawing.Point(-47, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 13);
            this.label1.TabIndex = 772;
            this.label1.Text = "Data od:";
            // 
            // FrmAddOdsetkiKarne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(216, 111);
            this.Controls.Add(this.dateOd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.calcOdsetki);
            this.Name = "FrmAddOdsetkiKarne";
            this.Text = "FrmAddOdsetkiKarne";
            this.Load += new System.EventHandler(this.FrmAddOdsetkiKarne_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddOdsetkiKarne_FormClosing);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.calcOdsetki, 0);
            this.Controls.SetChildIndex(this.labelControl15, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dateOd, 0);
            ((System.ComponentModel.ISupportInitialize)(this.calcOdsetki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOd.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CalcEdit calcOdsetki;
        private DevExpress.XtraEditors.DateEdit dateOd;
        public DevExpress.XtraEditors.LabelControl label1;
    }
}
