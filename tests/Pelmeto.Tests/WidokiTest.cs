using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

namespace Pelmeto.Tests
{
    /// <summary>
    /// The shared controls and the main window's own settings (#6, #9): a client field's find
    /// button (LookUpEditFind) finds a client by part of its name, the list of its search window
    /// (a GridPodstawowy) is saved to a file through the grid's menu, and the appearance chosen by
    /// each user comes back at his next login.
    /// </summary>
    [Collection("Baza")]
    public class WidokiTest
    {
        readonly Serwer serwer;

        public WidokiTest(Serwer serwer)
        {
            this.serwer = serwer;
            Uzytkownik.Wyczysc();
            serwer.WlasnaBaza("Widoki");
            Assert.True(MsSql.Start());
        }

        static void Kliknij(Form f, string przycisk)
        {
            for (Type t = f.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo p = t.GetField(przycisk, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null) { ((Button)p.GetValue(f)).PerformClick(); return; }
            }
            throw new MissingFieldException(f.GetType().Name, przycisk);
        }

        static void KlientAlfa()
        {
            if (MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRPodmioty WHERE PdSymbol = 'WID1'") == 0)
                Assert.True(MsSqlU.ExeCom("INSERT INTO QPBRPodmioty (PdSymbol, PdNazwa, PdAktywny, VatType) VALUES ('WID1', 'Alfa Serwis Komputerowy', 1, 1); " +
                    "INSERT INTO QPBRPodmioty (PdSymbol, PdNazwa, PdAktywny, VatType) VALUES ('WID2', 'Beta Handel', 1, 1)"));
        }

        /// <summary>Opens the taxes dialog (FrmAddWartosc), waits until it is shown, clicks its client
        /// field's find button and hands the search window to the action; returns the client chosen.
        /// A failure inside a dialog closes it and is thrown here, so that no window is left open.</summary>
        static object Szukaj(Action<FrmWyborSzukanieOdswierz> wSzukaniu)
        {
            KlientAlfa();
            glo.IdZalogowany = 1;
            object wybrany = null;
            Exception blad = null;
            Uzytkownik.Gdy<FrmWyborSzukanieOdswierz>(s =>
            {
                try { wSzukaniu(s); }
                catch (Exception e) { blad = e; s.DialogResult = DialogResult.Cancel; }
            });
            using (FrmAddWartosc f = new FrmAddWartosc())
            {
                f.Shown += delegate
                {
                    f.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            LookUpEditFind look = Uzytkownik.Pole<LookUpEditFind>(f, "lookPodmiot");
                            Button przycisk = look.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().Single(b => b.Tag == look.FindButton);
                            przycisk.PerformClick();
                            wybrany = look.EditValue;
                        }
                        catch (Exception e) { blad = blad ?? e; }
                        f.DialogResult = DialogResult.Cancel;
                    }));
                };
                f.ShowDialog();
            }
            if (blad != null) throw new Exception("W oknie: " + blad.Message, blad);
            return wybrany;
        }

        [Fact]
        public void PrzyciskSzukaniaZnajdujeKlientaPoCzesciNazwy()
        {
            object wybrany = Szukaj(s =>
            {
                Uzytkownik.Pole<TextEdit>(s, "txtSzukaj").Text = "serwis komp";
                Kliknij(s, "btnOk");
            });
            Assert.Equal(MsSqlU.ExeComToInt("SELECT PdId FROM QPBRPodmioty WHERE PdSymbol = 'WID1'"), Convert.ToInt32(wybrany));
        }

        [Fact]
        public void ZapiszJakoZMenuSiatkiZapisujeJejWiersze()
        {
            string plik = Path.Combine(serwer.Katalog, "klienci-" + Guid.NewGuid().ToString("N") + ".csv");
            Uzytkownik.GdyPlik(plik);
            Szukaj(s =>
            {
                GridPodstawowy grid = Uzytkownik.Pole<GridPodstawowy>(s, "grid");
                grid.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Zapisz jako...").PerformClick();
                Kliknij(s, "btnCancel");
            });

            string[] linie = File.ReadAllLines(plik);
            Assert.Contains(linie, l => l.Contains("Alfa Serwis Komputerowy"));
            Assert.Contains(linie, l => l.Contains("Beta Handel"));
        }

        /// <summary>The main window as the program makes it: connection, login of the given staff
        /// member (the first one is created on the new database), licence holder's data of the demo.</summary>
        FrmMain Zaloguj(int ktory)
        {
            Personel("Jan", "Kowalski");
            Gdy<FrmLogowanie>(f =>
            {
                Uzytkownik.Pole<ComboBoxEdit>(f, "comboUzytkownik").SelectedIndex = ktory - 1;
                Uzytkownik.Pole<TextEdit>(f, "txtHaslo").Text = "tajne1";
                Kliknij(f, "btnOk");
            });
            Gdy<FrmStart>(f => Kliknij(f, "btnCancel"));
            Gdy<FrmOpcje>(f => Kliknij(f, "btnCancel"));
            Gdy<FrmAddDaneLic>(f =>
            {
                f.txtNazwa.Text = "Biuro Widoki"; f.txtUlica.Text = "Prosta"; f.txtNrDomu.Text = "1";
                f.txtKodPt.Text = "00-001"; f.txtMiejsc.Text = "Warszawa"; f.txtPoczta.Text = "Warszawa";
                f.txtNip.Text = "1234563218"; f.txtEmail1.Text = "biuro@biuro.example"; f.txtTelKom2.Text = "600123456";
                Kliknij(f, "btnOk");
            });
            // The look that Program.Main sets before the main window, in a new process where nobody
            // is logged in yet (the main windows of the earlier logins still hear StyleChanged).
            glo.IdZalogowany = 0;
            UserLookAndFeel.Default.SkinName = "Caramel";
            UserLookAndFeel.Default.Style = LookAndFeelStyle.Skin;
            glo.ex = true;
            FrmMain main = new FrmMain(new[] { Path.Combine(serwer.Katalog, "Pelmeto.config.xml") });
            Assert.True(glo.ex);
            Assert.Equal(ktory, glo.IdZalogowany);
            if (MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRPersonel") == 1)
            {
                // The second staff member, added as the staff list adds one.
                Personel("Ewa", "Nowak");
                Assert.Equal(DialogResult.OK, new FrmAddPersonel().ShowDialog());
            }
            return main;
        }

        static void Personel(string imie, string nazwisko)
        {
            Gdy<FrmAddPersonel>(f =>
            {
                foreach (var p in new[] { "txtImie|" + imie, "txtNazwisko|" + nazwisko, "txtHaslo|tajne1", "txtHaslo2|tajne1", "txtEmail|biuro@biuro.example",
                    "txtPesel|44051401359", "txtTelefon|600123456", "txtNrDomu|1", "txtNrLokalu|2", "txtKodPocztowy|00-001" })
                    Uzytkownik.Pole<TextEdit>(f, p.Split('|')[0]).Text = p.Split('|')[1];
                Kliknij(f, "btnOk");
            });
        }

        /// <summary>Fills a dialog; a failure cancels it (instead of leaving it open) and fails the test.</summary>
        static void Gdy<T>(Action<T> akcja) where T : Form
        {
            Uzytkownik.Gdy<T>(f =>
            {
                try { akcja(f); }
                catch (Exception e) { Uzytkownik.Komunikaty.Add(typeof(T).Name + ": " + e); f.DialogResult = DialogResult.Cancel; }
            });
        }

        static void Klik(FrmMain main, string pozycja)
        {
            typeof(BarItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Uzytkownik.Pole<BarItem>(main, pozycja), new object[] { null });
        }

        [Fact]
        public void UkladKolumnIFiltrWidokuWracajaPoPonownymZalogowaniu()
        {
            int szerokosc;
            string pole;
            using (FrmMain main = Zaloguj(1))
            {
                Klik(main, "bbWidPodmioty");
                GridView widok = (GridView)Uzytkownik.Pole<GridControl>(main, "gridDevMain").MainView;
                pole = widok.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Last(c => c.Visible).FieldName;
                szerokosc = widok.Columns[pole].Width + 37;
                widok.Columns[pole].Width = szerokosc;
                Uzytkownik.Pole<LookUpEditFind>(main, "lookGrid1").ItemIndex = 2;
                Klik(main, "bbWidPodatki");
            }
            using (FrmMain main = Zaloguj(1))
            {
                Klik(main, "bbWidPodmioty");
                Assert.Equal(szerokosc, ((GridView)Uzytkownik.Pole<GridControl>(main, "gridDevMain").MainView).Columns[pole].Width);
                Assert.Equal(2, Uzytkownik.Pole<LookUpEditFind>(main, "lookGrid1").ItemIndex);
            }
            Assert.Empty(Uzytkownik.Komunikaty);
        }

        [Fact]
        public void StylZMenuWracaPrzyNastepnymLogowaniuTegoUzytkownika()
        {
            using (FrmMain main = Zaloguj(1)) Klik(main, "bbSkinFlat");
            using (FrmMain main = Zaloguj(2)) Assert.Equal(LookAndFeelStyle.Skin, UserLookAndFeel.Default.Style);
            using (FrmMain main = Zaloguj(1)) Assert.Equal(LookAndFeelStyle.Flat, UserLookAndFeel.Default.Style);
            Assert.Empty(Uzytkownik.Komunikaty);
        }
    }
}
