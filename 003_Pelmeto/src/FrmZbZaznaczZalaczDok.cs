/*
 * Lets the user choose active entities (Podmiot) or partners (Wspólnik), then sets their
 * document-attachment flags in bulk. Changing the kind in the combo reloads the left-hand table
 * from the database and enables only the checkboxes that kind uses. The arrow buttons and
 * double-clicks move rows between the left and right tables. Closing with OK turns each right-hand
 * row into one UPDATE, and all of them run as a single batch.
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
    public partial class FrmZbZaznaczZalaczDok : FrmStandart
    {
        /// <summary>
        /// tableLewy holds candidates and tablePrawy the chosen rows. tablePrawy is recloned from
        /// tableLewy on every kind change, so both always share one schema.
        /// </summary>
        private DataTable tableLewy = new DataTable();
        private DataTable tablePrawy = new DataTable();

        public FrmZbZaznaczZalaczDok()
        {
            InitializeComponent();
        }

        private void FrmZbZaznaczZalaczDok_Load(object sender, EventArgs e)
        {
            // Setting the index raises comboTypPodmiotu_SelectedIndexChanged, which fills both
            // lists. Before that, tablePrawy is an empty table with no columns.
            comboTypPodmiotu.SelectedIndex = 0;
        }

        private void FrmZbZaznaczZalaczDok_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the OK path writes anything; any other close leaves the database untouched.
            if (DialogResult == DialogResult.OK)
            {
                if (tablePrawy.Rows.Count > 0)
                {
                    // Index 1 is "Nadpisuj wszystkie ustawienia": every applicable column gets the
                    // checkbox state, so an unchecked box clears its flag. Index 0 only writes "=
                    // 1" for checked boxes and leaves the other columns as they are.
                    bool isadd = radioGroup1.SelectedIndex == 1;
                    if (comboTypPodmiotu.SelectedIndex == 0)
                    {
                        string cmd = "";
                        foreach (DataRow dr in tablePrawy.Rows)
                        {
                            // A tax-form column is included only when the row's matching Vpit
                            // column is true. In overwrite mode the Lpk, Lp, Zrmua and Zus pairs
                            // are always appended, so status is never empty. In keep mode with
                            // only checkDzus checked, status is ", " + PdZus + " = 1".
                            string status = isadd ?
                                ((bool)dr[t.pd.PdVpit112.ToString()] ? ", " + t.pd.PdIit3 + " = " + checkDcit2.Checked.b() : "") +
                                ((bool)dr[t.pd.PdVpit113.ToString()] ? ", " + t.pd.PdPit8art + " = " + checkDpit8ar.Checked.b() : "") +
                                ((bool)dr[t.pd.PdVpit119.ToString()] ? ", " + t.pd.PdPit4 + " = " + checkDpit4.Checked.b() + ", " + t.pd.PdPit4r + " = " + checkDpit4r.Checked.b() : "") +
                                ((bool)dr[t.pd.PdVpit120.ToString()] ? ", " + t.pd.PdVat + " = " + checkDvat.Checked.b() : "") +
                                ", " + t.pd.PdLpk + " = " + checkDlpk.Checked.b() + ", " + t.pd.PdLp + " = " + checkDlp.Checked.b() + ", " + t.pd.PdZrmua + " = " + checkDrmua.Checked.b() + ", " + t.pd.PdZus + " = " + checkDzus.Checked.b()
                                :
                                ((bool)dr[t.pd.PdVpit112.ToString()] ? (checkDcit2.Checked ? ", " + t.pd.PdIit3 + " = 1" : "") : "") +
                                ((bool)dr[t.pd.PdVpit113.ToString()] ? (checkDpit8ar.Checked ? ", " + t.pd.PdPit8art + " = 1" : "") : "") +
                                ((bool)dr[t.pd.PdVpit119.ToString()] ? (checkDpit4.Checked ? ", " + t.pd.PdPit4 + " = 1" : "") + (checkDpit4r.Checked ? ", " + t.pd.PdPit4r + " = 1" : "") : "") +
                                ((bool)dr[t.pd.PdVpit120.ToString()] ? (checkDvat.Checked ? ", " + t.pd.PdVat + " = 1" : "") : "") +
                                (checkDlpk.Checked ? ", " + t.pd.PdLpk + " = 1" : "") + (checkDlp.Checked ? ", " + t.pd.PdLp + " = 1" : "") + (checkDrmua.Checked ? ", " + t.pd.PdZrmua + " = 1" : "") + (checkDzus.Checked ? ", " + t.pd.PdZus + " = 1" : "");
                            // In keep mode, a row with no applicable checked box gives an empty
                            // status and no UPDATE.
                            if (status.Length > 0)
                            {
                                // Drops the leading separator, so ", A = 1, B = 1" becomes "A = 1,
                                // B = 1".
                                status = status.Substring(", ".Length, status.Length - ", ".Length);
                                // The statements are joined with newlines and sent as one command.
                                cmd += "UPDATE " + t.ena.QPodmioty + " SET " + status + " WHERE " + t.pd.PdId + " = " + dr["Id"] + Environment.NewLine;
                            }
                        }
                        // If ExeCom returns false, the dialog stays open. If no row produced a
                        // statement, it closes without a database call.
                        if (cmd.Length > 0) e.Cancel = !MsSql.ExeCom(cmd, t.ena.QPodmioty, eOperacje.Dodawanie, "n");
                    }
                    else
                    {
                        string cmd = "";
                        foreach (DataRow dr in tablePrawy.Rows)
                        {
                            // For partners, only the Pit5 column depends on a row flag (WsVpit28).
                            // Zrmua and Zus follow the same two modes as for entities.
                            string status = isadd ?
                                ((bool)dr[t.ws.WsVpit28.ToString()] ? ", " + t.ws.WsPit5 + " = " + checkDpit5.Checked.b() : "") +
                                ", " + t.ws.WsZrmua + " = " + checkDrmua.Checked.b() + ", " + t.ws.WsZus + " = " + checkDzus.Checked.b()
                                :
                                ((bool)dr[t.ws.WsVpit28.ToString()] ? (checkDpit5.Checked ? ", " + t.ws.WsPit5 + " = 1" : "") : "") +
                                (checkDrmua.Checked ? ", " + t.ws.WsZrmua + " = 1" : "") + (checkDzus.Checked ? ", " + t.ws.WsZus + " = 1" : "");
                            if (status.Length > 0)
                            {
                                status = status.Substring(", ".Length, status.Length - ", ".Length);
                                cmd += "UPDATE " + t.ena.QWspolnicy + " SET " + status + " WHERE " + t.ws.WsId + " = " + dr["Id"] + Environment.NewLine;
                            }
                        }
                        if (cmd.Length > 0) e.Cancel = !MsSql.ExeCom(cmd, t.ena.QWspolnicy, eOperacje.Dodawanie, "n");
                    }
                }
                else
                {
                    // An empty right-hand list blocks closing with OK.
                    MsgU.UwagaStandart("Nie wybrano żadnego Podmiotu lub Wspólnika");
                    e.Cancel = true;
                }
            }
        }
        private void comboTypPodmiotu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboTypPodmiotu.SelectedIndex == 0)
            {
                // Loads active entities with a constant Typ of 0. When glo.IdZalogowany is 1 no
                // filter is added. Otherwise ids are limited to those returned by eFunkcje.Udost
                // called with that id and 0.
                string cmd = "SELECT " + t.pd.PdId + " AS 'Id', 0 AS 'Typ', " + t.pd.PdNazwa + " AS 'Nazwa', " + t.pd.PdVpit119 + ", " + t.pd.PdVpit120 + ", " + t.pd.PdVpit112 + ", " + t.pd.PdVpit113 + " FROM " + t.ena.QPodmioty + " WHERE " + t.pd.PdAktywny + " = 1" + (glo.IdZalogowany == 1 ? "" : " AND " + t.pd.PdId + " IN (SELECT * FROM " + eFunkcje.Udost + "(" + glo.IdZalogowany + ", 0))") + " ORDER BY " + t.pd.PdNazwa;
                tableLewy = MsSqlU.ExeComToDataTable(cmd);
                checkDlp.Enabled = true;
                checkDlpk.Enabled = true;
                checkDpit4.Enabled = true;
                checkDpit4r.Enabled = true;
                checkDvat.Enabled = true;
                checkDpit8ar.Enabled = true;
                checkDcit2.Enabled = true;
                // checkDpit5 is unused for entities, so it is disabled and cleared.
                // checkZaznaczWszysko only changes enabled boxes, so it stays off.
                checkDpit5.Enabled = false;
                checkDpit5.Checked = false;
            }
            else
            {
                // Builds the display name from first name, surname and the parent entity's name in
                // parentheses, and sorts by that alias. Typ is 1, and the Udost filter gets 1 as
                // its second argument.
                string cmd = " SELECT " + t.ws.WsId + " AS 'Id', 1 AS 'Typ', " + t.ws.WsVpit28 + ", " + t.ws.WsImie + " + ' ' + " + t.ws.WsNazwisko + " + ' (' + (SELECT PdNazwa FROM QPBRPodmioty WHERE WsIdPodmiotu = PdId) + ')' AS 'Nazwa' FROM " + t.ena.QWspolnicy + " WHERE " + t.ws.WsAktywny + " = 1" + (glo.IdZalogowany == 1 ? "" : " AND " + t.ws.WsId + " IN (SELECT * FROM " + eFunkcje.Udost + "(" + glo.IdZalogowany + ", 1))") + " ORDER BY Nazwa";
                tableLewy = MsSqlU.ExeComToDataTable(cmd);
                checkDpit5.Enabled = true;
                // The entity-only boxes are disabled and cleared. Zrmua and Zus stay enabled for
                // both kinds.
                checkDlp.Enabled = false;
                checkDlpk.Enabled = false;
                checkDpit4.Enabled = false;
                checkDpit4r.Enabled = false;
                checkDvat.Enabled = false;
                checkDpit8ar.Enabled = false;
                checkDcit2.Enabled = false;
                checkDlp.Checked = false;
                checkDlpk.Checked = false;
                checkDpit4.Checked = false;
                checkDpit4r.Checked = false;
                checkDvat.Checked = false;
                checkDpit8ar.Checked = false;
                checkDcit2.Checked = false;
            }
            listLewy.DataSource = tableLewy;
            listLewy.DisplayMember = "Nazwa";
            // Clone copies the columns without rows, so switching kind discards the previous
            // selection.
            tablePrawy = tableLewy.Clone();
            listPrawy.DataSource = tablePrawy;
            listPrawy.DisplayMember = "Nazwa";
        }

        private void btnDoPrawy_Click(object sender, EventArgs e)
        {
            if (listLewy.SelectedIndices.Count > 0)
            {
                // The selected indices are copied first. Rows are only marked Deleted inside the
                // loop, so the remaining indices still point at the right rows. AcceptChanges then
                // removes all of them at once.
                int[] z = new int[listLewy.SelectedIndices.Count];
                listLewy.SelectedIndices.CopyTo(z, 0);
                foreach (int i in z)
                {
                    // The row is imported before it is marked deleted, while its values can still
                    // be read.
                    tablePrawy.ImportRow(tableLewy.Rows[i]);
                    tableLewy.Rows[i].Delete();
                }
                tableLewy.AcceptChanges();
            }
        }

        /// <summary>
        /// Mirror of btnDoPrawy_Click, moving selected rows from the right table back to the left.
        /// </summary>
        private void btnDoLewy_Click(object sender, EventArgs e)
        {
            if (listPrawy.SelectedIndices.Count > 0)
            {
                int[] z = new int[listPrawy.SelectedIndices.Count];
                listPrawy.SelectedIndices.CopyTo(z, 0);
                foreach (int i in z)
                {
                    tableLewy.ImportRow(tablePrawy.Rows[i]);
                    tablePrawy.Rows[i].Delete();
                }
                tablePrawy.AcceptChanges();
            }
        }

        private void btnDoPrawyAll_Click(object sender, EventArgs e)
        {
            // Copies every row, then Clear empties the source in one step.
            for (int i = 0; i < tableLewy.Rows.Count; i++)
            {
                tablePrawy.ImportRow(tableLewy.Rows[i]);
            }
            tableLewy.Clear();
        }

        /// <summary>
        /// Mirror of btnDoPrawyAll_Click, moving every right-hand row back to the left table.
        /// </summary>
        private void btnDoLewyAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < tablePrawy.Rows.Count; i++)
            {
                tableLewy.ImportRow(tablePrawy.Rows[i]);
            }
            tablePrawy.Clear();
        }

        private void listLewy_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a list moves its selected rows to the other list through the button
            // handler.
            btnDoPrawy_Click(sender, e);
        }

        private void listPrawy_DoubleClick(object sender, EventArgs e)
        {
            btnDoLewy_Click(sender, e);
        }

        private void checkZaznaczWszysko_CheckedChanged(object sender, EventArgs e)
        {
            // Walks only the form's top-level controls. Disabled boxes keep their state, which is
            // false after a kind change. The loop also reaches checkZaznaczWszysko itself, but it
            // already holds that value.
            foreach (Control item in Controls)
            {
                if (item is DevExpress.XtraEditors.CheckEdit)
                {
                    if (item.Enabled) (item as DevExpress.XtraEditors.CheckEdit).Checked = checkZaznaczWszysko.Checked;
                }
            }
        }

        private IContainer components = null;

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
        /// Designer-generated layout: creates the controls, fills the combo with the two kinds and
        /// the radio group with the two modes, and wires the event handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkDpit4r = new DevExpress.XtraEditors.CheckEdit();
            this.checkDpit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkDvat = new DevExpress.XtraEditors.CheckEdit();
            this.checkDrmua = new DevExpress.XtraEditors.CheckEdit();
            this.checkDzus = new DevExpress.XtraEditors.CheckEdit();
            this.checkDlpk = new DevExpress.XtraEditors.CheckEdit();
            this.checkDlp = new DevExpress.XtraEditors.CheckEdit();
            this.checkDpit5 = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.checkDcit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkDpit8ar = new DevExpress.XtraEditors.CheckEdit();
            this.checkZaznaczWszysko = new DevExpress.XtraEditors.CheckEdit();
            this.btnDoLewyAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnDoPrawyAll = new DevExpress.XtraEditors.SimpleButton();
            this.listLewy = new DevExpress.XtraEditors.ListBoxControl();
            this.btnDoLewy = new DevExpress.XtraEditors.SimpleButton();
            this.btnDoPrawy = new DevExpress.XtraEditors.SimpleButton();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.listPrawy = new DevExpress.XtraEditors.ListBoxControl();
            this.comboTypPodmiotu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkDpit4r.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDpit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDvat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDrmua.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDzus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDlpk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDlp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDpit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDcit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDpit8ar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZaznaczWszysko.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLewy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPrawy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypPodmiotu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(511, 586);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(594, 586);
            // 
            // checkDpit4r
            // 
            this.checkDpit4r.Location = new System.Drawing.Point(174, 140);
            this.checkDpit4r.Name = "checkDpit4r";
            this.checkDpit4r.Properties.Caption = "Dołączać deklarację PIT-4R";
            this.checkDpit4r.Size = new System.Drawing.Size(157, 19);
            this.checkDpit4r.TabIndex = 557;
            // 
            // checkDpit4
            // 
            this.checkDpit4.Location = new System.Drawing.Point(174, 118);
            this.checkDpit4.Name = "checkDpit4";
            this.checkDpit4.Properties.Caption = "Dołączać deklarację PIT-4";
            this.checkDpit4.Size = new System.Drawing.Size(150, 19);
            this.checkDpit4.TabIndex = 556;
            // 
            // checkDvat
            // 
            this.checkDvat.Location = new System.Drawing.Point(174, 72);
            this.checkDvat.Name = "checkDvat";
            this.checkDvat.Properties.Caption = "Dołączać deklarację VAT";
            this.checkDvat.Size = new System.Drawing.Size(143, 19);
            this.checkDvat.TabIndex = 555;
            // 
            // checkDrmua
            // 
            this.checkDrmua.Location = new System.Drawing.Point(344, 164);
            this.checkDrmua.Name = "checkDrmua";
            this.checkDrmua.Properties.Caption = "Dołączać ZUS RMUA";
            this.checkDrmua.Size = new System.Drawing.Size(123, 19);
            this.checkDrmua.TabIndex = 563;
            // 
            // checkDzus
            // 
            this.helpProvider1.SetHelpNavigator(this.checkDzus, System.Windows.Forms.HelpNavigator.Topic);
            this.checkDzus.Location = new System.Drawing.Point(344, 141);
            this.checkDzus.Name = "checkDzus";
            this.checkDzus.Properties.Caption = "Dołączać dokumenty rozliczeniowe ZUS";
            this.helpProvider1.SetShowHelp(this.checkDzus, true);
            this.checkDzus.Size = new System.Drawing.Size(213, 19);
            this.checkDzus.TabIndex = 562;
            // 
            // checkDlpk
            // 
            this.checkDlpk.Location = new System.Drawing.Point(344, 118);
            this.checkDlpk.Name = "checkDlpk";
            this.checkDlpk.Properties.Caption = "Dołączać listę płac kasową";
            this.checkDlpk.Size = new System.Drawing.Size(153, 19);
            this.checkDlpk.TabIndex = 561;
            // 
            // checkDlp
            // 
            this.checkDlp.Location = new System.Drawing.Point(344, 95);
            this.checkDlp.Name = "checkDlp";
            this.checkDlp.Properties.Caption = "Dołączać listę płac pełną";
            this.checkDlp.Size = new System.Drawing.Size(144, 19);
            this.checkDlp.TabIndex = 560;
            // 
            // checkDpit5
            // 
            this.checkDpit5.Location = new System.Drawing.Point(344, 72);
            this.checkDpit5.Name = "checkDpit5";
            this.checkDpit5.Properties.Caption = "Dołączać deklarację PIT";
            this.checkDpit5.Size = new System.Drawing.Size(140, 19);
            this.checkDpit5.TabIndex = 558;
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = 0;
            this.radioGroup1.Location = new System.Drawing.Point(172, 39);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Pozostaw zaznaczone bez zmian"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Nadpisuj wszystkie ustawienia")});
            this.radioGroup1.Size = new System.Drawing.Size(371, 26);
            this.radioGroup1.TabIndex = 553;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "QPomocnikBR.chm";
            // 
            // checkDcit2
            // 
            this.checkDcit2.Location = new System.Drawing.Point(174, 95);
            this.checkDcit2.Name = "checkDcit2";
            this.checkDcit2.Properties.Caption = "Dołączać deklarację CIT-2";
            this.checkDcit2.Size = new System.Drawing.Size(148, 19);
            this.checkDcit2.TabIndex = 591;
            // 
            // checkDpit8ar
            // 
            this.checkDpit8ar.Location = new System.Drawing.Point(174, 164);
            this.checkDpit8ar.Name = "checkDpit8ar";
            this.checkDpit8ar.Properties.Caption = "Dołączać deklarację PIT-8AR";
            this.checkDpit8ar.Size = new System.Drawing.Size(164, 19);
            this.checkDpit8ar.TabIndex = 592;
            // 
            // checkZaznaczWszysko
            // 
            this.checkZaznaczWszysko.Location = new System.Drawing.Point(174, 192);
            this.checkZaznaczWszysko.Name = "checkZaznaczWszysko";
            this.checkZaznaczWszysko.Properties.Caption = "Zaznacz/odznacz wszysko";
            this.checkZaznaczWszysko.Size = new System.Drawing.Size(164, 19);
            this.checkZaznaczWszysko.TabIndex = 593;
            this.checkZaznaczWszysko.CheckedChanged += new System.EventHandler(this.checkZaznaczWszysko_CheckedChanged);
            // 
            // btnDoLewyAll
            // 
            this.btnDoLewyAll.Location = new System.Drawing.Point(318, 321);
            this.btnDoLewyAll.Name = "btnDoLewyAll";
            this.btnDoLewyAll.Size = new System.Drawing.Size(46, 23);
            this.btnDoLewyAll.TabIndex = 583;
            this.btnDoLewyAll.Text = "<< -";
            this.btnDoLewyAll.Click += new System.EventHandler(this.btnDoLewyAll_Click);
            // 
            // btnDoPrawyAll
            // 
            this.btnDoPrawyAll.Location = new System.Drawing.Point(318, 292);
            this.btnDoPrawyAll.Name = "btnDoPrawyAll";
            this.btnDoPrawyAll.Size = new System.Drawing.Size(46, 23);
            this.btnDoPrawyAll.TabIndex = 582;
            this.btnDoPrawyAll.Text = "- >>";
            this.btnDoPrawyAll.Click += new System.EventHandler(this.btnDoPrawyAll_Click);
            // 
            // listLewy
            // 
            this.listLewy.HorizontalScrollbar = true;
            this.listLewy.Location = new System.Drawing.Point(12, 234);
            this.listLewy.Name = "listLewy";
            this.listLewy.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listLewy.Size = new System.Drawing.Size(300, 342);
            this.listLewy.TabIndex = 570;
            this.listLewy.DoubleClick += new System.EventHandler(this.listLewy_DoubleClick);
            // 
            // btnDoLewy
            // 
            this.btnDoLewy.Location = new System.Drawing.Point(318, 263);
            this.btnDoLewy.Name = "btnDoLewy";
            this.btnDoLewy.Size = new System.Drawing.Size(46, 23);
            this.btnDoLewy.TabIndex = 581;
            this.btnDoLewy.Text = "< -";
            this.btnDoLewy.Click += new System.EventHandler(this.btnDoLewy_Click);
            // 
            // btnDoPrawy
            // 
            this.btnDoPrawy.Location = new System.Drawing.Point(318, 234);
            this.btnDoPrawy.Name = "btnDoPrawy";
            this.btnDoPrawy.Size = new System.Drawing.Size(46, 23);
            this.btnDoPrawy.TabIndex = 580;
            this.btnDoPrawy.Text = " - >";
            this.btnDoPrawy.Click += new System.EventHandler(this.btnDoPrawy_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(370, 215);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(157, 13);
            this.label5.TabIndex = 550;
            this.label5.Text = "Wybrane podmioty lub wspólnicy";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 215);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.TabIndex = 549;
            this.label6.Text = "Podmioty lub wspólnicy";
            // 
            // listPrawy
            // 
            this.listPrawy.HorizontalScrollbar = true;
            this.listPrawy.Location = new System.Drawing.Point(370, 234);
            this.listPrawy.Name = "listPrawy";
            this.listPrawy.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listPrawy.Size = new System.Drawing.Size(300, 342);
            this.listPrawy.TabIndex = 590;
            this.listPrawy.DoubleClick += new System.EventHandler(this.listPrawy_DoubleClick);
            // 
            // comboTypPodmiotu
            // 
            this.comboTypPodmiotu.Location = new System.Drawing.Point(176, 12);
            this.comboTypPodmiotu.Name = "comboTypPodmiotu";
            this.comboTypPodmiotu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTypPodmiotu.Properties.Items.AddRange(new object[] {
            "Podmiot",
            "Wspólnik"});
            this.comboTypPodmiotu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTypPodmiotu.Size = new System.Drawing.Size(88, 20);
            this.comboTypPodmiotu.TabIndex = 552;
            this.comboTypPodmiotu.SelectedIndexChanged += new System.EventHandler(this.comboTypPodmiotu_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label16.Location = new System.Drawing.Point(101, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(69, 13);
            this.label16.TabIndex = 554;
            this.label16.Text = "Typ podmiotu:";
            // 
            // FrmZbZaznaczZalaczDok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 622);
            this.Controls.Add(this.checkZaznaczWszysko);
            this.Controls.Add(this.checkDcit2);
            this.Controls.Add(this.radioGroup1);
            this.Controls.Add(this.checkDpit5);
            this.Controls.Add(this.checkDvat);
            this.Controls.Add(this.checkDpit8ar);
            this.Controls.Add(this.checkDrmua);
            this.Controls.Add(this.checkDpit4r);
            this.Controls.Add(this.checkDpit4);
            this.Controls.Add(this.checkDzus);
            this.Controls.Add(this.checkDlpk);
            this.Controls.Add(this.checkDlp);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.comboTypPodmiotu);
            this.Controls.Add(this.listPrawy);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnDoPrawy);
            this.Controls.Add(this.btnDoLewy);
            this.Controls.Add(this.listLewy);
            this.Controls.Add(this.btnDoPrawyAll);
            this.Controls.Add(this.btnDoLewyAll);
            this.helpProvider1.SetHelpKeyword(this, "zbiorcze_zaznaczanie.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "FrmZbZaznaczZalaczDok";
            this.helpProvider1.SetShowHelp(this, false);
            this.Text = "Zbiorcze zaznaczanie dołączanych dokumentów";
            this.Load += new System.EventHandler(this.FrmZbZaznaczZalaczDok_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmZbZaznaczZalaczDok_FormClosing);
            this.Controls.SetChildIndex(this.btnDoLewyAll, 0);
            this.Controls.SetChildIndex(this.btnDoPrawyAll, 0);
            this.Controls.SetChildIndex(this.listLewy, 0);
            this.Controls.SetChildIndex(this.btnDoLewy, 0);
            this.Controls.SetChildIndex(this.btnDoPrawy, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.listPrawy, 0);
            this.Controls.SetChildIndex(this.comboTypPodmiotu, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.checkDlp, 0);
            this.Controls.SetChildIndex(this.checkDlpk, 0);
            this.Controls.SetChildIndex(this.checkDzus, 0);
            this.Controls.SetChildIndex(this.checkDpit4, 0);
            this.Controls.SetChildIndex(this.checkDpit4r, 0);
            this.Controls.SetChildIndex(this.checkDrmua, 0);
            this.Controls.SetChildIndex(this.checkDpit8ar, 0);
            this.Controls.SetChildIndex(this.checkDvat, 0);
            this.Controls.SetChildIndex(this.checkDpit5, 0);
            this.Controls.SetChildIndex(this.radioGroup1, 0);
            this.Controls.SetChildIndex(this.checkDcit2, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.checkZaznaczWszysko, 0);
            ((System.ComponentModel.ISupportInitialize)(this.checkDpit4r.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDpit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDvat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDrmua.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDzus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDlpk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDlp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDpit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDcit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDpit8ar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZaznaczWszysko.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLewy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPrawy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypPodmiotu.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
