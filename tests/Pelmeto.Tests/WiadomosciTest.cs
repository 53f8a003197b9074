/*
 * Tests the messaging features end to end by driving the program's own dialogs, then checking the
 * database, the mails captured by a local SMTP process, the files written by a local HTTP process
 * and the log. For each modal dialog, a handler is registered with Uzytkownik.Gdy before
 * ShowDialog; the handler fills the fields and presses the buttons. The constructor runs before
 * each fact and resets the logged-in user, the sender's mail settings and the licence data.
 * Helpers chain client rows, a template and the prepared message ids, which FrmWiadomoscWysylanie
 * then sends. The two Okno overloads build FrmMain without its constructor and call its private
 * handlers by reflection.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

namespace Pelmeto.Tests
{
    /// <summary>Messages (J11-J14): a template with markers, messages prepared from it for chosen
    /// clients, sending them by e-mail (aiosmtpd) and by SMS (the HTTP stand-in as the gateway) and
    /// the refresh of the SMS status; a message without a recipient is not sent.</summary>
    [Collection("Baza")]
    public class WiadomosciTest
    {
        /// <summary>
        /// Fixture shared by the "Baza" collection; it gives the connection, the working directory
        /// (Katalog) for the helper processes and the server name.
        /// </summary>
        readonly Serwer serwer;

        public WiadomosciTest(Serwer serwer)
        {
            this.serwer = serwer;
            // The connection is set before MsSql.Start, and Uzytkownik.Wyczysc runs before any
            // test registers handlers; every later step relies on both.
            serwer.UstawPolaczenie("Biuro", Serwer.Haslo);
            Assert.True(MsSql.Start());
            Uzytkownik.Wyczysc();
            glo.IdZalogowany = 1;
            // The e-mail footer names the program by Assembly.GetEntryAssembly(), which xunit's test
            // AppDomain lacks: a console program run once in this domain becomes its entry assembly.
            if (Assembly.GetEntryAssembly() == null)
                AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(Path.GetDirectoryName(typeof(Proces).Assembly.Location), "..", "HttpServer", "HttpStandIn.exe"));
            // The updates below target PrId 1, so a personnel row is inserted only when that id is
            // missing.
            if (MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRPersonel WHERE PrId = 1") == 0)
                Assert.True(MsSqlU.ExeCom("INSERT INTO QPBRPersonel (PrImie, PrNazwisko) VALUES ('Anna', 'Biurowa')"));
            // The password is stored through SzyfrHaslaU.ZaKoduj and quoted by s(); host is
            // loopback and port 25 is overwritten by each mail test with the port of its SMTP
            // process.
            Assert.True(MsSqlU.ExeCom("UPDATE QPBRPersonel SET PrMailEmail = 'biuro@example.pl', PrMailName = 'Biuro Anna', PrMailUser = 'biuro', PrMailPass = "
                + SzyfrHaslaU.ZaKoduj("tajne").s() + ", PrMailSMTP = '127.0.0.1', PrMailPort = 25, PrMailSsl = 0 WHERE PrId = 1"));
            // The licence name set here is what the first test expects to find in every mail
            // footer.
            Assert.True(MsSqlU.ExeCom("UPDATE QPBRUstawienia SET UsLicNazwa = 'Biuro Rachunkowe Test', UsLicMiejsc = 'Lublin', UsMailCopyUkr = '' WHERE UsId = 1"));
        }

        /// <summary>
        /// Inserts an active client with a fixed NIP and returns MAX(PdId) as its id; an empty
        /// e-mail or phone stands for a client without one, as the no-address and SMS tests use it.
        /// </summary>
        static int Klient(string nazwa, string email, string telefon)
        {
            Assert.True(MsSqlU.ExeCom("INSERT INTO QPBRPodmioty (PdNazwa, Nip, PdEmail1, MobilePhone1, PdAktywny) VALUES (" + nazwa.s() + ", '7120000001', " + email.s() + ", " + telefon.s() + ", 1)"));
            return MsSqlU.ExeComToInt("SELECT MAX(PdId) FROM QPBRPodmioty");
        }

        // The template dialog as the user fills it: name, subject, type and a text with the markers
        // chosen from the "Podmiot" menu by caption.
        static void Szablon(string nazwa, int typWiad, bool html, params string[] znaczniki)
        {
            // A client template (typPodm 0) with markers taken from the bmnuPodmiot menu.
            Szablon(nazwa, typWiad, 0, "bmnuPodmiot", html, znaczniki);
        }

        // typPodm: 0 client, 1 partner, 2 settlements; menu: the marker menu (bmnuPodmiot, bmnuRozrachunki).
        static int Szablon(string nazwa, int typWiad, int typPodm, string menu, bool html, params string[] znaczniki)
        {
            // The handler is registered first and runs when the dialog below opens; its field
            // values are what end up in QPBRSzablony.
            Uzytkownik.Gdy<FrmAddSzablon>(f =>
            {
                Uzytkownik.Pole<ComboBoxEdit>(f, "comboTypWiad").SelectedIndex = typWiad;
                Uzytkownik.Pole<ComboBoxEdit>(f, "comboTypPodm").SelectedIndex = typPodm;
                Uzytkownik.Pole<TextEdit>(f, "txtNazwa").Text = nazwa;
                Uzytkownik.Pole<MemoEdit>(f, "txtTemat").Text = "Rozliczenie";
                Uzytkownik.Pole<CheckEdit>(f, "checkIsHtml").Checked = html;
                UsDevEditorRtfBr tresc = Uzytkownik.Pole<UsDevEditorRtfBr>(f, "txtTresc");
                tresc.rtf.Text = "Dzień dobry, ";
                BarSubItem podmenu = Uzytkownik.Pole<BarSubItem>(f, menu);
                foreach (string z in znaczniki)
                {
                    // The caret goes to the end each time, so markers are appended after the
                    // greeting in the order given.
                    tresc.rtf.SelectionStart = tresc.rtf.TextLength;
                    // Matches the menu item whose caption ends with " : " plus the marker's name;
                    // First throws when none matches, failing the test at that marker.
                    BarItem item = podmenu.ItemLinks.Cast<BarItemLink>().Select(l => l.Item).First(i => i.Caption.EndsWith(" : " + z));
                    // OnClick is non-public, so it is called by reflection with a null argument to
                    // run the item's click code, which inserts the marker at the caret.
                    typeof(BarItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { null });
                }
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmAddSzablon(eAction.Dodaj, 0).ShowDialog());
            // The new template's id is MAX(SzId), which holds because tests in the collection do
            // not run in parallel.
            return MsSqlU.ExeComToInt("SELECT MAX(SzId) FROM QPBRSzablony");
        }

        // Step 2 of the wizard: messages from the template for the chosen clients.
        static int[] Przygotuj(string szablon, params int[] klienci)
        {
            // Wraps each client id in a Podmiot, so this overload only covers clients; partners go
            // through the array overload.
            return Przygotuj(szablon, klienci.Select(k => new Podmiot(k)).ToArray());
        }

        static int[] Przygotuj(string szablon, Podmiot[] podmioty)
        {
            // The form is built before the handler is registered, both dates set to today, so
            // tabIdWiadPrzyg can be read after it closes.
            FrmWiadomoscNowa frm = new FrmWiadomoscNowa(podmioty, DateTime.Today, DateTime.Today);
            Uzytkownik.Gdy<FrmWiadomoscNowa>(f =>
            {
                ComboBoxEdit combo = Uzytkownik.Pole<ComboBoxEdit>(f, "comboSzablon");
                // Selects the template by its display name; IndexOf gives -1 for an unknown name,
                // leaving nothing selected.
                combo.SelectedIndex = combo.Properties.Items.IndexOf(szablon);
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, frm.ShowDialog());
            // Ids of the messages prepared by the wizard, one per recipient: two clients give two
            // ids in the first test.
            return frm.tabIdWiadPrzyg;
        }

        static int Wyslane(string warunek)
        {
            // Counts sent rows (WiDataWysl set) matching a raw SQL condition appended as given.
            return MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRWiadomosci WHERE WiDataWysl IS NOT NULL AND " + warunek);
        }

        [Fact]
        public void SzablonZZnacznikamiDajeDwaMaileZeStopka()
        {
            // The SMTP process lives in using, so it stops at the end of the test.
            using (Proces smtp = Proces.Smtp(serwer.Katalog))
            {
                // Points the sender's SMTP port at this process; the host is already loopback from
                // the constructor.
                MsSqlU.ExeCom("UPDATE QPBRPersonel SET PrMailPort = " + smtp.Port + " WHERE PrId = 1");
                int a = Klient("Alfa Sp. z o.o.", "alfa@example.pl", ""), b = Klient("Beta S.A.", "beta@example.pl", "");
                Szablon("Przypomnienie e-mail", 0, true, "Nazwa podmiotu", "NIP");
                // Two clients and one template yield two prepared messages, one per client.
                int[] id = Przygotuj("Przypomnienie e-mail", a, b);
                Assert.Equal(2, id.Length);

                new FrmWiadomoscWysylanie(id, 0, 2, "").ShowDialog();

                string[] maile = smtp.Maile(2);
                Assert.Equal(2, maile.Length);
                // The NIP check shows the NIP marker was replaced in the body, next to the
                // replaced name.
                Assert.Contains(maile, m => m.Contains("Alfa Sp. z o.o.") && m.Contains("7120000001") && m.Contains("alfa@example.pl"));
                Assert.Contains(maile, m => m.Contains("Beta S.A.") && m.Contains("beta@example.pl"));
                // The template was saved with HTML on, so each mail goes out as text/html.
                Assert.All(maile, m => Assert.Contains("Content-Type: text/html", m));
                Assert.All(maile, m => Assert.Contains("Licencja nr 100000 (testowa) dla: Biuro Rachunkowe Test", m));

                // The sent-messages view (e-mails, sent today by anyone).
                GridPodstawowy grid = new GridPodstawowy();
                // Sent e-mails from any user (the two zeros) within today only.
                Assert.True(Tab.WiadomosciWyslaneToGrid(grid, eTabl.WiadomosciWyslane, false, false, efTypWiad.Email, 0, 0, DateTime.Today, DateTime.Today));
                DataTable widok = (DataTable)grid.DataSource;
                // Rows are filtered to this test's two addresses, since sent messages from other
                // tests stay in the database; sorting makes the check independent of row order.
                Assert.Equal(new[] { "Alfa Sp. z o.o.", "Beta S.A." }, widok.Rows.Cast<DataRow>()
                    .Where(r => r["Odbiorca"].ToString() == "alfa@example.pl" || r["Odbiorca"].ToString() == "beta@example.pl")
                    .Select(r => r["Nazwa podmiotu"].ToString()).OrderBy(n => n).ToArray());

                // Przeglądaj on a sent mail shows who prepared it (shown modeless: its load runs, then it is read).
                using (FrmAddWiadomosc podglad = new FrmAddWiadomosc(eAction.Przegladaj, (int)widok.Select("Odbiorca = 'alfa@example.pl'").Single()["Id"]))
                {
                    // Show instead of ShowDialog, so no handler is needed: the load fills the
                    // field and using disposes the form.
                    podglad.Show();
                    Assert.Equal(MsSqlU.ExeComToString("SELECT PrNazwisko + ' ' + PrImie FROM QPBRPersonel WHERE PrId = 1"), Uzytkownik.Pole<TextEdit>(podglad, "txtPersonelPrzyg").Text);
                }
                // No message box was raised anywhere in the flow.
                Assert.Empty(Uzytkownik.Komunikaty);
            }
        }

        // The main window's own code on a window that is never shown, in the given view with the
        // given grid, as the view's menu leaves it.
        static FrmMain Okno(eTabl widok, GridPodstawowy grid)
        {
            // GetUninitializedObject skips the constructor, so no controls or timers are created;
            // SuppressFinalize keeps the finalizer away from this half-built form.
            FrmMain okno = (FrmMain)FormatterServices.GetUninitializedObject(typeof(FrmMain));
            GC.SuppressFinalize(okno);
            typeof(FrmMain).GetField("_flTabl", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(okno, widok);
            typeof(FrmMain).GetField("gridDevMain", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(okno, grid);
            // mainView must be the grid's own view, because the window reads the focused row from
            // it.
            okno.mainView = (GridView)grid.MainView;
            return okno;
        }

        static void NowaWiadomosc(FrmMain okno)
        {
            // The private link handler is called with null sender and arguments, as if the link
            // had been clicked.
            typeof(FrmMain).GetMethod("llblNowaWiadomosc_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okno, new object[] { null, null });
        }

        [Fact]
        public void NowaWiadomoscWWidokuSzablonowTworzyJeZeSzablonu()
        {
            int e = Klient("Epsilon z szablonu", "epsilon@example.pl", "");
            // A plain-text client template with only the name marker.
            int id = Szablon("Z widoku szablonów", 0, 0, "bmnuPodmiot", false, "Nazwa podmiotu");
            GridPodstawowy grid = new GridPodstawowy();
            // Focuses the new template's row, so the main window's handler picks it as the source
            // of the new message.
            Assert.True(Tab.SzablonyToGrid(grid, eTabl.SmsSzablon, false, false, efTypWiad.Wszystkie));
            ((GridView)grid.MainView).FocusedRowHandle = ((DataTable)grid.DataSource).Rows.IndexOf(((DataTable)grid.DataSource).Select("Id = " + id)[0]);
            // Set inside the handler, so it shows which template the wizard preselected from the
            // focused row.
            string wybrany = null;
            Uzytkownik.Gdy<FrmWiadomoscNowa>(f =>
            {
                wybrany = Uzytkownik.Pole<ComboBoxEdit>(f, "comboSzablon").Text;
                ListBoxControl lewy = Uzytkownik.Pole<ListBoxControl>(f, "listLewy");
                DataTable podmioty = (DataTable)lewy.DataSource;
                lewy.ClearSelected();
                // Typ 0 picks the client entry for id e; the list may hold other kinds under the
                // same id.
                lewy.SetSelected(podmioty.Rows.IndexOf(podmioty.Select("Id = " + e + " AND Typ = 0")[0]), true);
                // The ">" button moves the selection to the chosen side; without it OK would
                // prepare nothing for this client.
                f.Controls.OfType<SimpleButton>().First(b => b.Text == ">").PerformClick();
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            // In the template view, the new-message link opens the wizard from the focused
            // template.
            NowaWiadomosc(Okno(eTabl.SmsSzablon, grid));
            Assert.Equal("Z widoku szablonów", wybrany);
            Assert.Contains("Epsilon z szablonu", MsSqlU.ExeComToString("SELECT WiTresc FROM QPBRWiadomosci WHERE WiEmailOdbiorcy = 'epsilon@example.pl'"));

            // A template that is gone (deleted meanwhile) closes the window at once.
            FrmWiadomoscNowa brak = new FrmWiadomoscNowa("999999");
            Assert.True(brak.IsDisposed);
            Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("Nie znaleziono szablonu"));
        }

        [Fact]
        public void PrzypomnienieZWidokuRozrachunkowWypelniaListeFaktur()
        {
            // The sales program (Subiekt GT) of the office on the same server; the client linked to
            // its contractor 1, who owes two invoices.
            Assert.True(MsSqlU.ExeCom("UPDATE QPBRUstawienia SET UsSubSerwer = " + serwer.NazwaSerwera.s() + ", UsSubLogin = 'sa', UsSubHaslo = "
                + SzyfrHaslaU.ZaKoduj(Serwer.Haslo).s() + ", UsSubBaza = 'Subiekt_Biuro', UsSubAutent = 0, UsSubTyp = " + (int)eTypSubiekta.SubiektGT + " WHERE UsId = 1"));
            int a = Klient("Alfa Handel", "alfa.handel@example.pl", "");
            // ContractorId links the client to contractor 1 of that database.
            Assert.True(MsSqlU.ExeCom("UPDATE QPBRPodmioty SET ContractorId = 1 WHERE PdId = " + a));
            // Interest is counted from the statutory rates (downloaded with the reference data).
            if (MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBROdsetkiKarne") == 0)
                Assert.True(MsSqlU.ExeCom("INSERT INTO QPBROdsetkiKarne (OkDataOd, OkStopa) VALUES ('20230101', 11.25)"));
            // A settlements template (typPodm 2): list start, document number and list end wrap
            // the repeated part, followed by the sum of remaining amounts.
            int id = Szablon("Przypomnienie o fakturach", 0, 2, "bmnuRozrachunki", false, "Początek listy", "Nr dokumentu", "Koniec listy", "Suma kwot pozostałych");

            // The main window's grid, with its second view for the invoices' items.
            GridPodstawowy grid = new GridPodstawowy();
            grid.ViewCollection.Add(new GridView());
            // Settlements of all invoices and statuses from a year back to today.
            Assert.True(Tab.RozrachunkiToGrid(grid, eTabl.Rozrachunki, false, false, efTypFaktury.Wszystkie, 1, eStatusSciag.Wszystkie, 0, DateTime.Today.AddYears(-1), DateTime.Today));
            // Every row is checked, so the message covers all settlements shown.
            foreach (DataRow r in ((DataTable)grid.DataSource).Rows) r["colCheck"] = true;
            Uzytkownik.Gdy<FrmWyborSzablonu>(f =>
            {
                // The template chooser takes the template id directly as EditValue.
                f.comboSzablon.EditValue = id;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            // In the settlements view the link asks for confirmation (checked at the end) and then
            // builds one message per client with the checked invoices listed.
            NowaWiadomosc(Okno(eTabl.EwidRozr, grid));

            string tresc = MsSqlU.ExeComToString("SELECT WiTresc FROM QPBRWiadomosci WHERE WiEmailOdbiorcy = 'alfa.handel@example.pl'");
            Assert.Contains("FS 21/2026", tresc);
            Assert.Contains("FS 27/2026", tresc);
            // The sum 1845 + 1152.50 = 2997.50 is expected as formatted by N2 in the current
            // culture, the same way the body shows it.
            Assert.Contains((1845m + 1152.50m).ToString("N2"), tresc);
            // No settlement marker is left unreplaced in the body.
            Assert.DoesNotContain("[Rozrachunki", tresc);
            Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("Czy utworzyć wiadomości do zaznaczonych rozrachunków?"));
        }

        [Fact]
        public void WyslanaDoWspolnikaNosiJegoTyp()
        {
            using (Proces smtp = Proces.Smtp(serwer.Katalog))
            {
                MsSqlU.ExeCom("UPDATE QPBRPersonel SET PrMailPort = " + smtp.Port + " WHERE PrId = 1");
                int z = Klient("Zeta Sp. z o.o.", "zeta@example.pl", "");
                // Partner row tied to client z, with its own e-mail address.
                Assert.True(MsSqlU.ExeCom("INSERT INTO QPBRWspolnicy (WsIdPodmiotu, WsAktywny, WsNazwisko, WsImie, WsEmail1) VALUES (" + z + ", 1, 'Kowalski', 'Jan', 'jan.kowalski@example.pl')"));
                int ws = MsSqlU.ExeComToInt("SELECT MAX(WsId) FROM QPBRWspolnicy");
                Szablon("Do wspólnika", 0, 1, "bmnuPodmiot", false);
                // Podmiot with type Wspolnik, so the message goes to the partner and not to the
                // client.
                int[] id = Przygotuj("Do wspólnika", new[] { new Podmiot(ws, eTypPodmiotu.Wspolnik) });

                // The prepared message names its partner in the edit dialog.
                string odbiorca = null;
                Uzytkownik.Gdy<FrmAddWiadomosc>(f =>
                {
                    odbiorca = Uzytkownik.Pole<LookUpEdit>(f, "comboPodmiot").Text;
                    // Cancel leaves the prepared message unchanged before sending.
                    Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick();
                });
                new FrmAddWiadomosc(eAction.Edytuj, id[0]).ShowDialog();
                // The partner's surname and first name, followed by the client's name in
                // parentheses.
                Assert.Equal("Kowalski Jan (Zeta Sp. z o.o.)", odbiorca);

                new FrmWiadomoscWysylanie(id, 0, 1, "").ShowDialog();
                Assert.Single(smtp.Maile(1));
                GridPodstawowy grid = new GridPodstawowy();
                Assert.True(Tab.WiadomosciWyslaneToGrid(grid, eTabl.WiadomosciWyslane, false, false, efTypWiad.Email, 0, 0, DateTime.Today, DateTime.Today));
                // The sent view names the partner, not the client, for the partner's address.
                Assert.Equal("Kowalski Jan", ((DataTable)grid.DataSource).Select("Odbiorca = 'jan.kowalski@example.pl'").Single()["Nazwa podmiotu"]);
            }
        }

        [Fact]
        public void WiadomoscBezAdresuNieJestWysylana()
        {
            using (Proces smtp = Proces.Smtp(serwer.Katalog))
            {
                MsSqlU.ExeCom("UPDATE QPBRPersonel SET PrMailPort = " + smtp.Port + " WHERE PrId = 1");
                // Empty e-mail, so the prepared message has no recipient address.
                int c = Klient("Gamma bez adresu", "", "");
                Szablon("Bez adresu", 0, false, "Nazwa podmiotu");
                int[] id = Przygotuj("Bez adresu", c);

                new FrmWiadomoscWysylanie(id, 0, 1, "").ShowDialog();

                // The SMTP process received no mail.
                Assert.Empty(smtp.Maile(0));
                // The message row stays unsent (WiDataWysl still NULL).
                Assert.Equal(1, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRWiadomosci WHERE WiDataWysl IS NULL AND WiId = " + id[0]));
                // The reason is written to WysylanieWiadomosci.txt in the default log directory.
                Assert.Contains("Brak adresu odbiorcy", File.ReadAllText(Path.Combine(LogiU.KatalogDomyslny(), "WysylanieWiadomosci.txt")));
            }
        }

        [Fact]
        public void SmsDoKlientaNaNumerZJegoKartoteki()
        {
            int e = Klient("Eta SMS", "", "600300400");
            bool odrzucony = false;
            Uzytkownik.Gdy<FrmAddWiadomosc>(f =>
            {
                // Index 1 is the SMS type, matching the WiTypWiad = 1 check below.
                Uzytkownik.Pole<ComboBoxEdit>(f, "comboTypWiad").SelectedIndex = 1;
                Uzytkownik.Pole<UsDevEditorRtfBr>(f, "txtTresc").rtf.Text = "Termin VAT";
                // A five-digit number must be rejected by OK, leaving the dialog open.
                Uzytkownik.Pole<TextEdit>(f, "txtAdresOdbiorcy").Text = "12345";
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                // Records whether the first OK was refused.
                odrzucony = f.DialogResult != DialogResult.OK;
                // The client's own number (9 digits, as the client's form takes it) fills the field.
                Uzytkownik.Pole<LookUpEdit>(f, "comboPodmiot").EditValue = e;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                // If the second OK is refused too, Cancel closes the dialog so ShowDialog returns
                // and the assert below fails.
                if (f.DialogResult != DialogResult.OK) Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmAddWiadomosc(eAction.Dodaj, 0).ShowDialog());
            Assert.True(odrzucony);
            // The number is stored as the client has it, nine digits with no prefix.
            Assert.Equal(1, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRWiadomosci WHERE WiEmailOdbiorcy = '600300400' AND WiTypWiad = 1 AND WiIdPodmiotu = " + e));
        }

        [Fact]
        public void SmsPrzezBramkeIAktualizacjaStatusu()
        {
            using (Proces http = Proces.Http(serwer.Katalog))
            {
                // The operator's gateway address is fixed in SmsU (the settings page hides its address field):
                // the program reaches the stand-in as its HTTP proxy, as start.sh sets http_proxy.
                IWebProxy proxy = WebRequest.DefaultWebProxy;
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", http.Port);
                try
                {
                    // The address is left empty and the operator chosen by its enum value; the
                    // login password is encoded like the others.
                    MsSqlU.ExeCom("UPDATE QPBRUstawienia SET UsSmsAdres = '', UsSmsLogin = 'biuro', UsSmsHaslo = "
                        + SzyfrHaslaU.ZaKoduj("bramka").s() + ", UsSmsOperator = " + (int)SmsU.OperatorSms.SMSAPI + " WHERE UsId = 1");
                    int d = Klient("Delta SMS", "", "600100200");
                    Szablon("Przypomnienie SMS", 1, false, "Nazwa podmiotu");
                    int[] id = Przygotuj("Przypomnienie SMS", d);

                    // Type 1 sends the prepared SMS through the gateway.
                    new FrmWiadomoscWysylanie(id, 1, 0, "").ShowDialog();

                    // The HTTP process writes each SMS into its "sms" directory; Single fails
                    // unless exactly one file exists.
                    string sms = File.ReadAllText(Directory.GetFiles(Path.Combine(http.Katalog, "sms")).Single());
                    // The gateway gets the number with 48 put before the stored nine digits.
                    Assert.Contains("do: 48600100200", sms);
                    Assert.Contains("Delta SMS", sms);
                    string warunek = "WiEmailOdbiorcy = '600100200' AND WiSmsStatus = ";
                    // After sending, the row is marked sent with status StatusWKolejce.
                    Assert.Equal(1, Wyslane(warunek + SmsU.StatusWKolejce));

                    Thread.Sleep(10500);
                    // After a wait of about ten and a half seconds the refresh runs; it must
                    // change the row's status to 2 and report one updated SMS.
                    Wiadomosci.AktualizujStatusSms();
                    Assert.Equal(1, Wyslane(warunek + "2"));
                    Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("Zaktualizowano status 1 wiadomości SMS"));
                }
                finally { WebRequest.DefaultWebProxy = proxy; }
            }
        }
        // The main window's own code on a window that is never shown (its fields stay empty): the
        // 60-second notice poll and the vendor notice check.
        static void Okno(string metoda, params object[] argumenty)
        {
            FrmMain okno = (FrmMain)FormatterServices.GetUninitializedObject(typeof(FrmMain));
            GC.SuppressFinalize(okno);
            typeof(FrmMain).GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okno, argumenty);
        }

        [Fact]
        public void KomunikatDocieraDoInnegoUzytkownika()
        {
            // A second user to receive the notice.
            Assert.True(MsSqlU.ExeCom("INSERT INTO QPBRPersonel (PrImie, PrNazwisko) VALUES ('Jan', 'Drugi')"));
            int drugi = MsSqlU.ExeComToInt("SELECT MAX(PrId) FROM QPBRPersonel");
            Uzytkownik.Gdy<FrmAddKomunikat>(f =>
            {
                Uzytkownik.Pole<TextEdit>(f, "txtTemat").Text = "Zebranie o 15";
                // A notice of a few sentences (its RTF is longer than 255 characters).
                Uzytkownik.Pole<UsDevEditorRtfBr>(f, "txtTresc").rtf.Text = string.Join(" ", Enumerable.Repeat("Sala konferencyjna na drugim piętrze, proszę zabrać raporty.", 5));
                // Recipients are given as a string of personnel ids.
                Uzytkownik.Pole<CheckedComboBoxEdit>(f, "comboOdbiorcy").EditValue = drugi.ToString();
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmAddKomunikat().ShowDialog());
            Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("Komunikat został wysłany"));

            // The other user's poll shows it; marked as read, it is not shown again.
            glo.IdZalogowany = drugi;
            var pokazane = new System.Collections.Generic.List<string>();
            Uzytkownik.Gdy<FrmAddKomunikat>(f =>
            {
                // Records the subject and the sender shown in lookProgram for each notice the poll
                // opens.
                pokazane.Add(Uzytkownik.Pole<TextEdit>(f, "txtTemat").Text + " / " + Uzytkownik.Pole<LookUpEdit>(f, "lookProgram").Text);
                // Marking it read is what keeps the second tick from opening it again.
                Uzytkownik.Pole<CheckEdit>(f, "checkPrzeczytano").Checked = true;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Okno("timerKomunikaty_Tick", new System.Windows.Forms.Timer(), EventArgs.Empty);
            Okno("timerKomunikaty_Tick", new System.Windows.Forms.Timer(), EventArgs.Empty);
            // Two ticks open the notice only once, with user 1's surname and first name as its
            // sender.
            Assert.Equal(new[] { "Zebranie o 15 / " + MsSqlU.ExeComToString("SELECT PrNazwisko + ' ' + PrImie FROM QPBRPersonel WHERE PrId = 1") }, pokazane);

            // The vendor's notices (HTTP stand-in as messages.example) arrive once, even when checked twice.
            using (Proces http = Proces.Http(serwer.Katalog))
            {
                IWebProxy proxy = WebRequest.DefaultWebProxy;
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", http.Port);
                // Checked twice within the proxy's lifetime; the notices fetched must be stored
                // only once.
                try { Okno("SprawdzKomunikatyPelmeto"); Okno("SprawdzKomunikatyPelmeto"); }
                finally { WebRequest.DefaultWebProxy = proxy; }
            }
            // Only what the next two ticks open is counted; the first notice is already marked
            // read.
            pokazane.Clear();
            Okno("timerKomunikaty_Tick", new System.Windows.Forms.Timer(), EventArgs.Empty);
            Okno("timerKomunikaty_Tick", new System.Windows.Forms.Timer(), EventArgs.Empty);
            // Three notices are opened over two ticks, one of them the vendor's new-version
            // notice.
            Assert.Equal(3, pokazane.Count);
            Assert.Contains("Nowa wersja programu / Pelmeto.pl", pokazane);
        }
    }
}
