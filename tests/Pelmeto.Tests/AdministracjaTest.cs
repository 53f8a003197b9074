/*
 * Tests that drive the program's administration forms against SQL Server databases from the shared
 * "Baza" collection. Each test queues handlers with Uzytkownik.Gdy before a dialog or the main
 * window is opened; those handlers fill controls fetched by name with Uzytkownik.Pole and press
 * buttons. The assertions then read back the database through MsSqlU and the messages gathered in
 * Uzytkownik.Komunikaty. BazaZAdministratorem, UstawieniaBezZmian and Okno chain the first-user,
 * settings, login and licence-data dialogs so that a FrmMain can be built. Menu raises the
 * handlers of menu items directly.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using FastColoredTextBoxNS;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

namespace Pelmeto.Tests
{
    /// <summary>Administration: staff and permissions, options, clearing the event log, the
    /// licence holder data and the SQL console, each through the program's own forms.</summary>
    [Collection("Baza")]
    public class AdministracjaTest
    {
        /// <summary>
        /// Shared fixture: it sets the connection, creates databases of a given name, and supplies
        /// the server name, the password and a working folder (Katalog).
        /// </summary>
        readonly Serwer serwer;

        /// <summary>
        /// xUnit builds a new instance for every test, so this setup runs before each one.
        /// </summary>
        public AdministracjaTest(Serwer serwer)
        {
            this.serwer = serwer;
            // Some tests switch to a database of their own with WlasnaBaza, so the connection is
            // set back to "Biuro" here; otherwise a test would run against the previous test's
            // database.
            serwer.UstawPolaczenie("Biuro", Serwer.Haslo);
            Assert.True(MsSql.Start());
            // Resets Uzytkownik before anything is queued, so the exact message lists and counts
            // asserted later come from this test alone.
            Uzytkownik.Wyczysc();
        }

        /// <summary>Presses OK; a dialog that stays open (its data refused) is then cancelled, so
        /// the test never hangs.</summary>
        static void Zatwierdz(Form f)
        {
            // A Windows Forms timer ticks on the UI thread inside the dialog's modal loop. It is
            // started before OK is pressed, so it still runs if OK leaves the dialog open.
            Timer czekaj = new Timer { Interval = 1000 };
            czekaj.Tick += (s, e) =>
            {
                // Disposing on the first tick makes the timer fire once. If OK closed the form,
                // the visibility check then skips Cancel.
                czekaj.Dispose();
                if (!f.IsDisposed && f.Visible) Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick();
            };
            czekaj.Start();
            Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
        }

        /// <summary>
        /// Fills the staff form's name fields and enters the same password in both password boxes
        /// before confirming.
        /// </summary>
        static void Wypelnij(FrmAddPersonel f, string imie, string nazwisko, string haslo)
        {
            Uzytkownik.Pole<TextEdit>(f, "txtImie").Text = imie;
            Uzytkownik.Pole<TextEdit>(f, "txtNazwisko").Text = nazwisko;
            Uzytkownik.Pole<TextEdit>(f, "txtHaslo").Text = haslo;
            Uzytkownik.Pole<TextEdit>(f, "txtHaslo2").Text = haslo;
            Zatwierdz(f);
        }

        /// <summary>A database of the test's own whose first user, the administrator (id 1, password
        /// "admin"), was added as on the first start, with his whole record, so the login asks nothing of him.</summary>
        void BazaZAdministratorem(string baza)
        {
            // Switches the connection to a database of this name; several tests share the name
            // "Administracja".
            serwer.WlasnaBaza(baza);
            Assert.True(MsSql.Start());
            // In a reused database the administrator (PrId 1) already exists, so he is not added a
            // second time.
            if (MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRPersonel WHERE PrId = 1") > 0) return;
            Uzytkownik.Gdy<FrmAddPersonel>(f =>
            {
                // Filling e-mail, PESEL, phone and address completes his record. The staff member
                // added in PracownikZUprawnieniem... lacks these fields, and there the login opens
                // FrmAddPersonel for him.
                foreach (var pole in new[] { new[] { "txtEmail", "anna@biuro.example" }, new[] { "txtPesel", "44051401359" }, new[] { "txtTelefon", "600123456" },
                    new[] { "txtNrDomu", "1" }, new[] { "txtNrLokalu", "2" }, new[] { "txtKodPocztowy", "00-001" } })
                    Uzytkownik.Pole<TextEdit>(f, pole[0]).Text = pole[1];
                Wypelnij(f, "Anna", "Admin", "admin");
            });
            // The handler queued above fills and confirms this dialog; anything but OK means no
            // administrator was saved.
            Assert.Equal(DialogResult.OK, new FrmAddPersonel().ShowDialog());
        }

        /// <summary>The main window as the program opens it: the staff member kto logs in with haslo, the
        /// demo licence asks for the holder's data.</summary>
        FrmMain Okno(string kto, string haslo)
        {
            // IndexOf finds the list entry whose text equals kto; if kto is absent it returns -1
            // and no user is selected.
            Uzytkownik.Gdy<FrmLogowanie>(f =>
            {
                ComboBoxEdit lista = Uzytkownik.Pole<ComboBoxEdit>(f, "comboUzytkownik");
                lista.SelectedIndex = lista.Properties.Items.IndexOf(kto);
                Uzytkownik.Pole<TextEdit>(f, "txtHaslo").Text = haslo;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            // The holder data entered here is what the about box later shows as "Licencja dla:
            // Biuro Rachunkowe Test".
            Uzytkownik.Gdy<FrmAddDaneLic>(f =>
            {
                f.txtNazwa.Text = "Biuro Rachunkowe Test"; f.txtUlica.Text = "Prosta"; f.txtNrDomu.Text = "1";
                f.txtKodPt.Text = "00-001"; f.txtMiejsc.Text = "Warszawa"; f.txtPoczta.Text = "Warszawa";
                f.txtNip.Text = "1234563218"; f.txtEmail1.Text = "biuro@biuro.example"; f.txtTelKom2.Text = "600123456";
                Zatwierdz(f);
            });
            // The login and the licence prompt run while FrmMain is constructed, which is why the
            // handlers are queued first. Callers check glo.IdZalogowany right after this returns.
            return new FrmMain(new[] { Path.Combine(serwer.Katalog, "Pelmeto.config.xml") });
        }

        /// <summary>The settings asked at the login (FrmStart's Płatnik page, the options) are closed unchanged.</summary>
        static void UstawieniaBezZmian()
        {
            // Cancels the Płatnik/start settings and the options if the login opens them, leaving
            // the stored settings unchanged.
            Uzytkownik.Gdy<FrmStart>(f => Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick());
            Uzytkownik.Gdy<FrmOpcje>(f => Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick());
        }

        /// <summary>Clicks an item of the main window's menu.</summary>
        static void Menu(FrmMain okno, string pozycja)
        {
            // Looks up the menu item by field name, reads the private ItemClick delegate through
            // reflection and invokes it with the item as sender and null event arguments. No bar
            // manager or mouse click is involved.
            BarItem item = Uzytkownik.Pole<BarItem>(okno, pozycja);
            ((Delegate)typeof(BarItem).GetField("ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item)).DynamicInvoke(item, null);
        }

        [Fact]
        public void UstawieniaPodaneRazNieSaPonownieZadane()
        {
            // A random six-character suffix gives a new database on each run, so the settings have
            // never been given there.
            BazaZAdministratorem("Ustawienia" + Guid.NewGuid().ToString("N").Substring(0, 6));
            // Count how often each settings dialog opens across the two logins below.
            int platnik = 0, opcje = 0;
            bool stronaPlatnika = false;
            Uzytkownik.Gdy<FrmStart>(f =>
            {
                platnik++;
                // Records whether FrmStart opened on the Płatnik page by itself.
                stronaPlatnika = f.tabControl.SelectedTabPage == f.pagePlatnik;
                Uzytkownik.Pole<TextEdit>(f, "txtPlatnikSerwer").Text = serwer.NazwaSerwera;
                Uzytkownik.Pole<TextEdit>(f, "txtPlatnikLogin").Text = "sa";
                Uzytkownik.Pole<TextEdit>(f, "txtPlatnikHaslo").Text = Serwer.Haslo;
                // Fetches the database list from the server; this produces the single "Pobrano.
                // Liczba baz: 1" message asserted below.
                Uzytkownik.Pole<SimpleButton>(f, "btnPlatnikPobierzListeBaz").PerformClick();
                Uzytkownik.Pole<LookUpEdit>(f, "lookPlatnikBazaDanych").EditValue = "Platnik";
                Zatwierdz(f);
            });
            Uzytkownik.Gdy<FrmOpcje>(f =>
            {
                opcje++;
                // For each declaration kind, the folder combo is txtKat plus the name and the file
                // box has its first letter upper-cased. For example, "pit5" gives txtFilePit5 with
                // the value "pit5_%SYMBOL%.xml".
                foreach (string d in new[] { "lpp", "lpk", "pit5", "Cit", "vat7", "pit4", "pit4r", "Pit8ar", "rmua", "zus", "VatUe" })
                {
                    Uzytkownik.Pole<ComboBoxEdit>(f, "txtKat" + d).Text = serwer.Katalog;
                    Uzytkownik.Pole<TextEdit>(f, "txtFile" + char.ToUpper(d[0]) + d.Substring(1)).Text = d + "_%SYMBOL%.xml";
                }
                Uzytkownik.Pole<TextEdit>(f, "txtFraNazwaUslugi").Text = "Usługi księgowe";
                Zatwierdz(f);
            });
            // Two logins in a row; the settings given at the first one must not be asked for again
            // at the second.
            for (int i = 0; i < 2; i++)
                using (FrmMain okno = Okno("Admin Anna", "admin")) { }

            // Each dialog opened only once, which shows that the second login found the settings
            // stored.
            Assert.Equal(1, platnik);
            Assert.True(stronaPlatnika);
            Assert.Equal(1, opcje);
            Assert.Equal(new[] { "Informacja: Pobrano. Liczba baz: 1" }, Uzytkownik.Komunikaty);
            // The database chosen in the lookup is stored in the settings row UsId 1.
            Assert.Equal("Platnik", MsSqlU.ExeComToString("SELECT ZusSqlDatabase FROM QPBRUstawienia WHERE UsId = 1"));
        }

        [Fact]
        public void ListaBazPlatnikaZnajdujeGoWsrodPonadDziesieciuBaz()
        {
            // Twelve program databases of offices, named before Platnik, beside the seeded ones.
            for (int i = 0; i < 12; i++) serwer.WlasnaBaza("Lista" + i.ToString("00"));
            // WlasnaBaza leaves the connection on the last database it created, so it is set back
            // to "Biuro".
            serwer.UstawPolaczenie("Biuro", Serwer.Haslo);
            DataTable lista = null;
            Uzytkownik.Gdy<FrmStart>(f =>
            {
                try
                {
                    // Unlike at the first login, the Płatnik page has to be selected by hand here.
                    f.tabControl.SelectedTabPage = f.pagePlatnik;
                    Uzytkownik.Pole<TextEdit>(f, "txtPlatnikSerwer").Text = serwer.NazwaSerwera;
                    Uzytkownik.Pole<TextEdit>(f, "txtPlatnikLogin").Text = "sa";
                    Uzytkownik.Pole<TextEdit>(f, "txtPlatnikHaslo").Text = Serwer.Haslo;
                    Uzytkownik.Pole<SimpleButton>(f, "btnPlatnikPobierzListeBaz").PerformClick();
                    // The "as" cast yields null if the data source is not a DataTable, in which
                    // case the row check at the end fails.
                    lista = Uzytkownik.Pole<LookUpEdit>(f, "lookPlatnikBazaDanych").Properties.DataSource as DataTable;
                }
                finally { Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick(); }
            });
            // Opening the dialog runs the handler above, and its finally block always closes it.
            new FrmStart().ShowDialog();
            // Only one database counts, so none of the twelve office databases is taken for a
            // Płatnik database.
            Assert.Equal(new[] { "Informacja: Pobrano. Liczba baz: 1" }, Uzytkownik.Komunikaty);
            // The Płatnik database is the first row, even though twelve names sorting before it
            // exist.
            Assert.Equal("Platnik", lista.Rows[0]["Nazwa"]);
        }

        [Fact]
        public void ListaBazSprzedazyZaleznaOdRodzajuProgramu()
        {
            // Database names fetched, keyed by the name of the radio button that chose the kind of
            // program.
            var bazy = new System.Collections.Generic.Dictionary<string, string[]>();
            Uzytkownik.Gdy<FrmStart>(f =>
            {
                try
                {
                    f.tabControl.SelectedTabPage = f.pageSubiekt;
                    Uzytkownik.Pole<TextEdit>(f, "txtSubiektSerwer").Text = serwer.NazwaSerwera;
                    Uzytkownik.Pole<TextEdit>(f, "txtSubiektLogin").Text = "sa";
                    Uzytkownik.Pole<TextEdit>(f, "txtSubiektHaslo").Text = Serwer.Haslo;
                    // Checks one program kind, then fetches the list again, so each entry reflects
                    // only that kind.
                    foreach (string rodzaj in new[] { "radioSubiekt", "radioMikroSubiekt" })
                    {
                        Uzytkownik.Pole<CheckEdit>(f, rodzaj).Checked = true;
                        Uzytkownik.Pole<SimpleButton>(f, "btnSubiektPobierzListeBaz").PerformClick();
                        DataTable lista = Uzytkownik.Pole<LookUpEdit>(f, "lookSubiektBaza").Properties.DataSource as DataTable;
                        // A null data source becomes an empty array, so a missing list fails on
                        // the name rather than on a null reference.
                        bazy[rodzaj] = lista == null ? new string[0] : lista.Rows.Cast<DataRow>().Select(r => r["Nazwa"].ToString()).ToArray();
                    }
                }
                finally { Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick(); }
            });
            new FrmStart().ShowDialog();
            // Subiekt GT is told by pd__Podmiot, which InsERT GT's accounting databases hold as well.
            Assert.Contains("Subiekt_Biuro", bazy["radioSubiekt"]);
            // The full program's list must not include the micro edition's database.
            Assert.DoesNotContain("MikroSubiekt_Biuro", bazy["radioSubiekt"]);
            // The micro edition finds exactly its own database and nothing else.
            Assert.Equal(new[] { "MikroSubiekt_Biuro" }, bazy["radioMikroSubiekt"]);
        }

        [Fact]
        public void PracownikZUprawnieniemDoPodmiotowWidziOdmoweInnychWidokow()
        {
            // Cloned because the test's login replaces the logged-in user and permissions; the
            // finally block restores both values.
            byte[] uprawnienia = (byte[])glo.TabUprawn.Clone();
            int zalogowany = glo.IdZalogowany;
            try
            {
                BazaZAdministratorem("Administracja");
                UstawieniaBezZmian();
                // The new staff member is added while the administrator (id 1) is logged in.
                glo.IdZalogowany = 1;
                string nazwisko = "Klient" + Guid.NewGuid().ToString("N").Substring(0, 6);
                // A random surname makes the name unique, and being inserted last makes the new
                // staff member's id the MAX(PrId) read next.
                Uzytkownik.Gdy<FrmAddPersonel>(f => Wypelnij(f, "Jan", nazwisko, "jan"));
                Assert.Equal(DialogResult.OK, new FrmAddPersonel(eAction.Dodaj, 0).ShowDialog());
                int id = MsSqlU.ExeComToInt("SELECT MAX(PrId) FROM QPBRPersonel");

                // Only the first row (clients) keeps its ticks.
                Uzytkownik.Gdy<FrmUprawnienia>(f =>
                {
                    DataTable tab = Uzytkownik.Pole<DataTable>(f, "tableUprawn");
                    // Both loops stop one short of the count, so the last row and the last column
                    // keep their values. For example, 5 rows by 4 columns sets rows 0–3 and
                    // columns 0–2. Row 0 becomes true and the others false.
                    for (int w = 0; w < tab.Rows.Count - 1; w++)
                        for (int k = 0; k < tab.Columns.Count - 1; k++)
                            tab.Rows[w][k] = w == 0;
                    Zatwierdz(f);
                });
                // FrmUprawnienia takes the staff id as text.
                Assert.Equal(DialogResult.OK, new FrmUprawnienia(id.ToString()).ShowDialog());

                // At his login the program asks him to complete his own record: he leaves it for later.
                Uzytkownik.Gdy<FrmAddPersonel>(f => Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick());
                // The login list shows staff as surname then first name.
                using (FrmMain okno = Okno(nazwisko + " Jan", "jan"))
                {
                    Assert.Equal(id, glo.IdZalogowany);
                    GridControl grid = Uzytkownik.Pole<GridControl>(okno, "gridDevMain");
                    // The clients view is permitted: it fills the grid and shows no message.
                    Menu(okno, "bbWidPodmioty");
                    Assert.Equal(eTabl.Podmioty, okno.FlTabl);
                    Assert.NotNull(grid.DataSource);
                    Assert.Empty(Uzytkownik.Komunikaty);
                    // Each of the three other views leaves the grid without a data source and adds
                    // one "Brak uprawnień" warning, which gives the count of 3.
                    foreach (string widok in new[] { "bbWidDokDost", "bbWidWiadWyslane", "bbWidUwagiDok" })
                    {
                        Menu(okno, widok);
                        Assert.Null(grid.DataSource);
                    }
                    Assert.Equal(3, Uzytkownik.Komunikaty.Count(k => k == "Uwaga: Brak uprawnień"));

                    // Within the clients he may not add a partner either.
                    Uzytkownik.Gdy<FrmAddWspolnik>(f => f.Close());
                    Uzytkownik.Gdy<FrmWspolnicy>(f =>
                    {
                        try { Uzytkownik.Kliknij(Uzytkownik.Pole<Control>(f, "llblAdd")); }
                        finally { f.Close(); }
                    });
                    // FrmWspolnicy needs a client id, so a client is inserted and the largest PdId
                    // is passed.
                    MsSqlU.ExeCom("INSERT INTO QPBRPodmioty (PdSymbol, PdNazwa) VALUES ('ADM', 'Klient z uprawnień')");
                    new FrmWspolnicy(MsSqlU.ExeComToInt("SELECT MAX(PdId) FROM QPBRPodmioty")).ShowDialog();
                    Assert.Equal(4, Uzytkownik.Komunikaty.Count(k => k == "Uwaga: Brak uprawnień"));
                }
            }
            finally
            {
                // Restores the global login state so later tests do not run as this staff member
                // or with his permissions.
                glo.IdZalogowany = zalogowany;
                glo.TabUprawn = uprawnienia;
            }
        }

        [Fact]
        public void OpcjeSaZapisaneIOdczytanePonownie()
        {
            // The stored value is negated, so saving has to change the setting for the read-back
            // to match.
            bool przyjazne = !(bool)MsSqlU.ExeComToDataRow("SELECT UsPrzyjazneOkresy FROM QPBRUstawienia WHERE UsId = 1")[0];
            string kopia = "kopia" + DateTime.Now.Ticks % 1000 + "@biuro.example";
            Uzytkownik.Gdy<FrmOpcje>(f =>
            {
                Uzytkownik.Pole<CheckEdit>(f, "checkPrzyjaznyOkres").Checked = przyjazne;
                Uzytkownik.Pole<TextEdit>(f, "txtMailCopyUkr").Text = kopia;
                Uzytkownik.Pole<TextEdit>(f, "txtFraNazwaUslugi").Text = "Usługi księgowe";
                Zatwierdz(f);
            });
            Assert.Equal(DialogResult.OK, new FrmOpcje().ShowDialog());

            // Starts opposite to the expected values, so the assertions fail if the handler never
            // ran.
            bool odczytPrzyjazne = !przyjazne;
            string odczytKopia = null;
            Uzytkownik.Gdy<FrmOpcje>(f =>
            {
                odczytPrzyjazne = Uzytkownik.Pole<CheckEdit>(f, "checkPrzyjaznyOkres").Checked;
                odczytKopia = Uzytkownik.Pole<TextEdit>(f, "txtMailCopyUkr").Text;
                Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick();
            });
            new FrmOpcje().ShowDialog();
            Assert.Equal(przyjazne, odczytPrzyjazne);
            Assert.Equal(kopia, odczytKopia);
        }

        /// <summary>
        /// Writes an event-log row directly with SQL parameters: staff id kto (default 1), time
        /// kiedy, operation 1 on QPBRPodmioty.
        /// </summary>
        static void Wpis(DateTime kiedy, int kto = 1)
        {
            SqlCommand cmd = new SqlCommand("INSERT INTO QPBROperacje (OpIdPersonel, OpDataGodz, OpOperacja, OpTabela, OpPolecenie) VALUES (@kto, @data, 1, 'QPBRPodmioty', 'wpis')", MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@kto", kto);
            cmd.Parameters.AddWithValue("@data", kiedy);
            cmd.ExecuteNonQuery();
        }

        [Fact]
        public void DziennikKasowanyPrzedPodanaData()
        {
            // Deletion boundary: rows before midnight of this day must go, rows from midnight on
            // must stay.
            DateTime granica = new DateTime(2024, 6, 1);
            // One entry ten days before the boundary, and one at 10:00 on the boundary day itself.
            Wpis(granica.AddDays(-10));
            Wpis(granica.AddHours(10));
            // Counts the newer rows before the deletion, since the database may hold rows from
            // other tests.
            int nowsze = MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBROperacje WHERE OpDataGodz >= '20240601 00:00:00'");
            Uzytkownik.Gdy<FrmLogiKasowanie>(f =>
            {
                Uzytkownik.Pole<CheckEdit>(f, "checkTeraz").Checked = true;
                // The chosen date is the one the confirmation message shows as "01-06-2024"
                // (day-month-year).
                Uzytkownik.Pole<DateEdit>(f, "dateDo").DateTime = granica;
                Zatwierdz(f);
            });
            Assert.Equal(DialogResult.OK, new FrmLogiKasowanie().ShowDialog());

            Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("starsze niż 01-06-2024"));
            // Nothing older than the boundary is left, and every newer row survives.
            Assert.Equal(0, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBROperacje WHERE OpDataGodz < '20240601 00:00:00'"));
            Assert.Equal(nowsze, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBROperacje WHERE OpDataGodz >= '20240601 00:00:00'"));
        }

        [Fact]
        public void DziennikZdarzenFiltrujePracownikaIOtwieraKonsoleSql()
        {
            BazaZAdministratorem("Administracja");
            UstawieniaBezZmian();
            // One entry by the administrator and one by staff id 99; the console query below looks
            // for the second.
            Wpis(DateTime.Now, 1);
            Wpis(DateTime.Now, 99);
            // Starts at -1, so the check against 1 fails if the console handler never ran.
            int wierszy = -1;
            Uzytkownik.Gdy<FrmSql>(f =>
            {
                try
                {
                    Uzytkownik.Pole<FastColoredTextBox>(f, "txtSql").Text = "SELECT OpId FROM QPBROperacje WHERE OpIdPersonel = 99";
                    // The console form has a single button directly on it, which runs the query.
                    f.Controls.OfType<SimpleButton>().Single().PerformClick();
                    wierszy = ((DataTable)Uzytkownik.Pole<DataGridView>(f, "grid").DataSource).Rows.Count;
                }
                finally { f.Close(); }
            });
            using (FrmMain okno = Okno("Admin Anna", "admin"))
            {
                Menu(okno, "bbDziennik");
                GridControl grid = Uzytkownik.Pole<GridControl>(okno, "gridDevMain");
                LookUpEdit personel = Uzytkownik.Pole<LookUpEdit>(okno, "lookGrid1");
                DataTable wpisy = (DataTable)grid.DataSource;
                // The staff filter starts at 0, showing every entry.
                Assert.Equal(0, personel.EditValue);
                Assert.Contains(wpisy.Rows.Cast<DataRow>(), r => r["Pracownik"].ToString() == "Admin Anna");
                // At least one entry has no staff name; this is a row whose staff id matches no
                // one.
                Assert.Contains(wpisy.Rows.Cast<DataRow>(), r => r["Pracownik"] is DBNull);

                // Filtering on id 1 and refreshing leaves only the administrator's entries.
                personel.EditValue = 1;
                Uzytkownik.Kliknij(Uzytkownik.Pole<Control>(okno, "llblOdswiez"));
                wpisy = (DataTable)grid.DataSource;
                Assert.NotEmpty(wpisy.Rows);
                Assert.All(wpisy.Rows.Cast<DataRow>(), r => Assert.Equal("Admin Anna", r["Pracownik"]));

                // Calls the grid's protected OnKeyDown with Ctrl+Alt+Shift+Q. This opens the SQL
                // console, whose queued handler runs the query for staff id 99 and closes it.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new KeyEventArgs(Keys.Q | Keys.Control | Keys.Alt | Keys.Shift) });
                Assert.True(wierszy >= 1);
                Assert.Empty(Uzytkownik.Komunikaty);

                // Clearing everything older than tomorrow (the dialog's default) leaves the view empty.
                Uzytkownik.Gdy<FrmLogiKasowanie>(f => { Uzytkownik.Pole<CheckEdit>(f, "checkTeraz").Checked = true; Zatwierdz(f); });
                // The clear-log item also leaves the main window on the log view, and that view is
                // empty after the deletion.
                Menu(okno, "bbUstKasowDziennika");
                Assert.Equal(eTabl.Logi, okno.FlTabl);
                Assert.Empty(((DataTable)grid.DataSource).Rows);
                Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("Skasować wpisy dziennika zdarzeń starsze niż"));
            }
        }

        [Fact]
        public void DaneLicencjobiorcyBezNipSaOdrzucone()
        {
            // The holder name is read first, so the test can show the refused data wrote nothing.
            string przed = MsSqlU.ExeComToString("SELECT UsLicNazwa FROM QPBRUstawienia WHERE UsId = 1");
            string bladNip = null;
            Uzytkownik.Gdy<FrmAddDaneLic>(f =>
            {
                f.txtNazwa.Text = "Biuro Rachunkowe Próba";
                f.txtUlica.Text = "Polna";
                f.txtNrDomu.Text = "12";
                f.txtKodPt.Text = "00-950";
                f.txtMiejsc.Text = "Warszawa";
                f.txtPoczta.Text = "Warszawa";
                // An empty NIP is the one field missing from otherwise complete data.
                f.txtNip.Text = "";
                f.txtEmail1.Text = "biuro@biuro.example";
                f.txtTelKom2.Text = "600100200";
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                // BeginInvoke posts the check to the form's message loop, so it runs after OK's
                // handler has returned. The error text set for txtNip can then be read before
                // Cancel is pressed.
                f.BeginInvoke((Action)(() =>
                {
                    bladNip = Uzytkownik.Pole<ErrorProvider>(f, "errorProv").GetError(f.txtNip);
                    Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick();
                }));
            });
            // The dialog stays open after OK and only ends through Cancel.
            Assert.Equal(DialogResult.Cancel, new FrmAddDaneLic().ShowDialog());
            Assert.Equal("Nie podano numeru NIP", bladNip);
            Assert.Equal(przed, MsSqlU.ExeComToString("SELECT UsLicNazwa FROM QPBRUstawienia WHERE UsId = 1"));
        }

        [Fact]
        public void PlikLicencjiZObcymNumeremJestOdrzuconyAOProgramiePokazujeLicencjobiorce()
        {
            BazaZAdministratorem("Administracja");
            UstawieniaBezZmian();
            // A file in the form of an activation file, whose licence number is not one of this program's.
            DataTable dane = new DataTable("Licencja");
            foreach (string k in new[] { "Nr", "Klucz", "Nazwa", "Ulica", "NrDomu", "NrLokalu", "KodPt", "Miejsc", "Poczta", "Nip", "Email", "Tel" })
                dane.Columns.Add(k);
            // The licence number 200001 is not one of this program's, so the file must be refused.
            dane.Rows.Add("200001", new string('1', 32), "Obce Biuro", "Polna", "1", "", "00-001", "Warszawa", "Warszawa", "1234563218", "obce@biuro.example", "600123456");
            string plik = Path.Combine(serwer.Katalog, "aktywacja.xml");
            // The schema is written with the data, so the file describes its own table when read
            // back.
            dane.WriteXml(plik, XmlWriteMode.WriteSchema);
            // The path is handed to Uzytkownik.GdyPlik before the menu item that loads a licence
            // file runs.
            Uzytkownik.GdyPlik(plik);
            string oProgramie = null;
            Uzytkownik.Gdy<frmAbout>(f =>
            {
                // The about box has a single label, and its text is kept for the checks after the
                // window closes.
                oProgramie = f.Controls.OfType<LabelControl>().Single().Text;
                f.Close();
            });
            using (FrmMain okno = Okno("Admin Anna", "admin"))
            {
                // The stored key is read first, so the test can show the refused file left it
                // unchanged.
                string klucz = MsSqlU.ExeComToString("SELECT UsLicKlucz FROM QPBRUstawienia WHERE UsId = 1");
                Menu(okno, "bbPomWczytajLic");
                // The refusal is the only message, and neither the key nor the holder name
                // changes.
                Assert.Equal(new[] { "Błąd: Błędny plik aktywacyjny" }, Uzytkownik.Komunikaty);
                Assert.Equal(klucz, MsSqlU.ExeComToString("SELECT UsLicKlucz FROM QPBRUstawienia WHERE UsId = 1"));
                Assert.Equal("Biuro Rachunkowe Test", MsSqlU.ExeComToString("SELECT UsLicNazwa FROM QPBRUstawienia WHERE UsId = 1"));

                // Opens the about box, whose queued handler reads its text.
                Menu(okno, "bbPomOprogramie");
            }
            Assert.Contains("Baza danych: Administracja", oProgramie);
            Assert.Contains("Licencja dla: Biuro Rachunkowe Test", oProgramie);
        }

        [Fact]
        public void KonsolaSqlPokazujeBladZapytania()
        {
            string wynik = null;
            // Starts non-null, so Assert.Null shows that the failed query left the grid without
            // data.
            object dane = 0;
            Uzytkownik.Gdy<FrmSql>(f =>
            {
                try
                {
                    Uzytkownik.Pole<FastColoredTextBox>(f, "txtSql").Text = "SELECT NieMaTakiejKolumny FROM QPBRUstawienia";
                    f.Controls.OfType<SimpleButton>().Single().PerformClick();
                    dane = Uzytkownik.Pole<DataGridView>(f, "grid").DataSource;
                    // After a failed query the result label reads "Błąd".
                    wynik = Uzytkownik.Pole<LabelControl>(f, "lblWynik").Text;
                }
                finally { f.Close(); }
            });
            new FrmSql().ShowDialog();
            Assert.Null(dane);
            Assert.Equal("Błąd", wynik);
            // Exactly one error message, and it names the unknown column.
            Assert.Single(Uzytkownik.Komunikaty, k => k.StartsWith("Błąd: ") && k.Contains("NieMaTakiejKolumny"));
        }
    }
}
