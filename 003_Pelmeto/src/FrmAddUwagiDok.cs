/*
 * Edits one document-note entry: a header row (party or partner id, period start and end, creation
 * date, type) plus a list of note items kept in the grid's DataTable. The constructors fill the
 * period list and set the mode and id. The Load handler attaches the validation rule, reads the
 * stored header in edit or duplicate mode, and loads the items for idUwagi. Grid links and
 * double-click change only the in-memory table. Closing with OK runs Aktualizuj, which writes the
 * header and then lets DodajUwagi bring the stored items in line with the table; any failure
 * cancels the close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using Pelmeto.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;

namespace Pelmeto
{
    public partial class FrmAddUwagiDok : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays Dodaj unless the second constructor receives a positive id.
        /// </summary>
        eAction akcja = eAction.Dodaj;
        /// <summary>
        /// Id of the header row being edited or duplicated. After a successful insert in Aktualizuj
        /// it is replaced by the new header's id, and DodajUwagi, DodajUwage and the delete
        /// statement all work under that value.
        /// </summary>
        int idUwagi = 0;

        /// Akcja - 0 - dodaj, 1 - edytuj, 2 - powiel
        public FrmAddUwagiDok()
        {
            InitializeComponent();

            // The glyph button added in the designer becomes the lookup's find button;
            // comboTyp_SelectedIndexChanged hides it when the partner list is loaded.
            comboPodmiot.FindButton = comboPodmiot.Properties.Buttons[0];

            // One item per enum value from W through R inclusive, each carrying the enum's integer
            // as its value, so comboOkres_SelectedIndexChanged can cast EditValue straight back to
            // eOkresRozlCombo.
            for (eOkresRozlCombo i = eOkresRozlCombo.W; i <= eOkresRozlCombo.R; i++)
                comboOkres.Properties.Items.Add(new ImageComboBoxItem(en.Get(i), (int)i));
            DateTime date = DateTime.Now;
            // Today is passed as both bounds. Both this editor and spinRok are wired to
            // comboOkres_SelectedIndexChanged, which computes dateOkresOd and dateOkresDo from the
            // period and year, so those hidden editors follow these two controls.
            comboOkres.EditValue = (int)Czas.GetOkres(date, date);
            spinRok.EditValue = date.Year;

        }

        /// <summary>
        /// With an id of 0 or less both arguments are ignored and the form opens in add mode,
        /// whatever akc says.
        /// </summary>
        public FrmAddUwagiDok(eAction akc, int id) : this()
        {
            if (id > 0)
            {
                akcja = akc;
                idUwagi = id;
            }
        } 

        #region Eventy

        /// <summary>
        /// Utworzenie reguł sprawdzania
        /// </summary>
        void UstawienieRegulSprawdzania()
        {
            // Only edit mode passes the existing id; add and duplicate create a new header, so
            // they pass 0. The rule also gets the hidden period editors and the type combo, and it
            // is bound to comboPodmiot, so Validator.Validate in Aktualizuj checks the party
            // choice with it.
            VrOgraniczenie vrOgr = new VrOgraniczenie(akcja == eAction.Edytuj ? idUwagi : 0, dateOkresOd, dateOkresDo, comboTyp);
            Validator.SetValidationRule(comboPodmiot, vrOgr);
        }

        void FrmAddUwagiDok_Load(object sender, EventArgs e)
        {
            // Done in Load rather than the parameterless constructor, because akcja and idUwagi
            // are set only after that constructor has finished.
            UstawienieRegulSprawdzania();

            dateDataUworz.DateTime = DateTime.Today;
            // Raises comboTyp_SelectedIndexChanged, so comboPodmiot holds the party list before
            // anything is selected in it.
            comboTyp.SelectedIndex = 0;

            #region Konfiguracja Grida i Podpisy okienek

            viewUwagi = gridDevUwagi.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            viewUwagi.OptionsView.ShowFooter = false;
            viewUwagi.OptionsView.ShowGroupPanel = false;
            viewUwagi.ColumnPanelRowHeight = 24;
            viewUwagi.OptionsBehavior.Editable = true;

            // A double-click on a row opens the same edit dialog as the Edytuj link (see
            // viewUwagi_RowCellClick).
            viewUwagi.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(viewUwagi_RowCellClick);

            this.Text = t.Get(t.ena.Uwaga_do_dokumentu);
            switch (akcja)
            {
                case eAction.Dodaj:
                    this.Text += " - Dodaj";
                    this.Icon = Properties.Resources.dodaj;
                    break;
                case eAction.Edytuj:
                // Both modes load the stored header; they differ only in the title suffix and icon
                // here, and in how Aktualizuj saves.
                case eAction.Powiel:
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

                    string pytSql = "SELECT * FROM "
                        + t.ena.Uwaga_do_dokumentu
                        + " WHERE " + t.ud.Id + " = " + idUwagi;
                    DataRow dr = MsSqlU.ExeComToDataRow(pytSql);
                    // The type is set before the party id so that the combo already holds the
                    // matching list, parties or partners, when the stored id is assigned.
                    comboTyp.SelectedIndex = (int)dr[t.ud.Typ.ToString()];
                    comboPodmiot.EditValue = dr[t.ud.IdKontrahenta.ToString()];
                    // The year and the period are derived from the stored RokOd and RokDo. Setting
                    // them recomputes the hidden date editors through
                    // comboOkres_SelectedIndexChanged, so the saved range comes from year and
                    // period, not directly from the stored dates.
                    spinRok.EditValue = ((DateTime)dr[t.ud.RokOd.ToString()]).Year;
                    comboOkres.EditValue = (int)Czas.GetOkres((DateTime)dr[t.ud.RokOd.ToString()], (DateTime)dr[t.ud.RokDo.ToString()]);
                    dateDataUworz.DateTime = (DateTime)dr[t.ud.DataUtworzenia.ToString()];
                    break;
            }

            #endregion Konfiguracja Grida i Podpisy okienek

            // In add mode idUwagi is 0 here.
            Tab.UwagiDokItemToGrid(gridDevUwagi, idUwagi);
        }


        void FrmAddUwagiDok_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK result saves. Aktualizuj sets e.Cancel on any failure, which keeps the
            // form open with its edits.
            if (DialogResult == DialogResult.OK)
            {
                Aktualizuj(e);
            }
        }

        #endregion Eventy

        void Aktualizuj(FormClosingEventArgs e)
        {
            try
            {
                // A failed rule shows its error on comboPodmiot and cancels the close.
                if (!Validator.Validate())
                {
                    e.Cancel = true;
                    return;
                }

                string pytSql;

                switch (akcja)
                {
                    case eAction.Dodaj:
                    case eAction.Powiel:
                        // Add and duplicate refuse to create a header with no items.
                        if (viewUwagi.RowCount < 1)
                        {
                            MsgU.UwagaStandart("Nie dodano żadnej uwagi");
                            e.Cancel = true;
                            return;
                        }
                        pytSql = "INSERT INTO " + t.ena.Uwaga_do_dokumentu + "("
                           + t.ud.IdKontrahenta + ", "
                           + t.ud.RokOd + ", "
                           + t.ud.RokDo + ", "
                           + t.ud.DataUtworzenia + ", "
                           + t.ud.Typ
                           + ") VALUES("
                           + comboPodmiot.EditValue + ", "
                           + kU.d(dateOkresOd.DateTime) + ", "
                           + kU.d(dateOkresDo.DateTime) + ", "
                           + kU.d(dateDataUworz.DateTime) + ", "
                           + comboTyp.SelectedIndex + ")";
                        bool dodano = false;
                        // Duplicate also passes the source entry's id to MsSql.ExeCom, while add
                        // passes none. idUwagi is replaced just below by the new row's id.
                        if (akcja == eAction.Dodaj)
                            dodano = MsSql.ExeCom(pytSql, t.ena.Uwaga_do_dokumentu, eOperacje.Dodanie);
                        else
                            dodano = MsSql.ExeCom(pytSql, t.ena.Uwaga_do_dokumentu, eOperacje.Powielenie, 0, idUwagi);

                        if (dodano)
                        {
                            // The new entry's id is taken as the highest Id among entries of this
                            // party, period and type. A value of 0 or less is reported as a
                            // failure and the form stays open.
                            pytSql = "SELECT MAX(" + t.ud.Id + ") FROM " + t.ena.Uwaga_do_dokumentu
                               + " WHERE " + t.ud.IdKontrahenta + " = " + comboPodmiot.EditValue + " AND " + t.ud.RokOd + " = " + kU.d(dateOkresOd.DateTime)
                               + " AND " + t.ud.RokDo + " = " + kU.d(dateOkresDo.DateTime) + " AND " + t.ud.Typ + " = " + comboTyp.SelectedIndex;
                            idUwagi = MsSqlU.ExeComToInt(pytSql);
                            if (idUwagi > 0)
                                DodajUwagi();
                            else
                            {
                                MsgU.ErrorStandart("Błąd podczas dodawania uwag do bazy");
                                e.Cancel = true;
                                return;
                            }
                        }
                        else
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;
                    case eAction.Edytuj:
                        pytSql = "UPDATE " + t.ena.Uwaga_do_dokumentu + " SET "
                                + t.ud.IdKontrahenta + " = " + comboPodmiot.EditValue + ", "
                                + t.ud.RokOd + " = " + kU.d(dateOkresOd.DateTime) + ", "
                                + t.ud.RokDo + " = " + kU.d(dateOkresDo.DateTime) + ", "
                                + t.ud.DataUtworzenia + " = " + kU.d(dateDataUworz.DateTime) + ", "
                                + t.ud.Typ + " = " + comboTyp.SelectedIndex
                                + " WHERE " + t.ud.Id + " = " + idUwagi;
                        // Items are synchronised only when the header update reports success;
                        // otherwise the close is cancelled.
                        if (MsSql.ExeCom(pytSql, t.ena.Uwaga_do_dokumentu, eOperacje.Edycja, idUwagi))
                        {
                            DodajUwagi();
                        }
                        else
                            e.Cancel = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// The delete list starts with 0 so the IN clause is never empty. For example, grid Ids 5
        /// and 7 give NOT IN (0, 5, 7), which removes every other stored item of this entry,
        /// including those deleted from the grid. Errors are only shown, so the form still closes
        /// once the header has been saved.
        /// </summary>
        void DodajUwagi()
        {
            try
            {
                string pytSql = "DELETE FROM " + t.ena.Uwaga_do_dokumentu_Szczegol + " WHERE "
                         + t.usc.IdUwagi + " = " + idUwagi + " AND " + t.usc.Id + " NOT IN (0";
                foreach (DataRow row in (gridDevUwagi.DataSource as DataTable).Rows)
                {
                    pytSql += ", " + row["Id"];
                }
                pytSql += ")";
                // The result is not checked; the insert and update loop below runs either way.
                MsSql.ExeCom(pytSql, t.ena.NrKolejny, eOperacje.Usuniecie, "N");
            
                foreach (DataRow dr in (gridDevUwagi.DataSource as DataTable).Rows)
                {
                    // A row with Id 0 has no database row yet and is inserted; in duplicate mode
                    // every row is inserted under the new entry. Any other row updates the
                    // existing item with that Id.
                    if ((int)dr["Id"] == 0 || akcja == eAction.Powiel)
                    {
                        DodajUwage((string)dr[t.Get(t.usc.Uwaga)], (bool)dr[t.Get(t.usc.CzyZrealizowano)]);
                    }
                    else
                    {
                        EdytujUwage((string)dr[t.Get(t.usc.Uwaga)], (bool)dr[t.Get(t.usc.CzyZrealizowano)], (int)dr["Id"]);
                    }
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        /// <summary>
        /// Adds one item under the current idUwagi, with the done flag and text formatted by the kU
        /// helpers. The result of ExeCom is ignored.
        /// </summary>
        void DodajUwage(string text, bool zrealizowano)
        {
            string skryptSQL = "INSERT INTO "
                + t.ena.Uwaga_do_dokumentu_Szczegol
                + "(" + t.usc.IdUwagi + ", " + t.usc.CzyZrealizowano + ", " + t.usc.Uwaga
                + ") VALUES("
                + idUwagi + ", "
                + kU.b(zrealizowano) + ", "
                + kU.s(text)
                + ")";
            MsSql.ExeCom(skryptSQL, t.ena.Uwaga_do_dokumentu_Szczegol, eOperacje.Dodanie);
        }

        /// <summary>
        /// Overwrites the text and done flag of the stored item idUw; its parent id is left
        /// unchanged.
        /// </summary>
        void EdytujUwage(string text, bool zrealizowano, int idUw)
        {
            string skryptSQL = "UPDATE "
                + t.ena.Uwaga_do_dokumentu_Szczegol
                + " SET " + t.usc.Uwaga + " = " + kU.s(text) + ", " 
                + t.usc.CzyZrealizowano + " = " + kU.b(zrealizowano)
                + " WHERE " + t.usc.Id + " = " + idUw;
            MsSql.ExeCom(skryptSQL, t.ena.Uwaga_do_dokumentu_Szczegol, eOperacje.Edycja, idUw);
        }

        /// <summary>
        /// Index 0 ("Podmiot") loads parties and index 1 ("Wspólnik") loads partners with the find
        /// button hidden. Both lists start with ConstU.NieWybrCombo.
        /// </summary>
        void comboTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboTyp.SelectedIndex == 0)
            {
                Tab.PodmiotyToCombo(comboPodmiot, ConstU.NieWybrCombo, 0, false, false);
            }
            else
            {
                comboPodmiot.FindButton.Visible = false;
                Tab.WspolnikToCombo(comboPodmiot, ConstU.NieWybrCombo, 0);
            }
        }

        #region Buttony

        /// <summary>
        /// The new row exists only in the DataTable until the form is closed with OK. DodajUwagi
        /// then inserts it as a row with Id 0.
        /// </summary>
        private void llblAdd_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                FrmAddUwagiDokSzczeg ks = new FrmAddUwagiDokSzczeg();
                if (ks.ShowDialog() == DialogResult.OK)
                {
                    DataTable dt = gridDevUwagi.DataSource as DataTable;
                    DataRow drNew = dt.NewRow();
                    drNew[t.Get(t.usc.Uwaga)] = ks.txtUwaga.Text;
                    drNew[t.Get(t.usc.CzyZrealizowano)] = ks.checkZrealizowano.Checked;
                    dt.Rows.Add(drNew);
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void llblEdit_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example in an empty grid.
                if (viewUwagi.FocusedRowHandle < 0)
                    return;
                DataRow dr = viewUwagi.GetFocusedDataRow();
                FrmAddUwagiDokSzczeg ks = new FrmAddUwagiDokSzczeg(eAction.Edytuj, dr[t.Get(t.usc.Uwaga)].ToString(),
                    (bool)dr[t.Get(t.usc.CzyZrealizowano)]);
                // The focused DataRow is changed in place, so on save DodajUwagi updates the
                // stored item with that row's Id.
                if (ks.ShowDialog() == DialogResult.OK)
                {
                    dr[t.Get(t.usc.Uwaga)] = ks.txtUwaga.Text;
                    dr[t.Get(t.usc.CzyZrealizowano)] = ks.checkZrealizowano.Checked;
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }


        /// <summary>
        /// Opens the focused row's values in the item dialog and, on OK, appends the result as a
        /// new row; the source row stays unchanged.
        /// </summary>
        private void llblCopy_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                if (viewUwagi.FocusedRowHandle < 0)
                    return;
                DataRow dr = viewUwagi.GetFocusedDataRow();
                FrmAddUwagiDokSzczeg ks = new FrmAddUwagiDokSzczeg(eAction.Edytuj, dr[t.Get(t.usc.Uwaga)].ToString(),
                    (bool)dr[t.Get(t.usc.CzyZrealizowano)]);
                if (ks.ShowDialog() == DialogResult.OK)
                {
                    DataTable dt = gridDevUwagi.DataSource as DataTable;
                    DataRow drNew = dt.NewRow();
                    drNew[t.Get(t.usc.Uwaga)] = ks.txtUwaga.Text;
                    drNew[t.Get(t.usc.CzyZrealizowano)] = ks.checkZrealizowano.Checked;
                    dt.Rows.Add(drNew);
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void llblDel_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                if (viewUwagi.RowCount > 0)
                {
                    // Only rows whose colCheck is 1 are removed. AcceptChanges drops them from the
                    // table at once, so their Ids leave the NOT IN list, and DodajUwagi deletes
                    // them from the database on save.
                    DataRow[] drW = (gridDevUwagi.DataSource as DataTable).Select("colCheck = 1");
                    if (drW.Length > 0)
                    {
                        foreach (DataRow dr in drW)
                            dr.Delete();
                        (gridDevUwagi.DataSource as DataTable).AcceptChanges();
                    }
                    else
                        MsgU.UwagaStandart("Brak zaznaczonych wierszy");
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        void viewUwagi_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                // Passes an empty link argument because llblEdit_LinkClicked does not read it.
                llblEdit_LinkClicked(sender, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(string.Empty));
            }
        }

        private void llblDrukuj_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                // A selected id below 1 is treated as no party chosen; the cast assumes EditValue
                // holds an int.
                if ((int)comboPodmiot.EditValue < 1)
                {
                    MsgU.UwagaStandart("Nie wybrano podmiotu");
                    return;
                }



            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        private void llblZapisz_LinkClicked(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                if ((int)comboPodmiot.EditValue < 1)
                {
                    MsgU.UwagaStandart("Nie wybrano podmiotu");
                    return;
                }
                SaveFileDialog sf = new SaveFileDialog();
                // Offers pdf, html and xls as the target formats.
                sf.Filter = "Dokument pdf (*.pdf)|*.pdf|Dokument html (*.html)|*.html|Dokument xls (*.xls)|*.xls";
                if (sf.ShowDialog() == DialogResult.OK)
                {

                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        #endregion Buttony

        private void comboOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The year is formatted without decimals and then parsed, for example 2024m gives
                // "2024" and then 2024. Czas.SetOkres writes the resulting range into dateOkresOd
                // and dateOkresDo, which Aktualizuj stores as RokOd and RokDo.
                Czas.SetOkres(dateOkresOd, dateOkresDo, (eOkresRozlCombo)(object)comboOkres.EditValue, int.Parse(spinRok.Value.ToString("F0")));
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }
    }
}
