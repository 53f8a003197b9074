using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using InsERT;
using Pelmeto.Utils;
using ed = Pelmeto.LabelCatalog.AdditionalActivityRecord;
using lc = Pelmeto.LabelCatalog;

namespace Pelmeto
{
    /// <summary>
    /// The program's bridge to the sales program: one session at a time, opened from the settings
    /// row. Subiekt GT is driven through its Sfera objects (InsERT.Subiekt); MikroSubiekt through
    /// MikroSub, which writes its database directly. enova is not supported for invoicing.
    /// </summary>
    public static class Sfera
    {
        private static Subiekt sesja;
        private static eTypSubiekta typ;

        private static bool Otworz(DataRow ustawienia)
        {
            if (sesja != null || MikroSub.Connect.State == ConnectionState.Open) return true;
            typ = (eTypSubiekta)Convert.ToInt32(ustawienia[t.us.TypSubiekta.ToString()]);
            SqlConnection polaczenie = MsSql.PolaczSubiekt(ustawienia);
            if (polaczenie.State != ConnectionState.Open) return false;
            if (typ == eTypSubiekta.MikroSubiekt)
                MikroSub.Connect = polaczenie;
            else
                sesja = new Subiekt(polaczenie);
            return true;
        }

        private static DataRow Ustawienia()
        {
            return MsSqlU.ExeComToDataRow("SELECT * FROM " + t.ena.QPBRUstawienia + " WHERE " + t.us.UsId + " = 1");
        }

        /// <summary>Ends the session with the sales program (if one is open).</summary>
        public static void Zakoncz()
        {
            if (sesja != null) sesja.Zakoncz();
            sesja = null;
            if (MikroSub.Connect.State != ConnectionState.Closed) MikroSub.Connect.Close();
        }

        /// <summary>Shows the invoice with the given number in the sales program.</summary>
        public static void OtworzFakture(string numer)
        {
            if (numer.Trim().Length == 0)
            {
                MsgU.UwagaStandart("Brak numeru faktury");
                return;
            }
            if (!Otworz(Ustawienia())) return;
            if (sesja == null)
            {
                MsgU.UwagaStandart("Podgląd faktur jest dostępny tylko dla Subiekta GT");
                return;
            }
            sesja.PokazDokument(numer.Trim());
        }

        /// <summary>
        /// Opens the session for invoicing and gives the company id and the main warehouse (id and
        /// symbol). false when it cannot be opened (enova, no connection).
        /// </summary>
        public static bool OtworzPolaczenieDlaFakturowania(DataRow ustawienia, bool czyEnova, ref int idFirma, ref int idMag, ref string magazyn)
        {
            if (czyEnova)
            {
                MsgU.UwagaStandart("Wystawianie faktur w programie enova nie jest obsługiwane");
                return false;
            }
            if (!Otworz(ustawienia)) return false;
            if (sesja == null)
            {
                idFirma = 1;
                idMag = 1;
                magazyn = string.Empty;
                return true;
            }
            idFirma = sesja.IdFirmy;
            magazyn = sesja.MagazynGlowny(out idMag);
            return true;
        }

        /// <summary>
        /// Invoices the chosen additional activity records: one invoice per client (to the
        /// contractor the client is linked to), one line per record (its description and fee,
        /// for the period od-do); the invoice number and date are written back to the records.
        /// Records already invoiced are skipped.
        /// </summary>
        public static void WystawFryDod2(DataRow[] wiersze, string magazyn, int idFirma, int idMag, DateTime? okresOd, DateTime? okresDo, WorkerPasek worker)
        {
            string kolId = wiersze.Length > 0 && wiersze[0].Table.Columns.Contains("Id") ? "Id" : lc.GetId(lc.MenuItem.QPBREwidDodatk);
            List<DataRow> zapisy = new List<DataRow>();
            foreach (DataRow w in wiersze)
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM " + lc.MenuItem.QPBREwidDodatk + " WHERE " + lc.GetId(lc.MenuItem.QPBREwidDodatk) + " = @id", MsSqlU.Connect);
                cmd.Parameters.AddWithValue("@id", w[kolId]);
                DataTable tab = new DataTable();
                new SqlDataAdapter(cmd).Fill(tab);
                if (tab.Rows.Count > 0 && tab.Rows[0][ed.EdNrFaktury.ToString()].ToString().Trim().Length == 0)
                    zapisy.Add(tab.Rows[0]);
            }
            string okres = (okresOd.HasValue ? " za okres " + okresOd.Value.ToString("yyyy-MM-dd") + (okresDo.HasValue ? " - " + okresDo.Value.ToString("yyyy-MM-dd") : "") : "");
            var grupy = zapisy.GroupBy(r => Convert.ToInt32(r[ed.EdIdPodmiotu.ToString()])).ToList();
            int licznik = 0;
            foreach (var grupa in grupy)
            {
                if (worker != null && worker.CancellationPending) break;
                licznik++;
                List<PozycjaDokumentu> pozycje = grupa.Select(r => new PozycjaDokumentu
                {
                    IdTowaru = r[ed.IsServiceId.ToString()] is bool && (bool)r[ed.IsServiceId.ToString()] && r[ed.ServiceId.ToString()] is int ? (int)r[ed.ServiceId.ToString()] : 0,
                    Nazwa = r[ed.EdOpis.ToString()] + okres,
                    Ilosc = 1,
                    CenaNetto = r[ed.EdKwotaNetto.ToString()] is decimal ? (decimal)r[ed.EdKwotaNetto.ToString()] : 0
                }).ToList();
                string numer = WystawFakture(grupa.Key, idMag, pozycje);
                foreach (DataRow r in grupa)
                {
                    SqlCommand cmd = new SqlCommand("UPDATE " + lc.MenuItem.QPBREwidDodatk + " SET " + ed.EdNrFaktury + " = @nr, " + ed.EdDataFaktury + " = @data WHERE "
                        + lc.GetId(lc.MenuItem.QPBREwidDodatk) + " = @id", MsSqlU.Connect);
                    cmd.Parameters.AddWithValue("@nr", numer);
                    cmd.Parameters.AddWithValue("@data", DateTime.Today);
                    cmd.Parameters.AddWithValue("@id", r[lc.GetId(lc.MenuItem.QPBREwidDodatk)]);
                    cmd.ExecuteNonQuery();
                }
                if (worker != null) worker.ReportProgress(licznik * 100 / grupy.Count, "Wystawiono " + numer);
            }
        }

        /// <summary>
        /// Issues a sales invoice to the contractor linked to client idPodmiotu and returns its
        /// number (for MikroSubiekt the document id).
        /// </summary>
        internal static string WystawFakture(int idPodmiotu, int idMag, List<PozycjaDokumentu> pozycje)
        {
            SqlCommand cmd = new SqlCommand("SELECT " + t.pd.IdSubiekta + " FROM " + t.ena.QPBRPodmioty + " WHERE " + t.pd.PdId + " = @id", MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@id", idPodmiotu);
            object kh = cmd.ExecuteScalar();
            int idKh = kh == null || kh is DBNull ? 0 : Convert.ToInt32(kh);
            if (idKh <= 0)
                throw new InvalidOperationException("Podmiot " + idPodmiotu + " nie jest powiązany z kontrahentem programu sprzedażowego");
            if (sesja != null)
                return sesja.WystawFakture(idKh, idMag, pozycje);
            string wystawil = MsSqlU.ExeComToString("SELECT PrNazwisko + ' ' + PrImie FROM QPBRPersonel WHERE PrId = " + glo.IdZalogowany);
            int idFs = MikroSub.DodajFS(idKh, wystawil, 1, 14);
            if (idFs <= 0) throw new InvalidOperationException("Nie udało się wystawić faktury w MikroSubiekcie");
            MikroSub.DodajPozycjeFS(idFs, pozycje.Select(p => new SubPoz { idTowaru = p.IdTowaru, opis = p.Nazwa, uslJednNazwa = p.Nazwa, jednMiary = p.Jm, ilosc = p.Ilosc, cenaNetto = p.CenaNetto }).ToList());
            return idFs.ToString();
        }
    }
}
