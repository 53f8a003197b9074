/*
 * Adds, edits or duplicates an import template record together with its per-field rows shown in a
 * grid. On load it fills the encoding, separator and delimiter combos from enum values and sets
 * the title and icon by action. For edit and duplicate it also reads the template row into the
 * controls, then fills the grid for the record id. For duplicate it zeroes every grid row's Id. On
 * closing with OK, the control validator and the per-row grid check both run; if both pass, the
 * template is inserted or updated, an insert's new id is looked up by name and type, and the grid
 * rows are then written against that id.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Pelmeto.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;

namespace Pelmeto
{
    public partial class FrmAddSzablonImportu : FrmStandart
    {
        /// <summary>
        /// Defaults to Dodaj, so the parameterless constructor opens the form in add mode.
        /// </summary>
        private eAction akcja = eAction.Dodaj;
        /// <summary>
        /// Stays 0 in add mode. Load uses it to read the record and fill the grid; after an insert
        /// it is replaced by the id found with SELECT MAX, so the grid rows are tied to the new
        /// template.
        /// </summary>
        private int idRekordu = 0;
        /// <summary>
        /// Main view of gridKontrahent, kept so the clear link can read the selected rows from it.
        /// </summary>
        private GridView viewPozycje = null;

        #region Konstruktory

        public FrmAddSzablonImportu()
        {
            InitializeComponent();

            #region Menadżer - Dołączanie grida do danego menadżera
          
            this.viewPozycje = this.gridKontrahent.MainView as GridView;
            this.viewPozycje.OptionsView.ShowGroupPanel = false;
            this.viewPozycje.OptionsView.ShowFooter = false;
            this.viewPozycje.ColumnPanelRowHeight = 30;
            this.viewPozycje.FooterPanelHeight = 20;
            // Row-mode multi-select lets the clear link reset several rows in one click.
            this.viewPozycje.OptionsSelection.MultiSelect = true;
            this.viewPozycje.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

            #endregion

        }
        /// <summary>
        /// Chains to this() so the grid setup runs first; akcja and idRekordu are only read later,
        /// in Load and FormClosing.
        /// </summary>
        public FrmAddSzablonImportu(eAction funk, int id)
            : this()
        {
            akcja = funk;
            idRekordu = id;
        }


        #endregion Konstruktory

        #region Metody

        /// <summary>
        /// The rule gets idRekordu only for Modyfikuj, so the record being edited is excluded from
        /// the duplicate-name check; Dodaj and Powiel pass 0 and exclude only Id 0.
        /// </summary>
        private void UstawienieRegulSprawdzania()
        {
            // dodanie vlidatiorów
            Validator.SetValidationRule(
                txtNazwa,
                new VrOgraniczenieNazwa("Już istnieje szablon o danej nazwie", akcja == eAction.Modyfikuj ? this.idRekordu : 0));
        }

        #endregion

        #region Obsluga akcji

        private void FrmAddParametryImportu_Load(object sender, EventArgs e)
        {
            // Set here rather than in the constructor because akcja is assigned after this() has
            // run.
            this.UstawienieRegulSprawdzania();

            #region Uzupełni´ecie wszystkich kontrolek -> combo

            // Each item stores the enum's integer as its value, so EditValue holds the number that
            // the save statements put into SQL.
            foreach (en.ePlikKodowanie k in Enum.GetValues(typeof(en.ePlikKodowanie)))
                comboKodowanie.Properties.Items.Add(new ImageComboBoxItem(en.Get(k), (int)k, -1));

            foreach (en.ePlikSeparator s in Enum.GetValues(typeof(en.ePlikSeparator)))
                comboSeparator.Properties.Items.Add(new ImageComboBoxItem(en.Get(s), (int)s, -1));

            foreach (en.ePlikOgranicznik o in Enum.GetValues(typeof(en.ePlikOgranicznik)))
                comboOgranicznik.Properties.Items.Add(new ImageComboBoxItem(en.Get(o), (int)o, -1));
            #endregion // Uzupełnienie wszystkich kontrolek

            /**
             *  Ustawienie parametrów formatki wg wybranej akcji
             */
            this.Text = t.Get(t.ena.SzablonImportu) + " - ";
            // Modyfikuj and Powiel share the loading path and differ only in the title suffix and
            // icon.
            switch (akcja)
            {
                case eAction.Dodaj:
                    this.Text += "Dodaj";
                    this.Icon = Properties.Resources.dodaj;
                    break;
                case eAction.Modyfikuj:
                case eAction.Powiel:
                    if (akcja == eAction.Modyfikuj)
                    {
                        this.Text += "Edytuj";
                        this.Icon = Properties.Resources.edytuj;
                    }
                    else
                    {
                        this.Text += "Powiel";
                        this.Icon = Properties.Resources.powiel;
                    }
                    #region operacje zwiazanie z ladowaniem danych
                    // The type is locked whenever existing data is loaded, for duplicates as well
                    // as edits.
                    comboTyp.Properties.ReadOnly = true;
                    string cElementu = "SELECT * FROM " + t.ena.SzablonImportu + " WHERE " + t.si.Id + " = " + this.idRekordu;
                    DataRow row = MsSqlU.ExeComToDataRow(cElementu);
                    #region Ustawienie wartości
                    txtNazwa.Text = (string)row[t.si.Nazwa.ToString()];
                    comboTyp.EditValue = row[t.si.Typ.ToString()];
                    spinPierwszyWiersz.EditValue = row[t.si.PierwszyWier.ToString()];
                    comboKodowanie.EditValue = row[t.si.PlikKodow.ToString()];
                    comboOgranicznik.EditValue = row[t.si.PlikOgranicz.ToString()];
                    comboSeparator.EditValue = row[t.si.PlikSepar.ToString()];
                    #endregion // Ustawienie wartości
                    break;
                    #endregion operacje zwiazanie z ladowaniem danych
            }

            //data dla grida
            Tab.SzabImpItemToGrid(gridKontrahent, this.idRekordu, eTypImp.Kontrahent);
            

            // The grid now holds the source template's rows. Zeroing Id makes ZapiszGrid insert
            // each row for the new template instead of updating the source rows.
            if (akcja == eAction.Powiel)
            {
                DataTable tab = gridKontrahent.DataSource as DataTable;
                foreach (DataRow r in tab.Rows)
                {
                    r["Id"] = 0;
                }
            }

        }
        private void FrmAddParametryImportu_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region Validacja i zapis - jesli wymagana

            try
            {
                // Only an OK result validates and saves; closing with any other result passes
                // straight through.
                if (this.DialogResult == DialogResult.OK)
                {
                    // Both checks run before they are combined, so grid rows get their error marks
                    // even when the controls already fail.
                    bool validCtrl = this.Validator.Validate();
                    bool validGrid = this.SprawdzGridDaneKontrahenta();

                    // Cancelling keeps the form open while either check fails.
                    e.Cancel = !(validCtrl = validCtrl && validGrid);
                    if (!e.Cancel)
                    {
                        #region Operacje zwiazane z zapisem
                        string cElement = "";
                        bool ok = false;
                        switch (akcja)
                        {
                            case eAction.Dodaj:
                            case eAction.Powiel:
                                cElement = "INSERT INTO " + t.ena.SzablonImportu +
                                    "(" + t.si.Nazwa + ", " + t.si.Typ + ", " + t.si.PierwszyWier +

                                    ", " + t.si.PlikSepar + ", " + t.si.PlikOgranicz + ", " + t.si.PlikKodow + ")" +
                                    " VALUES(" + kU.s(txtNazwa.Text) + ", " + kU.i(comboTyp.EditValue) +
                                     ", " + kU.i(spinPierwszyWiersz.Value) + ", " + comboSeparator.EditValue +
                                     ", " + comboOgranicznik.EditValue + ", " + comboKodowanie.EditValue + ")";
                                // Dodaj and Powiel run the same INSERT text, but Powiel also
                                // passes eOperacje.Edytuj, 0 and the source idRekordu to
                                // MsSql.ExeCom.
                                if (akcja == eAction.Dodaj)
                                    ok = MsSql.ExeCom(cElement, t.ena.SzablonImportu);
                                else
                                    ok = MsSql.ExeCom(cElement, t.ena.SzablonImportu, eOperacje.Edytuj, 0, this.idRekordu);

                                break;
                            case eAction.Modyfikuj:
                                cElement = "UPDATE " + t.ena.SzablonImportu +
                                    " SET " + t.si.Nazwa + " = " + kU.s(txtNazwa.Text) +
                                    ", " + t.si.Typ + " = " + kU.i(comboTyp.EditValue) +
                                     ", " + t.si.PierwszyWier + " = " + kU.i(spinPierwszyWiersz.Value) +
                                       ", " + t.si.PlikSepar + " = " + comboSeparator.EditValue +
                                    ", " + t.si.PlikOgranicz + " = " + comboOgranicznik.EditValue +
                                    ", " + t.si.PlikKodow + " = " + comboKodowanie.EditValue +
                                    " WHERE " + t.si.Id + " = " + this.idRekordu;
                                // The UPDATE goes through MsSqlU.ExeCom, and its result decides
                                // below whether the form may close.
                                ok = MsSqlU.ExeCom(cElement);
                                break;
                        }

                        // A failed save keeps the form open with the entered data.
                        e.Cancel = !ok;
                        #endregion Operacje zwiazane z zapisem
                        if (ok)
                        {
                            if (akcja == eAction.Dodaj || akcja == eAction.Powiel)
                            {
                                #region Operacje zwiazane z pobraniem Id ostatniego rekordu
                                // The new id is taken as the highest Id with the same name and
                                // type; if rows 4 and 9 match, idRekordu becomes 9.
                                cElement = "SELECT MAX(" + t.si.Id + ") FROM " + t.ena.SzablonImportu + " WHERE " + t.si.Nazwa + " = " + kU.s(txtNazwa.Text) + " AND " + t.si.Typ + " = " + kU.i(comboTyp.EditValue);
                                this.idRekordu = MsSqlU.ExeComToInt(cElement);
                                #endregion Operacje zwiazane z pobraniem Id ostatniego rekordu
                            }
                            // The grid is saved after the template so that idRekordu already
                            // points to the saved record. Grid errors are reported inside
                            // ZapiszGrid and do not stop the form from closing.
                            this.ZapiszGrid(this.gridKontrahent);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including failed casts in the grid checks, is shown and keeps the
                // form open.
                MsgU.ErrorStandart(ex.Message);
                e.Cancel = true;
            }
            #endregion Validacja i zapis - jesli wymagana
        }

        #region Obsługa grida

        /// <summary>
        /// Walks every row, not only changed ones. Rows with Id 0 are inserted under the current
        /// idRekordu, and the rest are updated by Id. Each statement runs separately, so an
        /// exception ends the loop with earlier rows already written; it is shown and not rethrown.
        /// </summary>
        private void ZapiszGrid(GridPodstawowy grid)
        {
            try
            {

                #region Wiersze tabeli
                DataTable tab = grid.DataSource as DataTable;
                foreach (DataRow row in tab.Rows)
                {
                    // The as Int32? cast yields null for DBNull, which ?? turns into 0. For
                    // example, a DBNull Id leads to an INSERT, while Id 12 leads to an UPDATE
                    // WHERE Id = 12.
                    if ((row["Id"] as Int32? ?? 0) == 0)
                    {
                        #region Operacje zwiazane z Dodaniem
                        // The Nazwa pola value goes into the statement as it stands, while the
                        // other columns pass through kU.i or kU.s.
                        string cElement = "INSERT INTO " + t.ena.SzablonImportuTrans +
                            "(" + t.sii.Id_SzablonImportu + ", " + t.sii.Nazwa + ", " + t.sii.ZnakCzytany + ", " + t.sii.WierszCzytany + ", " + t.sii.WzorRegex + ", " + t.sii.WymagUstaw + ", " + t.sii.ZnakStart + ") " +
                            "VALUES (" + idRekordu + ", " + row["Nazwa pola"] + ", " + kU.i(row[t.Get(t.sii.ZnakCzytany)]) + ", " + kU.i(row[t.Get(t.sii.WierszCzytany)]) + ", " + kU.s(row[t.Get(t.sii.WzorRegex)]) + ", " + kU.s(row[t.Get(t.sii.WymagUstaw)]) + ", " + kU.s(row[t.Get(t.sii.ZnakStart)]) + ")";
                        MsSqlU.ExeCom(cElement);
                        #endregion Operacje zwiazane z Dodaniem
                    }
                    else
                    {
                        #region Operacje zwiazane z Modyfikacja
                        // The UPDATE leaves the field name and owning template unchanged and
                        // rewrites only the reading parameters.
                        string cElement = "UPDATE " + t.ena.SzablonImportuTrans +
                            " SET  " + t.sii.ZnakCzytany + " = " + kU.i(row[t.Get(t.sii.ZnakCzytany)]) + ", " +
                             t.sii.WierszCzytany + " = " + kU.i(row[t.Get(t.sii.WierszCzytany)]) + ", " +

                                t.sii.WzorRegex + " = " + kU.s(row[t.Get(t.sii.WzorRegex)]) + ", " +
                                t.sii.WymagUstaw + " = " + kU.s(row[t.Get(t.sii.WymagUstaw)]) + ", " +
                                t.sii.ZnakStart + " = " + kU.s(row[t.Get(t.sii.ZnakStart)]) + " WHERE " +
                            t.sii.Id + " = " + row["Id"];
                        MsSqlU.ExeCom(cElement);
                        #endregion Operacje zwiazane z Modyfikacja
                    }
                }
                #endregion  // Wiersze tabeli

            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }


        }

        /// <summary>
        /// Old error marks are cleared first. Every row is then checked without stopping early, so
        /// all invalid rows are marked in one pass.
        /// </summary>
        private bool SprawdzGridDaneKontrahenta()
        {
            DataTable tabMag = gridKontrahent.DataSource as DataTable;
            foreach (DataRow row in tabMag.Rows)
                row.ClearErrors();

            bool valid = true;
            foreach (DataRow row in tabMag.Rows)
            {
                if (!this.SprawdzWierszDaneKontrahenta(row))
                    valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Only rows whose Nazwa pola is 5 or 3 are checked, and the two read positions must not
        /// sum to 0. For example, 0 and 0 fails, while 0 and 2 passes. A DBNull in these columns
        /// makes the cast throw, which the FormClosing catch reports.
        /// </summary>
        private bool SprawdzWierszDaneKontrahenta(DataRow row)
        {
            bool valid = true;
            int nazwa_pola = (int)row["Nazwa pola"];


            if (nazwa_pola == 5)
            {
                #region sprawdzenia dla tego pola
                if ((int)row[t.Get(t.sii.ZnakCzytany)] + (int)row[t.Get(t.sii.WierszCzytany)] == 0)
                { // sprawdzenie czy da sie odczytac warto?ci 
                    row.SetColumnError("Nazwa pola", "Nie ustawiono symbolu");
                    valid = false;
                } 
                #endregion //sprawdzenia dla tego pola
            }
            else if (nazwa_pola == 3)
            {
                #region sprawdzenia dla tego pola
                if ((int)row[t.Get(t.sii.ZnakCzytany)] + (int)row[t.Get(t.sii.WierszCzytany)] == 0)
                { // sprawdzenie czy da sie odczytac warto?ci 
                    row.SetColumnError("Nazwa pola", "Nie ustawiono typu");
                    valid = false;
                } 
                #endregion //sprawdzenia dla tego pola
            }


            return valid;
        }

        #endregion // Obsługa grida

        #region Obsluga zdarzeń idridających grid
        private void comboTyp_SelectedIndexChanged(object sender, EventArgs e)
        {            
        }
        /// <summary>
        /// Resets the reading parameters of the selected rows in the DataTable only; the database
        /// changes when the form is closed with OK.
        /// </summary>
        private void llblWyczyscZaznaczone_OpenLink(object sender, OpenLinkEventArgs e)
        {
            try
            {
                foreach (int rzaznaczonyIndexRow in this.viewPozycje.GetSelectedRows())
                {
                    // With a DataTable as the source, each grid row is a DataRowView, and its Row
                    // is edited directly.
                    DataRow row = (viewPozycje.GetRow(rzaznaczonyIndexRow) as DataRowView).Row;
                    #region Operacje związane z usunięcie
                    row[t.Get(t.sii.ZnakCzytany)] = 0;
                    row[t.Get(t.sii.WierszCzytany)] = 0;
                    row[t.Get(t.sii.WzorRegex)] = string.Empty;
                    row[t.Get(t.sii.ZnakStart)] = string.Empty;
                    row[t.Get(t.sii.WymagUstaw)] = string.Empty;

                    #endregion Operacje związane z usunięcie 
                }
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        #endregion Obsluga zdarzeń idridających grid

        #endregion // Obsługa akcji


        #region Klasy prywatne
        /// <summary>
        /// Accepts a name of at least 2 non-blank characters that no template other than idRekordu
        /// already uses.
        /// </summary>
        private class VrOgraniczenieNazwa : ValidationRule
        {
            private int idRekordu = 0;
            public VrOgraniczenieNazwa(string text, int IdRekordu)
            {
                this.ErrorText = text;
                this.idRekordu = IdRekordu;
            }

            public override bool Validate(Control control, object value)
            {
                string nazwa = control.Text.Trim();
                // For example, "  A " trims to "A", which has length 1 and fails.
                if (nazwa.Length < 2)
                {
                    ErrorText = "Nazwa nie moze być krótsza niż 2 symbole";
                    return false;
                }
                else
                {
                    // The check passes only when the query returns no rows.
                    string c = "SELECT " + t.si.Id + " FROM " + t.ena.SzablonImportu +
                        " WHERE " + t.si.Nazwa + " = " + kU.s(control.Text) +
                    " AND " + t.si.Id + " <> " + this.idRekordu;
                    DataTable tab = MsSqlU.ExeComToDataTable(c);
                    return tab.Rows.Count == 0;
                }
            }
        }

        #endregion Klasy prywatne
    }
}
