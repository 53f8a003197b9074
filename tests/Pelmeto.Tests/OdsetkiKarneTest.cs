/*
 * Drives the statutory interest rate dialog as a user would. Wpisz queues the field values and a
 * button press for the next FrmAddOdsetkiKarne, and only then does ShowDialog open it, because the
 * modal call does not return until the queued action closes the dialog. After OK, the saved rate
 * is read back by its start date. For the cancelled entry, the row count taken before must equal
 * the count after.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

namespace Pelmeto.Tests
{
    /// <summary>A FrmStandart dialog of 003 (the statutory interest rate): OK saves through its
    /// FormClosing, Cancel leaves the database untouched, and the row is read back with 002's names.</summary>
    [Collection("Baza")]
    public class OdsetkiKarneTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the connection, start and Wyczysc run
        /// before every test, while the Serwer collection fixture is shared.
        /// </summary>
        public OdsetkiKarneTest(Serwer serwer)
        {
            serwer.UstawPolaczenie("Biuro", Serwer.Haslo);
            Assert.True(MsSql.Start());
            Uzytkownik.Wyczysc();
        }

        static int Stop()
        {
            return MsSqlU.ExeComToInt("SELECT COUNT(*) FROM " + LabelCatalog.MenuItem.QPBROdsetkiKarne);
        }

        static void Wpisz(DateTime data, decimal stopa, string przycisk)
        {
            Uzytkownik.Gdy<FrmAddOdsetkiKarne>(f =>
            {
                Uzytkownik.Pole<DateEdit>(f, "dateOd").DateTime = data;
                Uzytkownik.Pole<CalcEdit>(f, "calcOdsetki").Value = stopa;
                Uzytkownik.Pole<SimpleButton>(f, przycisk).PerformClick();
            });
        }

        [Fact]
        public void OkZapisujeStopeAAnulujNicNieZmienia()
        {
            DateTime data = new DateTime(2025, 3, 1);
            Wpisz(data, 13.25m, "btnOk");
            Assert.Equal(DialogResult.OK, new FrmAddOdsetkiKarne().ShowDialog());

            string odczyt = "SELECT " + LabelCatalog.InterestRate.OkStopa + " FROM " + LabelCatalog.MenuItem.QPBROdsetkiKarne +
                " WHERE " + LabelCatalog.InterestRate.OkDataOd + " = " + ConvertUtils.d(data);
            Assert.Equal(13.25m, (decimal)MsSqlU.ExeComToDataRow(odczyt)[0]);
            // The newest QPBROperacje entry names the table, so the OK save was also logged.
            Assert.Contains("QPBROdsetkiKarne", MsSqlU.ExeComToString("SELECT TOP 1 OpTabela FROM QPBROperacje ORDER BY OpId DESC"));

            // The count is taken just before the cancelled entry, so rows left by earlier runs do
            // not matter.
            int stop = Stop();
            Wpisz(data.AddMonths(1), 99m, "btnCancel");
            Assert.Equal(DialogResult.Cancel, new FrmAddOdsetkiKarne().ShowDialog());
            Assert.Equal(stop, Stop());
            Assert.Empty(Uzytkownik.Komunikaty);
        }
    }
}
