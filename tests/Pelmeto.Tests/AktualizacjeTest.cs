/*
 * Drives the reference-data update end to end against a local HTTP process. Each test points the
 * default web proxy at that process and restores it afterwards. The update is triggered either
 * through the start-up check and its dialog, or through the main window's dictionary views. Both
 * paths compare database row counts with the XML files the process serves under its slowniki
 * folder, so those files set the expected numbers. Before each test the constructor switches to
 * this class's own database, requires MsSql.Start to succeed, clears the recorded user state and
 * logs in.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

namespace Pelmeto.Tests
{
    /// <summary>The reference data from the update server (the HTTP stand-in): the start-up check
    /// stores the offered version and dates, and "Aktualizuj" in its dialog replaces the tax
    /// offices, payment deadlines and statutory interest by SqlBulkCopy.</summary>
    [Collection("Baza")]
    public class AktualizacjeTest
    {
        /// <summary>
        /// Fixture shared by the "Baza" collection; xUnit hands it to the constructor of each test
        /// instance.
        /// </summary>
        readonly Serwer serwer;

        public AktualizacjeTest(Serwer serwer)
        {
            this.serwer = serwer;
            // The database is chosen before MsSql.Start, whose result must be true or the test
            // stops here.
            serwer.WlasnaBaza("Aktualizacje");
            Assert.True(MsSql.Start());
            Uzytkownik.Wyczysc();
            Serwer.Zaloguj();
        }

        /// <summary>
        /// The name is pasted into the SQL text, so callers pass a plain table name; enum values
        /// such as LabelCatalog.MenuItem members supply it through their string form.
        /// </summary>
        static int Wiersze(object tabela)
        {
            return MsSqlU.ExeComToInt("SELECT COUNT(*) FROM " + tabela);
        }

        /// <summary>
        /// Expected row count for a dictionary: the served file under the process's slowniki folder
        /// is read into a DataTable and its rows counted.
        /// </summary>
        static int WierszeXml(Proces http, string plik)
        {
            DataTable t = new DataTable();
            t.ReadXml(Path.Combine(http.Katalog, "slowniki", plik));
            return t.Rows.Count;
        }

        [Fact]
        public void StartCzytaWersjeSerwera_AktualizujWstawiaTrzySlowniki()
        {
            using (Proces http = Proces.Http(serwer.Katalog))
            {
                // The program reaches the update server through its proxy, as start.sh sets http_proxy.
                IWebProxy dawny = WebRequest.DefaultWebProxy;
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", http.Port);
                // The finally puts the saved proxy back before the using disposes the process, so
                // later tests don't send requests through a port that is gone.
                try { Aktualizuj(http); }
                finally { WebRequest.DefaultWebProxy = dawny; }
            }
        }

        /// <summary>The three dictionary views of the main window: each shows "Aktualizuj", which
        /// replaces its rows from the update server; a tax office is edited, a payment deadline
        /// just added is listed.</summary>
        [Fact]
        public void WidokiSlownikow_AktualizujEdycjaUrzeduDodanyTermin()
        {
            // A database of its own, whose first user the main window makes.
            serwer.WlasnaBaza("Slowniki");
            // Start is asserted again because the database was just switched.
            Assert.True(MsSql.Start());
            FrmMain okno = serwer.OknoGlowne();
            using (Proces http = Proces.Http(serwer.Katalog))
            {
                IWebProxy dawny = WebRequest.DefaultWebProxy;
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", http.Port);
                try
                {
                    // The link's own visibility (the main window itself is not shown here).
                    FieldInfo widoczny = typeof(Control).GetField("is_visible", BindingFlags.NonPublic | BindingFlags.Instance);
                    HyperLinkEdit aktualizuj = Uzytkownik.Pole<HyperLinkEdit>(okno, "llblAktualizuj");
                    // Tax offices come last, so the grid still shows them when the edit below
                    // looks up a row in its DataSource.
                    foreach (var widok in new[] { Tuple.Create(eTabl.OdsetkiKarne, "3/20251101.xml"), Tuple.Create(eTabl.TerminyPlatnosci, "2/20251215.xml"), Tuple.Create(eTabl.UrzedySkarbowe, "1/20251201.xml") })
                    {
                        okno.FlTabl = widok.Item1;
                        // The link must be visible in each of the three views before it is
                        // clicked.
                        Assert.True((bool)widoczny.GetValue(aktualizuj));
                        Uzytkownik.Kliknij(aktualizuj);
                        // After the click the grid holds exactly the rows of that view's served
                        // file.
                        Assert.Equal(WierszeXml(http, widok.Item2), okno.mainView.RowCount);
                    }

                    DataTable urzedy = (DataTable)okno.mainView.GridControl.DataSource;
                    // Select finds the tax office by Id; its index in the DataTable is turned into
                    // a grid row handle before focusing. If no row matches, indexing [0] throws.
                    okno.mainView.FocusedRowHandle = okno.mainView.GetRowHandle(urzedy.Rows.IndexOf(urzedy.Select("Id = '9902'")[0]));
                    // The dialog's actions are set up before the click on llblEdit that opens it.
                    Uzytkownik.Gdy<FrmAddUrzedySkarbowe>(f => { f.txtNazwa.Text = "Urząd Skarbowy Poprawiony"; Uzytkownik.Przycisk(f, "btnOk").PerformClick(); });
                    Uzytkownik.Kliknij(okno, "llblEdit");
                    Assert.Equal("Urząd Skarbowy Poprawiony", MsSqlU.ExeComToString("SELECT Name FROM QPBRUrzedySkarbowe WHERE SkId = '9902'"));

                    okno.FlTabl = eTabl.TerminyPlatnosci;
                    Uzytkownik.Gdy<FrmAddTerminyPlatnosci>(f => { Uzytkownik.Pole<DateEdit>(f, "dateOd").DateTime = new DateTime(2031, 5, 1); Uzytkownik.Przycisk(f, "btnOk").PerformClick(); });
                    Uzytkownik.Kliknij(okno, "llblDodaj");
                    Assert.Contains(((DataTable)okno.mainView.GridControl.DataSource).Rows.Cast<DataRow>(), r => (DateTime)r[t.Get(t.tp.TerminOd)] == new DateTime(2031, 5, 1));
                    // Of the six recorded messages, three are the success messages of the three
                    // updates; the other three are not matched by text.
                    Assert.Equal(3, Uzytkownik.Komunikaty.Count(k => k.Contains("zaktualizowane pomyślnie")));
                    Assert.Equal(6, Uzytkownik.Komunikaty.Count);
                }
                finally { WebRequest.DefaultWebProxy = dawny; okno.Dispose(); }
            }
        }

        static void Aktualizuj(Proces http)
        {
            // A version file whose first line is a comment and whose second line is the version
            // the check should report.
            File.WriteAllText(Path.Combine(http.Katalog, "wersja.txt"), "# test\n9.8.7\n");
            // The start-up check, as FrmMain_Shown runs it.
            FrmMain main = (FrmMain)FormatterServices.GetUninitializedObject(typeof(FrmMain));
            // Row 0 of the returned table is the program version. Rows 1 to 3 are the dictionaries
            // the dialog below updates one by one.
            DataTable tabela = (DataTable)typeof(FrmMain).GetMethod("SprawszAktualizacje", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
            Assert.Equal("9.8.7", tabela.Rows[0]["verDost"]);
            Assert.Equal("9.8.7", MsSqlU.ExeComToString("SELECT " + t.us.Wersja + " FROM " + t.ena.Wersja + " WHERE " + t.us.Id + " = 1"));
            Assert.Equal("20251101", tabela.Rows[3]["verDost"]);

            // Emptying the penalty-interest table first shows that the update inserts the file's
            // rows rather than leaving old ones.
            MsSqlU.ExeCom("DELETE FROM " + LabelCatalog.MenuItem.QPBROdsetkiKarne);
            // ShowDialog blocks until the dialog closes, so the actions are set up before it is
            // called.
            Uzytkownik.Gdy<FrmSprawdzAktual>(f =>
            {
                DataGridView grid = Uzytkownik.Pole<DataGridView>(f, "grid");
                SimpleButton aktualizuj = f.Controls.OfType<SimpleButton>().First(b => b.Text == "Aktualizuj");
                // Rows 1 to 3 are selected in turn and Aktualizuj is pressed for each; row 0, the
                // program version, is skipped.
                for (int i = 1; i <= 3; i++)
                {
                    grid.CurrentCell = grid.Rows[i].Cells[0];
                    aktualizuj.PerformClick();
                }
                // Setting DialogResult on a modal form closes it, which lets ShowDialog return.
                f.DialogResult = DialogResult.OK;
            });
            new FrmSprawdzAktual(tabela).ShowDialog();

            Assert.Equal(3, Uzytkownik.Komunikaty.Count(k => k.Contains("zaktualizowane pomyślnie")));
            Assert.Equal(WierszeXml(http, "1/20251201.xml"), Wiersze(LabelCatalog.MenuItem.QPBRUrzedySkarbowe));
            Assert.Equal(WierszeXml(http, "2/20251215.xml"), Wiersze(LabelCatalog.MenuItem.QPBRTerminyPlatnosci));
            Assert.Equal(WierszeXml(http, "3/20251101.xml"), Wiersze(LabelCatalog.MenuItem.QPBROdsetkiKarne));
            Assert.Equal("Zmyślone", MsSqlU.ExeComToString("SELECT SkMiejscowosc FROM QPBRUrzedySkarbowe WHERE Name = 'Pierwszy Urząd Skarbowy w Zmyślonie'"));
            // The settings row records the version of the interest table that was loaded.
            Assert.Equal(20251101, MsSqlU.ExeComToInt("SELECT UsDataOdsetkiTek FROM QPBRUstawienia WHERE UsId = 1"));
        }
    }
}
