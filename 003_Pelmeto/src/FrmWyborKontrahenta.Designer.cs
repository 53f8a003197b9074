namespace Pelmeto
{
	partial class FrmWyborKontrahenta
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.LabelControl label1;
        public DevExpress.XtraEditors.LookUpEdit comboKontrahenci;
		private DevExpress.XtraEditors.LabelControl lblTekst;
		private System.Windows.Forms.HelpProvider helpProvider1;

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
			this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.comboKontrahenci = new DevExpress.XtraEditors.LookUpEdit();
			this.lblTekst = new DevExpress.XtraEditors.LabelControl();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.comboKontrahenci.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(300, 107);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(383, 107);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(14, 83);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(61, 13);
			this.label1.TabIndex = 213;
			this.label1.Text = "Kontrahenci:";
			// 
			// comboKontrahenci
			// 
			this.comboKontrahenci.Location = new System.Drawing.Point(81, 80);
			this.comboKontrahenci.Name = "comboKontrahenci";
            this.comboKontrahenci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboKontrahenci.Properties.NullText = "(nie wybrano)";
			this.comboKontrahenci.Size = new System.Drawing.Size(378, 20);
			this.comboKontrahenci.TabIndex = 212;
			// 
			// lblTekst
			// 
			this.lblTekst.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblTekst.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblTekst.Location = new System.Drawing.Point(12, 12);
			this.lblTekst.Name = "lblTekst";
			this.lblTekst.Size = new System.Drawing.Size(446, 60);
			this.lblTekst.TabIndex = 216;
			this.lblTekst.Text = "W bazie programu sprzedażowego dla podmiotu znaleziono n kontrahentów o takim sam" +
    "ym NIP\'ie, proszę wybrać właściewego";
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = "QPomocnikBR.chm";
			// 
			// FrmWyborKontrahenta
			// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 143);
			this.Controls.Add(this.lblTekst);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.comboKontrahenci);
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Name = "FrmWyborKontrahenta";
			this.helpProvider1.SetShowHelp(this, false);
			this.Text = "Wybór kontrahenta";
			this.Controls.SetChildIndex(this.comboKontrahenci, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.btnOk, 0);
			this.Controls.SetChildIndex(this.lblTekst, 0);
            ((System.ComponentModel.ISupportInitialize)(this.comboKontrahenci.Properties)).EndInit();
			this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

	}
}
