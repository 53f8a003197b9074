/*
 * Runs one of three bulk jobs on the clients and partners chosen in the base selection window,
 * picked once by the constructor that was called. Sprawdz blocks confirmation in message mode
 * until a template is chosen, and Wykonaj then dispatches on tryb. Both value jobs end in
 * ZapiszRozliczenie, which asks IdRozliczenia whether the target period already has a settlement
 * and then updates it or inserts a new one. Message creation reads the template, the logged-in
 * staff row and each entry's own row and settlement, fills markers through Wypelnij and Kolumna,
 * inserts one message per entry and collects the new ids and counts for the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Bulk work on chosen clients and partners: the ones moved to the right list (tablePrawy,
    /// columns Id, Nazwa, Typ) for the target period dateCelOkresOd..dateCelOkresDo.
    /// - eAction.PobWart: fetches their taxes from the bookkeeping databases and their ZUS
    ///   contributions from Płatnik into the settlements of the period;
    /// - eAction.WpisWartZb: copies each one's latest earlier settlement into the period;
    /// - (Podmiot[], od, do) and (idSzablonu): prepares one message for each of them from the
    ///   chosen template, filling its markers; the new messages are tabIdWiadPrzyg, of which
    ///   IloscSms are SMS and IloscEmail e-mails.
    /// </summary>
    public class FrmWiadomoscNowa : FrmWyborPodmiotow
    {
        /// <summary>
        /// Set only in the constructors and never changed afterwards; Wykonaj branches on it.
        /// </summary>
        private enum Tryb { PobierzWartosci, PowielWartosci, Wiadomosci }

        /// <summary>
        /// Filled only by UtworzWiadomosci, so in both value modes it stays an empty array and the
        /// counters stay zero.
        /// </summary>
        public int[] tabIdWiadPrzyg = new int[0];
        public int IloscSms = 0;
        public int IloscEmail = 0;

        private readonly Tryb tryb;
        private readonly ComboBoxEdit comboSzablon = new ComboBoxEdit();
        /// <summary>
        /// Rows stay in the same order as the combo items added from them, so a combo index is also
        /// a row index; the idSzablonu constructor and UtworzWiadomosci both rely on this.
        /// </summary>
        private DataTable szablony = new DataTable();

        public FrmWiadomoscNowa(eAction akcja)
        {
            // Every action other than WpisWartZb selects fetching.
            tryb = akcja == eAction.WpisWartZb ? Tryb.PowielWartosci : Tryb.PobierzWartosci;
            Text = tryb == Tryb.PobierzWartosci ? "Pobieranie wartości podatków i składek z systemów FK" : "Zbiorcze powielanie wartości podatków i składek";
            // The default period is the whole previous month: on 15 March, pocz is 1 February and
            // the end is 1 March minus one day, the last day of February.
            DateTime pocz = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            Uloz(pocz, pocz.AddMonths(1).AddDays(-1), true, 0);
        }

        public FrmWiadomoscNowa(Podmiot[] podmioty, DateTime okresOd, DateTime okresDo)
        {
            tryb = Tryb.Wiadomosci;
            Text = "Tworzenie wiadomości";
            LabelControl lblSzablon = new LabelControl();
            lblSzablon.Text = "Szablon:";
            lblSzablon.Location = new Point(12, GoraPaska + 3);
            comboSzablon.Location = new Point(80, GoraPaska);
            comboSzablon.Size = new Size(548, 20);
            comboSzablon.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Controls.AddRange(new Control[] { lblSzablon, comboSzablon });
            // Column 0 holds the template id and column 1 its name, which is how the rows are read
            // below.
            szablony = Tabela("SELECT " + Sz.IdSzablonu + ", " + Sz.NazwaSzablonu + " FROM " + En.SzablonWiad + " ORDER BY " + Sz.NazwaSzablonu, null, null);
            foreach (DataRow r in szablony.Rows)
                comboSzablon.Properties.Items.Add(r[1].ToString());
            // With no templates the index stays -1, so Sprawdz refuses to continue.
            if (szablony.Rows.Count > 0) comboSzablon.SelectedIndex = 0;
            Uloz(okresOd, okresDo, true, 30);
            // Distinct drops repeated entries as Podmiot equality defines them, so no entry is
            // selected twice.
            foreach (Podmiot p in podmioty.Distinct())
                Wybierz(p.Id, p.Typ);
        }

        /// <summary>
        /// New messages from the template focused in the templates view: it is the one chosen, the
        /// clients are picked in the window. A template that cannot be found closes the window at
        /// once (the caller checks IsDisposed).
        /// </summary>
        public FrmWiadomoscNowa(string idSzablonu)
            : this(new Podmiot[0], DateTime.Today, DateTime.Today)
        {
            // The filter reads like "IdSzablonu = 5"; int.Parse throws on a non-numeric id before
            // any lookup.
            DataRow[] szablon = szablony.Select(Sz.IdSzablonu + " = " + int.Parse(idSzablonu));
            if (szablon.Length == 0)
            {
                MsgU.UwagaStandart("Nie znaleziono szablonu");
                // The form is already fully built by the chained constructor, so disposing here is
                // the only signal to the caller that the template is missing.
                Dispose();
                return;
            }
            comboSzablon.SelectedIndex = szablony.Rows.IndexOf(szablon[0]);
        }

        protected override string Sprawdz()
        {
            // An empty string lets the base window go on; the value modes always pass.
            return tryb == Tryb.Wiadomosci && comboSzablon.SelectedIndex < 0 ? "Wybierz szablon wiadomości" : string.Empty;
        }

        protected override bool Wykonaj()
        {
            if (tryb == Tryb.PobierzWartosci) PobierzWartosci();
            else if (tryb == Tryb.PowielWartosci) PowielWartosci();
            else UtworzWiadomosci();
            // Always true; failures inside the jobs come out as exceptions.
            return true;
        }

        #region Wartości
        // The settlement of one client or partner for the target period; null when none.
        private object IdRozliczenia(DataRow p)
        {
            SqlCommand cmd = Polecenie("SELECT " + t.wr.Id + " FROM " + t.ena.WspolnicyRozliczenia + " WHERE " + t.wr.IdPodmOrazCit2 + " = @id AND "
                + t.wr.PzTypPodatnika + " = @typ AND " + t.wr.Okres_od + " = @od AND " + t.wr.Okres_do + " = @do", p);
            // ExecuteScalar gives null when no row matches and DBNull when the id column is null;
            // both become null here.
            object id = cmd.ExecuteScalar();
            return id is DBNull ? null : id;
        }

        // Writes the given columns into the period's settlement, adding it when missing.
        private void ZapiszRozliczenie(DataRow p, Dictionary<string, object> wartosci)
        {
            object id = IdRozliczenia(p);
            SqlCommand cmd;
            if (id == null)
            {
                // New rows always start with DeklZlozona = 0. For keys A and B the statement ends
                // "A, B) VALUES(@id, @typ, @od, @do, 0, @w0, @w1)".
                cmd = Polecenie("INSERT INTO " + t.ena.WspolnicyRozliczenia + "(" + t.wr.IdPodmOrazCit2 + ", " + t.wr.PzTypPodatnika + ", " + t.wr.Okres_od + ", " + t.wr.Okres_do + ", " + t.wr.DeklZlozona
                    + string.Concat(wartosci.Keys.Select(k => ", " + k)) + ") VALUES(@id, @typ, @od, @do, 0" + string.Concat(wartosci.Keys.Select((k, i) => ", @w" + i)) + ")", p);
            }
            else
            {
                // For keys A and B this gives "SET A = @w0, B = @w1"; columns not in the
                // dictionary keep their stored values.
                cmd = Polecenie("UPDATE " + t.ena.WspolnicyRozliczenia + " SET " + string.Join(", ", wartosci.Keys.Select((k, i) => k + " = @w" + i))
                    + " WHERE " + t.wr.Id + " = @idR", p);
                cmd.Parameters.AddWithValue("@idR", id);
            }
            // Dictionary Keys and Values enumerate in the same order, so @w0, @w1 … line up with
            // the names placed in the SQL above.
            int n = 0;
            foreach (object w in wartosci.Values)
                cmd.Parameters.AddWithValue("@w" + n++, w);
            cmd.ExecuteNonQuery();
        }

        private void PobierzWartosci()
        {
            StringBuilder log = LogiU.Naglowek("Pobieranie wartości podatków i składek za okres " + dateCelOkresOd.DateTime.ToString("yyyy-MM-dd")
                + " - " + dateCelOkresDo.DateTime.ToString("yyyy-MM-dd"), string.Empty);
            foreach (DataRow p in tablePrawy.Rows)
            {
                // The Typ column holds an eTypPodmiotu value, so it is cast directly.
                eTypPodmiotu typ = (eTypPodmiotu)p["Typ"];
                log.AppendLine(LogiU.cPocz + p["Nazwa"]);
                Dictionary<string, object> w = new Dictionary<string, object>();
                // Bookkeeping amounts are fetched only for clients; partners get only the ZUS part
                // below.
                if (typ == eTypPodmiotu.Podmiot)
                {
                    InsertWyniki fk = DaneFromFK.WartosciFromInsert((int)p["Id"], typ, dateCelOkresOd.DateTime, dateCelOkresDo.DateTime);
                    // The order must match fk.tabPobrano and fk.tabWart: the i-th flag says
                    // whether the i-th amount was fetched, and only fetched amounts are written,
                    // so an update leaves the rest unchanged.
                    string[] kolumny = { t.wr.KwotaVatDoZaplaty.ToString(), t.wr.KwotaPitDoZaplaty.ToString(), t.wr.KwotaPit4DoZaplaty.ToString(), t.wr.VatNaKonto.ToString(),
                        t.wr.Vat25DniKwota.ToString(), t.wr.Vat60DniKwota.ToString(), t.wr.Vat180DniKwota.ToString(), t.wr.KwotaVatDoPrzeniesienia.ToString(),
                        t.wr.KwotaCit2.ToString(), t.wr.KwotaPit8Ar.ToString() };
                    for (int i = 0; i < kolumny.Length; i++)
                        if (fk.tabPobrano[i]) w[kolumny[i]] = fk.tabWart[i];
                    // A partial failure is logged but the amounts that were fetched are still
                    // saved.
                    if (!fk.ok) log.AppendLine(LogiU.cLista + fk.msgOgolny + " " + fk.msgSzczeg);
                }
                PlatnikWyniki zus = DaneFromFK.WartosciFromPlatnik(p["Id"].ToString(), typ, dateCelOkresOd.DateTime, dateCelOkresDo.DateTime);
                if (zus.ok)
                {
                    // When Płatnik succeeds, all eight amounts are written, with the due date and
                    // declaration number; this order must match zus.tabWart.
                    string[] kolZus = { t.wr.KwotaZus.ToString(), t.wr.KwotaZus52.ToString(), t.wr.KwotaZus53.ToString(), t.wr.KwotaZus54.ToString(),
                        t.wr.KwotaZusDoZaplaty.ToString(), t.wr.KwotaZus52DoZaplaty.ToString(), t.wr.KwotaZus53DoZaplaty.ToString(), t.wr.KwotaZus54DoZaplaty.ToString() };
                    for (int i = 0; i < kolZus.Length; i++)
                        w[kolZus[i]] = zus.tabWart[i];
                    w[t.wr.TerminPlatnosciZus.ToString()] = zus.Termin;
                    w[t.wr.NrDeklZus.ToString()] = zus.NrDekl;
                }
                else
                    log.AppendLine(LogiU.cLista + zus.msg);
                // No settlement is created or touched when nothing was fetched for this entry.
                if (w.Count > 0)
                {
                    ZapiszRozliczenie(p, w);
                    log.AppendLine(LogiU.cLista + "Zapisano pobrane wartości: " + w.Count);
                }
                else
                    log.AppendLine(LogiU.cLista + "Nie pobrano żadnej wartości");
            }
            // The log is written once, after every entry has been processed.
            LogiU.UtworzPlik("PobieranieWartosci.txt", log);
        }

        // Copies every value of the latest earlier settlement of each one into the period (not
        // yet declared).
        private void PowielWartosci()
        {
            int powielone = 0;
            foreach (DataRow p in tablePrawy.Rows)
            {
                DataTable zrodlo = new DataTable();
                // The source is the settlement with the latest Okres_do strictly before the target
                // start, so the target period itself and any overlapping later ones are never
                // copied.
                new SqlDataAdapter(Polecenie("SELECT TOP 1 * FROM " + t.ena.WspolnicyRozliczenia + " WHERE " + t.wr.IdPodmOrazCit2 + " = @id AND "
                    + t.wr.PzTypPodatnika + " = @typ AND " + t.wr.Okres_do + " < @od ORDER BY " + t.wr.Okres_do + " DESC", p)).Fill(zrodlo);
                // Entries with no earlier settlement are skipped and not counted.
                if (zrodlo.Rows.Count == 0) continue;
                Dictionary<string, object> w = new Dictionary<string, object>();
                // Identity, owner, type, period and the declared flag are never copied: a new row
                // gets DeklZlozona 0 and an existing one keeps its own flag.
                string[] pomin = { t.wr.Id.ToString(), t.wr.IdPodmOrazCit2.ToString(), t.wr.PzTypPodatnika.ToString(), t.wr.Okres_od.ToString(), t.wr.Okres_do.ToString(), t.wr.DeklZlozona.ToString() };
                foreach (DataColumn c in zrodlo.Columns)
                    if (!pomin.Contains(c.ColumnName)) w[c.ColumnName] = zrodlo.Rows[0][c];
                ZapiszRozliczenie(p, w);
                powielone++;
            }
            // For example, 5 chosen with 2 lacking history shows "3 z 5".
            MsgU.InfoStandart("Powielono wartości dla " + powielone + " z " + tablePrawy.Rows.Count + " wybranych");
        }
        #endregion

        #region Wiadomości
        private void UtworzWiadomosci()
        {
            // The template id comes from the szablony row at the combo's index.
            DataRow rSzabl = Tabela("SELECT * FROM " + En.SzablonWiad + " WHERE " + Sz.IdSzablonu + " = @id", "@id", szablony.Rows[comboSzablon.SelectedIndex][0]).Rows[0];
            // The type decides both the address field read below and which counter is raised.
            eTypWiad typWiad = (eTypWiad)Convert.ToInt32(rSzabl[Sz.TypWiad.ToString()]);
            // The sender address written into each message is the logged-in staff member's e-mail.
            DataRow rPers = Tabela("SELECT * FROM " + t.ena.QPBRPersonel + " WHERE " + t.pr.PrId + " = @id", "@id", glo.IdZalogowany).Rows[0];
            List<int> nowe = new List<int>();
            foreach (DataRow p in tablePrawy.Rows)
            {
                eTypPodmiotu typ = (eTypPodmiotu)p["Typ"];
                DataRow rPod = typ == eTypPodmiotu.Podmiot
                    ? Tabela("SELECT * FROM " + t.ena.QPBRPodmioty + " WHERE " + t.pd.PdId + " = @id", "@id", p["Id"]).Rows[0]
                    : Tabela("SELECT * FROM " + t.ena.QPBRWspolnicy + " WHERE " + t.ws.WsId + " = @id", "@id", p["Id"]).Rows[0];
                DataTable tWart = new DataTable();
                new SqlDataAdapter(Polecenie("SELECT * FROM " + t.ena.WspolnicyRozliczenia + " WHERE " + t.wr.IdPodmOrazCit2 + " = @id AND "
                    + t.wr.PzTypPodatnika + " = @typ AND " + t.wr.Okres_od + " = @od AND " + t.wr.Okres_do + " = @do", p)).Fill(tWart);
                // rWart is null when the period has no settlement; Kolumna then yields null and
                // those markers stay in the text.
                DataRow rWart = tWart.Rows.Count > 0 ? tWart.Rows[0] : null;
                // Any type other than Sms takes the e-mail address, matching the counting below.
                string adres = typWiad == eTypWiad.Sms
                    ? rPod[(typ == eTypPodmiotu.Podmiot ? t.pd.PdTel1_Kom.ToString() : t.ws.WsTelKom1.ToString())].ToString()
                    : rPod[(typ == eTypPodmiotu.Podmiot ? t.pd.PdEmail1.ToString() : t.ws.WsEmail1.ToString())].ToString();
                string temat = Wypelnij(rSzabl[Sz.TematWiad.ToString()].ToString(), typ, rPod, rWart, rPers);
                string tresc = Wypelnij(rSzabl[Sz.TrescWiad.ToString()].ToString(), typ, rPod, rWart, rPers);
                // The command is built on MsSqlU.Connect directly, so only the parameters added
                // here are bound.
                SqlCommand cmd = new SqlCommand("INSERT INTO " + t.ena.qpWiadomosci + "(" + t.wi.WiDataPrzyg + ", " + t.wi.WiIdPersonelPrzyg + ", "
                    + t.wi.WiAdresNad + ", " + t.wi.WiAdresOdb + ", " + t.wi.WiTemat + ", " + t.wi.WiPriorytet + ", " + t.wi.WiZalacznik + ", "
                    + t.wi.WiIdPodmiot + ", " + t.wi.WiPotwOdczytu + ", " + t.wi.WiTresc + ", " + t.wi.WiPodType + ", " + t.wi.WiType + ", " + t.wi.WiIsHtml
                    + ") VALUES(GETDATE(), @pers, @nad, @odb, @temat, @prio, @zal, @pod, @potw, @tresc, @podtyp, @typ, @html)", MsSqlU.Connect);
                cmd.Parameters.AddWithValue("@pers", glo.IdZalogowany);
                cmd.Parameters.AddWithValue("@nad", rPers[t.pr.PrEMail.ToString()].ToString());
                cmd.Parameters.AddWithValue("@odb", adres);
                cmd.Parameters.AddWithValue("@temat", temat);
                cmd.Parameters.AddWithValue("@prio", Convert.ToInt32(rSzabl[Sz.IdPriorytet.ToString()]));
                cmd.Parameters.AddWithValue("@zal", rSzabl[Sz.ZalacznikPliki.ToString()].ToString());
                cmd.Parameters.AddWithValue("@pod", p["Id"]);
                cmd.Parameters.AddWithValue("@potw", Convert.ToBoolean(rSzabl[Sz.IsPotwierdzenieOdczytuWiad.ToString()]));
                cmd.Parameters.AddWithValue("@tresc", tresc);
                cmd.Parameters.AddWithValue("@podtyp", (int)typ);
                cmd.Parameters.AddWithValue("@typ", (int)typWiad);
                cmd.Parameters.AddWithValue("@html", Convert.ToBoolean(rSzabl[Sz.IsHtml.ToString()]));
                cmd.ExecuteNonQuery();
                // The same command is reused with its parameters; the highest id prepared by this
                // staff member is taken as the row just inserted.
                cmd.CommandText = "SELECT MAX(" + t.wi.WiId + ") FROM " + t.ena.qpWiadomosci + " WHERE " + t.wi.WiIdPersonelPrzyg + " = @pers";
                nowe.Add(Convert.ToInt32(cmd.ExecuteScalar()));
                if (typWiad == eTypWiad.Sms) IloscSms++; else IloscEmail++;
            }
            // The array is replaced only after the loop; an exception partway leaves it unchanged
            // while earlier inserts remain in the table.
            tabIdWiadPrzyg = nowe.ToArray();
        }

        // Fills the markers whose field is a column of the client, partner, staff member or
        // period settlement (found by the caption that the catalog t gives to each column), and the period
        // dates and today's date. Other markers stay; Wiadomosci.Sprawdz stops them before sending.
        private string Wypelnij(string tekst, eTypPodmiotu typ, DataRow rPod, DataRow rWart, DataRow rPers)
        {
            // Markers are replaced from the last position back, so a replacement of a different
            // length never shifts the start positions of the ones still to do. With markers at 0
            // and 20, the one at 20 is replaced first and 0 stays valid.
            foreach (KeyValuePair<int, string> z in Znaczniki.ZnajdzZnaczniki(tekst).OrderByDescending(k => k.Key))
            {
                // Only the text between the open and close signs is kept.
                string srodek = z.Value.Substring(Znaczniki.ZnakOpen.Length, z.Value.Length - Znaczniki.ZnakOpen.Length - Znaczniki.ZnakClose.Length);
                // The last separator splits group from field, so a group name may itself contain
                // the separator; a marker without one is left untouched.
                int i = srodek.LastIndexOf(Znaczniki.ZnakPodzial, StringComparison.Ordinal);
                if (i < 0) continue;
                string grupa = srodek.Substring(0, i), pole = srodek.Substring(i + Znaczniki.ZnakPodzial.Length);
                string wartosc = null;
                // The "Inne" group covers the period dates and today's date, all formatted
                // yyyy-MM-dd.
                if (grupa == "Inne")
                {
                    if (pole == Znaczniki.GetZnacz(eInne.OkresOd)) wartosc = dateCelOkresOd.DateTime.ToString("yyyy-MM-dd");
                    else if (pole == Znaczniki.GetZnacz(eInne.OkresDo)) wartosc = dateCelOkresDo.DateTime.ToString("yyyy-MM-dd");
                    else if (pole == "Data bieżąca") wartosc = DateTime.Today.ToString("yyyy-MM-dd");
                }
                else if (grupa.StartsWith(Podpis(En.Personel), StringComparison.Ordinal))
                    wartosc = Kolumna(typeof(t.pr), pole, rPers);
                else if (grupa.Contains(Znaczniki.ZnakPodzialDod))
                    wartosc = Kolumna(typeof(t.wr), pole, rPod) ?? Kolumna(typeof(t.wr), pole, rWart);
                else if (typ == eTypPodmiotu.Podmiot && grupa == Podpis(En.Podmiot))
                    wartosc = Kolumna(typeof(t.pd), pole, rPod);
                else if (typ == eTypPodmiotu.Wspolnik && grupa == Podpis(En.Wspolnik))
                    wartosc = Kolumna(typeof(t.ws), pole, rPod);
                // A null value leaves the marker as it was.
                if (wartosc != null)
                    tekst = tekst.Substring(0, z.Key) + wartosc + tekst.Substring(z.Key + z.Value.Length);
            }
            return tekst;
        }

        private static string Podpis(NazwaBazy nazwa)
        {
            return t.Get(nazwa);
        }

        // The value of the column of row whose caption is pole (null when none); katalog is one
        // table of the catalog t, whose static fields are its columns.
        private static string Kolumna(Type katalog, string pole, DataRow row)
        {
            // Reached with a null row when the period has no settlement.
            if (row == null) return null;
            // Fields that do not hold a NazwaBazy are skipped, and the first field whose caption
            // matches and whose column exists in the row's table decides the result.
            foreach (FieldInfo f in katalog.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                NazwaBazy v = f.GetValue(null) as NazwaBazy;
                if (v == null || Podpis(v) != pole || !row.Table.Columns.Contains(v.ToString())) continue;
                object o = row[v.ToString()];
                // Dates lose their time part; decimals use N2 in the current culture, so 1234.5
                // becomes "1 234,50" under Polish settings. A DBNull value becomes an empty
                // string.
                if (o is DateTime) return ((DateTime)o).ToString("yyyy-MM-dd");
                if (o is decimal) return ((decimal)o).ToString("N2");
                return o.ToString();
            }
            return null;
        }
        #endregion
    }
}
