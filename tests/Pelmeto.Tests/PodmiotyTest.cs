/*
 * Drives the client, partner and institution features through the main window and its dialogs,
 * then checks the result in the database tables and in the operations log QPBROperacje. Before
 * each action that opens a dialog, a test hands Uzytkownik.Gdy an action for that dialog type.
 * Most of these actions pass through Zatwierdz, which waits on a timer until the dialog is shown
 * and no message box is open, fills the fields, presses OK, and presses Cancel later if the dialog
 * refused its data. NowyPodmiot and NowyWspolnik insert rows directly, as the dialogs would, and
 * return the new id through MAX. When a dialog opens further dialogs, their handlers are all set
 * up before the first click, so the whole chain runs inside that one click.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

namespace Pelmeto.Tests
{
    /// <summary>Clients, their partners (with their ZUS links and the FK fetch) and institutions through
    /// the program's own main window and dialogs (FrmAddPodmiot, FrmWspolnicy, FrmAddWspolnik,
    /// FrmWsPowiazZus, FrmAddZusWspolnik), on a database of its own.</summary>
    [Collection("Baza")]
    public class PodmiotyTest
    {
        /// <summary>
        /// The "Baza" collection fixture. It supplies the main window (OknoGlowne), the working
        /// folder and the SQL server name used by the FK test.
        /// </summary>
        readonly Serwer serwer;

        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test.
        /// </summary>
        public PodmiotyTest(Serwer serwer)
        {
            this.serwer = serwer;
            // Switches the fixture to this class's own database, named "Podmioty", before
            // MsSql.Start connects to it.
            serwer.WlasnaBaza("Podmioty");
            Assert.True(MsSql.Start());
            Uzytkownik.Wyczysc();
            // Sets the logged-in user id directly instead of going through a login.
            AppGlobals.IdZalogowany = 1;
        }

        /// <summary>Acts once the dialog is shown and no message box (the load warning of the sales
        /// program) is open; then presses OK, and Cancel a second later if the dialog refused its data.</summary>
        static void Zatwierdz(Form f, Action wypelnij, int anulujPo = 1000)
        {
            // A WinForms timer ticks on the UI thread while ShowDialog's message loop runs, so the
            // fill only happens after the dialog is on screen; it polls every 200 ms.
            Timer czekaj = new Timer { Interval = 200 };
            czekaj.Tick += (s, e) =>
            {
                // A message box is recognised by the private field msgbox_text on an open form.
                // While one is open, the tick returns and the timer keeps polling.
                if (Application.OpenForms.Cast<Form>().Any(o => o.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) != null)) return;
                // Disposing the timer stops it, so the fill and the OK press run only once.
                czekaj.Dispose();
                wypelnij();
                Uzytkownik.Przycisk(f, "btnOk").PerformClick();
                // If OK was refused, the dialog stays open. After anulujPo ms (1000 by default)
                // Cancel closes it, so ShowDialog returns instead of waiting forever.
                Timer anuluj = new Timer { Interval = anulujPo };
                anuluj.Tick += (s2, e2) =>
                {
                    anuluj.Dispose();
                    // OK may already have closed or disposed the dialog, and then there is nothing
                    // left to cancel.
                    if (!f.IsDisposed && f.Visible) Uzytkownik.Przycisk(f, "btnCancel").PerformClick();
                };
                anuluj.Start();
            };
            czekaj.Start();
        }

        static void Zaznacz(FrmMain okno, int id)
        {
            // Llbl actions such as edit, copy and delete work on the focused row, so the client's
            // row is focused first.
            okno.mainView.FocusedRowHandle = Uzytkownik.Wiersz(okno.mainView, id);
        }

        /// <summary>Clicks a cell of the main grid as the mouse does (GridView.RowCellClick).</summary>
        static void KliknijKomorke(GridView widok, int wiersz, string kolumna)
        {
            var kol = widok.Columns[kolumna];
            // Calls the protected OnRowCellClick with a left-click at (0,0) and the cell's current
            // value. Handlers of RowCellClick then run without a real mouse position.
            typeof(GridView).GetMethod("OnRowCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(widok, new object[] {
                new DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), wiersz, kol, widok.GetRowCellValue(wiersz, kol)) });
        }

        static void Podmiot(FrmAddPodmiot f, string symbol, string nazwa, bool vat, bool pit4)
        {
            Uzytkownik.Pole<TextEdit>(f, "txtSymbol").Text = symbol;
            f.txtNazwa.Text = nazwa;
            Uzytkownik.Pole<CheckEdit>(f, "checkVat").Checked = vat;
            // The VAT type combo is set only when VAT is checked. Index 1 is stored as VatType 2,
            // as the first test asserts.
            if (vat) Uzytkownik.Pole<ComboBoxEdit>(f, "comboTypVat").SelectedIndex = 1;
            Uzytkownik.Pole<CheckEdit>(f, "checkPit4").Checked = pit4;
        }

        static int Operacje(string polecenie)
        {
            // Counts the log rows for the clients table whose command starts with the given word,
            // through the LIKE prefix, e.g. 'UPDATE%'.
            return MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBROperacje WHERE OpTabela = 'QPBRPodmioty' AND OpPolecenie LIKE '" + polecenie + "%'");
        }

        [Fact]
        public void KlienciDodanieEdycjaPowielenieIUsuniecieWDziennikuOperacji()
        {
            // Five upper-case characters of a GUID keep the symbols and names distinct between
            // runs on the same database.
            string znak = Guid.NewGuid().ToString("N").Substring(0, 5).ToUpper();
            // The log counts are taken first, so the last assert checks only what this test added.
            int wstawien = Operacje("INSERT"), zmian = Operacje("UPDATE"), usuniec = Operacje("DELETE");
            FrmMain okno = serwer.OknoGlowne();
            try
            {
                // Switches the main grid to the clients table, which the Llbl actions and Wiersz
                // lookups use.
                okno.FlTabl = eTabl.Podmioty;
                Uzytkownik.Gdy<FrmAddPodmiot>(f => Zatwierdz(f, () => Podmiot(f, "A" + znak, "Alfa " + znak, true, false)));
                Uzytkownik.Kliknij(okno, "llblDodaj");
                Uzytkownik.Gdy<FrmAddPodmiot>(f => Zatwierdz(f, () => Podmiot(f, "B" + znak, "Beta " + znak, false, true)));
                Uzytkownik.Kliknij(okno, "llblDodaj");
                DataRow a = MsSqlU.ExeComToDataRow("SELECT * FROM QPBRPodmioty WHERE PdSymbol = 'A" + znak + "'");
                DataRow b = MsSqlU.ExeComToDataRow("SELECT * FROM QPBRPodmioty WHERE PdSymbol = 'B" + znak + "'");
                // Client A: VAT checked with combo index 1 becomes VatTax true and VatType 2, with
                // PIT-4 off.
                Assert.Equal(new object[] { true, 2, false }, new[] { a["VatTax"], a["VatType"], a["Pit4Tax"] });
                Assert.Equal(new object[] { false, true }, new[] { b["VatTax"], b["Pit4Tax"] });
                int idA = (int)a["PdId"];

                Zaznacz(okno, idA);
                Uzytkownik.Gdy<FrmAddPodmiot>(f => Zatwierdz(f, () => f.txtNazwa.Text = "Alfa Handel " + znak));
                Uzytkownik.Kliknij(okno, "llblEdit");
                Assert.Equal("Alfa Handel " + znak, MsSqlU.ExeComToString("SELECT PdNazwa FROM QPBRPodmioty WHERE PdId = " + idA));

                Zaznacz(okno, idA);
                // Copying keeps the source's data; only the symbol is changed, so the copy still
                // has VAT on (checked below).
                Uzytkownik.Gdy<FrmAddPodmiot>(f => Zatwierdz(f, () => Uzytkownik.Pole<TextEdit>(f, "txtSymbol").Text = "C" + znak));
                Uzytkownik.Kliknij(okno, "llblPowiel");
                int idKopii = MsSqlU.ExeComToInt("SELECT PdId FROM QPBRPodmioty WHERE PdSymbol = 'C" + znak + "'");
                Assert.Equal(true, MsSqlU.ExeComToDataRow("SELECT VatTax FROM QPBRPodmioty WHERE PdId = " + idKopii)[0]);

                Zaznacz(okno, idKopii);
                // No handler is set for the delete question, and its text is expected to show up
                // in Uzytkownik.Komunikaty.
                Uzytkownik.Kliknij(okno, "llblUsun");
                Assert.Equal(0, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRPodmioty WHERE PdId = " + idKopii));
                Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("Czy usunąć dane wybranego Podmiotu?"));
                // Expected changes: three inserts (two adds and the copy), one update (the edit)
                // and one delete.
                Assert.Equal(new[] { wstawien + 3, zmian + 1, usuniec + 1 }, new[] { Operacje("INSERT"), Operacje("UPDATE"), Operacje("DELETE") });
            }
            finally { okno.Dispose(); }
        }

        /// <summary>A client as the client dialog leaves it; its id.</summary>
        static int NowyPodmiot(string nazwa)
        {
            // PdTypKsiegowosci 1 and PdAktywny 1 are set as the client dialog leaves them. The
            // symbol is the name in upper case.
            SqlCommand cmd = new SqlCommand("INSERT INTO QPBRPodmioty (PdSymbol, PdNazwa, PdAktywny, PdTypKsiegowosci) VALUES (@s, @n, 1, 1)", MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@s", nazwa.ToUpper());
            cmd.Parameters.AddWithValue("@n", nazwa);
            cmd.ExecuteNonQuery();
            // Takes the highest PdId as the id of the row just inserted.
            return MsSqlU.ExeComToInt("SELECT MAX(PdId) FROM QPBRPodmioty");
        }

        [Fact]
        public void KomorkaWspolnicyOtwieraWspolnikowAUdzialPonadCaloscJestOdrzucany()
        {
            int id = NowyPodmiot("Spółka " + Guid.NewGuid().ToString("N").Substring(0, 5));
            FrmMain okno = serwer.OknoGlowne();
            try
            {
                okno.FlTabl = eTabl.Podmioty;
                int wiersz = Uzytkownik.Wiersz(okno.mainView, id);
                // Shares 60, 40 and 10 for three partners in turn. After 60 + 40 = 100, the third
                // share has nothing left to take.
                decimal[] udzialy = { 60, 40, 10 };
                int ktory = 0;
                bool odrzucony = false;
                Uzytkownik.Gdy<FrmAddWspolnik>(f =>
                {
                    // Each opening of the partner dialog takes the next index, so each dialog
                    // fills its own partner and share.
                    int n = ktory++;
                    Zatwierdz(f, () =>
                    {
                        f.txtSymbol.Text = "W" + id + "_" + n;
                        f.txtNazwisko.Text = "Wspólnik" + n;
                        f.txtImie.Text = "Jan";
                        Uzytkownik.Pole<CalcEdit>(f, "calcUdzial").Value = udzialy[n];
                    });
                    // Only the third dialog is checked: it closes with Cancel, which happens when
                    // Zatwierdz cancels a refused OK.
                    f.FormClosed += (s, e) => { if (n == 2) odrzucony = f.DialogResult == DialogResult.Cancel; };
                });
                Uzytkownik.Gdy<FrmWspolnicy>(f =>
                {
                    // Adds three partners and then closes the list even if a click throws, so the
                    // cell click below returns.
                    try { for (int i = 0; i < udzialy.Length; i++) Uzytkownik.Kliknij(f, "llblAdd"); }
                    finally { f.Close(); }
                });
                // Clicking the colWspolnicy cell of the client's row is what opens the partner
                // list.
                KliknijKomorke(okno.mainView, wiersz, "colWspolnicy");

                Assert.Equal(3, ktory);
                Assert.True(odrzucony);
                // The two accepted shares, 60 + 40, sum to 100, and no row was saved for the
                // refused 10.
                Assert.Equal(100m, MsSqlU.ExeComToDecimal("SELECT SUM(WsUdzial) FROM QPBRWspolnicy WHERE WsIdPodmiotu = " + id));
                Assert.Equal(2, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRWspolnicy WHERE WsIdPodmiotu = " + id));
            }
            finally { okno.Dispose(); }
        }

        [Fact]
        public void PasekPrzewijaniaDochodziDoKomorkiWspolnicyAJejKlikniecieOtwieraWspolnikow()
        {
            int id = NowyPodmiot("Szeroki " + Guid.NewGuid().ToString("N").Substring(0, 5));
            bool otwarte = false;
            // The partner list is cancelled at once; the test only checks that it opened.
            Uzytkownik.Gdy<FrmWspolnicy>(f => { otwarte = true; f.DialogResult = DialogResult.Cancel; });
            FrmMain okno = serwer.OknoGlowne();
            try
            {
                // The window is shown so the grid has a real size and scroll bars.
                okno.Show();
                okno.FlTabl = eTabl.Podmioty;
                DataGridView siatka = Uzytkownik.Pole<DataGridView>(okno.mainView, "grid");
                // Reads DataGridView's non-public HorizontalScrollBar or VerticalScrollBar
                // property by name.
                Func<string, ScrollBar> pasek = nazwa => (ScrollBar)typeof(DataGridView).GetProperty(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(siatka);
                int kolumna = siatka.Columns["colWspolnicy"].Index, wiersz = Uzytkownik.Wiersz(okno.mainView, id);
                Rectangle komorka = Rectangle.Empty;
                // At several window widths the user drags the horizontal scroll bar to its end: the last cell is whole in view.
                for (int szerokosc = 900; szerokosc <= 1200; szerokosc += 100)
                {
                    okno.Width = szerokosc;
                    ScrollBar poziomy = pasek("HorizontalScrollBar");
                    // Maximum - LargeChange + 1 is the furthest value a user can drag to. For
                    // example, Maximum 500 and LargeChange 101 give 400.
                    poziomy.Value = poziomy.Maximum - poziomy.LargeChange + 1;
                    // Raises the bar's Scroll event with EndScroll, as the end of a drag does, so
                    // the grid scrolls to the new value.
                    typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(poziomy, new object[] { new ScrollEventArgs(ScrollEventType.EndScroll, poziomy.Value) });
                    // With cutOverflow false the whole cell's rectangle is returned; its width is
                    // 0 when the cell is not shown at all.
                    komorka = siatka.GetCellDisplayRectangle(kolumna, wiersz, false);
                    // The cell must end inside the client area, minus the vertical bar when that
                    // bar is visible. The message gives the width and the rectangle.
                    Assert.True(komorka.Width > 0 && komorka.Right <= siatka.ClientSize.Width - (pasek("VerticalScrollBar").Visible ? pasek("VerticalScrollBar").Width : 0), szerokosc + ": " + komorka);
                }
                // Clicks the centre of the last measured cell through the protected OnMouseClick.
                typeof(DataGridView).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(siatka,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 1, komorka.X + komorka.Width / 2, komorka.Y + komorka.Height / 2, 0) });
                Assert.True(otwarte);
            }
            finally { okno.Dispose(); }
        }

        [Fact]
        public void KlientBezNazwyJestOdrzucanyWlasnymKomunikatemProgramu()
        {
            string symbol = "X" + Guid.NewGuid().ToString("N").Substring(0, 5);
            string blad = null;
            bool zostalo = false;
            Uzytkownik.Gdy<FrmAddPodmiot>(f => Zatwierdz(f, () =>
            {
                Uzytkownik.Pole<TextEdit>(f, "txtSymbol").Text = symbol;
                // A single space is a name shorter than the two characters the rule requires.
                f.txtNazwa.Text = " ";
                // The closing handler is added during the fill, so it sees the OK press. It
                // ignores closings that are not OK.
                f.FormClosing += (s, e) =>
                {
                    if (f.DialogResult != DialogResult.OK) return;
                    // e.Cancel tells whether the dialog refused to close on OK.
                    zostalo = e.Cancel;
                    // Reads DXValidationProvider's private rules dictionary to get the error text
                    // of the rule set on txtNazwa.
                    var reguly = (System.Collections.IDictionary)typeof(DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider)
                        .GetField("rules", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Uzytkownik.Pole<object>(f, "ValidatorDane"));
                    blad = ((DevExpress.XtraEditors.DXErrorProvider.ValidationRule)reguly[f.txtNazwa]).ErrorText;
                };
            }));
            // The dialog ends with Cancel, pressed by Zatwierdz after the refused OK.
            Assert.Equal(DialogResult.Cancel, new FrmAddPodmiot(eAction.Dodaj, 0).ShowDialog());
            Assert.True(zostalo);
            Assert.Equal("Nazwa podmiotu nie może być któtsza niż 2 symbole", blad);
            // The refused client was not saved.
            Assert.Equal(0, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRPodmioty WHERE PdSymbol = '" + symbol + "'"));
        }

        [Fact]
        public void PelnomocnictwoZOdwroconymiDatamiPokazujeBladProgramuWKomorce()
        {
            MsSqlU.ExeCom("INSERT INTO QPBRInstytucje (Name) VALUES ('US Radom')");
            int instytucja = MsSqlU.ExeComToInt("SELECT MAX(ItId) FROM QPBRInstytucje");
            string blad = null;
            Uzytkownik.Gdy<FrmAddPodmiot>(f => Zatwierdz(f, () =>
            {
                Uzytkownik.Pole<TextEdit>(f, "txtSymbol").Text = "PL" + Guid.NewGuid().ToString("N").Substring(0, 5);
                f.txtNazwa.Text = "Pełnomocnictwa";
                Uzytkownik.Pole<DevExpress.XtraTab.XtraTabControl>(f, "tabpageControl").SelectedTabPage = Uzytkownik.Pole<DevExpress.XtraTab.XtraTabPage>(f, "pagePelnomocnictwa");
                Uzytkownik.Kliknij(f, "llblDodajPelnomocnictwa");
                GridView widok = Uzytkownik.Pole<GridView>(f, "viewPelnomocnictwa");
                widok.SetRowCellValue(0, widok.Columns["Instytucja"], instytucja);
                // The end date is set to yesterday, which the check below expects to come before
                // the row's start date.
                widok.SetRowCellValue(0, widok.Columns["Data obowiązywania do"], DateTime.Today.AddDays(-1));
                // The dialog refused its data; before it is cancelled, the cell shows the program's error.
                f.FormClosing += (s, e) =>
                {
                    // The error is read from the underlying DataGridView cell when Cancel closes
                    // the dialog, while the error is still set.
                    if (f.DialogResult == DialogResult.Cancel) blad = Uzytkownik.Pole<DataGridView>(widok, "grid").Rows[0].Cells["Data obowiązywania do"].ErrorText;
                };
            }));
            Assert.Equal(DialogResult.Cancel, new FrmAddPodmiot(eAction.Dodaj, 0).ShowDialog());
            // The dialog refused to close on OK, and the error text the program put on the
            // end-date cell is checked.
            Assert.Equal("Data obowiązywania do nie może być wcześniej niż data obowiązywania od", blad);
        }

        [Fact]
        public void ZasadaUdzialuPrzyjmujeResztePonadNiaOdmawia()
        {
            int id = NowyPodmiot("Udziały " + Guid.NewGuid().ToString("N").Substring(0, 5));
            // An existing partner holds 70, leaving 100 - 70 = 30 for a new one.
            MsSqlU.ExeCom("INSERT INTO QPBRWspolnicy (WsIdPodmiotu, WsNazwisko, WsUdzial) VALUES (" + id + ", 'Pierwszy', 70)");
            int pierwszy = MsSqlU.ExeComToInt("SELECT MAX(WsId) FROM QPBRWspolnicy");
            CalcEdit udzial = new CalcEdit();
            // Id 0 stands for a partner being added, so every saved share of the client is
            // counted.
            VrUdzial nowy = new VrUdzial(0, id);
            udzial.Value = 30;
            Assert.True(nowy.Validate(udzial, udzial.Value));
            udzial.Value = 30.5m;
            // 30.5 goes over the remaining 30, so it is refused, and the message gives the limit
            // 30.
            Assert.False(nowy.Validate(udzial, udzial.Value));
            Assert.StartsWith("Udział nie może być większy od 30", nowy.ErrorText);
            // The partner's own share is not counted against him when he is edited.
            udzial.Value = 100;
            // When the partner with 70 is edited, his own 70 is left out, so the full 100 is
            // allowed.
            Assert.True(new VrUdzial(pierwszy, id).Validate(udzial, udzial.Value));
        }

        /// <summary>A partner as the partner dialog leaves it; his id.</summary>
        static int NowyWspolnik(int idPodmiotu, string nazwisko, string pesel)
        {
            // Fills every column the partner dialog sets, with a share of 50 and the flags
            // cleared.
            SqlCommand cmd = new SqlCommand("INSERT INTO QPBRWspolnicy (WsIdPodmiotu, WsSymbol, WsAktywny, WsNazwisko, WsImie, WsPesel, WsNip, WsUdzial, WsOkresRozl, WsTypPit, WsPit, WsDzus, WsDrmua, WsDpit, WsPobZus52) "
                + "VALUES (@p, @s, 1, @n, 'Jan', @e, '', 50, 0, 1, 1, 0, 0, 0, 0)", MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@p", idPodmiotu);
            // The symbol is the surname in upper case plus the client id, so the same surname
            // stays unique across clients.
            cmd.Parameters.AddWithValue("@s", nazwisko.ToUpper() + idPodmiotu);
            cmd.Parameters.AddWithValue("@n", nazwisko);
            cmd.Parameters.AddWithValue("@e", pesel);
            cmd.ExecuteNonQuery();
            return MsSqlU.ExeComToInt("SELECT MAX(WsId) FROM QPBRWspolnicy");
        }

        [Fact]
        public void PowiazanieZusWspolnikaZInnymPodmiotemDodajeIEdytujeSkladki()
        {
            string znak = Guid.NewGuid().ToString("N").Substring(0, 5);
            int alfa = NowyPodmiot("Alfa " + znak), beta = NowyPodmiot("Beta " + znak);
            // Builds an 11-character PESEL-like string ("8", nine random digits, "1") that both
            // partners share.
            string pesel = "8" + new Random().Next(100000000, 999999999) + "1";
            // The same surname and PESEL under two clients make them one person, which the ZUS
            // link joins.
            int glowny = NowyWspolnik(alfa, "Nowak", pesel), drugi = NowyWspolnik(beta, "Nowak", pesel);
            // Counts the log rows for the link table first, so only this test's add and edit are
            // checked.
            int operacji = MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBROperacje WHERE OpTabela = 'PartnerZusContributions'");
            int skladek = 0;
            string[] powiazany = new string[2];
            int wierszy = 0;
            Uzytkownik.Gdy<FrmAddZusWspolnik>(f => Zatwierdz(f, () =>
            {
                Uzytkownik.Pole<CheckEdit>(f, "checkSpoleczne").Checked = true;
                // The first opening (Add) saves 1000 and the second (Edit) saves 1234.56, so the
                // stored amount shows which save came last.
                Uzytkownik.Pole<UsCalcCombo>(f, "calcSpoleczne").Value = skladek++ == 0 ? 1000m : 1234.56m;
            }));
            Uzytkownik.Gdy<FrmWsPowiazZus>(f =>
            {
                try
                {
                    // Add then Edit each open the contributions dialog handled above.
                    Uzytkownik.Kliknij(f, "llblAdd");
                    Uzytkownik.Kliknij(f, "llblEdit");
                    // Reads how many rows the link list holds after the add and the edit.
                    wierszy = ((DataTable)Uzytkownik.Pole<GridControl>(f, "gridDevWspolnicy").DataSource).Rows.Count;
                }
                finally { Uzytkownik.Przycisk(f, "btnOk").PerformClick(); }
            });
            Uzytkownik.Gdy<FrmAddWspolnik>(f =>
            {
                try
                {
                    GridView firmy = Uzytkownik.Pole<GridView>(f, "viewFirmy");
                    // Reads the "Powiązany z" column of the main partner's row before any link is
                    // made.
                    powiazany[0] = firmy.GetRowCellValue(Uzytkownik.Wiersz(firmy, glowny), "Powiązany z").ToString();
                    // Clicking the action cell of the other partner's row opens the ZUS link
                    // dialog for him.
                    KliknijKomorke(firmy, Uzytkownik.Wiersz(firmy, drugi), "colAkcja");
                    // After the link, the same column of his row names the main partner's client.
                    powiazany[1] = firmy.GetRowCellValue(Uzytkownik.Wiersz(firmy, drugi), "Powiązany z").ToString();
                }
                finally { Uzytkownik.Przycisk(f, "btnCancel").PerformClick(); }
            });
            Uzytkownik.Gdy<FrmWspolnicy>(f =>
            {
                // Editing in the partner list opens the partner dialog handled above.
                try { Uzytkownik.Kliknij(f, "llblEdit"); }
                finally { f.Close(); }
            });
            FrmMain okno = serwer.OknoGlowne();
            try
            {
                okno.FlTabl = eTabl.Podmioty;
                // This single cell click starts the whole chain: partner list, partner dialog,
                // link dialog, contributions dialog.
                KliknijKomorke(okno.mainView, Uzytkownik.Wiersz(okno.mainView, alfa), "colWspolnicy");
            }
            finally { okno.Dispose(); }

            // Before the link the column is empty; after it, it names the first client. On failure
            // the collected messages are shown.
            Assert.True(new[] { "", "Alfa " + znak }.SequenceEqual(powiazany), string.Join(" | ", Uzytkownik.Komunikaty));
            // Adding and then editing leave one link row, not two.
            Assert.Equal(1, wierszy);
            DataRow r = MsSqlU.ExeComToDataRow("SELECT * FROM PartnerZusContributions WHERE PartnerId = " + drugi);
            // The saved link joins the second partner to the main one, with social contributions
            // on and the amount from the edit.
            Assert.Equal(new object[] { glowny, true, 1234.56m }, new[] { r["MainPartnerId"], r["WzLiczycSpoleczne"], r["WzKwotaSpoleczne"] });
            // The add and the edit each write one log row for the link table.
            Assert.Equal(operacji + 2, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBROperacje WHERE OpTabela = 'PartnerZusContributions'"));
        }

        [Fact]
        public void KomorkaPueWidokuInstytucjiPrzelaczaFlage()
        {
            string nazwa = "ZUS " + Guid.NewGuid().ToString("N").Substring(0, 5);
            MsSqlU.ExeCom("INSERT INTO QPBRInstytucje (Name) VALUES (" + nazwa.s() + ")");
            int id = MsSqlU.ExeComToInt("SELECT MAX(ItId) FROM QPBRInstytucje");
            FrmMain okno = serwer.OknoGlowne();
            try
            {
                okno.FlTabl = eTabl.Instytucje;
                // The first click on the LoginToPu cell sets the flag, both in QPBRZUSInstyt and
                // in the grid.
                KliknijKomorke(okno.mainView, Uzytkownik.Wiersz(okno.mainView, id), "LoginToPu");
                Assert.Equal(true, MsSqlU.ExeComToDataRow("SELECT LoginToPu FROM QPBRZUSInstyt WHERE DdIdPodmiotu = " + id)[0]);
                Assert.Equal(true, okno.mainView.GetRowCellValue(Uzytkownik.Wiersz(okno.mainView, id), "LoginToPu"));
                // The second click clears the flag by updating the same row: its count stays at 1.
                KliknijKomorke(okno.mainView, Uzytkownik.Wiersz(okno.mainView, id), "LoginToPu");
                Assert.Equal(1, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRZUSInstyt WHERE DdIdPodmiotu = " + id));
                Assert.Equal(false, MsSqlU.ExeComToDataRow("SELECT LoginToPu FROM QPBRZUSInstyt WHERE DdIdPodmiotu = " + id)[0]);
                // Neither click produced a message.
                Assert.Empty(Uzytkownik.Komunikaty);
            }
            finally { okno.Dispose(); }
        }

        [Fact]
        public void ProcesKartaInformacyjnaIPelnomocnictwoKlienta()
        {
            string znak = Guid.NewGuid().ToString("N").Substring(0, 5);
            // Seeds a process whose realisation is quarterly, an info card parameter and an
            // institution. The process and the parameter use subject type 1.
            Assert.True(MsSqlU.ExeCom("INSERT INTO QPBREwidProcSl (Name, EpsRealiz, EpsTypPodmiotu) VALUES (" + ("VAT " + znak).s() + ", " + (int)eRealizProc.Kwartal + ", 1); "
                + "INSERT INTO QPBRKartaInfoSl (KisTypPodmiotu, ParameterName) VALUES (1, " + ("Bank " + znak).s() + "); INSERT INTO QPBRInstytucje (Name) VALUES (" + ("US " + znak).s() + ")"));
            // The ids are taken in the same order as the inserts: process, parameter, institution.
            int[] id = { MsSqlU.ExeComToInt("SELECT MAX(EpsId) FROM QPBREwidProcSl"), MsSqlU.ExeComToInt("SELECT MAX(KisId) FROM QPBRKartaInfoSl"), MsSqlU.ExeComToInt("SELECT MAX(ItId) FROM QPBRInstytucje") };
            string blad = null;
            Uzytkownik.Gdy<FrmAddPodmiot>(f => Zatwierdz(f, () =>
            {
                Uzytkownik.Pole<TextEdit>(f, "txtSymbol").Text = "K" + znak;
                f.txtNazwa.Text = "Klient " + znak;
                // A process picked in a new row, as its cell's list sets it.
                Uzytkownik.Kliknij(f, "llblProcDodaj");
                GridView procesy = Uzytkownik.Pole<GridView>(f, "viewProcesy");
                // Sets the new row's process cell to the seeded process through the grid's own
                // non-public EditCell.
                typeof(GridView).GetMethod("EditCell", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(procesy, new object[] { procesy.RowCount - 1, procesy.Columns["Nazwa procesu"], 0, id[0] });
                ((DataTable)Uzytkownik.Pole<GridControl>(f, "gridKartaInfo").DataSource).Rows.Cast<DataRow>().Single(r => (int)r["Parametr"] == id[1])["Wartość"] = "PKO " + znak;
                // A power of attorney without an institution is refused; with one it is saved.
                Uzytkownik.Kliknij(f, "llblDodajPelnomocnictwa");
                DataRow pelnomocnictwo = ((DataTable)Uzytkownik.Pole<GridControl>(f, "gridPelnomocnictwa").DataSource).Rows[0];
                // This first OK, pressed inside the fill, is refused for the missing institution.
                // The column error is read after it, and then the institution is set.
                Uzytkownik.Przycisk(f, "btnOk").PerformClick();
                blad = pelnomocnictwo.GetColumnError("Instytucja");
                pelnomocnictwo["Instytucja"] = id[2];
            }));
            // Zatwierdz's own OK, which runs after the fill, now saves.
            Assert.Equal(DialogResult.OK, new FrmAddPodmiot(eAction.Dodaj, 0).ShowDialog());

            Assert.Equal("Nie wybrano instytucji", blad);
            int pd = MsSqlU.ExeComToInt("SELECT PdId FROM QPBRPodmioty WHERE PdSymbol = 'K" + znak + "'");
            // The client's process takes the quarterly realisation from the seeded process.
            Assert.Equal((int)eRealizProc.Kwartal, MsSqlU.ExeComToInt("SELECT EpuRealiz FROM QPBREwidProcUst WHERE EpuIdPodmiotu = " + pd + " AND EpuIdProcSl = " + id[0]));
            Assert.Equal("PKO " + znak, MsSqlU.ExeComToString("SELECT KiiWartosc FROM QPBRKartaInfoItem WHERE KiiIdPodmiotu = " + pd + " AND KiiIdSlownik = " + id[1]));
            Assert.Equal(1, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBRPdPelnomocnictwa WHERE PlIdPodmiotu = " + pd + " AND InstitutionId = " + id[2]));
        }

        [Fact]
        public void KlientZBazaFkPobieraJejDaneIWspolnikowZUdzialami()
        {
            string symbol = "FK" + Guid.NewGuid().ToString("N").Substring(0, 5);
            // Counts the partner inserts in the log first; the fetch should add exactly two.
            int wspolnikow = MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBROperacje WHERE OpTabela = 'QPBRWspolnicy' AND OpPolecenie LIKE 'INSERT%'");
            // Saving asks on the way whether to add the partners found in the FK database: Cancel
            // (if the dialog refused its data) only after five seconds.
            Uzytkownik.Gdy<FrmAddPodmiot>(f => Zatwierdz(f, () =>
            {
                Uzytkownik.Pole<TextEdit>(f, "txtSymbol").Text = symbol;
                f.checkPowFK.Checked = true;
                // Connects to the test server with SQL login "sa" and the fixture's password
                // instead of Windows authentication.
                f.txtServer.Text = serwer.NazwaSerwera;
                f.checkAutenty.Checked = false;
                f.txtLogin.Text = "sa";
                f.txtHaslo.Text = Serwer.Haslo;
                // Entering the database combo loads the list of databases; FK_Beta is then chosen
                // from that list.
                f.comboBaza_Enter(f, EventArgs.Empty);
                Uzytkownik.Pole<LookUpEdit>(f, "lookBaza").EditValue = "FK_Beta";
                // The fetch fills the client's data from FK_Beta before Zatwierdz presses OK.
                Uzytkownik.Przycisk(f, "btnPobierzDane").PerformClick();
            }, 5000));
            Assert.Equal(DialogResult.OK, new FrmAddPodmiot(eAction.Dodaj, 0).ShowDialog());

            DataRow pd = MsSqlU.ExeComToDataRow("SELECT * FROM QPBRPodmioty WHERE PdSymbol = '" + symbol + "'");
            // FK_Beta's VAT method (vat_MetodaRozl) 1: the second kind, VAT-7K.
            Assert.Equal(new object[] { true, "FK_Beta", "Beta Usługi s.c. Nowak, Kowalska", true, (int)eRodzVat.Vat7K }, new[] { pd["PdPowFK"], pd["PdBd"], pd["PdNazwa"], pd["VatTax"], pd["VatType"] });
            DataTable ws = MsSqlU.ExeComToDataTable("SELECT WsNazwisko, WsUdzial FROM QPBRWspolnicy WHERE WsIdPodmiotu = " + pd["PdId"] + " ORDER BY WsNazwisko");
            // Both partners found in FK_Beta are saved with a share of 50 each, ordered by
            // surname.
            Assert.Equal(new object[] { "Kowalska", 50m, "Nowak", 50m }, ws.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray).ToArray());
            Assert.Contains(Uzytkownik.Komunikaty, k => k.Contains("znaleziono Wspólników/Udziałowców"));
            // Each of the two saved partners wrote one insert to the log.
            Assert.Equal(wspolnikow + 2, MsSqlU.ExeComToInt("SELECT COUNT(*) FROM QPBROperacje WHERE OpTabela = 'QPBRWspolnicy' AND OpPolecenie LIKE 'INSERT%'"));
        }
    }
}
