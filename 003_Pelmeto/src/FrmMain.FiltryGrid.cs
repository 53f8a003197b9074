/*
 * Builds the filter bar above the main grid for the table chosen in _flTabl, so that field must be
 * set before the call. Every filter label and editor is hidden first. Then one switch case shows,
 * labels, sizes and places the controls its table uses, and fills them from enum name lists,
 * database queries or Tab helper methods. Saved filter values come from rowPam: columns Int2 to
 * Int5 feed lookGrid1 to lookGrid4, and Int6 and Int7 hold the start and end dates. Each control's
 * Left is worked out from the control before it, so a change in one width or label text moves
 * everything to its right.
 */
using DAL.Enums;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Editors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Win32;
using Pelmeto.Klasy;
using Pelmeto.Utils;
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Datowniki.Klasy;
using System.Management;
using t = Klasy.Tabele.Gen;
using App = Klasy.Apps;
using Match = System.Text.RegularExpressions.Match;
using File = System.IO.File;
using DevExpress.XtraEditors;


namespace Pelmeto
{
    public partial class FrmMain
    {
        /// <summary>
        /// rowPam is read only through its indexer and never checked for null. Every column a case
        /// reads (Int2 to Int7) must exist, because the DataRow indexer throws for an unknown
        /// column name. A column holding DBNull is allowed: dates then keep their defaults, and the
        /// lookups get DBNull as their saved value.
        /// </summary>
        private void UstawFiltryGrid(DataRow rowPam)
        {
            // Every filter label and editor is hidden before the switch. This stops controls shown
            // for a previously chosen table from staying on screen, since each case below turns on
            // only the controls its own table uses.
            lblLookGrid1.Visible = false;
            lookGrid1.Visible = false;
            lblLookGrid2.Visible = false;
            lookGrid2.Visible = false;
            lblLookGrid3.Visible = false;
            lookGrid3.Visible = false;
            lblLookGrid4.Visible = false;
            lookGrid4.Visible = false;
            lblDate1.Visible = false;
            date1.Visible = false;
            lblDate2.Visible = false;
            date2.Visible = false;
            // Both branches assign ReadOnly. Without the else, the read-only end date set up for
            // CzEwidDodatk would stay locked after the user switches to any other table.
            if (_flTabl == eTabl.CzEwidDodatk)
                date2.Properties.ReadOnly = true;
            else
                date2.Properties.ReadOnly = false;
            // The find buttons of all four lookups are hidden and their Tag is cleared, so no
            // value from an earlier table stays on them. No case in this method shows them again.
            lookGrid1.FindButton.Visible = false;
            lookGrid1.FindButton.Tag = null;
            lookGrid2.FindButton.Visible = false;
            lookGrid2.FindButton.Tag = null;
            lookGrid3.FindButton.Visible = false;
            lookGrid3.FindButton.Tag = null;
            lookGrid4.FindButton.Visible = false;
            lookGrid4.FindButton.Tag = null;
            // A table value with no case here leaves every filter control hidden after the reset
            // above. Most cases follow the same steps: default dates, then saved dates, then the
            // header height, then the lookups from left to right, then the date row and the
            // Opiekun lookup.
            switch (_flTabl)
            {
                // CzPodmioty uses three enum lookups and the Opiekun lookup, and no date editors.
                // lblLookGrid1.Left is never assigned in any case, so the whole first row starts
                // from wherever that label sits on the form.
                case eTabl.CzPodmioty:
                    mainView.ColumnPanelRowHeight = 40;
                    lblLookGrid1.Text = "Status aktywności:";
                    lblLookGrid1.Visible = true;
                    // Each editor starts two right margins past the end of its label. For example,
                    // with the label at Left 10, Width 100 and Margin.Right 3, the editor starts
                    // at 10 + 100 + 2 * 3 = 116. The label's Width is read after its Text was set,
                    // so the new text's width is used if the label sizes itself to its text.
                    lookGrid1.Left = lblLookGrid1.Left + lblLookGrid1.Width + 2 * lblLookGrid1.Margin.Right;
                    lookGrid1.Width = 80;
                    // Each enum filter list is a one-column table ("typ", string), with one row
                    // per value from Enum.GetValues, which returns values sorted by their numeric
                    // value. The row text is the display name from FiltrNazwy.Get.
                    DataTable dtFiltr1 = new DataTable();
                    dtFiltr1.Columns.Add("typ", typeof(string));
                    foreach (var obj in Enum.GetValues(typeof(efAktywnosc)))
                        dtFiltr1.Rows.Add(FiltrNazwy.Get((efAktywnosc)obj));
                    // The saved value for the first lookup always comes from Int2. In every case
                    // Int3 goes with lookGrid2, Int4 with lookGrid3 and Int5 with lookGrid4, so
                    // moving a filter to another lookup also changes which saved column it reads.
                    UstawFiltrLookUp(lookGrid1, dtFiltr1, rowPam[t.pa.Int2.ToString()]);
                    lblLookGrid2.Text = "Posiadający wspólników/udziałowców:";
                    // The next label starts four right margins past the end of the previous
                    // editor. This makes the gap between two label-editor pairs twice the gap
                    // inside one pair. Continuing the example, with lookGrid1 at Left 116, Width
                    // 80 and Margin.Right 3, the label starts at 116 + 80 + 4 * 3 = 208.
                    lblLookGrid2.Left = lookGrid1.Left + lookGrid1.Width + 4 * lookGrid1.Margin.Right;
                    lblLookGrid2.Visible = true;
                    lookGrid2.Width = 80;
                    lookGrid2.Left = lblLookGrid2.Left + lblLookGrid2.Width + 2 * lblLookGrid2.Margin.Right;
                    DataTable dtFiltr2 = new DataTable();
                    dtFiltr2.Columns.Add("typ", typeof(string));
                    foreach (var obj in Enum.GetValues(typeof(efDowTakNie)))
                        dtFiltr2.Rows.Add(FiltrNazwy.Get((efDowTakNie)obj));
                    UstawFiltrLookUp(lookGrid2, dtFiltr2, rowPam[t.pa.Int3.ToString()]);
                    lblLookGrid3.Text = "Zawieszona działalność:";
                    lblLookGrid3.Left = lookGrid2.Left + lookGrid2.Width + 4 * lookGrid2.Margin.Right;
                    lblLookGrid3.Visible = true;
                    lookGrid3.Width = 80;
                    lookGrid3.Left = lblLookGrid3.Left + lblLookGrid3.Width + 2 * lblLookGrid3.Margin.Right;
                    DataTable dtFiltr3 = new DataTable();
                    dtFiltr3.Columns.Add("typ", typeof(string));
                    // The names for this list come from en.Get, not FiltrNazwy.Get, so they follow
                    // that helper's naming.
                    foreach (var obj in Enum.GetValues(typeof(en.DowolnaTakNie)))
                        dtFiltr3.Rows.Add(en.Get((en.DowolnaTakNie)obj));
                    UstawFiltrLookUp(lookGrid3, dtFiltr3, rowPam[t.pa.Int4.ToString()]);
                    lblLookGrid4.Text = "Opiekun:";
                    // The Opiekun label does not continue the chain from lookGrid3. It starts
                    // again at imgGridMain.Left, the same left edge the date rows use in the other
                    // cases.
                    lblLookGrid4.Left = imgGridMain.Left;
                    lblLookGrid4.Visible = true;
                    lookGrid4.Width = 200;
                    lookGrid4.Left = lblLookGrid4.Left + lblLookGrid4.Width + 2 * lblLookGrid4.Margin.Right;
                    // Tab.PersonelToCombo is given lookGrid4 and the saved Int5 value. The same
                    // call ends every case that shows the Opiekun filter.
                    Tab.PersonelToCombo(lookGrid4, rowPam[t.pa.Int5.ToString()]);
                    break;
                // Conti gets a date range, an enum lookup for the subject type and the Opiekun
                // lookup. Its column header height (80) is double the usual 40.
                case eTabl.Conti:
                    // The default range is set first, and the saved dates then overwrite it. If
                    // the two steps were swapped, the saved dates would always be replaced by the
                    // defaults.
                    Utils.CzasU.SetOkresMies(date1, date2, -1);
                    // The is DateTime test skips DBNull and any value of another type, so a row
                    // with no saved date keeps the default from the line above.
                    if (rowPam[t.pa.Int6.ToString()] is DateTime)
                        date1.DateTime = (DateTime)rowPam[t.pa.Int6.ToString()];
                    if (rowPam[t.pa.Int7.ToString()] is DateTime)
                        date2.DateTime = (DateTime)rowPam[t.pa.Int7.ToString()];
                    mainView.ColumnPanelRowHeight = 80;
                    lblLookGrid1.Text = "Dla:";
                    lblLookGrid1.Visible = true;
                    lookGrid1.Width = 80;
                    lookGrid1.Left = lblLookGrid1.Left + lblLookGrid1.Width + 2 * lblLookGrid1.Margin.Right;
                    DataTable dtFiltr4 = new DataTable();
                    dtFiltr4.Columns.Add("typ", typeof(string));
                    // Enum.GetValues returns one entry per member name, so two names with the same
                    // numeric value would appear twice. Cast followed by Distinct keeps that value
                    // once, which gives one row in the list.
                    foreach (var obj in Enum.GetValues(typeof(efTypPodm)).Cast<efTypPodm>().Distinct())
                        dtFiltr4.Rows.Add(FiltrNazwy.Get((efTypPodm)obj));
                    UstawFiltrLookUp(lookGrid1, dtFiltr4, rowPam[t.pa.Int2.ToString()]);
                    // The label text is a name looked up through Gen.Get, with a colon added.
                    lblDate1.Text = Klasy.Tabele.Gen.Get(t.wr.Das) + ":";
                    // The date row starts at imgGridMain.Left. date1, lblDate2, date2 and then the
                    // Opiekun pair are chained after it with the same spacing as the lookups.
                    lblDate1.Left = imgGridMain.Left;
                    lblDate1.Visible = true;
                    date1.Left = lblDate1.Left + lblDate1.Width + 2 * lblDate1.Margin.Right;
                    date1.Visible = true;
                    lblDate2.Text = "do:";
                    lblDate2.Left = date1.Left + date1.Width + 4 * date1.Margin.Right;
                    lblDate2.Visible = true;
                    date2.Left = lblDate2.Left + lblDate2.Width + 2 * lblDate2.Margin.Right;
                    date2.Visible = true;
                    lblLookGrid4.Text = "Opiekun:";
                    lblLookGrid4.Left = date2.Left + date2.Width + 4 * date2.Margin.Right;
                    lblLookGrid4.Visible = true;
                    lookGrid4.Width = 200;
                    lookGrid4.Left = lblLookGrid4.Left + lblLookGrid4.Width + 2 * lblLookGrid4.Margin.Right;
                    Tab.PersonelToCombo(lookGrid4, rowPam[t.pa.Int5.ToString()]);
                    break;
                // CzWiadomosci has only the message-type lookup. It has no dates and no Opiekun
                // filter, so those controls stay hidden.
                case eTabl.CzWiadomosci:
                    mainView.ColumnPanelRowHeight = 40;
                    lblLookGrid1.Text = "Typ wiadomości:";
                    lblLookGrid1.Visible = true;
                    lookGrid1.Width = 80;
                    lookGrid1.Left = lblLookGrid1.Left + lblLookGrid1.Width + 2 * lblLookGrid1.Margin.Right;
                    DataTable dtFiltr5 = new DataTable();
                    dtFiltr5.Columns.Add("typ", typeof(string));
                    foreach (var obj in Enum.GetValues(typeof(efTypWiad)))
                        dtFiltr5.Rows.Add(FiltrNazwy.Get((efTypWiad)obj));
                    UstawFiltrLookUp(lookGrid1, dtFiltr5, rowPam[t.pa.Int2.ToString()]);
                    break;
                // CzFaktury defaults to a period set by SetOkresRok, unlike the SetOkresMies used
                // by most other cases. Saved dates then overwrite that period when present.
                case eTabl.CzFaktury:
                    Utils.CzasU.SetOkresRok(date1, date2);
                    if (rowPam[t.pa.Int6.ToString()] is DateTime)
                        date1.DateTime = (DateTime)rowPam[t.pa.Int6.ToString()];
                    if (rowPam[t.pa.Int7.ToString()] is DateTime)
                        date2.DateTime = (DateTime)rowPam[t.pa.Int7.ToString()];
                    mainView.ColumnPanelRowHeight = 40;
                    lblLookGrid1.Text = "Stosunek do terminu:";
                    lblLookGrid1.Visible = true;
                    lookGrid1.Width = 200;
                    lookGrid1.Left = lblLookGrid1.Left + lblLookGrid1.Width + 2 * lblLookGrid1.Margin.Right;
                    DataTable dtFiltr6 = new DataTable();
                    dtFiltr6.Columns.Add("typ", typeof(string));
                    foreach (var obj in Enum.GetValues(typeof(efTypFaktury)))
                        dtFiltr6.Rows.Add(FiltrNazwy.Get((efTypFaktury)obj));
                    UstawFiltrLookUp(lookGrid1, dtFiltr6, rowPam[t.pa.Int2.ToString()]);
                    lblLookGrid2.Text = "Podmiot:";
                    lblLookGrid2.Left = lookGrid1.Left + lookGrid1.Width + 4 * lookGrid1.Margin.Right;
                    lblLookGrid2.Visible = true;
                    lookGrid2.Width = 200;
                    lookGrid2.Left = lblLookGrid2.Left + lblLookGrid2.Width + 2 * lblLookGrid2.Margin.Right;
                    // The subject list gets the "all" display name, the saved Int3 value and the
                    // flags true, false. The CzEwidDodStatus and CzEwidDokInst cases pass false,
                    // false instead.
                    Tab.PodmiotyToCombo(lookGrid2, FiltrNazwy.Get(efTypPodm.Wszystkie), rowPam[t.pa.Int3.ToString()], true, false);
                    // Every time this case is set up, one row is read from the us table where
                    // UsDef equals 1, and its Typ column decides whether the third filter is
                    // offered.
                    string sqlUs = "SELECT * FROM " + t.ena.us + " WHERE " + t.us.UsDef + " = 1";
                    DataRow dxUs = MsSqlU.ExeComToDataRow(sqlUs);
                    // The collection status lookup is shown only when that row's Typ is SubiektGT.
                    // Otherwise lookGrid3 stays hidden from the reset, and the saved Int4 value is
                    // not read.
                    if ((eTypSubiekta)dxUs[t.us.Typ.ToString()] == eTypSubiekta.SubiektGT)
                    {
                        lblLookGrid3.Text = "Status ściągalności:";
                        lblLookGrid3.Left = lookGrid2.Left + lookGrid2.Width + 4 * lookGrid2.Margin.Right;
                        lblLookGrid3.Visible = true;
                        lookGrid3.Width = 85;
                        lookGrid3.Left = lblLookGrid3.Left + lblLookGrid3.Width + 2 * lblLookGrid3.Margin.Right;
                        DataTable dtFiltr7 = new DataTable();
                        dtFiltr7.Columns.Add("typ", typeof(string));
                        foreach (var obj in Enum.GetValues(typeof(eStatusSciag)))
                            dtFiltr7.Rows.Add(en.Get((eStatusSciag)obj));
                        UstawFiltrLookUp(lookGrid3, dtFiltr7, rowPam[t.pa.Int4.ToString()]);
                    }
                    // The date and Opiekun row has the same layout as in Conti, but the start
                    // label says the dates are due dates.
                    lblDate1.Text = "Termin od:";
                    lblDate1.Left = imgGridMain.Left;
                    lblDate1.Visible = true;
                    date1.Left = lblDate1.Left + lblDate1.Width + 2 * lblDate1.Margin.Right;
                    date1.Visible = true;
                    lblDate2.Text = "do:";
                    lblDate2.Left = date1.Left + date1.Width + 4 * date1.Margin.Right;
                    lblDate2.Visible = true;
                    date2.Left = lblDate2.Left + lblDate2.Width + 2 * lblDate2.Margin.Right;
                    date2.Visible = true;
                    lblLookGrid4.Text = "Opiekun:";
                    lblLookGrid4.Left = date2.Left + date2.Width + 4 * date2.Margin.Right;
                    lblLookGrid4.Visible = true;
                    lookGrid4.Width = 200;
                    lookGrid4.Left = lblLookGrid4.Left + lblLookGrid4.Width + 2 * lblLookGrid4.Margin.Right;
                    Tab.PersonelToCombo(lookGrid4, rowPam[t.pa.Int5.ToString()]);
                    break;
                // CzDelegacje gets a type lookup, a lookup for the person who prepared the item, a
                // date range and the Opiekun lookup.
                case eTabl.CzDelegacje:
                    Utils.CzasU.SetOkresMies(date1, date2);
                    if (rowPam[t.pa.Int6.ToString()] is DateTime)
                        date1.DateTime = (DateTime)rowPam[t.pa.Int6.ToString()];
                    // The saved end date is used only when it is later than the default end date,
                    // so it can widen the range but never shorten it. For example, if the default
                    // end is the 31st and the saved end is the 15th of the same month, the 31st
                    // stays.
                    if (rowPam[t.pa.Int7.ToString()] is DateTime)
                        if ((DateTime)rowPam[t.pa.Int7.ToString()] > date2.DateTime)
                            date2.DateTime = (DateTime)rowPam[t.pa.Int7.ToString()];
                    mainView.ColumnPanelRowHeight = 40;
                    lblLookGrid1.Text = "Typ:";
                    lblLookGrid1.Visible = true;
                    lookGrid1.Width = 80;
                    lookGrid1.Left = lblLookGrid1.Left + lblLookGrid1.Width + 2 * lblLookGrid1.Margin.Right;
                    DataTable dtFiltr8 = new DataTable();
                    dtFiltr8.Columns.Add("typ", typeof(string));
                    // This uses the same efTypWiad list as CzWiadomosci and CzPisma.
                    foreach (var obj in Enum.GetValues(typeof(efTypWiad)))
                        dtFiltr8.Rows.Add(FiltrNazwy.Get((efTypWiad)obj));
                    UstawFiltrLookUp(lookGrid1, dtFiltr8, rowPam[t.pa.Int2.ToString()]);
                    lblLookGrid2.Text = "Osoba przyg.:";
                    lblLookGrid2.Left = lookGrid1.Left + lookGrid1.Width + 4 * lookGrid1.Margin.Right;
                    lblLookGrid2.Visible = true;
                    lookGrid2.Width = 130;
                    lookGrid2.Left = lblLookGrid2.Left + lblLookGrid2.Width + 2 * lblLookGrid2.Margin.Right;
                    // Two staff lookups are shown here: the preparer in lookGrid2 (saved in Int3)
                    // and the Opiekun in lookGrid4 (saved in Int5).
                    Tab.PersonelToCombo(lookGrid2, rowPam[t.pa.Int3.ToString()]);
                    lblDate1.Text = "Data przyg. od:";
                    lblDate1.Left = imgGridMain.Left;
                    lblDate1.Visible = true;
                    date1.Left = lblDate1.Left + lblDate1.Width + 2 * lblDate1.Margin.Right;
                    date1.Visible = true;
                    lblDate2.Text = "do:";
                    lblDate2.Left = date1.Left + date1.Width + 4 * date1.Margin.Right;
                    lblDate2.Visible = true;
                    date2.Left = lblDate2.Left + lblDate2.Width + 2 * lblDate2.Margin.Right;
                    date2.Visible = true;
                    lblLookGrid4.Text = "Opiekun:";
                    lblLookGrid4.Left = date2.Left + date2.Width + 4 * date2.Margin.Right;
                    lblLookGrid4.Visible = true;
                    lookGrid4.Width = 200;
                    lookGrid4.Left = lblLookGrid4.Left + lblLookGrid4.Width + 2 * lblLookGrid4.Margin.Right;
                    Tab.PersonelToCombo(lookGrid4, rowPam[t.pa.Int5.ToString()]);
                    break;
                // CzPisma is set up the same way as CzDelegacje except for the label texts, which
                // refer to the sender and the date sent.
                case eTabl.CzPisma:
                    Utils.CzasU.SetOkresMies(date1, date2);
                    if (rowPam[t.pa.Int6.ToString()] is DateTime)
                        date1.DateTime = (DateTime)rowPam[t.pa.Int6.ToString()];
                    // As in CzDelegacje, a saved end date earlier than the default end date is
                    // ignored.
                    if (rowPam[t.pa.Int7.ToString()] is DateTime)
                        if ((DateTime)rowPam[t.pa.Int7.ToString()] > date2.DateTime)
                            date2.DateTime = (DateTime)rowPam[t.pa.Int7.ToString()];
                    mainView.ColumnPanelRowHeight = 40;
                    lblLookGrid1.Text = "Typ:";
                    lblLookGrid1.Visible = true;
                    lookGrid1.Width = 80;
                    lookGrid1.Left = lblLookGrid1.Left + lblLookGrid1.Width + 2 * lblLookGrid1.Margin.Right;
                    DataTable dtFiltr9 = new DataTable();
                    dtFiltr9.Columns.Add("typ", typeof(string));
                    foreach (var obj in Enum.GetValues(typeof(efTypWiad)))
                        dtFiltr9.Rows.Add(FiltrNazwy.Get((efTypWiad)obj));
                    UstawFiltrLookUp(lookGrid1, dtFiltr9, rowPam[t.pa.Int2.ToString()]);
                    lblLookGrid2.Text = "Osoba wysył.:";
                    lblLookGrid2.Left = lookGrid1.Left + lookGrid1.Width + 4 * lookGrid1.Margin.Right;
                    lblLookGrid2.Visible = true;
                    lookGrid2.Width = 130;
                    lookGrid2.Left = lblLookGrid2.Left + lblLookGrid2.Width + 2 * lblLookGrid2.Margin.Right;
                    Tab.PersonelToCombo(lookGrid2, rowPam[t.pa.Int3.ToString()]);
                    lblDate1.Text = "Data wysł. od:";
                    lblDate1.Left = imgGridMain.Left;
                    lblDate1.Visible = true;
                    date1.Left = lblDate1.Left + lblDate1.Width + 2 * lblDate1.Margin.Right;
                    date1.Visible = true;
                    lblDate2.Text = "do:";
                    lblDate2.Left = date1.Left + date1.Width + 4 * date1.Margin.Right;
                    lblDate2.Visible = true;
                    date2.Left = lblDate2.Left + lblDate2.Width + 2 * lblDate2.Margin.Right;
                    date2.Visible = true;
                    lblLookGrid4.Text = "Opiekun:";
                    lblLookGrid4.Left = date2.Left + date2.Width + 4 * date2.Margin.Right;
                    lblLookGrid4.Visible = true;
                    lookGrid4.Width = 200;
                    lookGrid4.Left = lblLookGrid4.Left + lblLookGrid4.Width + 2 * lblLookGrid4.Margin.Right;
                    Tab.PersonelToCombo(lookGrid4, rowPam[t.pa.Int5.ToString()]);
                    break;
                // For this table date2 was made read-only before the switch. It is still filled
                // with its default and any saved value here, so it shows an end date the user
                // cannot edit.
                case eTabl.CzEwidDodatk:
                    Utils.CzasU.SetOkresMies(date1, date2, -1);
                    if (rowPam[t.pa.Int6.ToString()] is DateTime)
                        date1.DateTime = (DateTime)rowPam[t.pa.Int6.ToString()];
                    if (rowPam[t.pa.Int7.ToString()] is DateTime)
                        date2.DateTime = (DateTime)rowPam[t.pa.Int7.ToString()];
                    mainView.ColumnPanelRowHeight = 40;
                    lblLookGrid1.Text = "Status:";
                    lblLookGrid1.Visible = true;
                    lookGrid1.Width = 100;
                    lookGrid1.Left = lblLookGrid1.Left + lblLookGrid1.Width + 2 * lblLookGrid1.Margin.Right;
                    DataTable dtFiltr10 = new DataTable();
                    dtFiltr10.Columns.Add("typ", typeof(string));
                    // The status list follows the same pattern as the other enum lists, with names
                    // from FiltrNazwy.Get.
                    foreach (var obj in Enum.GetValues(typeof(efStatusDostDok)))
                        dtFiltr10.Rows.Add(FiltrNazwy.Get((efStatusDostDok)obj));
                    UstawFiltrLookUp(lookGrid1, dtFiltr10, rowPam[t.pa.Int2.ToString()]);
                    lblDate1.Text = "Okres rozliczeniowy od:";
                    lblDate1.Left = imgGridMain.Left;
                    lblDate1.Visible = true;
                    date1.Left = lblDate1.Left + lblDate1.Width + 2 * lblDate1.Margin.Right;
                    date1.Visible = true;
                    lblDate2.Text = "do:";
                    lblDate2.Left = date1.Left + date1.Width + 4 * date1.Margin.Right;
                    lblDate2.Visible = true;
                    date2.Left = lblDate2.Left + lblDate2.Width + 2 * lblDate2.Margin.Right;
                    date2.Visible = true;
                    lblLookGrid4.Text = "Opiekun:";
                    lblLookGrid4.Left = date2.Left + date2.Width + 4 * date2.Margin.Right;
                    lblLookGrid4.Visible = true;
                    lookGrid4.Width = 200;
                    lookGrid4.Left = lblLookGrid4.Left + lblLookGrid4.Width + 2 * lblLookGrid4.Margin.Right;
                    Tab.PersonelToCombo(lookGrid4, rowPam[t.pa.Int5.ToString()]);
                    break;
                // ContiHist is set up the same way as Conti except that the column header height
                // is 40 instead of 80.
                case eTabl.ContiHist:
                    Utils.CzasU.SetOkresMies(date1, date2, -1);
                    if (rowPam[t.pa.Int6.ToString()] is DateTime)
                        date1.DateTime = (DateTime)rowPam[t.pa.Int6.ToString()];
                    if (rowPam[t.pa.Int7.ToString()] is DateTime)
                        date2.DateTime = (DateTime)rowPam[t.pa.Int7.ToString()];
                    mainView.ColumnPanelRowHeight = 40;
                    lblLookGrid1.Text = "Dla:";
                    lblLookGrid1.Visible = true;
                    lookGrid1.Width = 80;
                    lookGrid1.Left = lblLookGrid1.Left + lblLookGrid1.Width + 2 * lblLookGrid1.Margin.Right;
                    DataTable dtFiltr12 = new DataTable();
                    dtFiltr12.Columns.Add("typ", typeof(string));
                    foreach (var obj in Enum.GetValues(typeof(efTypPodm)).Cast<efTypPodm>().Distinct())
                        dtFiltr12.Rows.Add(FiltrNazwy.Get((efTypPodm)obj));
                    UstawFiltrLookUp(lookGrid1, dtFiltr12, rowPam[t.pa.Int2.ToString()]);
                    lblDate1.Text = Klasy.Tabele.Gen.Get(t.wr.Das) + ":";
                    lblDate1.Left = imgGridMain.Left;
                    lblDate1.Visible = true;
                    date1.Left = lblDate1.Left + lblDate1.Width + 2 * lblDate1.Margin.Right;
                    date1.Visible = true;
                    lblDate2.Text = "do:";
                    lblDate2.Left = date1.Left + date1.Width + 4 * date1.Margin.Right;
                    lblDate2.Visible = true;
                    date2.Left = lblDate2.Left + lblDate2.Width + 2 * lblDate2.Margin.Right;
                    date2.Visible = true;
                    lblLookGrid4.Text = "Opiekun:";
                    lblLookGrid4.Left = date2.Left + date2.Width + 4 * date2.Margin.Right;
                    lblLookGrid4.Visible = true;
                    lookGrid4.Width = 200;
                    lookGrid4.Left = lblLookGrid4.Left + lblLookGrid4.Width + 2 * lblLookGrid4.Margin.Right;
                    Tab.PersonelToCombo(lookGrid4, rowPam[t.pa.Int5.ToString()]);
                    break;
                // Both table types share the same filters: a subject lookup, a settlement status
                // lookup, a date range and the Opiekun lookup.
                case eTabl.CzEwidDodStatus:
                case eTabl.CzEwidDodStatusChrono:
                    Utils.CzasU.SetOkresMies(date1, date2, -1);
                    if (rowPam[t.pa.Int6.ToString()] is DateTime)
                        date1.DateTime = (DateTime)rowPam[t.pa.Int6.ToString()];
                    if (rowPam[t.pa.Int7.ToString()] is DateTime)
                        date2.DateTime = (DateTime)rowPam[t.pa.Int7.ToString()];
                    mainView.ColumnPanelRowHeight = 80;
                    lblLookGrid1.Text = "Podmiot:";
                    lblLookGrid1.Visible = true;
                    lookGrid1.Width = 200;
                    lookGrid1.Left = lblLookGrid1.Left + lblLookGrid1.Width + 2 * lblLookGrid1.Margin.Right;
                    // The subject list is loaded into lookGrid1 with the saved Int2 value and the
                    // flags false, false.
                    Tab.PodmiotyToCombo(lookGrid1, FiltrNazwy.Get(efTypPodm.Wszystkie), rowPam[t.pa.Int2.ToString()], false, false);
                    lblLookGrid2.Text = "Status rozliczenia:";
                    lblLookGrid2.Left = lookGrid1.Left + lookGrid1.Width + 4 * lookGrid1.Margin.Right;
                    lblLookGrid2.Visible = true;
                    lookGrid2.Width = 100;
                    lookGrid2.Left = lblLookGrid2.Left + lblLookGrid2.Width + 2 * lblLookGrid2.Margin.Right;
                    DataTable dtFiltr11 = new DataTable();
                    dtFiltr11.Columns.Add("typ", typeof(string));
                    foreach (var obj in Enum.GetValues(typeof(efEwidDodStatus)))
                        dtFiltr11.Rows.Add(FiltrNazwy.Get((efEwidDodStatus)obj));
                    UstawFiltrLookUp(lookGrid2, dtFiltr11, rowPam[t.pa.Int3.ToString()]);
                    // The start date label takes its text from the t.ek.Raport name.
                    lblDate1.Text = Klasy.Tabele.Gen.Get(t.ek.Raport) + ":";
                    lblDate1.Left = imgGridMain.Left;
                    lblDate1.Visible = true;
                    date1.Left = lblDate1.Left + lblDate1.Width + 2 * lblDate1.Margin.Right;
                    date1.Visible = true;
                    lblDate2.Text = "do:";
                    lblDate2.Left = date1.Left + date1.Width + 4 * date1.Margin.Right;
                    lblDate2.Visible = true;
                    date2.Left = lblDate2.Left + lblDate2.Width + 2 * lblDate2.Margin.Right;
                    date2.Visible = true;
                    lblLookGrid4.Text = "Opiekun:";
                    lblLookGrid4.Left = date2.Left + date2.Width + 4 * date2.Margin.Right;
                    lblLookGrid4.Visible = true;
                    lookGrid4.Width = 200;
                    lookGrid4.Left = lblLookGrid4.Left + lblLookGrid4.Width + 2 * lblLookGrid4.Margin.Right;
                    Tab.PersonelToCombo(lookGrid4, rowPam[t.pa.Int5.ToString()]);
                    break;
                // CzEwidDokInst uses a year-based default period, a shorter header (32) and two
                // wide (270) lookups, one for subjects and one for institutions.
                case eTabl.CzEwidDokInst:
                    Utils.CzasU.SetOkresRok(date1, date2);
                    if (rowPam[t.pa.Int6.ToString()] is DateTime)
                        date1.DateTime = (DateTime)rowPam[t.pa.Int6.ToString()];
                    if (rowPam[t.pa.Int7.ToString()] is DateTime)
                        date2.DateTime = (DateTime)rowPam[t.pa.Int7.ToString()];
                    mainView.ColumnPanelRowHeight = 32;
                    lblLookGrid1.Text = "Podmiot:";
                    lblLookGrid1.Visible = true;
                    lookGrid1.Width = 270;
                    lookGrid1.Left = lblLookGrid1.Left + lblLookGrid1.Width + 2 * lblLookGrid1.Margin.Right;
                    Tab.PodmiotyToCombo(lookGrid1, FiltrNazwy.Get(efTypPodm.Wszystkie), rowPam[t.pa.Int2.ToString()], false, false);
                    lblLookGrid2.Text = "Instytucja:";
                    lblLookGrid2.Left = lookGrid1.Left + lookGrid1.Width + 4 * lookGrid1.Margin.Right;
                    lblLookGrid2.Visible = true;
                    lookGrid2.Width = 270;
                    lookGrid2.Left = lblLookGrid2.Left + lblLookGrid2.Width + 2 * lblLookGrid2.Margin.Right;
                    // The institution list is loaded into lookGrid2 with the saved Int3 value.
                    Tab.InstytucjeToLookUp(lookGrid2, rowPam[t.pa.Int3.ToString()]);
                    lblDate1.Text = Klasy.Tabele.Gen.Get(t.pl.Plat) + ":";
                    lblDate1.Left = imgGridMain.Left;
                    lblDate1.Visible = true;
                    date1.Left = lblDate1.Left + lblDate1.Width + 2 * lblDate1.Margin.Right;
                    date1.Visible = true;
                    lblDate2.Text = "do:";
                    lblDate2.Left = date1.Left + date1.Width + 4 * date1.Margin.Right;
                    lblDate2.Visible = true;
                    date2.Left = lblDate2.Left + lblDate2.Width + 2 * lblDate2.Margin.Right;
                    date2.Visible = true;
                    lblLookGrid4.Text = "Opiekun:";
                    lblLookGrid4.Left = date2.Left + date2.Width + 4 * date2.Margin.Right;
                    lblLookGrid4.Visible = true;
                    lookGrid4.Width = 200;
                    lookGrid4.Left = lblLookGrid4.Left + lblLookGrid4.Width + 2 * lblLookGrid4.Margin.Right;
                    Tab.PersonelToCombo(lookGrid4, rowPam[t.pa.Int5.ToString()]);
                    break;
                // CzObecnosci shows only the date range and the Opiekun lookup. lookGrid1 to
                // lookGrid3 and their labels stay hidden.
                case eTabl.CzObecnosci:
                    Utils.CzasU.SetOkresRok(date1, date2);
                    if (rowPam[t.pa.Int6.ToString()] is DateTime)
                        date1.DateTime = (DateTime)rowPam[t.pa.Int6.ToString()];
                    if (rowPam[t.pa.Int7.ToString()] is DateTime)
                        date2.DateTime = (DateTime)rowPam[t.pa.Int7.ToString()];
                    mainView.ColumnPanelRowHeight = 40;
                    lblLookGrid1.Visible = false;
                    lookGrid1.Visible = false;
                    lblLookGrid2.Visible = false;
                    lookGrid2.Visible = false;
                    lblLookGrid3.Visible = false;
                    lookGrid3.Visible = false;
                    lblDate1.Text = "Okres od:";
                    lblDate1.Left = imgGridMain.Left;
                    lblDate1.Visible = true;
                    date1.Left = lblDate1.Left + lblDate1.Width + 2 * lblDate1.Margin.Right;
                    date1.Visible = true;
                    lblDate2.Text = "do:";
                    lblDate2.Left = date1.Left + date1.Width + 4 * date1.Margin.Right;
                    lblDate2.Visible = true;
                    date2.Left = lblDate2.Left + lblDate2.Width + 2 * lblDate2.Margin.Right;
                    date2.Visible = true;
                    lblLookGrid4.Text = "Opiekun:";
                    lblLookGrid4.Left = date2.Left + date2.Width + 4 * date2.Margin.Right;
                    lblLookGrid4.Visible = true;
                    lookGrid4.Width = 200;
                    lookGrid4.Left = lblLookGrid4.Left + lblLookGrid4.Width + 2 * lblLookGrid4.Margin.Right;
                    Tab.PersonelToCombo(lookGrid4, rowPam[t.pa.Int5.ToString()]);
                    break;
                // CzLogOperacji filters by staff member, operation and date. It has no Opiekun
                // filter, so lookGrid4 stays hidden.
                case eTabl.CzLogOperacji:
                    Utils.CzasU.SetOkresMies(date1, date2, 0);
                    if (rowPam[t.pa.Int6.ToString()] is DateTime)
                        date1.DateTime = (DateTime)rowPam[t.pa.Int6.ToString()];
                    if (rowPam[t.pa.Int7.ToString()] is DateTime)
                        date2.DateTime = (DateTime)rowPam[t.pa.Int7.ToString()];
                    mainView.ColumnPanelRowHeight = 40;
                    lblLookGrid1.Text = "Personel:";
                    lblLookGrid1.Visible = true;
                    lookGrid1.Width = 130;
                    lookGrid1.Left = lblLookGrid1.Left + lblLookGrid1.Width + 2 * lblLookGrid1.Margin.Right;
                    // Here the staff list goes into the first lookup, so the staff selection is
                    // saved in Int2 and not in Int5.
                    Tab.PersonelToCombo(lookGrid1, rowPam[t.pa.Int2.ToString()]);
                    lblLookGrid2.Text = "Operacja:";
                    lblLookGrid2.Left = lookGrid1.Left + lookGrid1.Width + 4 * lookGrid1.Margin.Right;
                    lblLookGrid2.Visible = true;
                    lookGrid2.Width = 80;
                    lookGrid2.Left = lblLookGrid2.Left + lblLookGrid2.Width + 2 * lblLookGrid2.Margin.Right;
                    DataTable dtFiltr13 = new DataTable();
                    dtFiltr13.Columns.Add("typ", typeof(string));
                    // Distinct removes repeated values, so an operation value with more than one
                    // enum name is listed once.
                    foreach (var obj in Enum.GetValues(typeof(eOperacje)).Cast<eOperacje>().Distinct())
                        dtFiltr13.Rows.Add(en.Get((eOperacje)obj));
                    UstawFiltrLookUp(lookGrid2, dtFiltr13, rowPam[t.pa.Int3.ToString()]);
                    lblDate1.Text = "Data od:";
                    lblDate1.Left = imgGridMain.Left;
                    lblDate1.Visible = true;
                    date1.Left = lblDate1.Left + lblDate1.Width + 2 * lblDate1.Margin.Right;
                    date1.Visible = true;
                    lblDate2.Text = "do:";
                    lblDate2.Left = date1.Left + date1.Width + 4 * date1.Margin.Right;
                    lblDate2.Visible = true;
                    date2.Left = lblDate2.Left + lblDate2.Width + 2 * lblDate2.Margin.Right;
                    date2.Visible = true;
                    break;
                // CzEwidDodatkChrono has a single wide (300) partner lookup and a date range, with
                // no Opiekun filter.
                case eTabl.CzEwidDodatkChrono:
                    Utils.CzasU.SetOkresRok(date1, date2, 0);
                    if (rowPam[t.pa.Int6.ToString()] is DateTime)
                        date1.DateTime = (DateTime)rowPam[t.pa.Int6.ToString()];
                    if (rowPam[t.pa.Int7.ToString()] is DateTime)
                        date2.DateTime = (DateTime)rowPam[t.pa.Int7.ToString()];
                    mainView.ColumnPanelRowHeight = 80;
                    lblLookGrid1.Text = "Wspólnik:";
                    lblLookGrid1.Visible = true;
                    lookGrid1.Width = 300;
                    lookGrid1.Left = lblLookGrid1.Left + lblLookGrid1.Width + 2 * lblLookGrid1.Margin.Right;
                    // The partner list is loaded into lookGrid1 with the saved Int2 value.
                    Tab.WspolnikZusToCombo(lookGrid1, string.Empty, rowPam[t.pa.Int2.ToString()]);
                    lblDate1.Text = "Okres od:";
                    lblDate1.Left = imgGridMain.Left;
                    lblDate1.Visible = true;
                    date1.Left = lblDate1.Left + lblDate1.Width + 2 * lblDate1.Margin.Right;
                    date1.Visible = true;
                    lblDate2.Text = "do:";
                    lblDate2.Left = date1.Left + date1.Width + 4 * date1.Margin.Right;
                    lblDate2.Visible = true;
                    date2.Left = lblDate2.Left + lblDate2.Width + 2 * lblDate2.Margin.Right;
                    date2.Visible = true;
                    break;
                // CzKomunikaty builds and binds its sender list here instead of through
                // UstawFiltrLookUp, because the list needs numeric Ids and two rows that do not
                // come from the database.
                case eTabl.CzKomunikaty:
                    Utils.CzasU.SetOkresRok(date1, date2, 0);
                    if (rowPam[t.pa.Int6.ToString()] is DateTime)
                        date1.DateTime = (DateTime)rowPam[t.pa.Int6.ToString()];
                    if (rowPam[t.pa.Int7.ToString()] is DateTime)
                        date2.DateTime = (DateTime)rowPam[t.pa.Int7.ToString()];
                    mainView.ColumnPanelRowHeight = 40;
                    lblLookGrid1.Text = "Nadawca:";
                    lblLookGrid1.Visible = true;
                    lookGrid1.Width = 130;
                    lookGrid1.Left = lblLookGrid1.Left + lblLookGrid1.Width + 2 * lblLookGrid1.Margin.Right;
                    // Each staff row gets Id from PrId and Nazwa from the first name, a space and
                    // the last name, ordered by PrId. In SQL Server a NULL in either name part
                    // makes the whole Nazwa NULL under the default settings.
                    string sqlNadawcy = "SELECT PrId AS 'Id', " + t.pr.PrImie + " + ' ' + " + t.pr.PrNazwisko + " AS 'Nazwa' FROM " + t.ena.pr + " ORDER BY PrId";
                    DataTable dtNadawcy = MsSqlU.ExeComToDataTable(sqlNadawcy);
                    // Two fixed rows are inserted at index 0: first the Id 0 sender, then the Id
                    // -1 "all" row in front of it. The list therefore reads: all, the Id 0 sender,
                    // then the staff.
                    DataRow rowNadawca = dtNadawcy.NewRow();
                    rowNadawca["Id"] = 0;
                    rowNadawca["Nazwa"] = "Pelmeto.pl";
                    dtNadawcy.Rows.InsertAt(rowNadawca, 0);
                    rowNadawca = dtNadawcy.NewRow();
                    rowNadawca["Id"] = -1;
                    rowNadawca["Nazwa"] = FiltrNazwy.Get(efTypPodm.Wszystkie);
                    dtNadawcy.Rows.InsertAt(rowNadawca, 0);
                    // A missing or non-numeric saved value falls back to -1, so in that case the
                    // "all" row is picked.
                    int idNadawcy = -1;
                    // When int.TryParse fails it sets its out value to 0, so the reassignment is
                    // needed. Without it, a failed parse would select the Id 0 sender instead of
                    // "all". A DBNull saved value becomes an empty string through
                    // Convert.ToString, so it also fails to parse.
                    if (!int.TryParse(Convert.ToString(rowPam[t.pa.Int2.ToString()]), out idNadawcy))
                        idNadawcy = -1;
                    // The old data source and columns are removed before binding, so columns from
                    // an earlier binding of this lookup do not remain. Only the "Nazwa" column is
                    // shown in the dropdown.
                    lookGrid1.Properties.DataSource = null;
                    lookGrid1.Properties.Columns.Clear();
                    lookGrid1.Properties.DataSource = dtNadawcy;
                    lookGrid1.Properties.DisplayMember = "Nazwa";
                    lookGrid1.Properties.ValueMember = "Id";
                    lookGrid1.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", 0));
                    // EditValue is set after DisplayMember and ValueMember, so it is matched
                    // against the Id column.
                    lookGrid1.EditValue = idNadawcy;
                    // A saved Id that matches no row, such as a staff member no longer in the
                    // table, leaves ItemIndex at -1. The lookup then falls back to row 0, the
                    // "all" row.
                    if (lookGrid1.ItemIndex < 0)
                        lookGrid1.ItemIndex = 0;
                    // This case makes the lookup visible itself, because the editor was hidden by
                    // the reset and is set up here without the helpers used in other cases.
                    lookGrid1.Visible = true;
                    lblDate1.Text = "Data od:";
                    lblDate1.Left = imgGridMain.Left;
                    lblDate1.Visible = true;
                    date1.Left = lblDate1.Left + lblDate1.Width + 2 * lblDate1.Margin.Right;
                    date1.Visible = true;
                    lblDate2.Text = "do:";
                    lblDate2.Left = date1.Left + date1.Width + 4 * date1.Margin.Right;
                    lblDate2.Visible = true;
                    date2.Left = lblDate2.Left + lblDate2.Width + 2 * lblDate2.Margin.Right;
                    date2.Visible = true;
                    break;
                // CzRozliczenia has only the settlement period dates. No lookup or Opiekun filter
                // is shown.
                case eTabl.CzRozliczenia:
                    Utils.CzasU.SetOkresMies(date1, date2, -1);
                    if (rowPam[t.pa.Int6.ToString()] is DateTime)
                        date1.DateTime = (DateTime)rowPam[t.pa.Int6.ToString()];
                    if (rowPam[t.pa.Int7.ToString()] is DateTime)
                        date2.DateTime = (DateTime)rowPam[t.pa.Int7.ToString()];
                    mainView.ColumnPanelRowHeight = 40;
                    lblDate1.Text = "Okres rozliczeniowy od:";
                    lblDate1.Left = imgGridMain.Left;
                    lblDate1.Visible = true;
                    date1.Left = lblDate1.Left + lblDate1.Width + 2 * lblDate1.Margin.Right;
                    date1.Visible = true;
                    lblDate2.Text = "do:";
                    lblDate2.Left = date1.Left + date1.Width + 4 * date1.Margin.Right;
                    lblDate2.Visible = true;
                    date2.Left = lblDate2.Left + lblDate2.Width + 2 * lblDate2.Margin.Right;
                    date2.Visible = true;
                    break;
                // CzZestawienia gets a subject-type lookup, a label and position for a second
                // lookup, a date range and the Opiekun lookup.
                case eTabl.CzZestawienia:
                    Utils.CzasU.SetOkresMies(date1, date2, 0);
                    if (rowPam[t.pa.Int6.ToString()] is DateTime)
                        date1.DateTime = (DateTime)rowPam[t.pa.Int6.ToString()];
                    if (rowPam[t.pa.Int7.ToString()] is DateTime)
                        date2.DateTime = (DateTime)rowPam[t.pa.Int7.ToString()];
                    mainView.ColumnPanelRowHeight = 40;
                    lblLookGrid1.Text = "Typ podmiotu:";
                    lblLookGrid1.Visible = true;
                    lookGrid1.Width = 80;
                    lookGrid1.Left = lblLookGrid1.Left + lblLookGrid1.Width + 2 * lblLookGrid1.Margin.Right;
                    DataTable dtFiltr14 = new DataTable();
                    dtFiltr14.Columns.Add("typ", typeof(string));
                    // The "all" value is skipped, so this type list contains only specific subject
                    // types and has no entry for all of them.
                    foreach (var obj in Enum.GetValues(typeof(efTypPodm)).Cast<efTypPodm>().Distinct())
                        if ((efTypPodm)obj != efTypPodm.Wszystkie)
                            dtFiltr14.Rows.Add(FiltrNazwy.Get((efTypPodm)obj));
                    UstawFiltrLookUp(lookGrid1, dtFiltr14, rowPam[t.pa.Int2.ToString()]);
                    lblLookGrid2.Text = "Podmiot:";
                    lblLookGrid2.Left = lookGrid1.Left + lookGrid1.Width + 4 * lookGrid1.Margin.Right;
                    lblLookGrid2.Visible = true;
                    lookGrid2.Width = 250;
                    lookGrid2.Left = lblLookGrid2.Left + lblLookGrid2.Width + 2 * lblLookGrid2.Margin.Right;
                    lblDate1.Text = "Okres od:";
                    lblDate1.Left = imgGridMain.Left;
                    lblDate1.Visible = true;
                    date1.Left = lblDate1.Left + lblDate1.Width + 2 * lblDate1.Margin.Right;
                    date1.Visible = true;
                    lblDate2.Text = "do:";
                    lblDate2.Left = date1.Left + date1.Width + 4 * date1.Margin.Right;
                    lblDate2.Visible = true;
                    date2.Left = lblDate2.Left + lblDate2.Width + 2 * lblDate2.Margin.Right;
                    date2.Visible = true;
                    lblLookGrid4.Text = "Opiekun:";
                    lblLookGrid4.Left = date2.Left + date2.Width + 4 * date2.Margin.Right;
                    lblLookGrid4.Visible = true;
                    lookGrid4.Width = 200;
                    lookGrid4.Left = lblLookGrid4.Left + lblLookGrid4.Width + 2 * lblLookGrid4.Margin.Right;
                    Tab.PersonelToCombo(lookGrid4, rowPam[t.pa.Int5.ToString()]);
                    break;
                // CzProcesy has two enum lookups and no date editors, with a header height of 30.
                case eTabl.CzProcesy:
                    mainView.ColumnPanelRowHeight = 30;
                    lblLookGrid1.Text = "Typ procesu:";
                    lblLookGrid1.Visible = true;
                    lookGrid1.Width = 140;
                    lookGrid1.Left = lblLookGrid1.Left + lblLookGrid1.Width + 2 * lblLookGrid1.Margin.Right;
                    DataTable dtFiltr15 = new DataTable();
                    dtFiltr15.Columns.Add("typ", typeof(string));
                    foreach (var obj in Enum.GetValues(typeof(eTypProc)).Cast<eTypProc>().Distinct())
                        dtFiltr15.Rows.Add(en.Get((eTypProc)obj));
                    UstawFiltrLookUp(lookGrid1, dtFiltr15, rowPam[t.pa.Int2.ToString()]);
                    // Here the label's Left is set before its Text. This order does not matter,
                    // because the label's Left depends only on lookGrid1 and the editor after it
                    // reads the label's Width once the text is set.
                    lblLookGrid2.Left = lookGrid1.Left + lookGrid1.Width + 4 * lookGrid1.Margin.Right;
                    lblLookGrid2.Text = "Realizacja:";
                    lblLookGrid2.Visible = true;
                    lookGrid2.Width = 80;
                    lookGrid2.Left = lblLookGrid2.Left + lblLookGrid2.Width + 2 * lblLookGrid2.Margin.Right;
                    DataTable dtFiltr16 = new DataTable();
                    dtFiltr16.Columns.Add("typ", typeof(string));
                    // There is no Distinct here, so if an eRealizProc value had two member names
                    // it would be listed twice.
                    foreach (var obj in Enum.GetValues(typeof(eRealizProc)))
                        dtFiltr16.Rows.Add(en.Get((eRealizProc)obj));
                    UstawFiltrLookUp(lookGrid2, dtFiltr16, rowPam[t.pa.Int3.ToString()]);
                    break;
            }
        }
    }
}
