using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

namespace Pelmeto.Tests
{
    /// <summary>Import of taxes from a file with the import template saved in its settings dialog
    /// (Import.WczytywaniePlikow, as "Wczytaj podatki z pliku" runs it): an .xlsx and a .csv put the
    /// values into QPBRWartosc and write the import log; a template column beyond the file's columns
    /// is reported.</summary>
    [Collection("Baza")]
    public class ImportTest
    {
        readonly Serwer serwer;

        public ImportTest(Serwer serwer)
        {
            this.serwer = serwer;
            serwer.WlasnaBaza("Import");
            Assert.True(MsSql.Start());
            Uzytkownik.Wyczysc();
            Serwer.Zaloguj();
            foreach (string symbol in new[] { "IMP-A", "IMP-B" })
                if (MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRPodmioty WHERE PdSymbol = " + symbol.s()) == 0)
                    Assert.True(MsSqlU.ExeCom("INSERT INTO QPBRPodmioty (PdNazwa, PdSymbol, VatTax, VatType, PdAktywny) VALUES (" + ("Import " + symbol).s() + ", " + symbol.s() + ", 1, 0, 1)"));
        }

        // The template as Ustawienia > Szablony importu opens it: first row 2 (the seeded ';'
        // separated, '"' quoted, UTF-8 kept); Typ in column 1, Symbol in column 2 and VAT due in
        // column kolumnaVat, ZUS social contributions from the declaration and due in kolumnaZus
        // and the next one, every other field cleared.
        static void Szablon(int kolumnaVat, int kolumnaZus = 0)
        {
            Uzytkownik.Gdy<FrmAddSzablonImportu>(f =>
            {
                Uzytkownik.Pole<SpinEdit>(f, "spinPierwszyWiersz").Value = 2;
                foreach (DataRow r in ((DataTable)Uzytkownik.Pole<GridPodstawowy>(f, "gridKontrahent").DataSource).Rows)
                {
                    eImpPodatki pole = (eImpPodatki)(int)r["Nazwa pola"];
                    r[t.Get(t.sii.Col1)] = pole == eImpPodatki.Typ ? 1 : pole == eImpPodatki.Symbol ? 2 : pole == eImpPodatki.Vatz ? kolumnaVat
                        : pole == eImpPodatki.Zus51d ? kolumnaZus : pole == eImpPodatki.Zus51z && kolumnaZus > 0 ? kolumnaZus + 1 : 0;
                }
                Uzytkownik.Przycisk(f, "btnOk").PerformClick();
                // A refused save leaves the dialog open (its result back to None): the user cancels.
                if (f.DialogResult != DialogResult.OK) Uzytkownik.Przycisk(f, "btnCancel").PerformClick();
            });
            FrmMain main = (FrmMain)FormatterServices.GetUninitializedObject(typeof(FrmMain));
            typeof(FrmMain).GetMethod("bbUstSzablImportu_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, null });
            Assert.Equal(1, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRSzablImp"));
        }

        // The user chooses the year and the month's entry of the period list (Styczeń … Grudzień,
        // the quarters, Rok) and the file; the progress window runs the import.
        static void Importuj(string plik, DateTime od)
        {
            string[] lista = null;
            Uzytkownik.Gdy<FrmWyborDoPobierPodatkow>(f =>
            {
                ImageComboBoxEdit okres = Uzytkownik.Pole<ImageComboBoxEdit>(f, "comboOkres");
                lista = okres.Properties.Items.Cast<ImageComboBoxItem>().Select(i => i.Description).ToArray();
                Uzytkownik.Pole<SpinEdit>(f, "spinRok").EditValue = od.Year;
                okres.SelectedIndex = od.Month - 1;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Uzytkownik.GdyPlik(plik);
            FrmMain main = (FrmMain)FormatterServices.GetUninitializedObject(typeof(FrmMain));
            typeof(FrmMain).GetMethod("zbPodatkiFromPlik", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
            Assert.Equal(Enumerable.Range(1, 17).Select(i => en.Get((eOkresRozlCombo)i)), lista);
        }

        static decimal Vat(string symbol, DateTime od, string kolumna = "WrVatz")
        {
            return (decimal)MsSqlU.ExeComToDataRow("SELECT " + kolumna + " FROM QPBRWartosc w JOIN QPBRPodmioty p ON p.PdId = w.WrIdPodmiotu WHERE w.CompanyType = 0 AND p.PdSymbol = "
                + symbol.s() + " AND w.WrOkresOd = " + ConvertUtils.d(od))[0];
        }

        static string Log()
        {
            return File.ReadAllText(Path.Combine(LogiU.KatalogDomyslny(), "ImportPodatkowZPliku.txt"));
        }

        [Fact]
        public void XlsxICsvWpisujaPodatkiILog()
        {
            Szablon(3);
            string xlsx = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(ImportTest).Assembly.Location), "..", "..", "tests", "Pelmeto.Tests", "data", "podatki.xlsx"));
            Importuj(xlsx, new DateTime(2025, 1, 1));
            Assert.Equal(1234.5m, Vat("IMP-A", new DateTime(2025, 1, 1)));
            Assert.Equal(99m, Vat("IMP-B", new DateTime(2025, 1, 1)));
            Assert.Contains("Wczytano bez błędów wierszy: 2 z 2", Log());

            Szablon(3, 4);
            string csv = Path.Combine(serwer.Katalog, "podatki.csv");
            File.WriteAllText(csv, "Typ;Symbol;VAT;ZUS51d;ZUS51z\n\"pd\";\"IMP-A\";\"250\";\"3100\";\"2900\"\npd;IMP-B;75;0;0\npd;BRAK-X;10;0;0\n", Encoding.UTF8);
            Importuj(csv, new DateTime(2025, 4, 1));
            Assert.Equal(250m, Vat("IMP-A", new DateTime(2025, 4, 1)));
            Assert.Equal(75m, Vat("IMP-B", new DateTime(2025, 4, 1)));
            // Each ZUS amount in the column of its own name, as the value dialog stores it.
            Assert.Equal(3100m, Vat("IMP-A", new DateTime(2025, 4, 1), t.wr.KwotaZus.ToString()));
            Assert.Equal(2900m, Vat("IMP-A", new DateTime(2025, 4, 1), t.wr.KwotaZusDoZaplaty.ToString()));
            // Edytuj of the taxes view opens the imported row with each amount in its own field.
            decimal zDeklaracji = 0, doZaplaty = 0;
            Uzytkownik.Gdy<FrmAddWartosc>(f =>
            {
                zDeklaracji = Uzytkownik.Pole<CalcEdit>(f, "txtZus51").Value;
                doZaplaty = Uzytkownik.Pole<CalcEdit>(f, "txtZus51d").Value;
                Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick();
            });
            new FrmAddWartosc(eAction.Edytuj, MsSqlU.ExeComToInt("SELECT WrId FROM QPBRWartosc WHERE ZusSocialDeclared = 3100")).ShowDialog();
            Assert.Equal(3100m, zDeklaracji);
            Assert.Equal(2900m, doZaplaty);
            Assert.Contains("Nie znaleziono podmiotu o symbolu BRAK-X", Log());
            Assert.Contains("Wystąpiły błędy podczas wczytywania wierszy: 1 z 3", Log());
            Assert.Empty(Uzytkownik.Komunikaty);
        }

        [Fact]
        public void KolumnaSzablonuPozaPlikiemJestZglaszana()
        {
            Szablon(5);
            string csv = Path.Combine(serwer.Katalog, "krotki.csv");
            File.WriteAllText(csv, "Typ;Symbol;VAT\npd;IMP-A;1\n", Encoding.UTF8);
            Importuj(csv, new DateTime(2025, 5, 1));
            Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("Ilość kolumn w pliku jest mniejsza od numeru ostatniej kolumny w szablonie"));
        }
    }
}
