/*
 * Collects two invoice parameters, the issuer text and a payment-form id, and gives them back
 * through read-only properties. The constructor sets up the controls, attaches a validation rule
 * to the issuer combo and stores the connection. The Load handler then queries the database to
 * fill the issuer list and the payment-form lookup. When the dialog closes with OK, FormClosing
 * runs the validator and keeps the dialog open if the rule fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Pelmeto;
using Pelmeto.Utils;

namespace Pelmeto
{
    public class FrmWyborDoFS : FrmStandart
    {
        /// <summary>
        /// Read only by the Load handler's two queries; the caller supplies it and keeps ownership.
        /// </summary>
        private SqlConnection connect;//połączenie do bazy danych

        public FrmWyborDoFS(SqlConnection Connect)
        {
            InitializeComponent();
            UstawienieRegulSprawdzania();

            // Stored after control setup, which is enough because the queries run in Load, and
            // Load fires only when the form is shown, after construction.
            connect = Connect;
        }

        // Ustawienie regul sprawdzania
        private void UstawienieRegulSprawdzania()
        {
            // A failure here is shown as a message rather than thrown, so the form can still be
            // created without the rule.
            try
            {
                VrNiePuste vrNiePuste1 = new VrNiePuste();
                Validator.SetValidationRule(comboWystawil, vrNiePuste1);
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        public int IdFormaPlatnosci
        {
            get
            {
                // Unboxes the bound fp_Id value. If sl_FormaPlatn returned no rows, EditValue was
                // never assigned and this cast fails.
                return (int)lookFormaPlatnosci.EditValue;
            }
        }//IdFormaPlatnosci

        public string Wystawil
        {
            get
            {
                // Returns the editor text as it stands, not necessarily one of the items loaded in
                // Load.
                return comboWystawil.Text;
            }
        }//Wystawil

        private void FrmWyborDoFS_Load(object sender, EventArgs e)
        {
            //Wypelnienie pola wystawil
            string sqlWystawil = "SELECT dok_Wystawil FROM dok__Ewid GROUP BY dok_Wystawil";
            // GROUP BY gives one row per distinct dok_Wystawil, so each issuer appears in the list
            // once.
            DataTable tWystawil = MsSqlU.ExeComToDataTable(sqlWystawil, connect);
            foreach (DataRow dr in tWystawil.Rows)
            {
                comboWystawil.Properties.Items.Add(dr["dok_Wystawil"]);
            }

            //Wypelnienie pola forma platnosci
            string sqlFormaPlatnosci = "SELECT fp_Id, fp_Nazwa, fp_Termin FROM sl_FormaPlatn";
            DataTable tFormaPlatnosci = MsSqlU.ExeComToDataTable(sqlFormaPlatnosci, connect);
            // With no rows, the lookup stays unbound and gets no columns.
            if (tFormaPlatnosci.Rows.Count > 0)
            {
                lookFormaPlatnosci.Properties.DataSource = tFormaPlatnosci;
                lookFormaPlatnosci.Properties.DisplayMember = "fp_Nazwa";
                lookFormaPlatnosci.Properties.ValueMember = "fp_Id";
                lookFormaPlatnosci.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("fp_Nazwa", 120, "Forma płatn."));
                lookFormaPlatnosci.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("fp_Termin", 30, "Termin"));
                // Preselects the first row, so IdFormaPlatnosci has a value even if the user never
                // opens the lookup.
                lookFormaPlatnosci.EditValue = tFormaPlatnosci.Rows[0]["fp_Id"];
            }
        }//FrmWyborDoFS_Load

        private void FrmWyborDoFS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                // Checks the rule set in UstawienieRegulSprawdzania. Any other DialogResult, such
                // as Cancel, closes the form without this check.
                if (!Validator.Validate())
                    e.Cancel = true;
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.lookFormaPlatnosci = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Validator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.comboWystawil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.lookFormaPlatnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboWystawil.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(170, 76);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(253, 76);
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.Location = new System.Drawing.Point(31, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 211;
            this.label1.Text = "Wystawił:";
            // 
            // lookFormaPlatnosci
            // 
            this.lookFormaPlatnosci.Location = new System.Drawing.Point(102, 38);
            this.lookFormaPlatnosci.Name = "lookFormaPlatnosci";
            this.lookFormaPlatnosci.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookFormaPlatnosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookFormaPlatnosci.Properties.NullText = "";
            this.lookFormaPlatnosci.Properties.PopupSizeable = false;
            this.lookFormaPlatnosci.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookFormaPlatnosci.Properties.ShowFooter = false;
            this.lookFormaPlatnosci.Size = new System.Drawing.Size(226, 20);
            this.lookFormaPlatnosci.TabIndex = 212;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(-5, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(101, 13);
            this.labelControl1.TabIndex = 213;
            this.labelControl1.Text = "Forma płatności:";
            // 
            // comboWystawil
            // 
            this.comboWystawil.Location = new System.Drawing.Point(102, 12);
            this.comboWystawil.Name = "comboWystawil";
            this.comboWystawil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboWystawil.Size = new System.Drawing.Size(226, 20);
            this.comboWystawil.TabIndex = 210;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            // 
            // FrmWyborDoFS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 112);
            this.Controls.Add(this.comboWystawil);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lookFormaPlatnosci);
            this.Controls.Add(this.label1);
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "FrmWyborDoFS";
            this.helpProvider1.SetShowHelp(this, false);
            this.Text = "Wybór parametrów faktury";
            this.Load += new System.EventHandler(this.FrmWyborDoFS_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWyborDoFS_FormClosing);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lookFormaPlatnosci, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.comboWystawil, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lookFormaPlatnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboWystawil.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LookUpEdit lookFormaPlatnosci;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider Validator;
        private DevExpress.XtraEditors.ComboBoxEdit comboWystawil;
        private System.Windows.Forms.HelpProvider helpProvider1;
    }
}
