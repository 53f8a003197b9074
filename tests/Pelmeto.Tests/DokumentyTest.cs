using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

namespace Pelmeto.Tests
{
    /// <summary>Documents and records of a client (delivered documents, remarks, additional activity
    /// records, processes) through the program's own dialogs, read back by the views' loaders.</summary>
    [Collection("Baza")]
    public class DokumentyTest
    {
        readonly Serwer serwer;

        public DokumentyTest(Serwer serwer)
        {
            this.serwer = serwer;
            serwer.UstawPolaczenie("Biuro", Serwer.Haslo);
            Assert.True(MsSql.Start());
            Uzytkownik.Wyczysc();
            // The administrator (the first user, id 1) is logged in.
            if (MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRPersonel") == 0)
                MsSqlU.ExeCom("INSERT INTO QPBRPersonel (PrImie, PrNazwisko) VALUES (N'Jan', N'Kowalski')");
            AppGlobals.IdZalogowany = 1;
        }

        /// <summary>A client as the client dialog leaves it (active, bookkeeping type 1).</summary>
        static int Podmiot()
        {
            SqlCommand cmd = new SqlCommand("INSERT INTO QPBRPodmioty (PdNazwa, PdAktywny, PdTypKsiegowosci) VALUES (@n, 1, 1)", MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@n", "Firma " + Guid.NewGuid().ToString("N").Substring(0, 8));
            cmd.ExecuteNonQuery();
            return MsSqlU.ExeComToInt("SELECT MAX(PdId) FROM QPBRPodmioty");
        }

        static int Ile(string tabela, string warunek)
        {
            return MsSqlU.ExeComToInt("SELECT COUNT(*) FROM " + tabela + " WHERE " + warunek);
        }

        static DataTable Widok(Func<GridPodstawowy, bool> loader)
        {
            GridPodstawowy grid = new GridPodstawowy();
            Assert.True(loader(grid));
            return (DataTable)grid.DataSource;
        }

        static DateTime Poczatek { get { return new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1); } }

        [Fact]
        public void DokumentDostarczonyZapisanyIWidocznyWWidoku()
        {
            int id = Podmiot();
            Uzytkownik.Gdy<FrmAddDokDost>(f =>
            {
                Uzytkownik.Pole<LookUpEdit>(f, "comboPodmiot").EditValue = id;
                Uzytkownik.Pole<CheckEdit>(f, "checkPotwDost").Checked = true;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmAddDokDost(eAction.Add, 0).ShowDialog());

            DataTable widok = Widok(g => Tab.DokDostToGrid(g, eTabl.DokDost, false, false, 0, efStatusDostDok.Dostarczono, Poczatek, Poczatek.AddMonths(1).AddDays(-1)));
            DataRow w = widok.Rows.Cast<DataRow>().Single(r => (int)r["IdPodmiotu"] == id);
            Assert.Equal(DateTime.Today, (DateTime)w[t.Get(t.dd.dataDost)]);

            // Edited from its row of the view, as the main window opens it: another client, not delivered.
            int inny = Podmiot();
            Uzytkownik.Gdy<FrmAddDokDost>(f =>
            {
                Uzytkownik.Pole<LookUpEdit>(f, "comboPodmiot").EditValue = inny;
                Uzytkownik.Pole<CheckEdit>(f, "checkPotwDost").Checked = false;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmAddDokDost(eAction.Edit, (int)w["Id"], (int)w["IdPodmiotu"], (DateTime)w[t.Get(t.dd.DataDok)], (DateTime)w[t.Get(t.dd.DataPowst)]).ShowDialog());
            widok = Widok(g => Tab.DokDostToGrid(g, eTabl.DokDost, false, false, 0, efStatusDostDok.Niedostarczono, Poczatek, Poczatek.AddMonths(1).AddDays(-1)));
            Assert.Equal((int)w["Id"], (int)widok.Rows.Cast<DataRow>().Single(r => (int)r["IdPodmiotu"] == inny)["Id"]);
            Assert.Empty(Uzytkownik.Komunikaty);
        }

        /// <summary>A client whose accounting database is the seeded FK database (stubs/SqlServer/seed),
        /// with the free-document limits that the client dialog saves (0).</summary>
        static int PodmiotZFk(Serwer serwer, string baza)
        {
            int id = Podmiot();
            SqlCommand cmd = new SqlCommand("UPDATE QPBRPodmioty SET PdSerwer = @s, PdLogin = 'sa', PdHaslo = @h, PdBd = @b, PdUprawnUpo = 1, PdLimitKpir = 0, PdLimitDekret = 0, "
                + "PdLimitVatSprzed = 0, PdLimitVatZakup = 0, PdLimitWyplata = 0, PdLimitRachunek = 0, PdLimitRachUbZdrow = 0, PdLimitRachUbPelne = 0, PdLimitUmCp = 0, PdLimitUmPrace = 0 WHERE PdId = @id", MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@s", serwer.NazwaSerwera);
            cmd.Parameters.AddWithValue("@h", SzyfrHaslaU.ZaKoduj(Serwer.Haslo));
            cmd.Parameters.AddWithValue("@b", baza);
            cmd.Parameters.AddWithValue("@id", id);
            cmd.ExecuteNonQuery();
            return id;
        }

        [Fact]
        public void EwidencjaKsiegowaZLiczbamiZFkIPobieranieZbiorcze()
        {
            int alfa = PodmiotZFk(serwer, "FK_Alfa"), beta = PodmiotZFk(serwer, "FK_Beta");
            Uzytkownik.Gdy<FrmAddEwidKsieg>(f =>
            {
                Uzytkownik.Pole<LookUpEdit>(f, "comboPodmiot").EditValue = alfa;
                Uzytkownik.Pole<SpinEdit>(f, "spinRok").EditValue = 2020;
                Uzytkownik.Pole<ImageComboBoxEdit>(f, "comboOkres").EditValue = (int)eOkresRozlCombo.M03Marzec;
                Uzytkownik.Pole<SimpleButton>(f, "btnPobierz").PerformClick();
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmAddEwidKsieg(eAction.Dodaj, 0).ShowDialog());
            Assert.Empty(Uzytkownik.Komunikaty);
            // FK_Alfa, March 2020: 4 decrees, 3 sales and 2 purchase VAT entries.
            DataRow r = MsSqlU.ExeComToDataRow("SELECT EkDekret, EkVatSprzed, EkVatZakup FROM QPBREwidKsieg WHERE EkIdPodmiotu = " + alfa);
            Assert.Equal(new object[] { 4, 3, 2 }, r.ItemArray.Select(Convert.ToInt32).Cast<object>().ToArray());

            DateTime marzec = new DateTime(2020, 3, 1);
            Uzytkownik.Gdy<FrmZbFryKsieg>(f =>
            {
                f.dateCelOkresOd.DateTime = marzec;
                f.dateCelOkresDo.DateTime = marzec.AddMonths(1).AddDays(-1);
                ListBoxControl lewy = Uzytkownik.Pole<ListBoxControl>(f, "listLewy");
                DataTable podmioty = (DataTable)lewy.DataSource;
                lewy.ClearSelected();
                for (int i = 0; i < podmioty.Rows.Count; i++)
                    if ((int)podmioty.Rows[i]["Id"] == beta) lewy.SetSelected(i, true);
                f.Controls.OfType<SimpleButton>().Single(b => b.Text == ">").PerformClick();
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmZbFryKsieg(eAction.fryEwidKsieg).ShowDialog());
            Assert.Empty(Uzytkownik.Komunikaty);
            // FK_Beta, March 2020: 6 book entries (KPiR), 2 sales and 1 purchase VAT entries.
            r = MsSqlU.ExeComToDataRow("SELECT " + LabelCatalog.AccountingRecord.CountLedger + ", EkVatSprzed, EkVatZakup FROM QPBREwidKsieg WHERE EkIdPodmiotu = " + beta);
            Assert.Equal(new object[] { 6, 2, 1 }, r.ItemArray.Select(Convert.ToInt32).Cast<object>().ToArray());
        }

        [Fact]
        public void ZbiorczeZaznaczanieDolaczanychDokumentow()
        {
            int a = Podmiot(), b = Podmiot();
            Uzytkownik.Gdy<FrmZbZaznaczZalaczDok>(f =>
            {
                ListBoxControl lewy = Uzytkownik.Pole<ListBoxControl>(f, "listLewy");
                DataTable podmioty = (DataTable)lewy.DataSource;
                lewy.ClearSelected();
                for (int i = 0; i < podmioty.Rows.Count; i++)
                    if ((int)podmioty.Rows[i]["Id"] == a || (int)podmioty.Rows[i]["Id"] == b) lewy.SetSelected(i, true);
                Uzytkownik.Pole<SimpleButton>(f, "btnDoPrawy").PerformClick();
                f.checkDzus.Checked = true;
                f.checkDlp.Checked = true;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmZbZaznaczZalaczDok().ShowDialog());
            Assert.Equal(2, Ile(t.ena.QPodmioty.ToString(), t.pd.PdZus + " = 1 AND " + t.pd.PdLp + " = 1 AND " + t.pd.PdLpk + " = 0 AND " + t.pd.PdId + " IN (" + a + ", " + b + ")"));
            Assert.Empty(Uzytkownik.Komunikaty);
        }

        [Fact]
        public void ZapisBezPodmiotuOdrzucony()
        {
            int dokumenty = Ile("QPBRDokDost", "1 = 1"), czynnosci = Ile("QPBREwidDodatk", "1 = 1");
            bool otwartyPoOk = false;
            Uzytkownik.Gdy<FrmAddDokDost>(f =>
            {
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                otwartyPoOk = f.Visible;
                Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick();
            });
            Assert.Equal(DialogResult.Cancel, new FrmAddDokDost(eAction.Add, 0).ShowDialog());
            Assert.True(otwartyPoOk);

            Uzytkownik.Gdy<FrmAddEwidDodatk>(f =>
            {
                Uzytkownik.Pole<MemoEdit>(f, "txtOpis").Text = "Sporządzenie deklaracji";
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                Uzytkownik.Pole<SimpleButton>(f, "btnCancel").PerformClick();
            });
            Assert.Equal(DialogResult.Cancel, new FrmAddEwidDodatk(eAction.Dodaj, 0).ShowDialog());
            Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("Wybierz podmiot"));
            Assert.Equal(dokumenty, Ile("QPBRDokDost", "1 = 1"));
            Assert.Equal(czynnosci, Ile("QPBREwidDodatk", "1 = 1"));
        }

        [Fact]
        public void UwagaZSzablonu()
        {
            string tekst = "Brak faktury kosztowej " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Uzytkownik.Gdy<FrmAddUwagiDokSzabl>(f =>
            {
                Uzytkownik.Pole<MemoEdit>(f, "txtSzablon").Text = tekst;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmAddUwagiDokSzabl(eAction.Dodaj, 0).ShowDialog());
            DataTable szablony = Widok(g => Tab.UwagiDokSzablToGrid(g));
            Assert.Contains(szablony.Rows.Cast<DataRow>(), r => r.ItemArray.Contains(tekst));

            int id = Podmiot();
            Uzytkownik.Gdy<FrmAddUwagiDokSzczeg>(f =>
            {
                ComboBoxEdit szablon = Uzytkownik.Pole<ComboBoxEdit>(f, "comboSzablon");
                szablon.SelectedIndex = szablon.Properties.Items.IndexOf(tekst);
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Uzytkownik.Gdy<FrmAddUwagiDok>(f =>
            {
                Uzytkownik.Pole<LookUpEdit>(f, "comboPodmiot").EditValue = id;
                Uzytkownik.Kliknij(Uzytkownik.Pole<HyperLinkEdit>(f, "llblAdd"));
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmAddUwagiDok(eAction.Dodaj, 0).ShowDialog());

            DataTable widok = Widok(g => Tab.UwagiDokToGrid(g, eTabl.UwagiDok, false, false, efTypPodm.Wszyscy, 0, Poczatek, Poczatek.AddMonths(1).AddDays(-1)));
            int idUwagi = (int)widok.Rows.Cast<DataRow>().Single(r => (int)r["IdPodmiotu"] == id)["Id"];
            Assert.Equal(tekst, MsSqlU.ExeComToString("SELECT " + t.usc.Uwaga + " FROM " + t.ena.uwagiszczeg + " WHERE " + t.usc.IdUwagi + " = " + idUwagi));
            Assert.Empty(Uzytkownik.Komunikaty);
        }

        [Fact]
        public void CzynnoscDodatkowaZSzablonu()
        {
            string tekst = "Wniosek o zaświadczenie " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Uzytkownik.Gdy<FrmAddUwagiDokSzabl>(f =>
            {
                Uzytkownik.Pole<MemoEdit>(f, "txtSzablon").Text = tekst;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmAddUwagiDokSzabl(eTabl.EwidencjaDodatkowaDokumentySzablon, eAction.Dodaj, 0).ShowDialog());

            int id = Podmiot();
            Uzytkownik.Gdy<FrmAddEwidDodatk>(f =>
            {
                Uzytkownik.Pole<LookUpEdit>(f, "lookPodmiot").EditValue = id;
                ComboBoxEdit szablon = Uzytkownik.Pole<ComboBoxEdit>(f, "comboSzablon");
                szablon.SelectedIndex = szablon.Properties.Items.IndexOf(tekst);
                Uzytkownik.Pole<CalcEdit>(f, "calcKwota").Value = 150m;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmAddEwidDodatk(eAction.Dodaj, 0).ShowDialog());

            DataTable widok = Widok(g => Tab.EwidDodatkToGrid(g, eTabl.EwidDodatk, false, false, 0, efEwidDodStatus.Wszystkie, 0, Poczatek, Poczatek.AddMonths(1).AddDays(-1)));
            DataRow w = widok.Rows.Cast<DataRow>().Single(r => (int)r["Id podmiotu"] == id);
            Assert.Contains(tekst, w.ItemArray);
            Assert.Contains(150m, w.ItemArray);

            // The same activity from the template for two more clients at once.
            int b = Podmiot(), c = Podmiot();
            Uzytkownik.Gdy<FrmZbEwidDodatk>(f =>
            {
                ComboBoxEdit szablon = Uzytkownik.Pole<ComboBoxEdit>(f, "comboSzablon");
                szablon.SelectedIndex = szablon.Properties.Items.IndexOf(tekst);
                ListBoxControl lewy = Uzytkownik.Pole<ListBoxControl>(f, "listLewy");
                DataTable podmioty = (DataTable)lewy.DataSource;
                lewy.ClearSelected();
                for (int i = 0; i < podmioty.Rows.Count; i++)
                    if ((int)podmioty.Rows[i]["Id"] == b || (int)podmioty.Rows[i]["Id"] == c) lewy.SetSelected(i, true);
                f.Controls.OfType<SimpleButton>().Single(p => p.Text == ">").PerformClick();
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmZbEwidDodatk().ShowDialog());
            Assert.Equal(2, Ile("QPBREwidDodatk", "EdIdPodmiotu IN (" + b + ", " + c + ") AND EdOpis = N'" + tekst + "'"));
            Assert.Single(Uzytkownik.Komunikaty);
        }

        [Fact]
        public void ProcesZDwomaKrokamiIGenerowanieZbiorcze()
        {
            string znak = Guid.NewGuid().ToString("N").Substring(0, 6);
            foreach (string krok in new[] { "Księgowanie " + znak, "Deklaracja VAT " + znak })
            {
                Uzytkownik.Gdy<FrmAddEwidProcSl>(f =>
                {
                    Uzytkownik.Pole<MemoEdit>(f, "txtNazwa").Text = krok;
                    Uzytkownik.Pole<CheckEdit>(f, "checkDomyslny").Checked = true;
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Assert.Equal(DialogResult.OK, new FrmAddEwidProcSl(eAction.Dodaj, 0).ShowDialog());
            }

            int a = Podmiot(), b = Podmiot();
            Uzytkownik.Gdy<FrmAddEwidProc>(f =>
            {
                Uzytkownik.Pole<LookUpEdit>(f, "comboPodmiot").EditValue = a;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmAddEwidProc(eAction.Dodaj, 0).ShowDialog());
            int idProcesu = MsSqlU.ExeComToInt("SELECT MAX(EpId) FROM QPBREwidProc WHERE EpIdPodmiotu = " + a);
            Assert.Equal(2, Ile("QPBREwidProcItem", "EpiIdEwidProc = " + idProcesu));

            DateTime nastepny = Poczatek.AddMonths(1);
            Uzytkownik.Gdy<FrmZbEwidProc>(f =>
            {
                Uzytkownik.Pole<DateEdit>(f, "dateOkresOd").DateTime = nastepny;
                ListBoxControl lewy = Uzytkownik.Pole<ListBoxControl>(f, "listLewy");
                DataTable podmioty = (DataTable)lewy.DataSource;
                lewy.ClearSelected();
                for (int i = 0; i < podmioty.Rows.Count; i++)
                    if ((int)podmioty.Rows[i]["Id"] == a || (int)podmioty.Rows[i]["Id"] == b) lewy.SetSelected(i, true);
                Uzytkownik.Pole<SimpleButton>(f, "btnDoPrawy").PerformClick();
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FrmZbEwidProc().ShowDialog());
            Assert.Empty(Uzytkownik.Komunikaty);
            foreach (int p in new[] { a, b })
                Assert.Equal(1, Ile("QPBREwidProc", "EpIdPodmiotu = " + p + " AND EpOkresOd = " + ConvertUtils.d(nastepny)));

            DataTable widok = Widok(g => Tab.EwidProcToGrid(g, eTabl.EwidProc, false, false, 1, 0, 0, Poczatek, nastepny.AddMonths(1).AddDays(-1)));
            Assert.Equal(3, widok.Rows.Cast<DataRow>().Count(r => r.ItemArray.Contains(a) || r.ItemArray.Contains(b)));
        }
    }
}
