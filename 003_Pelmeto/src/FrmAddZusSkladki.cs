/*
 * A dialog that adds, edits or duplicates one row of the table named by t.ena.skladkiZus: a date
 * range plus seven decimal amounts. The constructor fixes the mode and row id, and these are the
 * only state the two event handlers share. On load, the handler sets the title and icon; in edit
 * or duplicate mode it also copies the stored row into the editors. When closed with OK, the
 * closing handler first rejects ranges that overlap existing rows, then runs an INSERT or UPDATE,
 * and keeps the form open if either step fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;

namespace Pelmeto {
    public class FrmAddZusSkladki : FrmStandart {
        private IContainer components = null;
        public LabelControl lblSpoleczne;
        private CalcEdit calcFpfgsp;
        private DateEdit dateOkresDo;
        private DateEdit dateOkresOd;
        public LabelControl lblOkresOd;
        public LabelControl lblOkresDo;
        private CalcEdit calcSpoleczne;
        private CalcEdit calcZdrowotne;
        private CalcEdit calcFep;
        private CalcEdit calcChorobowe;
        private CalcEdit calcSpoleczneObn;
        private CalcEdit calcZdrowotneObn;
        public LabelControl lblZdrowotne;
        public LabelControl lblFpfgsp;
        public LabelControl lblFep;
        public LabelControl lblChorobowe;
        public LabelControl lblSpoleczneObn;
        public LabelControl lblZdrowotneObn;
        private HelpProvider helpProvider1;
        /// <summary>
        /// Stays Dodawanie unless the two-argument constructor receives a positive id.
        /// </summary>
        private eAction akcja = eAction.Dodawanie;
        /// <summary>
        /// Zero means no source row; it is spliced into the WHERE clauses of the load and closing
        /// handlers.
        /// </summary>
        private int idSkladki = 0;

        #region Konstruktory i inicjacja

        /// <summary>
        /// InitializeComponent must run first because it creates the labels; their designer
        /// placeholder texts are then replaced by t.Get results with a trailing colon.
        /// </summary>
        public FrmAddZusSkladki() {
            InitializeComponent();
            lblChorobowe.Text = t.Get(t.zs.isickEmerytalna) + ":";
            lblFep.Text = t.Get(t.zs.fepEmerytalna) + ":";
            lblFpfgsp.Text = t.Get(t.zs.fpfgspEmerytalna) + ":";
            lblOkresDo.Text = t.Get(t.zs.okresDo) + ":";
            lblOkresOd.Text = t.Get(t.zs.okresOd) + ":";
            lblSpoleczne.Text = t.Get(t.zs.skIs_isem) + ":";
            lblSpoleczneObn.Text = t.Get(t.zs.skIsOb_skIsEm) + ":";
            lblZdrowotne.Text = t.Get(t.zs.skCh_rentowa) + ":";
            lblZdrowotneObn.Text = t.Get(t.zs.skChOb_skChRent) + ":";
        }

        /// <summary>
        /// Kontruktor okna skladek dla akcji llub id != 0
        /// </summary>
        /// <param name="akc">akcja dla okna domyslnie dodawanie</param>
        /// <param name="id">id skladki</param>
        public FrmAddZusSkladki(eAction akc, int id)
            : this() {
            // A zero or negative id ignores akc, so for example (Edycja, 0) opens the form in add
            // mode.
            if (id > 0) {
                akcja = akc;
                idSkladki = id;
            }
        }
        #endregion

        private void FrmAddSkladkiZus_Load(object sender, EventArgs e) {
            // Sets a default range first; in edit and duplicate mode the stored dates overwrite it
            // below.
            CzasU.SetOkresRok(dateOkresOd, dateOkresDo, 0);

            //ustawiamy tytuly i ikony
            Text = t.Get(t.ena.skladkiZus);
            // Edit and duplicate share one loading path and differ only in title suffix and icon.
            switch (akcja) {
                case eAction.Dodawanie:
                    Text = Text + " - Dodaj";
                    Icon = Pelmeto.Properties.Resources.dodaj;
                    break;
                case eAction.Edycja:
                case eAction.Powielanie:
                    if (akcja == eAction.Edycja) {
                        Text = Text + " - Edytuj";
                        Icon = Pelmeto.Properties.Resources.edytuj;
                    } else {
                        Text = Text + " - Powiel";
                        Icon = Pelmeto.Properties.Resources.powiel;
                    }

                    string sql = "SELECT * FROM " + t.ena.skladkiZus
                        + " WHERE " + t.zs.id + " = "
                        + idSkladki;

                    // Date columns are cast directly, while amount columns fall back to zero when
                    // the stored value is not a decimal, such as DBNull.
                    DataRow row = MsSqlU.ExeComToDataRow(sql);

                    dateOkresOd.DateTime = (DateTime)row[t.zs.okresOd.ToString()];
                    dateOkresDo.DateTime = (DateTime)row[t.zs.okresDo.ToString()];
                    calcChorobowe.Value = row[t.zs.isickEmerytalna.ToString()] is decimal ? (decimal)row[t.zs.isickEmerytalna.ToString()] : decimal.Zero;
                    calcFep.Value = row[t.zs.fepEmerytalna.ToString()] is decimal ? (decimal)row[t.zs.fepEmerytalna.ToString()] : decimal.Zero;
                    calcFpfgsp.Value = row[t.zs.fpfgspEmerytalna.ToString()] is decimal ? (decimal)row[t.zs.fpfgspEmerytalna.ToString()] : decimal.Zero;
                    calcSpoleczne.Value = row[t.zs.skIs_isem.ToString()] is decimal ? (decimal)row[t.zs.skIs_isem.ToString()] : decimal.Zero;
                    calcSpoleczneObn.Value = row[t.zs.skIsOb_skIsEm.ToString()] is decimal ? (decimal)row[t.zs.skIsOb_skIsEm.ToString()] : decimal.Zero;
                    calcZdrowotne.Value = row[t.zs.skCh_rentowa.ToString()] is decimal ? (decimal)row[t.zs.skCh_rentowa.ToString()] : decimal.Zero;
                    calcZdrowotneObn.Value = row[t.zs.skChOb_skChRent.ToString()] is decimal ? (decimal)row[t.zs.skChOb_skChRent.ToString()] : decimal.Zero;
                    break;
            }
        }

        private void FrmAddSkladkiZus_FormClosing(object sender, FormClosingEventArgs e) {
            // Checks and saving run only for OK, so Cancel closes without touching the database.
            if (DialogResult == DialogResult.OK) {
                // In edit mode the row being edited is excluded so it is not compared with itself.
                // Duplicating compares against every row, including the source row. Adding uses id
                // <> 0.
                string sql = "SELECT * FROM " + t.ena.skladkiZus
                    + (akcja == eAction.Powielanie
                    ? ""
                    : " WHERE " + t.zs.id + " <> " + idSkladki);

                DataTable dt = MsSqlU.ExeComToDataTable(sql);

                // Each existing row [czyOd, czyDo] is tested three ways, and the first hit warns,
                // cancels closing and stops the loop. Touching boundaries pass: with an existing
                // 2011-01-01..2011-12-31, a new range starting on 2011-12-31 fails all three tests
                // and is accepted.
                foreach (DataRow dr in dt.Rows) {
                    DateTime czyOd = (DateTime)dr[t.zs.okresOd.ToString()];
                    DateTime czyDo = (DateTime)dr[t.zs.okresDo.ToString()];

                    // The new start lies in [czyOd, czyDo).
                    if (dateOkresOd.DateTime.CompareTo(czyOd) >= 0
                        && dateOkresOd.DateTime.CompareTo(czyDo) < 0) {
                        MsgU.UwagaStandart("Data od nie może mieścić się w już istniejących okresach");
                        e.Cancel = true;
                        return;
                    }
                    // The new end lies in (czyOd, czyDo].
                    if (dateOkresDo.DateTime.CompareTo(czyOd) > 0
                        && dateOkresDo.DateTime.CompareTo(czyDo) <= 0) {
                        MsgU.UwagaStandart("Data do nie może mieścić się w już istniejących okresach");
                        e.Cancel = true;
                        return;
                    }
                    // The existing range lies strictly inside the new one, which catches overlaps
                    // where neither endpoint falls inside.
                    if (czyOd.CompareTo(dateOkresOd.DateTime) > 0
                        && czyDo.CompareTo(dateOkresDo.DateTime) < 0) {
                        MsgU.UwagaStandart("Okres rozliczeniowy nie może zawerać w sobie już istniejące okresy");
                        e.Cancel = true;
                        return;
                    }
                }

                // Dates and amounts are formatted by kU.d and kU.m and concatenated into the SQL
                // text.
                switch (akcja) {
                    case eAction.Dodawanie:
                    case eAction.Powielanie:
                        sql = "INSERT INTO " + t.ena.skladkiZus +
                            "(" + t.zs.okresOd + ", " + t.zs.okresDo + ", " + t.zs.isickEmerytalna + ", " +
                            t.zs.fepEmerytalna + ", " + t.zs.fpfgspEmerytalna + ", " + t.zs.skIs_isem + ", " +
                            t.zs.skIsOb_skIsEm + ", " + t.zs.skCh_rentowa + ", " + t.zs.skChOb_skChRent + ") VALUES(" +
                            kU.d(dateOkresOd.DateTime) + ", " + kU.d(dateOkresDo.DateTime) + ", " + kU.m(calcChorobowe.Value) + ", " +
                            kU.m(calcFep.Value) + ", " + kU.m(calcFpfgsp.Value) + ", " + kU.m(calcSpoleczne.Value) + ", " +
                            kU.m(calcSpoleczneObn.Value) + ", " + kU.m(calcZdrowotne.Value) + ", " + kU.m(calcZdrowotneObn.Value) + ")"
                            ;
                        // Setting Cancel to the negated result keeps the dialog open with its
                        // values when ExeCom returns false. Duplicate mode also passes the source
                        // id.
                        if (akcja == eAction.Dodawanie)
                            e.Cancel = !MsSql.ExeCom(sql, t.ena.skladkiZus, eOperacje.Dodawanie);
                        else
                            e.Cancel = !MsSql.ExeCom(sql, t.ena.skladkiZus, eOperacje.Powielanie, 0, idSkladki);
                        break;
                    case eAction.Edycja:
                        sql = "UPDATE " + t.ena.skladkiZus +
                            " SET " + t.zs.okresOd + " = " + kU.d(dateOkresOd.DateTime) + ", " +
                            t.zs.okresDo + " = " + kU.d(dateOkresDo.DateTime) + ", " +
                            t.zs.isickEmerytalna + " = " + kU.m(calcChorobowe.Value) + ", " +
                            t.zs.fepEmerytalna + " = " + kU.m(calcFep.Value) + ", " +
                            t.zs.fpfgspEmerytalna + " = " + kU.m(calcFpfgsp.Value) + ", " +
                            t.zs.skIs_isem + " = " + kU.m(calcSpoleczne.Value) + ", " +
                            t.zs.skIsOb_skIsEm + " = " + kU.m(calcSpoleczneObn.Value) + ", " +
                            t.zs.skCh_rentowa + " = " + kU.m(calcZdrowotne.Value) + ", " +
                            t.zs.skChOb_skChRent + " = " + kU.m(calcZdrowotneObn.Value) + " WHERE " +
                            t.zs.id + " = " + idSkladki;
                        // The same id selects the row in the WHERE clause and is passed to ExeCom.
                        e.Cancel = !MsSql.ExeCom(sql, t.ena.skladkiZus, eOperacje.Edycja, idSkladki);
                        break;
                }
            }
        }



        #region Designer generated code
        /// <summary>
        /// Disposes the components container only when disposing and only if it was created.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels are right-aligned at x -37 beside editors at x 151, and the amount editors use
        /// the "c" mask. The dates set here are replaced on load. The Load and FormClosing handlers
        /// are attached here, so the form's behaviour depends on this wiring.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddZusSkladki));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            lblSpoleczne = new DevExpress.XtraEditors.LabelControl();
            calcFpfgsp = new DevExpress.XtraEditors.CalcEdit();
            dateOkresDo = new DevExpress.XtraEditors.DateEdit();
            dateOkresOd = new DevExpress.XtraEditors.DateEdit();
            lblOkresOd = new DevExpress.XtraEditors.LabelControl();
            lblOkresDo = new DevExpress.XtraEditors.LabelControl();
            calcSpoleczne = new DevExpress.XtraEditors.CalcEdit();
            calcZdrowotne = new DevExpress.XtraEditors.CalcEdit();
            calcFep = new DevExpress.XtraEditors.CalcEdit();
            calcChorobowe = new DevExpress.XtraEditors.CalcEdit();
            calcSpoleczneObn = new DevExpress.XtraEditors.CalcEdit();
            calcZdrowotneObn = new DevExpress.XtraEditors.CalcEdit();
            lblZdrowotne = new DevExpress.XtraEditors.LabelControl();
            lblFpfgsp = new DevExpress.XtraEditors.LabelControl();
            lblFep = new DevExpress.XtraEditors.LabelControl();
            lblChorobowe = new DevExpress.XtraEditors.LabelControl();
            lblSpoleczneObn = new DevExpress.XtraEditors.LabelControl();
            lblZdrowotneObn = new DevExpress.XtraEditors.LabelControl();
            helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(calcFpfgsp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateOkresDo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateOkresDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateOkresOd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateOkresOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(calcSpoleczne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(calcZdrowotne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(calcFep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(calcChorobowe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(calcSpoleczneObn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(calcZdrowotneObn.Properties)).BeginInit();
            SuspendLayout();
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(81, 272);
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(164, 272);
            // 
            // lblSpoleczne
            // 
            lblSpoleczne.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblSpoleczne.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblSpoleczne.Location = new System.Drawing.Point(-37, 68);
            lblSpoleczne.Name = "lblSpoleczne";
            lblSpoleczne.Size = new System.Drawing.Size(182, 13);
            lblSpoleczne.TabIndex = 528;
            lblSpoleczne.Text = "wyliczona:";
            // 
            // calcFpfgsp
            // 
            calcFpfgsp.Location = new System.Drawing.Point(151, 120);
            calcFpfgsp.Name = "calcFpfgsp";
            calcFpfgsp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcFpfgsp.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true) });
            calcFpfgsp.Properties.Mask.EditMask = "c";
            calcFpfgsp.Properties.Mask.UseMaskAsDisplayFormat = true;
            calcFpfgsp.Properties.MaxLength = 100;
            calcFpfgsp.Size = new System.Drawing.Size(88, 22);
            calcFpfgsp.TabIndex = 535;
            // 
            // dateOkresDo
            // 
            dateOkresDo.EditValue = new DateTime(2011, 1, 27, 0, 0, 0, 0);
            dateOkresDo.Location = new System.Drawing.Point(151, 38);
            dateOkresDo.Name = "dateOkresDo";
            dateOkresDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateOkresDo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            dateOkresDo.Size = new System.Drawing.Size(88, 20);
            dateOkresDo.TabIndex = 530;
            // 
            // dateOkresOd
            // 
            dateOkresOd.EditValue = new DateTime(2011, 1, 27, 0, 0, 0, 0);
            dateOkresOd.Location = new System.Drawing.Point(151, 12);
            dateOkresOd.Name = "dateOkresOd";
            dateOkresOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateOkresOd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            dateOkresOd.Size = new System.Drawing.Size(88, 20);
            dateOkresOd.TabIndex = 529;
            // 
            // lblOkresOd
            // 
            lblOkresOd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblOkresOd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblOkresOd.Location = new System.Drawing.Point(-37, 15);
            lblOkresOd.Name = "lblOkresOd";
            lblOkresOd.Size = new System.Drawing.Size(182, 13);
            lblOkresOd.TabIndex = 531;
            lblOkresOd.Text = "wyliczona:";
            // 
            // lblOkresDo
            // 
            lblOkresDo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblOkresDo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblOkresDo.Location = new System.Drawing.Point(-37, 41);
            lblOkresDo.Name = "lblOkresDo";
            lblOkresDo.Size = new System.Drawing.Size(182, 13);
            lblOkresDo.TabIndex = 532;
            lblOkresDo.Text = "wyliczona:";
            // 
            // calcSpoleczne
            // 
            calcSpoleczne.Location = new System.Drawing.Point(151, 64);
            calcSpoleczne.Name = "calcSpoleczne";
            calcSpoleczne.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcSpoleczne.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true) });
            calcSpoleczne.Properties.Mask.EditMask = "c";
            calcSpoleczne.Properties.Mask.UseMaskAsDisplayFormat = true;
            calcSpoleczne.Properties.MaxLength = 100;
            calcSpoleczne.Size = new System.Drawing.Size(88, 22);
            calcSpoleczne.TabIndex = 533;
            // 
            // calcZdrowotne
            // 
            calcZdrowotne.Location = new System.Drawing.Point(151, 92);
            calcZdrowotne.Name = "calcZdrowotne";
            calcZdrowotne.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcZdrowotne.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true) });
            calcZdrowotne.Properties.Mask.EditMask = "c";
            calcZdrowotne.Properties.Mask.UseMaskAsDisplayFormat = true;
            calcZdrowotne.Properties.MaxLength = 100;
            calcZdrowotne.Size = new System.Drawing.Size(88, 22);
            calcZdrowotne.TabIndex = 534;
            // 
            // calcFep
            // 
            calcFep.Location = new System.Drawing.Point(151, 148);
            calcFep.Name = "calcFep";
            calcFep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcFep.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true) });
            calcFep.Properties.Mask.EditMask = "c";
            calcFep.Properties.Mask.UseMaskAsDisplayFormat = true;
            calcFep.Properties.MaxLength = 100;
            calcFep.Size = new System.Drawing.Size(88, 22);
            calcFep.TabIndex = 536;
            // 
            // calcChorobowe
            // 
            calcChorobowe.Location = new System.Drawing.Point(151, 176);
            calcChorobowe.Name = "calcChorobowe";
            calcChorobowe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcChorobowe.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true) });
            calcChorobowe.Properties.Mask.EditMask = "c";
            calcChorobowe.Properties.Mask.UseMaskAsDisplayFormat = true;
            calcChorobowe.Properties.MaxLength = 100;
            calcChorobowe.Size = new System.Drawing.Size(88, 22);
            calcChorobowe.TabIndex = 537;
            // 
            // calcSpoleczneObn
            // 
            calcSpoleczneObn.Location = new System.Drawing.Point(151, 204);
            calcSpoleczneObn.Name = "calcSpoleczneObn";
            calcSpoleczneObn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcSpoleczneObn.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true) });
            calcSpoleczneObn.Properties.Mask.EditMask = "c";
            calcSpoleczneObn.Properties.Mask.UseMaskAsDisplayFormat = true;
            calcSpoleczneObn.Properties.MaxLength = 100;
            calcSpoleczneObn.Size = new System.Drawing.Size(88, 22);
            calcSpoleczneObn.TabIndex = 538;
            // 
            // calcZdrowotneObn
            // 
            calcZdrowotneObn.Location = new System.Drawing.Point(151, 232);
            calcZdrowotneObn.Name = "calcZdrowotneObn";
            calcZdrowotneObn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("calcZdrowotneObn.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true) });
            calcZdrowotneObn.Properties.Mask.EditMask = "c";
            calcZdrowotneObn.Properties.Mask.UseMaskAsDisplayFormat = true;
            calcZdrowotneObn.Properties.MaxLength = 100;
            calcZdrowotneObn.Size = new System.Drawing.Size(88, 22);
            calcZdrowotneObn.TabIndex = 539;
            // 
            // lblZdrowotne
            // 
            lblZdrowotne.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblZdrowotne.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblZdrowotne.Location = new System.Drawing.Point(-37, 96);
            lblZdrowotne.Name = "lblZdrowotne";
            lblZdrowotne.Size = new System.Drawing.Size(182, 13);
            lblZdrowotne.TabIndex = 539;
            lblZdrowotne.Text = "wyliczona:";
            // 
            // lblFpfgsp
            // 
            lblFpfgsp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblFpfgsp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblFpfgsp.Location = new System.Drawing.Point(-37, 124);
            lblFpfgsp.Name = "lblFpfgsp";
            lblFpfgsp.Size = new System.Drawing.Size(182, 13);
            lblFpfgsp.TabIndex = 540;
            lblFpfgsp.Text = "wyliczona:";
            // 
            // lblFep
            // 
            lblFep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblFep.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblFep.Location = new System.Drawing.Point(-37, 152);
            lblFep.Name = "lblFep";
            lblFep.Size = new System.Drawing.Size(182, 13);
            lblFep.TabIndex = 541;
            lblFep.Text = "wyliczona:";
            // 
            // lblChorobowe
            // 
            lblChorobowe.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblChorobowe.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblChorobowe.Location = new System.Drawing.Point(-37, 180);
            lblChorobowe.Name = "lblChorobowe";
            lblChorobowe.Size = new System.Drawing.Size(182, 13);
            lblChorobowe.TabIndex = 542;
            lblChorobowe.Text = "wyliczona:";
            // 
            // lblSpoleczneObn
            // 
            lblSpoleczneObn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblSpoleczneObn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblSpoleczneObn.Location = new System.Drawing.Point(-37, 208);
            lblSpoleczneObn.Name = "lblSpoleczneObn";
            lblSpoleczneObn.Size = new System.Drawing.Size(182, 13);
            lblSpoleczneObn.TabIndex = 543;
            lblSpoleczneObn.Text = "wyliczona:";
            // 
            // lblZdrowotneObn
            // 
            lblZdrowotneObn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblZdrowotneObn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblZdrowotneObn.Location = new System.Drawing.Point(-37, 236);
            lblZdrowotneObn.Name = "lblZdrowotneObn";
            lblZdrowotneObn.Size = new System.Drawing.Size(182, 13);
            lblZdrowotneObn.TabIndex = 544;
            lblZdrowotneObn.Text = "wyliczona:";
            // 
            // helpProvider1
            // 
            helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            // 
            // FrmAddZusSkladki
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(252, 308);
            Controls.Add(lblZdrowotneObn);
            Controls.Add(lblSpoleczneObn);
            Controls.Add(lblChorobowe);
            Controls.Add(lblFep);
            Controls.Add(lblFpfgsp);
            Controls.Add(lblZdrowotne);
            Controls.Add(calcZdrowotneObn);
            Controls.Add(calcSpoleczneObn);
            Controls.Add(calcChorobowe);
            Controls.Add(calcFep);
            Controls.Add(calcZdrowotne);
            Controls.Add(calcSpoleczne);
            Controls.Add(lblOkresDo);
            Controls.Add(lblOkresOd);
            Controls.Add(dateOkresDo);
            Controls.Add(dateOkresOd);
            Controls.Add(lblSpoleczne);
            Controls.Add(calcFpfgsp);
            helpProvider1.SetHelpKeyword(this, "skladki_zus.htm");
            helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            Name = "FrmAddZusSkladki";
            helpProvider1.SetShowHelp(this, false);
            ShowIcon = true;
            Text = "FrmAddSkladkiZus";
            Load += new System.EventHandler(FrmAddSkladkiZus_Load);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmAddSkladkiZus_FormClosing);
            Controls.SetChildIndex(btnOk, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(calcFpfgsp, 0);
            Controls.SetChildIndex(lblSpoleczne, 0);
            Controls.SetChildIndex(dateOkresOd, 0);
            Controls.SetChildIndex(dateOkresDo, 0);
            Controls.SetChildIndex(lblOkresOd, 0);
            Controls.SetChildIndex(lblOkresDo, 0);
            Controls.SetChildIndex(calcSpoleczne, 0);
            Controls.SetChildIndex(calcZdrowotne, 0);
            Controls.SetChildIndex(calcFep, 0);
            Controls.SetChildIndex(calcChorobowe, 0);
            Controls.SetChildIndex(calcSpoleczneObn, 0);
            Controls.SetChildIndex(calcZdrowotneObn, 0);
            Controls.SetChildIndex(lblZdrowotne, 0);
            Controls.SetChildIndex(lblFpfgsp, 0);
            Controls.SetChildIndex(lblFep, 0);
            Controls.SetChildIndex(lblChorobowe, 0);
            Controls.SetChildIndex(lblSpoleczneObn, 0);
            Controls.SetChildIndex(lblZdrowotneObn, 0);
            ((System.ComponentModel.ISupportInitialize)(calcFpfgsp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateOkresDo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateOkresDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateOkresOd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateOkresOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(calcSpoleczne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(calcZdrowotne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(calcFep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(calcChorobowe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(calcSpoleczneObn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(calcZdrowotneObn.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
