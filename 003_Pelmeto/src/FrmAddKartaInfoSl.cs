/*
 * Adds, edits or duplicates one entry made of a short name (Skrot) grouped under a subject type
 * (Grupa). The type combo is filled from efTypPodm. The nested VrOgraniczenie rule, attached to
 * the name editor on load, needs at least 3 characters and rejects a name already used with the
 * same type. On an OK close the rule runs first, then an INSERT or UPDATE is executed; a failed
 * check or command keeps the dialog open.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using QPBRUtils;
using QUtils;
using Pelmeto.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;

namespace Pelmeto
{
    public class FrmAddKartaInfoSl : FrmStandart
    {
        public LabelControl labelControl3;
        public LabelControl labelControl1;
        private ImageComboBoxEdit comboTyp;
        private MemoEdit txtNazwa;
        private DXValidationProvider Validator;
        private eAction akcja = eAction.Nieaktywna;
        private int idRekordu = 0;
        private IContainer components = null;

        public FrmAddKartaInfoSl()
        {
            InitializeComponent();
        }

        public FrmAddKartaInfoSl(eAction akc, int id) : this()
        {
            // Only a positive id switches the mode; otherwise the form opens in add mode.
            if (id > 0)
            {
                akcja = akc;
                idRekordu = id;
            }
        }
        private void UstawienieRegulSprawdzania()
        {
            // Edit passes its own id so the entry is not counted as a duplicate of itself. Add and
            // duplicate pass 0, so any existing entry with the same name and type fails. The rule
            // reads comboTyp only when it validates, so it can be attached before the combo is
            // filled.
            VrOgraniczenie ograniczenie = new VrOgraniczenie(akcja == eAction.Edycja ? idRekordu : 0, comboTyp);
            Validator.SetValidationRule(txtNazwa, ograniczenie);
            Validator.SetIconAlignment(txtNazwa, ErrorIconAlignment.TopLeft);
        }
        private void FrmAddKartaInfoSl_Load(object sender, EventArgs e)
        {
            UstawienieRegulSprawdzania();
            // One item per distinct nonzero enum value, labelled by FiltrNazwy.Get and holding the
            // value as int.
            foreach (efTypPodm foo in Enum.GetValues(typeof(efTypPodm)).Cast<efTypPodm>().Distinct())
                if (foo != 0)
                    comboTyp.Properties.Items.Add(new ImageComboBoxItem(FiltrNazwy.Get(foo), (int)foo, -1));
            // Add mode starts on type 1; edit and duplicate overwrite it from the stored row.
            comboTyp.EditValue = 1;
            Text = t.Get(t.ena.tab_infop);
            // Locking the type in edit mode means an edited entry keeps its group and only its
            // name can change.
            if (akcja == eAction.Edycja)
                comboTyp.Properties.ReadOnly = true;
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
                    string komenda_sql = $"SELECT * FROM {t.ena.tab_infop} WHERE {t.kis.id} = {idRekordu}";
                    DataRow dr = MsSqlU.ExeComToDataRow(komenda_sql);
                    comboTyp.EditValue = dr[t.kis.Grupa.ToString()];
                    txtNazwa.EditValue = dr[t.kis.Skrot.ToString()];
                    break;
            }
        }

        private void FrmAddKartaInfoSl_FormClosing(object sender, FormClosingEventArgs e)
        {
            // e.Cancel keeps the dialog open after a failed validation, a false result from the
            // execute call, or an exception.
            if (DialogResult == DialogResult.OK)
            {
                try
                {
                    if (!Validator.Validate())
                        e.Cancel = true;
                    else
                        switch (akcja)
                        {
                            case eAction.Nieaktywna:
                            // Duplicate inserts like add, but calls the execute method with
                            // eOperacje.InsertID, "0" and the source id as text.
                            case eAction.Powielenie:
                                string komenda_sql = $"INSERT INTO {t.ena.tab_infop}({t.kis.Grupa}, {t.kis.Skrot}) VALUES ({comboTyp.EditValue}, {kU.s(txtNazwa.Text)})";
                                if (akcja == eAction.Nieaktywna)
                                    e.Cancel = !MsSql.ExeCom(komenda_sql, t.ena.tab_infop, eOperacje.Insert);
                                else
                                    e.Cancel = !MsSql.ExeCom(komenda_sql, t.ena.tab_infop, eOperacje.InsertID, "0", idRekordu.ToString());
                                break;
                            case eAction.Edycja:
                                string tytul = $"UPDATE {t.ena.tab_infop} SET {t.kis.Grupa} = {comboTyp.EditValue}, {t.kis.Skrot} = {kU.s(txtNazwa.Text)} WHERE {t.kis.id} = {idRekordu}" ?? "";
                                e.Cancel = !MsSql.ExeCom(tytul, t.ena.tab_infop, eOperacje.Update, idRekordu.ToString());
                                break;
                        }
                }
                catch (Exception ex)
                {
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
        /// The name editor is a multi-line memo capped at 255 characters that stretches with the
        /// form width. The type combo gets only its drop-down button here; its items are added on
        /// load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboTyp = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtNazwa = new DevExpress.XtraEditors.MemoEdit();
            this.Validator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.comboTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(273, 93);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(356, 93);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(-6, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(111, 13);
            this.labelControl3.TabIndex = 233;
            this.labelControl3.Text = "Nazwa parametru:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(-6, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(111, 13);
            this.labelControl1.TabIndex = 232;
            this.labelControl1.Text = "Typ podmiotu:";
            // 
            // comboTyp
            // 
            this.comboTyp.Location = new System.Drawing.Point(111, 12);
            this.comboTyp.Name = "comboTyp";
            this.comboTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTyp.Size = new System.Drawing.Size(154, 20);
            this.comboTyp.TabIndex = 231;
            // 
            // txtNazwa
            // 
            this.txtNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNazwa.Location = new System.Drawing.Point(111, 38);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Properties.MaxLength = 255;
            this.txtNazwa.Size = new System.Drawing.Size(320, 45);
            this.txtNazwa.TabIndex = 234;
            // 
            // FrmAddKartaInfoSl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 129);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboTyp);
            this.Controls.Add(this.txtNazwa);
            this.Name = "FrmAddKartaInfoSl";
            this.ShowIcon = true;
            this.Text = "AddKartaInfoSl";
            this.Load += new System.EventHandler(this.FrmAddKartaInfoSl_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddKartaInfoSl_FormClosing);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtNazwa, 0);
            this.Controls.SetChildIndex(this.comboTyp, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.comboTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Validator)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Passes only when the trimmed text has at least 3 characters and a query finds no other
        /// row with the same name and the type currently selected. The row whose id equals
        /// idRekordu is left out of that query.
        /// </summary>
        public class VrOgraniczenie : ValidationRule
        {
            private int idRekordu = 0;
            private ComboBoxEdit comboTyp = null;

            public VrOgraniczenie(int IdRekordu, ComboBoxEdit ComboTyp)
            {
                idRekordu = IdRekordu;
                comboTyp = ComboTyp;
            }
            public override bool Validate(Control control, object value)
            {
                // Example: editing entry 7, named ABC with type 2, unchanged finds only row 7,
                // which is excluded, so it passes. Duplicating it unchanged excludes id 0, finds
                // row 7 and fails with the duplicate text. "ab " trims to 2 characters and fails
                // before any query.
                if (control.Text.Trim().Length >= 3)
                {
                    ErrorText = "Parametr już istnieje";
                    int typ = (int)comboTyp.EditValue;
                    string komenda_sql = $"SELECT {t.kis.id} FROM {t.ena.tab_infop} WHERE {t.kis.Skrot} = {kU.s(control.Text)} AND {t.kis.Grupa} = {typ} AND {t.kis.id} <> {idRekordu}";
                    DataTable dt = MsSqlU.ExeComToDataTable(komenda_sql);
                    return dt.Rows.Count == 0;
                }
                else
                {
                    ErrorText = "Nazwa parametru nie może być krótsza niż 3 symbole";
                    return false;
                }
            }
        }
    }
}
