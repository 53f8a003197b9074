namespace Pelmeto
{
    partial class FrmAddKomunikat
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTemat = new DevExpress.XtraEditors.LabelControl();
            this.txtTemat = new DevExpress.XtraEditors.TextEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblNadawca = new DevExpress.XtraEditors.LabelControl();
            this.lookProgram = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.Sprawdzacz = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.checkPrzeczytano = new DevExpress.XtraEditors.CheckEdit();
            this.txtTresc = new UsDevEditorRtfBr();
            this.comboOdbiorcy = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookProgram.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sprawdzacz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrzeczytano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOdbiorcy.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(511, 310);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(594, 310);
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(84, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 523;
            this.label1.Text = "Treść:";
            // 
            // lblTemat
            // 
            this.lblTemat.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTemat.Location = new System.Drawing.Point(80, 41);
            this.lblTemat.Name = "lblTemat";
            this.lblTemat.Size = new System.Drawing.Size(34, 13);
            this.lblTemat.TabIndex = 522;
            this.lblTemat.Text = "Temat:";
            // 
            // txtTemat
            // 
            this.txtTemat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTemat.Location = new System.Drawing.Point(120, 38);
            this.txtTemat.Name = "txtTemat";
            this.txtTemat.Size = new System.Drawing.Size(549, 20);
            this.txtTemat.TabIndex = 521;
            // 
            // lblData
            // 
            this.lblData.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblData.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblData.Location = new System.Drawing.Point(346, 15);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(94, 13);
            this.lblData.TabIndex = 525;
            this.lblData.Text = "Data utworzenia:";
            // 
            // lblNadawca
            // 
            this.lblNadawca.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNadawca.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNadawca.Location = new System.Drawing.Point(-15, 15);
            this.lblNadawca.Name = "lblNadawca";
            this.lblNadawca.Size = new System.Drawing.Size(129, 13);
            this.lblNadawca.TabIndex = 527;
            this.lblNadawca.Text = "Nadawca:";
            // 
            // lookProgram
            // 
            this.lookProgram.Location = new System.Drawing.Point(120, 12);
            this.lookProgram.Name = "lookProgram";
            this.lookProgram.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookProgram.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookProgram.Properties.MaxLength = 100;
            this.lookProgram.Properties.NullText = "";
            this.lookProgram.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookProgram.Properties.ShowFooter = false;
            this.lookProgram.Properties.ShowHeader = false;
            this.lookProgram.Size = new System.Drawing.Size(222, 20);
            this.lookProgram.TabIndex = 528;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(446, 12);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEdit1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(127, 20);
            this.dateEdit1.TabIndex = 529;
            // 
            // checkPrzeczytano
            // 
            this.checkPrzeczytano.Location = new System.Drawing.Point(586, 12);
            this.checkPrzeczytano.Name = "checkPrzeczytano";
            this.checkPrzeczytano.Properties.Caption = "Przeczytano";
            this.checkPrzeczytano.Size = new System.Drawing.Size(84, 19);
            this.checkPrzeczytano.TabIndex = 531;
            // 
            // txtTresc
            // 
            this.txtTresc.AllowDrop = true;
            this.txtTresc.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.txtTresc.AttachementEnabled = true;
            this.txtTresc.Location = new System.Drawing.Point(120, 64);
            this.txtTresc.MinimumSize = new System.Drawing.Size(100, 50);
            this.txtTresc.Name = "txtTresc";
            this.txtTresc.Size = new System.Drawing.Size(549, 239);
            this.txtTresc.TabIndex = 532;
            // 
            // comboOdbiorcy
            // 
            this.comboOdbiorcy.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.comboOdbiorcy.Location = new System.Drawing.Point(120, 12);
            this.comboOdbiorcy.Name = "comboOdbiorcy";
            this.comboOdbiorcy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.comboOdbiorcy.Properties.DropDownRows = 13;
            this.comboOdbiorcy.Properties.MaxLength = 255;
            this.comboOdbiorcy.Properties.PopupSizeable = false;
            this.comboOdbiorcy.Properties.ShowButtons = false;
            this.comboOdbiorcy.Properties.ShowPopupCloseButton = false;
            this.comboOdbiorcy.Properties.ShowPopupShadow = false;
            this.comboOdbiorcy.Size = new System.Drawing.Size(549, 20);
            this.comboOdbiorcy.TabIndex = 552;
            this.comboOdbiorcy.Visible = false;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            // 
            // FrmAddKomunikat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 346);
            this.Controls.Add(this.txtTresc);
            this.Controls.Add(this.checkPrzeczytano);
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.lblNadawca);
            this.Controls.Add(this.lookProgram);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTemat);
            this.Controls.Add(this.txtTemat);
            this.Controls.Add(this.comboOdbiorcy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.helpProvider1.SetHelpKeyword(this, "komunikaty.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(690, 380);
            this.Name = "FrmAddKomunikat";
            this.helpProvider1.SetShowHelp(this, false);
            this.ShowIcon = true;
            this.Text = "FrmAddKomunikat";
            this.Load += new System.EventHandler(this.FrmAddKomunikat_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddKomunikat_FormClosing);
            this.Controls.SetChildIndex(this.comboOdbiorcy, 0);
            this.Controls.SetChildIndex(this.txtTemat, 0);
            this.Controls.SetChildIndex(this.lblTemat, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lblData, 0);
            this.Controls.SetChildIndex(this.lookProgram, 0);
            this.Controls.SetChildIndex(this.lblNadawca, 0);
            this.Controls.SetChildIndex(this.dateEdit1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.checkPrzeczytano, 0);
            this.Controls.SetChildIndex(this.txtTresc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtTemat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookProgram.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sprawdzacz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrzeczytano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOdbiorcy.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider Sprawdzacz;
        private UsDevEditorRtfBr txtTresc;
        private System.Windows.Forms.HelpProvider helpProvider1;
        

    }
}
