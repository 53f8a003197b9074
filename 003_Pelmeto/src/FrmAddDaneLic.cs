/*
 * Shows one licence-holder record from the licence table in ten text boxes, lets the user edit it,
 * and writes it back when the dialog closes with OK. The Load handler reads the row and fills the
 * boxes. The FormClosing handler first runs SprawdzanieDanych and keeps the form open if any check
 * fails. Otherwise it builds one UPDATE from all ten boxes and keeps the form open if MsSql.ExeCom
 * returns false. The errorProv field holds the error markers between attempts and is cleared at
 * the start of each check.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pelmeto.Utils;

namespace Pelmeto
{
    public class FrmAddDaneLic : DevExpress.XtraEditors.XtraForm
    {
        #region Zmienne

        /// <summary>
        /// Kept for the life of the form so the markers from a failed OK stay visible until the
        /// next attempt clears them.
        /// </summary>
        private ErrorProvider errorProv = new ErrorProvider();
        public DevExpress.XtraEditors.LabelControl label19;
        public DevExpress.XtraEditors.TextEdit txtTelKom2;
        public DevExpress.XtraEditors.LabelControl label15;
        public DevExpress.XtraEditors.TextEdit txtNazwa;
        public DevExpress.XtraEditors.LabelControl label13;
        public DevExpress.XtraEditors.TextEdit txtEmail1;
        public DevExpress.XtraEditors.LabelControl label12;
        public DevExpress.XtraEditors.TextEdit txtNip;
        public DevExpress.XtraEditors.LabelControl label10;
        public DevExpress.XtraEditors.TextEdit txtPoczta;
        public DevExpress.XtraEditors.LabelControl label9;
        public DevExpress.XtraEditors.TextEdit txtMiejsc;
        public DevExpress.XtraEditors.LabelControl label8;
        public DevExpress.XtraEditors.TextEdit txtKodPt;
        public DevExpress.XtraEditors.LabelControl label7;
        public DevExpress.XtraEditors.TextEdit txtNrLokalu;
        public DevExpress.XtraEditors.LabelControl label6;
        public DevExpress.XtraEditors.TextEdit txtNrDomu;
        public DevExpress.XtraEditors.LabelControl label5;
        public DevExpress.XtraEditors.TextEdit txtUlica;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        #endregion
        #region Konstruktor

        public FrmAddDaneLic()
        {
            InitializeComponent();
        }

        #endregion
        #region Obsługa zdarzeń

        private void FrmDaneLic_Load(object sender, EventArgs e)
        {
            // The filter always picks the row whose key column equals 1, so the form edits that
            // single record.
            string sql = "SELECT * FROM " + t.ena.BazaLicencji + " WHERE " + t.us.KLU_ID + " = 1";
            DataRow rowLic = MsSqlU.ExeComToDataRow(sql);

            // Column names come from the t.us members' ToString(). The UPDATE uses the same
            // members, so a column renamed here must be renamed there too, or load and save will
            // touch different columns.
            txtNazwa.Text = rowLic[t.us.NAZWA.ToString()].ToString();
            txtUlica.Text = rowLic[t.us.ULICA.ToString()].ToString();
            txtNrDomu.Text = rowLic[t.us.NUMER_DOMU.ToString()].ToString();
            txtNrLokalu.Text = rowLic[t.us.NUMER_LOKALU.ToString()].ToString();
            txtKodPt.Text = rowLic[t.us.KOD_POCZTOWY.ToString()].ToString();
            txtMiejsc.Text = rowLic[t.us.MIEJSCOWOSC.ToString()].ToString();
            txtPoczta.Text = rowLic[t.us.POCZTA.ToString()].ToString();
            txtNip.Text = rowLic[t.us.NIP.ToString()].ToString();
            txtTelKom2.Text = rowLic[t.us.TEL_KOM.ToString()].ToString();
            txtEmail1.Text = rowLic[t.us.EMAIL.ToString()].ToString();
        }

        private void FrmDaneLic_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Only an OK result validates and saves. Any other result, such as the Cancel button,
            // closes without writing anything.
            if (this.DialogResult == DialogResult.OK)
            {
                // Cancelling the close keeps the user's edits on screen next to the fields marked
                // by errorProv.
                if (!SprawdzanieDanych())
                    e.Cancel = true;
                else
                {
                    string sqlUpdate = "UPDATE " + t.ena.BazaLicencji +
                    " SET " + t.us.EMAIL.ToString() + " = " + txtEmail1.Text.s() +
                    ", " + t.us.KOD_POCZTOWY.ToString() + " = " + txtKodPt.Text.s() +
                    ", " + t.us.MIEJSCOWOSC.ToString() + " = " + txtMiejsc.Text.s() +
                    ", " + t.us.NAZWA.ToString() + " = " + txtNazwa.Text.s() +
                    ", " + t.us.NIP.ToString() + " = " + txtNip.Text.s() +
                    ", " + t.us.NUMER_DOMU.ToString() + " = " + txtNrDomu.Text.s() +
                    ", " + t.us.NUMER_LOKALU.ToString() + " = " + txtNrLokalu.Text.s() +
                    ", " + t.us.POCZTA.ToString() + " = " + txtPoczta.Text.s() +
                    ", " + t.us.TEL_KOM.ToString() + " = " + txtTelKom2.Text.s() +
                    ", " + t.us.ULICA.ToString() + " = " + txtUlica.Text.s() +
                    "";

                    // The close is cancelled exactly when ExeCom returns false, so a failed update
                    // leaves the dialog open with the typed values intact.
                    e.Cancel = !MsSql.ExeCom(sqlUpdate, t.ena.BazaLicencji, eOperacje.Update, "1");
                }
            }
        }
        #endregion
        #region Metody

        /// <summary>
        /// Runs every check without stopping at the first failure, so all bad fields are marked at
        /// once. Returns true only when all checks pass. Each ValidacjaU call returns an empty
        /// string on success and a message otherwise, and that message is shown as the field's
        /// error.
        /// </summary>
        private bool SprawdzanieDanych()
        {
            bool sprawdz = true;
            errorProv.Clear();
            errorProv.BlinkStyle = ErrorBlinkStyle.NeverBlink;

            foreach (Control cont in this.Controls)
            {
                //Testujemy tylko kontrolki typu TextBox
                if (cont is TextBox)
                {
                    //Ustawiamy odstęp      
                    errorProv.SetIconPadding(cont, 3);
                }
            }

            // Only emptiness is tested, so a name made only of spaces passes.
            if (txtNazwa.Text.Length < 1)
            {
                sprawdz = false;
                errorProv.SetError(txtNazwa, "Brak nazwy Podmiotu");
            }

            string info = ValidacjaU.Nip(txtNip.Text);
            if (info.Length > 0)
            {
                sprawdz = false;
                errorProv.SetError(txtNip, info);
            }

            info = ValidacjaU.TelKom(txtTelKom2.Text, true, SmsU.FormatNumerow.Krajowy);
            if (info.Length > 0)
            {
                sprawdz = false;
                errorProv.SetError(txtTelKom2, info);
            }

            info = ValidacjaU.Email(txtEmail1.Text, false);
            if (info.Length > 0)
            {
                sprawdz = false;
                errorProv.SetError(txtEmail1, info);
            }

            return sprawdz;
        }

        #endregion
        #region Kod generowany przez projektanta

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
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lays out the fields in a 526 by 191 client area. OK and Cancel are set as AcceptButton
        /// and CancelButton, so Enter and Esc close the form with those results and reach the
        /// FormClosing logic above.
        /// </summary>
        private void InitializeComponent()
        {
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelKom2 = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwa = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail1 = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.txtNip = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.txtPoczta = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.txtMiejsc = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.txtKodPt = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.txtNrLokalu = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.txtNrDomu = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.txtUlica = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            HelpProvider helpProvider1 = new HelpProvider();

            ((System.ComponentModel.ISupportInitialize)(this.txtTelKom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoczta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiejsc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodPt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrLokalu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrDomu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlica.Properties)).BeginInit();
            this.SuspendLayout();
            helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            // 
            // label19
            // 
            this.label19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label19.Location = new System.Drawing.Point(292, 120);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(48, 13);
            this.label19.TabIndex = 93;
            this.label19.Text = "Tel. kom.:";
            // 
            // txtTelKom2
            // 
            this.txtTelKom2.Location = new System.Drawing.Point(346, 117);
            this.txtTelKom2.Name = "txtTelKom2";
            this.txtTelKom2.Properties.MaxLength = 100;
            this.txtTelKom2.Size = new System.Drawing.Size(157, 20);
            this.txtTelKom2.TabIndex = 228;
            // 
            // label15
            // 
            this.label15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label15.Location = new System.Drawing.Point(49, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 13);
            this.label15.TabIndex = 92;
            this.label15.Text = "Nazwa:";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new System.Drawing.Point(91, 12);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Properties.MaxLength = 255;
            this.txtNazwa.Size = new System.Drawing.Size(412, 20);
            this.txtNazwa.TabIndex = 210;
            // 
            // label13
            // 
            this.label13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label13.Location = new System.Drawing.Point(53, 120);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 13);
            this.label13.TabIndex = 90;
            this.label13.Text = "E-mail:";
            // 
            // txtEmail1
            // 
            this.txtEmail1.Location = new System.Drawing.Point(91, 116);
            this.txtEmail1.Name = "txtEmail1";
            this.txtEmail1.Properties.MaxLength = 100;
            this.txtEmail1.Size = new System.Drawing.Size(157, 20);
            this.txtEmail1.TabIndex = 226;
            // 
            // label12
            // 
            this.label12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label12.Location = new System.Drawing.Point(64, 93);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 13);
            this.label12.TabIndex = 88;
            this.label12.Text = "NIP:";
            // 
            // txtNip
            // 
            this.txtNip.Location = new System.Drawing.Point(91, 90);
            this.txtNip.Name = "txtNip";
            this.txtNip.Properties.MaxLength = 13;
            this.txtNip.Size = new System.Drawing.Size(101, 20);
            this.txtNip.TabIndex = 224;
            // 
            // label10
            // 
            this.label10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label10.Location = new System.Drawing.Point(351, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 84;
            this.label10.Text = "Poczta:";
            // 
            // txtPoczta
            // 
            this.txtPoczta.Location = new System.Drawing.Point(393, 64);
            this.txtPoczta.Name = "txtPoczta";
            this.txtPoczta.Properties.MaxLength = 30;
            this.txtPoczta.Size = new System.Drawing.Size(110, 20);
            this.txtPoczta.TabIndex = 222;
            // 
            // label9
            // 
            this.label9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label9.Location = new System.Drawing.Point(153, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 82;
            this.label9.Text = "Miejscowość:";
            // 
            // txtMiejsc
            // 
            this.txtMiejsc.Location = new System.Drawing.Point(222, 64);
            this.txtMiejsc.Name = "txtMiejsc";
            this.txtMiejsc.Properties.MaxLength = 30;
            this.txtMiejsc.Size = new System.Drawing.Size(110, 20);
            this.txtMiejsc.TabIndex = 220;
            // 
            // label8
            // 
            this.label8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label8.Location = new System.Drawing.Point(14, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 13);
            this.label8.TabIndex = 80;
            this.label8.Text = "Kod pocztowy:";
            // 
            // txtKodPt
            // 
            this.txtKodPt.Location = new System.Drawing.Point(91, 64);
            this.txtKodPt.Name = "txtKodPt";
            this.txtKodPt.Properties.MaxLength = 10;
            this.txtKodPt.Size = new System.Drawing.Size(42, 20);
            this.txtKodPt.TabIndex = 218;
            // 
            // label7
            // 
            this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label7.Location = new System.Drawing.Point(382, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 78;
            this.label7.Text = "Nr lokalu:";
            // 
            // txtNrLokalu
            // 
            this.txtNrLokalu.Location = new System.Drawing.Point(433, 38);
            this.txtNrLokalu.Name = "txtNrLokalu";
            this.txtNrLokalu.Properties.MaxLength = 15;
            this.txtNrLokalu.Size = new System.Drawing.Size(70, 20);
            this.txtNrLokalu.TabIndex = 216;
            // 
            // label6
            // 
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label6.Location = new System.Drawing.Point(243, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 77;
            this.label6.Text = "Nr domu:";
            // 
            // txtNrDomu
            // 
            this.txtNrDomu.Location = new System.Drawing.Point(293, 38);
            this.txtNrDomu.Name = "txtNrDomu";
            this.txtNrDomu.Properties.MaxLength = 15;
            this.txtNrDomu.Size = new System.Drawing.Size(70, 20);
            this.txtNrDomu.TabIndex = 214;
            // 
            // label5
            // 
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.Location = new System.Drawing.Point(59, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 74;
            this.label5.Text = "Ulica:";
            // 
            // txtUlica
            // 
            this.txtUlica.Location = new System.Drawing.Point(91, 38);
            this.txtUlica.Name = "txtUlica";
            this.txtUlica.Properties.MaxLength = 100;
            this.txtUlica.Size = new System.Drawing.Size(134, 20);
            this.txtUlica.TabIndex = 212;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(428, 155);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 203;
            this.btnCancel.Text = "Anuluj";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(345, 155);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 202;
            this.btnOk.Text = "OK";
            // 
            // FrmAddDaneLic
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(526, 191);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtTelKom2);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtNazwa);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtEmail1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtNip);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtPoczta);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtMiejsc);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtKodPt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtNrLokalu);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtNrDomu);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtUlica);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            helpProvider1.SetHelpKeyword(this, "dane_licencyjne.htm");
            helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MaximizeBox = false;
            this.Name = "FrmAddDaneLic";
            helpProvider1.SetShowHelp(this, false);
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dane licencjobiorcy";
            this.Load += new System.EventHandler(this.FrmDaneLic_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDaneLic_FormClosing);

            ((System.ComponentModel.ISupportInitialize)(this.txtTelKom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoczta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiejsc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodPt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrLokalu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrDomu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlica.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
