/*
 * Handlers for the main form's toolbar items, plus saving and restoring per-user settings in the
 * users table. Most handlers forward a bar-item click to an existing menu handler. Others open a
 * modal dialog and refresh a view only when it returns OK. The look and feel is written by
 * Default_StyleChanged and read by LoadSkin as one semicolon-separated string, with flZmianaSkinu
 * stopping writes while stored values are applied; the bar layout goes in as base64 on close and
 * comes back on load. After the form is shown, an asynchronous update check is polled by one
 * timer, and when it finishes a second timer begins showing messages not yet displayed.
 */
using QpbrUtils;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.BonusSkins;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using QPomocnikBR.Oswiadczenia;
using Pelmeto.Utils;
using Row = System.Data.DataRow;

namespace Pelmeto
{
    using ena = t.ena;
    using pr = t.pr;
    using ko = t.ko;
    using us = t.us;

    public partial class FrmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Like most handlers below, this reuses the menu handler so the toolbar and the menu share
        /// one code path; the ItemClickEventArgs is replaced by an empty EventArgs because the menu
        /// handler takes plain EventArgs.
        /// </summary>
        private void butWiadWyslane_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuWiadomosciWyslane_Click(sender, new EventArgs());
        }

        private void butWiadSzablony_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuWiadomosciSzablony_Click(sender, new EventArgs());
        }

        private void butDokDost_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuWidokDokDost_Click(sender, new EventArgs());
        }

        private void butUwagiDok_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuWidokUwagi_Click(sender, new EventArgs());
        }

        private void butUwagiDokSzabl_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuWidokUwagiSzablony_Click(sender, new EventArgs());
        }

        private void butRozrachunki_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuWidokRozrachunki_Click(sender, new EventArgs());
        }

        private void butEwidKsieg_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The ledger register view is opened by a parameterless method, so neither sender nor
            // event data is passed on.
            mnuWidokEwidKsieg();
        }

        private void butEwidDod_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuWidokEwidDodatk_Click(sender, new EventArgs());
        }

        private void butEwidDodSzabl_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuEwidDodatkSzabl_Click(sender, new EventArgs());
        }

        private void butDziennik_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuWidokLogi_Click(sender, new EventArgs());
        }

        private void butWidZusWsPlatnik_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Forwards the original ItemClickEventArgs unchanged, since the target is itself a
            // bar-item handler with the same signature.
            bbWidZusWsPlatnik_ItemClick(sender, e);
        }

        private void bbDodPodmiot_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuDodajPodmiot_Click(sender, new EventArgs());
        }

        private void bbDodPodatki_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuDodajWartIndyw_Click(sender, new EventArgs());
        }

        private void bbDodWiadomosc_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuDodajWiadomoscNowa_Click(sender, new EventArgs());
        }

        private void bbDodDostDok_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuDodajDostDokum_Click(sender, new EventArgs());
        }

        private void bbDodUwagiDok_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuDodajUwagaDok_Click(sender, new EventArgs());
        }

        private void bbDodEwidKsieg_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The ledger register view is switched to first and the add link's handler is then
            // invoked, as if the user had opened that view and clicked its add link; swapping the
            // two calls would run the add against whatever view was current before.
            mnuWidokEwidKsieg();
            llblDodaj_LinkClicked(sender, new OpenLinkEventArgs(string.Empty));
        }

        private void bbDodProces_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same two-step pattern as above: show the process register view, then trigger its add
            // action with an empty link argument.
            widEwidProc();
            llblDodaj_LinkClicked(sender, new OpenLinkEventArgs(string.Empty));
        }

        private void bbDodKomunikat_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows the messages view first, then triggers its send-message link in that view.
            widKomunikaty_Click();
            llblWyslijKomunikat_OpenLink(sender, new OpenLinkEventArgs(string.Empty));
        }

        private void bbDodEwidDod_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the additional register view through its menu handler before invoking the add
            // link.
            mnuWidokEwidDodatk_Click(sender, new EventArgs());
            llblDodaj_LinkClicked(sender, new OpenLinkEventArgs(string.Empty));
        }

        /// <summary>
        /// Opens the batch document-marking dialog modally; any exception is shown as an error
        /// message instead of escaping the click handler, and no view is refreshed afterwards.
        /// </summary>
        private void zbZaznaczDok()
        {
            try
            {
                new FrmZbZaznaczZalaczDok().ShowDialog();
            }
            catch (Exception exc)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(exc.Message);
            }
        }

        private void bbZbAktualDanychFK_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuAktualizowanie_Click(sender, new EventArgs());
        }

        private void bbZbZaznaczDok_ItemClick(object sender, ItemClickEventArgs e)
        {
            zbZaznaczDok();
        }

        private void bbZbPodatkiZfk_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuPobieranieWartosci_Click(sender, new EventArgs());
        }

        private void bbZbPodatkiFromPlik_ItemClick(object sender, ItemClickEventArgs e)
        {
            zbPodatkiFromPlik();
        }

        private void bbZbPowielPodatkow_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuZbiorczePowielanieWartosci_Click(sender, new EventArgs());
        }

        private void bbZbKreatorEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuKreatorWysylaniaEmail_Click(sender, new EventArgs());
        }

        private void bbZbPobierEwidKsieg_ItemClick(object sender, ItemClickEventArgs e)
        {
            zbPobierEwidKsieg();
        }

        private void bbZbEwidDodatk_ItemClick(object sender, ItemClickEventArgs e)
        {
            zbEwidDodatk();
        }

        private void bbZbWystawFaktur_ItemClick(object sender, ItemClickEventArgs e)
        {
            zbWystawFaktur();
        }

        private void bbZbEwidProc_ItemClick(object sender, ItemClickEventArgs e)
        {
            zbEwidProc();
        }

        private void zbEwidDodatk()
        {
            try
            {
                // The view is refreshed only when the batch dialog returns OK; cancelling leaves
                // the current grid untouched.
                if (new FrmZbEwidDodatk().ShowDialog() == DialogResult.OK)
                {
                    mnuWidokEwidDodatk_Click(new Object(), new EventArgs());
                }
            }
            catch (Exception exc)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(exc.Message);
            }
        }

        private void zbEwidProc()
        {
            try
            {
                // On OK the process register view is reloaded so it shows the records the batch
                // dialog created or changed.
                if (new FrmZbEwidProc().ShowDialog() == DialogResult.OK)
                {
                    widEwidProc();
                }
            }
            catch (Exception exc)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(exc.Message);
            }
        }

        private void zbPobierEwidKsieg()
        {
            try
            {
                // FrmZbFryKsieg serves two actions chosen by its eAction argument; this one uses
                // fryEwidKsieg, while zbWystawFaktur passes fryEwidKsiegFaktur, and both reload
                // the ledger view on OK.
                if (new FrmZbFryKsieg(eAction.fryEwidKsieg).ShowDialog() == DialogResult.OK)
                {
                    mnuWidokEwidKsieg();
                }
            }
            catch (Exception exc)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(exc.Message);
            }
        }

        private void zbWystawFaktur()
        {
            try
            {
                // Same dialog as zbPobierEwidKsieg but in the invoicing mode.
                if (new FrmZbFryKsieg(eAction.fryEwidKsiegFaktur).ShowDialog() == DialogResult.OK)
                {
                    mnuWidokEwidKsieg();
                }
            }
            catch (Exception exc)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(exc.Message);
            }
        }

        private void bbLaczMssql_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuMsSqlConfig_Click(sender, new EventArgs());
        }

        private void bbLaczPlatnik_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuPlatnikZusConfig_Click(sender, new EventArgs());
        }

        private void bbLaczSprzedazowy_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuSubiektConfig_Click();
        }

        private void bbLaczBramkaSms_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuBramkaSmsConfig_Click(sender, new EventArgs());
        }

        private void bbSzablWiadomosci_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuWiadomosciSzablony_Click(sender, new EventArgs());
        }

        private void bbSzablUwagDok_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuWidokUwagiSzablony_Click(sender, new EventArgs());
        }

        private void bbSzablEwidDod_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuEwidDodatkSzabl_Click(sender, new EventArgs());
        }

        private void bbUstSzablImportu_ItemClick(object sender, ItemClickEventArgs e)
        {   
            try
            {
                // Opens the import template editor in eAction.Edytuj mode with the fixed second
                // argument 1; the result of the dialog is not examined.
                new FrmAddSzablonImportu(eAction.Edytuj, 1).ShowDialog();
            }
            catch (Exception exc)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(exc.Message);
            }
        }

        private void bbUstAktualTerminow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The whole effect of this handler is the assignment to FlTabl; no other step runs
            // here. The two handlers below follow the same pattern with other eTabl members.
            FlTabl = eTabl.defADG;
        }

        private void bbUstAktualUrzedow_ItemClick(object sender, ItemClickEventArgs e)
        {
            FlTabl = eTabl.defADU;
        }

        private void bbUstAktualOdsetek_ItemClick(object sender, ItemClickEventArgs e)
        {
            FlTabl = eTabl.defADO;
        }

        private void bbUstArchiw_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuArchiwizacja_Click(sender, new EventArgs());
        }

        private void bbUstDearchiw_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuDearchiwizacja_Click(sender, new EventArgs());
        }

        private void bbUstKasowDziennika_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuLogiKasowanie_Click(sender, new EventArgs());
        }

        private void bbUstOtwozLogi_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Process.Start with a folder path lets the shell open that folder in the file
                // browser; a missing folder raises an exception that is shown as an error.
                Process.Start(LogiU.KatalogDomyslny());
            }
            catch (Exception exc)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(exc.Message);
            }    
        }

        private void bbUstKasujLogi_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Nothing is deleted unless the user answers Yes to the confirmation.
                if (Pelmeto.Utils.MsgU.PytanieStandart("Wyczyścić folder logów?") == DialogResult.Yes)
                {
                    // GetFiles lists only the top level of the log folder, so subfolders and their
                    // files are kept. If one File.Delete throws, the loop stops, the files already
                    // removed stay removed, and the count message is not shown.
                    string[] pliki = Directory.GetFiles(LogiU.KatalogDomyslny());
                    foreach (string plik in pliki)
                    {
                        File.Delete(plik);
                    }
                    // The count is the number of files listed before deletion; it is reached only
                    // when every delete succeeded.
                    Pelmeto.Utils.MsgU.InfoStandart("Liczba usuniętych plików: " + pliki.Length.ToString());
                }
            }
            catch (Exception exc)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(exc.Message);
            }
        }

        private void bbUstPersonel_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuPersonel_Click(sender, new EventArgs());
        }

        private void bbUstZusSkladki_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuUstZusSkladki();
        }

        private void bbUstOpcje_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuOpcje_Click(sender, new EventArgs());
        }

        private void bbPomPomoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The relative file name is resolved against the process working directory and
                // opened with the program associated with PDF files; a missing file ends in the
                // error message.
                Process.Start("QPomocnikBR.pdf");
            }
            catch (Exception exc)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(exc.Message);
            }
        }

        private void bbPomZdalna_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Starts an executable by bare file name, so it must be in the working directory
                // or on the search path.
                Process.Start("TeamViewerQS.exe");
            }
            catch (Exception exc)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(exc.Message);
            }
        }

        private void bbPomDaneLic_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuLicencja_Click(sender, new EventArgs());
        }

        private void bbPomRejestroj_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuWczytajLicencje_Click(sender, new EventArgs());
        }

        private void bbPomWczytajLic_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuPlikAktywacyjny_Click(sender, new EventArgs());
        }

        private void bbPomOprogramie_ItemClick(object sender, ItemClickEventArgs e)
        {
            mnuOprogramie_Click(sender, new EventArgs());
        }

        private void bcheckStyleFormy_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Form skins are switched on or off for the whole application, not just this form.
            if (this.bcheckStyleFormy.Checked)
                SkinManager.EnableFormSkins();
            else
                SkinManager.DisableFormSkins();
            // Forces the default look and feel to announce a change, so forms already open redraw
            // with the new form-skin setting.
            LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
        }

        private void bbSkinFlat_ItemClick(object sender, ItemClickEventArgs e)
        {
            // These buttons change the global UserLookAndFeel.Default, the same object whose
            // settings Default_StyleChanged saves for the user.
            UserLookAndFeel.Default.SetFlatStyle();
        }

        private void bbSkinUltraFlat_ItemClick(object sender, ItemClickEventArgs e)
        {
            UserLookAndFeel.Default.SetUltraFlatStyle();
        }

        private void bbStyle3D_ItemClick(object sender, ItemClickEventArgs e)
        {
            UserLookAndFeel.Default.SetStyle3D();
        }

        private void bbSkinOffice2003_ItemClick(object sender, ItemClickEventArgs e)
        {
            UserLookAndFeel.Default.SetOffice2003Style();
        }

        private void bbSkinNative_ItemClick(object sender, ItemClickEventArgs e)
        {
            UserLookAndFeel.Default.SetWindowsXPStyle();
        }

        /// <summary>
        /// Stores the current look and feel in the logged-in user's row. It is skipped while
        /// flZmianaSkinu is true, which LoadSkin sets while it applies stored values one property
        /// at a time, so loading does not write back partial states.
        /// </summary>
        private void Default_StyleChanged(object sender, EventArgs e)
        {
            try
            {
                if (!flZmianaSkinu)
                {
                    // The stored format is four fields, each followed by a semicolon: skin name,
                    // Style as an integer, the XP-theme flag and the form-skin flag, e.g.
                    // "Blue;3;False;True;". LoadSkin accepts only a string that yields exactly
                    // four such fields.
                    string skin = UserLookAndFeel.Default.SkinName;
                    skin += ";";
                    skin += ((int)UserLookAndFeel.Default.Style).ToString();
                    skin += ";";
                    skin += UserLookAndFeel.Default.UseWindowsXPTheme.ToString();
                    skin += ";";
                    skin += SkinManager.AllowFormSkins.ToString();
                    skin += ";";

                    // The string is saved into the Styl column of the row whose Id equals
                    // glo.IdZalogowany.
                    string scom = "UPDATE " + (ena.Uzytkownicy) + " SET " + (pr.Styl) + " = " + skin.s() + " WHERE " + (pr.Id) + " = " + glo.IdZalogowany;
                    MsSqlU.ExeCom(scom);
                }
            }
            catch (Exception exc)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(exc.Message);
            }
        }

        private void LoadSkin()
        {
            try
            {
                // Reads back the string built by Default_StyleChanged.
                string scom = "SELECT " + (pr.Styl) + " FROM " + (ena.Uzytkownicy) + " WHERE " + (pr.Id) + " = " + glo.IdZalogowany;
                DataTable tabela = MsSqlU.ExeComToDataTable(scom);
                // With no row for this user, Rows[0] throws and the catch below shows the message.
                string skin = tabela.Rows[0][(pr.Styl).ToString()].ToString();

                // Each match is a run of non-semicolon characters ended by a semicolon, so
                // "Blue;3;False;True;" gives four matches. A value with any other count, such as
                // an empty column, is ignored and the current look and feel stays.
                MatchCollection matchs = Regex.Matches(skin, "(?<ss>[^;]*);");
                if (matchs.Count == 4)
                {
                    // Raised before the four assignments so each of them does not trigger a save
                    // in Default_StyleChanged.
                    flZmianaSkinu = true;
                    UserLookAndFeel.Default.SkinName = matchs[0].Groups["ss"].Value;
                    // Int32.Parse and Boolean.Parse throw on malformed fields; the exception is
                    // shown by the catch below.
                    UserLookAndFeel.Default.Style = (LookAndFeelStyle)Int32.Parse(matchs[1].Groups["ss"].Value);
                    UserLookAndFeel.Default.UseWindowsXPTheme = Boolean.Parse(matchs[2].Groups["ss"].Value);
                    if (Boolean.Parse(matchs[3].Groups["ss"].Value))
                        SkinManager.EnableFormSkins();
                    else
                        SkinManager.DisableFormSkins();
                    // The guard is cleared before one forced change notification, so open forms
                    // update once after all four values are applied.
                    flZmianaSkinu = false;
                    LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
                }
            }
            catch (Exception exc)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(exc.Message);
            }
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The entity list view is opened outside the try, so its exceptions are not swallowed
            // by the empty catch below.
            mnuWidokPodmioty_Click(sender, new EventArgs());
            try
            {
                string scom = "SELECT " + (pr.PlikNaglowkow) + " FROM " + (ena.Uzytkownicy) + " WHERE " + (pr.Id) + " = " + glo.IdZalogowany;
                // The bar layout is stored as base64 text. Any failure in reading, decoding or
                // restoring it is swallowed, and the form keeps the layout built in the designer.
                string PlikNaglowkow = MsSqlU.ExeComToString(scom);
                Byte[] bytes = Convert.FromBase64String(PlikNaglowkow);
                MemoryStream zapis = new MemoryStream();
                zapis.Write(bytes, 0, bytes.Length);
                // Write leaves the stream position at the end, so it is moved back to the start
                // before the layout is read from it.
                zapis.Seek(0, SeekOrigin.Begin);
                barManager1.RestoreLayoutFromStream(zapis);
            }
            catch
            {
            }
        }

        private void bbWyloguj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Application.Restart closes the running instance, so FormClosing runs and saves the
            // layout before the new instance starts.
            Application.Restart();
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Layout and session data are saved only while the database connection is open;
                // otherwise changes made in this session are discarded.
                if (MsSqlU.ConnectState == ConnectionState.Open)
                {
                    MemoryStream strm = new MemoryStream();
                    barManager1.SaveLayoutToStream(strm);
                    // SaveLayoutToStream leaves the position at the end, so the stream is rewound
                    // before its bytes are copied out.
                    strm.Seek(0, SeekOrigin.Begin);
                    Byte[] bytes = new Byte[strm.Length];
                    int br = strm.Read(bytes, 0, (Int32)strm.Length);
                    // Base64 turns the binary layout into text for the UPDATE below; FrmMain_Load
                    // reverses this step.
                    string PlikNaglowkow = Convert.ToBase64String(bytes);

                    string scom = "UPDATE " + (ena.Uzytkownicy) + " SET " + (pr.PlikNaglowkow) + " = " + PlikNaglowkow.s() + " WHERE " + (pr.Id) + " = " + glo.IdZalogowany;
                    MsSqlU.ExeCom(scom);
                    // After the bar layout, the grid layout of the current table FlTabl is saved,
                    // then Sfera.Zakoncz is called. Any exception in these steps is swallowed so
                    // it cannot block closing.
                    Tab.SaveGridLayout(FlTabl, mainView);
                    Sfera.Zakoncz();
                }
            }
            catch { }
        }

        private void llblWystawFakture_OpenLink(object sender, OpenLinkEventArgs e)
        {
            try
            {
                //pobranie i zwloenie zaznaczonych rekordow
                Row[] rows = ((DataTable)((DevExpress.XtraGrid.GridControl)this.gridDevMain).DataSource).Select("colCheck = 'true'");

                // Nothing happens without checked rows, and only the ewidDodPodm view has an
                // action; in any other view the click does nothing.
                if (rows.Length > 0)
                {
                    switch (FlTabl)
                    {
                        case eTabl.ewidDodPodm:
                            {
                                // Loads the settings row with UsId 1 and compares its TypSubiekta
                                // field with eTypSubiekta.enova; the bool result is passed on to
                                // the connection step.
                                string sc = "SELECT * FROM " + (ena.Uzytkownik) + " WHERE UsId = 1";
                                Row ru = MsSqlU.ExeComToDataRow(sc);
                                bool czyEnova = (eTypSubiekta)ru[(us.TypSubiekta).ToString()] == eTypSubiekta.enova;

                                int idFirma = 0;
                                int idMag = 0;
                                string magazyn = String.Empty;
                                // idFirma, idMag and magazyn are filled through ref by the
                                // connection step. The progress dialog appears only if that step
                                // returns true, but the view is refreshed either way.
                                if (Sfera.OtworzPolaczenieDlaFakturowania(ru, czyEnova, ref idFirma, ref idMag, ref magazyn))
                                {
                                    FrmPasekPostepu frm = new FrmPasekPostepu("Fakturowanie ewidencji dodatkowej");
                                    // The order of these four entries is a contract with
                                    // Worker_DoWorkFakturowanieEwidDodatk, which reads them by
                                    // index 0 to 3 and casts them to rows, string, int and int;
                                    // reordering causes an InvalidCastException.
                                    frm.Worker.ListaObiektow.Add(rows);
                                    frm.Worker.ListaObiektow.Add(magazyn);
                                    frm.Worker.ListaObiektow.Add(idFirma);
                                    frm.Worker.ListaObiektow.Add(idMag);
                                    // The work handler is subscribed before ShowDialog, because
                                    // ShowDialog blocks until the dialog closes.
                                    frm.Worker.DoWork += Worker_DoWorkFakturowanieEwidDodatk;
                                    frm.ShowDialog();
                                }
                                OdswierzWidok(true, true);
                            }
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                // Errors from this path are reported through ErrorSfera, which receives the whole
                // exception rather than just its message.
                Pelmeto.Utils.MsgU.ErrorSfera(exc);
            }
        }

        void Worker_DoWorkFakturowanieEwidDodatk(object sender, DoWorkEventArgs e)
        {
            // The arguments stored by llblWystawFakture_OpenLink are unpacked by position. They
            // are passed with the DateTime values of date1 and date2 and the worker itself to
            // Sfera.WystawFryDod2.
            WorkerPasek worker = sender as WorkerPasek;
            Sfera.WystawFryDod2((Row[])worker.ListaObiektow[0], (string)worker.ListaObiektow[1],
                (int)worker.ListaObiektow[2], (int)worker.ListaObiektow[3], date1.DateTime, date2.DateTime, worker);
        }

        private void FrmMain_Shown(object sender, EventArgs e)
        {
            // BeginInvoke runs SprawszAktualizacje on a thread-pool thread so the form stays
            // responsive. The delegate is passed as the async state so the timer tick can later
            // call EndInvoke on it.
            delDataAktual da = new delDataAktual(SprawszAktualizacje);
            IAsyncResult iar = da.BeginInvoke(null, da);

            Timer tim = new Timer();
            tim.Tick += timSprawdAktual_Tick;
            // The pending result is polled every 700 ms; the timer's Tag carries the IAsyncResult
            // to the tick handler.
            tim.Interval = 700;
            tim.Tag = iar;
            tim.Start();
        }

        private void timSprawdAktual_Tick(object sender, EventArgs e)
        {
            try
            {
                // While the connection is not open, the tick does nothing and the timer keeps
                // polling.
                if (MsSqlU.ConnectState == ConnectionState.Open)
                {
                    Timer tim = sender as Timer;
                    IAsyncResult iar = (IAsyncResult)tim.Tag;
                    if (iar.IsCompleted)
                    {
                        // The timer is stopped before the modal dialog, because a modal dialog
                        // keeps processing messages and further ticks would otherwise run this
                        // block again.
                        tim.Stop();
                        delDataAktual da = (delDataAktual)iar.AsyncState;
                        // EndInvoke returns the check's DataTable, or rethrows any exception the
                        // check raised, which the catch below then shows.
                        DataTable tabela = da.EndInvoke(iar);
                        if (tabela != null)
                            new FrmSprawdzAktual(tabela).ShowDialog();

                        // The message timer first fires after 3 seconds; timerKomunikaty_Tick then
                        // raises its interval to 60 seconds.
                        Timer timKom = new Timer();
                        timKom.Interval = 3000;
                        timKom.Tick += timerKomunikaty_Tick;
                        timKom.Start();
                    }
                }
            }
            catch (Exception exc)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(exc.Message);
            }
        }

        private void SprawdzKomunikatyPelmeto()
        {
            // The last check time is read per user; if the column holds no DateTime, such as
            // DBNull, the request asks for messages from one year back.
            string scom = "SELECT " + (pr.KomSprawdzono) + " FROM " + (ena.Uzytkownicy) + " WHERE " + (pr.Id) + " = " + glo.IdZalogowany;
            Row row = MsSqlU.ExeComToDataRow(scom);
            DateTime dt = DateTime.Now.AddYears(-1);
            if (row[(pr.KomSprawdzono).ToString()] is DateTime)
                dt = (DateTime)row[(pr.KomSprawdzono).ToString()];

            // Sends a POST with the last check time and the running assembly's major, minor and
            // build numbers; the reply is parsed as plain text below.
            string wynik = HttpPytU.Wykonaj("http://messages.example/komunikatytest.php", "id=1&data=" + dt.ToString("yyyy-MM-dd HH:mm:ss") + "&major=" + Assembly.GetExecutingAssembly().GetName().Version.Major + "&minor=" + Assembly.GetExecutingAssembly().GetName().Version.Minor + "&build=" + Assembly.GetExecutingAssembly().GetName().Version.Build, "POST");
            // The reply must contain a dataSprawdzania entry ended by "#"; without it nothing is
            // stored and the check time stays unchanged.
            string regex = "dataSprawdzania: (?<data>[0-9 -:]*);#";
            MatchCollection matchs = Regex.Matches(wynik, regex);
            if (matchs.Count > 0)
            {
                // Each message record carries data, temat and tresc fields and ends with "#";
                // every match is inserted for the current user with CzyOdczyt set to 0.
                regex = "data: (?<data>[0-9 -:]*); temat: (?<temat>[^#]{1,}); tresc: (?<tresc>[^#]{1,});#";
                MatchCollection matchs2 = Regex.Matches(wynik, regex);
                if (matchs2.Count > 0)
                {
                    foreach (Match match in matchs2)
                    {
                        scom = "INSERT INTO " + (ena.Komunikaty) + "(" + (ko.UzId) + ", " + (ko.CzyOdczyt) + ", " + (ko.DataWyslania) + ", " + (ko.Temat) + ", " + (ko.Tresc) + ") VALUES(" + glo.IdZalogowany + ", " + 0 + ", " + match.Groups["data"].Value.s() + ", " + match.Groups["temat"].Value.s() + ", " + match.Groups["tresc"].Value.s() + ")";
                        MsSqlU.ExeCom(scom);
                    }
                    // The stored check time is advanced to the first dataSprawdzania value only
                    // when at least one message was inserted, so a reply with none leaves the next
                    // request using the old time.
                    scom = "UPDATE " + (ena.Uzytkownicy) + " SET " + (pr.KomSprawdzono) + " = " + matchs[0].Groups["data"].Value.s() + " WHERE " + (pr.Id) + " = " + glo.IdZalogowany;
                    MsSqlU.ExeCom(scom);
                }
            }
        }

        private void timerKomunikaty_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped while the message dialogs are open so ticks cannot stack
                // up; after the first 3-second tick the interval becomes 60 seconds.
                Timer tim = sender as Timer;
                tim.Stop();
                tim.Interval = 60000;

                // Selects messages for this user whose CzyWyswietlony is 0, oldest sending date
                // first, so they are shown in the order they were sent.
                string scom = "SELECT " + (ko.KomunikatId) +
                    " FROM " + (ena.Komunikaty) + " WHERE " + (ko.UzId) + " = " + glo.IdZalogowany + " AND " + (ko.CzyWyswietlony) + " = 0 ORDER BY " + (ko.DataWyslania);
                DataTable tabela = MsSqlU.ExeComToDataTable(scom);

                foreach (Row row in tabela.Rows)
                {
                    // Each message opens modally in preview mode, one after another.
                    new FrmAddKomunikat(eAction.podglad, row["KoId"].ToString()).ShowDialog();
                }

                // The timer restarts only after every dialog has been closed.
                tim.Start();

                // If the messages view is current, it is refreshed so the list reflects what the
                // dialogs changed.
                if (FlTabl == eTabl.Komunikaty)
                    OdswierzWidok(true,true);
            }
            catch (Exception exc)
            {
                Pelmeto.Utils.MsgU.ErrorStandart(exc.Message);
            }
        }
    }
}
