/*
 * Fills the entity dialog when it opens. It sets the checking rules, loads tax office lists and
 * enum choices into the dropdowns, then titles the window by the form's action mode. For edit or
 * copy it also copies one stored record's columns into the controls. The record, its rows from the
 * OpiekunowiePodmiotu table and the four grids at the end are all read with the shared idPodmiotu
 * field. The copy path resets that field to 0 after reading, so everything loaded later uses the
 * new value. Once the record has been applied, the sprzedarz and zakup flags are set from two spin
 * editors.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using Pelmeto.Utils;
using QUtils;
using static Pelmeto.t;

namespace Pelmeto
{
    public partial class FrmAddPodmiot : XtraForm
    {
        private void FrmAddPodmiot_Load(object sender, EventArgs e)
        {
            // Runs before any control is filled, so the rules it sets are in place before the
            // values below are assigned.
            UstawienieRegulSprawdzania();

            // Each enum value's Get() text becomes one item, in the order Enum.GetValues returns
            // them, which is sorted by underlying value; the edit path later selects from this
            // list by stored integer position.
            foreach (eTypKsiegowosci item in Enum.GetValues(typeof(eTypKsiegowosci)))
                comboTypKsiegowosci.Properties.Items.Add(item.Get());
            // Index 0 is the default for a new record; edit and copy overwrite it from the stored
            // row.
            comboTypKsiegowosci.SelectedIndex = 0;

            // Each row carries the office id, its name and a combined label, so an id 1234 named
            // Alpha gives a Display of "1234 - Alpha". The Id, Nazwa and Display aliases must
            // match the member and column names set on the lookups below.
            string s = string.Format("SELECT {0} AS 'Id', {1} AS 'Nazwa', {0} + ' - ' + {1} AS 'Display' FROM {2}",
                sk.idUrzedu, sk.nazwa, ena.UrzedySkarbowe);
            // The same query runs three times, giving three separate DataTable instances rather
            // than one shared table.
            tableUsCit = MsSqlU.ExeComToDataTable(s);
            tableUsVat = MsSqlU.ExeComToDataTable(s);
            tableUsPit = MsSqlU.ExeComToDataTable(s);

            #region Ustawienia urzędów

            // The box shows the Display text, EditValue holds the Id, and the dropdown lists the
            // Id and Nazwa columns; assigning a stored office id to EditValue later relies on Id
            // being the value member.
            lookUsVat.Properties.DataSource = tableUsVat;
            lookUsVat.Properties.DisplayMember = "Display";
            lookUsVat.Properties.ValueMember = "Id";
            lookUsVat.Properties.Columns.Add(new LookUpColumnInfo("Id", 0));
            lookUsVat.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", 0));

            lookUsCit.Properties.DataSource = tableUsVat;
            lookUsCit.Properties.DisplayMember = "Display";
            lookUsCit.Properties.ValueMember = "Id";
            lookUsCit.Properties.Columns.Add(new LookUpColumnInfo("Id", 0));
            lookUsCit.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", 0));

            lookUsPit.Properties.DataSource = tableUsPit;
            lookUsPit.Properties.DisplayMember = "Display";
            lookUsPit.Properties.ValueMember = "Id";
            lookUsPit.Properties.Columns.Add(new LookUpColumnInfo("Id", 0));
            lookUsPit.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", 0));

            // Items come from Get() on each eRodzVat value, and the edit path selects by the same
            // Get() text, so both must produce identical strings for the stored type to be found.
            foreach (eRodzVat item in Enum.GetValues(typeof(eRodzVat)))
                comboTypVat.Properties.Items.Add(item.Get());
            comboTypVat.SelectedItem = comboTypVat.Properties.Items[0];

            #endregion Ustawienia urzędów

            // Only the prefix is set here and the switch appends the mode word; an action other
            // than Add, Edit or Copy leaves the title ending in " - ".
            Text = t.Get(ena.Podmiot) + " - ";

            // Runs in every mode, and before the stored record is applied, including the
            // assignment to lookSubiekt near the end of the edit branch.
            PobierzKlientow();

            switch (akcja)
            {
                case eAction.Add:

                    Text = Text + "Dodaj";
                    Icon = Properties.Resources.dodaj;

                    break;

                case eAction.Edit:
                case eAction.Copy:

                    // Edit and Copy share the loading code; only the title suffix and icon differ
                    // here, and Copy later clears idPodmiotu.
                    if (akcja == eAction.Edit)
                    {
                        Text = Text + "Edytuj";
                        Icon = Properties.Resources.edytuj;
                    }
                    else
                    {
                        Text = Text + "Powiel";
                        Icon = Properties.Resources.powiel;
                    }

                    // Reads every column of the row whose key equals idPodmiotu; each value is
                    // then looked up by the column name that the matching pd member's ToString()
                    // gives.
                    string s1 = string.Format("SELECT * FROM {0} WHERE {1} = {2}", ena.Podmiot, pd.idPodmiotu, idPodmiotu);
                    DataRow rowPodmiot = MsSqlU.ExeComToDataRow(s1);

                    // When no row matches, the controls keep their defaults, but the query for
                    // assigned people and the grid loading below still run.
                    if (rowPodmiot != null)
                    {
                        txtSymbol.Text = rowPodmiot[pd.skrt.ToString()].ToString();
                        // The direct bool and int casts here and below need non-null values of
                        // exactly those types; a DBNull in such a column throws
                        // InvalidCastException and ends the handler.
                        checkAktywny.Checked = (bool)rowPodmiot[pd.aktywny.ToString()];
                        checkPowFK.Checked = (bool)rowPodmiot[pd.powFK.ToString()];
                        txtServer.Text = rowPodmiot[pd.server.ToString()].ToString();
                        checkAutenty.Checked = (bool)rowPodmiot[pd.autenty.ToString()];
                        txtLogin.Text = rowPodmiot[pd.login.ToString()].ToString();
                        // The stored password text goes through SzyfrHaslaU.OdKoduj before it is
                        // put in the box.
                        txtHaslo.Text = SzyfrHaslaU.OdKoduj(rowPodmiot[pd.haslo.ToString()].ToString());
                        // Must be read while the column still has its pd.baza name, because it is
                        // renamed to Nazwa further down when checkPowFK is set.
                        lookBaza.Text = rowPodmiot[pd.baza.ToString()].ToString();
                        txtNazwa.Text = rowPodmiot[pd.prwNazwa.ToString()].ToString();
                        txtUlica.Text = rowPodmiot[pd.prwUlica.ToString()].ToString();
                        txtNrDomu.Text = rowPodmiot[pd.prwNrDomu.ToString()].ToString();
                        txtNrLokalu.Text = rowPodmiot[pd.prwNrLokalu.ToString()].ToString();
                        txtKodPt.Text = rowPodmiot[pd.prwKodPocztowy.ToString()].ToString();
                        txtMiejsc.Text = rowPodmiot[pd.prwMiejscowosc.ToString()].ToString();
                        txtPoczta.Text = rowPodmiot[pd.prwPoczta.ToString()].ToString();
                        txtRegon.Text = rowPodmiot[pd.prwRegon.ToString()].ToString();
                        txtNip.Text = rowPodmiot[pd.prwNip.ToString()].ToString();
                        txtNazwaZus.Text = rowPodmiot[pd.prwNumerIdentyfZus.ToString()].ToString();
                        lookUsVat.EditValue = rowPodmiot[pd.idUrzVat.ToString()];
                        lookUsCit.EditValue = rowPodmiot[pd.idUrzCit.ToString()];
                        lookUsPit.EditValue = rowPodmiot[pd.idUrzPit.ToString()];
                        txtTelKom1.Text = rowPodmiot[pd.telKom1.ToString()].ToString();
                        txtTelKom2.Text = rowPodmiot[pd.telKom2.ToString()].ToString();
                        txtEmail1.Text = rowPodmiot[pd.eMail1.ToString()].ToString();
                        txtEmail2.Text = rowPodmiot[pd.eMail2.ToString()].ToString();
                        txtRachBankZUS.Text = rowPodmiot[pd.rachunekBankowyZUS.ToString()].ToString();
                        txtRachBankUS.Text = rowPodmiot[pd.rachunekBankowyUS.ToString()].ToString();
                        checkOsobaFiz.Checked = (bool)rowPodmiot[pd.osFiz.ToString()];
                        checkPit4.Checked = (bool)rowPodmiot[pd.pit4.ToString()];
                        checkPit8ar.Checked = (bool)rowPodmiot[pd.pit8AR.ToString()];
                        checkVat.Checked = (bool)rowPodmiot[pd.vat.ToString()];
                        // The stored integer is cast to eRodzVat and turned into its Get() text,
                        // which must equal one of the items added at startup.
                        comboTypVat.SelectedItem = ((eRodzVat)rowPodmiot[pd.typVat.ToString()]).Get();
                        checkCit2.Checked = (bool)rowPodmiot[pd.deklCit8.ToString()];
                        checkDlp.Checked = (bool)rowPodmiot[pd.deklLp.ToString()];
                        checkDlpk.Checked = (bool)rowPodmiot[pd.deklLpk.ToString()];
                        checkDzus.Checked = (bool)rowPodmiot[pd.deklZus.ToString()];
                        checkDrmua.Checked = (bool)rowPodmiot[pd.deklRmua.ToString()];
                        checkDpit4.Checked = (bool)rowPodmiot[pd.deklPit4.ToString()];
                        checkDcit.Checked = (bool)rowPodmiot[pd.deklCit.ToString()];
                        checkDpit8ar.Checked = (bool)rowPodmiot[pd.deklPit8ar.ToString()];
                        checkDpit4r.Checked = (bool)rowPodmiot[pd.deklPit4r.ToString()];
                        checkDvat.Checked = (bool)rowPodmiot[pd.deklVat.ToString()];
                        checkDvatUe.Checked = (bool)rowPodmiot[pd.deklVatUe.ToString()];
                        checkOsobaFiz.Checked = (bool)rowPodmiot[pd.osFiz.ToString()];
                        // Stored integers are used directly as item positions, so a stored 2
                        // selects the third item; this holds only when the list order and the
                        // stored numbering agree.
                        comboTypKsiegowosci.SelectedIndex = (int)rowPodmiot[pd.typKsiegowosci.ToString()];
                        comboOkresRozlCit.SelectedIndex = (int)rowPodmiot[pd.deklCit8Okres.ToString()];
                        // A NULL price arrives as DBNull, not decimal, so the test gives 0 instead
                        // of failing: a stored 150.00 shows 150.00 and an empty column shows 0.
                        calcKwotaOslugi.Value = rowPodmiot[pd.kwotaOslugi.ToString()] is decimal ? (decimal)rowPodmiot[pd.kwotaOslugi.ToString()] : 0;
                        calcKpir.Value = rowPodmiot[pd.cenaKpir.ToString()] is decimal ? (decimal)rowPodmiot[pd.cenaKpir.ToString()] : 0;
                        calcRachunek.Value = rowPodmiot[pd.cenaRachunek.ToString()] is decimal ? (decimal)rowPodmiot[pd.cenaRachunek.ToString()] : 0;
                        calcVatSprzedarzy.Value = rowPodmiot[pd.cenaSprzedawca.ToString()] is decimal ? (decimal)rowPodmiot[pd.cenaSprzedawca.ToString()] : 0;
                        calcVatZakupu.Value = rowPodmiot[pd.cenaKupiec.ToString()] is decimal ? (decimal)rowPodmiot[pd.cenaKupiec.ToString()] : 0;
                        calcWyplata.Value = rowPodmiot[pd.cenaWyplata.ToString()] is decimal ? (decimal)rowPodmiot[pd.cenaWyplata.ToString()] : 0;
                        calcDekret.Value = rowPodmiot[pd.cenaDekret.ToString()] is decimal ? (decimal)rowPodmiot[pd.cenaDekret.ToString()] : 0;
                        calcRachUbPelne.Value = rowPodmiot[pd.cenaRachUbPelne.ToString()] is decimal ? (decimal)rowPodmiot[pd.cenaRachUbPelne.ToString()] : 0;
                        calcRachUbZdr.Value = rowPodmiot[pd.cenaRachUbZdr.ToString()] is decimal ? (decimal)rowPodmiot[pd.cenaRachUbZdr.ToString()] : 0;
                        calcUmCp.Value = rowPodmiot[pd.cenaUmCp.ToString()] is decimal ? (decimal)rowPodmiot[pd.cenaUmCp.ToString()] : 0;
                        calcUmPrace.Value = rowPodmiot[pd.cenaUmUmowyOPrace.ToString()] is decimal ? (decimal)rowPodmiot[pd.cenaUmUmowyOPrace.ToString()] : 0;
                        checkDekret.Checked = (bool)rowPodmiot[pd.przydzWgCennikaDk.ToString()];
                        checkKpir.Checked = (bool)rowPodmiot[pd.przydzWgCennikaKpir.ToString()];
                        checkRachunek.Checked = (bool)rowPodmiot[pd.przydzWgCennikaRk.ToString()];
                        checkVatSprzedarzy.Checked = (bool)rowPodmiot[pd.przydzWgCennikaVs.ToString()];
                        checkVatZakupu.Checked = (bool)rowPodmiot[pd.przydzWgCennikaVz.ToString()];
                        checkWyplata.Checked = (bool)rowPodmiot[pd.przydzWgCennikaW.ToString()];
                        checkRachUbPelne.Checked = (bool)rowPodmiot[pd.przydzWgCennikaHonUbP.ToString()];
                        checkRachUbZdr.Checked = (bool)rowPodmiot[pd.przydzWgCennikaHonUbZ.ToString()];
                        checkUmCp.Checked = (bool)rowPodmiot[pd.przydzWgCennikaUmCP.ToString()];
                        checkUmPrace.Checked = (bool)rowPodmiot[pd.przydzWgCennikaUmUoP.ToString()];
                        spinDekret.Value = (int)rowPodmiot[pd.przydzWgCennikaDkWart.ToString()];
                        spinKpir.Value = (int)rowPodmiot[pd.przydzWgCennikaKpirWart.ToString()];
                        spinRachunek.Value = (int)rowPodmiot[pd.przydzWgCennikaRkWart.ToString()];
                        spinVatSprzedarzy.Value = (int)rowPodmiot[pd.przydzWgCennikaVsWart.ToString()];
                        spinVatZakupu.Value = (int)rowPodmiot[pd.przydzWgCennikaVzWart.ToString()];
                        spinWyplata.Value = (int)rowPodmiot[pd.przydzWgCennikaWWart.ToString()];
                        spinRachUbPelne.Value = (int)rowPodmiot[pd.przydzWgCennikaHonUbPWart.ToString()];
                        spinRachUbZdr.Value = (int)rowPodmiot[pd.przydzWgCennikaHonUbZWart.ToString()];
                        spinUmCp.Value = (int)rowPodmiot[pd.przydzWgCennikaUmCPWart.ToString()];
                        spinUmPrace.Value = (int)rowPodmiot[pd.przydzWgCennikaUmUoPWart.ToString()];
                        // The fetched table holds only this record, so the lookup then lists just
                        // its own database name.
                        if (checkPowFK.Checked)
                        {
                            // Renaming the column in the fetched table lets the lookup display and
                            // bind the field as Nazwa; after this the row's pd.baza column can no
                            // longer be read by its old name.
                            rowPodmiot.Table.Columns[pd.baza.ToString()].ColumnName = "Nazwa";
                            // Clearing the data source and columns first drops any earlier setup
                            // before the new table is attached.
                            lookBaza.Properties.DataSource = null;
                            lookBaza.Properties.Columns.Clear();
                            lookBaza.Properties.DataSource = rowPodmiot.Table;
                            lookBaza.Properties.DisplayMember = "Nazwa";
                            lookBaza.Properties.ValueMember = "Nazwa";
                            lookBaza.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", 0));
                            // Binding EditValue to the same table ties the lookup's value to that
                            // table's Nazwa column.
                            lookBaza.DataBindings.Add("EditValue", rowPodmiot.Table, "Nazwa");
                        }
                        lookSubiekt.EditValue = rowPodmiot[pd.incNumer.ToString()];
                    }

                    string s2 = string.Format("SELECT {1} AS 'Id' FROM {0} WHERE {2} = {3}",
                        ena.OpiekunowiePodmiotu, prpd.prpd_idOpiekuna, prpd.pd_idPodmiotu, idPodmiotu);
                    DataTable dt = MsSqlU.ExeComToDataTable(s2);
                    // The string always starts with 0 and each returned id is appended after a
                    // comma. Ids 5 and 7 give "0, 5, 7", and no rows give "0"; the checked combo
                    // receives this comma-separated string as its value.
                    string idOpiekunow = "0";
                    foreach (DataRow item in dt.Rows) idOpiekunow += ", " + item["Id"];
                    checkedcomboOpiekuni.EditValue = idOpiekunow;
                    // Refreshing makes the combo show the checks implied by the newly assigned
                    // string.
                    checkedcomboOpiekuni.RefreshEditValue();

                    // Cleared only after the record and its assigned people have been read with
                    // the source id, so the copy starts with its fields filled while the grids
                    // below are loaded for id 0.
                    if (akcja == eAction.Copy) idPodmiotu = 0;

                    break;
            }

            // In edit mode these spins hold stored values; otherwise they keep whatever they held
            // before this handler. A zero sets the matching flag.
            if (spinVatSprzedarzy.Value == 0) sprzedarz = true;
            if (spinVatZakupu.Value == 0) zakup = true;
            
            // All four grids take the current idPodmiotu, which for Copy is already 0 and for Edit
            // is the loaded record's key.
            Tab.EwidProcUstToGrid(gridProcesy, eTypProc.Ewidencja, idPodmiotu);
            Tab.KartaInfoToGrid(gridKartaInfo, efTypPodm.Podmiot, idPodmiotu);
            Tab.OkresyZawieszeniaToGrid(gridOkresyZawieszenia, idPodmiotu);
            Tab.PelnomocnictwaPodmiotuToGrid(gridPelnomocnictwa, idPodmiotu);
        }
    }
}
