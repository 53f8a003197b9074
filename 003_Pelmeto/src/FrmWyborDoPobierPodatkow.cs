/*
 * Lets the user pick a settlement period and a year, and turns that choice into a date range. The
 * constructor fills the period list and preselects the current period and year. Both the period
 * combo and the year spinner call one handler, which has Czas.SetOkres write the range into two
 * hidden date editors. OkresOd and OkresDo read those editors back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Pelmeto;
using Pelmeto.Utils;

namespace Pelmeto
{
    public class FrmWyborDoPobierPodatkow : FrmStandart
    {
        public FrmWyborDoPobierPodatkow()
        {
            InitializeComponent();

            // The loop starts one past eOkresRozl.Dzien, so both enums must share numbering. Each
            // item stores the int value, which the handler casts back.
            for (eOkresRozlCombo i = ((eOkresRozlCombo)((int)eOkresRozl.Dzien + 1));
                i <= eOkresRozlCombo.MiesiacPowrotu;
                i = (eOkresRozlCombo)((int)i + 1))
                comboOkres.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(en.Get(i), (int)i, -1));

            DateTime teraz = DateTime.Now;
            comboOkres.EditValue = (int)Czas.GetOkres(teraz, teraz);
            spinRok.EditValue = teraz.Year;
        }//FrmWyborDoPobierPodatkow

        /// <summary>
        /// Returns whatever the handler last wrote, or the designer default if it never ran.
        /// </summary>
        public DateTime OkresOd
        {
            get
            {
                return dateOkresOd.DateTime;
            }
        }

        public DateTime OkresDo
        {
            get
            {
                return dateOkresDo.DateTime;
            }
        }

        private void comboOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // The year decimal goes through "F0" and is parsed, so 2024 becomes 2024. A parse
                // or SetOkres failure is shown to the user and the dates keep their old values.
                Czas.SetOkres(dateOkresOd, dateOkresDo, (eOkresRozlCombo)comboOkres.EditValue, int.Parse(spinRok.Value.ToString("F0")));
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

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
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateOkresDo = new DevExpress.XtraEditors.DateEdit();
            this.comboOkres = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.dateOkresOd = new DevExpress.XtraEditors.DateEdit();
            this.spinRok = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOkres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRok.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(178, 225);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(261, 225);
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(29, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 727;
            this.label1.Text = "Okres rozliczeniowy:";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Location = new System.Drawing.Point(236, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(22, 13);
            this.labelControl6.TabIndex = 730;
            this.labelControl6.Text = "Rok:";
            // 
            // dateOkresDo
            // 
            this.dateOkresDo.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOkresDo.Location = new System.Drawing.Point(29, 72);
            this.dateOkresDo.Name = "dateOkresDo";
            this.dateOkresDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOkresDo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOkresDo.Size = new System.Drawing.Size(88, 20);
            this.dateOkresDo.TabIndex = 726;
            this.dateOkresDo.Visible = false;
            // 
            // comboOkres
            // 
            this.comboOkres.Location = new System.Drawing.Point(133, 12);
            this.comboOkres.Name = "comboOkres";
            this.comboOkres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOkres.Properties.DropDownRows = 13;
            this.comboOkres.Size = new System.Drawing.Size(88, 20);
            this.comboOkres.TabIndex = 729;
            this.comboOkres.SelectedIndexChanged += new System.EventHandler(this.comboOkres_SelectedIndexChanged);
            // 
            // dateOkresOd
            // 
            this.dateOkresOd.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOkresOd.Location = new System.Drawing.Point(29, 46);
            this.dateOkresOd.Name = "dateOkresOd";
            this.dateOkresOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOkresOd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOkresOd.Size = new System.Drawing.Size(88, 20);
            this.dateOkresOd.TabIndex = 725;
            this.dateOkresOd.Visible = false;
            // 
            // spinRok
            // 
            this.spinRok.EditValue = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.spinRok.Location = new System.Drawing.Point(264, 12);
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
            this.spinRok.TabIndex = 728;
            this.spinRok.EditValueChanged += new System.EventHandler(this.comboOkres_SelectedIndexChanged);
            // 
            // FrmWyborDoPobierPodatkow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 261);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.dateOkresDo);
            this.Controls.Add(this.comboOkres);
            this.Controls.Add(this.dateOkresOd);
            this.Controls.Add(this.spinRok);
            this.Name = "FrmWyborDoPobierPodatkow";
            this.Text = "Pobieranie podatków i składek ZUS z pliku";
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.spinRok, 0);
            this.Controls.SetChildIndex(this.dateOkresOd, 0);
            this.Controls.SetChildIndex(this.comboOkres, 0);
            this.Controls.SetChildIndex(this.dateOkresDo, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOkres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRok.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DevExpress.XtraEditors.LabelControl label1;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// These are hidden, so they only carry the computed range.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateOkresDo;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboOkres;
        private DevExpress.XtraEditors.DateEdit dateOkresOd;
        private DevExpress.XtraEditors.SpinEdit spinRok;
    }
}
