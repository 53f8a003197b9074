/*
 * Backs up the currently connected SQL Server database to a .bak file in a folder the user picks.
 * On load it reads the logged-in user's saved backup folder from the personnel table into the
 * folder box. On closing it writes that box back, whichever button closed the form. Only an OK
 * close goes on to check the folder, build the file name from the radio choice, and ask before
 * overwriting unless the overwrite box is ticked. It then runs BACKUP DATABASE; a failed check, a
 * declined overwrite or a failed command cancels the close so the user can correct the input.
 */
using System;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Pelmeto.Utils;
using tec = Pelmeto.LabelCatalog;

namespace Pelmeto
{
    public class FrmArchiw : XtraForm
    {
        private SimpleButton btnCancel;
        private SimpleButton btnKatArhiw;
        private TextEdit txtKatArchiw;
        private LabelControl lblKatlpp;
        private ErrorProvider errorProv = new ErrorProvider();
        private System.ComponentModel.IContainer components = null;
        private LabelControl label1;
        private TextEdit txtNazwaArchiw;
        private CheckEdit checkNadpisuj;
        public SimpleButton btnOk;
        private RadioGroup radioGroup1;
        private HelpProvider helpProvider1;


        public FrmArchiw()
        {
            InitializeComponent();
        }

        private void btnKatlpp_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens at the folder already typed, and with no new-folder button the
                // pick is always an existing folder.
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.ShowNewFolderButton = false;
                dialog.SelectedPath = txtKatArchiw.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtKatArchiw.Text = dialog.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void FrmArchiw_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Runs before the DialogResult test, so the folder is stored even on Cancel; the
                // empty catch keeps a failed save from blocking the close.
                string com = "UPDATE " + tec.MenuItem.QPBRPersonel + " SET  " + tec.Employee.PrSciezkaArchiw + " = " + ConvertUtils.s(txtKatArchiw.Text) + " WHERE " + tec.Employee.PrId + " = " + AppGlobals.IdZalogowany;
                MsSqlU.ExeCom(com);
            }
            catch { }

            // btnOk carries DialogResult.OK, so pressing it sets this value and then raises
            // FormClosing.
            if (DialogResult == DialogResult.OK)
            {
                if (!SprawdzanieDanych())
                {
                    e.Cancel = true;
                    return;
                }
                string nazwaArchiw = "";
                // Index 0 gives the database name, an underscore and today's date as yyyy-MM-dd;
                // index 1 reuses the bare name, so every run targets the same file; index 2 takes
                // the typed name.
                if (radioGroup1.SelectedIndex == 0)
                    nazwaArchiw = MsSqlU.Connection.Database + "_" + DateTime.Today.ToString("yyyy-MM-dd");
                else if (radioGroup1.SelectedIndex == 1)
                    nazwaArchiw = MsSqlU.Connection.Database;
                else
                    nazwaArchiw = txtNazwaArchiw.Text;


                // The folder is never empty here because Directory.Exists fails on an empty path,
                // so reading the last character is safe; both "C:\Kopie" and "C:\Kopie\" with
                // database Kadry yield "C:\Kopie\Kadry.bak".
                if (txtKatArchiw.Text.Substring(txtKatArchiw.Text.Length - 1, 1) == "\\")
                    nazwaArchiw = txtKatArchiw.Text + nazwaArchiw + ".bak";
                else
                    nazwaArchiw = txtKatArchiw.Text + @"\" + nazwaArchiw + ".bak";

                bool arch = true;
                if (checkNadpisuj.Checked == false)
                {
                    if (System.IO.File.Exists(nazwaArchiw))
                    {
                        if (MsgU.PytanieStandart("Plik '" + nazwaArchiw + "' już istnieje, czy nadpisać go?") == DialogResult.No)
                            arch = false;
                    }
                }
                if (arch)
                {
                    // Quotes are doubled only after File.Exists has checked the real path, so the
                    // path can sit inside the T-SQL string literal.
                    nazwaArchiw = System.Text.RegularExpressions.Regex.Replace(nazwaArchiw, @"'", "''");
                    string sql = "BACKUP DATABASE " + MsSqlU.Connection.Database + " TO DISK = '" + nazwaArchiw + "'";
                    // A false result keeps the dialog open with the inputs intact for another try.
                    if (MsSqlU.ExeCom(sql))
                    {
                        MsgU.InfoStandart("Kopię zapasową utworzono pomyślnie");
                    }
                    else e.Cancel = true;

                }
                else e.Cancel = true;
            }

        }

        /// <summary>
        /// Clears earlier error marks first, so only the current folder problem is shown; the
        /// folder's existence is the only rule that sets wszOk false.
        /// </summary>
        private bool SprawdzanieDanych()
        {
            bool wszOk = true;
            errorProv.Clear();
            errorProv.BlinkStyle = ErrorBlinkStyle.NeverBlink;


            foreach (Control cont in Controls)
            {
                if (cont is TextBox)
                {
                    errorProv.SetIconPadding(cont, 3);
                }
            }

            if (System.IO.Directory.Exists(txtKatArchiw.Text) == false)
            {
                wszOk = false; errorProv.SetError(txtKatArchiw, "Katalog nie istnieje");
            }



            return wszOk;
        }

        /// <summary>
        /// The name box is editable only for the user-supplied option; the designer starts it
        /// disabled to match the default selection.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup1.SelectedIndex == 2)
                txtNazwaArchiw.Enabled = true;
            else
                txtNazwaArchiw.Enabled = false;
        }

        private void FrmArchiw_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing row leaves the box empty, and any error is ignored so the form still
                // opens.
                string com = "SELECT " + tec.Employee.PrSciezkaArchiw + " FROM " + tec.MenuItem.QPBRPersonel + " WHERE " + tec.Employee.PrId + " = " + AppGlobals.IdZalogowany;
                DataRow row1 = MsSqlU.ExeComToDataRow(com);
                if (row1 != null)
                    txtKatArchiw.Text = row1[tec.Employee.PrSciezkaArchiw.ToString()].ToString();
            }
            catch { }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            btnCancel = new SimpleButton();
            btnOk = new SimpleButton();
            btnKatArhiw = new SimpleButton();
            txtKatArchiw = new TextEdit();
            lblKatlpp = new LabelControl();
            label1 = new LabelControl();
            txtNazwaArchiw = new TextEdit();
            checkNadpisuj = new CheckEdit();
            radioGroup1 = new RadioGroup();
            helpProvider1 = new HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(txtKatArchiw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtNazwaArchiw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkNadpisuj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radioGroup1.Properties)).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(399, 172);
            btnCancel.Margin = new System.Windows.Forms.Padding(4);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 207;
            btnCancel.Text = "Anuluj";
            // 
            // btnOk
            // 
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(316, 172);
            btnOk.Margin = new System.Windows.Forms.Padding(4);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 206;
            btnOk.Text = "OK";
            // 
            // btnKatArhiw
            // 
            btnKatArhiw.Location = new System.Drawing.Point(389, 12);
            btnKatArhiw.Name = "btnKatArhiw";
            btnKatArhiw.Size = new System.Drawing.Size(85, 23);
            btnKatArhiw.TabIndex = 730;
            btnKatArhiw.Text = "Przeglądaj...";
            btnKatArhiw.Click += new EventHandler(btnKatlpp_Click);
            // 
            // txtKatArchiw
            // 
            txtKatArchiw.Location = new System.Drawing.Point(108, 13);
            txtKatArchiw.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            txtKatArchiw.Name = "txtKatArchiw";
            txtKatArchiw.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            txtKatArchiw.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            txtKatArchiw.Properties.Appearance.Options.UseFont = true;
            txtKatArchiw.Properties.Appearance.Options.UseForeColor = true;
            txtKatArchiw.Properties.MaxLength = 255;
            txtKatArchiw.Size = new System.Drawing.Size(249, 20);
            txtKatArchiw.TabIndex = 728;
            // 
            // lblKatlpp
            // 
            lblKatlpp.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblKatlpp.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            lblKatlpp.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            lblKatlpp.Location = new System.Drawing.Point(24, 16);
            lblKatlpp.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            lblKatlpp.Name = "lblKatlpp";
            lblKatlpp.Size = new System.Drawing.Size(80, 13);
            lblKatlpp.TabIndex = 729;
            lblKatlpp.Text = "Folder archiwum:";
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(24, 41);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(108, 13);
            label1.TabIndex = 735;
            label1.Text = "Nazwa pliku archiwum:";
            // 
            // txtNazwaArchiw
            // 
            txtNazwaArchiw.Enabled = false;
            txtNazwaArchiw.Location = new System.Drawing.Point(189, 108);
            txtNazwaArchiw.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            txtNazwaArchiw.Name = "txtNazwaArchiw";
            txtNazwaArchiw.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            txtNazwaArchiw.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            txtNazwaArchiw.Properties.Appearance.Options.UseFont = true;
            txtNazwaArchiw.Properties.Appearance.Options.UseForeColor = true;
            txtNazwaArchiw.Properties.MaxLength = 255;
            txtNazwaArchiw.Size = new System.Drawing.Size(285, 20);
            txtNazwaArchiw.TabIndex = 738;
            // 
            // checkNadpisuj
            // 
            checkNadpisuj.Location = new System.Drawing.Point(22, 139);
            checkNadpisuj.Name = "checkNadpisuj";
            checkNadpisuj.Properties.Caption = "Nadpisuj archiwa o tej samej nazwie";
            checkNadpisuj.Size = new System.Drawing.Size(196, 19);
            checkNadpisuj.TabIndex = 739;
            // 
            // radioGroup1
            // 
            radioGroup1.Location = new System.Drawing.Point(19, 56);
            radioGroup1.Name = "radioGroup1";
            radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "tworzona na podstawie nazwy bazy i daty"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "tworzona na podstawie nazwy bazy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "podana przez użytkownika")});
            radioGroup1.Size = new System.Drawing.Size(455, 78);
            radioGroup1.TabIndex = 736;
            radioGroup1.SelectedIndexChanged += new EventHandler(radioGroup1_SelectedIndexChanged);
            // 
            // FrmArchiw
            // 
            helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            AcceptButton = btnOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(498, 208);
            Controls.Add(checkNadpisuj);
            Controls.Add(txtNazwaArchiw);
            Controls.Add(label1);
            Controls.Add(btnKatArhiw);
            Controls.Add(txtKatArchiw);
            Controls.Add(lblKatlpp);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(radioGroup1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            helpProvider1.SetHelpKeyword(this, "archiwizacja.htm");
            helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            MaximizeBox = false;
            Name = "FrmArchiw";
            helpProvider1.SetShowHelp(this, false);
            ShowIcon = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Archiwizacja";
            Load += new EventHandler(FrmArchiw_Load);
            FormClosing += new FormClosingEventHandler(FrmArchiw_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(txtKatArchiw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtNazwaArchiw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkNadpisuj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radioGroup1.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
