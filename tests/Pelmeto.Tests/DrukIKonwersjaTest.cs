/*
 * Tests that drive the program's dialogs, reports, backup and converter against a live database
 * and then check the rows, report text and files they produce. The constructor connects every test
 * to the "Biuro" database and gives it a fresh temporary folder. Each dialog test first passes
 * Uzytkownik.Gdy the steps for a form type, such as filling fields and clicking OK, and only then
 * opens that form with ShowDialog. Client rows are inserted directly with SQL, and their ids are
 * read back with MAX. The WF-MAG tests reach the converter's methods by reflection and run them
 * through the progress window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;
using SposobDruku = Pelmeto.Utils.enu.SposobDruku;

namespace Pelmeto.Tests
{
    /// <summary>Printing the clients' cards to files, archiving and restoring the database from the
    /// main window (FrmArchiw, FrmDeArchiw), and the WF-MAG to EDI++ converter.</summary>
    [Collection("Baza")]
    public class DrukIKonwersjaTest
    {
        /// <summary>
        /// Fixture passed in by xUnit and shared by the "Baza" collection; its UstawPolaczenie
        /// switches the database the program's static connection uses.
        /// </summary>
        readonly Serwer serwer;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, named with
        /// a 32-digit hex GUID without hyphens.
        /// </summary>
        readonly string katalog = Path.Combine(Path.GetTempPath(), "pelmeto-druk-" + Guid.NewGuid().ToString("N"));

        public DrukIKonwersjaTest(Serwer serwer)
        {
            this.serwer = serwer;
            // Reset to "Biuro" before every test, because the backup test ends while still
            // connected to its restored copy.
            serwer.UstawPolaczenie("Biuro", Serwer.Haslo);
            Assert.True(MsSql.Start());
            // Runs before any test gives Uzytkownik its own dialog steps.
            Uzytkownik.Wyczysc();
            Directory.CreateDirectory(katalog);
            // The administrator (the first user, id 1) is logged in.
            if (MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRPersonel") == 0)
                MsSqlU.ExeCom("INSERT INTO QPBRPersonel (PrImie, PrNazwisko) VALUES (N'Jan', N'Kowalski')");
            AppGlobals.IdZalogowany = 1;
        }

        /// <summary>
        /// Inserts an active client with a fixed NIP, quoting the texts with ConvertUtils.s, and
        /// returns the highest PdId as the new client's id. That id is right only while no other
        /// insert runs between the two statements.
        /// </summary>
        static int DodajPodmiot(string symbol, string nazwa)
        {
            MsSqlU.ExeCom("INSERT INTO QPBRPodmioty (PdSymbol, PdNazwa, Nip, PdAktywny) VALUES (" + ConvertUtils.s(symbol) + ", " + ConvertUtils.s(nazwa) + ", '5250000000', 1)");
            return MsSqlU.ExeComToInt("SELECT MAX(PdId) FROM QPBRPodmioty");
        }

        [Fact]
        public void KartyDwochPodmiotowZapisaneDoZipa()
        {
            // Drukowanie takes the folder by ref, so the zip is later opened in whatever folder it
            // leaves in kat.
            string kat = katalog;
            // As DrukowanieDanychPodmiotu prints the identity card of each checked client.
            foreach (int id in new[] { DodajPodmiot("ALFA", "Alfa Sp. z o.o."), DodajPodmiot("BETA", "Beta Jan Nowak") })
            {
                Report0 r = new RepDaneIdentPd(id);
                // Both cards go to the same "Wydruki.zip", so the second print has to add an entry
                // and not replace the first.
                Assert.True(Report0.Drukowanie(r, SposobDruku.DrukujDoZipa, ref kat, string.Empty, r.DisplayName, false));
            }
            using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(kat, "Wydruki.zip")))
            {
                string[] nazwy = zip.Entries.Select(x => x.Name).ToArray();
                // Entry names are the report's display name plus ".pdf". Alfa's name already ends
                // in a dot, which gives "o.o..pdf".
                Assert.Contains("Dane identyfikacyjne - Alfa Sp. z o.o..pdf", nazwy);
                Assert.Contains("Dane identyfikacyjne - Beta Jan Nowak.pdf", nazwy);
                // Each entry must begin with the PDF header; ASCII is enough to read that first
                // line.
                foreach (ZipArchiveEntry e in zip.Entries)
                    using (StreamReader sr = new StreamReader(e.Open(), Encoding.ASCII))
                        Assert.StartsWith("%PDF-", sr.ReadLine());
            }
        }

        /// <summary>The report's text: its labels, and its tables' rows with the cells parted by " | ".</summary>
        static string Tresc(XtraReport r)
        {
            // Only the controls placed directly in the bands are read. A label gives one line, and
            // a table gives one line per row. For example, a row with cells "A" and "Tak" gives "A
            // | Tak".
            return string.Join("\n", r.Bands.Cast<XRControl>().SelectMany(b => b.Controls.Cast<XRControl>()).Select(c => c is XRTable
                ? string.Join("\n", ((XRTable)c).Rows.Select(w => string.Join(" | ", w.Cells.Select(k => k.Text)))) : c.Text));
        }

        [Fact]
        public void UwagiIProcesyNaWydrukach()
        {
            int id = DodajPodmiot("GAMMA", "Gamma S.A.");
            // A remark of this month with two lines, the first done (FrmAddUwagiDok, its "Dodaj" link each).
            string[] linie = { "Brak faktury za paliwo", "Brak wyciągu bankowego nr 3" };
            // Counts the line dialogs opened so far and picks each one's text.
            int n = 0;
            Uzytkownik.Gdy<FrmAddUwagiDokSzczeg>(f => { f.txtUwaga.Text = linie[n]; f.checkZrealizowano.Checked = n++ == 0; Uzytkownik.Przycisk(f, "btnOk").PerformClick(); });
            Uzytkownik.Gdy<FrmAddUwagiDok>(f =>
            {
                Uzytkownik.Pole<LookUpEdit>(f, "comboPodmiot").EditValue = id;
                // Each click opens one FrmAddUwagiDokSzczeg, so two clicks add the two lines.
                Uzytkownik.Kliknij(f, "llblAdd");
                Uzytkownik.Kliknij(f, "llblAdd");
                Uzytkownik.Przycisk(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmAddUwagiDok(eAction.Dodaj, 0).ShowDialog());
            // A default process of the dictionary, then the client's process record of this month, which takes it.
            Uzytkownik.Gdy<FrmAddEwidProcSl>(f =>
            {
                Uzytkownik.Pole<MemoEdit>(f, "txtNazwa").Text = "Deklaracja VAT-7 wysłana";
                Uzytkownik.Pole<CheckEdit>(f, "checkDomyslny").Checked = true;
                Uzytkownik.Przycisk(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmAddEwidProcSl(eAction.Dodaj, 0).ShowDialog());
            Uzytkownik.Gdy<FrmAddEwidProc>(f =>
            {
                Uzytkownik.Pole<LookUpEditFind>(f, "comboPodmiot").EditValue = id;
                Uzytkownik.Przycisk(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmAddEwidProc(eAction.Dodaj, 0).ShowDialog());
            // Both copied into next year: each copy gets the lines of its source, which keeps its own.
            string uwagi = "SELECT MAX(" + t.ud.Id + ") FROM " + t.ena.Uwaga_do_dokumentu + " WHERE " + t.ud.IdKontrahenta + " = " + id;
            string procesy = "SELECT MAX(" + Tab.ID + ") FROM " + Tab.ewidprocBR + " WHERE " + Tab.ewidprocBR_PODMIOT + " = " + id;
            int uwagaZrodlo = MsSqlU.ExeComToInt(uwagi), procesZrodlo = MsSqlU.ExeComToInt(procesy);
            // The copy is set one year later than the source.
            Uzytkownik.Gdy<FrmAddUwagiDok>(f => { Uzytkownik.Pole<SpinEdit>(f, "spinRok").EditValue = DateTime.Today.Year + 1; Uzytkownik.Przycisk(f, "btnOk").PerformClick(); });
            Assert.Equal(DialogResult.OK, new FrmAddUwagiDok(eAction.Powiel, uwagaZrodlo).ShowDialog());
            Uzytkownik.Gdy<FrmAddEwidProc>(f => { Uzytkownik.Pole<DateEdit>(f, "dateOkresOd").DateTime = DateTime.Today.AddYears(1); Uzytkownik.Przycisk(f, "btnOk").PerformClick(); });
            Assert.Equal(DialogResult.OK, new FrmAddEwidProc(eAction.Powielanie, procesZrodlo).ShowDialog());
            string linieUwagi = "SELECT COUNT(*) FROM " + t.ena.Uwaga_do_dokumentu_Szczegol + " WHERE " + t.usc.IdUwagi + " = ";
            string linieProcesu = "SELECT COUNT(*) FROM " + Tab.ewidprocItemBR + " WHERE " + Tab.ewidprocItemBR_IDREKORDU + " = ";
            // After copying, MAX returns the copy's id, which must differ from the source's.
            Assert.NotEqual(uwagaZrodlo, MsSqlU.ExeComToInt(uwagi));
            // Both the source and the copy must have two lines, so copying moves no lines away
            // from the source.
            Assert.Equal(new[] { 2, 2 }, new[] { MsSqlU.ExeComToInt(linieUwagi + uwagaZrodlo), MsSqlU.ExeComToInt(linieUwagi + MsSqlU.ExeComToInt(uwagi)) });
            Assert.NotEqual(procesZrodlo, MsSqlU.ExeComToInt(procesy));
            // The process record carries one line, the default dictionary entry, and its copy
            // carries one as well.
            Assert.Equal(new[] { 1, 1 }, new[] { MsSqlU.ExeComToInt(linieProcesu + procesZrodlo), MsSqlU.ExeComToInt(linieProcesu + MsSqlU.ExeComToInt(procesy)) });

            // As DrukowanieEwidProc prints the checked rows of the remarks and process views.
            DateTime od = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), @do = od.AddMonths(1).AddDays(-1);
            GridPodstawowy widok = new GridPodstawowy();
            Assert.True(Tab.UwagiDokToGrid(widok, eTabl.UwagiDok, false, false, efTypPodm.Wszyscy, 0, od, @do));
            // Only this client's row is taken; Single fails if the view holds none or more than
            // one.
            DataRow uwaga = ((DataTable)widok.DataSource).Rows.Cast<DataRow>().Single(r => (int)r["IdPodmiotu"] == id);
            // The grid's TypPodmiotu is raised by one to give the efTypPodm passed to RepDane.
            string tekst = Tresc(new RepUwagiDok(uwaga, new RepDane((int)uwaga["IdPodmiotu"], (efTypPodm)((int)uwaga["TypPodmiotu"] + 1))));
            // The done line prints "Tak" and the open line "Nie", in the order they were added.
            Assert.Contains("Brak faktury za paliwo | Tak\nBrak wyciągu bankowego nr 3 | Nie", tekst);
            Assert.Contains("Podmiot", tekst.Split('\n'));
            // Filtered to this client, so the view must hold just the one process record.
            Assert.True(Tab.EwidProcToGrid(widok, eTabl.EwidProc, false, false, (int)efTypPodm.Podmioty, id, 0, od, @do));
            DataRow proces = ((DataTable)widok.DataSource).Rows.Cast<DataRow>().Single();
            tekst = Tresc(new RepEwidProc(proces, new RepDane(id, (efTypPodm)proces[t.Get(t.ep.cTyppodmiotu)])));
            // The process line shows "Nie" followed by two empty cells.
            Assert.Contains("Deklaracja VAT-7 wysłana | Nie |  | ", tekst);
            Assert.Contains("Co miesiąc", tekst.Split('\n'));
        }

        [Fact]
        public void ZestawienieEwidencjiKsiegowejZKwotamiZaDokumenty()
        {
            int id = DodajPodmiot("DELTA", "Delta Sp. z o.o.");
            // The first and the last day of the current month, the same period the record below is
            // saved for.
            DateTime od = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), @do = od.AddMonths(1).AddDays(-1);
            // This month's record (FrmAddEwidKsieg): the fixed fee 300 and 12 sales VAT entries with 10 free at 2.50.
            Uzytkownik.Gdy<FrmAddEwidKsieg>(f =>
            {
                Uzytkownik.Pole<LookUpEdit>(f, "comboPodmiot").EditValue = id;
                Uzytkownik.Pole<SpinEdit>(f, "spinRok").EditValue = od.Year;
                Uzytkownik.Pole<ImageComboBoxEdit>(f, "comboOkres").EditValue = od.Month;
                // Fixed fee 300.
                Uzytkownik.Pole<CalcEdit>(f, "calcKwotaOslugi").Value = 300m;
                Uzytkownik.Pole<CheckEdit>(f, "checkVatSprzedarzy").Checked = true;
                // 12 entries with 10 free at 2.50 leave (12 − 10) × 2.50 = 5.00 to charge.
                Uzytkownik.Pole<SpinEdit>(f, "spinVatSprzedarzy").EditValue = 12;
                Uzytkownik.Pole<SpinEdit>(f, "spinLimVatSprzedarzy").EditValue = 10;
                Uzytkownik.Pole<CalcEdit>(f, "calcVatSprzedarzy").Value = 2.5m;
                Uzytkownik.Przycisk(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmAddEwidKsieg(eAction.Dodaj, 0).ShowDialog());
            // As the print of the records view (FrmMain) prints the client's checked rows.
            GridPodstawowy widok = new GridPodstawowy();
            Assert.True(Tab.EwidKsiegToGrid(widok, eTabl.EwidKsieg, false, false, 0, 0, efEwidDodStatus.Wszystkie, od, @do));
            // The column name has a space, so it is bracketed. CopyToDataTable throws if the
            // client has no rows.
            DataTable wpisy = ((DataTable)widok.DataSource).Select("[Id podmiotu] = " + id).CopyToDataTable();
            string[] tekst = Tresc(new RepEwidKsiegZestawienie(id, wpisy, od, @do)).Split('\n');
            // Expected amounts are formatted with N2 in the current culture, the same as the
            // report, so the test does not depend on the decimal separator.
            Assert.Contains("Wpis do ewidencji VAT sprzedaży | Tak | " + 2.5m.ToString("N2") + " | 10 | 12 | " + 5m.ToString("N2"), tekst);
            // The line after the "Razem:" label is the total: fee 300 + 5.00 = 305.00.
            Assert.Equal(305m.ToString("N2"), tekst[Array.IndexOf(tekst, "Razem:") + 1]);
        }

        [Fact]
        public void ArchiwizacjaIOdtworzeniePodNowaNazwa()
        {
            // Inserted before the backup, so the restored copy must contain it under the same id.
            int id = DodajPodmiot("ARCH", "Podmiot w kopii");
            Uzytkownik.Gdy<FrmArchiw>(f =>
            {
                Uzytkownik.Pole<TextEdit>(f, "txtKatArchiw").Text = katalog;
                Uzytkownik.Pole<RadioGroup>(f, "radioGroup1").SelectedIndex = 1;
                f.btnOk.PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmArchiw().ShowDialog());
            // The backup is written to the chosen folder as the database name plus ".bak".
            string kopia = Path.Combine(katalog, "Biuro.bak");
            Assert.True(File.Exists(kopia));

            Uzytkownik.Gdy<FrmDeArchiw>(f =>
            {
                Uzytkownik.Pole<TextEdit>(f, "txtPlik").Text = kopia;
                Uzytkownik.Pole<TextEdit>(f, "txtBaza").Text = "BiuroKopia";
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmDeArchiw().ShowDialog());
            // The dialog's message must name the new database and report success.
            Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("BiuroKopia") && k.Contains("pomyślnie"));
            // Restoring under a new name leaves the program connected to "Biuro".
            Assert.Equal("Biuro", MsSqlU.Connect.Database);

            // Connect to the restored copy to read the client back from it.
            serwer.UstawPolaczenie("BiuroKopia", Serwer.Haslo);
            Assert.True(MsSql.Start());
            Assert.Equal("Podmiot w kopii", MsSqlU.ExeComToString("SELECT PdNazwa FROM QPBRPodmioty WHERE PdId = " + id));
        }

        [Fact]
        public void HarmonogramAutowysylkiIUruchomienieProgramu()
        {
            MsSqlU.ExeCom("INSERT INTO QPBRSzablony (SzTypWiad, TargetType, Name, SzTemat) VALUES (0, 1, N'Podatki do zapłaty', N'Podatki')");
            int szablon = MsSqlU.ExeComToInt("SELECT MAX(SzId) FROM QPBRSzablony");
            // Counted first so the check does not depend on rows left by other tests.
            int przed = MsSqlU.ExeComToInt("SELECT COUNT(*) FROM AutoSend");
            Uzytkownik.Gdy<FrmAddAutoWysylka>(f =>
            {
                Uzytkownik.Pole<ImageComboBoxEdit>(f, "comboTypAutowysylki").EditValue = (int)eTypAutowysylki.PodatkiSkladki;
                Uzytkownik.Pole<ComboBoxEdit>(f, "comboTypWiad").SelectedIndex = 0;
                Uzytkownik.Pole<SpinEdit>(f, "spinTerminOd").Value = 1;
                Uzytkownik.Pole<SpinEdit>(f, "spinTerminDo").Value = 5;
                Uzytkownik.Pole<TimeEdit>(f, "timeGodzWysylania").Time = new DateTime(2000, 1, 1, 8, 30, 0);
                Uzytkownik.Pole<CheckEdit>(f, "checkPN").Checked = true;
                Uzytkownik.Pole<CheckEdit>(f, "checkAktywny").Checked = true;
                Uzytkownik.Pole<LookUpEdit>(f, "lookSzablon").EditValue = szablon;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmAddAutoWysylka().ShowDialog());
            Assert.Equal(przed + 1, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM AutoSend"));
            // With only checkPN ticked, the stored WeekDays value is 2.
            Assert.Equal(2, MsSqlU.ExeComToInt("SELECT WeekDays FROM AutoSend WHERE AwIdSzablonu = " + szablon));

            // Uruchom in the program's folder, where the autosend program lies; then it is found.
            string katalogProgramu = Directory.GetCurrentDirectory();
            // The autosend program is looked for relative to the current folder, so the test moves
            // into the sibling "Pelmeto" folder.
            Directory.SetCurrentDirectory(Path.Combine(katalogProgramu, "..", "Pelmeto"));
            try
            {
                // The check requires that no autosend process is running before Start.
                Assert.False(ServiceHelper.IsRunning);
                ServiceHelper.Start();
                System.Diagnostics.Process p = null;
                // Polls ProcessAw every 100 ms, up to 50 times (about 5 seconds), until the
                // started process appears.
                for (int i = 0; i < 50 && p == null; i++) { System.Threading.Thread.Sleep(100); p = ServiceHelper.ProcessAw; }
                Assert.NotNull(p);
                // The started process is killed so it does not outlive the test.
                p.Kill();
            }
            finally { Directory.SetCurrentDirectory(katalogProgramu); }
        }

        // Runs the converter as bbKonwWfmagEdi does: the worker in the progress window, then the
        // cleanup and the Windows-1250 file; returns the file's text or the message shown.
        static readonly Type konwertery = typeof(FrmMain).Assembly.GetType("Pelmeto.Konwertery");

        /// <summary>
        /// The progress window's list holds the input path in slot 0. After the work, that slot
        /// holds either a StringBuilder with the EDI++ text or a message string.
        /// </summary>
        static string Konwertuj(string xml, string epp)
        {
            FrmPasekPostepu f = new FrmPasekPostepu("Konwersja WF-MAG do EDI++", 2);
            f.Worker.ListaObiektow.Add(xml);
            // WfMagToEep is bound as a static DoWork handler; CreateDelegate throws if its
            // signature does not match.
            f.Worker.DoWork += (System.ComponentModel.DoWorkEventHandler)Delegate.CreateDelegate(typeof(System.ComponentModel.DoWorkEventHandler), konwertery.GetMethod("WfMagToEep"));
            f.ShowDialog();
            object wynik = f.Worker.ListaObiektow[0];
            // With a message, no file is written. PlikInnyNizWfMagZwracaKomunikat relies on this.
            if (!(wynik is StringBuilder)) return (string)wynik;
            string tekst = (string)konwertery.GetMethod("UsuwanieZbednychZnakowEpp").Invoke(null, new object[] { wynik.ToString(), false });
            // Writing and reading back in Windows-1250 returns only the text that code page can
            // hold, so the assertions check what the file really contains.
            File.WriteAllText(epp, tekst, Encoding.GetEncoding("Windows-1250"));
            return File.ReadAllText(epp, Encoding.GetEncoding("Windows-1250"));
        }

        /// <summary>
        /// One WF-MAG document with a single line item, all for client 7, the id the client card in
        /// the test uses. The same net and gross texts fill the header, the line item and the
        /// settlement.
        /// </summary>
        static string Dokument(string numer, string typ, string netto, string brutto)
        {
            return "<DOKUMENT><NAGLOWEK_DOKUMENTU><TYP_DOKUMENTU>" + typ + "</TYP_DOKUMENTU><NUMER>" + numer + "</NUMER><NR_DOK_ORYG>" + numer + "</NR_DOK_ORYG>"
                + "<ID_KONTRAHENTA>7</ID_KONTRAHENTA><TYP_PLATNIKA>K</TYP_PLATNIKA><OBLICZANIE_WG_CEN>netto</OBLICZANIE_WG_CEN><SYM_WAL>PLN</SYM_WAL>"
                + "<DATY><DATA_WYSTAWIENIA>81000</DATA_WYSTAWIENIA><DATA_SPRZEDAZY>81000</DATA_SPRZEDAZY><DATA_WPLYWU>81000</DATA_WPLYWU><TERMIN_PLATNOSCI>81014</TERMIN_PLATNOSCI></DATY>"
                + "<WARTOSCI_NAGLOWKA><NETTO_SPRZEDAZY>" + netto + "</NETTO_SPRZEDAZY><BRUTTO_SPRZEDAZY>" + brutto + "</BRUTTO_SPRZEDAZY><BRUTTO_ZAKUPU>0</BRUTTO_ZAKUPU></WARTOSCI_NAGLOWKA></NAGLOWEK_DOKUMENTU>"
                + "<POZYCJE_DOKUMENTU><POZYCJA_DOKUMENTU><KOD_VAT>23</KOD_VAT><WARTOSCI_POZYCJI><WARTOSC_NETTO>" + netto + "</WARTOSC_NETTO><WARTOSC_BRUTTO>" + brutto
                + "</WARTOSC_BRUTTO></WARTOSCI_POZYCJI></POZYCJA_DOKUMENTU></POZYCJE_DOKUMENTU><ROZLICZENIA><ROZLICZENIE><KWOTA>" + brutto + "</KWOTA></ROZLICZENIE></ROZLICZENIA></DOKUMENT>";
        }

        [Fact]
        public void WfMagDwaDokumentyDoEpp()
        {
            // Eight empty extra fields, POLE1 to POLE8, for the client card.
            string pola = string.Concat(Enumerable.Range(1, 8).Select(i => "<POLE" + i + "><WARTOSC_POLA></WARTOSC_POLA></POLE" + i + ">"));
            string xml = Path.Combine(katalog, "wfmag.xml");
            File.WriteAllText(xml, "<?xml version=\"1.0\" encoding=\"utf-8\"?><EKSPORT><INFO_EKSPORTU><DATA_EKSPORTU>15-03-2022</DATA_EKSPORTU></INFO_EKSPORTU><DOKUMENTY>"
                + Dokument("FV 1/2022", "FV", "100.00", "123.00") + Dokument("FV 2/2022", "FV", "200.00", "246.00") + "</DOKUMENTY><KARTOTEKA_KONTRAHENTOW>"
                + "<KONTRAHENT><ID_KONTRAHENTA>7</ID_KONTRAHENTA><KOD_KONTRAHENTA>ZIELONY</KOD_KONTRAHENTA><NAZWA>Zielony Sklep</NAZWA><NAZWA_PELNA>Zielony Sklep Sp. z o.o.</NAZWA_PELNA>"
                + "<MIEJSCOWOSC>Łódź</MIEJSCOWOSC><KOD_POCZTOWY>90-001</KOD_POCZTOWY><ULICA_LOKAL>Piotrkowska 1</ULICA_LOKAL><NIP>7250000000</NIP><ODBIORCA>1</ODBIORCA><DOSTAWCA>0</DOSTAWCA>"
                + "<POLA_DODATKOWE>" + pola + "</POLA_DODATKOWE><SYMBOL_KRAJU_KONTRAHENTA>PL</SYMBOL_KRAJU_KONTRAHENTA><CZY_KONTRAHENT_UE>0</CZY_KONTRAHENT_UE></KONTRAHENT>"
                + "</KARTOTEKA_KONTRAHENTOW></EKSPORT>", Encoding.UTF8);

            string epp = Konwertuj(xml, Path.Combine(katalog, "wfmag.epp"));
            // Documents are numbered 1 and 2 in the order they appear in the file; the number is
            // repeated as the original number.
            Assert.Contains("\"FS\",1,0,1,\"FV 1/2022\",,\"FV 1/2022\"", epp);
            Assert.Contains("\"FS\",1,0,2,\"FV 2/2022\",,\"FV 2/2022\"", epp);
            // The second document's VAT line at rate 23: net 200, VAT 246 − 200 = 46, gross 246.
            Assert.Contains("\"23\",23.0000,200.0000,46.0000,246.0000", epp);
            // The client record keeps its code, both names and "Łódź" with its Polish letters
            // after the Windows-1250 round trip.
            Assert.Contains("2,\"ZIELONY\",\"Zielony Sklep\",\"Zielony Sklep Sp. z o.o.\",\"Łódź\"", epp);
        }

        [Fact]
        public void CzyszczenieEppKodujeTypKontrahenta()
        {
            string we = Path.Combine(katalog, "kh.epp"), wy = Path.Combine(katalog, "kh_popr.epp");
            // A KONTRAHENCI section with two clients, one name with a run of spaces, followed by
            // an empty GRUPYKONTRAHENTOW section.
            File.WriteAllText(we, "[NAGLOWEK]\r\n\"KONTRAHENCI\"\r\n\r\n[ZAWARTOSC]\r\n1,\"DOST\",\"Dostawca     Łódź\"\r\n2,\"ODB\",\"Odbiorca\"\r\n\r\n"
                + "[NAGLOWEK]\r\n\"GRUPYKONTRAHENTOW\"\r\n\r\n[ZAWARTOSC]\r\n", Encoding.GetEncoding("Windows-1250"));
            Uzytkownik.Gdy<FrmEepBezZnakow>(f =>
            {
                Uzytkownik.Pole<TextEdit>(f, "txtPlikWe").Text = we;
                Uzytkownik.Pole<TextEdit>(f, "txtPlikWy").Text = wy;
                Uzytkownik.Pole<CheckEdit>(f, "checkKontrahenci").Checked = true;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmEepBezZnakow().ShowDialog());
            string tekst = File.ReadAllText(wy, Encoding.GetEncoding("Windows-1250"));
            // The leading number is written with two digits (1 becomes 01), and the run of spaces
            // collapses to one.
            Assert.Contains("\r\n01,\"DOST\",\"Dostawca Łódź\"\r\n", tekst);
            Assert.Contains("\r\n02,\"ODB\",\"Odbiorca\"\r\n", tekst);
        }

        [Fact]
        public void PlikInnyNizWfMagZwracaKomunikat()
        {
            string xml = Path.Combine(katalog, "inny.xml");
            // Well-formed XML without the WF-MAG export structure.
            File.WriteAllText(xml, "<?xml version=\"1.0\"?><Faktury><Faktura/></Faktury>");
            Assert.Equal("Struktura pliku jest nieprawidłowa", Konwertuj(xml, Path.Combine(katalog, "inny.epp")));
            // The failed conversion leaves no EDI++ file behind.
            Assert.False(File.Exists(Path.Combine(katalog, "inny.epp")));
        }
    }
}
