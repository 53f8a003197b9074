/*
 * Counts SMS characters and parts against the GSM tables, and builds settlement reminder messages
 * from a stored template, inserting one message row per contractor. It also checks a stored
 * message before sending, counts e-mails and SMS among chosen messages, and writes SMS gateway
 * statuses back to the sent rows. Reads go through Zapytanie, a one-parameter query filled into a
 * DataTable. Inserts and updates run ExecuteNonQuery on MsSqlU.Connect, so that connection must
 * already be open. No method uses a transaction, so rows written before a failure stay written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// The message engine: counts SMS parts, prepares messages from templates (settlement
    /// reminders), checks a prepared message before it is sent, counts e-mails and SMS among
    /// chosen messages and refreshes the delivery status of sent SMS. Prepared messages are the
    /// rows of t.ena.qpWiadomosci, as FrmAddWiadomosc writes them.
    /// </summary>
    public static class Wiadomosci
    {
        // GSM 03.38 basic alphabet: an SMS of these characters holds 160 (one part) or 153 (each
        // part of a longer one); any other character (e.g. Polish letters) makes it a Unicode SMS
        // of 70 / 67 characters.
        const string Gsm = "@£$¥èéùìòÇ\nØø\rÅåΔ_ΦΓΛΩΠΨΣΘΞÆæßÉ !\"#¤%&'()*+,-./0123456789:;<=>?¡ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÑÜ§¿abcdefghijklmnopqrstuvwxyzäöñüà";
        /// <summary>
        /// Characters of the GSM extension table are sent as an escape plus the character, so each
        /// one counts as two characters of the part limit.
        /// </summary>
        const string GsmRozsz = "^{}\\[~]|€";

        public static IloscZnakowWiad IloscZnakow(eTypWiad typ, string tresc)
        {
            IloscZnakowWiad wynik = new IloscZnakowWiad();
            tresc = tresc ?? string.Empty;
            // A non-SMS message is never split: its count is the plain string length, and it makes
            // one message if not empty.
            if (typ != eTypWiad.Sms)
            {
                wynik.IloscZnakow = tresc.Length;
                wynik.IloscWiad = tresc.Length > 0 ? 1 : 0;
                return wynik;
            }
            bool unicode = false;
            int znaki = 0;
            foreach (char c in tresc)
            {
                // Each basic GSM character counts 1 and each extension character counts 2. The
                // loop stops at the first character found in neither table.
                if (Gsm.IndexOf(c) > -1) znaki++;
                else if (GsmRozsz.IndexOf(c) > -1) znaki += 2;
                else { unicode = true; break; }
            }
            // Once the text is Unicode, the GSM counts no longer apply and every UTF-16 unit
            // counts as 1, extension characters included. For example, 159 basic characters plus
            // "€" give 161, but the same text with "ą" in place of one letter gives 160 Unicode
            // characters.
            if (unicode) znaki = tresc.Length;
            int jedna = unicode ? 70 : 160, czesc = unicode ? 67 : 153;
            wynik.IloscZnakow = znaki;
            // Ceiling division over the per-part size. For example, 161 GSM characters exceed 160
            // and give (161+152)/153 = 2 parts. 80 Unicode characters exceed 70 and give
            // (80+66)/67 = 2 parts.
            wynik.IloscWiad = znaki == 0 ? 0 : (znaki <= jedna ? 1 : (znaki + czesc - 1) / czesc);
            // A single-part GSM text gets no Msg here.
            if (unicode)
                wynik.Msg = "treść zawiera znaki spoza alfabetu GSM (np. polskie litery), więc jeden SMS mieści tylko " + jedna + " znaków";
            else if (wynik.IloscWiad > 1)
                wynik.Msg = "treść zostanie wysłana jako " + wynik.IloscWiad + " połączone SMS-y";
            return wynik;
        }

        /// <summary>
        /// Creates one prepared message for each contractor among the chosen settlement rows
        /// (grouped by idKh), from the template with id szablon. The template's settlement markers
        /// are filled: the text between the list start and list end markers is repeated for every
        /// document, the sums are added up. The recipient is the client linked to the contractor.
        /// zapisz = false builds the messages without saving them; plikLogu names the log file
        /// (empty = none).
        /// </summary>
        public static void Przygotuj(DataRow[] rozrachunki, string szablon, eTypSubiekta typSubiekta, SqlConnection conSubiekt,
            bool zapisz, string plikLogu, WorkerPasek worker)
        {
            StringBuilder logi = new StringBuilder();
            try
            {
                // int.Parse throws on a non-numeric template id. The catch below reports it and
                // ends the run.
                DataTable tSzab = Zapytanie("SELECT * FROM " + En.SzablonWiad + " WHERE " + Sz.IdSzablonu + " = @id", "@id", int.Parse(szablon));
                // This return leaves the method before the log file is written, so no log exists
                // for a missing template.
                if (tSzab.Rows.Count == 0)
                {
                    MsgU.UwagaStandart("Nie znaleziono wybranego szablonu");
                    return;
                }
                DataRow rSzab = tSzab.Rows[0];
                // The template's stored message type decides both the address column used and the
                // type written to each new row.
                eTypWiad typWiad = (eTypWiad)Convert.ToInt32(rSzab[Sz.TypWiad.ToString()]);
                string temat = rSzab[Sz.TematWiad.ToString()].ToString();
                string tresc = rSzab[Sz.TrescWiad.ToString()].ToString();
                string zalaczniki = rSzab[Sz.ZalacznikPliki.ToString()].ToString();

                // Rows[0] throws when the logged-in user has no personnel row, which aborts the
                // whole run through the catch.
                DataRow rPers = Zapytanie("SELECT * FROM " + t.ena.QPBRPersonel + " WHERE " + t.pr.PrId + " = @id", "@id", glo.IdZalogowany).Rows[0];
                // All chosen settlement rows of one idKh end up in a single message, in their
                // original order.
                var grupy = rozrachunki.GroupBy(r => r["idKh"].ToString()).ToList();
                int licznik = 0;
                foreach (var grupa in grupy)
                {
                    // Cancellation is checked before each contractor. Messages already inserted
                    // are kept.
                    if (worker != null && worker.CancellationPending) break;
                    licznik++;
                    // The percentage is the number of contractors started so far, for example
                    // contractor 3 of 4 gives 75.
                    if (worker != null) worker.ReportProgress(licznik * 100 / grupy.Count, "Kontrahent " + licznik + " z " + grupy.Count);
                    // An idKh value that does not parse as an int throws here and stops the
                    // remaining contractors.
                    DataTable tPod = Zapytanie("SELECT * FROM " + t.ena.QPBRPodmioty + " WHERE " + t.pd.IdSubiekta + " = @kh", "@kh", int.Parse(grupa.Key));
                    if (tPod.Rows.Count == 0)
                    {
                        logi.AppendLine(LogiU.cPocz + "Kontrahent " + grupa.Key + ": brak podmiotu powiązanego z kontrahentem");
                        continue;
                    }
                    DataRow rPod = tPod.Rows[0];
                    // SMS goes to the mobile column and anything else to the e-mail column. An
                    // empty address is still inserted and is only rejected later by Sprawdz.
                    string adres = typWiad == eTypWiad.Sms
                        ? rPod[t.pd.PdTel1_Kom.ToString()].ToString()
                        : rPod[t.pd.PdEmail1.ToString()].ToString();
                    string wTemat = WypelnijRozrachunki(temat, grupa.ToList());
                    string wTresc = WypelnijRozrachunki(tresc, grupa.ToList());
                    // With zapisz false the texts are filled but then dropped: nothing is inserted
                    // or logged for the contractor.
                    if (!zapisz) continue;
                    SqlCommand cmd = new SqlCommand("INSERT INTO " + t.ena.qpWiadomosci + "(" + t.wi.WiDataPrzyg + ", " + t.wi.WiIdPersonelPrzyg + ", "
                        + t.wi.WiAdresNad + ", " + t.wi.WiAdresOdb + ", " + t.wi.WiTemat + ", " + t.wi.WiPriorytet + ", " + t.wi.WiZalacznik + ", "
                        + t.wi.WiIdPodmiot + ", " + t.wi.WiPotwOdczytu + ", " + t.wi.WiTresc + ", " + t.wi.WiPodType + ", " + t.wi.WiType + ", " + t.wi.WiIsHtml
                        + ") VALUES(GETDATE(), @pers, @nad, @odb, @temat, @prio, @zal, @pod, @potw, @tresc, @podtyp, @typ, @html)", MsSqlU.Connect);
                    cmd.Parameters.AddWithValue("@pers", glo.IdZalogowany);
                    cmd.Parameters.AddWithValue("@nad", rPers[t.pr.PrEMail.ToString()].ToString());
                    cmd.Parameters.AddWithValue("@odb", adres);
                    cmd.Parameters.AddWithValue("@temat", wTemat);
                    cmd.Parameters.AddWithValue("@prio", Convert.ToInt32(rSzab[Sz.IdPriorytet.ToString()]));
                    cmd.Parameters.AddWithValue("@zal", zalaczniki);
                    cmd.Parameters.AddWithValue("@pod", rPod[t.pd.PdId.ToString()]);
                    cmd.Parameters.AddWithValue("@potw", Convert.ToBoolean(rSzab[Sz.IsPotwierdzenieOdczytuWiad.ToString()]));
                    cmd.Parameters.AddWithValue("@tresc", wTresc);
                    cmd.Parameters.AddWithValue("@podtyp", (int)eTypPodmiotu.Podmiot);
                    cmd.Parameters.AddWithValue("@typ", (int)typWiad);
                    cmd.Parameters.AddWithValue("@html", Convert.ToBoolean(rSzab[Sz.IsHtml.ToString()]));
                    // Each message is inserted by itself, so an exception part-way leaves the
                    // earlier contractors' rows in the table.
                    cmd.ExecuteNonQuery();
                    logi.AppendLine(LogiU.cPocz + "Przygotowano wiadomość do '" + rPod[t.pd.PdNazwa.ToString()] + "' (" + adres + ")");
                }
            }
            catch (Exception ex)
            {
                // The first exception ends the loop. It is both logged and shown, and the log
                // collected so far is still written below.
                logi.AppendLine(ex.Message);
                MsgU.ErrorStandart(ex.Message);
            }
            // This check sits outside the try, so plikLogu must not be null.
            if (plikLogu.Length > 0)
                LogiU.UtworzPlik(plikLogu, logi);
        }

        static string Znacznik(eFaktury e)
        {
            // A settlement marker is ZnakOpen, "Rozrachunki", ZnakPodzial, the field's name and
            // ZnakClose joined together. The field name is also the column name looked up in the
            // settlement rows.
            return Znaczniki.ZnakOpen + "Rozrachunki" + Znaczniki.ZnakPodzial + Znaczniki.GetZnacz(e) + Znaczniki.ZnakClose;
        }

        /// <summary>
        /// Dates use a fixed yyyy-MM-dd form and decimals use N2 in the current culture. A DBNull
        /// prints as an empty string through its ToString.
        /// </summary>
        static string Wartosc(object o)
        {
            if (o is DateTime) return ((DateTime)o).ToString("yyyy-MM-dd");
            if (o is decimal) return ((decimal)o).ToString("N2");
            return o == null ? "" : o.ToString();
        }

        // Fills the settlement markers of one text with the documents of one contractor.
        static string WypelnijRozrachunki(string tekst, List<DataRow> dokumenty)
        {
            string pocz = Znacznik(eFaktury.PoczLista), kon = Znacznik(eFaktury.KonecLista);
            // Only the first list start marker and the first end marker after it are expanded. Any
            // later list block stays as written.
            int ip = tekst.IndexOf(pocz, StringComparison.Ordinal);
            int ik = ip < 0 ? -1 : tekst.IndexOf(kon, ip, StringComparison.Ordinal);
            // Without both markers there is no list expansion, but the sum markers below are still
            // replaced.
            if (ip > -1 && ik > -1)
            {
                // The repeated pattern is the text strictly between the markers, for example
                // "Lista:[start]- [nr]\n[end]" repeats "- [nr]\n" once per document.
                string wzor = tekst.Substring(ip + pocz.Length, ik - ip - pocz.Length);
                StringBuilder lista = new StringBuilder();
                foreach (DataRow r in dokumenty)
                {
                    string poz = wzor;
                    // The loop walks the enum values from Nr to OdsetkiUmowne in numeric order. A
                    // marker whose column is missing from the rows is left in the text.
                    for (eFaktury e = eFaktury.Nr; e <= eFaktury.OdsetkiUmowne; e++)
                        if (r.Table.Columns.Contains(Znaczniki.GetZnacz(e)))
                            poz = poz.Replace(Znacznik(e), Wartosc(r[Znaczniki.GetZnacz(e)]));
                    lista.Append(poz);
                }
                // The start and end markers themselves are dropped from the result.
                tekst = tekst.Substring(0, ip) + lista + tekst.Substring(ik + kon.Length);
            }
            // SaldoBiezace is filled with the same remaining-amount sum as SumaPozostala.
            tekst = tekst.Replace(Znacznik(eFaktury.SumaPierwotna), Suma(dokumenty, eFaktury.KwotaPierwotna).ToString("N2"))
                .Replace(Znacznik(eFaktury.SumaPozostala), Suma(dokumenty, eFaktury.KwotaPozostala).ToString("N2"))
                .Replace(Znacznik(eFaktury.SaldoBiezace), Suma(dokumenty, eFaktury.KwotaPozostala).ToString("N2"))
                .Replace(Znacznik(eFaktury.SumaOdsetekUst), Suma(dokumenty, eFaktury.OdsetkiUstawowe).ToString("N2"))
                .Replace(Znacznik(eFaktury.SumaOdsetekUmow), Suma(dokumenty, eFaktury.OdsetkiUmowne).ToString("N2"));
            return tekst;
        }

        /// <summary>
        /// Only cells holding a decimal are added. DBNull, other numeric types and a missing column
        /// contribute nothing, so an empty list sums to 0.
        /// </summary>
        static decimal Suma(List<DataRow> dokumenty, eFaktury e)
        {
            string kol = Znaczniki.GetZnacz(e);
            decimal s = 0;
            foreach (DataRow r in dokumenty)
                if (r.Table.Columns.Contains(kol) && r[kol] is decimal) s += (decimal)r[kol];
            return s;
        }

        /// <summary>
        /// Counts the e-mails and the SMS among the given prepared messages.
        /// </summary>
        public static void PoliczIloscSmsEmail(int[] idWiadomosci, ref int iloscEmail, ref int iloscSms)
        {
            // Both counts are reset first, so values passed in are discarded.
            iloscEmail = 0;
            iloscSms = 0;
            foreach (int id in idWiadomosci)
            {
                DataTable tab = Zapytanie("SELECT " + t.wi.WiType + " FROM " + t.ena.qpWiadomosci + " WHERE " + t.wi.WiId + " = @id", "@id", id);
                // An id with no row is counted in neither total, and every type other than SMS is
                // counted as an e-mail.
                if (tab.Rows.Count == 0) continue;
                if (Convert.ToInt32(tab.Rows[0][0]) == (int)eTypWiad.Sms) iloscSms++;
                else iloscEmail++;
            }
        }

        /// <summary>
        /// Checks a prepared message before it is sent: a recipient, no unfilled marker in the
        /// subject or the text, and every attachment file present.
        /// </summary>
        public static Blad Sprawdz(int idWiadomosci)
        {
            DataTable tab = Zapytanie("SELECT * FROM " + t.ena.qpWiadomosci + " WHERE " + t.wi.WiId + " = @id", "@id", idWiadomosci);
            // Errors with no position in a text are returned as Blad(0, 0, message).
            if (tab.Rows.Count == 0)
                return new Blad(0, 0, "Nie znaleziono wiadomości nr " + idWiadomosci);
            DataRow r = tab.Rows[0];
            if (r[t.wi.WiAdresOdb.ToString()].ToString().Trim().Length == 0)
                return new Blad(0, 0, "Brak adresu odbiorcy");
            // A non-negative Index marks the first unfilled marker found. The subject is checked
            // before the text, so only the first problem is reported.
            Blad b = Znaczniki.SparawdzObecnosc(r[t.wi.WiTemat.ToString()].ToString());
            if (b.Index > -1) { b.Msg = "W temacie wiadomości " + b.Msg; return b; }
            b = Znaczniki.SparawdzObecnosc(r[t.wi.WiTresc.ToString()].ToString());
            if (b.Index > -1) { b.Msg = "W treści wiadomości " + b.Msg; return b; }
            // Attachment names are taken from the stored string by the regex. The returned Index
            // and Length point into that string. Relative paths are resolved by File.Exists
            // against the current directory.
            foreach (Match m in Regex.Matches(r[t.wi.WiZalacznik.ToString()].ToString(), Const.PatternZalacznikiFromDatabase))
                if (!File.Exists(m.Value))
                    return new Blad(m.Index, m.Length, "Brak pliku załącznika '" + m.Value + "'");
            return new Blad();
        }

        /// <summary>
        /// Checks the attachment folder at start: creates it when missing (an empty name means the
        /// default folder "Zalaczniki" beside the program). Returns nothing; a folder that cannot
        /// be made is reported.
        /// </summary>
        public static void SprawdzZalaczniki(string katalog)
        {
            // A null katalog throws here, outside the try.
            if (katalog.Length == 0)
                katalog = Path.Combine(System.Windows.Forms.Application.StartupPath, "Zalaczniki");
            try
            {
                if (!Directory.Exists(katalog))
                    Directory.CreateDirectory(katalog);
            }
            catch (Exception ex)
            {
                // A failure is only shown to the user; the caller is not told.
                MsgU.UwagaStandart("Nie można utworzyć katalogu załączników '" + katalog + "'" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Asks the SMS gateway for the current status of every sent SMS whose status is not yet
        /// final and writes it back.
        /// </summary>
        public static void AktualizujStatusSms()
        {
            // The gateway login, password and address come from the settings row with id 1.
            DataRow rUst = MsSqlU.ExeComToDataRow("SELECT * FROM " + t.ena.QPBRUstawienia + " WHERE " + t.us.UsId + " = 1");
            string login = rUst[t.us.UsSmsLogin.ToString()].ToString().Trim();
            string haslo = SzyfrHaslaU.OdKoduj(rUst[t.us.UsSmsPassword.ToString()].ToString());
            string url = rUst[t.us.UsSmsUrl.ToString()].ToString();
            // The query takes every SMS row with a non-empty gateway id, whatever status it
            // already has, so each run asks again about all of them.
            DataTable tab = Zapytanie("SELECT " + t.wi.WiId + ", " + t.wi.WiSmsId + ", " + t.wi.WiSmsOperator + " FROM " + t.WYSLANE_WIADOMOSCI
                + " WHERE " + t.wi.WiTyp + " = @typ AND " + t.wi.WiSmsId + " <> ''", "@typ", (int)eTypWiad.Sms);
            int zmienione = 0;
            foreach (DataRow r in tab.Rows)
            {
                // The operator is stored as an int and cast back to the SmsU.OperatorSms enum to
                // pick the gateway call.
                SmsU.OperatorSms op = (SmsU.OperatorSms)Convert.ToInt32(r[t.wi.WiSmsOperator.ToString()]);
                string status = SmsU.StatusSms(op, url, login, haslo, r[t.wi.WiSmsId.ToString()].ToString());
                SqlCommand cmd = new SqlCommand("UPDATE " + t.WYSLANE_WIADOMOSCI + " SET " + t.wi.WiSmsStatus + " = @status WHERE " + t.wi.WiId + " = @id", MsSqlU.Connect);
                cmd.Parameters.AddWithValue("@status", status);
                cmd.Parameters.AddWithValue("@id", r[t.wi.WiId.ToString()]);
                // There is no try here. A failing gateway call or update propagates to the caller,
                // and the rows updated before it keep their new status.
                zmienione += cmd.ExecuteNonQuery();
            }
            MsgU.InfoStandart("Zaktualizowano status " + zmienione + " wiadomości SMS");
        }

        /// <summary>
        /// SqlDataAdapter.Fill opens a closed connection for the query and restores its state
        /// afterwards, so reads work even when the connection is closed.
        /// </summary>
        static DataTable Zapytanie(string sql, string nazwa, object wartosc)
        {
            SqlCommand cmd = new SqlCommand(sql, MsSqlU.Connect);
            cmd.Parameters.AddWithValue(nazwa, wartosc);
            DataTable tab = new DataTable();
            new SqlDataAdapter(cmd).Fill(tab);
            return tab;
        }
    }
}
