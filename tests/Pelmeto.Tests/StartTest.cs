/*
 * Runs the program's first start on a database that does not exist yet and opens every grid view
 * of the main window, then checks the login dialog on a separate database. The dialog actions are
 * registered with Uzytkownik.Gdy before any form is constructed, because FrmMain and ShowDialog
 * show those forms modally. The watcher thread then fills them on the UI thread. The finally block
 * points the settings and the connection back at "Biuro" for the other tests in the collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

namespace Pelmeto.Tests
{
    /// <summary>
    /// The start of the main program on a new database (B0): FrmMain(args) connects, creates the
    /// database, asks for the first user, logs in, asks for the licence holder's data of the demo
    /// licence, and then every view of the navigation bar and the Widok menu loads its grid.
    /// </summary>
    [Collection("Baza")]
    public class StartTest
    {
        readonly Serwer serwer;

        public StartTest(Serwer serwer)
        {
            this.serwer = serwer;
            Uzytkownik.Wyczysc();
        }

        /// <summary>
        /// Walks the form's type and then each base type with DeclaredOnly, because a private
        /// button declared on a base form is not found through the derived type. It throws
        /// MissingFieldException when no type in the chain has the field.
        /// </summary>
        static void Kliknij(Form f, string przycisk)
        {
            for (Type t = f.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo p = t.GetField(przycisk, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null) { ((Button)p.GetValue(f)).PerformClick(); return; }
            }
            throw new MissingFieldException(f.GetType().Name, przycisk);
        }

        static void Wpisz(Form f, string pole, string tekst)
        {
            Uzytkownik.Pole<TextEdit>(f, pole).Text = tekst;
        }

        static void PierwszyUzytkownik(FrmAddPersonel f)
        {
            Wpisz(f, "txtImie", "Jan"); Wpisz(f, "txtNazwisko", "Kowalski");
            Wpisz(f, "txtHaslo", "tajne1"); Wpisz(f, "txtHaslo2", "tajne1");
            Wpisz(f, "txtEmail", "jan@biuro.example"); Wpisz(f, "txtPesel", "44051401359");
            Wpisz(f, "txtTelefon", "600123456"); Wpisz(f, "txtNrDomu", "1");
            Wpisz(f, "txtNrLokalu", "2"); Wpisz(f, "txtKodPocztowy", "00-001");
            Kliknij(f, "btnOk");
        }

        [Fact]
        public void NowaBazaPierwszyUzytkownikLogowanieDaneLicencjiIKazdyWidok()
        {
            // An eight-character random suffix gives a name the server does not know yet, so
            // FrmMain must go through the missing-database path and create it.
            string baza = "Start" + Guid.NewGuid().ToString("N").Substring(0, 8);
            serwer.UstawPolaczenie(baza, Serwer.Haslo);
            Uzytkownik.Gdy<FrmAddPersonel>(PierwszyUzytkownik);
            Uzytkownik.Gdy<FrmLogowanie>(f => { Wpisz(f, "txtHaslo", "tajne1"); Kliknij(f, "btnOk"); });
            // UzupelnienieUstawien: the Płatnik page and the options are left as they are.
            Uzytkownik.Gdy<FrmStart>(f => Kliknij(f, "btnCancel"));
            Uzytkownik.Gdy<FrmOpcje>(f => Kliknij(f, "btnCancel"));
            Uzytkownik.Gdy<FrmAddDaneLic>(f =>
            {
                f.txtNazwa.Text = "Biuro Rachunkowe Test"; f.txtUlica.Text = "Prosta"; f.txtNrDomu.Text = "1";
                f.txtKodPt.Text = "00-001"; f.txtMiejsc.Text = "Warszawa"; f.txtPoczta.Text = "Warszawa";
                f.txtNip.Text = "1234563218"; f.txtEmail1.Text = "biuro@biuro.example"; f.txtTelKom2.Text = "600123456";
                Kliknij(f, "btnOk");
            });
            FrmMain main = null;
            try
            {
                glo.ex = true;
                main = new FrmMain(new[] { Path.Combine(serwer.Katalog, "Pelmeto.config.xml") });

                Assert.True(glo.ex);
                Assert.Equal(1, glo.IdZalogowany);
                // The question about the missing database meets an empty answer queue, so it is
                // answered Yes and the program creates the database. Any further message box would
                // break the count of one.
                Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("Nie znaleziono bazy danych o nazwie '" + baza + "'"));
                Assert.Equal(1, Uzytkownik.Komunikaty.Count);
                // The name typed into FrmAddDaneLic must have reached settings row 1.
                Assert.Equal("Biuro Rachunkowe Test", MsSqlU.ExeComToString("SELECT UsLicNazwa FROM QPBRUstawienia WHERE UsId = 1"));

                GridControl grid = Uzytkownik.Pole<GridControl>(main, "gridDevMain");
                NavBarControl nav = Uzytkownik.Pole<NavBarControl>(main, "navBarControl1");
                // Navigation links are opened by calling the protected OnLinkClicked directly, as
                // a mouse click does. Menu items are opened by reading their private ItemClick
                // delegate and invoking it.
                MethodInfo klik = typeof(NavBarItem).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
                FieldInfo zdarzenie = typeof(BarItem).GetField("ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);
                int widokow = 0;
                System.Collections.Generic.List<string> nieotwarte = new System.Collections.Generic.List<string>();
                foreach (NavBarItemLink link in nav.Groups.Cast<NavBarGroup>().SelectMany(g => g.ItemLinks))
                {
                    // The grid source is cleared before each click, so a non-null source
                    // afterwards proves that this click loaded it.
                    grid.DataSource = null;
                    klik.Invoke(link.Item, new object[] { link });
                    if (grid.DataSource == null) nieotwarte.Add(link.Item.Name);
                    widokow++;
                }
                foreach (FieldInfo p in typeof(FrmMain).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(p => p.Name.StartsWith("bbWid") && typeof(BarItem).IsAssignableFrom(p.FieldType)))
                {
                    BarItem item = (BarItem)p.GetValue(main);
                    Delegate d = (Delegate)zdarzenie.GetValue(item);
                    // Items with no handler are skipped, as are copy, print and save-as, since
                    // these act on the current grid and do not load a view.
                    if (d == null || new[] { "bbWidKopiuj", "bbWidDrukuj", "bbWidZapiszJako" }.Contains(p.Name)) continue;
                    grid.DataSource = null;
                    d.DynamicInvoke(item, null);
                    if (grid.DataSource == null) nieotwarte.Add(p.Name);
                    widokow++;
                }
                // The count covers both loops, so the navigation bar and the Widok menu together
                // must yield at least 16 views.
                Assert.True(widokow >= 16, widokow.ToString());
                // Partners' ZUS and settlements read the outside databases: with no client linked to them they say so and load no grid.
                string[] otwarte = { "nitWidZusWspol", "bbWidZusWsPlatnik", "nitWidRozrach", "bbWidRozrachunki" };
                Assert.Empty(nieotwarte.Except(otwarte));
            }
            finally
            {
                // The program's connection still points at the new database at this stage, so the
                // settings are rewritten and Start is called again.
                if (main != null) main.Dispose();
                serwer.UstawPolaczenie("Biuro", Serwer.Haslo);
                MsSql.Start();
            }
        }

        [Fact]
        public void ZleHasloJestOdrzucaneAPoprawneLoguje()
        {
            // Its own database: the first user is made as the program makes him, with his permissions.
            serwer.WlasnaBaza("Logowanie");
            Assert.True(MsSql.Start());
            // The "Logowanie" database is kept between tests in the fixture, so the first user is
            // created only when row 1 is missing.
            if (MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRPersonel WHERE PrId = 1") == 0)
            {
                Uzytkownik.Gdy<FrmAddPersonel>(PierwszyUzytkownik);
                Assert.Equal(DialogResult.OK, new FrmAddPersonel().ShowDialog());
            }
            // The expected password is taken from the stored, decoded value, so the test uses
            // exactly what FrmAddPersonel saved.
            string haslo = SzyfrHaslaU.OdKoduj(MsSqlU.ExeComToString("SELECT PrHaslo FROM QPBRPersonel WHERE PrId = 1"));
            // The reset makes the check below depend on this login alone.
            glo.IdZalogowany = 0;
            bool zostaloOtwarte = false;
            Uzytkownik.Gdy<FrmLogowanie>(f =>
            {
                Wpisz(f, "txtHaslo", haslo + "x");
                Kliknij(f, "btnOk");
                // The state after the wrong password (form still shown, nobody logged in) is kept
                // in a flag and asserted once ShowDialog returns.
                zostaloOtwarte = f.Visible && glo.IdZalogowany == 0;
                Wpisz(f, "txtHaslo", haslo);
                Kliknij(f, "btnOk");
            });

            Assert.Equal(DialogResult.OK, new FrmLogowanie().ShowDialog());

            Assert.True(zostaloOtwarte);
            // Single() allows exactly one message box, the warning about the wrong password.
            Assert.Equal("Uwaga: Nieprawidłowe hasło", Uzytkownik.Komunikaty.Single());
            Assert.Equal(1, glo.IdZalogowany);
        }
    }
}
