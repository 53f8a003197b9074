namespace Pelmeto
{
    partial class FrmWsPowiazZus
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
            this.gridDevWspolnicy = new Pelmeto.Utils.GridPodstawowy();
            this.llblDel = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblEdit = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblCopy = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblAdd = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lblWspolnik = new DevExpress.XtraEditors.LabelControl();
            this.lblPowiazany = new DevExpress.XtraEditors.LabelControl();
            this.llblOdlacz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevWspolnicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblDel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblCopy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblOdlacz.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(552, 180);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(635, 180);
            this.btnCancel.Visible = false;
            // 
            // gridDevWspolnicy
            // 
            this.gridDevWspolnicy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDevWspolnicy.Location = new System.Drawing.Point(63, 69);
            this.gridDevWspolnicy.Name = "gridDevWspolnicy";
            this.gridDevWspolnicy.Size = new System.Drawing.Size(648, 104);
            this.gridDevWspolnicy.TabIndex = 216;
            // 
            // llblDel
            // 
            this.llblDel.EditValue = "Usuń";
            this.llblDel.Location = new System.Drawing.Point(17, 112);
            this.llblDel.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.llblDel.Name = "llblDel";
            this.llblDel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblDel.Properties.Appearance.Options.UseBackColor = true;
            this.llblDel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblDel.Size = new System.Drawing.Size(32, 18);
            this.llblDel.TabIndex = 213;
            this.llblDel.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblDel_OpenLink);
            // 
            // llblEdit
            // 
            this.llblEdit.EditValue = "Edytuj";
            this.llblEdit.Location = new System.Drawing.Point(17, 91);
            this.llblEdit.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.llblEdit.Name = "llblEdit";
            this.llblEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblEdit.Properties.Appearance.Options.UseBackColor = true;
            this.llblEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblEdit.Size = new System.Drawing.Size(36, 18);
            this.llblEdit.TabIndex = 212;
            this.llblEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblEdit_OpenLink);
            // 
            // llblCopy
            // 
            this.llblCopy.EditValue = "Powiel";
            this.llblCopy.Location = new System.Drawing.Point(17, 133);
            this.llblCopy.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.llblCopy.Name = "llblCopy";
            this.llblCopy.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblCopy.Properties.Appearance.Options.UseBackColor = true;
            this.llblCopy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblCopy.Size = new System.Drawing.Size(38, 18);
            this.llblCopy.TabIndex = 214;
            this.llblCopy.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblCopy_OpenLink);
            // 
            // llblAdd
            // 
            this.llblAdd.EditValue = "Dodaj";
            this.llblAdd.Location = new System.Drawing.Point(17, 70);
            this.llblAdd.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.llblAdd.Name = "llblAdd";
            this.llblAdd.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblAdd.Properties.Appearance.Options.UseBackColor = true;
            this.llblAdd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblAdd.Size = new System.Drawing.Size(35, 18);
            this.llblAdd.TabIndex = 211;
            this.llblAdd.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblAdd_OpenLink);
            // 
            // lblWspolnik
            // 
            this.lblWspolnik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWspolnik.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWspolnik.Location = new System.Drawing.Point(17, 12);
            this.lblWspolnik.Name = "lblWspolnik";
            this.lblWspolnik.Size = new System.Drawing.Size(693, 13);
            this.lblWspolnik.TabIndex = 216;
            this.lblWspolnik.Text = "Wspólnik: ";
            // 
            // lblPowiazany
            // 
            this.lblPowiazany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPowiazany.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPowiazany.Location = new System.Drawing.Point(17, 31);
            this.lblPowiazany.Name = "lblPowiazany";
            this.lblPowiazany.Size = new System.Drawing.Size(694, 13);
            this.lblPowiazany.TabIndex = 217;
            this.lblPowiazany.Text = "Łączenie z podmiotem: ";
            // 
            // llblOdlacz
            // 
            this.llblOdlacz.EditValue = "Odłącz";
            this.llblOdlacz.Location = new System.Drawing.Point(17, 154);
            this.llblOdlacz.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.llblOdlacz.Name = "llblOdlacz";
            this.llblOdlacz.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblOdlacz.Properties.Appearance.Options.UseBackColor = true;
            this.llblOdlacz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblOdlacz.Size = new System.Drawing.Size(38, 18);
            this.llblOdlacz.TabIndex = 215;
            this.llblOdlacz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblOdlacz_OpenLink);
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStatus.Location = new System.Drawing.Point(61, 50);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(59, 13);
            this.lblStatus.TabIndex = 220;
            this.lblStatus.Text = "Odłączony";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 221;
            this.labelControl1.Text = "Status: ";
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            // 
            // FrmWsPowiazZus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 216);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.llblOdlacz);
            this.Controls.Add(this.lblPowiazany);
            this.Controls.Add(this.lblWspolnik);
            this.Controls.Add(this.gridDevWspolnicy);
            this.Controls.Add(this.llblDel);
            this.Controls.Add(this.llblEdit);
            this.Controls.Add(this.llblCopy);
            this.Controls.Add(this.llblAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.helpProvider1.SetHelpKeyword(this, "wspolnicy.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(600, 250);
            this.Name = "FrmWsPowiazZus";
            this.helpProvider1.SetShowHelp(this, false);
            this.Text = "Składki ZUS powiązanego wspólnika/udziałowca";
            this.Load += new System.EventHandler(this.FrmWsPowiazZus_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWsPowiazZus_FormClosing);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.llblAdd, 0);
            this.Controls.SetChildIndex(this.llblCopy, 0);
            this.Controls.SetChildIndex(this.llblEdit, 0);
            this.Controls.SetChildIndex(this.llblDel, 0);
            this.Controls.SetChildIndex(this.gridDevWspolnicy, 0);
            this.Controls.SetChildIndex(this.lblWspolnik, 0);
            this.Controls.SetChildIndex(this.lblPowiazany, 0);
            this.Controls.SetChildIndex(this.llblOdlacz, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridDevWspolnicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblDel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblCopy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblOdlacz.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Pelmeto.Utils.GridPodstawowy gridDevWspolnicy;
        private DevExpress.XtraEditors.HyperLinkEdit llblDel;
        private DevExpress.XtraEditors.HyperLinkEdit llblEdit;
        private DevExpress.XtraEditors.HyperLinkEdit llblCopy;
        private DevExpress.XtraEditors.HyperLinkEdit llblAdd;
        private DevExpress.XtraEditors.LabelControl lblWspolnik;
        private DevExpress.XtraEditors.LabelControl lblPowiazany;
        private DevExpress.XtraEditors.HyperLinkEdit llblOdlacz;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.HelpProvider helpProvider1;
    }
}
