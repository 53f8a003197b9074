/*
 * Lets the user pick which entity printouts to produce, using five public check boxes that the
 * caller reads after the dialog closes. A constructor flag controls whether the settlement-rules
 * option is shown. An OK close is refused until at least one box is checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Pelmeto;
using Pelmeto.Utils;

namespace Pelmeto
{
    public class FrmWyborDrukowPodmiotu : FrmStandart
    {
        public FrmWyborDrukowPodmiotu(bool ZasadyRozliczenVisible)
        {
            InitializeComponent();

            checkZasadyRozl.Visible = ZasadyRozliczenVisible;
            // When hidden, the box is also unchecked, so it cannot satisfy the at-least-one check
            // in FormClosing unseen.
            checkZasadyRozl.Checked = ZasadyRozliczenVisible;
        }//FrmWyborDrukowPodmiotu

        #region Zdarzenia okna

        private void FrmWyborDrukowPodmiotu_Load(object sender, EventArgs e)
        {
            
        }

        private void FrmWyborDrukowPodmiotu_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                // OK is blocked only when all five boxes are unchecked. The message explains why,
                // and Cancel always closes.
                if (!checkDaneIdent.Checked && !checkKartaInfo.Checked 
                    && !checkKartaProcesow.Checked && !checkZasadyRozl.Checked
                    && !checkKartaPelnomocnictw.Checked)
                {
                    e.Cancel = true;
                    MsgU.UwagaStandart("Wybierz wydruk");
                }
            }
        }//FrmWyborDrukowPodmiotu_FormClosing

        #endregion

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
            this.checkDaneIdent = new DevExpress.XtraEditors.CheckEdit();
            this.checkKartaProcesow = new DevExpress.XtraEditors.CheckEdit();
            this.checkKartaInfo = new DevExpress.XtraEditors.CheckEdit();
            this.checkZasadyRozl = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkKartaPelnomocnictw = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDaneIdent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKartaProcesow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKartaInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZasadyRozl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKartaPelnomocnictw.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(23, 157);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 157);
            // 
            // checkDaneIdent
            // 
            this.checkDaneIdent.EditValue = true;
            this.checkDaneIdent.Location = new System.Drawing.Point(21, 34);
            this.checkDaneIdent.Margin = new System.Windows.Forms.Padding(1);
            this.checkDaneIdent.Name = "checkDaneIdent";
            this.checkDaneIdent.Properties.Caption = "Dane identyfikacyjne";
            this.checkDaneIdent.Size = new System.Drawing.Size(124, 19);
            this.checkDaneIdent.TabIndex = 210;
            // 
            // checkKartaProcesow
            // 
            this.checkKartaProcesow.EditValue = true;
            this.checkKartaProcesow.Location = new System.Drawing.Point(21, 97);
            this.checkKartaProcesow.Margin = new System.Windows.Forms.Padding(1);
            this.checkKartaProcesow.Name = "checkKartaProcesow";
            this.checkKartaProcesow.Properties.Caption = "Karta procesów";
            this.checkKartaProcesow.Size = new System.Drawing.Size(124, 19);
            this.checkKartaProcesow.TabIndex = 211;
            // 
            // checkKartaInfo
            // 
            this.checkKartaInfo.EditValue = true;
            this.checkKartaInfo.Location = new System.Drawing.Point(21, 76);
            this.checkKartaInfo.Margin = new System.Windows.Forms.Padding(1);
            this.checkKartaInfo.Name = "checkKartaInfo";
            this.checkKartaInfo.Properties.Caption = "Karta informacyjna";
            this.checkKartaInfo.Size = new System.Drawing.Size(124, 19);
            this.checkKartaInfo.TabIndex = 212;
            // 
            // checkZasadyRozl
            // 
            this.checkZasadyRozl.EditValue = true;
            this.checkZasadyRozl.Location = new System.Drawing.Point(21, 55);
            this.checkZasadyRozl.Margin = new System.Windows.Forms.Padding(1);
            this.checkZasadyRozl.Name = "checkZasadyRozl";
            this.checkZasadyRozl.Properties.Caption = "Zasady rozliczeń";
            this.checkZasadyRozl.Size = new System.Drawing.Size(124, 19);
            this.checkZasadyRozl.TabIndex = 213;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(83, 13);
            this.labelControl1.TabIndex = 214;
            this.labelControl1.Text = "Wybierz wydruki:";
            // 
            // checkKartaPelnomocnictw
            // 
            this.checkKartaPelnomocnictw.EditValue = true;
            this.checkKartaPelnomocnictw.Location = new System.Drawing.Point(21, 118);
            this.checkKartaPelnomocnictw.Margin = new System.Windows.Forms.Padding(1);
            this.checkKartaPelnomocnictw.Name = "checkEdit1";
            this.checkKartaPelnomocnictw.Properties.Caption = "Karta pełnomocnictw";
            this.checkKartaPelnomocnictw.Size = new System.Drawing.Size(124, 19);
            this.checkKartaPelnomocnictw.TabIndex = 215;
            // 
            // FrmWyborDrukowPodmiotu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(194, 193);
            this.Controls.Add(this.checkKartaPelnomocnictw);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkZasadyRozl);
            this.Controls.Add(this.checkKartaInfo);
            this.Controls.Add(this.checkKartaProcesow);
            this.Controls.Add(this.checkDaneIdent);
            this.Name = "FrmWyborDrukowPodmiotu";
            this.Text = "Wybór wydruków";
            this.Load += new System.EventHandler(this.FrmWyborDrukowPodmiotu_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWyborDrukowPodmiotu_FormClosing);
            this.Controls.SetChildIndex(this.checkDaneIdent, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.checkKartaProcesow, 0);
            this.Controls.SetChildIndex(this.checkKartaInfo, 0);
            this.Controls.SetChildIndex(this.checkZasadyRozl, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.checkKartaPelnomocnictw, 0);
            ((System.ComponentModel.ISupportInitialize)(this.checkDaneIdent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKartaProcesow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKartaInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZasadyRozl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkKartaPelnomocnictw.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.CheckEdit checkDaneIdent;
        public DevExpress.XtraEditors.CheckEdit checkKartaProcesow;
        public DevExpress.XtraEditors.CheckEdit checkKartaInfo;
        public DevExpress.XtraEditors.CheckEdit checkZasadyRozl;
        public DevExpress.XtraEditors.CheckEdit checkKartaPelnomocnictw;
    }
}
