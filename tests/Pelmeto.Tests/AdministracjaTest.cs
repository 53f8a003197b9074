using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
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
        public AdministracjaTest(Serwer serwer)
        {
            serwer.UstawPolaczenie("Biuro", Serwer.Haslo);
            Assert.True(MsSql.Start());
            Uzytkownik.Wyczysc();
        }

        /// <summary>Presses OK; a dialog that stays open (its data refused) is then cancelled, so
        /// the test never hangs.</summary>
        static void Zatwierdz(Form f)
        {
            Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            Timer czekaj = new Timer { Interval = 1000 };
            czekaj.Tick += (s, e) =>
            {
                czekaj.Dispose();
                if (!f.IsDisposed && f.Visible) Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick();
            };
            czekaj.Start();
        }

        static void Wypelnij(FrmAddPersonel f, string imie, string nazwisko, string haslo)
        {
            Uzytkownik.Pole<TextEdit>(f, "txtImie").Text = imie;
            Uzytkownik.Pole<TextEdit>(f, "txtNazwisko").Text = nazwisko;
            Uzytkownik.Pole<TextEdit>(f, "txtHaslo").Text = haslo;
            Uzytkownik.Pole<TextEdit>(f, "txtHaslo2").Text = haslo;
            Zatwierdz(f);
        }

        [Fact]
        public void PracownikZUprawnieniemDoPodmiotowNieDodajeWspolnika()
        {
            byte[] uprawnienia = (byte[])glo.TabUprawn.Clone();
            int zalogowany = glo.IdZalogowany;
            try
            {
                if (MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRPersonel WHERE PrId = 1") == 0)
                {
                    Uzytkownik.Gdy<FrmAddPersonel>(f => Wypelnij(f, "Anna", "Admin", "admin"));
                    Assert.Equal(DialogResult.OK, new FrmAddPersonel().ShowDialog());
                }
                glo.IdZalogowany = 1;
                string nazwisko = "Klient" + Guid.NewGuid().ToString("N").Substring(0, 6);
                Uzytkownik.Gdy<FrmAddPersonel>(f => Wypelnij(f, "Jan", nazwisko, "jan"));
                Assert.Equal(DialogResult.OK, new FrmAddPersonel(eAction.Dodaj, 0).ShowDialog());
                int id = MsSqlU.ExeComToInt("SELECT MAX(PrId) FROM QPBRPersonel");

                // Only the first row (clients) keeps its ticks.
                Uzytkownik.Gdy<FrmUprawnienia>(f =>
                {
                    DataTable tab = Uzytkownik.Pole<DataTable>(f, "tableUprawn");
                    for (int w = 0; w < tab.Rows.Count - 1; w++)
                        for (int k = 0; k < tab.Columns.Count - 1; k++)
                            tab.Rows[w][k] = w == 0;
                    Zatwierdz(f);
                });
                Assert.Equal(DialogResult.OK, new FrmUprawnienia(id.ToString()).ShowDialog());

                Uzytkownik.Gdy<FrmLogowanie>(f =>
                {
                    ComboBoxEdit lista = Uzytkownik.Pole<ComboBoxEdit>(f, "comboUzytkownik");
                    lista.SelectedIndex = lista.Properties.Items.IndexOf(nazwisko + " Jan");
                    Uzytkownik.Pole<TextEdit>(f, "txtHaslo").Text = "jan";
                    Zatwierdz(f);
                });
                Assert.Equal(DialogResult.OK, new FrmLogowanie().ShowDialog());
                Assert.Equal(id, glo.IdZalogowany);
                Assert.Equal(1, MatmaU.TestBit(glo.TabUprawn[1], 0));

                Uzytkownik.Gdy<FrmAddWspolnik>(f => f.Close());
                Uzytkownik.Gdy<FrmWspolnicy>(f =>
                {
                    try { Uzytkownik.Kliknij(Uzytkownik.Pole<Control>(f, "llblAdd")); }
                    finally { f.Close(); }
                });
                MsSqlU.ExeCom("INSERT INTO QPBRPodmioty (PdSymbol, PdNazwa) VALUES ('ADM', 'Klient z uprawnień')");
                new FrmWspolnicy(MsSqlU.ExeComToInt("SELECT MAX(PdId) FROM QPBRPodmioty")).ShowDialog();
                Assert.Contains(Uzytkownik.Komunikaty, k => k.EndsWith("Brak uprawnień"));
            }
            finally
            {
                glo.IdZalogowany = zalogowany;
                glo.TabUprawn = uprawnienia;
            }
        }

        [Fact]
        public void OpcjeSaZapisaneIOdczytanePonownie()
        {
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

        static void Wpis(DateTime kiedy)
        {
            SqlCommand cmd = new SqlCommand("INSERT INTO QPBROperacje (OpIdPersonel, OpDataGodz, OpOperacja, OpTabela, OpPolecenie) VALUES (1, @data, 1, 'Test', 'wpis')", MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@data", kiedy);
            cmd.ExecuteNonQuery();
        }

        [Fact]
        public void DziennikKasowanyPrzedPodanaData()
        {
            DateTime granica = new DateTime(2024, 6, 1);
            Wpis(granica.AddDays(-10));
            Wpis(granica.AddHours(10));
            int nowsze = MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBROperacje WHERE OpDataGodz >= '20240601 00:00:00'");
            Uzytkownik.Gdy<FrmLogiKasowanie>(f =>
            {
                Uzytkownik.Pole<CheckEdit>(f, "checkTeraz").Checked = true;
                Uzytkownik.Pole<DateEdit>(f, "dateDo").DateTime = granica;
                Zatwierdz(f);
            });
            Assert.Equal(DialogResult.OK, new FrmLogiKasowanie().ShowDialog());

            Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("starsze niż 01-06-2024"));
            Assert.Equal(0, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBROperacje WHERE OpDataGodz < '20240601 00:00:00'"));
            Assert.Equal(nowsze, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBROperacje WHERE OpDataGodz >= '20240601 00:00:00'"));
        }

        [Fact]
        public void DaneLicencjobiorcyBezNipSaOdrzucone()
        {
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
                f.txtNip.Text = "";
                f.txtEmail1.Text = "biuro@biuro.example";
                f.txtTelKom2.Text = "600100200";
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                f.BeginInvoke((Action)(() =>
                {
                    bladNip = Uzytkownik.Pole<ErrorProvider>(f, "errorProv").GetError(f.txtNip);
                    Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick();
                }));
            });
            Assert.Equal(DialogResult.Cancel, new FrmAddDaneLic().ShowDialog());
            Assert.Equal("Nie podano numeru NIP", bladNip);
            Assert.Equal(przed, MsSqlU.ExeComToString("SELECT UsLicNazwa FROM QPBRUstawienia WHERE UsId = 1"));
        }

        [Fact]
        public void KonsolaSqlPokazujeWynikSelect()
        {
            int wierszy = -1;
            string wynik = null;
            Uzytkownik.Gdy<FrmSql>(f =>
            {
                try
                {
                    Uzytkownik.Pole<FastColoredTextBox>(f, "txtSql").Text = "SELECT UsId, UsVersja FROM QPBRUstawienia";
                    f.Controls.OfType<SimpleButton>().Single().PerformClick();
                    wierszy = ((DataTable)Uzytkownik.Pole<DataGridView>(f, "grid").DataSource).Rows.Count;
                    wynik = Uzytkownik.Pole<LabelControl>(f, "lblWynik").Text;
                }
                finally { f.Close(); }
            });
            new FrmSql().ShowDialog();
            Assert.Equal(1, wierszy);
            Assert.Equal("Wierszy: 1", wynik);
            Assert.Empty(Uzytkownik.Komunikaty);
        }
    }
}
