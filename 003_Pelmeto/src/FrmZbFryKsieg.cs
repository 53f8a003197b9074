/*
 * Runs one of two bulk jobs over the chosen clients for a period that defaults to the previous
 * month. The job runs through a progress-bar worker. Wykonaj gathers the clients' full rows and
 * the period into the worker's ListaObiektow; in invoice mode it also opens the sales connection
 * and adds the warehouse id. Worker_Faktury reads these objects back by position, so the order in
 * which they are added is part of its contract. For each client it selects the uninvoiced records,
 * builds the invoice lines, issues one invoice and writes its number back to every record it
 * covered.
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
        /// <summary>
        /// Fixed by the constructor's action and chooses both the caption and which worker Wykonaj
        /// attaches.
        /// </summary>
        private readonly bool faktury;

        // The line names of the kinds of documents, in the order of Uslugi.Tab (its constructor's
        // count columns).
        private static readonly ek[] nazwy = { ek.EkDekret, ek.CountLedger, ek.EkVatSprzed, ek.EkVatZakup, ek.EkUmPrace, ek.EkWyplata, ek.CountCivilContract, ek.EkRachunek, ek.EkRachUbZdrow, ek.EkRachUbPelne };

        public FrmZbFryKsieg(eAction akcja)
        {
            faktury = akcja == eAction.fryEwidKsiegFaktur;
            Text = faktury ? "Zbiorcze wystawianie faktur za obsługę księgową" : "Zbiorcze pobieranie ewidencji księgowej z systemów FK";
            // The first day of the previous month; with the next line, any day in March gives a
            // period from the first to the last day of February.
            DateTime pocz = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            Uloz(pocz, pocz.AddMonths(1).AddDays(-1), false, 0);
        }

        protected override bool Wykonaj()
        {
            DataTable podmioty = new DataTable();
            // Re-reads each chosen row from the clients table by its id and merges the results, so
            // the worker gets full client rows rather than the selection grid's columns.
            foreach (DataRow p in tablePrawy.Rows)
                podmioty.Merge(Tabela(Polecenie("SELECT * FROM " + t.ena.QPBRPodmioty + " WHERE " + t.pd.PdId + " = @id", p)));
            FrmPasekPostepu pasek = new FrmPasekPostepu(Text);
            // Positions 0 to 2 (clients, start, end) and, in invoice mode, 3 (warehouse id) are
            // read back by index in Worker_Faktury and the lambda below.
            pasek.Worker.ListaObiektow.Add(podmioty);
            pasek.Worker.ListaObiektow.Add(dateCelOkresOd.DateTime.Date);
            pasek.Worker.ListaObiektow.Add(dateCelOkresDo.DateTime.Date);
            if (faktury)
            {
                DataRow ust = MsSqlU.ExeComToDataRow("SELECT * FROM " + t.ena.QPBRUstawienia + " WHERE " + t.us.UsId + " = 1");
                bool czyEnova = (eTypSubiekta)Convert.ToInt32(ust[t.us.TypSubiekta.ToString()]) == eTypSubiekta.enova;
                int idFirma = 0, idMag = 0;
                string magazyn = string.Empty;
                // If the sales connection cannot be opened, the method returns before any dialog
                // is shown and nothing is processed.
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
            pasek.ShowDialog();
            // Returns true whatever happened to each client; per-client results appear only in the
            // log.
            return true;
        }

        private void Worker_Faktury(object sender, DoWorkEventArgs e)
        {
            WorkerPasek w = (WorkerPasek)sender;
            DataTable podmioty = (DataTable)w.ListaObiektow[0];
            DateTime od = (DateTime)w.ListaObiektow[1], @do = (DateTime)w.ListaObiektow[2];
            int idMag = (int)w.ListaObiektow[3];
            // Name of the records table's key column, used both to read each row's key and in the
            // UPDATE's WHERE.
            string id = lc.GetId(lc.MenuItem.QPBREwidKsieg);
            System.Text.StringBuilder log = LogiU.Naglowek("Zbiorcze wystawianie faktur za obsługę księgową", string.Empty);
            int licznik = 0;
            foreach (DataRow p in podmioty.Rows)
            {
                // Cancelling stops before the next client, and the loop's exit still leads to the
                // log file being written.
                if (w.CancellationPending) break;
                int idPodmiotu = Convert.ToInt32(p[t.pd.PdId.ToString()]);
                log.AppendLine(LogiU.cPocz + p[t.pd.PdNazwa.ToString()]);
                // Progress is the share of clients begun so far; for 3 clients it reports 33, 66
                // and 100. Math.Max guards the division when the table is empty.
                w.ReportProgress(++licznik * 100 / Math.Max(1, podmioty.Rows.Count), p[t.pd.PdNazwa.ToString()].ToString());
                try
                {
                    // Takes only records whose period lies wholly inside the chosen one and whose
                    // invoice number is NULL or empty; records already numbered by an earlier run
                    // are skipped.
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
                        Uslugi uslugi = new Uslugi(r);
                        // The fixed fee becomes a line only when it is non-zero, labelled with
                        // that record's period.
                        if (uslugi.KwotaStala != 0) pozycje.Add(new PozycjaDokumentu { Nazwa = "Obsługa księgowa" + okres, CenaNetto = uslugi.KwotaStala });
                        for (int i = 0; i < uslugi.Tab.Length; i++)
                        {
                            Usluga u = uslugi.Tab[i];
                            if (u.Kwota() > 0)
                                pozycje.Add(new PozycjaDokumentu { Nazwa = lc.Get(nazwy[i]) + okres, Ilosc = u.ilosc - u.limit, CenaNetto = u.kwotaJd, Jm = "szt." });
                        }
                    }
                    // One invoice covers all of this client's selected records. If it throws, no
                    // record is updated, the message is logged and the next client follows.
                    string numer = Sfera.WystawFakture(idPodmiotu, idMag, pozycje);
                    foreach (DataRow r in zapisy.Rows)
                    {
                        // Each covered record gets the invoice number and today's date, which
                        // keeps it out of the query above on later runs.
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
                    log.AppendLine(LogiU.cLista + ex.Message);
                }
            }
            LogiU.UtworzPlik("ZbFakturyEwidKsieg.txt", log);
        }
    }
}
