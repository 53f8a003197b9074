/*
 * Lets the user add, edit or duplicate one header row of Tab.ewidprocBR together with its grid of
 * process item rows stored in Tab.ewidprocItemBR. The constructor sets up the grid view. Load
 * fills the combos, reads the stored header for edit or duplicate, and loads item rows into the
 * grid's DataTable. The link handlers then add, remove or reload rows in that table only. Period
 * combos and date edits keep the start and end dates aligned to whole blocks of months. Nothing is
 * written until the form closes with DialogResult.OK: FormClosing validates, saves the header and
 * calls ZapiszProcesy to sync the items, cancelling the close on failure.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pelmeto
{
    public partial class FrmAddEwidProc : Pelmeto.Utils.FrmStandart
    {
        public FrmAddEwidProc()
        {
            InitializeComponent();

            // The main view is cached once here. The count property and every grid handler below
            // read this field, so it has to be set before any row event can fire.
            viewProcesy = gridProcesy.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            viewProcesy.OptionsView.ShowGroupPanel = false;
            viewProcesy.OptionsView.ShowFooter = false;
            viewProcesy.OptionsBehavior.Editable = true;
            viewProcesy.ColumnPanelRowHeight = 24;
            // Keeps the user and date columns in step with the check column of each row.
            viewProcesy.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(viewProcesy_CellValueChanging);
            viewProcesy.RowCountChanged += new EventHandler(viewProcesy_RowCountChanged);

            // Kept so Load can disable the subject's first button when an existing record is
            // shown.
            comboPodmiot.FindButton = comboPodmiot.Properties.Buttons[0];
        }
        /// <summary>
        /// With these defaults, the parameterless constructor means an add with no source record.
        /// </summary>
        private eAction akcja = eAction.Dodawanie;
        private int idRekordu = 0;
        private DevExpress.XtraGrid.Views.Grid.GridView viewProcesy;
        /// <summary>
        /// Number of checked rows. The setter also writes the checked fraction into spinProcent: 3
        /// checked of 4 rows gives 0.75. With no rows, the count is forced back to 0 and the spin
        /// shows 0.
        /// </summary>
        private int _iloscZaznaczonych = 0;
        private int iloscZaznaczonych
        {
            get { return _iloscZaznaczonych; }
            set 
            {
                _iloscZaznaczonych = value;
                if (viewProcesy.RowCount > 0)
                    this.spinProcent.Value = (decimal)_iloscZaznaczonych / viewProcesy.RowCount;
                else
                {
                    _iloscZaznaczonych = 0;
                    this.spinProcent.Value = 0;
                }
            }
        }
        private void viewProcesy_RowCountChanged(object sender, EventArgs e)
        {
            // Self-assignment reruns the setter so the fraction is recomputed against the new row
            // count. For example, 2 checked rows going from 4 to 5 rows changes 0.5 to 0.4.
            iloscZaznaczonych = iloscZaznaczonych;
        }
        void viewProcesy_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Negative row handles are not data rows, so they are skipped.
                if (e.RowHandle >= 0)
                {
                    if (e.Column.FieldName == Tab.zmprocb)
                    {
                        if ((bool)e.Value)
                        {
                            // Checking a row stamps glo.IdZalogowany into the user column only
                            // when that column holds no int yet, so an earlier user is kept.
                            if (!(viewProcesy.GetRowCellValue(e.RowHandle, Tab.zmprocu) is int))
                                viewProcesy.SetRowCellValue(e.RowHandle, Tab.zmprocu, glo.IdZalogowany);
                        }
                        else
                        {
                            // Unchecking clears both user and date, so ZapiszProcesy writes null
                            // for both.
                            viewProcesy.SetRowCellValue(e.RowHandle, Tab.zmprocu, null);
                            viewProcesy.SetRowCellValue(e.RowHandle, Tab.zmprocdt, null);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(ex.Message);
            }

        }
        /// <summary>
        /// The action and id are taken only for a positive id. Otherwise the form stays in add mode
        /// with id 0, whatever akc was.
        /// </summary>
        public FrmAddEwidProc(eAction akc, int id)
            : this()
        {
            if (id > 0)
            {
                akcja = akc;
                idRekordu = id;
            }
        }
        private void UstawienieRegulSprawdzania()
        {
            // For edit, the record's own id is passed so the duplicate check ignores the row being
            // edited. For add and duplicate, 0 is passed.
            VrOgraniczenie regulaPodmiot = new VrOgraniczenie(
                                                (akcja == eAction.Edytowanie ? idRekordu : 0),
                                                this.comboTyp, this.comboRealizacja, this.dateOkresOd, this.dateOkresDo
                                              );
            Validator.SetValidationRule(this.comboPodmiot, regulaPodmiot);
        }
        private void FrmAddEwidProc_Load(object sender, EventArgs e)
        {
            UstawienieRegulSprawdzania();

            // Every realization value except Wszystkie is listed. The later period arithmetic uses
            // this combo's SelectedIndex, so it depends on this order.
            foreach (int itm in Enum.GetValues(typeof(eRealizProc)))
            {
                eRealizProc rp = (eRealizProc)itm;
                if (rp != eRealizProc.Wszystkie)
                {
                    this.comboRealizacja.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(tsEnum.Get(rp), (int)rp, -1));
                }
            }
            comboRealizacja.EditValue = (int)eRealizProc.Miesiac;

            // Distinct drops enum names that share a value, so each value is added once.
            foreach (int itm in Enum.GetValues(typeof(efTypPodm)).Cast<efTypPodm>().Distinct())
            {
                efTypPodm fp = (efTypPodm)itm;
                if (fp != efTypPodm.BRAK)
                {
                    this.comboTyp.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(FiltrNazwy.Get(fp), (int)fp, -1));
                }
            }
            comboTyp.EditValue = (int)efTypPodm.KLIENT;

            // The initial period comes from CzasU.SetOkresMies. For edit and duplicate, it is
            // overwritten below from the stored record.
            Pelmeto.Utils.CzasU.SetOkresMies(this.dateOkresOd, this.dateOkresDo, 0);

            this.Text = Tab.ewidprocBR;
            if (akcja == eAction.Edytowanie)
            {
                // An edited record cannot change its subject or type.
                this.comboPodmiot.Properties.ReadOnly = true;
                this.comboTyp.Properties.ReadOnly = true;
            }
            switch (akcja)
            {
                case eAction.Dodawanie:
                    this.Text += " - Dodaj";
                    this.Icon = Pelmeto.Properties.Resources.dodaj;
                    break;
                case eAction.Edytowanie:
                    this.Text += " - Edytuj";
                    this.Icon = Pelmeto.Properties.Resources.edytuj;
                    break;
                case eAction.Powielanie:
                    this.Text += " - Powiel";
                    this.Icon = Pelmeto.Properties.Resources.powiel;
                    break;
                default:
                    break;
            }
            if (akcja == eAction.Edytowanie || akcja == eAction.Powielanie)
            {
                // Reads the stored header whose values fill the combos and dates below.
                string sql = "SELECT * FROM " + Tab.ewidprocBR + " WHERE " + Tab.ID + " = " + idRekordu;
                DataRow rekord = Pelmeto.Utils.MsSqlU.ExeComToDataRow(sql);

                comboTyp.EditValue = rekord[Tab.ewidprocBR_TYP];
                comboPodmiot.EditValue = rekord[Tab.ewidprocBR_PODMIOT];
                comboPodmiot.FindButton.Enabled = false;
                comboRealizacja.EditValue = rekord[Tab.ewidprocBR_REALIZ];
                this.dateOkresDo.EditValue = rekord[Tab.ewidprocBR_OKRESDO];
                this.dateOkresOd.EditValue = rekord[Tab.ewidprocBR_OKRESOD];

            }
            // Loads item rows for idRekordu, which is 0 in add mode. comboTyp must already hold an
            // int here because it is cast.
            Pelmeto.Tab.EwidProcItemToGrid(gridProcesy, idRekordu, (int)comboTyp.EditValue, 0, 0, false);
            // Duplicate resets every item Id to 0. ZapiszProcesy then inserts the items under the
            // new header instead of updating the source record's rows.
            if (akcja == eAction.Powielanie)
                foreach (DataRow row in (gridProcesy.DataSource as DataTable).Rows)
                    row["Id"] = 0;
            // The handler is attached only after the grid data is loaded, because the column
            // editor belongs to the loaded view.
            viewProcesy.Columns[Tab.zmprocb].ColumnEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(ColumnEdit_EditValueChanging);
            AktualizujIloscZaznaczonych();
        }

        private void AktualizujIloscZaznaczonych()
        {
            // Recounts from the DataTable rather than the view, matching the check column against
            // 1 in the filter.
            iloscZaznaczonych = (this.gridProcesy.DataSource as DataTable).Select("[" + Tab.zmprocb + "] = 1").Count();
        }

        void ColumnEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Unchecking needs confirmation. Any answer other than Yes forces NewValue back to
            // true.
            if (!(bool)e.NewValue)
            {
                if (Utils.MsgU.PytanieStandart("Czy chcesz anulować realizację procesu?") != DialogResult.Yes)
                {
                    e.NewValue = true;
                }
            }
            // A refused uncheck leaves the old and new values equal, so the count moves only on a
            // real change, by one each time.
            if((bool)e.OldValue != (bool)e.NewValue)
            {
                if ((bool)e.NewValue)
                    iloscZaznaczonych++;
                else
                    iloscZaznaczonych--;
            }

        }
        /// <summary>
        /// Walidacja danych wpisywanych do bazy danych.
        /// </summary>
        private void FrmAddEwidProc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close validates and saves. Any other result closes without writing.
            if (this.DialogResult == DialogResult.OK)
            {
                try
                {
                    // Because of short-circuiting, the grid rows are not checked when the subject
                    // rule fails. Either failure keeps the form open.
                    if (!Validator.Validate() || !SprawdzGridProcesy())
                    {
                        e.Cancel = true;
                    }
                    else if (viewProcesy.RowCount < 1)
                    {
                        e.Cancel = true;
                        Pelmeto.Utils.MsgU.UwagaStandart("Brak procesów");
                    }
                    else
                    {
                        switch (akcja)
                        {
                            case eAction.Dodawanie:
                            case eAction.Powielanie:
                                string sql = "INSERT INTO " + Tab.ewidprocBR + "(" + Tab.ewidprocBR_TYP + ", "
                                            + Tab.ewidprocBR_PODMIOT + ", "
                                            + Tab.ewidprocBR_OKRESOD + ", "
                                            + Tab.ewidprocBR_OKRESDO + ", "
                                            + Tab.ewidprocBR_REALIZ + ") VALUES (" + this.comboTyp.EditValue + ", "
                                            + this.comboPodmiot.EditValue + ", "
                                            + Pelmeto.Utils.kU.d(this.dateOkresOd.DateTime) + ", "
                                            + Pelmeto.Utils.kU.d(this.dateOkresDo.DateTime) + ", "
                                            + this.comboRealizacja.EditValue + ")";
                                // Add and duplicate run the same INSERT. Duplicate also passes
                                // idRekordu, still the source record's id at this point, to
                                // MsSql.ExeCom. A false result cancels closing.
                                if (akcja == eAction.Dodawanie) e.Cancel = !MsSql.ExeCom(sql, Tab.ewidprocBR, eOperacje.Dodawanie);
                                else e.Cancel = !MsSql.ExeCom(sql, Tab.ewidprocBR, eOperacje.Powielanie, 0, idRekordu);
                                if (!e.Cancel)
                                {
                                    // The new header's id is read back as the highest id among
                                    // headers of this type, subject and period. Its items are
                                    // saved only if that id is positive.
                                    sql = "SELECT MAX(" + Tab.ID + ") FROM " + Tab.ewidprocBR
                                            + " WHERE " + Tab.ewidprocBR_TYP + " = " + this.comboTyp.EditValue + " AND " + Tab.ewidprocBR_PODMIOT + " = " + this.comboPodmiot.EditValue
                                            + " AND " + Tab.ewidprocBR_OKRESOD + " = " + Pelmeto.Utils.kU.d(this.dateOkresOd.DateTime) + " AND " + Tab.ewidprocBR_OKRESDO + " = " + Pelmeto.Utils.kU.d(this.dateOkresDo.DateTime);
                                    // idRekordu now becomes the new header's id, which
                                    // ZapiszProcesy uses for every item row.
                                    idRekordu = Pelmeto.Utils.MsSqlU.ExeComToInt(sql);
                                    if (idRekordu > 0)
                                        ZapiszProcesy();
                                }
                                break;
                            case eAction.Edytowanie:
                                sql = "UPDATE " + Tab.ewidprocBR + " SET " + Tab.ewidprocBR_TYP + " = " + this.comboTyp.EditValue + ", "
                                            + Tab.ewidprocBR_PODMIOT + " = " + this.comboPodmiot.EditValue + ", "
                                            + Tab.ewidprocBR_OKRESOD + " = " + Pelmeto.Utils.kU.d(this.dateOkresOd.DateTime) + ", "
                                            + Tab.ewidprocBR_OKRESDO + " = " + Pelmeto.Utils.kU.d(this.dateOkresDo.DateTime) + ", "
                                            + Tab.ewidprocBR_REALIZ + " = " + this.comboRealizacja.EditValue + " WHERE " + Tab.ID + " = " + idRekordu;
                                // Items are saved only after the header update succeeds.
                                e.Cancel = !MsSql.ExeCom(sql, Tab.ewidprocBR, eOperacje.Edytowanie, idRekordu);
                                if(!e.Cancel)
                                    ZapiszProcesy();
                                break;
                            default:
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is shown and keeps the form open.
                    Pelmeto.Utils.MsgU.ErrorStandart(ex.Message);
                    e.Cancel = true;
                }

            }

        }
        /// <summary>
        /// Validation rule for the subject control. It fails when no item is selected, or when a
        /// header with the same subject, type, realization and both period dates exists under an id
        /// other than idRekordu.
        /// </summary>
        public class VrOgraniczenie : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
        {
            private int idRekordu = 0;
            private DevExpress.XtraEditors.ComboBoxEdit comboTyp = null;
            private DevExpress.XtraEditors.ComboBoxEdit comboRealiz = null;
            private DevExpress.XtraEditors.DateEdit okresOd = null;
            private DevExpress.XtraEditors.DateEdit okresDo = null;
            public VrOgraniczenie(int IdRekordu, DevExpress.XtraEditors.ComboBoxEdit ComboTyp, DevExpress.XtraEditors.ComboBoxEdit ComboRealiz
                                    ,  DevExpress.XtraEditors.DateEdit OkresOd,  DevExpress.XtraEditors.DateEdit OkresDo)
            {
                this.idRekordu = IdRekordu;
                this.comboTyp = ComboTyp;
                this.comboRealiz = ComboRealiz;
                this.okresOd = OkresOd;
                this.okresDo = OkresDo;
            }
            public override bool Validate(System.Windows.Forms.Control control, object value)
            {
                // ItemIndex 0 or lower is treated as no selection, so the first list item is never
                // accepted.
                if (((DevExpress.XtraEditors.LookUpEdit)control).ItemIndex > 0)
                {
                    // The error text is set before the query, so a rejected result reports the
                    // duplicate message.
                    base.ErrorText = "Już istnieje wpis dla danego okresu";

                    string sql = "SELECT " + Tab.ID + " FROM " + Tab.ewidprocBR
                                    + " WHERE " + Tab.ewidprocBR_PODMIOT + " = " + ((DevExpress.XtraEditors.LookUpEdit)control).EditValue
                                    + " AND " + Tab.ewidprocBR_TYP + " = " + this.comboTyp.EditValue
                                    + " AND " + Tab.ewidprocBR_REALIZ + " = " + this.comboRealiz.EditValue
                                    + " AND " + Tab.ewidprocBR_OKRESOD + " = " + Pelmeto.Utils.kU.d(okresOd.DateTime)
                                    + " AND " + Tab.ewidprocBR_OKRESDO + " = " + Pelmeto.Utils.kU.d(okresDo.DateTime) + " AND " + Tab.ID + " <> " + idRekordu;
                    DataTable dt = Pelmeto.Utils.MsSqlU.ExeComToDataTable(sql);
                    // Valid only when no other matching header row was found.
                    return (dt.Rows.Count == 0);
                }
                else
                {
                    base.ErrorText = "Nie wybrano podmiotu";
                    return false;
                }
            }
        }

        /// <summary>
        /// Wyznacz za jaki okres jest prowadzona ewidencja.
        /// </summary>
        private void comboRealizacja_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Snaps the start to its block, recomputes the end for the new block length, then
            // reloads default items. The reload happens only in add or duplicate mode with a
            // subject chosen.
            dateOkresOd.DateTime = wyliczOkresOd(dateOkresOd.DateTime);
            zmienOkresDo(dateOkresOd.DateTime);
            pobierzProcesyDomyslne();

        }

        private void zmienOkresDo(DateTime okresOd)
        {
            // The end is the last day of the month that lies zakr minus 1 months after the start.
            // Start 1 October with zakr 3 gives 31 December. With zakr 1, start 1 February of a
            // leap year gives 29 February.
            okresOd = okresOd.AddMonths((24 / Pelmeto.Utils.MatmaU.Potega2((byte)(5 - this.comboRealizacja.SelectedIndex - 1))) - 1);
            dateOkresDo.DateTime = new DateTime(okresOd.Year, okresOd.Month, DateTime.DaysInMonth(okresOd.Year, okresOd.Month));
        }

        private DateTime wyliczOkresOd(DateTime okresOd)
        {
            // zakr is the block length in months, derived from the realization's SelectedIndex
            // through MatmaU.Potega2.
            int zakr = 24 / Pelmeto.Utils.MatmaU.Potega2((byte)(5 - this.comboRealizacja.SelectedIndex - 1));
            // Rounds the month down to the first month of its block and the day to 1. With zakr 3,
            // 15 November gives ((11-1)/3)*3+1 = 10, so 1 October.
            DateTime Mon = new DateTime(okresOd.Year, (((okresOd.Month - 1) / zakr) * zakr) + 1, 1);
            return Mon;
        }

        private void comboTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For KLIENT, the subject list is refilled through PodmiotyToCombo; any other type
            // uses WspolnikToCombo.
            if ((efTypPodm)this.comboTyp.EditValue == efTypPodm.KLIENT)
            {
                Tab.PodmiotyToCombo(this.comboPodmiot, Utils.ConstU.NieWybrCombo, 0, false, false);
            }
            else
            {
                Tab.WspolnikToCombo(this.comboPodmiot, Utils.ConstU.NieWybrCombo, 0);
            }
        }

        private void comboPodmiot_EditValueChanged(object sender, EventArgs e)
        {
            pobierzProcesyDomyslne();
        }

        private void pobierzProcesyDomyslne()
        {
            // In edit mode, the grid keeps the stored items and is never replaced with defaults.
            if (akcja == eAction.Dodawanie || akcja == eAction.Powielanie)
            {
                // Requires an int subject above 0 and an int realization. When met, the reload
                // replaces whatever rows the user had in the grid.
                if ((this.comboPodmiot.EditValue is int && (int)comboPodmiot.EditValue > 0)
                        && this.comboRealizacja.EditValue is int)
                {
                    Tab.EwidProcItemToGrid(this.gridProcesy, 0, (int)comboTyp.EditValue, (int)comboPodmiot.EditValue,
                                                    (int)comboRealizacja.EditValue, true);
                    viewProcesy.Columns[Tab.zmprocb].ColumnEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(ColumnEdit_EditValueChanging);
                    AktualizujIloscZaznaczonych();
                }
            }
        }

        /// <summary>
        /// Dodaj wiersz do listy procesów.
        /// </summary>
        private void llblProcDodaj_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                // A row can be added only once the subject rule passes, meaning a subject is
                // selected and no duplicate header exists.
                if (Validator.Validate(this.comboPodmiot))
                {
                    DataTable dt = this.gridProcesy.DataSource as DataTable;
                    DataRow row = dt.NewRow();
                    // Id 0 marks the row for insert in ZapiszProcesy. Process 0 fails
                    // SprawdzWierszProcesy until a process is chosen.
                    row["Id"] = 0;
                    row[Tab.zmprocproc] = 0;
                    row[Tab.zmprocb] = false;
                    dt.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(ex.Message);
            }

        }

        /// <summary>
        /// Usunięcie zaznaczonego procesu
        /// </summary>
        private void llblUsun_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                if (viewProcesy.RowCount > 0)
                {
                    // Rows are removed from the DataTable only. Their database rows disappear when
                    // ZapiszProcesy runs on an OK close, because their ids are no longer in the
                    // grid.
                    DataRow[] dt = ((DataTable)this.gridProcesy.DataSource).Select("colCheck = 1");
                    if (dt.Length > 0)
                    {
                        foreach (DataRow itm in dt)
                        {
                            itm.Delete();
                        }
                        (this.gridProcesy.DataSource as DataTable).AcceptChanges();
                        AktualizujIloscZaznaczonych();
                    }
                    else Pelmeto.Utils.MsgU.UwagaStandart("Brak zaznaczonych wierszy");
                }
            }
            catch (Exception ex)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(ex.Message);
            }

        }

        /// <summary>
        /// Pobierz procesy domyślne dla podmiotu.
        /// </summary>
        private void llblProcDomyslne_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {

            try
            {
                // Unlike pobierzProcesyDomyslne, this does no checks. A combo without an int value
                // makes a cast throw, which is caught and shown below.
                Pelmeto.Tab.EwidProcItemToGrid(this.gridProcesy, 0, (int)comboTyp.EditValue, (int)comboPodmiot.EditValue,
                                                    (int)comboRealizacja.EditValue, true);
                viewProcesy.Columns[Tab.zmprocb].ColumnEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(ColumnEdit_EditValueChanging);
                AktualizujIloscZaznaczonych();
            }
            catch (Exception ex)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(ex.Message);
            }
        }

        private bool SprawdzGridProcesy()
        {
            DataTable tabela = gridProcesy.DataSource as DataTable;
            bool result = true;
            // The loop does not stop at the first failure, so every bad row gets its own error
            // mark.
            foreach (DataRow row in tabela.Rows)
            {
                if (!SprawdzWierszProcesy(row))
                    result = false;
            }
            return result;
        }

        private bool SprawdzWierszProcesy(DataRow row)
        {
            bool result = true;
            // Clearing first removes errors from an earlier attempt once the row has been fixed.
            row.ClearErrors();
            if ((int)row[Tab.zmprocproc] == 0)
            {
                result = false;
                row.SetColumnError(Tab.zmprocproc, "Nie wybrano procesu");
            }
            else
            {
                // Select also returns this row, so more than one match means a duplicate. Each
                // copy gets the error when it is checked in turn.
                DataRow[] rows = row.Table.Select("[" + Tab.zmprocproc + "] = " + row[Tab.zmprocproc]);
                if (rows.Length > 1)
                {
                    result = false;
                    row.SetColumnError(Tab.zmprocproc, "Proces jest wpisany więcej niż jeden raz");
                }
            }

            return result;
        }
        /// <summary>
        /// Zapisuje wiersze do arkusza w bazie danych
        /// </summary>
        private void ZapiszProcesy()
        {
            try
            {
                // Deletes stored items of this header whose id is no longer in the grid. The
                // leading 0 keeps the IN list valid when the grid is empty; ids 5 and 7 give NOT
                // IN (0, 5, 7).
                string sql = "DELETE FROM " + Tab.ewidprocItemBR + " WHERE " + Tab.ewidprocItemBR_IDREKORDU + " = " + idRekordu
                                      + " AND " + Tab.ewidprocItemBR_ID + " NOT IN (0";

                foreach (DataRow row in (gridProcesy.DataSource as DataTable).Rows)
                {
                    sql += ", " + row["Id"];
                }
                sql += ")";
                MsSql.ExeCom(sql, Tab.ewidprocItemBR, eOperacje.Usuwanie, "N");
                foreach (DataRow row in (gridProcesy.DataSource as DataTable).Rows)
                {
                    // Rows with Id 0 are inserted; all others are updated by their Id.
                    if ((int)row["Id"] == 0)
                    {
                        // A checked row gets GETDATE() as its date, an unchecked one gets null.
                        // The user column is written only when it holds an int, otherwise null.
                        string sql1 = "INSERT INTO " + Tab.ewidprocItemBR + "(" + Tab.ewidprocItemBR_IDREKORDU + ", " + Tab.zmprocproc + ", " + Tab.zmprocb + ", " + Pelmeto.Tab.zmprocdt + ", " + Pelmeto.Tab.zmprocu + ")"
                                        + " VALUES (" + idRekordu + ", " + row[Tab.zmprocproc] + ", " + Utils.kU.b((bool)row[Tab.zmprocb]) + ", "
                                        + ((bool)row[Tab.zmprocb] ? "GETDATE()" : "null") + ", " + (row[Tab.zmprocu] is int ? row[Tab.zmprocu].ToString() : "null") + ")";
                        MsSql.ExeCom(sql1, Tab.ewidprocItemBR, eOperacje.Dodawanie);
                    }
                    else
                    {
                        // A checked row keeps its stored date, or gets GETDATE() when it has none.
                        // An unchecked row has its date set to null.
                        string sql1 = "UPDATE " + Tab.ewidprocItemBR + " SET "
                                        + Tab.zmprocproc + " = " + row[Tab.zmprocproc] + ", "
                                        + Tab.zmprocb + " = " + Utils.kU.b((bool)row[Tab.zmprocb]) + ", " + Tab.zmprocdt + " = "
                                        + ((bool)row[Tab.zmprocb] ? (row[Tab.zmprocdt] is DateTime ? Utils.kU.d((DateTime)row[Tab.zmprocdt]) : "GETDATE()") : "null") + ", "
                                        + Tab.zmprocu + " = " + (row[Tab.zmprocu] is int ? row[Tab.zmprocu].ToString() : "null") + " WHERE " + Tab.ewidprocItemBR_ID + " = " + row["Id"];
                        MsSql.ExeCom(sql1, Tab.ewidprocItemBR, eOperacje.Edytowanie, row["Id"].ToString());
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are shown here and not rethrown, so FormClosing does not cancel the close
                // because of them.
                Pelmeto.Utils.MsgU.ErrorStandart(ex.Message);
            }
        }

        private void dateOkresOd_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // The typed date is snapped to the start of its block and the end is recalculated
            // before the value is committed. With zakr 3, picking any day in November stores 1
            // October.
            if (e.NewValue is DateTime)
            {
                e.NewValue = wyliczOkresOd((DateTime)e.NewValue);
                zmienOkresDo((DateTime)e.NewValue);
            }
        }
    }
}
