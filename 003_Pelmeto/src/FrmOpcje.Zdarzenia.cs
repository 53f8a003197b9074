/*
 * Lets the user edit the application's settings and saves them to a single settings row when the
 * form closes. When it closes with OK, the message-tab validator runs first and then
 * SprawdzanieDanych; if either fails the close is cancelled, otherwise one UPDATE with every
 * control's value is sent through MsSql.ExeCom. File paths are split into folder and file-name
 * edits by katalogFromDb and joined back by katalogToDb. The CheckedChanged and EditValue handlers
 * keep dependent controls enabled, disabled or cleared, so what is saved matches the enabled
 * options.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;
using System.Text.RegularExpressions;
using System.IO;
using QUtils.Utils;
using QpbrUtils;
using DevExpress.XtraEditors.Controls;

namespace Pelmeto
{
    public partial class FrmOpcje : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs on every close, but only an OK result validates and saves; any other result closes
        /// without writing. Setting e.Cancel keeps the form open with the user's edits intact.
        /// </summary>
        private void FrmUstawienia_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                // The message-tab validator runs before SprawdzanieDanych, so an error there
                // switches to pageEmail and the other checks are not run on that attempt.
                if (!ValidatorWiad.Validate())
                {
                    tabOpcje.SelectedTabPage = pageEmail;
                    e.Cancel = true;
                    return;
                }

                if (!SprawdzanieDanych())
                {
                    e.Cancel = true;
                    return;
                }

                // Builds a single UPDATE for row id 1, so the settings table is expected to hold
                // that row. Lookup values that are null are written as 0; the radio-group
                // EditValue values are inserted as they are.
                string upd = "UPDATE " + t.ena.QPBRUstawienia + " SET " + t.us.dpStrukKopia + " = " + kU.s(txtMailCopyUkr.Text) + ", "
                + t.us.MailPotwerdzenie + " = " + kU.b(checkMailPotwerdzenie.Checked) + ", "
                + t.us.Lpk + " = " + kU.s(katalogToDb(txtKatlpk.Text, txtFileLpk.Text)) + ", "
                + t.us.Lpp + " = " + kU.s(katalogToDb(txtKatlpp.Text, txtFileLpp.Text)) + ", "
                + t.us.Pit4 + " = " + kU.s(katalogToDb(txtKatpit4.Text, txtFilePit4.Text)) + ", "
                + t.us.Pit4r + " = " + kU.s(katalogToDb(txtKatpit4r.Text, txtFilePit4r.Text)) + ", "
                + t.us.Pit5 + " = " + kU.s(katalogToDb(txtKatpit5.Text, txtFilePit5.Text)) + ", "
                + t.us.Rmua + " = " + kU.s(katalogToDb(txtKatrmua.Text, txtFileRmua.Text)) + ", "
                + t.us.Vat7 + " = " + kU.s(katalogToDb(txtKatvat7.Text, txtFileVat7.Text)) + ", "
                + t.us.VatUe + " = " + kU.s(katalogToDb(txtKatVatUe.Text, txtFileVatUe.Text)) + ", "
                + t.us.ZUS + " = " + kU.s(katalogToDb(txtKatzus.Text, txtFileZus.Text)) + ", "
                + t.us.CIT + " = " + kU.s(katalogToDb(txtKatCit.Text, txtFileCit.Text)) + ", "
                + t.us.Pit8ar + " = " + kU.s(katalogToDb(txtKatPit8ar.Text, txtFilePit8ar.Text)) + ", "
                + t.us.CheckPokazPrzyjaznyOkres + " = " + kU.b(checkPrzyjaznyOkres.Checked) + ", "
                + t.us.PokazPIT + " = " + kU.b(checkPodatkiPokazPit.Checked) + ", "
                + t.us.EwiSumujac + " = " + kU.b(checkEwidSumuj.Checked) + ", "
                + t.us.EwiDrukuj + " = " + kU.b(checkEwidDrukuj.Checked) + ", "
                + t.us.EwiDrukujSzczegoly + " = " + kU.b(checkEwidDrukujSzczeg.Checked) + ", "
                + t.us.EwiZapisz + " = " + kU.b(checkEwidZapisz.Checked) + ", "
                + t.us.EwiKontoSumujAbo + " = " + kU.s(txtEditSumuj.Text) + ", "
                + t.us.EwiKatalogDruku + " = " + kU.s(txtEwidKatalogDruku.Text) + ", "
                + t.us.EwiWidokKatalogDruku + " = " + radioGroupSposobDruku.EditValue + ", "
                + t.us.EwiSumujacSpelniajacy + " = " + kU.b(checkEwidIdSumuj.Checked) + ", "
                + t.us.EwiKontoSumujacId + " = " + (lookEwidIdSumuj.EditValue ?? 0) + ", "
                + t.us.EwiKsiegujFakturyKorektujace + " = " + kU.b(checkEwidFaktKonc.Checked) + ", "
                + t.us.FraDrukuj + " = " + kU.b(checkFraDrukuj.Checked) + ", "
                + t.us.FraZapisz + " = " + kU.b(checkFraZapisz.Checked) + ", "
                + t.us.FraAutomatWstaw + " = " + kU.b(checkFraWybierzNazweSubieta.Checked) + ", "
                + t.us.FraIDwybrany + " = " + (comboFraNazwy.EditValue ?? 0) + ", "

                + t.us.SubiektIdDekret + " = " + (lookDekret.EditValue ?? 0) + ", "
                + t.us.SubiektIdKpir + " = " + (lookKpir.EditValue ?? 0) + ", "
                + t.us.SubiektIdRachunki + " = " + (lookRachunki.EditValue ?? 0) + ", "
                + t.us.SubiektIdVatSprz + " = " + (lookVatSrzedazy.EditValue ?? 0) + ", "
                + t.us.SubiektIdVatZak + " = " + (lookVatZakupu.EditValue ?? 0) + ", "
                + t.us.SubiektIdWyplaty + " = " + (lookWyplaty.EditValue ?? 0) + ", "
                + t.us.SubiektIdRachUbespPelne + " = " + (lookRachUbPelne.EditValue ?? 0) + ", "
                + t.us.SubiektIdRachUbespZdrow + " = " + (lookRachUbZdrow.EditValue ?? 0) + ", "
                + t.us.SubiektIdCompPit + " = " + (lookUmCp.EditValue ?? 0) + ", "
                + t.us.SubiektIdUmowaNoPracy + " = " + (lookUmPrace.EditValue ?? 0) + ", "

                + t.us.FraWpisywany + " = " + kU.s(txtFraNazwaUslugi.Text) + ", "
                + t.us.FraKatalogDruku + " = " + kU.s(txtFraKatalogDruku.Text) + ", "
                + t.us.FraWidokKatalogDruku + " = " + radioGroupFraSposobDruku.EditValue + ", "
                + t.us.FraDrukujSzczegoly + " = " + kU.b(checkFraDrukujSzczeg.Checked) + ", "
                + t.us.FraZapisywanieMaSzczegoly + " = " + kU.b(checkFraSzczegoly.Checked) + ", "
                + t.us.FraBezUmieszczaniaOkresu + " = " + kU.b(checkBezOkresu.Checked) + ", "
                + t.us.FraPlatnoscZgory + " = " + kU.b(checkOplataZgory.Checked) + ", "
                + t.us.OdsetkiLimitDni + " = " + kU.m(calcOdsetki.Value) + ", "
                + t.us.OdsetkiRodzajWyliczaniaId + " = " + (comboOdsetki.SelectedIndex + 1) // z jakiegos powodu na bazie indeks ("Indeks układu ulegnie zmianie") przez to w kodzie poniżej musi być dodane 1 (zamiast indeksu 2 jest 3 w SelectUstawenia)
                + " WHERE " + t.us.id + " = 1";
                // Runs only after both validations have passed.
                MsSql.ExeCom(upd, t.ena.QPBRUstawienia, eOperacje.Aktualizacja, "1");
            }
        }

        /// <summary>
        /// Splits a stored full path into folder and file name. The greedy katalog group runs to
        /// the last backslash and keeps it, and plik takes the rest. For example,
        /// "C:\Dane\pit4.xml" gives "C:\Dane\" and "pit4.xml". A path with no backslash does not
        /// match, so both edits keep their current text.
        /// </summary>
        private void katalogFromDb(string txt, TextEdit txtKatalog, TextEdit txtPlik)
        {
            MatchCollection m = Regex.Matches(txt, @"(?<katalog>.*\\)(?<plik>[^\\]{0,})$");
            if (m.Count > 0)
            {
                txtKatalog.Text = m[0].Groups["katalog"].Value;
                txtPlik.Text = m[0].Groups["plik"].Value;
            }
        }

        /// <summary>
        /// Joins a folder and file name for storage. A backslash is added only when the folder
        /// lacks one, so "C:\Dane" + "a.xml" and "C:\Dane\" + "a.xml" both give "C:\Dane\a.xml". A
        /// folder of 0 or 1 characters returns an empty string and the file name is dropped.
        /// </summary>
        private string katalogToDb(string dir, string file)
        {
            return (dir.Length > 1 ? dir + (dir.Substring(dir.Length - 1, 1).Equals(@"\") ? "" : @"\") + file : string.Empty);
        }

        /// <summary>
        /// Opens a folder picker that starts at the edit's current text and writes the chosen
        /// folder back only on OK; cancelling leaves the text unchanged. Any exception is shown
        /// through MsgU.ErrorStandart and is not rethrown.
        /// </summary>
        private void btnPrzegladajClick(DevExpress.XtraEditors.TextEdit txt)
        {
            try
            {
                FolderBrowserDialog fb = new FolderBrowserDialog();
                // The user can pick only an existing folder, not create one.
                fb.ShowNewFolderButton = false;
                fb.SelectedPath = txt.Text;
                if (fb.ShowDialog() == DialogResult.OK)
                {
                    txt.Text = fb.SelectedPath;
                }
            }
            catch (Exception err)
            {
                MsgU.ErrorStandart(err.Message);
            }
        }

        /// <summary>
        /// Checks the settings tabs and marks each bad control on errorProv, returning false if any
        /// check fails. Every check runs, so all errors are shown at once. Only direct children of
        /// pageEwid, pageFakturowanie and panelFraSzczegoly are checked, not controls nested
        /// deeper.
        /// </summary>
        private bool SprawdzanieDanych()
        {
            bool ret = true;
            // Clearing first drops marks left from an earlier failed attempt.
            errorProv.Clear();
            errorProv.BlinkStyle = ErrorBlinkStyle.NeverBlink;

            // Only WinForms TextBox controls that sit directly on the form get the icon padding.
            foreach (Control ctrl in Controls)
            {
                if (ctrl is TextBox)
                {
                    errorProv.SetIconPadding(ctrl, 3);
                }
            }

            foreach (Control c in pageEwid.Controls)
            {
                // LookUpEdit is tested before TextEdit because a DevExpress LookUpEdit is also a
                // TextEdit and would otherwise be checked as a folder. Only enabled lookups are
                // checked.
                if (c is LookUpEdit)
                {
                    LookUpEdit txt = (LookUpEdit)c;
                    if (txt.Enabled)
                    {
                        // The value is cast to int, and anything below 1, like null, counts as no
                        // selection.
                        if (txt.EditValue == null || (int)txt.EditValue < 1)
                        {
                            ret = false;
                            errorProv.SetError(txt, "Należy wybrać nazwę usługi");
                        }
                    }
                }
                else if (c is TextEdit)
                {
                    TextEdit txt = (TextEdit)c;
                    // Every other text edit on this tab that is not empty must name an existing
                    // folder, whether it is enabled or not.
                    if (txt != txtEditSumuj && txt.Text.Length > 0)
                    {
                        if (!Directory.Exists(txt.Text))
                        {
                            ret = false;
                            errorProv.SetError(txt, "Katalog nie istnieje");
                        }
                    }
                    // txtEditSumuj is required only while enabled.
                    if (txt == txtEditSumuj && txt.Enabled)
                    {
                        if (txt.Text.Length < 1)
                        {
                            ret = false;
                            errorProv.SetError(txt, "Pole nie może być pustym");
                        }
                    }
                }
            }

            foreach (Control c in pageFakturowanie.Controls)
            {
                if (c is LookUpEdit)
                {
                    LookUpEdit txt = (LookUpEdit)c;
                    if (txt.Enabled)
                    {
                        if (txt.EditValue == null || (int)txt.EditValue < 1)
                        {
                            ret = false;
                            errorProv.SetError(txt, "Należy wybrać nazwę usługi");
                        }
                    }
                }
                else if (c is TextEdit)
                {
                    TextEdit txt = (TextEdit)c;
                    // On this tab only txtFraKatalogDruku is checked as a folder, and only when
                    // not empty.
                    if (txt == txtFraKatalogDruku && txt.Text.Length > 0)
                    {
                        if (!Directory.Exists(txt.Text))
                        {
                            ret = false;
                            errorProv.SetError(txt, "Katalog nie istnieje");
                        }
                    }
                    if (txt == txtFraNazwaUslugi && txt.Enabled)
                    {
                        if (txt.Text.Length < 1)
                        {
                            ret = false;
                            errorProv.SetError(txt, "Pole nie może być pustym");
                        }
                    }
                }
            }

            // Lookups in this panel are required only while the panel is enabled, that is while
            // checkFraSzczegoly is checked. Each one is checked even if it is disabled on its own.
            if (panelFraSzczegoly.Enabled)
            {
                foreach (Control c in panelFraSzczegoly.Controls)
                {
                    if (c is LookUpEdit)
                    {
                        LookUpEdit txt = (LookUpEdit)c;
                        if (txt.EditValue == null || (int)txt.EditValue < 1)
                        {
                            ret = false;
                            errorProv.SetError(txt, "Należy wybrać nazwę usługi");
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Cascades the summing option. The description edit, the id option and detailed printing
        /// all depend on it, and unchecking it also clears detailed printing.
        /// </summary>
        private void checkEwidSumuj_CheckedChanged(object sender, EventArgs e)
        {
            txtEditSumuj.Enabled = checkEwidSumuj.Checked;
            checkEwidDrukujSzczeg.Enabled = checkEwidSumuj.Checked;
            if (!checkEwidSumuj.Checked)
                checkEwidDrukujSzczeg.Checked = false;

            // With isMikroSub this handler leaves checkEwidOpis's Enabled state as it is.
            if (!isMikroSub)
                checkEwidOpis.Enabled = checkEwidSumuj.Checked;

            checkEwidIdSumuj.Enabled = checkEwidSumuj.Checked;

            // This replaces the value set at the start, so txtEditSumuj ends up enabled only when
            // summing is on, checkEwidOpis is enabled, and checkEwidOpis is checked.
            if (!checkEwidOpis.Enabled)
                txtEditSumuj.Enabled = false;
            else
                txtEditSumuj.Enabled = checkEwidOpis.Checked;

            // lookEwidIdSumuj likewise needs both its option enabled and checked.
            if (!checkEwidIdSumuj.Enabled)
                lookEwidIdSumuj.Enabled = false;
            else
                lookEwidIdSumuj.Enabled = checkEwidIdSumuj.Checked;
        }

        private void btnPrzgladajKatalogDruku_Click(object sender, EventArgs e)
        {
            btnPrzegladajClick(txtEwidKatalogDruku);
        }

        private void btnFraPrzgladajKatalogDruku_Click(object sender, EventArgs e)
        {
            btnPrzegladajClick(txtFraKatalogDruku);
        }

        /// <summary>
        /// Printing can be chosen only while saving is on, and turning saving off also clears
        /// printing.
        /// </summary>
        private void checkEwidZapisz_CheckedChanged(object sender, EventArgs e)
        {
            checkEwidDrukuj.Enabled = checkEwidZapisz.Checked;
            if (!checkEwidZapisz.Checked)
                checkEwidDrukuj.Checked = false;
        }

        /// <summary>
        /// Radio values above 2 enable the print-folder edit and its button, and lower values
        /// disable them. The handler does nothing while the group is disabled, which is when
        /// detailed printing is off.
        /// </summary>
        private void radioGroupSposobDruku_EditValueChanged(object sender, EventArgs e)
        {
            if (radioGroupSposobDruku.Enabled)
            {
                if ((int)radioGroupSposobDruku.EditValue > 2)
                {
                    txtEwidKatalogDruku.Enabled = true;
                    btnEwidPrzgladajKatalogDruku.Enabled = true;
                }
                else
                {
                    txtEwidKatalogDruku.Enabled = false;
                    btnEwidPrzgladajKatalogDruku.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Uses the Changing event, so it reads e.NewValue, because EditValue still holds the old
        /// value here. The same rule applies: above 2 enables the folder controls and the label.
        /// </summary>
        private void radioGroupFraSposobDruku_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (radioGroupFraSposobDruku.Enabled)
            {
                if ((int)e.NewValue > 2)
                {
                    txtFraKatalogDruku.Enabled = true;
                    btnFraPrzgladajKatalogDruku.Enabled = true;
                    lblFraKatalogDruku.Enabled = true;
                }
                else
                {
                    txtFraKatalogDruku.Enabled = false;
                    btnFraPrzgladajKatalogDruku.Enabled = false;
                    lblFraKatalogDruku.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Turning detailed printing off disables the folder controls. Turning it on re-enables
        /// them only if the current choice is above 2; otherwise they stay disabled from the
        /// earlier uncheck.
        /// </summary>
        private void checkEwidDrukujSzczeg_CheckedChanged(object sender, EventArgs e)
        {
            radioGroupSposobDruku.Enabled = checkEwidDrukujSzczeg.Checked;
            if (!checkEwidDrukujSzczeg.Checked)
            {
                txtEwidKatalogDruku.Enabled = false;
                btnEwidPrzgladajKatalogDruku.Enabled = false;
                lblEwidKatalogDruku.Enabled = false;
            }
            else
            {
                if ((int)radioGroupSposobDruku.EditValue > 2)
                {
                    txtEwidKatalogDruku.Enabled = true;
                    btnEwidPrzgladajKatalogDruku.Enabled = true;
                    lblEwidKatalogDruku.Enabled = true;
                }
            }
        }

        private void checkFraDrukujSzczeg_CheckedChanged(object sender, EventArgs e)
        {
            radioGroupFraSposobDruku.Enabled = checkFraDrukujSzczeg.Checked;
            if (!checkFraDrukujSzczeg.Checked)
            {
                txtFraKatalogDruku.Enabled = false;
                btnFraPrzgladajKatalogDruku.Enabled = false;
                lblFraKatalogDruku.Enabled = false;
            }
            else
            {
                if ((int)radioGroupFraSposobDruku.EditValue > 2)
                {
                    txtFraKatalogDruku.Enabled = true;
                    btnFraPrzgladajKatalogDruku.Enabled = true;
                    lblFraKatalogDruku.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The typed name and the picked name act as opposites, with only the typed edit active
        /// when typing is chosen. With isMikroSub the pick option is cleared whatever the typing
        /// state.
        /// </summary>
        private void checkWpiszNazwe_CheckedChanged(object sender, EventArgs e)
        {
            if (isMikroSub) checkFraWybierzNazweSubieta.Checked = false;
            else checkFraWybierzNazweSubieta.Checked = !checkFraWpiszNazwe.Checked;
            txtFraNazwaUslugi.Enabled = checkFraWpiszNazwe.Checked;
        }

        /// <summary>
        /// Writes the inverse back into checkFraWpiszNazwe, so the pair settles with one of them
        /// checked, and enables the name combo only for the pick option.
        /// </summary>
        private void checkWybierzNazweSubieta_CheckedChanged(object sender, EventArgs e)
        {
            checkFraWpiszNazwe.Checked = !checkFraWybierzNazweSubieta.Checked;
            comboFraNazwy.Enabled = checkFraWybierzNazweSubieta.Checked;
        }

        private void checkFraZapisz_CheckedChanged(object sender, EventArgs e)
        {
            checkFraDrukuj.Enabled = checkFraZapisz.Checked;
            if (!checkFraZapisz.Checked)
                checkFraDrukuj.Checked = false;
        }

        /// <summary>
        /// Saving details and detailed printing exclude each other. Turning details on enables
        /// their panel, whose lookups then become required, and disables and clears detailed
        /// printing.
        /// </summary>
        private void checkFraSzczegoly_CheckedChanged(object sender, EventArgs e)
        {
            panelFraSzczegoly.Enabled = checkFraSzczegoly.Checked;
            checkFraDrukujSzczeg.Enabled = !checkFraSzczegoly.Checked;
            if (!checkFraDrukujSzczeg.Enabled)
                checkFraDrukujSzczeg.Checked = false;
        }

        /// <summary>
        /// checkEwidOpis and checkEwidIdSumuj each write the inverse into the other, so summing by
        /// description and summing by id are never both chosen.
        /// </summary>
        private void checkEwidOpis_CheckedChanged(object sender, EventArgs e)
        {
            checkEwidIdSumuj.Checked = !checkEwidOpis.Checked;
            if (checkEwidOpis.Enabled)
            {
                txtEditSumuj.Enabled = checkEwidOpis.Checked;
            }
            else
                txtEditSumuj.Enabled = false;
        }

        private void checkEwidIdSumuj_CheckedChanged(object sender, EventArgs e)
        {
            checkEwidOpis.Checked = !checkEwidIdSumuj.Checked;
            // The lookup is editable only when its option is both enabled and checked.
            if (checkEwidIdSumuj.Enabled)
            {
                lookEwidIdSumuj.Enabled = checkEwidIdSumuj.Checked;
            }
            else
                lookEwidIdSumuj.Enabled = false;
        }

        /// <summary>
        /// Uses the sender rather than a fixed field, so it can serve any edit whose Close-kind
        /// button should open the folder picker; other button kinds are ignored.
        /// </summary>
        private void txtKatlpp_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Close)
            {
                btnPrzegladajClick(sender as TextEdit);
            }
        }

        /// <summary>
        /// Disposes the designer-created components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
