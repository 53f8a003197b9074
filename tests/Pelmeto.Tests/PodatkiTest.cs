/*
 * Exercises the tax-value, bulk, ZUS-rate and interest code through its real dialogs against a
 * database of the test's own, then reads the stored rows back with plain SQL. Each scripted user
 * action is registered with Uzytkownik.Gdy before the dialog is created and shown, and the
 * dialog's result is checked once ShowDialog returns. The constructor seeds two clients and the
 * ZUS connection settings that the single and bulk fetches read. IdWartosci, Kolumna and Usun
 * address the value rows by period and client, and Uzytkownik.Komunikaty collects the messages the
 * program shows so tests can expect a warning or none.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

namespace Pelmeto.Tests
{
    /// <summary>
    /// Taxes and ZUS per client and period (FrmAddWartosc: add, copy, edit, fetch from the client's
    /// accounting database and from Płatnik in its SQL Server mode, both seeded on the stand-in),
    /// the bulk fetch and bulk copy (FrmWiadomoscNowa), the ZUS contribution rates
    /// (FrmAddZusSkladki) and the statutory interest computed from the rates of FrmAddOdsetkiKarne.
    /// </summary>
    [Collection("Baza")]
    public class PodatkiTest
    {
        /// <summary>
        /// Shared fixture of the "Baza" collection; it provides the server name written into the
        /// client and ZUS settings and the database chosen for this class.
        /// </summary>
        readonly Serwer serwer;
        /// <summary>
        /// PdId of the two seeded clients; besides picking the client, they feed the expected VAT
        /// amounts (p * 1000 + m * 10).
        /// </summary>
        readonly int alfa, beta;

        public PodatkiTest(Serwer serwer)
        {
            this.serwer = serwer;
            // The database is chosen before MsSql.Start connects, and Uzytkownik.Wyczysc runs
            // before the login, so checks such as Komunikaty.Single() only see what this test
            // produced.
            serwer.WlasnaBaza("Podatki");
            Assert.True(MsSql.Start());
            Uzytkownik.Wyczysc();
            Serwer.Zaloguj();
            // Two clients whose books are the seeded FK_Alfa (VAT-7, CIT-2) and FK_Beta (VAT-7K),
            // and Płatnik in its SQL Server mode on the same stand-in.
            alfa = Podmiot("ALFA", "Alfa Handel sp. z o.o.", "FK_Alfa", (int)eRodzVat.Vat7, "ALFA HANDEL");
            beta = Podmiot("BETA", "Beta Usługi s.c.", "FK_Beta", (int)eRodzVat.Vat7K, "BETA USLUGI");
            // ZUS is read in its SQL Server mode from the fixture's server with SQL login sa; the
            // password is stored through SzyfrHaslaU.ZaKoduj, the same way as each client's FK
            // password.
            Assert.True(MsSqlU.ExeCom("UPDATE QPBRUstawienia SET UsZusWybor = 0, UsZusMsSerwer = " + serwer.NazwaSerwera.s() + ", ZusSqlDatabase = 'Platnik', UsZusMsAutent = 0, UsZusMsLogin = 'sa', UsZusMsHaslo = "
                + SzyfrHaslaU.ZaKoduj(Serwer.Haslo).s() + " WHERE UsId = 1"));
        }

        /// <summary>
        /// Inserts the client only when its symbol is missing, so a database left by an earlier run
        /// reuses the row; the PdId is looked up by symbol either way. Only ALFA gets Cit2Tax = 1,
        /// which is why only Alfa's CIT-2 is fetched.
        /// </summary>
        int Podmiot(string symbol, string nazwa, string bazaFk, int rodzVat, string nazwaZus)
        {
            if (MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRPodmioty WHERE PdSymbol = " + symbol.s()) == 0)
                Assert.True(MsSqlU.ExeCom("INSERT INTO QPBRPodmioty (PdSymbol, PdNazwa, PdAktywny, VatTax, VatType, Cit2Tax, ZusPayerName, PdSerwer, PdAutenty, PdLogin, PdHaslo, PdBd) VALUES ("
                    + symbol.s() + ", " + nazwa.s() + ", 1, 1, " + rodzVat + ", " + (symbol == "ALFA" ? 1 : 0) + ", " + nazwaZus.s() + ", " + serwer.NazwaSerwera.s() + ", 0, 'sa', "
                    + SzyfrHaslaU.ZaKoduj(Serwer.Haslo).s() + ", " + bazaFk.s() + ")"));
            return MsSqlU.ExeComToInt("SELECT PdId FROM QPBRPodmioty WHERE PdSymbol = " + symbol.s());
        }

        // The user picks the client, the month and year, and types what the action gives.
        static void Okres(FrmAddWartosc f, int podmiot, int rok, int miesiac)
        {
            // The period combo takes the month number as its value, 1 for January through 12 for
            // December.
            Uzytkownik.Pole<SpinEdit>(f, "spinRok").EditValue = rok;
            Uzytkownik.Pole<ImageComboBoxEdit>(f, "comboOkres").EditValue = miesiac;
            Uzytkownik.Pole<LookUpEdit>(f, "lookPodmiot").EditValue = podmiot;
        }

        static CalcEdit Pole(FrmAddWartosc f, string nazwa) { return Uzytkownik.Pole<CalcEdit>(f, nazwa); }

        /// <summary>
        /// The result is whatever the scripted action leaves on the dialog: OK once a save is
        /// accepted, Cancel when the action cancels.
        /// </summary>
        static DialogResult Wartosc(eAction akcja, int id, Action<FrmAddWartosc> akcjaUzytkownika)
        {
            Uzytkownik.Gdy(akcjaUzytkownika);
            return new FrmAddWartosc(akcja, id).ShowDialog();
        }

        /// <summary>
        /// A row is identified by client, PzTypPodatnika = 0 and the first day of its month in
        /// Okres_od.
        /// </summary>
        static int IdWartosci(int podmiot, int rok, int miesiac)
        {
            return MsSqlU.ExeComToInt("SELECT " + t.wr.Id + " FROM " + t.ena.WspolnicyRozliczenia + " WHERE " + t.wr.IdPodmOrazCit2 + " = " + podmiot + " AND " + t.wr.PzTypPodatnika
                + " = 0 AND " + t.wr.Okres_od + " = " + ConvertUtils.d(new DateTime(rok, miesiac, 1)));
        }

        // A column of the row, by its name in the schema or in the catalog t.
        static object Kolumna(int id, object kolumna)
        {
            // The column argument is an object so both a literal name and a catalog member of t
            // can be passed; either is concatenated by its string form.
            return MsSqlU.ExeComToDataRow("SELECT " + kolumna + " FROM " + t.ena.WspolnicyRozliczenia + " WHERE " + t.wr.Id + " = " + id)[0];
        }

        static void Usun(int rok, int miesiac)
        {
            // Deletes the period's rows for every client, so a test starts with that month empty
            // whatever earlier runs left.
            Assert.True(MsSqlU.ExeCom("DELETE FROM " + t.ena.WspolnicyRozliczenia + " WHERE " + t.wr.Okres_od + " = " + ConvertUtils.d(new DateTime(rok, miesiac, 1))));
        }

        [Fact]
        public void DwaPodmiotyDwaMiesiacePowielenieIEdycja()
        {
            // Clearing January to March 2025 lets the count of 5 further down see only rows this
            // test creates.
            for (int m = 1; m <= 3; m++) Usun(2025, m);
            foreach (int p in new[] { alfa, beta })
                for (int m = 1; m <= 2; m++)
                {
                    // Example: with alfa = 1, February's VAT is 1020 and its VAT due 1021.
                    decimal vat = p * 1000 + m * 10;
                    // Starts at -1 so the check below fails if the field is never read.
                    decimal zadanyPoprzedni = -1;
                    Assert.Equal(DialogResult.OK, Wartosc(eAction.Dodaj, 0, f =>
                    {
                        Okres(f, p, 2025, m);
                        // Read before typing, so it holds what the dialog prefilled for the new
                        // month: 0 in January, or the previous month's due amount (for alfa = 1,
                        // January's 1011).
                        zadanyPoprzedni = Pole(f, "txtVatz").Value;
                        Pole(f, "txtVatw").Value = vat;
                        Pole(f, "txtVatz").Value = vat + 1;
                        Pole(f, "txtZus51").Value = 500 + m;
                        Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                    }));
                    // A new month starts from the VAT due of the month before.
                    Assert.Equal(m == 1 ? 0 : p * 1000 + 11, zadanyPoprzedni);
                    // Each amount in the column of its own name.
                    Assert.Equal(vat, (decimal)Kolumna(IdWartosci(p, 2025, m), "WrVatw"));
                    Assert.Equal(vat + 1, (decimal)Kolumna(IdWartosci(p, 2025, m), "WrVatz"));
                }

            // Copy: Alfa's February into March, the amounts as they were.
            int luty = IdWartosci(alfa, 2025, 2);
            decimal wczytany = 0;
            // Powiel opens February's row and only the period is changed to March; the VAT shown
            // must be February's p * 1000 + 20.
            Assert.Equal(DialogResult.OK, Wartosc(eAction.Powiel, luty, f =>
            {
                wczytany = Pole(f, "txtVatw").Value;
                Uzytkownik.Pole<ImageComboBoxEdit>(f, "comboOkres").EditValue = 3;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            }));
            Assert.Equal(alfa * 1000 + 20, wczytany);
            int marzec = IdWartosci(alfa, 2025, 3);
            Assert.Equal(alfa * 1000 + 20, (decimal)Kolumna(marzec, t.wr.KwotaVatDoZaplaty));
            // 502 is February's ZUS, 500 + 2, carried into the copy.
            Assert.Equal(502m, (decimal)Kolumna(marzec, t.wr.KwotaZus));

            // Edit: Beta's January gets a new amount, the row stays the same one. Beta is no longer
            // active, which does not stop the edit of its past row.
            int styczen = IdWartosci(beta, 2025, 1);
            // The finally block reactivates Beta even when an assertion fails, so later tests
            // still see two active clients.
            Assert.True(MsSqlU.ExeCom("UPDATE QPBRPodmioty SET PdAktywny = 0 WHERE PdId = " + beta));
            try
            {
                Assert.Equal(DialogResult.OK, Wartosc(eAction.Edytuj, styczen, f =>
                {
                    Pole(f, "txtVatw").Value = 777m;
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                    // If the save is refused the action cancels, so ShowDialog returns and the
                    // check for OK fails.
                    if (f.DialogResult != DialogResult.OK) Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick();
                }));
            }
            finally { MsSqlU.ExeCom("UPDATE QPBRPodmioty SET PdAktywny = 1 WHERE PdId = " + beta); }
            Assert.Equal(777m, (decimal)Kolumna(styczen, t.wr.KwotaVatDoZaplaty));
            // Five rows: two clients times two months plus the March copy; the edit updated its
            // row in place.
            Assert.Equal(5, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM " + t.ena.WspolnicyRozliczenia + " WHERE " + t.wr.Okres_od + " >= " + ConvertUtils.d(new DateTime(2025, 1, 1))
                + " AND " + t.wr.Okres_od + " <= " + ConvertUtils.d(new DateTime(2025, 3, 1))));
            Assert.Empty(Uzytkownik.Komunikaty);
        }

        [Fact]
        public void DrugiWpisZaTenSamOkresNieJestZapisywany()
        {
            Usun(2025, 5);
            Assert.Equal(DialogResult.OK, Wartosc(eAction.Dodaj, 0, f => { Okres(f, alfa, 2025, 5); Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick(); }));
            bool zostaloOtwarte = false;
            Assert.Equal(DialogResult.Cancel, Wartosc(eAction.Dodaj, 0, f =>
            {
                Okres(f, alfa, 2025, 5);
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                // Read right after OK, before Cancel sets the result; a value other than OK means
                // the save was refused and the dialog stayed open.
                zostaloOtwarte = f.DialogResult != DialogResult.OK;
                Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick();
            }));
            Assert.True(zostaloOtwarte);
            // Exactly one May row remains, the first one.
            Assert.Equal(1, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM " + t.ena.WspolnicyRozliczenia + " WHERE " + t.wr.Okres_od + " = " + ConvertUtils.d(new DateTime(2025, 5, 1))));
        }

        [Fact]
        public void PobierzDaneZFkIPlatnika()
        {
            Usun(2020, 3);
            decimal vat = 0, cit2 = 0, zus51 = 0, zus52 = 0, zus53 = 0, zusR = 0, zusRd = 0;
            Assert.Equal(DialogResult.OK, Wartosc(eAction.Dodaj, 0, f =>
            {
                Okres(f, alfa, 2020, 3);
                Uzytkownik.Pole<SimpleButton>(f, "btnPobierzDane").PerformClick();
                // Each field is read after "Pobierz dane" and before OK, so the checks below cover
                // what the fetch filled in, and the column checks what was saved.
                vat = Pole(f, "txtVatw").Value; cit2 = Pole(f, "txtCit2w").Value;
                zus51 = Pole(f, "txtZus51").Value; zus52 = Pole(f, "txtZus52").Value; zus53 = Pole(f, "txtZus53").Value;
                zusR = Pole(f, "txtZusR").Value; zusRd = Pole(f, "txtZusRd").Value;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            }));
            // FK_Alfa: VAT-7 (template 313, field 54) and CIT-2 (template 342, field 76) of March 2020;
            // Płatnik: the DRA of March 2020, social contributions less the reduction.
            Assert.Equal(4321m, vat);
            Assert.Equal(812m, cit2);
            Assert.Equal(3000m, zus51);
            Assert.Equal(1180.10m, zus52);
            Assert.Equal(96.50m, zus53);
            int id = IdWartosci(alfa, 2020, 3);
            Assert.Equal(4321m, (decimal)Kolumna(id, "WrVatw"));
            Assert.Equal(812m, (decimal)Kolumna(id, "Cit2Calculated"));
            Assert.Equal(3000m, (decimal)Kolumna(id, t.wr.KwotaZus));
            // Both ZUS R fields get the same fetched amount and are stored in their own columns.
            Assert.Equal(new[] { 4276.60m, 4276.60m }, new[] { zusR, zusRd });
            Assert.Equal(new[] { zusR, zusRd }, new[] { (decimal)Kolumna(id, t.wr.KwotaZusR), (decimal)Kolumna(id, t.wr.KwotaZusRDoZaplaty) });
            // Joining the messages into one string makes a failure show their text rather than
            // just a count.
            Assert.Equal("", string.Join("|", Uzytkownik.Komunikaty));
            // A VAT-7D client in 2017-2020 is read from the VAT-7D template as in the second half of
            // 2016; FK_Beta keeps no such declaration, so that VAT alone is reported missing.
            Assert.True(MsSqlU.ExeCom("UPDATE QPBRPodmioty SET VatType = " + (int)eRodzVat.Vat7D + " WHERE PdId = " + beta));
            try
            {
                // The FK reader is called directly with Beta's id and the whole of March 2020,
                // without the dialog.
                InsertWyniki fk = DaneFromFK.WartosciFromInsert(beta, eTypPodmiotu.Podmiot, new DateTime(2020, 3, 1), new DateTime(2020, 3, 31));
                Assert.StartsWith("W bazie FK nie znaleziono wartości VAT-7D dla danego okresu", fk.msgSzczeg);
            }
            finally { MsSqlU.ExeCom("UPDATE QPBRPodmioty SET VatType = " + (int)eRodzVat.Vat7K + " WHERE PdId = " + beta); }
        }

        [Fact]
        public void PobieranieSpozaObslugiwanychLatIOkresowJestZglaszane()
        {
            // "Pobierz dane" of the dialog warns with the program's reason: a year the FK reader does
            // not serve, a client typed by hand with no FK database.
            if (MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRPodmioty WHERE PdSymbol = 'RECZNY'") == 0)
                Assert.True(MsSqlU.ExeCom("INSERT INTO QPBRPodmioty (PdSymbol, PdNazwa, PdAktywny, VatTax, VatType, PdAutenty) VALUES ('RECZNY', 'Wpisany ręcznie', 1, 1, 0, 0)"));
            int reczny = MsSqlU.ExeComToInt("SELECT PdId FROM QPBRPodmioty WHERE PdSymbol = 'RECZNY'");
            // Each case pairs a client id with a year; both use March and end with Cancel, so
            // nothing is saved.
            foreach (int[] przypadek in new[] { new[] { alfa, 2025 }, new[] { reczny, 2020 } })
                Assert.Equal(DialogResult.Cancel, Wartosc(eAction.Dodaj, 0, f =>
                {
                    Okres(f, przypadek[0], przypadek[1], 3);
                    Uzytkownik.Pole<SimpleButton>(f, "btnPobierzDane").PerformClick();
                    Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick();
                }));
            Assert.Contains("Uwaga: Pobieranie z bazy Insertu: nie obsługiwany rok", Uzytkownik.Komunikaty);
            Assert.Contains(Uzytkownik.Komunikaty, k => k.StartsWith("Uwaga: Nie udało się połączyć z bazą '' Podmiotu 'Wpisany ręcznie'"));
            // RECZNY is removed so it does not join the clients that the bulk dialog moves with
            // ">>", where "2 z 2" expects only Alfa and Beta.
            Assert.True(MsSqlU.ExeCom("DELETE FROM QPBRPodmioty WHERE PdId = " + reczny));
            // The range 1 March to 30 April spans two months, and the reader answers not ok with
            // "nie obsługiwany okres".
            InsertWyniki fk = DaneFromFK.WartosciFromInsert(alfa, eTypPodmiotu.Podmiot, new DateTime(2020, 3, 1), new DateTime(2020, 4, 30));
            Assert.False(fk.ok);
            Assert.Contains("nie obsługiwany okres", fk.msgOgolny);
            // Płatnik: a payer that Płatnik does not know.
            Assert.True(MsSqlU.ExeCom("UPDATE QPBRPodmioty SET ZusPayerName = 'NIEZNANY' WHERE PdId = " + beta));
            try
            {
                // The client id is passed as a string here, unlike the FK reader.
                PlatnikWyniki zus = DaneFromFK.WartosciFromPlatnik(beta.ToString(), eTypPodmiotu.Podmiot, new DateTime(2020, 3, 1), new DateTime(2020, 3, 31));
                Assert.False(zus.ok);
                Assert.Contains("nie znaleziono ID w tabeli PLATNIK w Płatniku ZUS o nazwie ZUS 'NIEZNANY'", zus.msg);
            }
            finally { MsSqlU.ExeCom("UPDATE QPBRPodmioty SET ZusPayerName = 'BETA USLUGI' WHERE PdId = " + beta); }
        }

        // The bulk dialog: the period and every client moved to the right list, then OK.
        static void Zbiorczo(DateTime od)
        {
            Uzytkownik.Gdy<FrmWiadomoscNowa>(f =>
            {
                f.dateCelOkresOd.DateTime = od;
                // The period is the whole month: for 2020-03-01, the end is 2020-04-01 less one
                // day, 2020-03-31.
                f.dateCelOkresDo.DateTime = od.AddMonths(1).AddDays(-1);
                // The ">>" button is found by its text among the form's direct controls.
                f.Controls.OfType<SimpleButton>().First(b => b.Text == ">>").PerformClick();
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
        }

        [Fact]
        public void ZbiorczePobieranieIPowielanie()
        {
            Usun(2020, 3); Usun(2020, 4);
            Zbiorczo(new DateTime(2020, 3, 1));
            // PobWart fetches for both clients; Alfa's amounts match the single-dialog fetch,
            // Beta's come from FK_Beta and its payer.
            Assert.Equal(DialogResult.OK, new FrmWiadomoscNowa(eAction.PobWart).ShowDialog());
            int a = IdWartosci(alfa, 2020, 3), b = IdWartosci(beta, 2020, 3);
            Assert.Equal(4321m, (decimal)Kolumna(a, t.wr.KwotaVatDoZaplaty));
            Assert.Equal(812m, (decimal)Kolumna(a, t.wr.KwotaCit2));
            Assert.Equal(3000m, (decimal)Kolumna(a, t.wr.KwotaZus));
            Assert.Equal(1250m, (decimal)Kolumna(b, t.wr.KwotaVatDoZaplaty));
            Assert.Equal(1400m, (decimal)Kolumna(b, t.wr.KwotaZus));
            Assert.Contains("Alfa Handel", File.ReadAllText(Path.Combine(LogiU.KatalogDomyslny(), "PobieranieWartosci.txt")));

            Zbiorczo(new DateTime(2020, 4, 1));
            // After WpisWartZb for April, April's amounts equal the ones fetched for March.
            Assert.Equal(DialogResult.OK, new FrmWiadomoscNowa(eAction.WpisWartZb).ShowDialog());
            Assert.Equal("Informacja: Powielono wartości dla 2 z 2 wybranych", Uzytkownik.Komunikaty.Last());
            Assert.Equal(4321m, (decimal)Kolumna(IdWartosci(alfa, 2020, 4), t.wr.KwotaVatDoZaplaty));
            Assert.Equal(1400m, (decimal)Kolumna(IdWartosci(beta, 2020, 4), t.wr.KwotaZus));
        }

        [Fact]
        public void ZbiorczoBezWybranychPodmiotowJestZglaszane()
        {
            // No client is moved to the right list, so OK is refused and the action then cancels.
            Uzytkownik.Gdy<FrmWiadomoscNowa>(f =>
            {
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick();
            });
            Assert.Equal(DialogResult.Cancel, new FrmWiadomoscNowa(eAction.WpisWartZb).ShowDialog());
            // Single also proves the refusal showed exactly one message.
            Assert.Equal("Uwaga: Nie wybrano żadnego podmiotu", Uzytkownik.Komunikaty.Single());
        }

        static void Skladki(DateTime od, DateTime @do, decimal spoleczne)
        {
            Uzytkownik.Gdy<FrmAddZusSkladki>(f =>
            {
                Uzytkownik.Pole<DateEdit>(f, "dateOkresOd").DateTime = od;
                Uzytkownik.Pole<DateEdit>(f, "dateOkresDo").DateTime = @do;
                Uzytkownik.Pole<CalcEdit>(f, "calcSpoleczne").Value = spoleczne;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                // A refused save leaves the dialog open (its result back to None): the user cancels.
                if (f.DialogResult != DialogResult.OK) Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick();
            });
        }

        [Fact]
        public void SkladkiZusZapisIOkresyNieNachodza()
        {
            // All rates are deleted, so the overlap check only meets the period added below.
            Assert.True(MsSqlU.ExeCom("DELETE FROM " + t.ena.skladkiZus));
            Skladki(new DateTime(2025, 1, 1), new DateTime(2025, 12, 31), 1646.47m);
            Assert.Equal(DialogResult.OK, new FrmAddZusSkladki(eAction.Dodawanie, 0).ShowDialog());
            Assert.Equal(1646.47m, (decimal)MsSqlU.ExeComToDataRow("SELECT " + t.zs.skIs_isem + " FROM " + t.ena.skladkiZus)[0]);

            // A start of 1 June 2025 falls inside 1 January to 31 December 2025, so the save is
            // refused.
            Skladki(new DateTime(2025, 6, 1), new DateTime(2026, 5, 31), 1773.96m);
            Assert.Equal(DialogResult.Cancel, new FrmAddZusSkladki(eAction.Dodawanie, 0).ShowDialog());
            Assert.Equal("Uwaga: Data od nie może mieścić się w już istniejących okresach", Uzytkownik.Komunikaty.Single());
            // Still one rate row: the refused one was not written.
            Assert.Equal(1, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM " + t.ena.skladkiZus));
        }

        [Fact]
        public void OdsetkiUstawoweWedlugStopZmienionychWOkresie()
        {
            // Dates are relative to today so the rates start in the past and the interest runs up
            // to today.
            DateTime dzis = DateTime.Today;
            Assert.True(MsSqlU.ExeCom("DELETE FROM " + LabelCatalog.MenuItem.QPBROdsetkiKarne));
            Assert.True(MsSqlU.ExeCom("UPDATE QPBRUstawienia SET UsOdsetkiOkres = " + (int)eOdsetkiOkres.Dzienny + ", Interest = 0 WHERE UsId = 1"));
            // 10% from 100 days ago, then 20% from 5 days ago; the rows are added through the
            // dialog one after the other.
            foreach (var stopa in new[] { Tuple.Create(dzis.AddDays(-100), 10m), Tuple.Create(dzis.AddDays(-5), 20m) })
            {
                Uzytkownik.Gdy<FrmAddOdsetkiKarne>(f =>
                {
                    Uzytkownik.Pole<DateEdit>(f, "dateOd").DateTime = stopa.Item1;
                    Uzytkownik.Pole<CalcEdit>(f, "calcOdsetki").Value = stopa.Item2;
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Assert.Equal(DialogResult.OK, new FrmAddOdsetkiKarne().ShowDialog());
            }
            // An invoice of 1000 due 11 days ago: 5 days at 10% and 6 days (up to today) at 20%.
            DataTable faktury = new DataTable();
            // Columns are named by their ColumnMarkers markers and the Rows.Add values follow this
            // order: 11 days late, 1000 remaining, due 11 days ago, both interest cells empty.
            foreach (eFaktury k in new[] { eFaktury.Spoznienie, eFaktury.KwotaPozostala, eFaktury.Termin, eFaktury.OdsetkiUstawowe, eFaktury.OdsetkiUmowne })
                faktury.Columns.Add(ColumnMarkers.GetZnacz(k), typeof(object));
            faktury.Rows.Add(11, 1000m, dzis.AddDays(-11), null, null);
            // Rates ordered by their start date.
            DataTable stopy = MsSqlU.ExeComToDataTable("SELECT * FROM " + LabelCatalog.MenuItem.QPBROdsetkiKarne + " ORDER BY " + LabelCatalog.InterestRate.OkDataOd);
            Tab.RozrachunkiPrzeliczOdsetki(faktury, stopy, MsSqlU.ExeComToDataRow("SELECT * FROM QPBRUstawienia WHERE UsId = 1"));

            decimal oczekiwane = 0;
            // Days from 10 days ago through today: the 5 days before today - 5 use 10%, the 6 from
            // today - 5 on use 20%. Example in a non-leap year: 5 × 1000 × 10 / 100 / 365 ≈
            // 1.369863 plus 6 × 1000 × 20 / 100 / 365 ≈ 3.287671, about 4.657534.
            for (DateTime d = dzis.AddDays(-10); d <= dzis; d = d.AddDays(1))
                oczekiwane += (d < dzis.AddDays(-5) ? 10m : 20m) * 1000m / 100 / (DateTime.IsLeapYear(d.Year) ? 366 : 365);
            // Compared to 6 decimal places, since the per-day division leaves long fractions.
            Assert.Equal(oczekiwane, (decimal)faktury.Rows[0][ColumnMarkers.GetZnacz(eFaktury.OdsetkiUstawowe)], 6);
            Assert.Empty(Uzytkownik.Komunikaty);
        }
    }
}
