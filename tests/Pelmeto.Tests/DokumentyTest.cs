/*
 * Tests clients' documents and records by driving the program's own dialogs from the main window.
 * Each test creates clients, opens a view for a period with Widok and sets up a dialog's actions
 * with Uzytkownik.Gdy. It then clicks the view's link and checks both the view's DataTable and the
 * database tables. The helpers pick a row by its Id, focus or tick it, and click a link, so edits
 * and deletes go through the same handlers a user triggers. Most tests end by comparing
 * Uzytkownik.Komunikaty exactly, so any extra message fails them, and every test disposes the main
 * window in a finally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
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
        /// <summary>
        /// Fixture shared by the "Baza" collection; xUnit passes it to the constructor.
        /// </summary>
        readonly Serwer serwer;

        public DokumentyTest(Serwer serwer)
        {
            this.serwer = serwer;
            // Every test of this class runs on the Dokumenty database, so rows from earlier tests
            // may be present; tests filter by their own client ids or unique texts.
            serwer.WlasnaBaza("Dokumenty");
            Assert.True(MsSql.Start());
            Uzytkownik.Wyczysc();
            // No login is performed; the logged-in user id is set to 1 directly.
            AppGlobals.IdZalogowany = 1;
        }

        /// <summary>Opens a view of the main window for a period, as the navigation bar and the date filters do.</summary>
        static DataTable Widok(FrmMain okno, eTabl widok, DateTime od, DateTime doDnia)
        {
            // The view is switched first and the date range then set. The returned table is the
            // grid's DataSource as it stands after both changes.
            okno.FlTabl = widok;
            Uzytkownik.Pole<DateEdit>(okno, "date1").DateTime = od;
            Uzytkownik.Pole<DateEdit>(okno, "date2").DateTime = doDnia;
            return (DataTable)Uzytkownik.Pole<GridControl>(okno, "gridDevMain").DataSource;
        }

        static DataTable Widok(FrmMain okno)
        {
            // Read again on every call and never cached, because the tests call it after actions
            // that reload the view.
            return (DataTable)Uzytkownik.Pole<GridControl>(okno, "gridDevMain").DataSource;
        }

        /// <summary>Focuses the row of the record in the view and clicks Edytuj.</summary>
        static void Edytuj(FrmMain okno, int id)
        {
            // Wiersz maps the record's Id to a grid row handle, which is focused so Edytuj acts on
            // that record.
            okno.mainView.FocusedRowHandle = Uzytkownik.Wiersz(okno.mainView, id);
            Uzytkownik.Kliknij(okno, "llblEdit");
        }

        /// <summary>Ticks the record's row and clicks Usuń zaznaczone (the answer to its question is Yes).</summary>
        static void Usun(FrmMain okno, int id)
        {
            // Single throws if the Id is missing or repeated in the view. Ticking colCheck in the
            // DataTable is what Usuń zaznaczone acts on.
            Widok(okno).Rows.Cast<DataRow>().Single(r => (int)r["Id"] == id)["colCheck"] = true;
            Uzytkownik.Kliknij(okno, "llblUsunZaznacz");
        }

        /// <summary>Focuses the record's row and clicks Usuń (the dictionaries' single delete).</summary>
        static void UsunWiersz(FrmMain okno, int id)
        {
            // Unlike Usun, this works on the focused row, not on ticked checkboxes.
            okno.mainView.FocusedRowHandle = Uzytkownik.Wiersz(okno.mainView, id);
            Uzytkownik.Kliknij(okno, "llblUsun");
        }

        static bool JestWWidoku(FrmMain okno, int id)
        {
            return Widok(okno).Rows.Cast<DataRow>().Any(r => (int)r["Id"] == id);
        }

        /// <summary>A client as the client dialog leaves it (active, bookkeeping type 1).</summary>
        static int Podmiot()
        {
            // Inserted straight into the table rather than through the dialog. The random
            // eight-character suffix keeps names distinct across the tests sharing the database.
            SqlCommand cmd = new SqlCommand("INSERT INTO QPBRPodmioty (PdNazwa, PdAktywny, PdTypKsiegowosci) VALUES (@n, 1, 1)", MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@n", "Firma " + Guid.NewGuid().ToString("N").Substring(0, 8));
            cmd.ExecuteNonQuery();
            // MAX(PdId) is taken as the new client's id; this holds only while nothing else
            // inserts clients between the two statements.
            return MsSqlU.ExeComToInt("SELECT MAX(PdId) FROM QPBRPodmioty");
        }

        static int Ile(string tabela, string warunek)
        {
            // The condition is SQL text; callers pass "1 = 1" to count every row.
            return MsSqlU.ExeComToInt("SELECT COUNT(*) FROM " + tabela + " WHERE " + warunek);
        }

        /// <summary>
        /// First day of the current month. Koniec adds a month and steps back a day, giving that
        /// month's last day, for example the 30th for a 30-day month.
        /// </summary>
        static DateTime Poczatek { get { return new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1); } }
        static DateTime Koniec { get { return Poczatek.AddMonths(1).AddDays(-1); } }

        [Fact]
        public void DokumentDostarczonyWWidokuEdycjaIUsuwanie()
        {
            // a and b each get a document; c is only the client the edit switches to.
            int a = Podmiot(), b = Podmiot(), c = Podmiot();
            FrmMain okno = serwer.OknoGlowne();
            try
            {
                Widok(okno, eTabl.DokDost, Poczatek, Poczatek.AddMonths(1).AddDays(-1));
                foreach (int p in new[] { a, b })
                {
                    Uzytkownik.Gdy<FrmAddDokDost>(f =>
                    {
                        Uzytkownik.Pole<LookUpEdit>(f, "comboPodmiot").EditValue = p;
                        Uzytkownik.Pole<CheckEdit>(f, "checkPotwDost").Checked = true;
                        Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                    });
                    Uzytkownik.Kliknij(okno, "llblDodaj");
                }
                // Only this test's clients are kept, since the shared database can hold other
                // tests' documents in the same month.
                DataRow[] wiersze = Widok(okno).Rows.Cast<DataRow>().Where(r => (int)r["IdPodmiotu"] == a || (int)r["IdPodmiotu"] == b).ToArray();
                Assert.Equal(2, wiersze.Length);
                // Neither dialog set a date, so the delivery date defaults to today.
                Assert.All(wiersze, w => Assert.Equal(DateTime.Today, (DateTime)w[t.Get(t.dd.dataDost)]));

                // Edited from its row: another client.
                int id = (int)wiersze.Single(r => (int)r["IdPodmiotu"] == a)["Id"];
                Uzytkownik.Gdy<FrmAddDokDost>(f =>
                {
                    Uzytkownik.Pole<LookUpEdit>(f, "comboPodmiot").EditValue = c;
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Edytuj(okno, id);
                Assert.Equal(c, (int)Widok(okno).Rows.Cast<DataRow>().Single(r => (int)r["Id"] == id)["IdPodmiotu"]);

                Usun(okno, id);
                Assert.False(JestWWidoku(okno, id));
                // b's document is untouched by the edit and delete of a's.
                Assert.Equal(1, Widok(okno).Rows.Cast<DataRow>().Count(r => (int)r["IdPodmiotu"] == b));
                // The delete question is the only message; adding and editing produced none.
                Assert.Equal(new[] { "Pytanie: Czy usunąć zaznaczone wiersze?" }, Uzytkownik.Komunikaty);
            }
            finally { okno.Dispose(); }
        }

        /// <summary>A client linked in the client dialog to the seeded FK database (stubs/SqlServer/seed);
        /// its free-document limits are the dialog's (0), which the bulk fetch's SQL takes as they are.</summary>
        static int PodmiotZFk(Serwer serwer, string baza)
        {
            // The symbol is unique so the client can be found by it after the dialog closes.
            string symbol = "FK" + Znak();
            Uzytkownik.Gdy<FrmAddPodmiot>(f => PoKomunikatach(f, () =>
            {
                Uzytkownik.Pole<TextEdit>(f, "txtSymbol").Text = symbol;
                f.txtNazwa.Text = "Firma " + symbol;
                f.checkPowFK.Checked = true;
                f.txtServer.Text = serwer.NazwaSerwera;
                f.checkAutenty.Checked = false;
                f.txtLogin.Text = "sa";
                f.txtHaslo.Text = Serwer.Haslo;
                // The handler is called directly so the database list is filled from the server
                // named above before lookBaza is set.
                f.comboBaza_Enter(f, EventArgs.Empty);
                Uzytkownik.Pole<LookUpEdit>(f, "lookBaza").EditValue = baza;
                Uzytkownik.Przycisk(f, "btnOk").PerformClick();
            }));
            // OK is returned only if the dialog accepted its data; otherwise the cancel timer in
            // PoKomunikatach closes it and this assertion fails.
            Assert.Equal(DialogResult.OK, new FrmAddPodmiot(eAction.Dodaj, 0).ShowDialog());
            return MsSqlU.ExeComToInt("SELECT PdId FROM QPBRPodmioty WHERE PdSymbol = " + symbol.s());
        }

        [Fact]
        public void EwidencjaKsiegowaZLiczbamiZFkIPobieranieZbiorcze()
        {
            int alfa = PodmiotZFk(serwer, "FK_Alfa"), beta = PodmiotZFk(serwer, "FK_Beta");
            // Messages from the two client dialogs are cleared, so the final comparison sees only
            // this test's messages.
            Uzytkownik.Komunikaty.Clear();
            DateTime marzec = new DateTime(2020, 3, 1);
            FrmMain okno = serwer.OknoGlowne();
            try
            {
                Widok(okno, eTabl.EwidKsieg, marzec, marzec.AddMonths(1).AddDays(-1));
                string[] lista = null;
                Uzytkownik.Gdy<FrmAddEwidKsieg>(f =>
                {
                    Uzytkownik.Pole<LookUpEdit>(f, "comboPodmiot").EditValue = alfa;
                    Uzytkownik.Pole<SpinEdit>(f, "spinRok").EditValue = 2020;
                    // The user picks Marzec in the period list (Styczeń … Grudzień, the quarters, Rok).
                    ImageComboBoxEdit okres = Uzytkownik.Pole<ImageComboBoxEdit>(f, "comboOkres");
                    // The period list is captured inside the dialog and checked after it closes.
                    lista = okres.Properties.Items.Cast<ImageComboBoxItem>().Select(i => i.Description).ToArray();
                    // Index 2 is the third entry, Marzec, matching the March range of the view.
                    okres.SelectedIndex = 2;
                    // Pobierz fetches the counts from the client's database before OK saves them.
                    Uzytkownik.Pole<SimpleButton>(f, "btnPobierz").PerformClick();
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Uzytkownik.Kliknij(okno, "llblDodaj");
                // Seventeen entries: 12 months, 4 quarters and the year, 12 + 4 + 1 = 17, each
                // compared with its enum description in order.
                Assert.Equal(Enumerable.Range(1, 17).Select(i => en.Get((eOkresRozlCombo)i)), lista);
                // FK_Alfa, March 2020: 4 decrees, 3 sales and 2 purchase VAT entries.
                int id = MsSqlU.ExeComToInt("SELECT MAX(EkId) FROM QPBREwidKsieg WHERE EkIdPodmiotu = " + alfa);
                // Convert.ToInt32 makes the comparison independent of the integer types of the
                // three columns.
                Assert.Equal(new object[] { 4, 3, 2 }, MsSqlU.ExeComToDataRow("SELECT EkDekret, EkVatSprzed, EkVatZakup FROM QPBREwidKsieg WHERE EkId = " + id).ItemArray.Select(Convert.ToInt32).Cast<object>().ToArray());
                Assert.True(JestWWidoku(okno, id));

                // The bulk fetch for the other client, from the view's link.
                Uzytkownik.Gdy<FrmZbFryKsieg>(f =>
                {
                    f.dateCelOkresOd.DateTime = marzec;
                    f.dateCelOkresDo.DateTime = marzec.AddMonths(1).AddDays(-1);
                    ListBoxControl lewy = Uzytkownik.Pole<ListBoxControl>(f, "listLewy");
                    DataTable podmioty = (DataTable)lewy.DataSource;
                    lewy.ClearSelected();
                    for (int i = 0; i < podmioty.Rows.Count; i++)
                        if ((int)podmioty.Rows[i]["Id"] == beta) lewy.SetSelected(i, true);
                    // Single throws unless the dialog has exactly one button labelled ">", which
                    // moves the selected clients to the right list.
                    f.Controls.OfType<SimpleButton>().Single(b => b.Text == ">").PerformClick();
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Uzytkownik.Kliknij(okno, "llblZbPobierEwidKsieg");
                // FK_Beta, March 2020: 6 book entries (KPiR), 2 sales and 1 purchase VAT entries.
                DataRow r = MsSqlU.ExeComToDataRow("SELECT EkId, " + LabelCatalog.AccountingRecord.CountLedger + ", EkVatSprzed, EkVatZakup FROM QPBREwidKsieg WHERE EkIdPodmiotu = " + beta);
                Assert.Equal(new object[] { 6, 2, 1 }, r.ItemArray.Skip(1).Select(Convert.ToInt32).Cast<object>().ToArray());
                // The view is reloaded so the row written by the bulk fetch is in its DataTable.
                Widok(okno, eTabl.EwidKsieg, marzec, marzec.AddMonths(1).AddDays(-1));
                Assert.True(JestWWidoku(okno, (int)r["EkId"]));

                // Once invoiced, its cell "Pokaż fakturę" shows the invoice in the sales program (Subiekt GT).
                SqlCommand ust = new SqlCommand("UPDATE QPBRUstawienia SET UsSubSerwer = @s, UsSubLogin = 'sa', UsSubHaslo = @h, UsSubBaza = 'Subiekt_Biuro', UsSubAutent = 0, UsSubTyp = @typ WHERE UsId = 1", MsSqlU.Connect);
                ust.Parameters.AddWithValue("@s", serwer.NazwaSerwera);
                ust.Parameters.AddWithValue("@h", SzyfrHaslaU.ZaKoduj(Serwer.Haslo));
                ust.Parameters.AddWithValue("@typ", (int)eTypSubiekta.SubiektGT);
                ust.ExecuteNonQuery();
                // The invoice number is written directly and the view reloaded, so the row carries
                // it into the cell click below.
                MsSqlU.ExeCom("UPDATE QPBREwidKsieg SET EkNrFaktury = 'FS 21/2026' WHERE EkId = " + r["EkId"]);
                Widok(okno, eTabl.EwidKsieg, marzec, marzec.AddMonths(1).AddDays(-1));
                string pokazana = null;
                // The next form to open has its title captured and is closed at once.
                Uzytkownik.Gdy<Form>(f => { pokazana = f.Text; f.Close(); });
                int wiersz = Uzytkownik.Wiersz(okno.mainView, (int)r["EkId"]);
                // OnRowCellClick is not public, so it is invoked by reflection with a left click
                // on the row's colPokazFakture cell.
                typeof(GridView).GetMethod("OnRowCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okno.mainView, new object[] {
                    new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), wiersz, okno.mainView.Columns["colPokazFakture"], "Pokaż fakturę") });
                // Called before the assertion, so it still runs when the title check fails.
                Sfera.Zakoncz();
                Assert.Equal("Dokument FS 21/2026", pokazana);

                // The view's filters: the status (invoiced: beta's), then the client (alfa).
                LookUpEditFind podmiot = Uzytkownik.Pole<LookUpEditFind>(okno, "lookGrid1"), status = Uzytkownik.Pole<LookUpEditFind>(okno, "lookGrid2");
                // ItemIndex is set from the enum values, so the filter list's order must follow
                // that enum.
                status.ItemIndex = (int)efEwidDodStatus.Rozliczone;
                // In this view the client column is named "Id podmiotu", with a space, unlike
                // IdPodmiotu in the delivered documents view.
                Assert.Equal(new[] { beta }, Widok(okno).Rows.Cast<DataRow>().Select(w => (int)w["Id podmiotu"]).Distinct());
                status.ItemIndex = (int)efEwidDodStatus.Wszystkie;
                podmiot.EditValue = alfa;
                Assert.Equal(new[] { alfa }, Widok(okno).Rows.Cast<DataRow>().Select(w => (int)w["Id podmiotu"]).Distinct());
                // Set back to 0, the value this test uses to clear the client filter before the
                // edit.
                podmiot.EditValue = 0;

                // Edited from its row: one more decree than the accounting database counted.
                Uzytkownik.Gdy<FrmAddEwidKsieg>(f =>
                {
                    // 5 is one more than the 4 decrees the fetch stored.
                    Uzytkownik.Pole<SpinEdit>(f, "spinDekret").EditValue = 5;
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Edytuj(okno, id);
                Assert.Equal(5, MsSqlU.ExeComToInt("SELECT EkDekret FROM QPBREwidKsieg WHERE EkId = " + id));
                Usun(okno, id);
                Assert.False(JestWWidoku(okno, id));
                // The record is gone from the table as well as from the view.
                Assert.Equal(0, Ile("QPBREwidKsieg", "EkId = " + id));
                Assert.Equal(new[] { "Pytanie: Czy usunąć zaznaczone wiersze?" }, Uzytkownik.Komunikaty);
            }
            finally { okno.Dispose(); }
        }

        [Fact]
        public void ZbiorczeZaznaczanieDolaczanychDokumentow()
        {
            int a = Podmiot(), b = Podmiot();
            // Two partners of a (as the partner dialog leaves them): the first pays PIT.
            MsSqlU.ExeCom("INSERT INTO QPBRWspolnicy (WsIdPodmiotu, WsAktywny, WsNazwisko, WsImie, WsPit) VALUES (" + a + ", 1, 'Nowak', 'Jan', 1), (" + a + ", 1, 'Kowal', 'Ewa', 0)");
            // MAX(WsId) − 1 is taken as Nowak's id and pit + 1 as Kowal's; with a maximum of 12,
            // pit is 11.
            int pit = MsSqlU.ExeComToInt("SELECT MAX(WsId) FROM QPBRWspolnicy") - 1;
            FrmMain okno = serwer.OknoGlowne();
            try
            {
                okno.FlTabl = eTabl.Podmioty;
                Uzytkownik.Gdy<FrmZbZaznaczZalaczDok>(f =>
                {
                    // The first run uses the dialog's default list of clients and ticks two
                    // document kinds for a and b.
                    WybierzPodmioty(f, "btnDoPrawy", a, b);
                    f.checkDzus.Checked = true;
                    f.checkDlp.Checked = true;
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Uzytkownik.Kliknij(okno, "llblZbZaznDolaczDok");
                Uzytkownik.Gdy<FrmZbZaznaczZalaczDok>(f =>
                {
                    // Index 1 switches the left list to partners, so the ids moved are WsId
                    // values.
                    Uzytkownik.Pole<ComboBoxEdit>(f, "comboTypPodmiotu").SelectedIndex = 1;
                    WybierzPodmioty(f, "btnDoPrawy", pit, pit + 1);
                    f.checkDpit5.Checked = true;
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Uzytkownik.Kliknij(okno, "llblZbZaznDolaczDok");
            }
            finally { okno.Dispose(); }
            // Counts a and b with both ticked flags set and PdLpk left 0; the result 2 means both
            // clients were marked.
            Assert.Equal(2, Ile(t.ena.QPodmioty.ToString(), t.pd.PdZus + " = 1 AND " + t.pd.PdLp + " = 1 AND " + t.pd.PdLpk + " = 0 AND " + t.pd.PdId + " IN (" + a + ", " + b + ")"));
            // Both partners were moved, yet ordered by WsId only pit gets WsDpit true and pit + 1
            // stays false.
            Assert.Equal(new object[] { true, false }, MsSqlU.ExeComToDataTable("SELECT WsDpit FROM QPBRWspolnicy WHERE WsId >= " + pit + " ORDER BY WsId").Rows.Cast<DataRow>().Select(r => r[0]));
            // Neither bulk run showed a message.
            Assert.Empty(Uzytkownik.Komunikaty);
        }

        /// <summary>Opens the view's add dialog, presses OK with no client chosen (after <paramref name="wpisz"/>),
        /// notes whether the dialog stayed open, and cancels it.</summary>
        static void OkBezPodmiotu<T>(FrmMain okno, eTabl widok, System.Collections.Generic.List<string> otwarte, Action<T> wpisz = null) where T : Form
        {
            Widok(okno, widok, Poczatek, Koniec);
            Uzytkownik.Gdy<T>(f =>
            {
                // The optional step fills the other required fields, so the missing client is the
                // only reason to refuse.
                if (wpisz != null) wpisz(f);
                Uzytkownik.Przycisk(f, "btnOk").PerformClick();
                // A dialog still visible after OK refused to save; its type name is recorded.
                if (f.Visible) otwarte.Add(typeof(T).Name);
                // Cancel closes the dialog in either case so the click on llblDodaj can return.
                Uzytkownik.Przycisk(f, "btnCancel").PerformClick();
            });
            Uzytkownik.Kliknij(okno, "llblDodaj");
        }

        [Fact]
        public void ZapisBezPodmiotuOdrzucony()
        {
            string[] tabele = { "QPBRDokDost", "DocumentNotes", "QPBREwidKsieg", "QPBREwidDodatk", "QPBREwidProc" };
            // Row counts of the five tables are taken before the attempts and must be equal
            // afterwards.
            int[] przed = tabele.Select(x => Ile(x, "1 = 1")).ToArray();
            var otwarte = new System.Collections.Generic.List<string>();
            FrmMain okno = serwer.OknoGlowne();
            try
            {
                OkBezPodmiotu<FrmAddDokDost>(okno, eTabl.DokDost, otwarte);
                OkBezPodmiotu<FrmAddUwagiDok>(okno, eTabl.UwagiDok, otwarte);
                OkBezPodmiotu<FrmAddEwidKsieg>(okno, eTabl.EwidKsieg, otwarte);
                OkBezPodmiotu<FrmAddEwidDodatk>(okno, eTabl.EwidDodatk, otwarte, f => Uzytkownik.Pole<MemoEdit>(f, "txtOpis").Text = "Sporządzenie deklaracji");
                OkBezPodmiotu<FrmAddEwidProc>(okno, eTabl.EwidProc, otwarte);
            }
            finally { okno.Dispose(); }
            // The lookups' validation rule keeps the dialog open; the additional activity says so in a message.
            Assert.Equal(new[] { "FrmAddDokDost", "FrmAddUwagiDok", "FrmAddEwidKsieg", "FrmAddEwidDodatk", "FrmAddEwidProc" }, otwarte);
            Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("Wybierz podmiot"));
            // None of the five refused saves added a row.
            Assert.Equal(przed, tabele.Select(x => Ile(x, "1 = 1")).ToArray());
        }

        /// <summary>Acts on the dialog once no message box is open (the client dialog warns on load that the
        /// sales program is not set), and cancels it a second later if it refused its data.</summary>
        static void PoKomunikatach(Form f, Action akcja)
        {
            // Polls every 200 ms. Any open form whose type has a non-public instance field
            // msgbox_text counts as a message box, and the tick returns to wait.
            Timer czekaj = new Timer { Interval = 200 };
            czekaj.Tick += (s, e) =>
            {
                if (Application.OpenForms.Cast<Form>().Any(o => o.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) != null)) return;
                // The timer is disposed before acting, so the action runs once.
                czekaj.Dispose();
                akcja();
                // A second after the action, a dialog still open and not disposed is cancelled, so
                // ShowDialog returns instead of waiting forever.
                Timer anuluj = new Timer { Interval = 1000 };
                anuluj.Tick += (s2, e2) => { anuluj.Dispose(); if (!f.IsDisposed && f.Visible) Uzytkownik.Przycisk(f, "btnCancel").PerformClick(); };
                anuluj.Start();
            };
            czekaj.Start();
        }

        /// <summary>
        /// Six hex characters of a new Guid, used to make names and texts unique within the shared
        /// database.
        /// </summary>
        static string Znak() { return Guid.NewGuid().ToString("N").Substring(0, 6); }

        static void WybierzSzablon(Form f, string tekst)
        {
            ComboBoxEdit szablon = Uzytkownik.Pole<ComboBoxEdit>(f, "comboSzablon");
            // IndexOf gives -1 if the template is not listed, which leaves nothing selected.
            szablon.SelectedIndex = szablon.Properties.Items.IndexOf(tekst);
        }

        /// <summary>Selects the clients in the left list of a bulk dialog and moves them to the right one.</summary>
        static void WybierzPodmioty(Form f, string przycisk, params int[] id)
        {
            ListBoxControl lewy = Uzytkownik.Pole<ListBoxControl>(f, "listLewy");
            DataTable podmioty = (DataTable)lewy.DataSource;
            lewy.ClearSelected();
            for (int i = 0; i < podmioty.Rows.Count; i++)
                if (id.Contains((int)podmioty.Rows[i]["Id"])) lewy.SetSelected(i, true);
            // A null button name means the ">" button, found by its text; otherwise the named
            // button moves the selection.
            if (przycisk == null) f.Controls.OfType<SimpleButton>().Single(p => p.Text == ">").PerformClick();
            else Uzytkownik.Pole<SimpleButton>(f, przycisk).PerformClick();
        }

        /// <summary>A template added from its view's "Dodaj" link (FrmAddUwagiDokSzabl); it shows in the view.</summary>
        static void Szablon(FrmMain okno, eTabl widok, string tekst)
        {
            Widok(okno, widok, Poczatek, Koniec);
            Uzytkownik.Gdy<FrmAddUwagiDokSzabl>(f =>
            {
                Uzytkownik.Pole<MemoEdit>(f, "txtSzablon").Text = tekst;
                Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
            });
            Uzytkownik.Kliknij(okno, "llblDodaj");
            // The template text may be in any column, so the whole ItemArray is searched.
            Assert.Contains(Widok(okno).Rows.Cast<DataRow>(), r => r.ItemArray.Contains(tekst));
        }

        [Fact]
        public void UwagaZSzablonuDlaDwochPodmiotow()
        {
            // The unique text separates this test's notes and template from others in the
            // database.
            string tekst = "Brak faktury kosztowej " + Znak();
            int a = Podmiot(), b = Podmiot(), c = Podmiot();
            FrmMain okno = serwer.OknoGlowne();
            try
            {
                Szablon(okno, eTabl.UwagiDokSzabl, tekst);

                Widok(okno, eTabl.UwagiDok, Poczatek, Koniec);
                // The line dialog, opened by llblAdd inside the note dialog, picks the template.
                // It is set up once, before the loop in which llblAdd is clicked for both clients.
                Uzytkownik.Gdy<FrmAddUwagiDokSzczeg>(f => { WybierzSzablon(f, tekst); Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick(); });
                foreach (int p in new[] { a, b })
                {
                    Uzytkownik.Gdy<FrmAddUwagiDok>(f =>
                    {
                        Uzytkownik.Pole<LookUpEdit>(f, "comboPodmiot").EditValue = p;
                        Uzytkownik.Kliknij(f, "llblAdd");
                        Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                    });
                    Uzytkownik.Kliknij(okno, "llblDodaj");
                }
                int[] id = Widok(okno).Rows.Cast<DataRow>().Where(r => (int)r["IdPodmiotu"] == a || (int)r["IdPodmiotu"] == b).Select(r => (int)r["Id"]).ToArray();
                Assert.Equal(2, id.Length);
                // Each note's line holds the template text, looked up by the note's Id.
                Assert.All(id, u => Assert.Equal(tekst, MsSqlU.ExeComToString("SELECT " + t.usc.Uwaga + " FROM " + t.ena.uwagiszczeg + " WHERE " + t.usc.IdUwagi + " = " + u)));

                // Edited from its row: another client.
                Uzytkownik.Gdy<FrmAddUwagiDok>(f =>
                {
                    Uzytkownik.Pole<LookUpEdit>(f, "comboPodmiot").EditValue = c;
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Edytuj(okno, id[0]);
                Assert.Equal(c, (int)Widok(okno).Rows.Cast<DataRow>().Single(r => (int)r["Id"] == id[0])["IdPodmiotu"]);

                // Deleted with its lines.
                Usun(okno, id[0]);
                Assert.False(JestWWidoku(okno, id[0]));
                // Deleting the note also removed its lines.
                Assert.Equal(0, Ile(t.ena.uwagiszczeg.ToString(), t.usc.IdUwagi + " = " + id[0]));
                Assert.Equal(new[] { "Pytanie: Czy usunąć zaznaczone wiersze?" }, Uzytkownik.Komunikaty);
            }
            finally { okno.Dispose(); }
        }

        [Fact]
        public void CzynnoscDodatkowaZSzablonuIGenerowanieZbiorcze()
        {
            string tekst = "Wniosek o zaświadczenie " + Znak();
            int a = Podmiot(), b = Podmiot(), c = Podmiot();
            FrmMain okno = serwer.OknoGlowne();
            try
            {
                Szablon(okno, eTabl.EwidDodatkSzabl, tekst);

                Widok(okno, eTabl.EwidDodatk, Poczatek, Koniec);
                Uzytkownik.Gdy<FrmAddEwidDodatk>(f =>
                {
                    // This dialog's client field is lookPodmiot, not comboPodmiot as in the other
                    // add dialogs.
                    Uzytkownik.Pole<LookUpEdit>(f, "lookPodmiot").EditValue = a;
                    WybierzSzablon(f, tekst);
                    Uzytkownik.Pole<CalcEdit>(f, "calcKwota").Value = 150m;
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Uzytkownik.Kliknij(okno, "llblDodaj");
                DataRow w = Widok(okno).Rows.Cast<DataRow>().Single(r => (int)r["Id podmiotu"] == a);
                Assert.Contains(tekst, w.ItemArray);
                // The amount is matched as a decimal, the type given to calcKwota.
                Assert.Contains(150m, w.ItemArray);

                // The same activity from the template for two more clients at once, from the view's link.
                Uzytkownik.Gdy<FrmZbEwidDodatk>(f =>
                {
                    WybierzSzablon(f, tekst);
                    // A null button name makes the helper press ">".
                    WybierzPodmioty(f, null, b, c);
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Uzytkownik.Kliknij(okno, "llblZbEwidDodatk");
                // The view is reloaded so the rows made by the bulk generation are in its
                // DataTable.
                Widok(okno, eTabl.EwidDodatk, Poczatek, Koniec);
                // b and c each have exactly one row with the template text.
                Assert.Equal(2, Widok(okno).Rows.Cast<DataRow>().Count(r => ((int)r["Id podmiotu"] == b || (int)r["Id podmiotu"] == c) && r.ItemArray.Contains(tekst)));
                Uzytkownik.Pole<LookUpEditFind>(okno, "lookGrid1").EditValue = b;
                Assert.Equal(new[] { b }, Widok(okno).Rows.Cast<DataRow>().Select(r => (int)r["Id podmiotu"]).Distinct());
                // Reset to 0 as in the other filter tests before the edit below.
                Uzytkownik.Pole<LookUpEditFind>(okno, "lookGrid1").EditValue = 0;

                // Edited from its row: another amount.
                int id = (int)w["Id"];
                Uzytkownik.Gdy<FrmAddEwidDodatk>(f =>
                {
                    Uzytkownik.Pole<CalcEdit>(f, "calcKwota").Value = 200m;
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Edytuj(okno, id);
                // The edited row shows the new amount in the reloaded view.
                Assert.Contains(200m, Widok(okno).Rows.Cast<DataRow>().Single(r => (int)r["Id"] == id).ItemArray);
                Usun(okno, id);
                Assert.False(JestWWidoku(okno, id));
            }
            finally { okno.Dispose(); }
        }


        [Fact]
        public void SlownikKartyInformacyjnej()
        {
            string nazwa = "Rachunek bankowy " + Znak();
            FrmMain okno = serwer.OknoGlowne();
            try
            {
                Widok(okno, eTabl.KartaInfoSl, Poczatek, Koniec);
                Uzytkownik.Gdy<FrmAddKartaInfoSl>(f =>
                {
                    Uzytkownik.Pole<MemoEdit>(f, "txtNazwa").Text = nazwa;
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Uzytkownik.Kliknij(okno, "llblDodaj");
                // Single throws if the name is missing or appears twice, so the unique suffix
                // matters.
                int id = (int)Widok(okno).Rows.Cast<DataRow>().Single(r => r.ItemArray.Contains(nazwa))["Id"];

                Uzytkownik.Gdy<FrmAddKartaInfoSl>(f =>
                {
                    Uzytkownik.Pole<MemoEdit>(f, "txtNazwa").Text = nazwa + " firmowy";
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Edytuj(okno, id);
                Assert.Contains(nazwa + " firmowy", Widok(okno).Rows.Cast<DataRow>().Single(r => (int)r["Id"] == id).ItemArray);
                // The single delete asks about one row, which is why the expected question differs
                // from the plural one of Usun.
                UsunWiersz(okno, id);
                Assert.False(JestWWidoku(okno, id));
                Assert.Equal(new[] { "Pytanie: Czy usunąć zaznaczony wiersz?" }, Uzytkownik.Komunikaty);
            }
            finally { okno.Dispose(); }
        }

        [Fact]
        public void ProcesZeSlownikaWWidokuEdycjaUsuwanieIGenerowanieZbiorcze()
        {
            // Two uniquely named steps, so each can be found in the dictionary view by its text.
            string[] kroki = { "Księgowanie faktur " + Znak(), "Deklaracja VAT " + Znak() };
            int a = Podmiot(), c = Podmiot();
            FrmMain okno = serwer.OknoGlowne();
            try
            {
                // Two default monthly steps in the dictionary.
                Widok(okno, eTabl.EwidProcSl, Poczatek, Koniec);
                foreach (string krok in kroki)
                {
                    Uzytkownik.Gdy<FrmAddEwidProcSl>(f =>
                    {
                        Uzytkownik.Pole<MemoEdit>(f, "txtNazwa").Text = krok;
                        Uzytkownik.Pole<CheckEdit>(f, "checkDomyslny").Checked = true;
                        Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                    });
                    Uzytkownik.Kliknij(okno, "llblDodaj");
                }
                // The ids of the two steps are read back from the view by their names.
                int[] idKrokow = kroki.Select(k => (int)Widok(okno).Rows.Cast<DataRow>().Single(r => r.ItemArray.Contains(k))["Id"]).ToArray();

                // A process of client a starts with the dictionary's default steps; the first one is done.
                Widok(okno, eTabl.EwidProc, Poczatek, Koniec);
                Uzytkownik.Gdy<FrmAddEwidProc>(f =>
                {
                    Uzytkownik.Pole<LookUpEditFind>(f, "comboPodmiot").EditValue = a;
                    // Once the client is chosen, the grid holds the dictionary's default steps;
                    // the first step is ticked as done.
                    DataTable procesy = (DataTable)Uzytkownik.Pole<GridPodstawowy>(f, "gridProcesy").DataSource;
                    // Single throws if the first step is not listed in the grid.
                    procesy.Rows.Cast<DataRow>().Single(r => (int)r[Tab.zmprocproc] == idKrokow[0])[Tab.zmprocb] = true;
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Uzytkownik.Kliknij(okno, "llblDodaj");
                int id = MsSqlU.ExeComToInt("SELECT MAX(EpId) FROM QPBREwidProc WHERE EpIdPodmiotu = " + a);
                Assert.True(JestWWidoku(okno, id));
                // The process is linked to both default steps; the lists are compared after
                // sorting.
                Assert.Equal(idKrokow.OrderBy(k => k), MsSqlU.ExeComToDataTable("SELECT EpiIdProcSl FROM QPBREwidProcItem WHERE EpiIdEwidProc = " + id).Rows.Cast<DataRow>().Select(r => (int)r[0]).OrderBy(k => k));
                // Only the ticked step is stored as done.
                Assert.Equal(1, Ile("QPBREwidProcItem", "EpiIdEwidProc = " + id + " AND EpiIsRealiz = 1"));

                // Edited from its row: a quarterly process.
                Uzytkownik.Gdy<FrmAddEwidProc>(f =>
                {
                    Uzytkownik.Pole<ImageComboBoxEdit>(f, "comboRealizacja").EditValue = (int)eRealizProc.Kwartal;
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Edytuj(okno, id);
                DataRow zapis = MsSqlU.ExeComToDataRow("SELECT EpRealiz, EpOkresOd, EpOkresDo FROM QPBREwidProc WHERE EpId = " + id);
                // Start of the current quarter: month (m − 1) / 3 * 3 + 1 with integer division;
                // month 8 gives 7 / 3 = 2, 2 * 3 + 1 = 7, and AddMonths(3).AddDays(-1) ends it on
                // the last day of month 9.
                DateTime kwartal = new DateTime(Poczatek.Year, (Poczatek.Month - 1) / 3 * 3 + 1, 1);
                Assert.Equal(new object[] { (int)eRealizProc.Kwartal, kwartal, kwartal.AddMonths(3).AddDays(-1) }, zapis.ItemArray);
                // The view's range is widened to the quarter so the edited process stays visible
                // for the delete.
                Widok(okno, eTabl.EwidProc, kwartal, kwartal.AddMonths(3).AddDays(-1));
                Usun(okno, id);
                Assert.False(JestWWidoku(okno, id));
                Assert.Equal(0, Ile("QPBREwidProc", "EpId = " + id));

                // Bulk generation for b and c; the steps come from the client's own process settings:
                // b's are the dictionary's defaults, taken in the client dialog; c has none.
                Uzytkownik.Gdy<FrmAddPodmiot>(f => PoKomunikatach(f, () =>
                {
                    Uzytkownik.Pole<TextEdit>(f, "txtSymbol").Text = "P" + Znak();
                    f.txtNazwa.Text = "Firma z procesami " + Znak();
                    // Index 1 sets the bookkeeping type in the client dialog.
                    Uzytkownik.Pole<ComboBoxEdit>(f, "comboTypKsiegowosci").SelectedIndex = 1;
                    // The link fills the client's own process settings from the dictionary's
                    // default steps.
                    Uzytkownik.Kliknij(f, "llblProcDomyslne");
                    Uzytkownik.Przycisk(f, "btnOk").PerformClick();
                }));
                Assert.Equal(DialogResult.OK, new FrmAddPodmiot(eAction.Dodaj, 0).ShowDialog());
                // MAX(PdId) is the client just added by the dialog.
                int b = MsSqlU.ExeComToInt("SELECT MAX(PdId) FROM QPBRPodmioty");
                Uzytkownik.Gdy<FrmZbEwidProc>(f =>
                {
                    // c was inserted directly by Podmiot and so has no process settings.
                    WybierzPodmioty(f, "btnDoPrawy", b, c);
                    Uzytkownik.Pole<SimpleButton>(f, "btnOk").PerformClick();
                });
                Widok(okno, eTabl.EwidProc, Poczatek, Koniec);
                // The view is open for the current month before the bulk link is clicked, so its
                // refreshed table holds the new rows.
                Uzytkownik.Kliknij(okno, "llblZbEwidProc");
                DataRow[] wiersze = Widok(okno).Rows.Cast<DataRow>().Where(r => (int)r[LabelCatalog.Get(LabelCatalog.ProcessRecord.EpIdPodmiotu)] == b || (int)r[LabelCatalog.Get(LabelCatalog.ProcessRecord.EpIdPodmiotu)] == c).ToArray();
                Assert.Equal(2, wiersze.Length);
                // b's process gets its two default steps and c's none: 2 and 0 in the "Ilość
                // procesów" column.
                Assert.Equal(new[] { 2, 0 }, new[] { b, c }.Select(p => (int)wiersze.Single(r => (int)r[LabelCatalog.Get(LabelCatalog.ProcessRecord.EpIdPodmiotu)] == p)["Ilość procesów"]));
            }
            finally { okno.Dispose(); }
        }

    }
}
