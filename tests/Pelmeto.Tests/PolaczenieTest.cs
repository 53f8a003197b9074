/*
 * Tests MsSql.Start against the shared server with a good connection followed by a logged insert,
 * a wrong password, and a database that does not exist. Each test rewrites the settings file
 * through serwer.UstawPolaczenie before calling Start. The failing cases restore the "Biuro"
 * settings in finally, so later tests in the collection connect normally.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

namespace Pelmeto.Tests
{
    /// <summary>MsSql.Start with the saved settings, the logged write, and its error paths.</summary>
    [Collection("Baza")]
    public class PolaczenieTest
    {
        readonly Serwer serwer;

        public PolaczenieTest(Serwer serwer)
        {
            this.serwer = serwer;
            // Drops the answers, dialog actions and recorded message boxes left by an earlier
            // test, so the message assertions here only see this test's boxes.
            Uzytkownik.Wyczysc();
        }

        [Fact]
        public void StartLaczyIZapisLogowanyTrafiaDoDziennikaOperacji()
        {
            serwer.UstawPolaczenie("Biuro", Serwer.Haslo);
            Assert.True(MsSql.Start());
            // The log is counted before the write, because other tests may already have logged
            // operations; the check below compares against operacji + 1.
            int operacji = MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBROperacje");

            Assert.True(MsSql.ExecuteLogged("INSERT INTO QPBROdsetkiKarne (OkDataOd, OkStopa) VALUES ('19990104 00:00:00', 11.5)",
                LabelCatalog.MenuItem.QPBROdsetkiKarne, eOperacje.Dodaj));

            DataRow stopa = MsSqlU.ExeComToDataRow("SELECT OkDataOd, OkStopa FROM QPBROdsetkiKarne WHERE OkDataOd = '19990104 00:00:00'");
            Assert.Equal(new DateTime(1999, 1, 4), (DateTime)stopa["OkDataOd"]);
            Assert.Equal(11.5m, (decimal)stopa["OkStopa"]);
            Assert.Equal(operacji + 1, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBROperacje"));
            // The row just logged is taken as the one with the highest OpId.
            DataRow wpis = MsSqlU.ExeComToDataRow("SELECT TOP 1 * FROM QPBROperacje ORDER BY OpId DESC");
            Assert.Equal("QPBROdsetkiKarne", wpis["OpTabela"]);
            Assert.Contains("INSERT INTO QPBROdsetkiKarne", (string)wpis["OpPolecenie"]);
            // No message box may appear, so the logged write reported no error to the user.
            Assert.Empty(Uzytkownik.Komunikaty);
        }

        [Fact]
        public void ZleHasloKonczySieKomunikatemBezWyjatku()
        {
            serwer.UstawPolaczenie("Biuro", "zle-haslo");
            try
            {
                // A failed login must come back as false, with the server's text shown in a
                // message box and not thrown.
                Assert.False(MsSql.Start());
                Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("Login failed"));
            }
            finally { serwer.UstawPolaczenie("Biuro", Serwer.Haslo); }
        }

        [Fact]
        public void BrakujacaBazaJestProponowanaDoUtworzenia()
        {
            serwer.UstawPolaczenie("Inna", Serwer.Haslo);
            // The watcher gives this queued No to the first message box, so the program's offer to
            // create the database is refused. Start then returns false, and Single() requires that
            // box to be the only one.
            Uzytkownik.Odpowiedzi.Enqueue(DialogResult.No);
            try
            {
                Assert.False(MsSql.Start());
                Assert.Contains("Nie znaleziono bazy danych o nazwie 'Inna'", Uzytkownik.Komunikaty.Single());
            }
            finally { serwer.UstawPolaczenie("Biuro", Serwer.Haslo); }
        }
    }
}
