/*
 * Lets the user choose a subject type, a realization kind and a period, move subjects or partners
 * from an available list into a chosen list, and on OK create one process-register entry per
 * chosen row, together with its process rows, inside a background worker behind a progress dialog.
 * Changing the subject type or either date reloads the available list from the database and
 * empties the chosen list. The start date is snapped to the first month of a block of months whose
 * length depends on the realization selection, and the read-only end date is derived from it. An
 * OK close with nothing chosen is refused. Otherwise the worker skips rows that already have an
 * entry for the period and writes a log file at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Pelmeto.Utils;
using QpbrUtils;

namespace Pelmeto
{
    public class FrmZbEwidProc : Utils.FrmStandart
    {
        public DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.ComboBoxEdit comboTypPodmiotu;
        private DevExpress.XtraEditors.ListBoxControl listPrawy;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.SimpleButton btnDoPrawy;
        private DevExpress.XtraEditors.SimpleButton btnDoLewy;
        private DevExpress.XtraEditors.ListBoxControl listLewy;
        private DevExpress.XtraEditors.SimpleButton btnDoPrawyAll;
        private DevExpress.XtraEditors.SimpleButton btnDoLewyAll;
        public DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.DateEdit dateOkresDo;
        private DevExpress.XtraEditors.DateEdit dateOkresOd;
        public DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboRealizacja;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Rows still available to pick. It is replaced on every reload, and its rows move to and
        /// from tablePrawy.
        /// </summary>
        private DataTable tableLewy = new DataTable();
        /// <summary>
        /// Rows chosen for generation. It always shares tableLewy's schema because it is rebuilt as
        /// its clone, and it is the only input the worker reads.
        /// </summary>
        private DataTable tablePrawy = new DataTable();
        private System.ComponentModel.IContainer components = null;

        public FrmZbEwidProc()
        {
            InitializeComponent();
        }

        private void FrmZbEwidProc_Load(object sender, EventArgs e)
        {
            comboTypPodmiotu.SelectedIndex = 0;

            // Enum value 0 is left out of the realization combo, so item index and enum value
            // differ.
            foreach (eRealizProc r in Enum.GetValues(typeof(eRealizProc)))
                if ((int)r != 0) comboRealizacja.Properties.Items.Add(new ImageComboBoxItem(en.Get(r), (int)r, -1));
            // This selects the item whose value is 1, not the item at index 1.
            comboRealizacja.EditValue = 1;

            CzasU.SetOkresMies(dateOkresOd, dateOkresDo, 0);
        }

        private void FrmZbEwidProc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close triggers generation. With an empty chosen list, e.Cancel keeps the
            // form open so the user can still choose rows.
            if (DialogResult == DialogResult.OK)
            {
                if (tablePrawy.Rows.Count > 0)
                {
                    FrmPasekPostepu f = new FrmPasekPostepu("Zbiorcze generowanie ewidencji procesów");
                    f.Worker.DoWork += new System.ComponentModel.DoWorkEventHandler(Worker_DoWork);
                    // ShowDialog blocks until the worker finishes, so the form closes only after
                    // generation is done.
                    f.ShowDialog();
                }
                else
                {
                    MsgU.UwagaStandart("Nie wybrano żadnego Podmiotu lub Wspólnika");
                    e.Cancel = true;
                }
            }
        }

        void Worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            WorkerPasek worker = sender as WorkerPasek;

            // Combo index 0 or 1 becomes BazaTyp 1 or 2 in the register tables. The list queries
            // and the permission function use 0 and 1 instead.
            int w = comboTypPodmiotu.SelectedIndex + 1;
            int postęp = 0, liczDodano = 0, liczBład = 0;

            int liczba = tablePrawy.Rows.Count;

            StringBuilder log = new StringBuilder();
            log = Logi.Naglowek("Log zbiorczego generowania ewidencji procesów");
            log.Append("Typ podmiotu: ");
            log.AppendLine(comboTypPodmiotu.Text);
            log.Append("Realizacja: ");
            log.AppendLine(comboRealizacja.Text);
            log.Append("Okres od: ");
            log.AppendLine(dateOkresOd.DateTime.ToShortDateString());
            log.Append("Okres do: ");
            log.AppendLine(dateOkresDo.DateTime.ToShortDateString());
            log.AppendLine("Ilość " + (w == 1 ? "podmiotów:" : "wspólników:") + liczba);
            log.AppendLine();

            foreach (DataRow rowPD in tablePrawy.Rows)
            {
                // postęp advances twice per row: once here, and once in the success report or in
                // the catch. That makes (postęp)/2+1 the 1-based row ordinal. For example, the
                // second row has postęp 3 here, and 3/2+1 = 2.
                string line = (w == 1 ? "Podmiot " : "Wspólnik ") + ((++postęp) / 2 + 1) + " z " + liczba + " - " + rowPD["Nazwa"].ToString();
                try
                {
                    // Because each row takes two steps, postęp*50/liczba spreads the whole run
                    // over 0–100. With liczba 4, the fourth row reports 7*50/4 = 87 here.
                    worker.ReportProgress(postęp * 50 / liczba, line);
                    log.AppendLine(LogiU.cPocz + line);
                    // This looks for an existing entry with the same type, subject id, start and
                    // end. Any match makes the row fail below rather than create a second entry.
                    string sqlWarunek = "SELECT " + t.ep.Id + " FROM " + t.ena.QpomEwidProc +
                        " WHERE " + t.ep.BazaTyp + " = " + w + " AND " + t.ep.BazaId + " = " + rowPD["Id"] +
                        " AND " + t.ep.OkresOd + " = " + kU.d(dateOkresOd.DateTime) + " AND " + t.ep.OkresDo + " = " + kU.d(dateOkresDo.DateTime);

                    DataTable tmp = MsSqlU.ExeComToDataTable(sqlWarunek);
                    if (tmp.Rows.Count == 0)
                    {
                        string sql = "INSERT INTO " + t.ena.QpomEwidProc + "(" + t.ep.BazaTyp + ", " + t.ep.BazaId + ", " +
                            t.ep.Realizacja + ", " + t.ep.OkresOd + ", " + t.ep.OkresDo + ") VALUES " +
                            "(" + w + ", " + rowPD["Id"] + ", " + comboRealizacja.EditValue + ", " +
                            kU.d(dateOkresOd.DateTime) + ", " + kU.d(dateOkresDo.DateTime) + ")";
                        // A failed insert throws, so the row is counted as an error and the loop
                        // moves on to the next row.
                        if (MsSql.ExeCom(sql, t.ena.QpomEwidProc, eOperacje.Dodaj))
                        {
                            log.AppendLine(LogiU.cLista + "Dodano wpis do ewidencji procesów");
                            // The new entry's id is taken as the highest id among entries for this
                            // subject and period. The process rows below are attached to that id.
                            sqlWarunek = "SELECT MAX(" + t.ep.Id + ") FROM " + t.ena.QpomEwidProc +
                                " WHERE " + t.ep.BazaTyp + " = " + w + " AND " + t.ep.BazaId + " = " + rowPD["Id"] +
                                " AND " + t.ep.OkresOd + " = " + kU.d(dateOkresOd.DateTime) + " AND " + t.ep.OkresDo + " = " + kU.d(dateOkresDo.DateTime);
                            int maxId = MsSqlU.ExeComToInt(sqlWarunek);
                            // Process rows are written only when the id lookup returned a positive
                            // id.
                            if (maxId > 0)
                            {
                                // These are the processes assigned to this subject for the
                                // selected realization, joined to their definitions for the symbol
                                // and sorted by symbol.
                                sqlWarunek = "SELECT " + t.epu.Proces + ", " + t.eps.Symbol +
                                    " FROM " + t.ena.QpomEwidProcUslugi + ", " + t.ena.QpomEwidProcSter +
                                    " WHERE " + t.epu.BazaTyp + " = " + w + " AND " + t.epu.BazaId + " = " + rowPD["Id"] +
                                    " AND " + t.epu.Realizacja + " = " + comboRealizacja.EditValue + " AND " + t.eps.Id + " = " + t.epu.Proces +
                                    " ORDER BY " + t.eps.Symbol;
                                DataTable eps = MsSqlU.ExeComToDataTable(sqlWarunek);
                                foreach (DataRow rowEP in eps.Rows)
                                {
                                    // Each process is attached to the new entry with status 0.
                                    sql = "INSERT INTO " + t.ena.QpomEwidProcWyko + "(" + t.epi.Ewid + ", " + t.epi.Proces + ", " + t.epi.Status +
                                        ") VALUES (" + maxId + ", " + rowEP[t.epu.Proces.ToString()] + ", 0)";
                                    // If this insert fails, only its log line is omitted. The
                                    // subject still counts as added.
                                    if (MsSql.ExeCom(sql, t.ena.QpomEwidProcWyko, eOperacje.Dodaj))
                                    {
                                        log.AppendLine(LogiU.cLista + "Dodano proces: " + rowEP[t.eps.Symbol.ToString()]);
                                    }
                                }
                            }
                        }
                        else
                            throw new Exception("Nie udało się dodać wpisu do ewidencji procesów");
                        worker.ReportProgress(postęp++ * 50 / liczba, line + "Dodano");
                        liczDodano++;
                    }
                    else
                        throw new Exception("Dla wybranego okresu już istnieje wpis do ewidencji procesów");
                }
                catch (Exception ex)
                {
                    // Any exception for a row, whether from the database or thrown above, is
                    // logged under that row, and the loop continues with the next row.
                    liczBład++;
                    log.AppendLine(LogiU.cLista + ex.Message);
                    worker.ReportProgress(++postęp * 50 / liczba, line + Environment.NewLine + "Błąd");
                }
            }

            log.AppendLine();
            log.AppendLine();
            // Summary lines appear only for non-zero counts, so a run with no errors has no error
            // line.
            if (liczDodano > 0) log.AppendLine("Utworzono wpisy do ewidencji procesów dla " + (w == 1 ? "podmiotów: " : "wspólników: ") + liczDodano + " z " + liczba);
            if (liczBład > 0) log.AppendLine("Wystąpiły błędy podczas tworzenia wpisu do ewidencji procesów dla " + (w == 1 ? "podmiotów: " : "wspólników: ") + liczBład + " z " + liczba);
            // The log is written once, after all rows, including the header, the per-row lines and
            // the summary.
            LogiU.UtworzPlik("GenerowanieEwidProc.txt", log);
        }

        /// <summary>
        /// Rebuilds the available list for the selected type and the current dates, then resets the
        /// chosen list to an empty table with the same columns. It runs for type changes and for
        /// both date changes, so any earlier selection is dropped each time.
        /// </summary>
        private void comboTypPodmiotu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboTypPodmiotu.SelectedIndex == 0)
            {
                // Subjects need TypKsiegowosci 1 and must pass the suspension condition for the
                // current period.
                string sql = "SELECT " + t.pd.Id + " AS 'Id', 0 AS 'Typ', " +
                    t.pd.Nazwa + " AS 'Nazwa' FROM " + t.ena.QPBRPodmioty +
                    " WHERE " + t.pd.TypKsiegowosci + " = 1" +
                    " AND " + glo.WarunekOkresowZawieszeniaPd(t.pd.Id.ToString(), dateOkresOd.DateTime, dateOkresDo.DateTime) +
                    (glo.IdZalogowany == 1 ? "" : " AND " + t.pd.Id + " IN (SELECT * FROM " + eFunkcje.P_PodmiotyZUprawnieniami1 +
                    "(" + glo.IdZalogowany + ", " + 0 + "))") +
                    " ORDER BY " + t.pd.Nazwa;
                tableLewy = MsSqlU.ExeComToDataTable(sql);
            }
            else
            {
                // Partners are listed by surname and first names, followed by their subject's name
                // in parentheses, and filtered by Aktywny and by their subject's suspension
                // condition.
                string sql = " SELECT " + t.ws.Id + " AS 'Id', 1 AS 'Typ', " +
                    t.ws.Nazwisko + " + ' ' + " + t.ws.Imie1 + " + ' ' + " + t.ws.Imie2 + " + ' (' + " +
                    "(SELECT PdNazwa FROM QPBRPodmioty WHERE WsIdPodmiotu = PdId)" +
                    " + ')' AS 'Nazwa' FROM " + t.ena.QPBRWspolnicy +
                    " WHERE " + t.ws.Aktywny + " = 1 AND " + glo.WarunekOkresowZawieszeniaPd(t.ws.IdPodmiotu.ToString(), dateOkresOd.DateTime, dateOkresDo.DateTime) +
                    (glo.IdZalogowany == 1 ? "" : " AND " + t.ws.Id + " IN (SELECT * FROM " + eFunkcje.P_PodmiotyZUprawnieniami1 +
                    "(" + glo.IdZalogowany + ", " + 1 + "))") +
                    " ORDER BY Nazwa";
                tableLewy = MsSqlU.ExeComToDataTable(sql);
            }

            listLewy.DataSource = tableLewy;
            listLewy.DisplayMember = "Nazwa";
            // Clone copies the columns without the rows, which empties the chosen list.
            tablePrawy = tableLewy.Clone();
            listPrawy.DataSource = tablePrawy;
            listPrawy.DisplayMember = "Nazwa";
        }

        private void btnDoPrawy_Click(object sender, EventArgs e)
        {
            if (listLewy.SelectedIndices.Count > 0)
            {
                int[] indeksy = new int[listLewy.SelectedIndices.Count];
                // Indices are copied before the loop because the list's selection may change while
                // rows change.
                listLewy.SelectedIndices.CopyTo(indeksy, 0);
                foreach (int i in indeksy)
                {
                    tablePrawy.ImportRow(tableLewy.Rows[i]);
                    // Delete on an unchanged row only marks it, so the remaining copied indices
                    // still point at the right rows until AcceptChanges removes the marked rows.
                    tableLewy.Rows[i].Delete();
                }
                tableLewy.AcceptChanges();
            }
        }

        private void btnDoLewy_Click(object sender, EventArgs e)
        {
            if (listPrawy.SelectedIndices.Count > 0)
            {
                int[] indeksy = new int[listPrawy.SelectedIndices.Count];
                listPrawy.SelectedIndices.CopyTo(indeksy, 0);
                foreach (int i in indeksy)
                {
                    tableLewy.ImportRow(tablePrawy.Rows[i]);
                    tablePrawy.Rows[i].Delete();
                }
                tablePrawy.AcceptChanges();
            }
        }

        private void btnDoPrawyAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < tableLewy.Rows.Count; i++)
            {
                tablePrawy.ImportRow(tableLewy.Rows[i]);
            }
            // Clear runs after every row has been imported, so the loop's indices never shift.
            tableLewy.Clear();
        }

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
            btnDoPrawy_Click(sender, e);
        }

        private void listPrawy_DoubleClick(object sender, EventArgs e)
        {
            btnDoLewy_Click(sender, e);
        }

        private void dateOkresOd_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Non-date values pass through unchanged. A date is snapped before it is committed,
            // and the end date follows it.
            if (e.NewValue is DateTime)
            {
                e.NewValue = wyliczOkresOd((DateTime)e.NewValue);
                zmienOkresDo((DateTime)e.NewValue);
            }
        }

        private void zmienOkresDo(DateTime okresOd)
        {
            // The end is the month lm−1 months after the start, set to the last day of that month.
            // For example, with lm 3 and a start of April 1, the end is June 30.
            okresOd = okresOd.AddMonths(24 / MatmaU.Potega2((byte)(5 - comboRealizacja.SelectedIndex - 1)) - 1);
            dateOkresDo.DateTime = new DateTime(okresOd.Year, okresOd.Month, DateTime.DaysInMonth(okresOd.Year, okresOd.Month));
        }

        private DateTime wyliczOkresOd(DateTime okresOd)
        {
            // lm is the block length in months and depends on the realization index. With lm 3, a
            // date in May gives ((5−1)/3)*3+1 = 4, which is April 1.
            int lm = 24 / MatmaU.Potega2((byte)(5 - comboRealizacja.SelectedIndex - 1));
            return new DateTime(okresOd.Year, ((okresOd.Month - 1) / lm) * lm + 1, 1);
        }

        private void comboRealizacja_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the block length re-aligns the current start date and recomputes the end,
            // so the dates stay consistent with the new realization.
            dateOkresOd.DateTime = wyliczOkresOd(dateOkresOd.DateTime);
            zmienOkresDo(dateOkresOd.DateTime);
        }

        private void dateOkresOd_EditValueChanged(object sender, EventArgs e)
        {
            // A period change can alter which rows pass the suspension condition, so the list is
            // reloaded with the new dates.
            comboTypPodmiotu_SelectedIndexChanged(null, null);
        }

        private void dateOkresDo_EditValueChanged(object sender, EventArgs e)
        {
            comboTypPodmiotu_SelectedIndexChanged(null, null);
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
        /// Creates and places the controls, fills the type combo with its two entries, makes the
        /// end-date editor read-only so only code sets it, and wires every handler except the
        /// worker's.
        /// </summary>
        private void InitializeComponent()
        {
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.comboTypPodmiotu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.listPrawy = new DevExpress.XtraEditors.ListBoxControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.btnDoPrawy = new DevExpress.XtraEditors.SimpleButton();
            this.btnDoLewy = new DevExpress.XtraEditors.SimpleButton();
            this.listLewy = new DevExpress.XtraEditors.ListBoxControl();
            this.btnDoPrawyAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnDoLewyAll = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.dateOkresDo = new DevExpress.XtraEditors.DateEdit();
            this.dateOkresOd = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.comboRealizacja = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboTypPodmiotu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPrawy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLewy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRealizacja.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(512, 417);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(595, 417);
            // 
            // label16
            // 
            this.label16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label16.Location = new System.Drawing.Point(12, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(69, 13);
            this.label16.TabIndex = 594;
            this.label16.Text = "Typ podmiotu:";
            // 
            // comboTypPodmiotu
            // 
            this.comboTypPodmiotu.Location = new System.Drawing.Point(87, 12);
            this.comboTypPodmiotu.Name = "comboTypPodmiotu";
            this.comboTypPodmiotu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTypPodmiotu.Properties.Items.AddRange(new object[] {
            "Podmiot",
            "Wspólnik"});
            this.comboTypPodmiotu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboTypPodmiotu.Size = new System.Drawing.Size(88, 20);
            this.comboTypPodmiotu.TabIndex = 593;
            this.comboTypPodmiotu.SelectedIndexChanged += new System.EventHandler(this.comboTypPodmiotu_SelectedIndexChanged);
            // 
            // listPrawy
            // 
            this.listPrawy.HorizontalScrollbar = true;
            this.listPrawy.Location = new System.Drawing.Point(370, 62);
            this.listPrawy.Name = "listPrawy";
            this.listPrawy.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listPrawy.Size = new System.Drawing.Size(300, 342);
            this.listPrawy.TabIndex = 600;
            this.listPrawy.DoubleClick += new System.EventHandler(this.listPrawy_DoubleClick);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.TabIndex = 591;
            this.label6.Text = "Podmioty lub wspólnicy";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(370, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(157, 13);
            this.label5.TabIndex = 592;
            this.label5.Text = "Wybrane podmioty lub wspólnicy";
            // 
            // btnDoPrawy
            // 
            this.btnDoPrawy.Location = new System.Drawing.Point(318, 62);
            this.btnDoPrawy.Name = "btnDoPrawy";
            this.btnDoPrawy.Size = new System.Drawing.Size(46, 23);
            this.btnDoPrawy.TabIndex = 596;
            this.btnDoPrawy.Text = " - >";
            this.btnDoPrawy.Click += new System.EventHandler(this.btnDoPrawy_Click);
            // 
            // btnDoLewy
            // 
            this.btnDoLewy.Location = new System.Drawing.Point(318, 91);
            this.btnDoLewy.Name = "btnDoLewy";
            this.btnDoLewy.Size = new System.Drawing.Size(46, 23);
            this.btnDoLewy.TabIndex = 597;
            this.btnDoLewy.Text = "< -";
            this.btnDoLewy.Click += new System.EventHandler(this.btnDoLewy_Click);
            // 
            // listLewy
            // 
            this.listLewy.HorizontalScrollbar = true;
            this.listLewy.Location = new System.Drawing.Point(12, 62);
            this.listLewy.Name = "listLewy";
            this.listLewy.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listLewy.Size = new System.Drawing.Size(300, 342);
            this.listLewy.TabIndex = 595;
            this.listLewy.DoubleClick += new System.EventHandler(this.listLewy_DoubleClick);
            // 
            // btnDoPrawyAll
            // 
            this.btnDoPrawyAll.Location = new System.Drawing.Point(318, 120);
            this.btnDoPrawyAll.Name = "btnDoPrawyAll";
            this.btnDoPrawyAll.Size = new System.Drawing.Size(46, 23);
            this.btnDoPrawyAll.TabIndex = 598;
            this.btnDoPrawyAll.Text = "- >>";
            this.btnDoPrawyAll.Click += new System.EventHandler(this.btnDoPrawyAll_Click);
            // 
            // btnDoLewyAll
            // 
            this.btnDoLewyAll.Location = new System.Drawing.Point(318, 149);
            this.btnDoLewyAll.Name = "btnDoLewyAll";
            this.btnDoLewyAll.Size = new System.Drawing.Size(46, 23);
            this.btnDoLewyAll.TabIndex = 599;
            this.btnDoLewyAll.Text = "<< -";
            this.btnDoLewyAll.Click += new System.EventHandler(this.btnDoLewyAll_Click);
            // 
            // label2
            // 
            this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label2.Location = new System.Drawing.Point(510, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 13);
            this.label2.TabIndex = 752;
            this.label2.Text = "do:";
            // 
            // dateOkresDo
            // 
            this.dateOkresDo.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOkresDo.Location = new System.Drawing.Point(532, 12);
            this.dateOkresDo.Name = "dateOkresDo";
            this.dateOkresDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOkresDo.Properties.ReadOnly = true;
            this.dateOkresDo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOkresDo.Size = new System.Drawing.Size(88, 20);
            this.dateOkresDo.TabIndex = 750;
            this.dateOkresDo.EditValueChanged += new System.EventHandler(this.dateOkresDo_EditValueChanged);
            // 
            // dateOkresOd
            // 
            this.dateOkresOd.EditValue = new System.DateTime(2011, 1, 27, 0, 0, 0, 0);
            this.dateOkresOd.Location = new System.Drawing.Point(415, 12);
            this.dateOkresOd.Name = "dateOkresOd";
            this.dateOkresOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOkresOd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOkresOd.Size = new System.Drawing.Size(88, 20);
            this.dateOkresOd.TabIndex = 749;
            this.dateOkresOd.EditValueChanged += new System.EventHandler(this.dateOkresOd_EditValueChanged);
            this.dateOkresOd.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dateOkresOd_EditValueChanging);
            // 
            // label1
            // 
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(362, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 751;
            this.label1.Text = "Okres od:";
            // 
            // comboRealizacja
            // 
            this.comboRealizacja.Location = new System.Drawing.Point(249, 12);
            this.comboRealizacja.Name = "comboRealizacja";
            this.comboRealizacja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboRealizacja.Size = new System.Drawing.Size(100, 20);
            this.comboRealizacja.TabIndex = 748;
            this.comboRealizacja.SelectedIndexChanged += new System.EventHandler(this.comboRealizacja_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(185, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 753;
            this.labelControl2.Text = "Realizacja:";
            // 
            // FrmZbEwidProc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 453);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateOkresDo);
            this.Controls.Add(this.dateOkresOd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboRealizacja);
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
            this.Name = "FrmZbEwidProc";
            this.Text = "Zbiorcze generowanie ewidencji procesów";
            this.Load += new System.EventHandler(this.FrmZbEwidProc_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmZbEwidProc_FormClosing);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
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
            this.Controls.SetChildIndex(this.comboRealizacja, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dateOkresOd, 0);
            this.Controls.SetChildIndex(this.dateOkresDo, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.comboTypPodmiotu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPrawy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listLewy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOkresOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRealizacja.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
