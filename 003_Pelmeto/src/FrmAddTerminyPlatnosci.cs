/*
 * Adds, edits or duplicates one row of the table named by t.ena.TerminyPlatnosci, which holds a
 * period start, a period end, a payment date and two 1-based codes taken from the combos. On load
 * the tax-type combo is filled and selected. Its change handler refills the kind combo, and the
 * kind handler then forces or frees the period type. Changing the period type or the start date
 * snaps the period to a whole month or quarter. On closing with OK, a duplicate check runs first,
 * then an INSERT or UPDATE built from the controls; a failed check, a failed command or an
 * exception cancels the close.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using QpbrUtils;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Derives from Utils.FrmStandart, which supplies btnOk and btnCancel; here only their
    /// positions are set.
    /// </summary>
    public class FrmAddTerminyPlatnosci : Utils.FrmStandart
    {
        #region designer
        private DevExpress.XtraEditors.DateEdit dateFaktury;
        public DevExpress.XtraEditors.LabelControl label1;
        public DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateOd;
        public DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Read-only, so the user never types the end date; only PoprawDate writes it, from dateOd
        /// and the period type.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateDo;
        /// <summary>
        /// PoprawDate treats index 0 as a one-month period and any other index as a quarter.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit comboTypOkresu;
        private DevExpress.XtraEditors.ComboBoxEdit comboRodzajPodatku;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboTypPodatku;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.LabelControl labelControl3;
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
            this.dateFaktury = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateOd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dateDo = new DevExpress.XtraEditors.DateEdit();
            this.comboTypOkresu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboRodzajPodatku = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboTypPodatku = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dateFaktury.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFaktury.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypOkresu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRodzajPodatku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypPodatku.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(182, 150);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(265, 150);
            // 
            // dateFaktury
            // 
            this.dateFaktury.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateFaktury.Location = new System.Drawing.Point(132, 116);
            this.dateFaktury.Name = "dateFaktury";
            this.dateFaktury.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFaktury.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFaktury.Size = new System.Drawing.Size(88, 20);
            this.dateFaktury.TabIndex = 771;
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.Location = new System.Drawing.Point(-25, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 13);
            this.label1.TabIndex = 770;
            this.label1.Text = "Termin płatności:";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(-75, 93);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(201, 13);
            this.labelControl7.TabIndex = 768;
            this.labelControl7.Text = "Okres rozliczeniowy od:";
            // 
            // dateOd
            // 
            this.dateOd.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOd.Location = new System.Drawing.Point(132, 90);
            this.dateOd.Name = "dateOd";
            this.dateOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOd.Size = new System.Drawing.Size(88, 20);
            this.dateOd.TabIndex = 766;
            this.dateOd.EditValueChanged += new System.EventHandler(this.dateOd_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(226, 93);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(21, 13);
            this.labelControl8.TabIndex = 769;
            this.labelControl8.Text = "do:";
            // 
            // dateDo
            // 
            this.dateDo.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateDo.Location = new System.Drawing.Point(253, 90);
            this.dateDo.Name = "dateDo";
            this.dateDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDo.Properties.ReadOnly = true;
            this.dateDo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDo.Size = new System.Drawing.Size(88, 20);
            this.dateDo.TabIndex = 767;
            // 
            // comboTypOkresu
            // 
            this.comboTypOkresu.EditValue = "Miesięczny";
            this.comboTypOkresu.Location = new System.Drawing.Point(132, 64);
            this.comboTypOkresu.Name = "comboTypOkresu";
            this.comboTypOkresu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTypOkresu.Properties.Items.AddRange(new object[] {
            "Miesięczny",
            "Kwartalny"});
            this.comboTypOkresu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTypOkresu.Size = new System.Drawing.Size(88, 20);
            this.comboTypOkresu.TabIndex = 773;
            this.comboTypOkresu.SelectedIndexChanged += new System.EventHandler(this.comboTypOkresu_SelectedIndexChanged);
            // 
            // comboRodzajPodatku
            // 
            this.comboRodzajPodatku.Location = new System.Drawing.Point(132, 38);
            this.comboRodzajPodatku.Name = "comboRodzajPodatku";
            this.comboRodzajPodatku.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboRodzajPodatku.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboRodzajPodatku.Size = new System.Drawing.Size(151, 20);
            this.comboRodzajPodatku.TabIndex = 772;
            this.comboRodzajPodatku.SelectedIndexChanged += new System.EventHandler(this.comboRodzajPodatku_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(-25, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(151, 13);
            this.labelControl1.TabIndex = 774;
            this.labelControl1.Text = "Typ podatku:";
            // 
            // comboTypPodatku
            // 
            this.comboTypPodatku.Location = new System.Drawing.Point(132, 12);
            this.comboTypPodatku.Name = "comboTypPodatku";
            this.comboTypPodatku.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTypPodatku.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTypPodatku.Size = new System.Drawing.Size(151, 20);
            this.comboTypPodatku.TabIndex = 775;
            this.comboTypPodatku.SelectedIndexChanged += new System.EventHandler(this.comboTypPodatku_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(-25, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(151, 13);
            this.labelControl2.TabIndex = 776;
            this.labelControl2.Text = "Rodzaj:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(-25, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(151, 13);
            this.labelControl3.TabIndex = 777;
            this.labelControl3.Text = "Typ okresu:";
            // 
            // FrmAddTerminyPlatnosci
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 186);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comboTypPodatku);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboTypOkresu);
            this.Controls.Add(this.comboRodzajPodatku);
            this.Controls.Add(this.dateFaktury);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.dateOd);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.dateDo);
            this.Name = "FrmAddTerminyPlatnosci";
            this.ShowIcon = true;
            this.Text = "FrmAddTerminyPlatnosci";
            this.Load += new System.EventHandler(this.FrmAddTerminyPlatnosci_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddTerminyPlatnosci_FormClosing);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.dateDo, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.dateOd, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dateFaktury, 0);
            this.Controls.SetChildIndex(this.comboRodzajPodatku, 0);
            this.Controls.SetChildIndex(this.comboTypOkresu, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.comboTypPodatku, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dateFaktury.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFaktury.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypOkresu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRodzajPodatku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypPodatku.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Both fields keep these defaults unless the second constructor gets a positive id.
        /// </summary>
        eAction akcja = eAction.Dodaj;
        int idTerminPlatn = 0;
        public FrmAddTerminyPlatnosci()
        {
            InitializeComponent();
        }
        /// <summary>
        /// With id 0 or less, akc is ignored and the form stays in add mode with id 0.
        /// </summary>
        public FrmAddTerminyPlatnosci(eAction akc, int id) : this()
        {
            if (id > 0)
            {
                akcja = akc;
                idTerminPlatn = id;
            }
        }

        private void FrmAddTerminyPlatnosci_Load(object sender, EventArgs e)
        {
            // Setting dateOd raises its change event, so PoprawDate snaps the date to the 1st and
            // fills dateDo; for example the 27th becomes the 1st, and dateDo becomes that month's
            // last day.
            dateOd.DateTime = DateTime.Today;
            dateFaktury.DateTime = DateTime.Today;
            foreach (eTypPodatku r in Enum.GetValues(typeof(eTypPodatku)))
                comboTypPodatku.Properties.Items.Add(en.Get(r));
            // Selecting item 0 fires comboTypPodatku_SelectedIndexChanged, which fills the kind
            // combo and selects its first entry. This needs eTypPodatku to have at least one
            // value.
            comboTypPodatku.SelectedItem = comboTypPodatku.Properties.Items[0];
            Text = t.Get(t.ena.TerminyPlatnosci);
            switch (akcja)
            {
                case eAction.Dodaj:
                    Text += " - Dodaj";
                    Icon = Properties.Resources.dodaj;
                    break;
                case eAction.Edytuj:
                    Text += " - Edytuj";
                    Icon = Properties.Resources.edytuj;
                    break;
                case eAction.Powiel:
                    Text += " - Powiel";
                    Icon = Properties.Resources.powiel;
                    break;
                default:
                    break;
            }
            // The order of these assignments matters because each one fires handlers. The start
            // date is set first, then the quarter choice snaps it, then the type refills the
            // kinds, then the kind may force the period type again.
            if (akcja == eAction.Edytuj || akcja == eAction.Powiel)
            {
                string com = "SELECT * FROM " + t.ena.TerminyPlatnosci + " WHERE " + t.tp.IdTerminu + " = " +
                             idTerminPlatn;
                DataRow dr = MsSqlU.ExeComToDataRow(com);
                dateOd.DateTime = (DateTime)dr[t.tp.TerminOd.ToString()];
                // TerminDo is not loaded directly; an end month different from the start month
                // selects the quarter, and PoprawDate then rebuilds dateDo.
                if (((DateTime)dr[t.tp.TerminDo.ToString()]).Month != dateOd.DateTime.Month)
                    comboTypOkresu.SelectedIndex = 1;
                // Stored codes are 1-based and combo indexes 0-based, so a stored 2 selects index
                // 1.
                comboTypPodatku.SelectedIndex = (int)dr[t.tp.RodzajDaniny.ToString()] - 1;
                comboRodzajPodatku.SelectedIndex = (int)dr[t.tp.OkresDaniny.ToString()] - 1;
                dateFaktury.DateTime = (DateTime)dr[t.tp.TerminPlatn.ToString()];
            }
        }

        private void FrmAddTerminyPlatnosci_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the OK result writes to the database; any other close passes through untouched.
            if (DialogResult == DialogResult.OK)
            {
                try
                {
                    if (!SprawdzOgraniczenie())
                    {
                        MsgU.UwagaStandart("Już istnieje wpis dla danego podatku i okresu rozliczeniowego");
                        e.Cancel = true;
                    }
                    else
                    {
                        switch (akcja)
                        {
                            case eAction.Dodaj:
                            case eAction.Powiel:
                                // Add and duplicate both insert a new row; they differ only in the
                                // eOperacje value and the extra arguments passed to MsSql.ExeCom.
                                string qd = "INSERT INTO " + t.ena.TerminyPlatnosci + "(" + t.tp.TerminOd + ", " +
                                       t.tp.TerminDo + ", "
                                       + t.tp.TerminPlatn + ", " + t.tp.RodzajDaniny + ", " + t.tp.OkresDaniny +
                                       ") VALUES (" + kU.d(dateOd.DateTime) + ", " +
                                       kU.d(dateDo.DateTime) + ", " + kU.d(dateFaktury.DateTime) + ", "
                                       + (comboTypPodatku.SelectedIndex + 1) + ", " +
                                       (comboRodzajPodatku.SelectedIndex + 1) + ")";
                                // e.Cancel takes the inverse of the command result, so a failed
                                // write keeps the dialog open with the user's input.
                                if (akcja == eAction.Dodaj)
                                    e.Cancel = !MsSql.ExeCom(qd, t.ena.TerminyPlatnosci, eOperacje.Add);
                                else
                                    e.Cancel = !MsSql.ExeCom(qd, t.ena.TerminyPlatnosci, eOperacje.Powiel, 0, idTerminPlatn);
                                break;
                            case eAction.Edytuj:
                                // The codes are written as SelectedIndex + 1, the same mapping
                                // used when loading.
                                string q = "UPDATE " + t.ena.TerminyPlatnosci + " SET " + t.tp.TerminOd + " = " + kU.d(dateOd.DateTime) + ", " +
                                    t.tp.TerminDo + " = " + kU.d(dateDo.DateTime) + ", " +
                                    t.tp.TerminPlatn + " = " + kU.d(dateFaktury.DateTime) + ", " +
                                    t.tp.RodzajDaniny + " = " + (comboTypPodatku.SelectedIndex + 1) + ", " +
                                    t.tp.OkresDaniny + " = " + (comboRodzajPodatku.SelectedIndex + 1) + " WHERE " + t.tp.IdTerminu + " = " + idTerminPlatn;
                                e.Cancel = !MsSql.ExeCom(q, t.ena.TerminyPlatnosci, eOperacje.Edytuj, idTerminPlatn);
                                break;
                            default:
                                break;
                        }
                    }
                }
                catch (Exception err)
                {
                    MsgU.ErrorStandart(err.Message);
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Returns true when no other row has the same type code, kind code, start date and end
        /// date.
        /// </summary>
        bool SprawdzOgraniczenie()
        {
            int id = 0;
            // In edit mode the row's own id is excluded so it does not count as its own duplicate;
            // in add and duplicate modes id stays 0.
            if (akcja == eAction.Edytuj) id = idTerminPlatn;
            string com = "SELECT " + t.tp.IdTerminu + " FROM " + t.ena.TerminyPlatnosci +
                    " WHERE " + t.tp.RodzajDaniny + " = " + (comboTypPodatku.SelectedIndex + 1) + " AND " +
                    t.tp.OkresDaniny + " = " + (comboRodzajPodatku.SelectedIndex + 1) + " AND ("+ t.tp.TerminOd + " = " + kU.d(dateOd.DateTime) + ") AND (" +
                    t.tp.TerminDo + " = " + kU.d(dateDo.DateTime) + ") AND " + t.tp.IdTerminu + " <> " + id;
            DataTable dt = MsSqlU.ExeComToDataTable(com);
            return (dt.Rows.Count == 0);
        }
        #region dateedity
        private void comboTypPodatku_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The enum value is the combo index plus one, so the combo order has to follow the
            // enum order.
            eTypPodatku typP = (eTypPodatku)((int)(comboTypPodatku.SelectedIndex + 1));
            comboRodzajPodatku.Properties.Items.Clear();
            switch (typP)
            {
                case eTypPodatku.PIT:
                    foreach (eRodzPit r in Enum.GetValues(typeof(eRodzPit)))
                        comboRodzajPodatku.Properties.Items.Add(en.Get(r));
                    break;
                case eTypPodatku.VAT:
                    foreach (eRodzVat r in Enum.GetValues(typeof(eRodzVat)))
                        comboRodzajPodatku.Properties.Items.Add(en.Get(r));
                    break;
                case eTypPodatku.ZUS:
                    comboRodzajPodatku.Properties.Items.Add("PIT-4/PIT-8AR");
                    break;
                case eTypPodatku.CIT:
                    comboRodzajPodatku.Properties.Items.Add("CIT-2");
                    break;
                case eTypPodatku.Inne:
                    // Produces five kinds, "Termin 1" to "Termin 5", stored as codes 1 to 5.
                    for (int i = 1; i <= 5; i++)
                        comboRodzajPodatku.Properties.Items.Add("Termin " + i);
                    break;
                default:
                    break;
            }
            // Selecting the first kind fires comboRodzajPodatku_SelectedIndexChanged, so the
            // period-type rule is applied again on every type change.
            comboRodzajPodatku.SelectedItem = comboRodzajPodatku.Properties.Items[0];
        }
        private void comboTypOkresu_SelectedIndexChanged(object sender, EventArgs e)
        {
            PoprawDate();
        }

        private void dateOd_EditValueChanged(object sender, EventArgs e)
        {
            PoprawDate();
        }
        /// <summary>
        /// Snaps the period to whole calendar units. The start becomes the 1st of its month, or of
        /// its quarter's first month, and the end becomes the last day of that month or of the
        /// quarter's third month.
        /// </summary>
        void PoprawDate()
        {
            try
            {
                // Writing dateOd raises its change event and re-enters this method. The nested
                // pass finds day 1, so it does not rewrite the day again.
                if (dateOd.DateTime.Day != 1)
                    dateOd.DateTime = new DateTime(dateOd.DateTime.Year, dateOd.DateTime.Month, 1);
                if (comboTypOkresu.SelectedIndex == 0)
                {
                    dateDo.DateTime = new DateTime(dateOd.DateTime.Year, dateOd.DateTime.Month,
                                                   DateTime.DaysInMonth(dateOd.DateTime.Year, dateOd.DateTime.Month));
                }
                else
                {
                    // Maps any month to its quarter's first month. For May, (5 − 1) / 3 * 3 + 1 =
                    // 4, so 2011-05-17 becomes 2011-04-01.
                    dateOd.DateTime = new DateTime(dateOd.DateTime.Year, ((dateOd.DateTime.Month - 1) / 3) * 3 + 1, 1);
                    DateTime d = new DateTime(dateOd.DateTime.Year, dateOd.DateTime.Month, 1);
                    // Two months after the quarter start gives its last month. From April this is
                    // June, so dateDo becomes 2011-06-30.
                    DateTime d2 = d.AddMonths(2);
                    dateDo.DateTime = new DateTime(d2.Year, d2.Month, DateTime.DaysInMonth(d2.Year, d2.Month));
                }
            }
            catch(Exception er)
            {
                // Errors are shown to the user and not rethrown, so the dates keep whatever values
                // were already set.
                MsgU.ErrorStandart(er.Message);
            }

        }

        private void comboRodzajPodatku_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For VAT, kind Vat7 forces the one-month period and every other VAT kind forces the
            // quarter. The combo is then locked, and setting SelectedIndex runs PoprawDate.
            if (comboTypPodatku.SelectedIndex + 1 == (int)eTypPodatku.VAT)
            {                
                if (comboRodzajPodatku.SelectedIndex + 1 == (int)eRodzVat.Vat7)
                    comboTypOkresu.SelectedIndex = 0;
                else comboTypOkresu.SelectedIndex = 1;
                comboTypOkresu.Properties.ReadOnly = true;
            }
            else if (comboTypPodatku.SelectedIndex + 1 == (int)eTypPodatku.Inne ||
                comboTypPodatku.SelectedIndex + 1 == (int)eTypPodatku.ZUS)
            {
                // For Inne and ZUS the period is always one month and the combo is locked; other
                // types leave it editable.
                comboTypOkresu.SelectedIndex = 0;
                comboTypOkresu.Properties.ReadOnly = true;                
            }
            else comboTypOkresu.Properties.ReadOnly = false;
        }

        #endregion

    }
}
