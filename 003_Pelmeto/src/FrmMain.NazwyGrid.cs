/*
 * Sets up two private FrmMain helpers that refresh parts of the main grid's surroundings.
 * UstawNazwyGrid reads the _flTabl field and, for the table it names, writes the header label, the
 * header picture with its visibility, and the help keyword registered for the form on
 * helpProvider1. UstawFiltrLookUp rebinds a LookUpEdit to a given DataTable through its "typ"
 * column, then sets the selection. Neither helper keeps state of its own, so each call fully
 * replaces what an earlier call set on the same controls.
 */
namespace Pelmeto
{
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Data.Filtering;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;

    public partial class FrmMain : XtraForm
    {
        /// <summary>
        /// Called whenever the header should match the current _flTabl; each branch sets all four
        /// things (label text, Image, Visible, help keyword), so nothing from the previously shown
        /// table survives a switch.
        /// </summary>
        private void UstawNazwyGrid()
        {
            // Each case follows one pattern: the label text comes either from t.Get with an entry
            // of t.ena or from a fixed literal; then either a 64-pixel resource image shown, or
            // Image cleared to null and the PictureBox hidden.
            switch (_flTabl)
            {
                // With no table chosen the header shows the fixed text "Nie wybrano", and the
                // picture and help topic are cleared rather than left from the last table.
                case eTabl.Brak:
                    lblGridMain.Text = "Nie wybrano";
                    imgGridMain.Image = null;
                    imgGridMain.Visible = false;
                    helpProvider1.SetHelpKeyword(this, "");
                    break;

                // Cases with a help file name set it as the form's help keyword, so the help
                // opened from this form points to that table's page.
                case eTabl.TblPodmioty:
                    lblGridMain.Text = t.Get(t.ena.NAZWA_PODMIOTY);
                    imgGridMain.Image = Properties.Resources.podmioty_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "podmioty.htm");
                    break;

                case eTabl.TblPodatki:
                    lblGridMain.Text = t.Get(t.ena.NAZWATab);
                    imgGridMain.Image = Properties.Resources.wartosci_podatkow_A_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "podatki_i_skladki.htm");
                    break;

                case eTabl.TblTekstySMS:
                    lblGridMain.Text = t.Get(t.ena.NAZWA_WIADOM);
                    imgGridMain.Image = Properties.Resources.wiadomosci_SMS_szablon_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "szablony_wiadomosci.htm");
                    break;

                case eTabl.TblPersonel:
                    lblGridMain.Text = t.Get(t.ena.NAZWA_PERSONEL);
                    imgGridMain.Image = Properties.Resources.personel_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "personel.htm");
                    break;

                // This case and the sent-messages case below use fixed literal label texts rather
                // than t.Get, so their header text does not go through t.Get.
                case eTabl.TblWiadomosciKolejka:
                    lblGridMain.Text = "Wiadomości przygotowane";
                    imgGridMain.Image = Properties.Resources.wiadomosci_przygotowane_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "wiadomosci_przygotowane.htm");
                    break;

                case eTabl.TblWiadomosciWyslane:
                    lblGridMain.Text = "Wiadomości wysłane";
                    imgGridMain.Image = Properties.Resources.wiadomosci_wyslane_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "wiadomosci_wyslane.htm");
                    break;

                case eTabl.TblDokumenty:
                    lblGridMain.Text = t.Get(t.ena.NAZWA_DOK_DOSTARCZONE);
                    imgGridMain.Image = Properties.Resources.dostarczone_dok_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "dokumenty_dostarczone.htm");
                    break;

                // Shows a label but no picture and passes an empty keyword, which replaces the
                // previous table's help topic.
                case eTabl.TblDoWyslania:
                    lblGridMain.Text = t.Get(t.ena.NAzwaGraficzna_WYSLANIE_DOKUMENTOW);
                    imgGridMain.Image = null;
                    imgGridMain.Visible = false;
                    helpProvider1.SetHelpKeyword(this, "");
                    break;

                case eTabl.TblUwagi:
                    lblGridMain.Text = t.Get(t.ena.NAZWA_DOK_UWAGI);
                    imgGridMain.Image = Properties.Resources.uwagi_do_dok_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "uwagi_do_dokumentow.htm");
                    break;

                case eTabl.TblUwagiSzablony:
                    lblGridMain.Text = t.Get(t.ena.NAZWA_SLOWN_UWAGI);
                    imgGridMain.Image = Properties.Resources.slownik_uwag_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "szablony_uwag.htm");
                    break;

                // The label here is also a fixed literal, while the picture and help page are set
                // as in the other cases.
                case eTabl.TblFifo:
                    lblGridMain.Text = "Rozrachunki z podmiotami";
                    imgGridMain.Image = Properties.Resources.rozrachunki_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "rozrachunki_z_podmiotami.htm");
                    break;

                case eTabl.TblDodatkowyWplyw:
                    lblGridMain.Text = t.Get(t.ena.NAZWA_DOD_CZYNN);
                    imgGridMain.Image = Properties.Resources.ewidencja_dodatkowych_czynnosci_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "ewidencja_czynnosci_dodatkowych.htm");
                    break;

                // Unlike most cases, this one hides the picture yet still sets a help page, so
                // help and picture are set independently of each other.
                case eTabl.TblDodatkowyWzor:
                    lblGridMain.Text = t.Get(t.ena.NAZWA_SZABL_CZYNN);
                    imgGridMain.Image = null;
                    imgGridMain.Visible = false;
                    helpProvider1.SetHelpKeyword(this, "szablony_czynnosci.htm");
                    break;

                case eTabl.TblCzynnosciKsiegowe:
                    lblGridMain.Text = t.Get(t.ena.NAZWA_EWIDENCJA_CZYNNOSCI);
                    imgGridMain.Image = Properties.Resources.ewidencja_cz_ksiegowych_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "ewidencja_czynnosci_ksiegowych.htm");
                    break;

                // Same mix as the case above: no picture, but a help page of its own.
                case eTabl.TblSkladkiZus:
                    lblGridMain.Text = t.Get(t.ena.NAZWA_SKLADKI_ZUS);
                    imgGridMain.Image = null;
                    imgGridMain.Visible = false;
                    helpProvider1.SetHelpKeyword(this, "skladki_zus.htm");
                    break;

                case eTabl.TblDziennikZdarzen:
                    lblGridMain.Text = t.Get(t.ena.Dziennik_Zdarzen);
                    imgGridMain.Image = Properties.Resources.dziennik_zdarzen_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "dziennik_zdarzen.htm");
                    break;

                case eTabl.TblSkladkiZUSWspolnikow:
                    lblGridMain.Text = t.Get(t.ena.NAZWA_SKL_ZUS_WSPOL);
                    imgGridMain.Image = Properties.Resources.skladki_ZUS_wspolnikow_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "skladki_zus_wspolnikow.htm");
                    break;

                case eTabl.TblMail:
                    lblGridMain.Text = t.Get(t.ena.NAZWA_KOMUN);
                    imgGridMain.Image = Properties.Resources.komunikaty_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "komunikaty.htm");
                    break;

                // This case, TblZmienne and TblParametry have neither a picture nor a help page;
                // only the label changes.
                case eTabl.TblZwroty:
                    lblGridMain.Text = t.Get(t.ena.NAZWA_ZWROTY);
                    imgGridMain.Image = null;
                    imgGridMain.Visible = false;
                    helpProvider1.SetHelpKeyword(this, "");
                    break;

                case eTabl.TblZmienne:
                    lblGridMain.Text = t.Get(t.ena.Ustawienia__Zmienne);
                    imgGridMain.Image = null;
                    imgGridMain.Visible = false;
                    helpProvider1.SetHelpKeyword(this, "");
                    break;

                case eTabl.TblParametry:
                    lblGridMain.Text = t.Get(t.ena.NAZWA_PARAMETRY);
                    imgGridMain.Image = null;
                    imgGridMain.Visible = false;
                    helpProvider1.SetHelpKeyword(this, "");
                    break;

                // From here to TblWartosciInfoCard a picture is shown but the help keyword is
                // replaced with an empty string, so picture and help again differ.
                case eTabl.TblBasWinsProcess:
                    lblGridMain.Text = t.Get(t.ena.Menu_Procesy);
                    imgGridMain.Image = Properties.Resources.ewidencja_procesow_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "");
                    break;

                case eTabl.TblBasFunctionProcess:
                    lblGridMain.Text = t.Get(t.ena.Slownik_Procesow);
                    imgGridMain.Image = Properties.Resources.slownik_procesow_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "");
                    break;

                case eTabl.TblInfoCards:
                    lblGridMain.Text = t.Get(t.ena.Slownik_Karty_Info);
                    imgGridMain.Image = Properties.Resources.slownik_karty_info_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "");
                    break;

                case eTabl.TblWartosciInfoCard:
                    lblGridMain.Text = t.Get(t.ena.Wartosci_Karty_Info);
                    imgGridMain.Image = Properties.Resources.wartosci_podatkow_B_64;
                    imgGridMain.Visible = true;
                    helpProvider1.SetHelpKeyword(this, "");
                    break;

                // The three statistics cases differ only in the label text; all three hide the
                // picture and replace the help keyword with an empty string.
                case eTabl.TblStatKontrolaSend:
                    lblGridMain.Text = t.Get(t.ena.Statystyka_Przygotowane_Wysylki);
                    imgGridMain.Image = null;
                    imgGridMain.Visible = false;
                    helpProvider1.SetHelpKeyword(this, "");
                    break;

                case eTabl.TblStatKontrolaWyslaneMaile:
                    lblGridMain.Text = t.Get(t.ena.Statystyka_Wyslane_Maile);
                    imgGridMain.Image = null;
                    imgGridMain.Visible = false;
                    helpProvider1.SetHelpKeyword(this, "");
                    break;

                case eTabl.TblStatKontrolaWyslaneSms:
                    lblGridMain.Text = t.Get(t.ena.Statystyka_Wyslane_Sms);
                    imgGridMain.Image = null;
                    imgGridMain.Visible = false;
                    helpProvider1.SetHelpKeyword(this, "");
                    break;

                // Any enum value without its own case gets a blank label, no picture and an empty
                // help keyword, the same reset as Brak but without the "Nie wybrano" text.
                default:
                    lblGridMain.Text = "";
                    imgGridMain.Image = null;
                    imgGridMain.Visible = false;
                    helpProvider1.SetHelpKeyword(this, "");
                    break;
            }
        }
        /// <summary>
        /// Rebinds look to table and selects editValue; the table must contain a "typ" column,
        /// since it is the only field used for display, value and the dropdown column.
        /// </summary>
        private void UstawFiltrLookUp(LookUpEdit look, DataTable table, object editValue)
        {
            // The old source is detached and the columns are cleared before the new binding, so
            // columns from an earlier call are not kept next to the new one.
            look.Properties.DataSource = null;
            look.Properties.Columns.Clear();

            // The source is assigned before the members and the column, as a new table that
            // replaces the old one each call.
            look.Properties.DataSource = table;
            // Display and value both use "typ", so the text the user sees is itself the stored
            // EditValue; no separate key column is involved.
            look.Properties.DisplayMember = "typ";
            look.Properties.ValueMember = "typ";
            // A single column is added for the dropdown list, so only the "typ" values are listed.
            look.Properties.Columns.Add(new LookUpColumnInfo("typ", 0));

            // Setting EditValue selects the row whose "typ" equals editValue; if no row matches,
            // ItemIndex is below zero.
            look.EditValue = editValue;
            // Fallback when editValue matched nothing: for example, with rows "A" and "B" and
            // editValue "C", ItemIndex is -1, so the first row is chosen and EditValue becomes
            // "A".
            if (look.ItemIndex < 0)
                look.ItemIndex = 0;
            // The control is made visible only after binding and selection, so it never shows with
            // the old data or an empty selection.
            look.Visible = true;
        }
    }
}
