/*
 * Dialog that adds, edits or copies one row of contribution amounts and flags for a partner in the
 * table named by t.ena.zusskladkiwsp. The constructors store the partner ids and the mode. On Load
 * the form sets the period, caption and icon, and for Edytuj or Powiel copies the stored row into
 * the editors. Any change to either date calls WypelnijComba, which offers preset amounts from the
 * zusstawki row whose period matches exactly. Closing with OK runs SprawdzanieDanych and then one
 * INSERT or UPDATE; a failed check or a false result from MsSql.ExeCom cancels the close, so the
 * dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// The OK and Cancel buttons, btnOk and btnCancel, come from FrmStandart; only their positions
    /// are set here.
    /// </summary>
    public class FrmAddZusWspolnik : FrmStandart 
    {
        public DevExpress.XtraEditors.LabelControl lblZdrowotne;
        public DevExpress.XtraEditors.LabelControl lblOkresDo;
        public DevExpress.XtraEditors.LabelControl lblOkresOd;
        private DevExpress.XtraEditors.DateEdit dateOkresDo;
        private DevExpress.XtraEditors.DateEdit dateOkresOd;
        public DevExpress.XtraEditors.LabelControl lblSpoleczne;
        private DevExpress.XtraEditors.CheckEdit checkSpoleczne;
        private DevExpress.XtraEditors.CheckEdit checkZdrowotne;
        private DevExpress.XtraEditors.CheckEdit checkFpfgsp;
        private DevExpress.XtraEditors.CheckEdit checkFep;
        private DevExpress.XtraEditors.CheckEdit checkChorobowe;
        private UsCalcCombo calcSpoleczne;
        private UsCalcCombo calcFpfgsp;
        private UsCalcCombo calcFep;
        private UsCalcCombo calcChorobowe;
        private UsCalcCombo calcZdrowotne;
        private HelpProvider helpProvider1;
        /// <summary>
        /// Stays Dodaj unless the second constructor gets a positive id, so every caption, load and
        /// save branch depends on this value.
        /// </summary>
        private eAction akcja = eAction.Dodaj;
        /// <summary>
        /// Id of the edited or copied row. It is 0 in Dodaj mode and is used only in Edytuj and
        /// Powiel paths.
        /// </summary>
        private int idSkladki = 0;
        /// <summary>
        /// Written to the ID_WSP column, and also the filter for the overlap query in
        /// SprawdzanieDanych.
        /// </summary>
        private int idWspolnika = 0;
        /// <summary>
        /// Written only to the ID_CZAS_WSP column on insert. The UPDATE leaves that column
        /// unchanged.
        /// </summary>
        private int idWspolnikaGl = 0;

        /// <summary>
        /// One provider holds all validation icons. SprawdzanieDanych clears it at the start of
        /// each check.
        /// </summary>
        private ErrorProvider errorProv = new ErrorProvider();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Texts and bindings are set after InitializeComponent because the controls must exist
        /// first.
        /// </summary>
        public FrmAddZusWspolnik(int idWspol, int idWspolGl)
        {
            InitializeComponent();
            idWspolnika = idWspol;
            idWspolnikaGl = idWspolGl;

            lblOkresDo.Text = t.Get(t.wz.ID_CZAS_DO) + ":";
            lblOkresOd.Text = t.Get(t.wz.ID_CZAS_OD) + ":";
            checkChorobowe.Text = t.Get(t.wz.CHK_CHOROBOWE);
            checkFep.Text = t.Get(t.wz.CHK_FGSP);
            checkFpfgsp.Text = t.Get(t.wz.CHK_FP);
            checkSpoleczne.Text = t.Get(t.wz.CHK_SPOLECZNE);
            checkZdrowotne.Text = t.Get(t.wz.CHK_ZDROWOTNE);

            // Each amount editor is enabled only while its checkbox is checked. Unchecking a box
            // disables the editor but keeps its value, and that value is still saved.
            calcChorobowe.DataBindings.Add("Enabled", checkChorobowe, "Checked");
            calcFep.DataBindings.Add("Enabled", checkFep, "Checked");
            calcFpfgsp.DataBindings.Add("Enabled", checkFpfgsp, "Checked");
            calcSpoleczne.DataBindings.Add("Enabled", checkSpoleczne, "Checked");
            calcZdrowotne.DataBindings.Add("Enabled", checkZdrowotne, "Checked");

            // These three combos get a one-row list in WypelnijComba. Spoleczne and Zdrowotne get
            // two rows (normal and reduced), so they keep the default drop-down size.
            calcFep.Combo.Properties.DropDownRows = 1;
            calcFpfgsp.Combo.Properties.DropDownRows = 1;
            calcChorobowe.Combo.Properties.DropDownRows = 1;
        }

        /// <summary>
        /// If id is 0 or negative, akc is ignored and the dialog opens in Dodaj mode. For example,
        /// (Edytuj, 0, …) opens an empty add form.
        /// </summary>
        public FrmAddZusWspolnik(eAction akc, int id, int idWspol, int idWspolGl)
            : this(idWspol, idWspolGl)
        {
            if (id > 0)
            {
                akcja = akc;
                idSkladki = id;
            }
        }   

        private void FrmAddZusWspolnik_Load(object sender, EventArgs e)
        {
            // Runs before the mode branch, so in Edytuj and Powiel the stored dates set below
            // overwrite this period.
            CzasU.SetOkresRok(dateOkresOd, dateOkresDo,0);

            this.Text = t.Get(t.ena.zusskladkiwsp);
            switch (akcja)
            {
                case eAction.Dodaj:
                    this.Text += " - Dodaj";
                    this.Icon = Properties.Resources.dodaj;
                    break;
                case eAction.Edytuj:
                case eAction.Powiel:
                    // Edytuj and Powiel load the same way; only the caption and icon differ.
                    if (akcja == eAction.Edytuj)
                    {
                        this.Text += " - Edytuj";
                        this.Icon = Properties.Resources.edytuj;
                    }
                    else
                    {
                        this.Text += " - Powiel";
                        this.Icon = Properties.Resources.powiel;
                    }
                    { 
                        string query = "SELECT * FROM " + t.ena.zusskladkiwsp +
                                       " WHERE " + t.wz.ID + " = " + idSkladki;

                        DataRow row = MsSqlU.ExeComToDataRow(query);

                        // Setting the dates raises EditValueChanged, which refills the preset
                        // lists for the loaded period.
                        dateOkresOd.DateTime = (DateTime)row[t.wz.ID_CZAS_OD.ToString()];
                        dateOkresDo.DateTime = (DateTime)row[t.wz.ID_CZAS_DO.ToString()];

                        // An amount column that does not hold a decimal, such as DBNull, loads as
                        // 0.00. The flag columns below are cast straight to bool, so they must
                        // hold a non-null bit.
                        calcChorobowe.Value = row[t.wz.VALUE_CHOROBOWE.ToString()] is decimal ? (decimal)row[t.wz.VALUE_CHOROBOWE.ToString()] : 0.00M;
                        calcFep.Value = row[t.wz.VALUE_FGSP.ToString()] is decimal ? (decimal)row[t.wz.VALUE_FGSP.ToString()] : 0.00M;
                        calcFpfgsp.Value = row[t.wz.VALUE_FP.ToString()] is decimal ? (decimal)row[t.wz.VALUE_FP.ToString()] : 0.00M;
                        calcSpoleczne.Value = row[t.wz.VALUE_SPOLECZNE.ToString()] is decimal ? (decimal)row[t.wz.VALUE_SPOLECZNE.ToString()] : 0.00M;
                        calcZdrowotne.Value = row[t.wz.VALUE_ZDROWOTNE.ToString()] is decimal ? (decimal)row[t.wz.VALUE_ZDROWOTNE.ToString()] : 0.00M;

                        checkChorobowe.Checked = (bool)row[t.wz.CHK_CHOROBOWE.ToString()];
                        checkFep.Checked = (bool)row[t.wz.CHK_FGSP.ToString()];
                        checkFpfgsp.Checked = (bool)row[t.wz.CHK_FP.ToString()];
                        checkSpoleczne.Checked = (bool)row[t.wz.CHK_SPOLECZNE.ToString()];
                        checkZdrowotne.Checked = (bool)row[t.wz.CHK_ZDROWOTNE.ToString()];
                    }
                    break;
            }
        }

        #region Zatwierdzanie okna "Ok" albo "Anuluj"

        /// <summary>
        /// Only DialogResult.OK validates and saves. Cancel or the close box shuts the form without
        /// touching the database.
        /// </summary>
        private void FrmAddZusWspolnik_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                bool saved = SprawdzanieDanych();
                if (saved == false)
                    e.Cancel = true;
                else
                {
                    switch (akcja)
                    {
                        case eAction.Dodaj:
                        // Powiel inserts a new row just like Dodaj. The difference is the
                        // DodawanieZZapamietaniem operation, which receives idSkladki, the id of
                        // the source row.
                        case eAction.Powiel:
                            {
                                string com = "INSERT INTO " + t.ena.zusskladkiwsp +
                                             "(" + t.wz.ID_WSP + ", " + t.wz.ID_CZAS_WSP + ", " + t.wz.ID_CZAS_OD +
                                             ", " + t.wz.ID_CZAS_DO + ", " + t.wz.VALUE_CHOROBOWE +
                                             ", " + t.wz.VALUE_FGSP + ", " + t.wz.VALUE_FP + ", " + t.wz.VALUE_SPOLECZNE +
                                             ", " + t.wz.VALUE_ZDROWOTNE + ", " + t.wz.CHK_CHOROBOWE +
                                             ", " + t.wz.CHK_FGSP + ", " + t.wz.CHK_FP + ", " + t.wz.CHK_SPOLECZNE +
                                             ", " + t.wz.CHK_ZDROWOTNE + ") VALUES(" +
                                             idWspolnika + ", " + idWspolnikaGl +
                                             ", " + kU.d(dateOkresOd.DateTime) + ", " + kU.d(dateOkresDo.DateTime) +
                                             ", " + kU.m(calcChorobowe.Value) + ", " + kU.m(calcFep.Value) +
                                             ", " + kU.m(calcFpfgsp.Value) + ", " + kU.m(calcSpoleczne.Value) +
                                             ", " + kU.m(calcZdrowotne.Value) + ", " + kU.b(checkChorobowe.Checked) +
                                             ", " + kU.b(checkFep.Checked) + ", " + kU.b(checkFpfgsp.Checked) +
                                             ", " + kU.b(checkSpoleczne.Checked) + ", " + kU.b(checkZdrowotne.Checked) + ")";
                                 
                                // e.Cancel is the negation of the ExeCom result, so when the
                                // command reports failure the dialog stays open with the entered
                                // data.
                                if (akcja == eAction.Dodaj)
                                    e.Cancel = !MsSql.ExeCom(com, t.ena.zusskladkiwsp, eOperacje.Dodawanie);
                                else
                                    e.Cancel = !MsSql.ExeCom(com, t.ena.zusskladkiwsp, eOperacje.DodawanieZZapamietaniem, 0, idSkladki);
                                break;
                            }
                        case eAction.Edytuj:
                            {
                                // Only the period, amounts and flags are rewritten, and only for
                                // the row whose ID equals idSkladki. The partner ids stay as
                                // stored.
                                string com = "UPDATE " + t.ena.zusskladkiwsp + " SET " +
                                             t.wz.ID_CZAS_OD + " = " + kU.d(dateOkresOd.DateTime) + ", " + t.wz.ID_CZAS_DO + " = " + kU.d(dateOkresDo.DateTime) + ", " + 
                                             t.wz.VALUE_CHOROBOWE + " = " + kU.m(calcChorobowe.Value) + ", " + t.wz.VALUE_FGSP + " = " + kU.m(calcFep.Value) + ", " +
                                             t.wz.VALUE_FP + " = " + kU.m(calcFpfgsp.Value) + ", " + t.wz.VALUE_SPOLECZNE + " = " + kU.m(calcSpoleczne.Value) + ", " +
                                             t.wz.VALUE_ZDROWOTNE + " = " + kU.m(calcZdrowotne.Value) + ", " + t.wz.CHK_CHOROBOWE + " = " + kU.b(checkChorobowe.Checked) + ", " +
                                             t.wz.CHK_FGSP + " = " + kU.b(checkFep.Checked) + ", " + t.wz.CHK_FP + " = " + kU.b(checkFpfgsp.Checked) + ", " +
                                             t.wz.CHK_SPOLECZNE + " = " + kU.b(checkSpoleczne.Checked) + ", " + t.wz.CHK_ZDROWOTNE + " = " + kU.b(checkZdrowotne.Checked) +
                                             " WHERE " + t.wz.ID + " = " + idSkladki;

                                e.Cancel = !MsSql.ExeCom(com, t.ena.zusskladkiwsp, eOperacje.Edycja, idSkladki);
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Checks every rule instead of stopping at the first failure, so the user sees all error
        /// icons at once. Returns false if any rule failed.
        /// </summary>
        private bool SprawdzanieDanych()
        {
            bool ok = true;
            // Clearing removes icons left by an earlier failed OK, so only current errors are
            // shown.
            this.errorProv.Clear();
            this.errorProv.BlinkStyle = ErrorBlinkStyle.NeverBlink;

            // Over a copy: Mono's error provider adds each control's icon to this same collection.
            foreach (Control con in new System.Collections.ArrayList(this.Controls))
            {
                this.errorProv.SetIconPadding(con, 3);
            }

            //Wszystkie daty z bazy nie zawierające daty wprowadzonej
            {
                // In Edytuj the edited row is left out so it cannot clash with itself. Powiel
                // keeps the source row, so a copy saved with unchanged dates fails the overlap
                // test.
                string startQuery = "SELECT * FROM " + t.ena.zusskladkiwsp +
                                    " WHERE " + t.wz.ID_WSP + " = " + idWspolnika + (akcja == eAction.Edytuj ? (" AND " + t.wz.ID + " <> " + idSkladki) : "");

                DataTable tablet = MsSqlU.ExeComToDataTable(startQuery);

                foreach (DataRow row in tablet.Rows)
                {
                    DateTime dataOd = (DateTime)row[t.wz.ID_CZAS_OD.ToString()];
                    DateTime dataDo = (DateTime)row[t.wz.ID_CZAS_DO.ToString()];

                    // Start is rejected when it falls in [dataOd, dataDo). With an existing period
                    // 10–20, a start of 20 passes and a start of 10 fails.
                    if (((dateOkresOd.DateTime.CompareTo(dataOd) >= 0) && (dateOkresOd.DateTime.CompareTo(dataDo) < 0)))
                    {
                        this.errorProv.SetError(dateOkresOd, "Data od nie może mieścić się w już istniejących okresach");
                        ok = false;
                    }

                    // End is rejected when it falls in (dataOd, dataDo], so an end equal to an
                    // existing start is allowed.
                    if ((dateOkresDo.DateTime.CompareTo(dataOd) > 0) && (!(dateOkresDo.DateTime.CompareTo(dataDo) > 0)))
                    {
                        this.errorProv.SetError(dateOkresDo, "Data do nie może mieścić się w już istniejących okresach");
                        ok = false;
                    }

                    // Catches a new period that strictly encloses an existing one: 5–25 around
                    // 10–20 passes both checks above and fails here. Enclosing periods that share
                    // a boundary, such as 5–20, are already caught by the end check.
                    if (((dataOd.CompareTo(dateOkresOd.DateTime) > 0) && ((dataDo.CompareTo(dateOkresDo.DateTime) < 0))))
                    {
                        this.errorProv.SetError(dateOkresOd, "Okres rozliczeniowy nie może zawerać w sobie już istniejące okresy");
                        this.errorProv.SetError(dateOkresDo, "Okres rozliczeniowy nie może zawerać w sobie już istniejące okresy");
                        ok = false;
                    }
                }
            }

            //Czy jakiś checkBox został zaznaczony
            {
                // At least one contribution type must be chosen. Otherwise all five checkboxes get
                // the same error.
                bool IsSomethingCheck = checkChorobowe.Checked || checkFep.Checked || checkFpfgsp.Checked || checkSpoleczne.Checked || checkZdrowotne.Checked;

                if (IsSomethingCheck == false)
                {
                    this.errorProv.SetError(checkChorobowe, "Musi być zaznaczona co najmniej jedna składka");
                    this.errorProv.SetError(checkFep, "Musi być zaznaczona co najmniej jedna składka");
                    this.errorProv.SetError(checkFpfgsp, "Musi być zaznaczona co najmniej jedna składka");
                    this.errorProv.SetError(checkSpoleczne, "Musi być zaznaczona co najmniej jedna składka");
                    this.errorProv.SetError(checkZdrowotne, "Musi być zaznaczona co najmniej jedna składka");

                    ok = false;
                }
            }

            //Czy wartość checkboxa nie jest równa zero, jeśli checkbox jest zaznaczony
            decimal minValue = 0.01M;
            {
                if (checkChorobowe.Checked)
                    if (calcChorobowe.Value < minValue)
                    {
                        // The "c" format shows the minimum in the current culture's currency
                        // format.
                        errorProv.SetError(calcChorobowe, "Wartość składki nie może być mniejsza niż " + minValue.ToString("c"));
                        ok = false;
                    }

                if (checkFep.Checked)
                    if (calcFep.Value < minValue)
                    {
                        errorProv.SetError(calcFep, "Wartość składki nie może być mniejsza niż " + minValue.ToString("c"));
                        ok = false;
                    }

                if (checkFpfgsp.Checked)
                    if (calcFpfgsp.Value < minValue)
                    {
                        errorProv.SetError(calcFpfgsp, "Wartość składki nie może być mniejsza niż " + minValue.ToString("c"));
                        ok = false;
                    }

                if (checkSpoleczne.Checked)
                    if (calcSpoleczne.Value < minValue)
                    {
                        errorProv.SetError(calcSpoleczne, "Wartość składki nie może być mniejsza niż " + minValue.ToString("c"));
                        ok = false;
                    }

                if (checkZdrowotne.Checked)
                    if (calcZdrowotne.Value < minValue)
                    {
                        errorProv.SetError(calcZdrowotne, "Wartość składki nie może być mniejsza niż " + minValue.ToString("c"));
                        ok = false;
                    }
            }

            return ok;
        }

        #endregion

        #region Potrzebne do ładowania checkComboow danymi

        /// <summary>
        /// Each date change reloads the presets. During Load the handler fires once for each date
        /// that is set.
        /// </summary>
        private void dateOkresOd_EditValueChanged(object sender, EventArgs e)
        {
            WypelnijComba();
        }

        private void dateOkresDo_EditValueChanged(object sender, EventArgs e)
        {
            WypelnijComba();
        }

        /// <summary>
        /// Looks for a zusstawki row whose start and end both equal the chosen dates. Only the
        /// first match is used. If none matches, the combos keep the lists they already had.
        /// </summary>
        private void WypelnijComba()
        {
            string query = "SELECT * FROM " + t.ena.zusstawki.ToString() +
                           " WHERE (" + t.zs.ID_CZAS_OD + " = " + kU.d(dateOkresOd.DateTime) +
                           ") AND (" + t.zs.ID_CZAS_DO + " = " + kU.d(dateOkresDo.DateTime) + ")" ?? "";

            System.Data.DataTable table = MsSqlU.ExeComToDataTable(query);

            if (table.Rows.Count > 0)
            {
                // The source row is kept before table is reused for the first combo's list.
                DataRow row = table.Rows[0];

                // Each combo gets its own new table with a decimal Col and a string Tekst, because
                // one DataTable cannot back two separate lists.
                table = new DataTable();
                table.Columns.Add("Col", typeof(decimal));
                table.Columns.Add("Tekst", typeof(string));
                DataRow rowT = table.NewRow();
                // The rate columns are cast straight to decimal, so the matched zusstawki row must
                // hold non-null values in them.
                rowT["Col"] = (decimal)row[t.zs.VALUE_SPOLECZNE.ToString()];
                rowT["Tekst"] = "Społeczne";
                table.Rows.Add(rowT);
                rowT = table.NewRow();
                rowT["Col"] = (decimal)row[t.zs.VALUE_SPOLECZNE_OBNIZONE.ToString()];
                rowT["Tekst"] = "Społeczne obniżone";
                table.Rows.Add(rowT);
                calcSpoleczne.Combo.Properties.DataSource = table;

                table = new DataTable();
                table.Columns.Add("Col", typeof(decimal));
                table.Columns.Add("Tekst", typeof(string));
                rowT = table.NewRow();
                rowT["Col"] = (decimal)row[t.zs.VALUE_ZDROWOTNE.ToString()];
                rowT["Tekst"] = "Zdrowotne";
                table.Rows.Add(rowT);
                rowT = table.NewRow();
                rowT["Col"] = (decimal)row[t.zs.VALUE_ZDROWOTNE_OBNIZONE.ToString()];
                rowT["Tekst"] = "Zdrowotne obniżone";
                table.Rows.Add(rowT);
                calcZdrowotne.Combo.Properties.DataSource = table;

                table = new DataTable();
                table.Columns.Add("Col", typeof(decimal));
                table.Columns.Add("Tekst", typeof(string));
                rowT = table.NewRow();
                rowT["Col"] = (decimal)row[t.zs.VALUE_CHOROBOWE.ToString()];
                rowT["Tekst"] = "Chorobowe";
                table.Rows.Add(rowT);
                calcChorobowe.Combo.Properties.DataSource = table;

                table = new DataTable();
                table.Columns.Add("Col", typeof(decimal));
                table.Columns.Add("Tekst", typeof(string));
                rowT = table.NewRow();
                rowT["Col"] = (decimal)row[t.zs.VALUE_FEP.ToString()];
                rowT["Tekst"] = "FEP";
                table.Rows.Add(rowT);
                calcFep.Combo.Properties.DataSource = table;

                table = new DataTable();
                table.Columns.Add("Col", typeof(decimal));
                table.Columns.Add("Tekst", typeof(string));
                rowT = table.NewRow();
                rowT["Col"] = (decimal)row[t.zs.VALUE_FGSP.ToString()];
                rowT["Tekst"] = "FP i FGŚP";
                table.Rows.Add(rowT);
                calcFpfgsp.Combo.Properties.DataSource = table;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container, then lets FrmStandart dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and positions the controls and wires the Load, FormClosing and both date
        /// EditValueChanged handlers. The constructor's text and binding setup relies on this
        /// running first.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblZdrowotne = new DevExpress.XtraEditors.LabelControl();
            this.lblOkresDo = new DevExpress.XtraEditors.LabelControl();
            this.lblOkresOd = new DevExpress.XtraEditors.LabelControl();
            this.dateOkresDo = new DevExpress.XtraEditors.DateEdit();
            this.dateOkresOd = new DevExpress.XtraEditors.DateEdit();
            this.lblSpoleczne = new DevExpress.XtraEditors.LabelControl();
            this.checkSpoleczne = new DevExpress.XtraEditors.CheckEdit();
            this.checkZdrowotne = new DevExpress.XtraEditors.CheckEdit();
            this.checkFpfgsp = new DevExpress.XtraEditors.CheckEdit();
            this.checkFep = new DevExpress.XtraEditors.CheckEdit();
            this.checkChorobowe = new DevExpress.XtraEditors.CheckEdit();
            this.calcSpoleczne = new UsCalcCombo();
            this.calcFpfgsp = new UsCalcCombo();
            this.calcFep = new UsCalcCombo();
            this.calcChorobowe = new UsCalcCombo();
            this.calcZdrowotne = new UsCalcCombo();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSpoleczne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZdrowotne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFpfgsp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkChorobowe.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(122, 245);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(205, 245);
            // 
            // lblZdrowotne
            // 
            this.lblZdrowotne.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblZdrowotne.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblZdrowotne.Location = new System.Drawing.Point(126, 72);
            this.lblZdrowotne.Name = "lblZdrowotne";
            this.lblZdrowotne.Size = new System.Drawing.Size(79, 13);
            this.lblZdrowotne.TabIndex = 557;
            this.lblZdrowotne.Text = "Kwota";
            // 
            // lblOkresDo
            // 
            this.lblOkresDo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOkresDo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOkresDo.Location = new System.Drawing.Point(-62, 41);
            this.lblOkresDo.Name = "lblOkresDo";
            this.lblOkresDo.Size = new System.Drawing.Size(182, 13);
            this.lblOkresDo.TabIndex = 550;
            this.lblOkresDo.Text = "wyliczona:";
            // 
            // lblOkresOd
            // 
            this.lblOkresOd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOkresOd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOkresOd.Location = new System.Drawing.Point(-62, 15);
            this.lblOkresOd.Name = "lblOkresOd";
            this.lblOkresOd.Size = new System.Drawing.Size(182, 13);
            this.lblOkresOd.TabIndex = 549;
            this.lblOkresOd.Text = "wyliczona:";
            // 
            // dateOkresDo
            // 
            this.dateOkresDo.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOkresDo.Location = new System.Drawing.Point(126, 38);
            this.dateOkresDo.Name = "dateOkresDo";
            this.dateOkresDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOkresDo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOkresDo.Size = new System.Drawing.Size(88, 20);
            this.dateOkresDo.TabIndex = 548;
            this.dateOkresDo.EditValueChanged += new System.EventHandler(this.dateOkresDo_EditValueChanged);
            // 
            // dateOkresOd
            // 
            this.dateOkresOd.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOkresOd.Location = new System.Drawing.Point(126, 12);
            this.dateOkresOd.Name = "dateOkresOd";
            this.dateOkresOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOkresOd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOkresOd.Size = new System.Drawing.Size(88, 20);
            this.dateOkresOd.TabIndex = 547;
            this.dateOkresOd.EditValueChanged += new System.EventHandler(this.dateOkresOd_EditValueChanged);
            // 
            // lblSpoleczne
            // 
            this.lblSpoleczne.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSpoleczne.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSpoleczne.Location = new System.Drawing.Point(14, 75);
            this.lblSpoleczne.Name = "lblSpoleczne";
            this.lblSpoleczne.Size = new System.Drawing.Size(73, 13);
            this.lblSpoleczne.TabIndex = 546;
            this.lblSpoleczne.Text = "Przeliczać";
            // 
            // checkSpoleczne
            // 
            this.checkSpoleczne.Location = new System.Drawing.Point(12, 94);
            this.checkSpoleczne.Name = "checkSpoleczne";
            this.checkSpoleczne.Properties.Caption = "checkEdit1";
            this.checkSpoleczne.Size = new System.Drawing.Size(85, 19);
            this.checkSpoleczne.TabIndex = 558;
            // 
            // checkZdrowotne
            // 
            this.checkZdrowotne.Location = new System.Drawing.Point(12, 122);
            this.checkZdrowotne.Name = "checkZdrowotne";
            this.checkZdrowotne.Properties.Caption = "checkEdit1";
            this.checkZdrowotne.Size = new System.Drawing.Size(85, 19);
            this.checkZdrowotne.TabIndex = 560;
            // 
            // checkFpfgsp
            // 
            this.checkFpfgsp.Location = new System.Drawing.Point(12, 150);
            this.checkFpfgsp.Name = "checkFpfgsp";
            this.checkFpfgsp.Properties.Caption = "checkEdit1";
            this.checkFpfgsp.Size = new System.Drawing.Size(85, 19);
            this.checkFpfgsp.TabIndex = 570;
            // 
            // checkFep
            // 
            this.checkFep.Location = new System.Drawing.Point(12, 178);
            this.checkFep.Name = "checkFep";
            this.checkFep.Properties.Caption = "checkEdit1";
            this.checkFep.Size = new System.Drawing.Size(85, 19);
            this.checkFep.TabIndex = 580;
            // 
            // checkChorobowe
            // 
            this.checkChorobowe.Location = new System.Drawing.Point(12, 206);
            this.checkChorobowe.Name = "checkChorobowe";
            this.checkChorobowe.Properties.Caption = "checkEdit1";
            this.checkChorobowe.Size = new System.Drawing.Size(85, 19);
            this.checkChorobowe.TabIndex = 590;
            // 
            // calcSpoleczne
            // 
            this.calcSpoleczne.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.calcSpoleczne.Appearance.Options.UseBackColor = true;
            this.calcSpoleczne.Location = new System.Drawing.Point(126, 91);
            this.calcSpoleczne.Name = "calcSpoleczne";
            this.calcSpoleczne.Size = new System.Drawing.Size(130, 22);
            this.calcSpoleczne.TabIndex = 559;
            this.calcSpoleczne.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // calcFpfgsp
            // 
            this.calcFpfgsp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.calcFpfgsp.Appearance.Options.UseBackColor = true;
            this.calcFpfgsp.Location = new System.Drawing.Point(126, 147);
            this.calcFpfgsp.Name = "calcFpfgsp";
            this.calcFpfgsp.Size = new System.Drawing.Size(130, 22);
            this.calcFpfgsp.TabIndex = 571;
            this.calcFpfgsp.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // calcFep
            // 
            this.calcFep.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.calcFep.Appearance.Options.UseBackColor = true;
            this.calcFep.Location = new System.Drawing.Point(126, 175);
            this.calcFep.Name = "calcFep";
            this.calcFep.Size = new System.Drawing.Size(130, 22);
            this.calcFep.TabIndex = 581;
            this.calcFep.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // calcChorobowe
            // 
            this.calcChorobowe.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.calcChorobowe.Appearance.Options.UseBackColor = true;
            this.calcChorobowe.Location = new System.Drawing.Point(126, 203);
            this.calcChorobowe.Name = "calcChorobowe";
            this.calcChorobowe.Size = new System.Drawing.Size(130, 22);
            this.calcChorobowe.TabIndex = 591;
            this.calcChorobowe.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // calcZdrowotne
            // 
            this.calcZdrowotne.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.calcZdrowotne.Appearance.Options.UseBackColor = true;
            this.calcZdrowotne.Location = new System.Drawing.Point(126, 119);
            this.calcZdrowotne.Name = "calcZdrowotne";
            this.calcZdrowotne.Size = new System.Drawing.Size(130, 22);
            this.calcZdrowotne.TabIndex = 561;
            this.calcZdrowotne.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            // 
            // FrmAddZusWspolnik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(293, 281);
            this.Controls.Add(this.calcZdrowotne);
            this.Controls.Add(this.calcChorobowe);
            this.Controls.Add(this.calcFep);
            this.Controls.Add(this.calcFpfgsp);
            this.Controls.Add(this.calcSpoleczne);
            this.Controls.Add(this.checkChorobowe);
            this.Controls.Add(this.checkFep);
            this.Controls.Add(this.checkFpfgsp);
            this.Controls.Add(this.checkZdrowotne);
            this.Controls.Add(this.checkSpoleczne);
            this.Controls.Add(this.lblZdrowotne);
            this.Controls.Add(this.lblOkresDo);
            this.Controls.Add(this.lblOkresOd);
            this.Controls.Add(this.dateOkresDo);
            this.Controls.Add(this.dateOkresOd);
            this.Controls.Add(this.lblSpoleczne);
            this.helpProvider1.SetHelpKeyword(this, "wspolnicy.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "FrmAddZusWspolnik";
            this.helpProvider1.SetShowHelp(this, false);
            this.ShowIcon = true;
            this.Text = "FrmAddZusWspolnik";
            this.Load += new System.EventHandler(this.FrmAddZusWspolnik_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddZusWspolnik_FormClosing);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblSpoleczne, 0);
            this.Controls.SetChildIndex(this.dateOkresOd, 0);
            this.Controls.SetChildIndex(this.dateOkresDo, 0);
            this.Controls.SetChildIndex(this.lblOkresOd, 0);
            this.Controls.SetChildIndex(this.lblOkresDo, 0);
            this.Controls.SetChildIndex(this.lblZdrowotne, 0);
            this.Controls.SetChildIndex(this.checkSpoleczne, 0);
            this.Controls.SetChildIndex(this.checkZdrowotne, 0);
            this.Controls.SetChildIndex(this.checkFpfgsp, 0);
            this.Controls.SetChildIndex(this.checkFep, 0);
            this.Controls.SetChildIndex(this.checkChorobowe, 0);
            this.Controls.SetChildIndex(this.calcSpoleczne, 0);
            this.Controls.SetChildIndex(this.calcFpfgsp, 0);
            this.Controls.SetChildIndex(this.calcFep, 0);
            this.Controls.SetChildIndex(this.calcChorobowe, 0);
            this.Controls.SetChildIndex(this.calcZdrowotne, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSpoleczne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZdrowotne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFpfgsp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkChorobowe.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
