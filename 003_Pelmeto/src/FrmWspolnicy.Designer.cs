namespace Pelmeto
{
    partial class FrmWspolnicy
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWspolnicy));
            this.llblDel = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblEdit = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblCopy = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblAdd = new DevExpress.XtraEditors.HyperLinkEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnPobierzDaneFK = new DevExpress.XtraEditors.SimpleButton();
            this.gridDevWspolnicy = new Pelmeto.Utils.GridPodstawowy();
            this.llblOdswiez = new DevExpress.XtraEditors.HyperLinkEdit();
            this.llblWidokDomyslny = new DevExpress.XtraEditors.HyperLinkEdit();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.llblDrukuj = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.llblDel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblCopy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevWspolnicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblOdswiez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblWidokDomyslny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblDrukuj.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // llblDel
            // 
            this.llblDel.EditValue = "Usuń";
            this.llblDel.Location = new System.Drawing.Point(137, 12);
            this.llblDel.Name = "llblDel";
            this.llblDel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblDel.Properties.Appearance.Options.UseBackColor = true;
            this.llblDel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblDel.Size = new System.Drawing.Size(30, 18);
            this.llblDel.TabIndex = 205;
            this.llblDel.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblDel_LinkClicked);
            // 
            // llblEdit
            // 
            this.llblEdit.EditValue = "Edytuj";
            this.llblEdit.Location = new System.Drawing.Point(52, 12);
            this.llblEdit.Name = "llblEdit";
            this.llblEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblEdit.Properties.Appearance.Options.UseBackColor = true;
            this.llblEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblEdit.Size = new System.Drawing.Size(37, 18);
            this.llblEdit.TabIndex = 204;
            this.llblEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblEdit_LinkClicked);
            // 
            // llblCopy
            // 
            this.llblCopy.EditValue = "Powiel";
            this.llblCopy.Location = new System.Drawing.Point(95, 12);
            this.llblCopy.Name = "llblCopy";
            this.llblCopy.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblCopy.Properties.Appearance.Options.UseBackColor = true;
            this.llblCopy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblCopy.Size = new System.Drawing.Size(36, 18);
            this.llblCopy.TabIndex = 206;
            this.llblCopy.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblCopy_LinkClicked);
            // 
            // llblAdd
            // 
            this.llblAdd.EditValue = "Dodaj";
            this.llblAdd.Location = new System.Drawing.Point(12, 12);
            this.llblAdd.Name = "llblAdd";
            this.llblAdd.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblAdd.Properties.Appearance.Options.UseBackColor = true;
            this.llblAdd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblAdd.Size = new System.Drawing.Size(34, 18);
            this.llblAdd.TabIndex = 203;
            this.llblAdd.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblAdd_LinkClicked);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(544, 290);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 200;
            this.btnOk.Text = "OK";
            // 
            // btnPobierzDaneFK
            // 
            this.btnPobierzDaneFK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPobierzDaneFK.Location = new System.Drawing.Point(383, 290);
            this.btnPobierzDaneFK.Name = "btnPobierzDaneFK";
            this.btnPobierzDaneFK.Size = new System.Drawing.Size(154, 23);
            this.btnPobierzDaneFK.TabIndex = 201;
            this.btnPobierzDaneFK.Text = "Pobierz dane z systemu FK";
            this.btnPobierzDaneFK.Click += new System.EventHandler(this.btnPobierzDaneFK_Click);
            // 
            // gridDevWspolnicy
            // 
            this.gridDevWspolnicy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDevWspolnicy.Location = new System.Drawing.Point(12, 36);
            this.gridDevWspolnicy.MeniWidok = false;
            this.gridDevWspolnicy.Name = "gridDevWspolnicy";
            this.gridDevWspolnicy.NumberDirectAsc = true;
            this.gridDevWspolnicy.Size = new System.Drawing.Size(607, 248);
            this.gridDevWspolnicy.TabIndex = 220;
            // 
            // llblOdswiez
            // 
            this.llblOdswiez.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llblOdswiez.EditValue = "Odśwież";
            this.llblOdswiez.Location = new System.Drawing.Point(485, 12);
            this.llblOdswiez.Name = "llblOdswiez";
            this.llblOdswiez.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblOdswiez.Properties.Appearance.Options.UseBackColor = true;
            this.llblOdswiez.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblOdswiez.Size = new System.Drawing.Size(46, 18);
            this.llblOdswiez.TabIndex = 202;
            this.llblOdswiez.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblOdswiez_OpenLink);
            // 
            // llblWidokDomyslny
            // 
            this.llblWidokDomyslny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llblWidokDomyslny.EditValue = "Widok domyślny";
            this.llblWidokDomyslny.Location = new System.Drawing.Point(537, 12);
            this.llblWidokDomyslny.Name = "llblWidokDomyslny";
            this.llblWidokDomyslny.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblWidokDomyslny.Properties.Appearance.Options.UseBackColor = true;
            this.llblWidokDomyslny.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblWidokDomyslny.Size = new System.Drawing.Size(83, 18);
            this.llblWidokDomyslny.TabIndex = 210;
            this.llblWidokDomyslny.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblWidokDomyslny_OpenLink);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            // 
            // llblDrukuj
            // 
            this.llblDrukuj.EditValue = "Drukuj";
            this.llblDrukuj.Location = new System.Drawing.Point(173, 12);
            this.llblDrukuj.Name = "llblDrukuj";
            this.llblDrukuj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.llblDrukuj.Properties.Appearance.Options.UseBackColor = true;
            this.llblDrukuj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.llblDrukuj.Size = new System.Drawing.Size(38, 18);
            this.llblDrukuj.TabIndex = 221;
            this.llblDrukuj.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.llblDrukuj_OpenLink);
            // 
            // FrmWspolnicy
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(632, 326);
            this.Controls.Add(this.llblDrukuj);
            this.Controls.Add(this.llblWidokDomyslny);
            this.Controls.Add(this.llblOdswiez);
            this.Controls.Add(this.gridDevWspolnicy);
            this.Controls.Add(this.btnPobierzDaneFK);
            this.Controls.Add(this.llblDel);
            this.Controls.Add(this.llblEdit);
            this.Controls.Add(this.llblCopy);
            this.Controls.Add(this.llblAdd);
            this.Controls.Add(this.btnOk);
            this.helpProvider1.SetHelpKeyword(this, "wspolnicy.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 360);
            this.Name = "FrmWspolnicy";
            this.helpProvider1.SetShowHelp(this, false);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Podmiot - Wspólnicy/Udziałowcy";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWspolnicy_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.llblDel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblCopy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevWspolnicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblOdswiez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblWidokDomyslny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.llblDrukuj.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.HyperLinkEdit llblDel;
        private DevExpress.XtraEditors.HyperLinkEdit llblEdit;
        private DevExpress.XtraEditors.HyperLinkEdit llblCopy;
        private DevExpress.XtraEditors.HyperLinkEdit llblAdd;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnPobierzDaneFK;
        private Pelmeto.Utils.GridPodstawowy gridDevWspolnicy;
        private DevExpress.XtraEditors.HyperLinkEdit llblOdswiez;
        private DevExpress.XtraEditors.HyperLinkEdit llblWidokDomyslny;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private DevExpress.XtraEditors.HyperLinkEdit llblDrukuj;
    }
}
