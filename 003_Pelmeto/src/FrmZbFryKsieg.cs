/*
 * Runs one of two bulk jobs, chosen by the action given to the constructor, over the clients
 * picked in the base dialog for the chosen period. Wykonaj reloads each picked client's full row
 * into one table and hands it with the period to a progress dialog, whose worker reads them back
 * by position. For fetching, the worker passes them to DaneFromFK.IlosciEwidKsieg. For invoicing,
 * Wykonaj first opens the invoicing connection and adds the warehouse id, and Worker_Faktury
 * builds one invoice per client from its uninvoiced records and stamps those records with the
 * invoice number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using InsERT;
using Pelmeto.Utils;
using ek = Pelmeto.LabelCatalog.AccountingRecord;
using lc = Pelmeto.LabelCatalog;

namespace Pelmeto
{
    /// <summary>
    /// Bulk work on the bookkeeping activity records of the chosen clients for the period:
    /// - eAction.fryEwidKsieg: fetches the record counts from their bookkeeping databases
    ///   (DaneFromFK.IlosciEwidKsieg, with a progress bar and the log ZbPobieranieEwidKsiegFK.txt);
    /// - eAction.fryEwidKsiegFaktur: invoices the records of the period that are not invoiced
    ///   yet, one invoice per client through the sales program (Sfera): the fixed fee plus, for
    ///   each kind of document that is charged, the documents above the limit at the rate.
    /// </summary>
    public class FrmZbFryKsieg : FrmWyborPodmiotow
    {
        private readonly bool faktury;

        // The kinds of documents of a record: count, limit (free documents), rate, whether
        // charged, and the line name.
        private static readonly ek[][] rodzaje =
        {
            new[] { ek.CountLedger, ek.EkLimitKpir, ek.AmountLedger, ek.CalcLedger },
            new[] { ek.EkDekret, ek.EkLimitDekret, ek.EkKwotaDekret, ek.EkLiczycDekret },
            new[] { ek.EkVatSprzed, ek.EkLimitVatSprzed, ek.EkKwotaVatSprzed, ek.EkLiczycVatSprzed },
            new[] { ek.EkVatZakup, ek.EkLimitVatZakup, ek.EkKwotaVatZakup, ek.EkLiczycVatZakup },
            new[] { ek.EkUmPrace, ek.EkLimitUmPrace, ek.EkKwotaUmPrace, ek.EkLiczycUmPrace },
            new[] { ek.EkWyplata, ek.EkLimitWyplata, ek.EkKwotaWyplata, ek.EkLiczycWyplata },
            new[] { ek.CountCivilContract, ek.EkLimitUmCp, ek.AmountCivilContract, ek.CalcCivilContract },
            new[] { ek.EkRachunek, ek.EkLimitRachunek, ek.EkKwotaRachunek, ek.EkLiczycRachunek },
            new[] { ek.EkRachUbZdrow, ek.EkLimitRachUbZdrow, ek.EkKwotaRachUbZdrow, ek.EkLiczycRachUbZdrow },
            new[] { ek.EkRachUbPelne, ek.EkLimitRachUbPelne, ek.EkKwotaRachUbPelne, ek.EkLiczycRachUbPelne },
        };

        public FrmZbFryKsieg(eAction akcja)
        {
            faktury = akcja == eAction.fryEwidKsiegFaktur;
            Text = faktury ? "Zbiorcze wystawianie faktur za obsługę księgową" : "Zbiorcze pobieranie ewidencji księgowej z systemów FK";
            // Default period is the whole previous month; AddMonths(-1) in January gives December
            // of the year before, and the last day is first day + 1 month - 1 day.
            DateTime pocz = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            Uloz(pocz, pocz.AddMonths(1).AddDays(-1), false, 0);
        }

        protected override bool Wykonaj()
        {
            DataTable podmioty = new DataTable();
            foreach (DataRow p in tablePrawy.Rows)
                podmioty.Merge(Tabela(Polecenie("SELECT * FROM " + t.ena.QPBRPodmioty + " WHERE " + t.pd.PdId + " = @id", p)));
            FrmPasekPostepu pasek = new FrmPasekPostepu(Text);
            // The workers read index 0 as the client table, 1 and 2 as the period start and end,
            // and 3 as the warehouse id, so this order of adding must be kept.
            pasek.Worker.ListaObiektow.Add(podmioty);
            pasek.Worker.ListaObiektow.Add(dateCelOkresOd.DateTime.Date);
            pasek.Worker.ListaObiektow.Add(dateCelOkresDo.DateTime.Date);
            if (faktury)
            {
                DataRow ust = MsSqlU.ExeComToDataRow("SELECT * FROM " + t.ena.QPBRUstawienia + " WHERE " + t.us.UsId + " = 1");
                bool czyEnova = (eTypSubiekta)Convert.ToInt32(ust[t.us.TypSubiekta.ToString()]) == eTypSubiekta.enova;
                int idFirma = 0, idMag = 0;
                string magazyn = string.Empty;
                // When the connection cannot be opened, false keeps the base dialog open and no
                // progress dialog is shown.
                if (!Sfera.OtworzPolaczenieDlaFakturowania(ust, czyEnova, ref idFirma, ref idMag, ref magazyn))
                    return false;
                pasek.Worker.ListaObiektow.Add(idMag);
                pasek.Worker.DoWork += Worker_Faktury;
            }
            else
                pasek.Worker.DoWork += (s, e) =>
                {
                    WorkerPasek w = (WorkerPasek)s;
                    DaneFromFK.IlosciEwidKsieg(((DataTable)w.ListaObiektow[0]).Rows, (DateTime)w.ListaObiektow[1], (DateTime)w.ListaObiektow[2], w);
                };
            // ShowDialog blocks until the worker ends; the outcome for each client goes to the
            // log, and true then lets the base dialog close.
            pasek.ShowDialog();
            return true;
        }

        private void Worker_Faktury(object sender, DoWorkEventArgs e)
        {
            WorkerPasek w = (WorkerPasek)sender;
            DataTable podmioty = (DataTable)w.ListaObiektow[0];
            DateTime od = (DateTime)w.ListaObiektow[1], @do = (DateTime)w.ListaObiektow[2];
            int idMag = (int)w.ListaObiektow[3];
            // The key column name of the records table, used in the update below to stamp each
            // record.
            string id = lc.GetId(lc.MenuItem.QPBREwidKsieg);
            System.Text.StringBuilder log = LogiU.Naglowek("Zbiorcze wystawianie faktur za obsługę księgową", string.Empty);
            int licznik = 0;
            foreach (DataRow p in podmioty.Rows)
            {
                // A cancel stops before the next client; clients invoiced so far keep their
                // stamped records, and the log is still written.
                if (w.CancellationPending) break;
                int idPodmiotu = Convert.ToInt32(p[t.pd.PdId.ToString()]);
                log.AppendLine(LogiU.cPocz + p[t.pd.PdNazwa.ToString()]);
                // Percent after each client by integer division: with 3 clients the bar reports
                // 33, 66 and 100.
                w.ReportProgress(++licznik * 100 / Math.Max(1, podmioty.Rows.Count), p[t.pd.PdNazwa.ToString()].ToString());
                try
                {
                    // Only records lying wholly inside the period and with a null or empty invoice
                    // number are taken, so records stamped by an earlier run are skipped.
                    SqlCommand cmd = new SqlCommand("SELECT * FROM " + lc.MenuItem.QPBREwidKsieg + " WHERE " + ek.EkIdPodmiotu + " = @id AND " + ek.EkDataOd + " >= @od AND "
                        + ek.EkDataDo + " <= @do AND (" + ek.EkNrFaktury + " IS NULL OR " + ek.EkNrFaktury + " = '')", MsSqlU.Connect);
                    cmd.Parameters.AddWithValue("@id", idPodmiotu);
                    cmd.Parameters.AddWithValue("@od", od);
                    cmd.Parameters.AddWithValue("@do", @do);
                    DataTable zapisy = Tabela(cmd);
                    if (zapisy.Rows.Count == 0)
                    {
                        log.AppendLine(LogiU.cLista + "Brak niezafakturowanych wpisów ewidencji");
                        continue;
                    }
                    List<PozycjaDokumentu> pozycje = new List<PozycjaDokumentu>();
                    foreach (DataRow r in zapisy.Rows)
                    {
                        string okres = " za okres " + ((DateTime)r[ek.EkDataOd.ToString()]).ToString("yyyy-MM-dd") + " - " + ((DateTime)r[ek.EkDataDo.ToString()]).ToString("yyyy-MM-dd");
                        // A fixed fee of zero, or null read as zero by Liczba, adds no line.
                        decimal stala = Liczba(r, ek.EkKwotaStala);
                        if (stala != 0) pozycje.Add(new PozycjaDokumentu { Nazwa = "Obsługa księgowa" + okres, CenaNetto = stala });
                        foreach (ek[] rodzaj in rodzaje)
                        {
                            // Kinds whose charged flag is false or not a bool, as with DBNull, are
                            // skipped.
                            if (!(r[rodzaj[3].ToString()] is bool) || !(bool)r[rodzaj[3].ToString()]) continue;
                            // Only documents above the free limit are billed: count 25 with limit
                            // 20 gives 5 at the rate, while count 15 gives 0 and no line.
                            decimal ilosc = Math.Max(0, Liczba(r, rodzaj[0]) - Liczba(r, rodzaj[1]));
                            if (ilosc > 0)
                                pozycje.Add(new PozycjaDokumentu { Nazwa = lc.Get(rodzaj[0]) + okres, Ilosc = ilosc, CenaNetto = Liczba(r, rodzaj[2]), Jm = "szt." });
                        }
                    }
                    // One invoice covers all of the client's records taken above; if it throws,
                    // the catch logs the message and none of the records is stamped.
                    string numer = Sfera.WystawFakture(idPodmiotu, idMag, pozycje);
                    foreach (DataRow r in zapisy.Rows)
                    {
                        // Each record taken gets the returned number and today's date, which keeps
                        // it out of the query on the next run.
                        SqlCommand upd = new SqlCommand("UPDATE " + lc.MenuItem.QPBREwidKsieg + " SET " + ek.EkNrFaktury + " = @nr, " + ek.EkDataFaktury + " = @data WHERE " + id + " = @id", MsSqlU.Connect);
                        upd.Parameters.AddWithValue("@nr", numer);
                        upd.Parameters.AddWithValue("@data", DateTime.Today);
                        upd.Parameters.AddWithValue("@id", r[id]);
                        upd.ExecuteNonQuery();
                    }
                    log.AppendLine(LogiU.cLista + "Wystawiono fakturę " + numer);
                }
                catch (Exception ex)
                {
                    // The failure is logged under the client, and the loop goes on with the next
                    // one.
                    log.AppendLine(LogiU.cLista + ex.Message);
                }
            }
            // The log file is written after the loop ends, also after a cancel.
            LogiU.UtworzPlik("ZbFakturyEwidKsieg.txt", log);
        }

        private static decimal Liczba(DataRow r, ek kolumna)
        {
            object o = r[kolumna.ToString()];
            // Null or DBNull reads as zero, so an empty limit bills every document counted.
            return o is DBNull || o == null ? 0 : Convert.ToDecimal(o);
        }
    }
}
