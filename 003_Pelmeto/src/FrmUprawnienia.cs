/*
 * Shows one employee's module permissions as a grid of checkboxes and writes them back to the
 * operators table. Load reads that employee's operator row, where every column after the first
 * holds a byte of permission flags, and unpacks each byte into one grid row with one checkbox per
 * flag. It then adds one extra last row, and the last column likewise works as a select-all
 * switch, with event handlers that copy its value across. When the dialog closes with OK, each row
 * is packed back into a number and one UPDATE statement saves them all.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Data;
using System.Data.SqlClient;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Grid rows map one-to-one, in order, to the operator table's columns after the first; the
    /// last grid row is the select-all row.
    /// </summary>
    public class FrmUprawnienia : DevExpress.XtraEditors.XtraForm
    {

        private GridView gw;
        private DataTable tableUprawn;
        private DataTable table;
        private DevExpress.XtraEditors.LabelControl lblPracownik;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        public DevExpress.XtraEditors.SimpleButton btnOk;
        private Pelmeto.Utils.GridPodstawowy gridDevUprawn;
        private System.Windows.Forms.HelpProvider helpProvider1;
        /// <summary>
        /// Round-tripped through int parsing in the constructor because it is pasted straight into
        /// SQL text: "12" stays "12", "abc" becomes "0".
        /// </summary>
        private string idPersonel = "0";
        private System.ComponentModel.IContainer components = null;

        public FrmUprawnienia(string idPerson)
        {
            InitializeComponent();
            int idNum;
            idPersonel = int.TryParse(idPerson, out idNum) ? idNum.ToString() : "0";

            gw = gridDevUprawn.MainView as GridView;

            gw.RowCountChanged += gw_RowCountChanged;
            gw.OptionsView.ShowFooter = false;
            gw.OptionsView.ShowGroupPanel = false;

            // Employee id "1" is the only case that leaves Editable untouched.
            if (idPersonel != "1")
                gw.OptionsBehavior.Editable = true;

            gw.OptionsSelection.EnableAppearanceFocusedRow = false;
            gw.OptionsSelection.EnableAppearanceHideSelection = false;
            gw.FocusRectStyle = DrawFocusRectStyle.None;

            gw.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;

            // Column moving stays off because gw_CellValueChanging uses a column's VisibleIndex as
            // its DataTable ordinal.
            gw.OptionsCustomization.AllowColumnMoving = false;
            gw.OptionsCustomization.AllowColumnResizing = false;
            gw.OptionsCustomization.AllowFilter = false;
            gw.OptionsCustomization.AllowGroup = false;
            gw.OptionsCustomization.AllowQuickHideColumns = false;
            gw.OptionsCustomization.AllowRowSizing = false;
            gw.OptionsCustomization.AllowSort = false;
            gw.RowHeight = 22;


            tableUprawn = new DataTable();

            tableUprawn.Columns.Add("Dostęp do modułu", typeof(bool));
            tableUprawn.Columns.Add("Dodawanie", typeof(bool));
            tableUprawn.Columns.Add("Edycja", typeof(bool));
            tableUprawn.Columns.Add("Usuwanie", typeof(bool));
            tableUprawn.Columns.Add("Powielanie", typeof(bool));
            tableUprawn.Columns.Add("Zaznacz. wiersza", typeof(bool));

            // link kontrolki z przygotowanej tabeli
            gridDevUprawn.DataSource = tableUprawn;

            gw.RowCellStyle += gw_RowCellStyle;
            gw.CustomDrawRowIndicator += gw_CustomDrawRowIndicator;
            gw.CellValueChanging += gw_CellValueChanging;
        }

        /// <summary>
        /// Keeps the indicator wide enough for the module names drawn in gw_CustomDrawRowIndicator.
        /// </summary>
        void gw_RowCountChanged(object sender, EventArgs e)
        {
            gw.IndicatorWidth = 240;
        }

        /// <summary>
        /// Runs before the edited cell stores its value, so the copies here take e.Value directly
        /// rather than reading the table.
        /// </summary>
        void gw_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Zaznacz. wiersza")
            {
                // A row's own switch sets every permission column in that row but not the switch
                // column itself.
                if (e.RowHandle != tableUprawn.Rows.Count - 1)
                {
                    for (int i = 0; i < tableUprawn.Columns.Count - 1; i++)
                    {
                        tableUprawn.Rows[e.RowHandle][i] = e.Value;
                    }
                }
                else // zaznaczenie kolumny
                {
                    // The corner cell, in the last row and last column, sets every cell of the
                    // table, including the switches.
                    for (int j = 0; j < tableUprawn.Columns.Count; j++)
                    {
                        for (int i = 0; i < tableUprawn.Rows.Count; i++)
                        {
                            tableUprawn.Rows[i][j] = e.Value;
                        }
                    }
                }
            }
            else
            {
                // A checkbox in the select-all row copies its value down the same column of every
                // other row.
                if (e.RowHandle == tableUprawn.Rows.Count - 1)
                {
                    for (int i = 0; i < tableUprawn.Rows.Count - 1; i++)
                    {
                        tableUprawn.Rows[i][e.Column.VisibleIndex] = e.Value;
                    }
                }
            }
        }

        /// <summary>
        /// The switch column and the select-all row are drawn 32 levels darker per channel, alpha
        /// included, so they stand apart from plain permissions.
        /// </summary>
        void gw_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "Zaznacz. wiersza" || e.RowHandle == tableUprawn.Rows.Count - 1)
            {
                Color kol = e.Appearance.BackColor;
                e.Appearance.BackColor = Color.FromArgb(okr(kol.A - 32), okr(kol.R - 32), okr(kol.G - 32), okr(kol.B - 32));
            }
        }

        /// <summary>
        /// Clamps only the low end; subtraction can never push a channel above 255.
        /// </summary>
        int okr(int value)
        {
            if (value < 0)
                value = 0;
            return value;
        }

        private void gw_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                e.Info.ImageIndex = -1;

                // Row k is labelled by table column k+1, parsed as a t.up name, so table must
                // already be loaded by FrmUprawnienia_Load.
                if (e.RowHandle == tableUprawn.Rows.Count - 1)
                    e.Info.DisplayText = "Zaznaczanie/odznaczanie całej kolumny";
                else
                    e.Info.DisplayText = t.Get((t.up)Enum.Parse(typeof(t.up), table.Columns[e.RowHandle + 1].ColumnName));
            }
        }

        //=========================================================================== -
        // domyślne ustawienia po wejściu do okna
        private void FrmUprawnienia_Load(object sender, EventArgs e)
        {
            // The label gets the id, first name and surname joined by spaces.
            string sql = "SELECT CAST(" + t.pr.ID_Pracownika + " AS varchar(10)) + ' ' + " + t.pr.Imie1 + " + ' ' + " + t.pr.Nazwisko + " FROM " + t.ena.Pracownicy
                + " WHERE " + t.pr.ID_Pracownika + " = " + idPersonel;

            lblPracownik.Text += MsSqlU.ExeComToString(sql);

            sql = "SELECT * FROM " + t.ena.Operatorzy + " WHERE " + t.up.UpIdPersonel + " = " + idPersonel;
            table = MsSqlU.ExeComToDataTable(sql);

            // With no operator row, the grid stays empty and FrmUprawnienia_FormClosing skips
            // saving.
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Columns.Count - 1; i++)
                {
                    // The unboxing cast needs the stored value to be exactly a byte, as a SQL
                    // tinyint is; any other type throws InvalidCastException.
                    int uprIdx = (byte)table.Rows[0][i + 1];

                    DataRow myRow = tableUprawn.NewRow();
                    myRow["Dostęp do modułu"] = MatmaU.TestBit(uprIdx, (byte)t.upr.Dostep_do_modulu);
                    myRow["Dodawanie"] = MatmaU.TestBit(uprIdx, (byte)t.upr.Dodawanie);
                    myRow["Edycja"] = MatmaU.TestBit(uprIdx, (byte)t.upr.Edycja);
                    myRow["Usuwanie"] = MatmaU.TestBit(uprIdx, (byte)t.upr.Usuwanie);
                    myRow["Powielanie"] = MatmaU.TestBit(uprIdx, (byte)t.upr.Powielanie);

                    tableUprawn.Rows.Add(myRow);
                }

                // An empty trailing row becomes the select-all row; its cells stay DBNull until
                // clicked.
                DataRow newRow = tableUprawn.NewRow();
                tableUprawn.Rows.Add(newRow);
            }


        }
        //=========================================================================== -
        // ustawienia po zamknięciu okna do edycji
        private void FrmUprawnienia_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DialogResult comes from the OK or Cancel button, or from Enter and Esc through
            // AcceptButton and CancelButton.
            if (DialogResult == DialogResult.OK && tableUprawn.Rows.Count > 0)
            {
                string sql = "UPDATE " + t.ena.Operatorzy
                    + " SET " + t.up.UpIdPersonel + " = " + idPersonel;

                // Enum value i is saved from grid row i-1, matching how Load filled row k from
                // column k+1.
                for (t.up i = t.up.UpIdPersonel + 1; i <= t.up.UpPelnomocnictwa; ++i)
                {
                    // Convert.ToInt16 turns each checkbox into 0 or 1, so each checked flag adds
                    // its Potega2 weight; for example, checking only Dostęp and Edycja gives the
                    // sum of just those two terms.
                    int idx = MatmaU.Potega2((byte)t.upr.Dostep_do_modulu) * Convert.ToInt16(tableUprawn.Rows[(byte)i - 1]["Dostęp do modułu"])
                        + MatmaU.Potega2((byte)t.upr.Dodawanie) * Convert.ToInt16(tableUprawn.Rows[(byte)i - 1]["Dodawanie"])
                        + MatmaU.Potega2((byte)t.upr.Edycja) * Convert.ToInt16(tableUprawn.Rows[(byte)i - 1]["Edycja"])
                        + MatmaU.Potega2((byte)t.upr.Usuwanie) * Convert.ToInt16(tableUprawn.Rows[(byte)i - 1]["Usuwanie"])
                        + MatmaU.Potega2((byte)t.upr.Powielanie) * Convert.ToInt16(tableUprawn.Rows[(byte)i - 1]["Powielanie"]);

                    sql += (", " + i + " = " + idx);
                }

                sql += " WHERE " + t.up.UpIdPersonel + " = " + idPersonel;

                // A failed write cancels closing, so the dialog stays open with the user's edits
                // intact.
                if (MsSql.ExeCom(sql, t.ena.Operatorzy, eOperacje.INSERT_UPDATE))
                {
                    // After a successful save for employee id "1", glo.WczytajUprawnienia is
                    // called.
                    if (idPersonel == "1")
                        glo.WczytajUprawnienia();
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Disposes designer components only on explicit disposal, then hands off to the base form.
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
        /// Builds the fixed dialog; OK and Cancel carry DialogResult values that
        /// FrmUprawnienia_FormClosing checks, and Load and FormClosing are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPracownik = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.gridDevUprawn = new Pelmeto.Utils.GridPodstawowy();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevUprawn)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPracownik
            // 
            this.lblPracownik.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblPracownik.Location = new System.Drawing.Point(13, 12);
            this.lblPracownik.Name = "lblPracownik";
            this.lblPracownik.Size = new System.Drawing.Size(102, 24);
            this.lblPracownik.TabIndex = 1;
            this.lblPracownik.Text = " Pracownik: ";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(591, 462);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 209;
            this.btnCancel.Text = "Anuluj";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(508, 462);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 208;
            this.btnOk.Text = "OK";
            // 
            // gridDevUprawn
            // 
            this.gridDevUprawn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDevUprawn.Location = new System.Drawing.Point(13, 43);
            this.gridDevUprawn.Name = "gridDevUprawn";
            this.gridDevUprawn.Size = new System.Drawing.Size(654, 412);
            this.gridDevUprawn.TabIndex = 740;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            // 
            // FrmUprawnienia
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(679, 498);
            this.Controls.Add(this.gridDevUprawn);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblPracownik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProvider1.SetHelpKeyword(this, "personel.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MaximizeBox = false;
            this.Name = "FrmUprawnienia";
            this.helpProvider1.SetShowHelp(this, false);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Uprawnienia";
            this.Load += new System.EventHandler(this.FrmUprawnienia_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmUprawnienia_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridDevUprawn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
