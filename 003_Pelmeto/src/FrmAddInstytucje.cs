/*
 * Adds, edits or duplicates one row of a table holding a name and five address fields (street,
 * house number, unit number, postal code, town). The constructor fixes the mode and the source
 * record id. On load, the form sets its title and icon from the mode; for edit or duplicate it
 * also fills the editors from the stored row. On an OK close, the name is validated, then an
 * INSERT or UPDATE is built from the editor texts and run. A failed check or command cancels the
 * close, so the user stays in the dialog.
 */
using QPBRUtils;
using QUtils;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using Pelmeto.Utils;

namespace Pelmeto
{
    public class FrmAddInstytucje : FrmStandart
    {
        private DXValidationProvider Validator;
        public TextEdit txtUlica;
        public LabelControl label5;
        public DevExpress.XtraEditors.TextEdit txtNrDomu;
        public DevExpress.XtraEditors.LabelControl label6;
        public DevExpress.XtraEditors.TextEdit txtNrLokalu;
        public DevExpress.XtraEditors.LabelControl label7;
        public DevExpress.XtraEditors.TextEdit txtKodPt;
        public DevExpress.XtraEditors.LabelControl label8;
        public DevExpress.XtraEditors.TextEdit txtMiejsc;
        public DevExpress.XtraEditors.LabelControl label9;
        public DevExpress.XtraEditors.TextEdit txtNazwa;
        public DevExpress.XtraEditors.LabelControl label15;
        /// <summary>
        /// Stays Nieaktywna (add) unless the two-argument constructor receives a positive id.
        /// </summary>
        private eAction akcja = eAction.Nieaktywna;
        /// <summary>
        /// Key of the source row for edit and duplicate; 0 in add mode.
        /// </summary>
        private int idRekordu = 0;
        private IContainer components = null;

        public FrmAddInstytucje()
        {
            InitializeComponent();
        }

        public FrmAddInstytucje(eAction akc, int id) : this()
        {
            // A non-positive id leaves the form in add mode whatever akc says, so (Edycja, 0)
            // opens an empty add dialog.
            if (id > 0)
            {
                akcja = akc;
                idRekordu = id;
            }
        }
        private void UstawienieRegulSprawdzania()
        {
            // Only the name has a rule, at least 3 characters; the address fields may be left
            // empty.
            Validator.SetValidationRule(txtNazwa, new VrTextNieKrotszeNiz("Pole nie może być krótsze niż 3 symbole", 3));
        }
        private void FrmAddInstytucje_Load(object sender, EventArgs e)
        {
            UstawienieRegulSprawdzania();
            Text = t.Get(t.ena.tab_instytucje);
            // Add leaves all editors empty. Edit and duplicate both read the row with key
            // idRekordu and copy its six columns into the editors, differing only in title and
            // icon.
            switch (akcja)
            {
                case eAction.Nieaktywna:
                    Text += " - Dodaj";
                    Icon = Pelmeto.Properties.Resources.dodaj;
                    break;
                case eAction.Edycja:
                case eAction.Powielenie:
                    if (akcja == eAction.Edycja)
                    {
                        Text += " - Edytuj";
                        Icon = Pelmeto.Properties.Resources.edytuj;
                    }
                    else
                    {
                        Text += " - Powiel";
                        Icon = Pelmeto.Properties.Resources.powiel;
                    }

                    string komenda_sql = $"SELECT * FROM {t.ena.tab_instytucje} WHERE {t.it.id} = {idRekordu}";
                    DataRow dr = MsSqlU.ExeComToDataRow(komenda_sql);
                    txtNazwa.EditValue = dr[t.it.nazwa.ToString()];
                    txtUlica.EditValue = dr[t.it.ulica.ToString()];
                    txtNrDomu.EditValue = dr[t.it.nrdomu.ToString()];
                    txtNrLokalu.EditValue = dr[t.it.nrlokalu.ToString()];
                    txtKodPt.EditValue = dr[t.it.kodpocztowy.ToString()];
                    txtMiejsc.EditValue = dr[t.it.miejscowosc.ToString()];
                    break;
            }
        }

        private void FrmAddInstytucje_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saving happens only for OK; any other close passes through untouched. Setting
            // e.Cancel keeps the dialog open, which returns the user to the form after a failed
            // validation or a false result from the execute call.
            if (DialogResult == DialogResult.OK)
            {
                try
                {
                    if (!Validator.Validate())
                    {
                        e.Cancel = true;
                        return;
                    }

                    string komenda_sql = "";
                    switch (akcja)
                    {
                        case eAction.Nieaktywna:
                        // Duplicate inserts a new row just as add does, but calls the execute
                        // method with eOperacje.InsertID, 0 and the source idRekordu.
                        case eAction.Powielenie:
                            komenda_sql = $"INSERT INTO {t.ena.tab_instytucje}({t.it.nazwa}, {t.it.ulica}, {t.it.nrdomu}, {t.it.nrlokalu}, {t.it.kodpocztowy}, {t.it.miejscowosc}) VALUES({kU.s(txtNazwa.Text)}, {kU.s(txtUlica.Text)}, {kU.s(txtNrDomu.Text)}, {kU.s(txtNrLokalu.Text)}, {kU.s(txtKodPt.Text)}, {kU.s(txtMiejsc.Text)})";
                            if (akcja == eAction.Nieaktywna)
                                e.Cancel = !MsSql.ExeCom(komenda_sql, t.ena.tab_instytucje, eOperacje.Insert);
                            else
                                e.Cancel = !MsSql.ExeCom(komenda_sql, t.ena.tab_instytucje, eOperacje.InsertID, 0, idRekordu);
                            break;
                        // Edit overwrites all six columns of the row with key idRekordu.
                        case eAction.Edycja:
                            komenda_sql = $"UPDATE {t.ena.tab_instytucje} SET {t.it.nazwa} = {kU.s(txtNazwa.Text)}, {t.it.ulica} = {kU.s(txtUlica.Text)}, {t.it.nrdomu} = {kU.s(txtNrDomu.Text)}, {t.it.nrlokalu} = {kU.s(txtNrLokalu.Text)}, {t.it.kodpocztowy} = {kU.s(txtKodPt.Text)}, {t.it.miejscowosc} = {kU.s(txtMiejsc.Text)} WHERE {t.it.id} = {idRekordu}";
                            e.Cancel = !MsSql.ExeCom(komenda_sql, t.ena.tab_instytucje, eOperacje.Update, idRekordu);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while validating or saving is shown and keeps the dialog open
                    // instead of closing it as OK.
                    MsgU.ErrorStandart(ex.Message);
                    e.Cancel = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MaxLength caps input: name and street at 100, house and unit numbers at 15, town at 30.
        /// The postal code editor accepts only digits and hyphens, up to 10 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Validator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.txtUlica = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.txtNrDomu = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.txtNrLokalu = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.txtKodPt = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.txtMiejsc = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwa = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrDomu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrLokalu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodPt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiejsc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(362, 102);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(445, 102);
            // 
            // txtUlica
            // 
            this.txtUlica.Location = new System.Drawing.Point(98, 38);
            this.txtUlica.Name = "txtUlica";
            this.txtUlica.Properties.MaxLength = 100;
            this.txtUlica.Size = new System.Drawing.Size(134, 20);
            this.txtUlica.TabIndex = 211;
            // 
            // label5
            // 
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label5.Location = new System.Drawing.Point(66, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 212;
            this.label5.Text = "Ulica:";
            // 
            // txtNrDomu
            // 
            this.txtNrDomu.Location = new System.Drawing.Point(300, 38);
            this.txtNrDomu.Name = "txtNrDomu";
            this.txtNrDomu.Properties.MaxLength = 15;
            this.txtNrDomu.Size = new System.Drawing.Size(70, 20);
            this.txtNrDomu.TabIndex = 213;
            // 
            // label6
            // 
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label6.Location = new System.Drawing.Point(250, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 214;
            this.label6.Text = "Nr domu:";
            // 
            // txtNrLokalu
            // 
            this.txtNrLokalu.Location = new System.Drawing.Point(440, 38);
            this.txtNrLokalu.Name = "txtNrLokalu";
            this.txtNrLokalu.Properties.MaxLength = 15;
            this.txtNrLokalu.Size = new System.Drawing.Size(70, 20);
            this.txtNrLokalu.TabIndex = 215;
            // 
            // label7
            // 
            this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label7.Location = new System.Drawing.Point(389, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 216;
            this.label7.Text = "Nr lokalu:";
            // 
            // txtKodPt
            // 
            this.txtKodPt.Location = new System.Drawing.Point(98, 64);
            this.txtKodPt.Name = "txtKodPt";
            this.txtKodPt.Properties.Mask.EditMask = "[0-9\\-]+";
            this.txtKodPt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtKodPt.Properties.MaxLength = 10;
            this.txtKodPt.Size = new System.Drawing.Size(51, 20);
            this.txtKodPt.TabIndex = 217;
            // 
            // label8
            // 
            this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label8.Location = new System.Drawing.Point(21, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 13);
            this.label8.TabIndex = 218;
            this.label8.Text = "Kod pocztowy:";
            // 
            // txtMiejsc
            // 
            this.txtMiejsc.Location = new System.Drawing.Point(229, 64);
            this.txtMiejsc.Name = "txtMiejsc";
            this.txtMiejsc.Properties.MaxLength = 30;
            this.txtMiejsc.Size = new System.Drawing.Size(110, 20);
            this.txtMiejsc.TabIndex = 219;
            // 
            // label9
            // 
            this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label9.Location = new System.Drawing.Point(160, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 220;
            this.label9.Text = "Miejscowość:";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new System.Drawing.Point(98, 12);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Properties.MaxLength = 100;
            this.txtNazwa.Size = new System.Drawing.Size(412, 20);
            this.txtNazwa.TabIndex = 210;
            // 
            // label15
            // 
            this.label15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label15.Location = new System.Drawing.Point(56, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 13);
            this.label15.TabIndex = 221;
            this.label15.Text = "Nazwa:";
            // 
            // FrmAddInstytucje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 138);
            this.Controls.Add(this.txtUlica);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtNrDomu);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtNrLokalu);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtKodPt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtMiejsc);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtNazwa);
            this.Controls.Add(this.label15);
            this.Name = "FrmAddInstytucje";
            this.ShowIcon = true;
            this.Text = "FrmAddInstytucje";
            this.Load += new System.EventHandler(this.FrmAddInstytucje_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddInstytucje_FormClosing);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.txtNazwa, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.txtMiejsc, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.txtKodPt, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtNrLokalu, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtNrDomu, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtUlica, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrDomu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrLokalu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodPt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiejsc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
