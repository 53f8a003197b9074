/*
 * Copies figures from each client's own accounting (FK) SQL Server database and from the ZUS payer
 * database into the program's tables. IlosciEwidKsieg counts a period's records per client, and
 * its batch overload stores the counts in QPBREwidKsieg by insert or update, together with the
 * client's rates, Liczyc flags and limits. WartosciFromInsert reads declaration amounts,
 * WartosciFromPlatnik reads contribution amounts, and WspolnikiFromInsert copies partners into
 * QPBRWspolnicy. Client connections come from OtworzPolaczenie; callers treat an empty returned
 * string as success. Results go back as ok flags and message text on result objects, while the
 * batch method catches errors per client and writes a log file.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Globalization;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// All members are static and the class declares no fields. Calls share nothing but the
    /// databases they touch, and each method builds its own SqlConnection or OleDbConnection.
    /// </summary>
    public class DaneFromFK
    {
        /// <summary>
        /// Runs the per-client count for every row of rowsPodmiot and stores the result in
        /// QPBREwidKsieg, one record per client and exact period. Each row must carry PdId as an
        /// int, PdNazwa, and every rate, Liczyc flag and limit column read below. The flags are
        /// cast straight to bool, so a DBNull in one of them throws inside the try and is counted
        /// as that client's error. Progress goes to worker on a 0–100 scale, and a summary log is
        /// written at the end.
        /// </summary>
        public static void IlosciEwidKsieg(
            DataRowCollection rowsPodmiot,
            DateTime okresOd,
            DateTime okresDo,
            WorkerPasek worker)
        {
            // licznik is advanced twice per client: once when the client starts, and once when it
            // ends with an add, an update or an error. Because of that, licznik * 50 / Count
            // reaches 100 after the last client. With 4 clients, the first reports 12 and then 25,
            // and the fourth reports 87 and then 100.
            int licznik = 0;
            // licznikZakt, licznikDodano and licznikBedy count the clients that were updated,
            // inserted and failed. The closing summary prints only the counters that are above
            // zero, each set against the total number of rows.
            int licznikZakt = 0;
            int licznikDodano = 0;
            int licznikBedy = 0;
            // The whole log is built in this StringBuilder and reaches disk only after the loop,
            // through LogiU.UtworzPlik. Lines for one client start with the cPocz marker, and its
            // outcome lines start with the cList marker.
            StringBuilder logi = Logi.Naglowek("Log zbiorczego pobierania ewidencji księgowej z FK");
            // The period is written as yyyy-MM-dd in the header so the log can be matched with the
            // QPBREwidKsieg rows, which are keyed by these exact two dates.
            logi.Append("Okres rozliczeniowy od: "); logi.AppendLine(okresOd.ToString("yyyy-MM-dd"));
            logi.Append("Okres rozliczeniowy do: "); logi.AppendLine(okresDo.ToString("yyyy-MM-dd"));
            logi.AppendLine("Ilość sprawdzanych podmiotów: " + rowsPodmiot.Count);
            logi.AppendLine();
            // Clients are handled strictly one after another on the calling thread of the worker.
            // A failure in one client does not stop the loop, because each body has its own try
            // and catch.
            foreach (DataRow rowPodmiot in rowsPodmiot)
            {
                // (licznik = licznik + 1) / 2 + 1 turns the doubled counter into a 1-based client
                // number. For the first client licznik becomes 1, giving 1 / 2 + 1 = 1. For the
                // second client licznik becomes 3, giving 3 / 2 + 1 = 2. PdNazwa is read before
                // the try, so a missing name column would escape the loop.
                string info = "Podmiot " + ((licznik = licznik + 1) / 2 + 1) + " z " + rowsPodmiot.Count + " - " + rowPodmiot[LabelCatalog.Company.PdNazwa.ToString()].ToString();
                try
                {
                    // First progress step for this client. The integer division truncates, so with
                    // 3 clients the steps read 16, 33, 50, 66, 83 and 100.
                    worker.ReportProgress((licznik * 50) / rowsPodmiot.Count,info);
                    logi.AppendLine(Pelmeto.Utils.LogiU.cPocz + info);
                    // Counts records in the client's own database through the overload below. The
                    // PdId cell is unboxed as int, so that column must hold Int32 values.
                    WynikiEwidKsieg wynikEwid = IlosciEwidKsieg((int)rowPodmiot[LabelCatalog.Company.PdId.ToString()], okresOd, okresDo);
                    // Only a successful count touches QPBREwidKsieg. When wynikEwid.ok is false,
                    // control goes to the throw at the end of this if, so the catch logs
                    // wynikEwid.msg as the error.
                    if (wynikEwid.ok)
                    {
                        // Looks for an existing record of this client whose start and end dates
                        // both equal this period exactly. A record for an overlapping but
                        // different period does not match, so this period gets a row of its own.
                        string com = "SELECT " + LabelCatalog.AccountingRecord.EkId + " FROM " + LabelCatalog.MenuItem.QPBREwidKsieg
                            + " WHERE (" + LabelCatalog.AccountingRecord.EkIdPodmiotu + " = " + rowPodmiot[LabelCatalog.Company.PdId.ToString()] + ") AND ("
                            + LabelCatalog.AccountingRecord.EkDataOd + " = " + ConvertUtils.d(okresOd) + ")" + " AND ("
                            + LabelCatalog.AccountingRecord.EkDataDo + " = " + ConvertUtils.d(okresDo) + ")";
                        // Runs on the program's main database, because no connection argument is
                        // passed. This differs from the counting queries, which use the client
                        // connection.
                        DataTable tabelka = MsSqlU.ExeComToDataTable(com);
                        //brak zar jest dodaj
                        if (tabelka.Rows.Count == 0)
                        {
                            // Column order and value order are kept aligned by hand. tabWart[1]
                            // goes to EkDekret and tabWart[0] to CountLedger, then slots 2 to 9
                            // follow in the column order. Rates pass through ConvertUtils.m and
                            // Liczyc flags through ConvertUtils.b, while limits are concatenated
                            // from the row as they are. Rates, flags and limits are copied from
                            // the client row at this moment, so the record holds the values that
                            // applied when it was counted.
                            com = "INSERT INTO " + LabelCatalog.MenuItem.QPBREwidKsieg + "("
                                + LabelCatalog.AccountingRecord.EkIdPodmiotu + ", " + LabelCatalog.AccountingRecord.EkDataOd + ", " + LabelCatalog.AccountingRecord.EkDataDo + ", " + LabelCatalog.AccountingRecord.EkDekret + ", "
                                + LabelCatalog.AccountingRecord.CountLedger + ", " + LabelCatalog.AccountingRecord.EkRachunek + ", " + LabelCatalog.AccountingRecord.EkVatSprzed + ", " + LabelCatalog.AccountingRecord.EkVatZakup + ", " + LabelCatalog.AccountingRecord.EkWyplata + ", "
                                + LabelCatalog.AccountingRecord.EkRachUbPelne + ", " + LabelCatalog.AccountingRecord.EkRachUbZdrow + ", " + LabelCatalog.AccountingRecord.CountCivilContract + ", " + LabelCatalog.AccountingRecord.EkUmPrace + ", "
                                + LabelCatalog.AccountingRecord.EkKwotaStala + ", " + LabelCatalog.AccountingRecord.EkKwotaDekret + ", " + LabelCatalog.AccountingRecord.AmountLedger + ", " + LabelCatalog.AccountingRecord.EkKwotaRachUbPelne + ", "
                                + LabelCatalog.AccountingRecord.EkKwotaRachUbZdrow + ", " + LabelCatalog.AccountingRecord.EkKwotaRachunek + ", " + LabelCatalog.AccountingRecord.AmountCivilContract + ", " + LabelCatalog.AccountingRecord.EkKwotaUmPrace + ", "
                                + LabelCatalog.AccountingRecord.EkKwotaVatSprzed + ", " + LabelCatalog.AccountingRecord.EkKwotaVatZakup + ", " + LabelCatalog.AccountingRecord.EkKwotaWyplata + ", "
                                + LabelCatalog.AccountingRecord.EkLiczycDekret + ", " + LabelCatalog.AccountingRecord.CalcLedger + ", " + LabelCatalog.AccountingRecord.EkLiczycRachUbPelne + ", "
                                + LabelCatalog.AccountingRecord.EkLiczycRachUbZdrow + ", " + LabelCatalog.AccountingRecord.EkLiczycRachunek + ", " + LabelCatalog.AccountingRecord.CalcCivilContract + ", "
                                + LabelCatalog.AccountingRecord.EkLiczycUmPrace + ", " + LabelCatalog.AccountingRecord.EkLiczycVatSprzed + ", " + LabelCatalog.AccountingRecord.EkLiczycVatZakup + ", "
                                + LabelCatalog.AccountingRecord.EkLiczycWyplata + ", "
                                + LabelCatalog.AccountingRecord.EkLimitDekret + ", " + LabelCatalog.AccountingRecord.EkLimitKpir + ", " + LabelCatalog.AccountingRecord.EkLimitRachUbPelne + ", "
                                + LabelCatalog.AccountingRecord.EkLimitRachUbZdrow + ", " + LabelCatalog.AccountingRecord.EkLimitRachunek + ", " + LabelCatalog.AccountingRecord.EkLimitUmCp + ", "
                                + LabelCatalog.AccountingRecord.EkLimitUmPrace + ", " + LabelCatalog.AccountingRecord.EkLimitVatSprzed + ", " + LabelCatalog.AccountingRecord.EkLimitVatZakup + ", "
                                + LabelCatalog.AccountingRecord.EkLimitWyplata + ") VALUES ("
                                + rowPodmiot[LabelCatalog.Company.PdId.ToString()] + ", " + ConvertUtils.d(okresOd) + ", " + ConvertUtils.d(okresDo) + ", "
                                + wynikEwid.tabWart[1] + ", " + wynikEwid.tabWart[0] + ", "
                                + wynikEwid.tabWart[2] + ", " + wynikEwid.tabWart[3] + ", "
                                + wynikEwid.tabWart[4] + ", " + wynikEwid.tabWart[5] + ", "
                                + wynikEwid.tabWart[6] + ", " + wynikEwid.tabWart[7] + ", "
                                + wynikEwid.tabWart[8] + ", " + wynikEwid.tabWart[9] + ", "
                                + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.MonthlyServiceFee.ToString()]) + ", "
                                + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaDekret.ToString()]) + ", "
                                + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaKpir.ToString()]) + ", "
                                + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaRachUbPelne.ToString()]) + ", "
                                + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaRachUbZdrow.ToString()]) + ", "
                                + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaRachunek.ToString()]) + ", "
                                + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaUmCp.ToString()]) + ", "
                                + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaUmPrace.ToString()]) + ", "
                                + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaVatSprzed.ToString()]) + ", "
                                + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaVatZakup.ToString()]) + ", "
                                + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaWyplata.ToString()]) + ", "
                                + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.PdLiczycDekret.ToString()]) + ", "
                                + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.CalcLedger.ToString()]) + ", "
                                + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.PdLiczycRachUbPelne.ToString()]) + ", "
                                + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.PdLiczycRachUbZdrow.ToString()]) + ", "
                                + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.PdLiczycRachunek.ToString()]) + ", "
                                + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.CalcCivilContract.ToString()]) + ", "
                                + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.PdLiczycUmPrace.ToString()]) + ", "
                                + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.PdLiczycVatSprzed.ToString()]) + ", "
                                + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.PdLiczycVatZakup.ToString()]) + ", "
                                + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.PdLiczycWyplata.ToString()]) + ", "
                                + rowPodmiot[LabelCatalog.Company.PdLimitDekret.ToString()] + ", "
                                + rowPodmiot[LabelCatalog.Company.PdLimitKpir.ToString()] + ", "
                                + rowPodmiot[LabelCatalog.Company.PdLimitRachUbPelne.ToString()] + ", "
                                + rowPodmiot[LabelCatalog.Company.PdLimitRachUbZdrow.ToString()] + ", "
                                + rowPodmiot[LabelCatalog.Company.PdLimitRachunek.ToString()] + ", "
                                + rowPodmiot[LabelCatalog.Company.PdLimitUmCp.ToString()] + ", "
                                + rowPodmiot[LabelCatalog.Company.PdLimitUmPrace.ToString()] + ", "
                                + rowPodmiot[LabelCatalog.Company.PdLimitVatSprzed.ToString()] + ", "
                                + rowPodmiot[LabelCatalog.Company.PdLimitVatZakup.ToString()] + ", "
                                + rowPodmiot[LabelCatalog.Company.PdLimitWyplata.ToString()] + ")";
                            // ExecuteLogged runs the statement and records it as an add operation
                            // on QPBREwidKsieg. A false return is turned into an exception, so the
                            // client is logged and counted as an error rather than as added.
                            if (MsSql.ExecuteLogged(com, LabelCatalog.MenuItem.QPBREwidKsieg, eOperacje.Dodaj))
                            {
                                logi.AppendLine(LogiU.cLista + "Dodano nowy rekord do tabeli Ewidencji księgowej");
                                // Second progress step for this client. The message adds the
                                // outcome under the client line that was shown at the first step.
                                worker.ReportProgress(((licznik = licznik + 1) * 50) / rowsPodmiot.Count,info+Environment.NewLine+"Dodano nowy rekord");
                                licznikDodano++;
                            }
                            else
                                throw new Exception("Błąd przy dodawaniu nowego rekordu do tabeli Ewidencji ksęgowej");

                        }
                        else
                        {
                            // Rewrites all ten counts and refreshes every rate, flag and limit
                            // from the current client row. The statement is keyed by the EkId of
                            // the first matching record, so if several records matched, only that
                            // first one changes.
                            com = "UPDATE " + LabelCatalog.MenuItem.QPBREwidKsieg + " SET  "
                                + LabelCatalog.AccountingRecord.EkDekret + " = " + wynikEwid.tabWart[1] + ", "
                                + LabelCatalog.AccountingRecord.CountLedger + " = " + wynikEwid.tabWart[0] + ", "
                                + LabelCatalog.AccountingRecord.EkRachunek + " = " + wynikEwid.tabWart[2] + ", "
                                + LabelCatalog.AccountingRecord.EkVatSprzed + " = " + wynikEwid.tabWart[3] + ", "
                                + LabelCatalog.AccountingRecord.EkVatZakup + " = " + wynikEwid.tabWart[4] + ", "
                                + LabelCatalog.AccountingRecord.EkWyplata + " = " + wynikEwid.tabWart[5] + ", "
                                + LabelCatalog.AccountingRecord.EkRachUbPelne + " = " + wynikEwid.tabWart[6] + ", "
                                + LabelCatalog.AccountingRecord.EkRachUbZdrow + " = " + wynikEwid.tabWart[7] + ", "
                                + LabelCatalog.AccountingRecord.CountCivilContract + " = " + wynikEwid.tabWart[8] + ", "
                                + LabelCatalog.AccountingRecord.EkUmPrace + " = " + wynikEwid.tabWart[9] + ", "
                                + LabelCatalog.AccountingRecord.EkKwotaStala + " = " + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.MonthlyServiceFee.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.EkKwotaDekret + " = " + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaDekret.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.AmountLedger + " = " + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaKpir.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.EkKwotaRachUbPelne + " = " + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaRachUbPelne.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.EkKwotaRachUbZdrow + " = " + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaRachUbZdrow.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.EkKwotaRachunek + " = " + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaRachunek.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.AmountCivilContract + " = " + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaUmCp.ToString()].ToString()) + ", "
                                + LabelCatalog.AccountingRecord.EkKwotaUmPrace + " = " + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaUmPrace.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.EkKwotaVatSprzed + " = " + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaVatSprzed.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.EkKwotaVatZakup + " = " + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaVatZakup.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.EkKwotaWyplata + " = " + ConvertUtils.m(rowPodmiot[LabelCatalog.Company.PdStawkaWyplata.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.EkLiczycDekret + " = " + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.PdLiczycDekret.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.CalcLedger + " = " + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.CalcLedger.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.EkLiczycRachUbPelne + " = " + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.PdLiczycRachUbPelne.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.EkLiczycRachUbZdrow + " = " + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.PdLiczycRachUbZdrow.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.EkLiczycRachunek + " = " + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.PdLiczycRachunek.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.CalcCivilContract + " = " + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.CalcCivilContract.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.EkLiczycUmPrace + " = " + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.PdLiczycUmPrace.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.EkLiczycVatSprzed + " = " + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.PdLiczycVatSprzed.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.EkLiczycVatZakup + " = " + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.PdLiczycVatZakup.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.EkLiczycWyplata + " = " + ConvertUtils.b((bool)rowPodmiot[LabelCatalog.Company.PdLiczycWyplata.ToString()]) + ", "
                                + LabelCatalog.AccountingRecord.EkLimitDekret + " = " + rowPodmiot[LabelCatalog.Company.PdLimitDekret.ToString()] + ", "
                                + LabelCatalog.AccountingRecord.EkLimitKpir + " = " + rowPodmiot[LabelCatalog.Company.PdLimitKpir.ToString()] + ", "
                                + LabelCatalog.AccountingRecord.EkLimitRachUbPelne + " = " + rowPodmiot[LabelCatalog.Company.PdLimitRachUbPelne.ToString()] + ", "
                                + LabelCatalog.AccountingRecord.EkLimitRachUbZdrow + " = " + rowPodmiot[LabelCatalog.Company.PdLimitRachUbZdrow.ToString()] + ", "
                                + LabelCatalog.AccountingRecord.EkLimitRachunek + " = " + rowPodmiot[LabelCatalog.Company.PdLimitRachunek.ToString()] + ", "
                                + LabelCatalog.AccountingRecord.EkLimitUmCp + " = " + rowPodmiot[LabelCatalog.Company.PdLimitUmCp.ToString()] + ", "
                                + LabelCatalog.AccountingRecord.EkLimitUmPrace + " = " + rowPodmiot[LabelCatalog.Company.PdLimitUmPrace.ToString()] + ", "
                                + LabelCatalog.AccountingRecord.EkLimitVatSprzed + " = " + rowPodmiot[LabelCatalog.Company.PdLimitVatSprzed.ToString()] + ", "
                                + LabelCatalog.AccountingRecord.EkLimitVatZakup + " = " + rowPodmiot[LabelCatalog.Company.PdLimitVatZakup.ToString()] + ", "
                                + LabelCatalog.AccountingRecord.EkLimitWyplata + " = " + rowPodmiot[LabelCatalog.Company.PdLimitWyplata.ToString()]
                                + " WHERE " + LabelCatalog.AccountingRecord.EkId + " = " + tabelka.Rows[0][LabelCatalog.AccountingRecord.EkId.ToString()];
                            // The EkId is passed as the key of the edited record, so the logged
                            // edit points at the row that was changed. A false result is turned
                            // into an exception that names that id.
                            if (MsSql.ExecuteLogged(com, LabelCatalog.MenuItem.QPBREwidKsieg, eOperacje.Edytuj, tabelka.Rows[0][LabelCatalog.AccountingRecord.EkId.ToString()].ToString()))
                            {
                                // The log names the updated EkId, while added rows are logged
                                // without an id because the INSERT does not read one back.
                                logi.AppendLine(LogiU.cLista + "Zaktualizowano: Identyfikator Ewidencji księgowej " + tabelka.Rows[0][LabelCatalog.AccountingRecord.EkId.ToString()]);
                                worker.ReportProgress(((licznik = licznik + 1) * 50) / rowsPodmiot.Count, info + Environment.NewLine + "Zaktualizowano");
                                licznikZakt++;
                            }
                            else
                                throw new Exception("Błąd przy aktualizaji rekordu Ewidencji ksęgowej o id " + tabelka.Rows[0][LabelCatalog.AccountingRecord.EkId.ToString()]);
                        }
                    }
                    else
                    {
                        // Turns a failed count into an exception, so the catch below handles it
                        // exactly like a failed SELECT, INSERT or UPDATE.
                        throw new Exception(wynikEwid.msg);
                    }
                }
                catch (Exception e)
                {
                    // Any failure for this client ends here: counting, the lookup, or writing. Its
                    // message is logged, progress advances one step so the two-step scale stays
                    // even, and the loop goes on with the next client.
                    logi.AppendLine(Pelmeto.Utils.LogiU.cLista + e.Message);
                    worker.ReportProgress(((licznik = licznik + 1) * 50) / rowsPodmiot.Count, info+Environment.NewLine+"Błąd");
                    licznikBedy++;
                }

            }
            logi.AppendLine();
            logi.AppendLine();
            // Each summary line states its count against rowsPodmiot.Count. For example, 3
            // updated, 1 added and 1 failed out of 5 prints all three lines, each ending in "z 5".
            if (licznikZakt > 0) logi.AppendLine("Zaktualizowano wpisów ewidencji księgowej dla podmiotów: " + licznikZakt + " z " + rowsPodmiot.Count);
            if (licznikDodano > 0) logi.AppendLine("Dodano nowych wpisów do ewidencji księgowej dla podmiotów: " + licznikDodano + " z " + rowsPodmiot.Count);
            if (licznikBedy > 0) logi.AppendLine("Wystąpiły błędy podczas pobierania dla podmiotów: " + licznikBedy + " z " + rowsPodmiot.Count);
            // Written under a fixed file name through LogiU.UtworzPlik, so every batch run targets
            // the same log name.
            LogiU.UtworzPlik("ZbPobieranieEwidKsiegFK.txt", logi);
        }

        /// <summary>
        /// Counts one client's records for okresOd to okresDo, both days included, and returns them
        /// in wynik.tabWart. The slots are: 0 KPiR entries, 1 decrees, 2 bills without
        /// contributions, 3 sales VAT, 4 purchase VAT, 5 payouts, 6 bills with full insurance, 7
        /// health-only bills, 8 civil contracts and 9 employment contracts. This method sets
        /// wynik.ok false only when opening the connection or reading the database type fails.
        /// Otherwise a missing count only adds a line to msg.
        /// </summary>
        public static WynikiEwidKsieg IlosciEwidKsieg(int idPodmiotu,DateTime okresOd, DateTime okresDo)
        {
            WynikiEwidKsieg wynik = new WynikiEwidKsieg();

            // PdBd is read only so that error messages can name the client's database. The
            // connection itself is built from the same table inside OtworzPolaczenie.
            string com = "SELECT PdBd FROM QPBRPodmioty WHERE PdId = " + idPodmiotu;
            string bazaPodmiot = MsSqlU.ExeComToString(com);
            com = "SELECT PdNazwa FROM QPBRPodmioty WHERE PdId = " + idPodmiotu;
            string nazwaPodmiot = MsSqlU.ExeComToString(com);
            // An empty SqlConnection is handed to OtworzPolaczenie, which configures and opens it.
            // A non-empty returned string is the error text, and it is appended to the message
            // under the database name.
            SqlConnection connect = new SqlConnection();
            string bladPol = DaneFromFK.OtworzPolaczenie(idPodmiotu, connect);
            if (bladPol.Length > 0)
            {
                wynik.ok = false;
                wynik.msg = "Nie udało się połączyć z bazą '" + bazaPodmiot + "'" + Environment.NewLine+bladPol;
                return wynik;
            }


            bool zaMalo = false;
            bool liczP = false;
            // pd_TypKadr on the pd__Podmiot row with pd_Id 1 decides which payroll tables are
            // queried. Value 0 skips every payroll count, value 1 uses the pl_ tables, and any
            // other value uses the plb_ tables. The cast expects the column to hold an int.
            com = "SELECT pd_TypKadr FROM pd__Podmiot WHERE pd_Id = 1";
            DataRow kadry = MsSqlU.ExeComToDataRow( com,connect);
            // Without this row the database type cannot be known, so the method stops here. It
            // closes the connection it opened before returning.
            if (kadry == null)
            {
                wynik.ok = false;
                wynik.msg = "Nie udało się pobrać typu bazy '" + bazaPodmiot + "'";
                if (connect.State == ConnectionState.Open) connect.Close();
                return wynik;
            }
            if ((int)kadry["pd_TypKadr"] == 0) zaMalo = true;
            else if ((int)kadry["pd_TypKadr"] == 1) liczP = true;
            //KPiR
            
            com = "SELECT COUNT(kpr_DataZdarzenia) AS IleRekordow FROM kpr__Ksiega"
                + " WHERE (kpr_DataZdarzenia >= " + ConvertUtils.d(okresOd) + ") AND (kpr_DataZdarzenia < " + ConvertUtils.d(okresDo.AddDays(1)) + ")";
            // Every count here uses >= okresOd and < okresDo plus one day, so the whole last day
            // is included even for timestamps with a time part. For example, okresDo 2019-03-31
            // becomes < 2019-04-01.
            DataTable tabelka= MsSqlU.ExeComToDataTable(com, connect);
            if (tabelka.Rows.Count > 0)
            {
                // IleRekordow is unboxed as int, which matches the int type of COUNT. tabPobrano
                // marks that this slot was filled from the database.
                wynik.tabWart[0] = (int)tabelka.Rows[0]["IleRekordow"];
                wynik.tabPobrano[0] = true;
            }
            else
            {
                // Messages only accumulate, one line each. A client can end with ok still as the
                // result object set it while msg lists several missing parts.
                wynik.msg = wynik.msg + "W bazie FK nie znaleziono wpisów do KPiR dla danego okresu" + Environment.NewLine;
            }
            //Dekret
            com = "SELECT COUNT(dkr_DataDekretacji) AS IleRekordow FROM dkr__Dokument"
                + " WHERE (dkr_DataDekretacji >= " + ConvertUtils.d(okresOd) + ") AND (dkr_DataDekretacji < " + ConvertUtils.d(okresDo.AddDays(1)) + ")";
            // Decrees are counted by dkr_DataDekretacji into slot 1, which the batch method stores
            // as EkDekret.
            tabelka = MsSqlU.ExeComToDataTable(com, connect);
            if (tabelka.Rows.Count > 0)
            {
                wynik.tabWart[1] = (int)tabelka.Rows[0]["IleRekordow"];
                wynik.tabPobrano[1] = true;
            }
            else
            {
                wynik.msg = wynik.msg + "W bazie FK nie znaleziono dekretów dla danego okresu" + Environment.NewLine;
            }

            //VatS
            com = "SELECT COUNT(ev_DataWpisu) AS IleRekordow FROM vat__EwidVAT"
                + " WHERE (ev_DataWpisu >= " + ConvertUtils.d(okresOd) + ") AND (ev_DataWpisu < " + ConvertUtils.d(okresDo.AddDays(1)) + ") AND (ev_Rodzaj = 0)";
            // Sales and purchase VAT entries share vat__EwidVAT and differ only by ev_Rodzaj.
            // Value 0 is counted into slot 3 here, and value 1 into slot 4 below.
            tabelka = MsSqlU.ExeComToDataTable(com, connect);
            if (tabelka.Rows.Count > 0)
            {
                wynik.tabWart[3] = (int)tabelka.Rows[0]["IleRekordow"];
                wynik.tabPobrano[3] = true;
            }
            else
            {
                wynik.msg = wynik.msg + "W bazie FK nie znaleziono wpisów VAT sprzedaży dla danego okresu" + Environment.NewLine;
            }

            //VatZ
            com = "SELECT COUNT(ev_DataWpisu) AS IleRekordow FROM vat__EwidVAT"
                + " WHERE (ev_DataWpisu >= " + ConvertUtils.d(okresOd) + ") AND (ev_DataWpisu < " + ConvertUtils.d(okresDo.AddDays(1)) + ") AND (ev_Rodzaj = 1)";
            tabelka = MsSqlU.ExeComToDataTable(com, connect);
            if (tabelka.Rows.Count > 0)
            {
                wynik.tabWart[4] = (int)tabelka.Rows[0]["IleRekordow"];
                wynik.tabPobrano[4] = true;
            }
            else
            {
                wynik.msg = wynik.msg + "W bazie FK nie znaleziono wpisów VAT zakupu dla danego okresu" + Environment.NewLine;
            }
            // Payroll and contract counts run only when the database type was not 0. For type 0,
            // slots 2 and 5 to 9 keep whatever the new result object held.
            if (!zaMalo)
            {
                //umPrace
                com = "SELECT COUNT(up_Id) AS IleRekordow FROM " + (liczP ? "pl_UmowaOPrace" : "plb_Umowa")
                    + " WHERE up_DataOd >= " + ConvertUtils.d(okresOd) + " AND up_DataOd < " + ConvertUtils.d(okresDo.AddDays(1)) ?? "";
                // Employment contracts are counted by their start date up_DataOd. A contract that
                // began before the period is not counted, even if it still runs within it.
                tabelka = MsSqlU.ExeComToDataTable(com, connect);
                if (tabelka.Rows.Count > 0)
                {
                    wynik.tabWart[9] = (int)tabelka.Rows[0]["IleRekordow"];
                    wynik.tabPobrano[9] = true;
                }
                else
                {
                    wynik.msg = wynik.msg + "W bazie FK nie znaleziono umów o pracę dla danego okresu" + Environment.NewLine;
                }

                //umCp
                com = "SELECT COUNT(ucp_Id) AS IleRekordow FROM " + (liczP ? "pl_UmowaCP" : "plb_UmowaCP")
                    + " WHERE ucp_DataOd >= " + ConvertUtils.d(okresOd) + " AND ucp_DataOd < " + ConvertUtils.d(okresDo.AddDays(1)) ?? "";
                // Civil contracts are likewise counted by their start date ucp_DataOd, into slot
                // 8.
                tabelka = MsSqlU.ExeComToDataTable(com, connect);
                if (tabelka.Rows.Count > 0)
                {
                    wynik.tabWart[8] = (int)tabelka.Rows[0]["IleRekordow"];
                    wynik.tabPobrano[8] = true;
                }
                else
                {
                    wynik.msg = wynik.msg + "W bazie FK nie znaleziono umów cywilnoprawnych dla danego okresu" + Environment.NewLine;
                }

                //rachUbRentoweDlaUmPrace (rachUbPelne)
                com = "SELECT COUNT(ru_Id) AS IleRekordow FROM "
                    + (liczP ? "pl_RachunekDoUmowyCP" : "plb_RachunekDoUmowyCP") + " INNER JOIN "
                    + (liczP ? "pl_UmowaCP" : "plb_UmowaCP")
                    + " ON ru_IdUmowy = ucp_Id" +
                    " WHERE (ucp_SkladkaUbezpEm = 1) AND (ucp_SkladkaUbezpRe = 1) AND (ucp_SkladkaUbezpWyp = 1) AND (ucp_SkladkaUbezpChor IN (0, 1)) AND (ucp_SkladkaUbezpZdr = 1)" +
                    " AND (ucp_SkladkaFP IN (0, 1)) AND (ucp_SkladkaFGSP IN (0, 1))" +
                    " AND (ru_DataWystawienia >= " + ConvertUtils.d(okresOd) + ") AND (ru_DataWystawienia < " + ConvertUtils.d(okresDo.AddDays(1)) + ")" ?? "";
                // Bills are joined to their civil contract and split three ways by that contract's
                // contribution flags, with dates taken from the bill's ru_DataWystawienia. This
                // group needs ucp_SkladkaUbezpEm, Re, Wyp and Zdr all equal to 1. Chor, FP and
                // FGSP may each be 0 or 1.
                tabelka = MsSqlU.ExeComToDataTable(com, connect);
                if (tabelka.Rows.Count > 0)
                {
                    wynik.tabWart[6] = (int)tabelka.Rows[0]["IleRekordow"];
                    wynik.tabPobrano[6] = true;
                }
                else
                {
                    wynik.msg = wynik.msg + "W bazie FK nie znaleziono rachunków z pełnym ubezpieczeniem dla danego okresu" + Environment.NewLine;
                }

                //rachUbZdrowDlaUmPrace (RachUbZdrow)
                com = "SELECT COUNT(ru_Id) AS IleRekordow FROM "
                    + (liczP ? "pl_RachunekDoUmowyCP" : "plb_RachunekDoUmowyCP") + " INNER JOIN "
                    + (liczP ? "pl_UmowaCP" : "plb_UmowaCP")
                    + " ON ru_IdUmowy = ucp_Id" +
                    " WHERE (ucp_SkladkaUbezpEm = 0) AND (ucp_SkladkaUbezpRe = 0) AND (ucp_SkladkaUbezpWyp = 0) AND (ucp_SkladkaUbezpChor = 0) AND (ucp_SkladkaUbezpZdr = 1)" +
                    " AND (ucp_SkladkaFP = 0) AND (ucp_SkladkaFGSP = 0)" +
                    " AND (ru_DataWystawienia >= " + ConvertUtils.d(okresOd) + ") AND (ru_DataWystawienia < " + ConvertUtils.d(okresDo.AddDays(1)) + ")" ?? "";
                // Health-only group: ucp_SkladkaUbezpZdr is 1 and every other contribution flag is
                // 0.
                tabelka = MsSqlU.ExeComToDataTable(com, connect);
                if (tabelka.Rows.Count > 0)
                {
                    wynik.tabWart[7] = (int)tabelka.Rows[0]["IleRekordow"];
                    wynik.tabPobrano[7] = true;
                }
                else
                {
                    wynik.msg = wynik.msg + "W bazie FK nie znaleziono rachunków z ubezpieczeniem zdrowotnym dla danego okresu" + Environment.NewLine;
                }

                //rachunek
                com = "SELECT COUNT(ru_Id) AS IleRekordow FROM "
                    + (liczP ? "pl_RachunekDoUmowyCP" : "plb_RachunekDoUmowyCP") + " INNER JOIN "
                    + (liczP ? "pl_UmowaCP" : "plb_UmowaCP")
                    + " ON ru_IdUmowy = ucp_Id" +
                    " WHERE (ucp_SkladkaUbezpEm = 0) AND (ucp_SkladkaUbezpRe = 0) AND (ucp_SkladkaUbezpWyp = 0) AND (ucp_SkladkaUbezpChor = 0) AND (ucp_SkladkaUbezpZdr = 0)" +
                    " AND (ucp_SkladkaFP = 0) AND (ucp_SkladkaFGSP = 0)" +
                    " AND (ru_DataWystawienia >= " + ConvertUtils.d(okresOd) + ") AND (ru_DataWystawienia < " + ConvertUtils.d(okresDo.AddDays(1)) + ")" ?? "";
                // Group with every flag 0, counted into slot 2. A bill that fits none of the three
                // patterns is counted in no slot. For example, Zdr 1 with Em 0 but Chor 1 fails
                // the full group on Em, the health group on Chor, and this group on Zdr.
                tabelka = MsSqlU.ExeComToDataTable(com, connect);
                if (tabelka.Rows.Count > 0)
                {
                    wynik.tabWart[2] = (int)tabelka.Rows[0]["IleRekordow"];
                    wynik.tabPobrano[2] = true;
                }
                else
                {
                    wynik.msg = wynik.msg + "W bazie FK nie znaleziono rachunków nieoskładkowanych dla danego okresu" + Environment.NewLine;
                }
                //wyplata
                if (liczP)
                    com = "SELECT COUNT(wyp_Id) AS IleRekordow FROM pl_ListaPlac INNER JOIN pl_Wyplata ON lp_Id = wyp_IdListyPlac" +
                    " WHERE lp_Data >= " + ConvertUtils.d(okresOd) + " AND lp_Data < " + ConvertUtils.d(okresDo.AddDays(1)) ?? "";
                else
                    com = "SELECT COUNT(wyp_Id) AS IleRekordow FROM plb_ListaPlac INNER JOIN plb_Wyplata ON lp_Id = wyp_IdListyPlac" +
                    " WHERE (lp_Miesiac >= " + ConvertUtils.d(okresOd) + ") AND " +
                    "(lp_Miesiac < " + ConvertUtils.d(okresDo.AddDays(1)) + ")";

                // Payouts are counted through their payroll list, with the same inclusive range as
                // the other counts. The pl_ variant filters on lp_Data, and the plb_ variant on
                // lp_Miesiac.
                tabelka = MsSqlU.ExeComToDataTable(com, connect);
                if (tabelka.Rows.Count > 0)
                {
                    wynik.tabWart[5] = (int)tabelka.Rows[0]["IleRekordow"];
                    wynik.tabPobrano[5] = true;
                }
                else
                {
                    // Unlike the other slots, an empty result here still stores 0 in slot 5 and
                    // marks it as fetched, so no message is added for payouts.
                    wynik.tabWart[5] = 0;
                    wynik.tabPobrano[5] = true;
                }

            }
            // Closes the client connection before the normal return. The early return after a
            // failed type read closes it separately.
            if (connect.State == ConnectionState.Open) connect.Close();
            return wynik;
            
        }

        /// <summary>
        /// Reads settled amounts from declaration fields in the client's accounting database, for
        /// one company or one partner and one month or quarter. For a company, slot 0 gets VAT
        /// payable, slots 3 to 7 the refund and carry-forward fields, slot 9 PIT-8AR, slot 2 PIT-4
        /// and slot 8 CIT-2. For a partner, slot 1 gets PIT-5, PIT-5L or Ryczalt. Each missing or
        /// unparsable field sets ok false and adds a line to msgSzczeg, and the remaining fields
        /// are still read.
        /// </summary>
        public static InsertWyniki WartosciFromInsert(
            int idPodmiotu,
            eTypPodmiotu typPodmiotu,
            DateTime okresOd, DateTime okresDo)
        {
            // A pl-PL culture whose currency decimal separator is switched to a dot. With it,
            // TryParse using NumberStyles.Currency reads stored text such as 1234.56 as 1234.56
            // instead of failing on the dot.
            CultureInfo culture = new CultureInfo("pl-PL", true);
            NumberFormatInfo nfi = culture.NumberFormat;
            nfi.CurrencyDecimalSeparator = ".";

            //ustawienia pobrania danych
            InsertWyniki wynik = new InsertWyniki();
            // Everything runs inside one try. An exception at any step returns ok false with the
            // exception text as msgSzczeg, which discards the messages gathered so far.
            try
            {
                //sprawdzenie czy rok jest obsługiwany
                if (okresOd.Year < 2010 || okresOd.Year > 2020)
                {
                    // The template chains below are written for okresOd years 2010 to 2020. Any
                    // other year returns here at once with a general message in msgOgolny.
                    wynik.ok = false;
                    wynik.msgOgolny = "Pobieranie z bazy Insertu: nie obsługiwany rok";
                    return wynik;
                }
                //dla kwartaldani podmiot nie ma wyliczonej zaliczki CIT-2 ani PIT-4
                int numMiesiacaOdd = okresOd.Month % 3;
                // A quarter runs from the 1st of January, April, July or October to the last day
                // of the month two later, for example 2019-04-01 to 2019-06-30. okresOd.Month + 2
                // cannot pass 12, because October + 2 is December.
                bool kwartalny = (okresOd.Day == 1)
                    && (okresDo.Day == DateTime.DaysInMonth(okresDo.Year, okresDo.Month))
                    && ((okresOd.Month == 1) || (okresOd.Month == 4) || (okresOd.Month == 7) || (okresOd.Month == 10))
                    && (okresDo.Month == okresOd.Month + 2);
                // A month runs from the 1st to the last day of the same month number. Anything
                // else, such as a half month or two months, is rejected below with ok false.
                bool miesieczny = (okresOd.Day == 1)
                    && (okresDo.Day == DateTime.DaysInMonth(okresDo.Year, okresDo.Month))
                    && (okresOd.Month == okresDo.Month);
                if (!kwartalny && !miesieczny)
                {
                    wynik.ok = false;
                    wynik.msgOgolny = "Pobieranie z bazy Insertu: nie obsługiwany okres (nie jest miesięcznym lub kwartalnym)";
                    return wynik;
                }
                //ustalenie do jakiego podmiotu należy pobrać dane
                int idPodBaza = 0;
                string com = "";
                // A partner's amounts live in the database of the company it belongs to. So for a
                // partner, idPodmiotu is a WsId, and the company id is looked up through
                // WsIdPodmiotu.
                if (typPodmiotu == eTypPodmiotu.Podmiot) idPodBaza = idPodmiotu;
                else
                {
                    com = "SELECT " + LabelCatalog.Partner.WsIdPodmiotu + " FROM " + LabelCatalog.MenuItem.QPBRWspolnicy + " WHERE " + LabelCatalog.Partner.WsId + " = " + idPodmiotu;
                    idPodBaza = MsSqlU.ExeComToInt(com);
                }
                // PdBd and PdNazwa of the owning company are used in messages. PdBd also names the
                // database prefix in the partner declaration query further down.
                com = "SELECT PdBd FROM QPBRPodmioty WHERE PdId = " + idPodBaza;
                string bazaPodmiot = MsSqlU.ExeComToString(com);
                com = "SELECT PdNazwa FROM QPBRPodmioty WHERE PdId = " + idPodBaza;
                string nazwaPodmiot = MsSqlU.ExeComToString(com);

                SqlConnection connect = new SqlConnection();
                // Opens the owning company's database. A failed open returns early, naming both
                // the database and the company.
                string bladPol = OtworzPolaczenie(idPodBaza, connect);
                if (bladPol.Length > 0)
                {
                    wynik.ok = false;
                    wynik.msgOgolny = "Nie udało się połączyć z bazą '" + bazaPodmiot + "' Podmiotu '" + nazwaPodmiot + "' - " + bladPol;
                    return wynik;
                }


                if (typPodmiotu == eTypPodmiotu.Podmiot)
                {
                    // The company's flags decide which declarations are read: VatTax and VatType
                    // for VAT payable, and Pit8arTax, Pit4Tax and Cit2Tax for the others. They are
                    // cast straight to bool and to the enum, so these columns must not be NULL.
                    com = "SELECT "
                        + LabelCatalog.Company.VatTax
                        + ", " + LabelCatalog.Company.VatType
                        + ", " + LabelCatalog.Company.Pit4Tax
                        + ", " + LabelCatalog.Company.Pit8arTax
                        + ", " + LabelCatalog.Company.Cit2Tax
                        + " FROM " + LabelCatalog.MenuItem.QPBRPodmioty
                        + " WHERE " + LabelCatalog.Company.PdId + " = " + idPodmiotu;
                    // Runs on the program's main database. Only the declaration queries use the
                    // client connection.
                    DataRow podmiot = MsSqlU.ExeComToDataRow(com);

                    //VAT
                    com = "SELECT dekl_Pole.dp_Wartosc AS Kasa, dekl_Pole.dp_NrPola, dekl__Ewid.de_idWzorca"
                       + " FROM dekl_Pole INNER JOIN dekl__Ewid ON dekl_Pole.dp_IdDeklaracji = dekl__Ewid.de_Id"
                       + " WHERE (dekl__Ewid.de_TypObiektu = 0) AND (dekl__Ewid.de_IdObiektu IS NULL)"
                       + " AND (dekl__Ewid.de_OkresOd = " + ConvertUtils.d(okresOd) + ")"
                       + " AND (dekl__Ewid.de_OkresDo = " + ConvertUtils.d(okresDo) + ")";
                    // The base query selects field values of company-level declarations, that is
                    // de_TypObiektu 0 with no de_IdObiektu, whose stored period equals okresOd and
                    // okresDo exactly. Each VAT branch then appends the template id and field
                    // number that apply to the VAT type and the date of okresOd.
                    if ((bool)podmiot[LabelCatalog.Company.VatTax.ToString()])
                    {
                        // For Vat7, each date range of okresOd has one template, and the field
                        // number changes with it. The chain is read from the top and the first
                        // matching range wins. For example, okresOd 2017-05-01 falls in the range
                        // from July 2016 to June 2018, so the query ends with template 216 and
                        // field 54.
                        if ((eRodzVat)podmiot[LabelCatalog.Company.VatType.ToString()] == eRodzVat.Vat7)
                        {
                            com = com + " AND (dekl__Ewid.de_idWzorca = ";

                            if (okresOd.Year == 2010) com = com + "88) AND (dekl_Pole.dp_NrPola = 58)";
                            else if (okresOd.Year == 2011 || okresOd.Year == 2012) com = com + "91) AND (dekl_Pole.dp_NrPola = 58)";
                            else if (okresOd.Year == 2013 && okresOd.Month <= 3) com = com + "121) AND (dekl_Pole.dp_NrPola = 58)";
                            else if ((okresOd.Year == 2013 && okresOd.Month > 3) || okresOd.Year == 2014 || (okresOd.Year == 2015 && okresOd.Month <= 6)) com = com + "134) AND (dekl_Pole.dp_NrPola = 48)";
                            else if ((okresOd.Year == 2015 && okresOd.Month > 6) || (okresOd.Year == 2015 && okresOd.Month <= 12)) com = com + "176) AND (dekl_Pole.dp_NrPola = 51)";
                            else if (okresOd.Year == 2016 && (okresOd.Month >= 1) && (okresOd.Month <= 6)) com = com + "210) AND (dekl_Pole.dp_NrPola = 52)";
                            else if ((okresOd.Year == 2016 && okresOd.Month >= 7) || okresOd.Year == 2017 || (okresOd.Year == 2018 && okresOd.Month <= 6)) com = com + "216) AND (dekl_Pole.dp_NrPola = 54)";
                            else if (okresOd.Year == 2018 && okresOd.Month >= 7 && (okresOd.Year == 2018 && okresOd.Month <= 12)) com = com + "259) AND (dekl_Pole.dp_NrPola = 54)";
                            else if (okresOd.Year == 2019 && okresOd.Month >= 1 && (okresOd.Year == 2019 && okresOd.Month <= 10)) com = com + "294) AND (dekl_Pole.dp_NrPola = 54)";
                            else if ((okresOd.Year == 2019 && okresOd.Month >= 11) || okresOd.Year == 2020) com = com + "313) AND (dekl_Pole.dp_NrPola = 54)";

                            // Only the first returned row is read. Its text is parsed into slot 0
                            // using the dot-decimal culture built at the top.
                            DataTable tabelkaVat = MsSqlU.ExeComToDataTable(com, connect);
                            if (tabelkaVat.Rows.Count > 0)
                            {
                                // TryParse writes straight into wynik.tabWart[0]. On failure it
                                // sets that slot to 0, as TryParse always assigns its out value.
                                if (Decimal.TryParse(tabelkaVat.Rows[0]["Kasa"].ToString(), NumberStyles.Currency, nfi, out wynik.tabWart[0]))
                                {
                                    wynik.tabPobrano[0] = true;
                                }
                                else
                                {
                                    wynik.ok = false;
                                    wynik.msgSzczeg = wynik.msgSzczeg + "Nie rozpoznano pobranej wartości VAT-7 dla danego okresu" + Environment.NewLine;
                                }

                            }
                            else
                            {
                                wynik.ok = false;
                                wynik.msgSzczeg = wynik.msgSzczeg + "W bazie FK nie znaleziono wartości VAT-7 dla danego okresu" + Environment.NewLine;
                            }
                            //VAT-7D vat do zapłaty na konto 
                        }
                        else if ((eRodzVat)podmiot[LabelCatalog.Company.VatType.ToString()] == eRodzVat.Vat7D)
                        {
                            // For Vat7D the template also depends on the shape of the period. A
                            // quarter, or a month that ends a quarter, takes the first id; other
                            // months take 77. For example, 2014-05-01 to 2014-05-31 gives 5 % 3 =
                            // 2, so template 77 with field 51. The range 2014-06-01 to 2014-06-30
                            // gives template 135 with the same field.
                            com = com + " AND (dekl__Ewid.de_idWzorca = ";

                            // From July 2016 the last condition uses Year >= 2017, so every later
                            // accepted year shares the 216 or 217 template with field 57.
                            if (okresOd.Year == 2010) com = com + "89) AND (dekl_Pole.dp_NrPola = 61)";
                            else if (okresOd.Year == 2011 || okresOd.Year == 2012) com = com + (kwartalny ? "94" : numMiesiacaOdd == 0 ? "94" : "77") + ") AND (dekl_Pole.dp_NrPola = 61)";
                            else if (okresOd.Year == 2013 && okresOd.Month <= 3) com = com + (kwartalny ? "122" : numMiesiacaOdd == 0 ? "122" : "77") + ") AND (dekl_Pole.dp_NrPola = 61)";
                            else if ((okresOd.Year == 2013 && okresOd.Month > 3) || okresOd.Year == 2014 || (okresOd.Year == 2015 && okresOd.Month <= 6)) com = com + (kwartalny ? "135" : numMiesiacaOdd == 0 ? "135" : "77") + ") AND (dekl_Pole.dp_NrPola = 51)";
                            else if ((okresOd.Year == 2015 && okresOd.Month > 6) || (okresOd.Year == 2015 && okresOd.Month <= 12)) com = com + (kwartalny ? "177" : numMiesiacaOdd == 0 ? "177" : "77") + ") AND (dekl_Pole.dp_NrPola = 54)";
                            else if (okresOd.Year == 2016 && (okresOd.Month >= 1) && (okresOd.Month <= 6)) com = com + (kwartalny ? "210" : numMiesiacaOdd == 0 ? "211" : "77") + ") AND (dekl_Pole.dp_NrPola = 55)";
                            else if ((okresOd.Year == 2016 && okresOd.Month >= 7) || okresOd.Year >= 2017) com = com + (kwartalny ? "216" : numMiesiacaOdd == 0 ? "217" : "77") + ") AND (dekl_Pole.dp_NrPola = 57)";

                            DataTable tabelkaVat = MsSqlU.ExeComToDataTable(com, connect);
                            if (tabelkaVat.Rows.Count > 0)
                            {
                                if (Decimal.TryParse(tabelkaVat.Rows[0]["Kasa"].ToString(), NumberStyles.Currency, nfi, out wynik.tabWart[0])) 
                                {
                                    wynik.tabPobrano[0] = true;
                                }
                                else
                                {
                                    wynik.ok = false;
                                    wynik.msgSzczeg = wynik.msgSzczeg + "Nie rozpoznano pobranej wartości VAT-7D dla danego okresu" + Environment.NewLine;
                                }

                            }
                            else
                            {
                                wynik.ok = false;
                                wynik.msgSzczeg = wynik.msgSzczeg + "W bazie FK nie znaleziono wartości VAT-7D dla danego okresu" + Environment.NewLine;
                            }

                        }
                        else if ((eRodzVat)podmiot[LabelCatalog.Company.VatType.ToString()] == eRodzVat.Vat7K)
                        {
                            // Vat7K repeats the Vat7 ids up to June 2018 and uses its own ids
                            // after that. Its 2019 ranges split between September and October,
                            // whereas the Vat7 chain splits between October and November.
                            com = com + " AND (dekl__Ewid.de_idWzorca = ";

                            if (okresOd.Year == 2010) com = com + "88) AND (dekl_Pole.dp_NrPola = 58)";
                            else if (okresOd.Year == 2011 || okresOd.Year == 2012) com = com + "91) AND (dekl_Pole.dp_NrPola = 58)";
                            else if (okresOd.Year == 2013 && okresOd.Month <= 3) com = com + "121) AND (dekl_Pole.dp_NrPola = 58)";
                            else if ((okresOd.Year == 2013 && okresOd.Month > 3) || okresOd.Year == 2014 || (okresOd.Year == 2015 && okresOd.Month <= 6)) com = com + "134) AND (dekl_Pole.dp_NrPola = 48)";
                            else if ((okresOd.Year == 2015 && okresOd.Month > 6) || (okresOd.Year == 2015 && okresOd.Month <= 12)) com = com + "176) AND (dekl_Pole.dp_NrPola = 51)";
                            else if (okresOd.Year == 2016 && (okresOd.Month >= 1) && (okresOd.Month <= 6)) com = com + "210) AND (dekl_Pole.dp_NrPola = 52)";
                            else if ((okresOd.Year == 2016 && okresOd.Month >= 7) || okresOd.Year == 2017 || (okresOd.Year == 2018 && okresOd.Month <= 6)) com = com + "216) AND (dekl_Pole.dp_NrPola = 54)";
                            else if (okresOd.Year == 2018 && okresOd.Month >= 7 && (okresOd.Year == 2018 && okresOd.Month <= 12)) com = com + "260) AND (dekl_Pole.dp_NrPola = 54)";
                            else if (okresOd.Year == 2019 && okresOd.Month >= 1 && (okresOd.Year == 2019 && okresOd.Month < 10)) com = com + "295) AND (dekl_Pole.dp_NrPola = 54)";
                            else if ((okresOd.Year == 2019 && okresOd.Month >= 10) || okresOd.Year == 2020) com = com + "314) AND (dekl_Pole.dp_NrPola = 54)";

                            DataTable tabelkaVat = MsSqlU.ExeComToDataTable(com, connect);
                            if (tabelkaVat.Rows.Count > 0)
                            {
                                if (Decimal.TryParse(tabelkaVat.Rows[0]["Kasa"].ToString(), NumberStyles.Currency, nfi, out wynik.tabWart[0]))
                                {
                                    wynik.tabPobrano[0] = true;
                                }
                                else
                                {
                                    wynik.ok = false;
                                    wynik.msgSzczeg = wynik.msgSzczeg + "Nie rozpoznano pobranej wartości VAT-7K dla danego okresu" + Environment.NewLine;
                                }
                            }
                            else
                            {
                                wynik.ok = false;
                                wynik.msgSzczeg = wynik.msgSzczeg + "W bazie FK nie znaleziono wartości VAT-7K dla danego okresu" + Environment.NewLine;
                            }

                        }
                    }

                    DataTable tabelka;
                    //vat do zwrotu na konto
                    com = "SELECT dekl_Pole.dp_Wartosc AS Kasa, dekl_Pole.dp_NrPola, dekl__Ewid.de_idWzorca"
                        + " FROM dekl_Pole INNER JOIN dekl__Ewid ON dekl_Pole.dp_IdDeklaracji = dekl__Ewid.de_Id"
                        + " WHERE (dekl__Ewid.de_TypObiektu = 0) AND (dekl__Ewid.de_IdObiektu IS NULL)"
                        + " AND (dekl__Ewid.de_OkresOd = " + ConvertUtils.d(okresOd) + ")"
                        + " AND (dekl__Ewid.de_OkresDo = " + ConvertUtils.d(okresDo) + ")";
                    // VatDoZwrotu is the company-level base query plus an open template clause,
                    // which the chains below close for the VAT type and okresOd. This block runs
                    // whatever VatTax says. com stays the plain base query, and the PIT-8AR lookup
                    // builds on it.
                    String VatDoZwrotu = com + " AND (dekl__Ewid.de_idWzorca = ";

                    // Refund templates for Vat7D are fixed per date range and do not look at
                    // kwartalny or numMiesiacaOdd, unlike the payable lookup above.
                    if ((eRodzVat)podmiot[LabelCatalog.Company.VatType.ToString()] == eRodzVat.Vat7D)
                    {
                        if (okresOd.Year == 2010) VatDoZwrotu = VatDoZwrotu + "89)";
                        else if (okresOd.Year == 2011 || okresOd.Year == 2012) VatDoZwrotu = VatDoZwrotu + "94)";
                        else if (okresOd.Year == 2013 && okresOd.Month <= 3) VatDoZwrotu = VatDoZwrotu + "122)";
                        else if ((okresOd.Year == 2013 && okresOd.Month > 3) || okresOd.Year == 2014 || (okresOd.Year == 2015 && okresOd.Month <= 6)) VatDoZwrotu = VatDoZwrotu + "135)";
                        else if ((okresOd.Year == 2015 && okresOd.Month > 6) || (okresOd.Year == 2015 && okresOd.Month <= 12)) VatDoZwrotu = VatDoZwrotu + "177)";
                        else if (okresOd.Year == 2016 && (okresOd.Month >= 1) && (okresOd.Month <= 6)) VatDoZwrotu = VatDoZwrotu + "211)";
                        else if ((okresOd.Year == 2016 && okresOd.Month >= 7) || okresOd.Year == 2017 || (okresOd.Year == 2018 && okresOd.Month <= 6)) VatDoZwrotu = VatDoZwrotu + "217)";
                        else if ((okresOd.Year == 2018 && okresOd.Month >= 7) || okresOd.Year == 2019 || okresOd.Year == 2020) VatDoZwrotu = VatDoZwrotu + "217)";
                    }
                    else if ((eRodzVat)podmiot[LabelCatalog.Company.VatType.ToString()] == eRodzVat.Vat7K)
                    {
                        if (okresOd.Year == 2010) VatDoZwrotu = VatDoZwrotu + "88)";
                        else if (okresOd.Year == 2011 || okresOd.Year == 2012) VatDoZwrotu = VatDoZwrotu + "91)";
                        else if (okresOd.Year == 2013 && okresOd.Month <= 3) VatDoZwrotu = VatDoZwrotu + "121)";
                        else if ((okresOd.Year == 2013 && okresOd.Month > 3) || okresOd.Year == 2014 || (okresOd.Year == 2015 && okresOd.Month <= 6)) VatDoZwrotu = VatDoZwrotu + "134)";
                        else if ((okresOd.Year == 2015 && okresOd.Month > 6) || (okresOd.Year == 2015 && okresOd.Month <= 12)) VatDoZwrotu = VatDoZwrotu + "176)";
                        else if (okresOd.Year == 2016 && (okresOd.Month >= 1) && (okresOd.Month <= 6)) VatDoZwrotu = VatDoZwrotu + "210)";
                        else if ((okresOd.Year == 2016 && okresOd.Month >= 7) || okresOd.Year == 2017 || (okresOd.Year == 2018 && okresOd.Month <= 6)) VatDoZwrotu = VatDoZwrotu + "216)";
                        else if ((okresOd.Year == 2018 && okresOd.Month >= 7) && (okresOd.Year == 2018 && okresOd.Month <= 12)) VatDoZwrotu = VatDoZwrotu + "260)";
                        else if ((okresOd.Year == 2019 && okresOd.Month >= 1) && (okresOd.Year == 2019 && okresOd.Month <= 10)) VatDoZwrotu = VatDoZwrotu + "295)";
                        else if ((okresOd.Year == 2019 && (okresOd.Month >= 11)) || okresOd.Year == 2020) VatDoZwrotu = VatDoZwrotu + "314)";
                    }
                    else if ((eRodzVat)podmiot[LabelCatalog.Company.VatType.ToString()] == eRodzVat.Vat7)
                    {
                        // For Vat7, each range has its own refund template id, distinct from the
                        // ids used by Vat7D and Vat7K in the same range.
                        if (okresOd.Year == 2010) VatDoZwrotu = VatDoZwrotu + "87)";
                        else if (okresOd.Year == 2011 || okresOd.Year == 2012) VatDoZwrotu = VatDoZwrotu + "90)";
                        else if (okresOd.Year == 2013 && okresOd.Month <= 3) VatDoZwrotu = VatDoZwrotu + "120)";
                        else if ((okresOd.Year == 2013 && okresOd.Month > 3) || okresOd.Year == 2014 || (okresOd.Year == 2015 && okresOd.Month <= 6)) VatDoZwrotu = VatDoZwrotu + "133)";
                        else if ((okresOd.Year == 2015 && okresOd.Month > 6) || (okresOd.Year == 2015 && okresOd.Month <= 12)) VatDoZwrotu = VatDoZwrotu + "175)";
                        else if (okresOd.Year == 2016 && (okresOd.Month >= 1) && (okresOd.Month <= 6)) VatDoZwrotu = VatDoZwrotu + "209)";
                        else if ((okresOd.Year == 2016 && okresOd.Month >= 7) || okresOd.Year == 2017 || (okresOd.Year == 2018 && okresOd.Month <= 6)) VatDoZwrotu = VatDoZwrotu + "215)";
                        else if (okresOd.Year == 2018 && okresOd.Month >= 7 && (okresOd.Year == 2018 && okresOd.Month <= 12)) VatDoZwrotu = VatDoZwrotu + "259)";
                        else if (okresOd.Year == 2019 && okresOd.Month >= 1 && (okresOd.Year == 2019 && okresOd.Month <= 10)) VatDoZwrotu = VatDoZwrotu + "294)";
                        else if ((okresOd.Year == 2019 && okresOd.Month >= 11) || okresOd.Year == 2020) VatDoZwrotu = VatDoZwrotu + "313)";
                    }
                    //nr pola na vat do zwrotu (167)
                    int nrPolaVatDoZwrotu = 0;
                    // One variable carries the field number for five lookups in turn: refund to
                    // account, 25 days, 60 days, 180 days and carry-forward. Vat7D uses one
                    // numbering, and every other type uses the second. For example, a Vat7 company
                    // for March 2017 reads fields 57, 58, 59, 60 and 61 into slots 3, 4, 5, 6 and
                    // 7.
                    if ((eRodzVat)podmiot[LabelCatalog.Company.VatType.ToString()] == eRodzVat.Vat7D)
                    {
                        if (okresOd.Year == 2010) nrPolaVatDoZwrotu = 67;
                        else if (okresOd.Year == 2011 || okresOd.Year == 2012) nrPolaVatDoZwrotu = 67;
                        else if (okresOd.Year == 2013 && okresOd.Month <= 3) nrPolaVatDoZwrotu = 67;
                        else if ((okresOd.Year == 2013 && okresOd.Month > 3) || okresOd.Year == 2014 || (okresOd.Year == 2015 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 57;
                        else if ((okresOd.Year == 2015 && okresOd.Month > 6) || (okresOd.Year == 2015 && okresOd.Month <= 12)) nrPolaVatDoZwrotu = 60;
                        else if (okresOd.Year == 2016 && (okresOd.Month >= 1) && (okresOd.Month <= 6)) nrPolaVatDoZwrotu = 61;
                        else if ((okresOd.Year == 2016 && okresOd.Month >= 7) || okresOd.Year == 2017 || (okresOd.Year == 2018 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 63;
                        else if ((okresOd.Year == 2018 && okresOd.Month >= 7) || okresOd.Year == 2019 || okresOd.Year == 2020) nrPolaVatDoZwrotu = 63;
                    }
                    else
                    {
                        if (okresOd.Year == 2010) nrPolaVatDoZwrotu = 61;
                        else if (okresOd.Year == 2011 || okresOd.Year == 2012) nrPolaVatDoZwrotu = 61;
                        else if (okresOd.Year == 2013 && okresOd.Month <= 3) nrPolaVatDoZwrotu = 61;
                        else if ((okresOd.Year == 2013 && okresOd.Month > 3) || okresOd.Year == 2014 || (okresOd.Year == 2015 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 51;
                        else if ((okresOd.Year == 2015 && okresOd.Month > 6) || (okresOd.Year == 2015 && okresOd.Month <= 12)) nrPolaVatDoZwrotu = 54;
                        else if (okresOd.Year == 2016 && (okresOd.Month >= 1) && (okresOd.Month <= 6)) nrPolaVatDoZwrotu = 55;
                        else if ((okresOd.Year == 2016 && okresOd.Month >= 7) || okresOd.Year == 2017 || (okresOd.Year == 2018 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 57;
                        else if ((okresOd.Year == 2018 && okresOd.Month >= 7) || okresOd.Year == 2019 || okresOd.Year == 2020) nrPolaVatDoZwrotu = 57;
                    }
                    // Each lookup adds its field number only to the text it passes to the query.
                    // VatDoZwrotu itself is never extended, so the five lookups stay independent
                    // of one another.
                    tabelka = MsSqlU.ExeComToDataTable((VatDoZwrotu + " AND (dekl_Pole.dp_NrPola = " + nrPolaVatDoZwrotu + ")"), connect);
                    if (tabelka.Rows.Count > 0)
                    {
                        // The refund-to-account amount goes to slot 3. The next four fields fill
                        // slots 4 to 7 in the same pattern.
                        if (Decimal.TryParse(tabelka.Rows[0]["Kasa"].ToString(), NumberStyles.Currency, nfi, out wynik.tabWart[3]))
                        {
                            wynik.tabPobrano[3] = true;
                        }
                        else
                        {
                            wynik.ok = false;
                            wynik.msgSzczeg = wynik.msgSzczeg + "Nie rozpoznano pobranej wartości VAT do zwrotu na konto dla danego okresu" + Environment.NewLine;
                        }

                    }
                    else
                    {
                        wynik.ok = false;
                        wynik.msgSzczeg = wynik.msgSzczeg + "W bazie FK nie znaleziono wartości VAT do zwrotu na konto dla danego okresu" + Environment.NewLine;
                    }
                    //vat do zwrotu na konto 25 dni
                    if ((eRodzVat)podmiot[LabelCatalog.Company.VatType.ToString()] == eRodzVat.Vat7D)
                    {
                        // 25-day refund field, stored in slot 4. The else branch serves every type
                        // other than Vat7D.
                        if (okresOd.Year == 2010) nrPolaVatDoZwrotu = 68;
                        else if (okresOd.Year == 2011 || okresOd.Year == 2012) nrPolaVatDoZwrotu = 68;
                        else if (okresOd.Year == 2013 && okresOd.Month <= 3) nrPolaVatDoZwrotu = 68;
                        else if ((okresOd.Year == 2013 && okresOd.Month > 3) || okresOd.Year == 2014 || (okresOd.Year == 2015 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 58;
                        else if ((okresOd.Year == 2015 && okresOd.Month > 6) || (okresOd.Year == 2015 && okresOd.Month <= 12)) nrPolaVatDoZwrotu = 61;
                        else if (okresOd.Year == 2016 && (okresOd.Month >= 1) && (okresOd.Month <= 6)) nrPolaVatDoZwrotu = 62;
                        else if ((okresOd.Year == 2016 && okresOd.Month >= 7) || okresOd.Year == 2017 || (okresOd.Year == 2018 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 64;
                        else if ((okresOd.Year == 2018 && okresOd.Month >= 7) || okresOd.Year == 2019 || okresOd.Year == 2020) nrPolaVatDoZwrotu = 64;
                    }
                    else
                    {
                        if (okresOd.Year == 2010) nrPolaVatDoZwrotu = 62;
                        else if (okresOd.Year == 2011 || okresOd.Year == 2012) nrPolaVatDoZwrotu = 62;
                        else if (okresOd.Year == 2013 && okresOd.Month <= 3) nrPolaVatDoZwrotu = 62;
                        else if ((okresOd.Year == 2013 && okresOd.Month > 3) || okresOd.Year == 2014 || (okresOd.Year == 2015 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 52;
                        else if ((okresOd.Year == 2015 && okresOd.Month > 6) || (okresOd.Year == 2015 && okresOd.Month <= 12)) nrPolaVatDoZwrotu = 55;
                        else if (okresOd.Year == 2016 && (okresOd.Month >= 1) && (okresOd.Month <= 6)) nrPolaVatDoZwrotu = 56;
                        else if ((okresOd.Year == 2016 && okresOd.Month >= 7) || okresOd.Year == 2017 || (okresOd.Year == 2018 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 58;
                        else if ((okresOd.Year == 2018 && okresOd.Month >= 7) || okresOd.Year == 2019 || okresOd.Year == 2020) nrPolaVatDoZwrotu = 59;
                    }
                    // The same template clause is used, with the 25-day field number replacing the
                    // previous one.
                    tabelka = MsSqlU.ExeComToDataTable((VatDoZwrotu + " AND (dekl_Pole.dp_NrPola = " + nrPolaVatDoZwrotu + ")"), connect);
                    if (tabelka.Rows.Count > 0)
                    {
                        if (Decimal.TryParse(tabelka.Rows[0]["Kasa"].ToString(), NumberStyles.Currency, nfi, out wynik.tabWart[4]))
                        {
                            wynik.tabPobrano[4] = true;
                        }
                        else
                        {
                            wynik.ok = false;
                            wynik.msgSzczeg = wynik.msgSzczeg + "Nie rozpoznano pobranej wartości VAT do zwrotu na konto 25 dni dla danego okresu" + Environment.NewLine;
                        }
                    }
                    else
                    {
                        wynik.ok = false;
                        wynik.msgSzczeg = wynik.msgSzczeg + "W bazie FK nie znaleziono wartości VAT do zwrotu na konto 25 dni dla danego okresu" + Environment.NewLine;
                    }
                    //vat do zwrotu na konto 60 dni
                    if ((eRodzVat)podmiot[LabelCatalog.Company.VatType.ToString()] == eRodzVat.Vat7D)
                    {
                        // 60-day refund field, stored in slot 5. Both numberings rise by one from
                        // the 25-day field in every range.
                        if (okresOd.Year == 2010) nrPolaVatDoZwrotu = 69;
                        else if (okresOd.Year == 2011 || okresOd.Year == 2012) nrPolaVatDoZwrotu = 69;
                        else if (okresOd.Year == 2013 && okresOd.Month <= 3) nrPolaVatDoZwrotu = 69;
                        else if ((okresOd.Year == 2013 && okresOd.Month > 3) || okresOd.Year == 2014 || (okresOd.Year == 2015 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 59;
                        else if ((okresOd.Year == 2015 && okresOd.Month > 6) || (okresOd.Year == 2015 && okresOd.Month <= 12)) nrPolaVatDoZwrotu = 62;
                        else if (okresOd.Year == 2016 && (okresOd.Month >= 1) && (okresOd.Month <= 6)) nrPolaVatDoZwrotu = 63;
                        else if ((okresOd.Year == 2016 && okresOd.Month >= 7) || okresOd.Year == 2017 || (okresOd.Year == 2018 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 65;
                        else if ((okresOd.Year == 2018 && okresOd.Month >= 7) || okresOd.Year == 2019 || okresOd.Year == 2020) nrPolaVatDoZwrotu = 65;
                    }
                    else
                    {
                        if (okresOd.Year == 2010) nrPolaVatDoZwrotu = 63;
                        else if (okresOd.Year == 2011 || okresOd.Year == 2012) nrPolaVatDoZwrotu = 63;
                        else if (okresOd.Year == 2013 && okresOd.Month <= 3) nrPolaVatDoZwrotu = 63;
                        else if ((okresOd.Year == 2013 && okresOd.Month > 3) || okresOd.Year == 2014 || (okresOd.Year == 2015 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 53;
                        else if ((okresOd.Year == 2015 && okresOd.Month > 6) || (okresOd.Year == 2015 && okresOd.Month <= 12)) nrPolaVatDoZwrotu = 56;
                        else if (okresOd.Year == 2016 && (okresOd.Month >= 1) && (okresOd.Month <= 6)) nrPolaVatDoZwrotu = 57;
                        else if ((okresOd.Year == 2016 && okresOd.Month >= 7) || okresOd.Year == 2017 || (okresOd.Year == 2018 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 59;
                        else if ((okresOd.Year == 2018 && okresOd.Month >= 7) || okresOd.Year == 2019 || okresOd.Year == 2020) nrPolaVatDoZwrotu = 60;
                    }
                    tabelka = MsSqlU.ExeComToDataTable(VatDoZwrotu + " AND (dekl_Pole.dp_NrPola = " + nrPolaVatDoZwrotu + ")", connect);
                    if (tabelka.Rows.Count > 0)
                    {
                        if (Decimal.TryParse(tabelka.Rows[0]["Kasa"].ToString(), NumberStyles.Currency, nfi, out wynik.tabWart[5]))
                        {
                            wynik.tabPobrano[5] = true;
                        }
                        else
                        {
                            wynik.ok = false;
                            wynik.msgSzczeg = wynik.msgSzczeg + "Nie rozpoznano pobranej wartości VAT do zwrotu na konto 60 dni dla danego okresu" + Environment.NewLine;
                        }

                    }
                    else
                    {
                        wynik.ok = false;
                        wynik.msgSzczeg = wynik.msgSzczeg + "W bazie FK nie znaleziono wartości VAT do zwrotu na konto 60 dni dla danego okresu" + Environment.NewLine;
                    }
                    //vat do zwrotu na konto 180 dni
                    if ((eRodzVat)podmiot[LabelCatalog.Company.VatType.ToString()] == eRodzVat.Vat7D)
                    {
                        // 180-day refund field, stored in slot 6, following the same plus-one step
                        // in both numberings.
                        if (okresOd.Year == 2010) nrPolaVatDoZwrotu = 70;
                        else if (okresOd.Year == 2011 || okresOd.Year == 2012) nrPolaVatDoZwrotu = 70;
                        else if (okresOd.Year == 2013 && okresOd.Month <= 3) nrPolaVatDoZwrotu = 70;
                        else if ((okresOd.Year == 2013 && okresOd.Month > 3) || okresOd.Year == 2014 || (okresOd.Year == 2015 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 60;
                        else if ((okresOd.Year == 2015 && okresOd.Month > 6) || (okresOd.Year == 2015 && okresOd.Month <= 12)) nrPolaVatDoZwrotu = 63;
                        else if (okresOd.Year == 2016 && (okresOd.Month >= 1) && (okresOd.Month <= 6)) nrPolaVatDoZwrotu = 64;
                        else if ((okresOd.Year == 2016 && okresOd.Month >= 7) || okresOd.Year == 2017 || (okresOd.Year == 2018 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 66;
                        else if ((okresOd.Year == 2018 && okresOd.Month >= 7) || okresOd.Year == 2019 || okresOd.Year == 2020) nrPolaVatDoZwrotu = 66;
                    }
                    else
                    {
                        if (okresOd.Year == 2010) nrPolaVatDoZwrotu = 64;
                        else if (okresOd.Year == 2011 || okresOd.Year == 2012) nrPolaVatDoZwrotu = 64;
                        else if (okresOd.Year == 2013 && okresOd.Month <= 3) nrPolaVatDoZwrotu = 64;
                        else if ((okresOd.Year == 2013 && okresOd.Month > 3) || okresOd.Year == 2014 || (okresOd.Year == 2015 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 54;
                        else if ((okresOd.Year == 2015 && okresOd.Month > 6) || (okresOd.Year == 2015 && okresOd.Month <= 12)) nrPolaVatDoZwrotu = 57;
                        else if (okresOd.Year == 2016 && (okresOd.Month >= 1) && (okresOd.Month <= 6)) nrPolaVatDoZwrotu = 58;
                        else if ((okresOd.Year == 2016 && okresOd.Month >= 7) || okresOd.Year == 2017 || (okresOd.Year == 2018 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 60;
                        else if ((okresOd.Year == 2018 && okresOd.Month >= 7) || okresOd.Year == 2019 || okresOd.Year == 2020) nrPolaVatDoZwrotu = 61;
                    }
                    tabelka = MsSqlU.ExeComToDataTable(VatDoZwrotu + " AND (dekl_Pole.dp_NrPola = " + nrPolaVatDoZwrotu + ")", connect);
                    if (tabelka.Rows.Count > 0)
                    {
                        if (Decimal.TryParse(tabelka.Rows[0]["Kasa"].ToString(), NumberStyles.Currency, nfi, out wynik.tabWart[6]))
                        {
                            wynik.tabPobrano[6] = true;
                        }
                        else
                        {
                            wynik.ok = false;
                            wynik.msgSzczeg = wynik.msgSzczeg + "Nie rozpoznano pobranej wartości VAT do zwrotu na konto 180 dni dla danego okresu" + Environment.NewLine;
                        }
                    }
                    else
                    {
                        wynik.ok = false;
                        wynik.msgSzczeg = wynik.msgSzczeg + "W bazie FK nie znaleziono wartości VAT do zwrotu na konto 180 dni dla danego okresu" + Environment.NewLine;
                    }
                    //vat do przeniesienia na poczet podatku za następny okres rozliczeniowy

                    if ((eRodzVat)podmiot[LabelCatalog.Company.VatType.ToString()] == eRodzVat.Vat7D)
                    {
                        // Field for the amount carried to the next period, stored in slot 7. It is
                        // the last of the five lookups that share VatDoZwrotu.
                        if (okresOd.Year == 2010) nrPolaVatDoZwrotu = 71;
                        else if (okresOd.Year == 2011 || okresOd.Year == 2012) nrPolaVatDoZwrotu = 71;
                        else if (okresOd.Year == 2013 && okresOd.Month <= 3) nrPolaVatDoZwrotu = 71;
                        else if ((okresOd.Year == 2013 && okresOd.Month > 3) || okresOd.Year == 2014 || (okresOd.Year == 2015 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 61;
                        else if ((okresOd.Year == 2015 && okresOd.Month > 6) || (okresOd.Year == 2015 && okresOd.Month <= 12)) nrPolaVatDoZwrotu = 64;
                        else if (okresOd.Year == 2016 && (okresOd.Month >= 1) && (okresOd.Month <= 6)) nrPolaVatDoZwrotu = 65;
                        else if ((okresOd.Year == 2016 && okresOd.Month >= 7) || okresOd.Year == 2017 || (okresOd.Year == 2018 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 67;
                        else if ((okresOd.Year == 2018 && okresOd.Month >= 7) || okresOd.Year == 2019 || okresOd.Year == 2020) nrPolaVatDoZwrotu = 67;
                    }
                    else
                    {
                        if (okresOd.Year == 2010) nrPolaVatDoZwrotu = 65;
                        else if (okresOd.Year == 2011 || okresOd.Year == 2012) nrPolaVatDoZwrotu = 65;
                        else if (okresOd.Year == 2013 && okresOd.Month <= 3) nrPolaVatDoZwrotu = 65;
                        else if ((okresOd.Year == 2013 && okresOd.Month > 3) || okresOd.Year == 2014 || (okresOd.Year == 2015 && okresOd.Month <= 6)) nrPolaVatDoZwrotu = 55;
                        else if ((okresOd.Year == 2015 && okresOd.Month > 6) || (okresOd.Year == 2015 && okresOd.Month <= 12)) nrPolaVatDoZwrotu = 58;
                        else if (okresOd.Year == 2016 && (okresOd.Month >= 1) && (okresOd.Month <= 6)) nrPolaVatDoZwrotu = 59;
                        else if ((okresOd.Year == 2016 && okresOd.Month >= 7) || okresOd.Year == 2017 || (okresOd.Year == 2018 && okresDo.Month <= 6)) nrPolaVatDoZwrotu = 61;
                        else if ((okresOd.Year == 2018 && okresOd.Month >= 7) || okresOd.Year == 2019 || okresOd.Year == 2020) nrPolaVatDoZwrotu = 62;
                    }
                    tabelka = MsSqlU.ExeComToDataTable(VatDoZwrotu + " AND (dekl_Pole.dp_NrPola = " + nrPolaVatDoZwrotu + ")", connect);
                    if (tabelka.Rows.Count > 0)
                    {
                        if (Decimal.TryParse(tabelka.Rows[0]["Kasa"].ToString(), NumberStyles.Currency, nfi, out wynik.tabWart[7]))
                        {
                            wynik.tabPobrano[7] = true;
                        }
                        else
                        {
                            wynik.ok = false;
                            wynik.msgSzczeg = wynik.msgSzczeg + "Nie rozpoznano pobranej wartości VAT do przeniesienia dla danego okresu" + Environment.NewLine;
                        }

                    }
                    else
                    {
                        wynik.ok = false;
                        wynik.msgSzczeg = wynik.msgSzczeg + "W bazie FK nie znaleziono wartości VAT do przeniesienia dla danego okresu" + Environment.NewLine;
                    }

                    //PIT-8AR
                    if ((bool)podmiot[LabelCatalog.Company.Pit8arTax.ToString()])
                    {
                        // PIT-8AR is read only when the start and end months match, that is for
                        // monthly periods. A quarter leaves slot 9 untouched and adds no message.
                        // The template and field are the same for every accepted year.
                        if (okresOd.Month == okresDo.Month)
                        {
                            //Miesieczny
                            string comPit8ar = com + " AND (dekl__Ewid.de_idWzorca = 76)  AND (dekl_Pole.dp_NrPola = 56)";

                            DataTable tabelkaVat = MsSqlU.ExeComToDataTable(comPit8ar, connect);
                            if (tabelkaVat.Rows.Count > 0)
                            {
                                // The amount goes to slot 9. A parse failure sets slot 9 to 0 and
                                // marks the whole result as failed.
                                if (Decimal.TryParse(tabelkaVat.Rows[0]["Kasa"].ToString(), NumberStyles.Currency, nfi, out wynik.tabWart[9]))
                                {

                                    wynik.tabPobrano[9] = true;
                                }
                                else
                                {
                                    wynik.ok = false;
                                    wynik.msgSzczeg = wynik.msgSzczeg + "Nie rozpoznano pobranej wartości PIT-8AR dla danego okresu" + Environment.NewLine;
                                }

                            }
                            else
                            {
                                wynik.ok = false;
                                wynik.msgSzczeg = wynik.msgSzczeg + "W bazie FK nie znaleziono wartości PIT-8AR dla danego okresu" + Environment.NewLine;
                            }

                        }
                    }
                    //Pit-4

                    if ((bool)podmiot[LabelCatalog.Company.Pit4Tax.ToString()])
                    {
                        // PIT-4 is read only for monthly periods. A quarter leaves slot 2
                        // untouched with no message.
                        if (okresOd.Month == okresDo.Month)
                        {
                            // For a full December, com is rebuilt with literal dates of 1 and 31
                            // December written through CONVERT style 102. The years come from
                            // okresOd and okresDo.
                            if (okresOd.Month == 12 && okresOd.Day == 1 && okresDo.Month == 12 && okresDo.Day == 31)//dodatkowo miesiąc grudzień
                            {
                                com = "SELECT dekl_Pole.dp_Wartosc AS Kasa, dekl_Pole.dp_NrPola, dekl__Ewid.de_idWzorca"
                                + " FROM dekl_Pole INNER JOIN dekl__Ewid ON dekl_Pole.dp_IdDeklaracji = dekl__Ewid.de_Id"
                                + " WHERE (dekl__Ewid.de_TypObiektu = 0) AND (dekl__Ewid.de_IdObiektu IS NULL)" +
                                " AND (dekl__Ewid.de_OkresOd = CONVERT(DATETIME, '" + okresOd.ToString("yyyy") + "-12-01', 102)) AND (dekl__Ewid.de_OkresDo = CONVERT(DATETIME, '" + okresDo.ToString("yyyy") + "-12-31', 102))" ;   
                            }
                           
                            int nrWzorca1 = 0;
                            int nrPolaWzorca = 0;
                            // The template and field depend only on the year of okresOd, split at
                            // 2019. For example, 2018 uses template 76 with field 55, and 2019
                            // uses template 293 with field 48.
                            if (okresOd.Year < 2019) { nrWzorca1 = 76; nrPolaWzorca = 55; }
                            else if (okresOd.Year >= 2019) { nrWzorca1 = 293; nrPolaWzorca = 48; }

                            String Pit4 = com + " AND (dekl__Ewid.de_idWzorca = " + nrWzorca1 + ")" +
                                 "  AND (dekl_Pole.dp_NrPola = " + nrPolaWzorca + ")";

                            DataTable tabelkaPit4 = MsSqlU.ExeComToDataTable(Pit4, connect);
                            if (tabelkaPit4.Rows.Count > 0)
                            {
                                if (Decimal.TryParse(tabelkaPit4.Rows[0]["Kasa"].ToString(), NumberStyles.Currency, nfi, out wynik.tabWart[2]))
                                {
                                    wynik.tabPobrano[2] = true;
                                }
                                else
                                {
                                    wynik.ok = false;
                                    wynik.msgSzczeg = wynik.msgSzczeg + "Nie rozpoznano pobranej wartości PIT-4 dla danego okresu" + Environment.NewLine;
                                }

                            }
                            else
                            {
                                wynik.ok = false;
                                wynik.msgSzczeg = wynik.msgSzczeg + "W bazie FK nie znaleziono wartości PIT-4 dla danego okresu" + Environment.NewLine;
                            }

                        }
                    }

                    //Cit-2

                    if ((bool)podmiot[LabelCatalog.Company.Cit2Tax.ToString()])
                    {
                        // nrDek and nrWp start as "0" and are replaced according to the year of
                        // okresOd. A full December before 2012 instead reads the November
                        // declaration of the same years. For example, 2011-12-01 to 2011-12-31
                        // looks for 2011-11-01 to 2011-11-30 with template 49 and field 43.
                        String nrDek = "0";
                        String nrWp = "0";

                        if (okresOd.Month == 12 && okresOd.Day == 1 && okresDo.Month == 12 && okresDo.Day == 31 && okresOd.Year < 2012)
                        {
                            nrDek = "49";
                            nrWp = "43";

                            com = "SELECT dekl_Pole.dp_Wartosc AS Kasa, dekl_Pole.dp_NrPola, dekl__Ewid.de_idWzorca"
                               + " FROM dekl_Pole INNER JOIN dekl__Ewid ON dekl_Pole.dp_IdDeklaracji = dekl__Ewid.de_Id"
                               + " WHERE (dekl__Ewid.de_TypObiektu = 0) AND (dekl__Ewid.de_IdObiektu IS NULL)" +
                               " AND (dekl__Ewid.de_OkresOd = CONVERT(DATETIME, '" + okresOd.ToString("yyyy") + "-11-01', 102)) AND (dekl__Ewid.de_OkresDo = CONVERT(DATETIME, '" + okresDo.ToString("yyyy") + "-11-30', 102))";

                        }
                        else if (okresOd.Year >= 2013 && okresOd.Year <= 2015) { nrDek = "129"; nrWp = "43"; }
                        else if (okresOd.Year >= 2016 && okresOd.Year <= 2018) { nrDek = "174"; nrWp = "34"; }
                        else if (okresOd.Year == 2019) { nrDek = "287"; nrWp = "64"; }
                        else if (okresOd.Year >= 2020) { nrDek = "342"; nrWp = "76"; }
                        
                        // CIT-2 runs for monthly and quarterly periods alike, because, unlike
                        // PIT-4 and PIT-8AR, there is no month check here. The amount goes to slot
                        // 8.
                        String Cit2 = com + " AND (dekl__Ewid.de_idWzorca = " + nrDek + ") AND (dekl_Pole.dp_NrPola = " + nrWp + ")";

                        DataTable tabelkaPit4 = MsSqlU.ExeComToDataTable(Cit2, connect);
                        if (tabelkaPit4.Rows.Count > 0)
                        {
                            if (Decimal.TryParse(tabelkaPit4.Rows[0]["Kasa"].ToString(), NumberStyles.Currency, nfi, out wynik.tabWart[8]))
                            {
                                wynik.tabPobrano[8] = true;
                            }
                            else
                            {
                                wynik.ok = false;
                                wynik.msgSzczeg = wynik.msgSzczeg + "Nie rozpoznano pobranej wartości CIT-2 dla danego okresu" + Environment.NewLine;
                            }
                        }
                        else
                        {
                            wynik.ok = false;
                            wynik.msgSzczeg = wynik.msgSzczeg + "W bazie FK nie znaleziono wartości CIT-2 dla danego okresu" + Environment.NewLine;
                        }

                    }


                }
                //Pobieranie wartości z FK dla Wspolnika
                else
                {
                    // Partner settings from QPBRWspolnicy. WsPit switches the lookup on, WsTypPit
                    // picks PIT-5, PIT-5L or Ryczalt, WsOkresRozl chooses monthly or other
                    // templates, and WsPesel identifies the partner in the client database.
                    com = "SELECT "
                        + LabelCatalog.Partner.WsPit
                        + ", " + LabelCatalog.Partner.WsTypPit
                        + ", " + LabelCatalog.Partner.WsPesel
                        + ", " + LabelCatalog.Partner.WsOkresRozl
                        + " FROM " + LabelCatalog.MenuItem.QPBRWspolnicy
                        + " WHERE " + LabelCatalog.Partner.WsId + " = " + idPodmiotu;
                    DataRow wspolnik = MsSqlU.ExeComToDataRow(com);
                    // Partner declarations, with de_TypObiektu 1, are tied to pd_Wspolnik through
                    // de_IdObiektu. pd_Wspolnik is addressed by the client database name from PdBd
                    // in brackets, with any ] doubled so the name stays one identifier. The
                    // partner is matched on the PESEL text with quotes doubled, so the PESEL must
                    // be stored in the same form in both databases.
                    com = "SELECT dekl_Pole.dp_Wartosc AS Kasa, dekl_Pole.dp_NrPola, dekl__Ewid.de_idWzorca"
                   + " FROM dekl_Pole INNER JOIN dekl__Ewid ON dekl_Pole.dp_IdDeklaracji = dekl__Ewid.de_Id"
                   + " INNER JOIN [" + bazaPodmiot.Replace("]", "]]") + "].[dbo].[pd_Wspolnik] ON dekl__Ewid.de_IdObiektu = pd_Wspolnik.pw_Id"
                    + " WHERE (dekl__Ewid.de_TypObiektu = 1)"
                    + " AND (dekl__Ewid.de_OkresOd = " + ConvertUtils.d(okresOd) + ")"
                    + " AND (dekl__Ewid.de_OkresDo = " + ConvertUtils.d(okresDo) + ")"
                    + " AND (pd_Wspolnik.pw_Pesel = '" + wspolnik[LabelCatalog.Partner.WsPesel.ToString()].ToString().Replace("'", "''") + "')";

                    String miesiecTerminZaplatyPIT = "46";
                    String WpPIT = "60";

                    // Any WsOkresRozl other than Miesieczny takes the non-monthly template in the
                    // PIT-5 and PIT-5L chains.
                    bool wartM = ((eOkresRozl)wspolnik[LabelCatalog.Partner.WsOkresRozl.ToString()] == eOkresRozl.Miesieczny);
                    //PIT-5
                    if ((bool)wspolnik[LabelCatalog.Partner.WsPit.ToString()])
                    {
                        // For PIT-5, the template follows the year band of okresOd and the monthly
                        // flag, and the field follows the year band only. For example, a
                        // non-monthly partner for 2019 uses template 289 with field 25, and a
                        // monthly partner for 2020 uses template 346 with field 42.
                        if ((eRodzPit)wspolnik[LabelCatalog.Partner.WsTypPit.ToString()] == eRodzPit.Pit5)
                        {
                            if (okresOd.Year < 2013)
                            {
                                if (wartM) miesiecTerminZaplatyPIT = "46";
                                else miesiecTerminZaplatyPIT = "52";
                                WpPIT = "60";
                            }
                            else if (okresOd.Year < 2019)
                            {
                                if (wartM) miesiecTerminZaplatyPIT = "125";
                                else miesiecTerminZaplatyPIT = "126";
                                WpPIT = "60";
                            }
                            else if (okresOd.Year < 2020)
                            {
                                if (wartM) miesiecTerminZaplatyPIT = "288";
                                else miesiecTerminZaplatyPIT = "289";
                                WpPIT = "25";
                            }
                            else if (okresOd.Year >= 2020)
                            {
                                if (wartM) miesiecTerminZaplatyPIT = "346";
                                else miesiecTerminZaplatyPIT = "347";
                                WpPIT = "42";
                            }
                            // com is extended in place. A partner has one WsTypPit value, so only
                            // one of the three type branches appends to it.
                            com = com + " AND (dekl__Ewid.de_idWzorca = " + miesiecTerminZaplatyPIT + ") AND (dekl_Pole.dp_NrPola = " + WpPIT + ")";
                            DataTable tabelkaPit5 = MsSqlU.ExeComToDataTable(com, connect);
                            if (tabelkaPit5.Rows.Count > 0)
                            {
                                // The amount is parsed into slot 1. The PIT-5L and Ryczalt
                                // branches also write slot 1, because a partner has a single
                                // personal tax amount.
                                if (Decimal.TryParse(tabelkaPit5.Rows[0]["Kasa"].ToString(), NumberStyles.Currency, nfi, out wynik.tabWart[1]))
                                {
                                    wynik.tabPobrano[1] = true;
                                }
                                else
                                {
                                    wynik.ok = false;
                                    wynik.msgSzczeg = wynik.msgSzczeg + "Nie rozpoznano pobranej wartości PIT-5 dla danego okresu" + Environment.NewLine;
                                }

                            }
                            else
                            {
                                wynik.ok = false;
                                wynik.msgSzczeg = wynik.msgSzczeg + "W bazie FK nie znaleziono wartości PIT-5 dla danego okresu" + Environment.NewLine;
                            }
                        }
                        //PIT-5L

                        if ((eRodzPit)wspolnik[LabelCatalog.Partner.WsTypPit.ToString()] == eRodzPit.Pit5L)
                        {
                            // For PIT-5L the year bands are the same as for PIT-5, with their own
                            // template ids and field numbers. For example, a monthly partner for
                            // 2015 uses template 127 with field 39.
                            if (okresOd.Year < 2013)
                            {
                                if (wartM) miesiecTerminZaplatyPIT = "47";
                                else miesiecTerminZaplatyPIT = "53";
                                WpPIT = "39";
                            }
                            else if (okresOd.Year < 2019)
                            {
                                if (wartM) miesiecTerminZaplatyPIT = "127";
                                else miesiecTerminZaplatyPIT = "128";
                                WpPIT = "39";
                            }
                            else if (okresOd.Year < 2020)
                            {
                                if (wartM) miesiecTerminZaplatyPIT = "290";
                                else miesiecTerminZaplatyPIT = "291";
                                WpPIT = "25";
                            }
                            else if (okresOd.Year >= 2020)
                            {
                                if (wartM) miesiecTerminZaplatyPIT = "348";
                                else miesiecTerminZaplatyPIT = "349";
                                WpPIT = "32";
                            }

                            com = com + " AND (dekl__Ewid.de_idWzorca = " + miesiecTerminZaplatyPIT + ") AND (dekl_Pole.dp_NrPola = " + WpPIT + ")";
                            DataTable tabelkaPit5 = MsSqlU.ExeComToDataTable(com, connect);
                            if (tabelkaPit5.Rows.Count > 0)
                            {

                                if (Decimal.TryParse(tabelkaPit5.Rows[0]["Kasa"].ToString(), NumberStyles.Currency, nfi, out wynik.tabWart[1]))
                                {
                                    wynik.tabPobrano[1] = true;
                                }
                                else
                                {
                                    wynik.ok = false;
                                    wynik.msgSzczeg = wynik.msgSzczeg + "Nie rozpoznano pobranej wartości podatku PIT-5L dla danego okresu" + Environment.NewLine;
                                }

                            }
                            else
                            {
                                wynik.ok = false;
                                wynik.msgSzczeg = wynik.msgSzczeg + "W bazie FK nie znaleziono wartości podatku PIT-5L dla danego okresu" + Environment.NewLine;
                            }
                        }



                        // For okresOd before 2012, the tax is computed from revenue sums returned
                        // by two stored procedures. From 2012 on, it is read from a declaration
                        // field, as for PIT-5.
                        if ((eRodzPit)wspolnik[LabelCatalog.Partner.WsTypPit.ToString()] == eRodzPit.Ryczalt)
                        {
                            //wyliczanie dla MSSql
                            if (okresOd.Year < 2012)
                            {
                                // The procedure arguments are the start date as yyyyMMdd text,
                                // idPodmiotu (here the partner's WsId), a literal 1, and the end
                                // date as yyyyMMdd. The result has one row per rate, with
                                // dprz_Przychod, dprz_Total and dprz_WartoscStawki.
                                com = "exec spRach_SumaPrzychodowWStawkach '" + okresOd.ToString("yyyyMMdd") + "'," + idPodmiotu + ",1,'" + okresDo.ToString("yyyyMMdd") + "'";
                                DataTable sumaPrzWStawkach = MsSqlU.ExeComToDataTable(com, connect);
                                if (sumaPrzWStawkach.Rows.Count > 0)
                                {
                                    com = "exec spRach_SumaOdliczDolicz '" + okresOd.ToString("yyyyMMdd") + "'," + idPodmiotu + ",1,'" + okresDo.ToString("yyyyMMdd") + "'";
                                    DataTable sumaOdliczDoliczen = MsSqlU.ExeComToDataTable(com, connect);
                                    //tylko aktywujemy jeżeli mamy pobrane odliczenia
                                    if (sumaOdliczDoliczen.Rows.Count > 0)
                                    {
                                        // Deductions and additions are taken from the first row
                                        // and unboxed as decimal, so the procedure must return
                                        // them as decimal values.
                                        decimal odliczenia = (decimal)sumaOdliczDoliczen.Rows[0]["dprz_Odliczenia"];
                                        decimal doliczenia = (decimal)sumaOdliczDoliczen.Rows[0]["dprz_Doliczenia"];
                                        // Procent spreads the period's deductions and additions
                                        // over the rates in proportion to each row's share of
                                        // revenue. With rows of 1000 and 3000, a total of 4000 and
                                        // deductions of 400, the rows get 1000 − 100 = 900 and
                                        // 3000 − 300 = 2700. The decimals are rewritten with a dot
                                        // because DataColumn expressions need invariant notation,
                                        // while ToString follows the current culture and may print
                                        // a comma.
                                        DataColumn dc0 = new DataColumn("Procent");
                                        dc0.DataType = typeof(Decimal);
                                        //obliczenia procent
                                        dc0.Expression = "dprz_Przychod - dprz_Przychod / dprz_Total * " + System.Text.RegularExpressions.Regex.Replace(odliczenia.ToString(), ",", ".")
                                            + " + dprz_Przychod / dprz_Total * " + System.Text.RegularExpressions.Regex.Replace(doliczenia.ToString(), ",", ".");
                                        sumaPrzWStawkach.Columns.Add(dc0);

                                        // Podstawa is filled row by row with Procent rounded to
                                        // whole units, midpoints away from zero. So 900.5 becomes
                                        // 901, where the default banker's rounding would give 900.
                                        DataColumn dc1 = new DataColumn("Podstawa");
                                        dc1.DataType = typeof(Decimal);
                                        sumaPrzWStawkach.Columns.Add(dc1);

                                        foreach (DataRow row in sumaPrzWStawkach.Rows)
                                        {
                                            row["Podstawa"] = Math.Round((decimal)row["Procent"], 0, MidpointRounding.AwayFromZero);
                                        }

                                        // Podatek is an expression column, so it is worked out
                                        // from each row's stored Podstawa and dprz_WartoscStawki
                                        // as soon as the column is added.
                                        DataColumn dc2 = new DataColumn("Podatek");
                                        dc2.DataType = typeof(Decimal);
                                        dc2.Expression = "Podstawa * dprz_WartoscStawki";
                                        sumaPrzWStawkach.Columns.Add(dc2);

                                        // PodatekOkr keeps each row's tax rounded to whole units,
                                        // again with midpoints away from zero, before the rows are
                                        // summed.
                                        DataColumn dc3 = new DataColumn("PodatekOkr");
                                        dc3.DataType = typeof(Decimal);
                                        sumaPrzWStawkach.Columns.Add(dc3);

                                        foreach (DataRow row in sumaPrzWStawkach.Rows)
                                        {
                                            row["PodatekOkr"] = Math.Round((decimal)row["Podatek"], 0, MidpointRounding.AwayFromZero);
                                        }

                                        // The row values are already whole, so the extra rounding
                                        // in the sum and when storing leaves the total as it is.
                                        // For example, rows of 77 and 81 store 158.
                                        decimal sumaPodatek = new decimal();
                                        foreach (DataRow row in sumaPrzWStawkach.Rows)
                                        {
                                            sumaPodatek = sumaPodatek + Math.Round((decimal)row["PodatekOkr"], 0);
                                        }

                                        wynik.tabWart[1] = Math.Round(sumaPodatek);
                                        wynik.tabPobrano[1] = true;

                                    }

                                }

                            }
                            //Ryczałt od U2011Po
                            else
                            {

                                // From 2012, the template depends on WsOkresRozl compared as an
                                // int, and on two year bands. For example, a monthly partner for
                                // 2019 uses template 285 with field 94.
                                if ((int)wspolnik[LabelCatalog.Partner.WsOkresRozl.ToString()] == (int)eOkresRozl.Miesieczny)
                                {
                                    if (okresOd.Year >= 2011 && okresOd.Year <= 2018) { miesiecTerminZaplatyPIT = "101"; WpPIT = "106"; }
                                    else if (okresOd.Year >= 2019 ) { miesiecTerminZaplatyPIT = "285"; WpPIT = "94"; }
                                }
                                else
                                {
                                    if (okresOd.Year >= 2011 && okresOd.Year <= 2018) { miesiecTerminZaplatyPIT = "102"; WpPIT = "106"; }
                                    else if (okresOd.Year >= 2019 ) { miesiecTerminZaplatyPIT = "286"; WpPIT = "94"; }
                                }
                                com = com + " AND (dekl__Ewid.de_idWzorca = "+ miesiecTerminZaplatyPIT +") AND (dekl_Pole.dp_NrPola = "+ WpPIT +")";
                                DataTable tabelkaRyczalt = MsSqlU.ExeComToDataTable(com, connect);
                                if (tabelkaRyczalt.Rows.Count > 0)
                                {
                                    // A parse failure here only leaves tabPobrano[1] false. The
                                    // shared check below then reports it in the same way as a
                                    // missing row.
                                    if (Decimal.TryParse(tabelkaRyczalt.Rows[0]["Kasa"].ToString(), NumberStyles.Currency, nfi, out wynik.tabWart[1]))
                                    {
                                        wynik.tabPobrano[1] = true;
                                    }
                                }
                            }

                            // One message covers both Ryczalt paths, whether the procedures
                            // returned no rows or the declaration field was absent or unreadable.
                            if (!wynik.tabPobrano[1])
                            {
                                wynik.ok = false;
                                wynik.msgSzczeg = wynik.msgSzczeg + "W bazie FK nie znaleziono wartości Ryczałtu dla danego okresu" + Environment.NewLine;
                            }

                        }
                    }

                }

                // Closes the client connection on the normal path. The catch below returns without
                // touching it.
                if (connect.State == ConnectionState.Open) connect.Close();
                
                return wynik;
            }
            catch (Exception e)
            {
                // Any exception, such as a failed cast of a flag or enum, ends the whole read
                // here. It sets ok false and makes the exception text the only detail message.
                wynik.ok = false;
                wynik.msgSzczeg = e.Message;
                return wynik;
            }



        }

        /// <summary>
        /// Checks whether the ZUS payer database set in QPBRUstawienia (row UsId 1) can be opened.
        /// UsZusWybor true selects a file database opened through OLE DB with the path from
        /// UsZusAcsSciezka. False selects SQL Server, with the server, database, authentication
        /// flag, login and encoded password taken from the same row. A missing setting or a failed
        /// open returns ok false with a message; otherwise wynik is returned as constructed.
        /// </summary>
        public static PlatnikWyniki PlatnikSpawdzPolaczenie()
        {
            PlatnikWyniki wynik = new PlatnikWyniki();
            string com = "SELECT UsZusWybor FROM QPBRUstawienia WHERE UsId = 1";
            //polaczenie jest via Access
            if (MsSqlU.ExeComToBool(com))
            {
                com = "SELECT UsZusAcsSciezka FROM QPBRUstawienia WHERE UsId = 1";
                string sciezka = MsSqlU.ExeComToString(com);
                // An empty path stops the check before any connection is attempted.
                if (sciezka.Length == 0)
                {
                    wynik.ok = false;
                    wynik.msg = "W ustawieniach nie podano ścieżki do bazy Access Płatnika ZUS";
                    return wynik;
                }

                OleDbConnection connect = new OleDbConnection();
                try
                {
                    // The file path is wrapped in double quotes inside the connection string, so a
                    // path with spaces stays one value. The database password comes from
                    // SzyfrHaslaU.OdKodujPlatnik.
                    connect.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + sciezka + "\";Persist Security " +
                        "Info=False;Jet OLEDB:Database Password=" + SzyfrHaslaU.OdKodujPlatnik();
                    connect.Open();
                }
                catch (Exception e)
                {
                    // The open exception's text becomes the message, so the caller sees the
                    // provider's reason for the failure.
                    wynik.ok = false;
                    wynik.msg = e.Message;
                    return wynik;
                }
                if (connect.State != ConnectionState.Open)
                {
                    wynik.ok = false;
                    wynik.msg = "Nie udało się połączyć z bazą Płatnika ZUS";
                    return wynik;
                }
            }
            //połącznie ma być via MSSql
            else
            {
                com = "SELECT * FROM " + LabelCatalog.MenuItem.QPBRUstawienia + " WHERE " + LabelCatalog.AppSettings.UsId + " = 1";
                DataRow konf = MsSqlU.ExeComToDataRow(com);
                // The server and database names are both required. Each one that is empty returns
                // its own message, and the checks stop at the first empty one.
                if (konf[LabelCatalog.AppSettings.UsZusMsSerwer.ToString()].ToString().Length < 1)
                {
                    wynik.ok = false;
                    wynik.msg = "W opcjach nie podano nazwy serwera MSSQL Płatnika ZUS";
                    return wynik;
                }
                if (konf[LabelCatalog.AppSettings.ZusSqlDatabase.ToString()].ToString().Length < 1)
                {
                    wynik.ok = false;
                    wynik.msg = "W opcjach nie podano nazwy bazy Płatnika ZUS";
                    return wynik;
                }
                // This MsSqlU.Polacz overload returns the connection itself, with the password
                // decoded by SzyfrHaslaU.OdKoduj. Success is judged only by its State being Open.
                SqlConnection connect = MsSqlU.Polacz(
                    konf[LabelCatalog.AppSettings.UsZusMsSerwer.ToString()].ToString(),
                    konf[LabelCatalog.AppSettings.ZusSqlDatabase.ToString()].ToString(),
                    (bool)konf[LabelCatalog.AppSettings.UsZusMsAutent.ToString()],
                    konf[LabelCatalog.AppSettings.UsZusMsLogin.ToString()].ToString(),
                    SzyfrHaslaU.OdKoduj(konf[LabelCatalog.AppSettings.UsZusMsHaslo.ToString()].ToString()));
                if (connect.State != ConnectionState.Open)
                {
                    wynik.ok = false;
                    wynik.msg = "Nie udało się połączyć z bazą Płatnika ZUS";
                    return wynik;
                }
            }
            return wynik;
        }

        /// <summary>
        /// Reads one month's contribution amounts for a company or a partner from the latest ZUS
        /// declaration of that payer. Both connection kinds follow the same steps. First the
        /// payer's ZUS name is read from the program database, then its ID is found in PLATNIK by
        /// NazwaSkr, then the highest I_2_1IDDEKLS for the month is taken. That declaration's
        /// amounts go into tabWart[0] to tabWart[3], and I_1_TERMINDEKIRAP goes into Termin.
        /// idPodmiotu is a PdId for a company and a WsId for a partner.
        /// </summary>
        public static PlatnikWyniki WartosciFromPlatnik(
            string idPodmiotu,
            eTypPodmiotu typPodmiotu,
            DateTime okresOd,
            DateTime okresDo)
        {
            PlatnikWyniki wynik = new PlatnikWyniki();
            try
            {
                //sprawdzenie czy pobrany okres jest okresem miesiecznym
                if (!(okresOd.Day == 1 && okresDo.Day == DateTime.DaysInMonth(okresDo.Year, okresDo.Month) && okresDo.Month == okresOd.Month))
                {
                    wynik.ok = false;
                    wynik.msg = "Pobieranie z Płatnika: dany okres nie jest okresem miesięcznym";
                }

                // Same settings switch as in PlatnikSpawdzPolaczenie: a true UsZusWybor uses the
                // file database, and false uses SQL Server.
                string com = "SELECT UsZusWybor FROM QPBRUstawienia WHERE UsId = 1";
                //polaczenie jest via Access
                if (MsSqlU.ExeComToBool(com))
                {
                    com = "SELECT UsZusAcsSciezka FROM QPBRUstawienia WHERE UsId = 1";
                    string sciezka = MsSqlU.ExeComToString(com);
                    if (sciezka.Length == 0)
                    {
                        wynik.ok = false;
                        wynik.msg = "W ustawieniach nie podano ścieżki do bazy Access Płatnika ZUS";
                        return wynik;
                    }


                    string source = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + sciezka + "\";Persist Security " +
                        "Info=False;Jet OLEDB:Database Password=" + SzyfrHaslaU.OdKodujPlatnik();


                    // The connection opens outside any local check. An open failure throws and is
                    // reported through the catch at the end with its exception text.
                    OleDbConnection connect = new OleDbConnection(source);
                    connect.Open();
                    // idPodmiotu is text and is parsed with the invariant culture, so a
                    // non-numeric id throws into the catch. For a partner, the name used in
                    // messages is built as surname, first name and the company's name in brackets.
                    if (typPodmiotu == eTypPodmiotu.Podmiot)
                        com = "SELECT " + LabelCatalog.Company.ZusPayerName + " AS 'NazwaZus', " + LabelCatalog.Company.PdNazwa + " AS 'NazwaPodmiotu' FROM " + LabelCatalog.MenuItem.QPBRPodmioty + " WHERE PdId = " + int.Parse(idPodmiotu, CultureInfo.InvariantCulture);
                    else
                        com = "SELECT " + LabelCatalog.Partner.WsNazwaZUS + " AS 'NazwaZus', WsNazwisko + ' ' + WsImie + ' (' + (SELECT PdNazwa FROM QPBRPodmioty WHERE WsIdPodmiotu = PdId)" +
                            " + ')' AS 'NazwaPodmiotu' FROM " + LabelCatalog.MenuItem.QPBRWspolnicy + " WHERE WsId = " + int.Parse(idPodmiotu, CultureInfo.InvariantCulture);
                    DataRow nazwy = MsSqlU.ExeComToDataRow(com);
                    // An empty ZUS name means no payer can be matched, so the read stops with a
                    // message that names the client.
                    if (nazwy["NazwaZus"].ToString().Length == 0)
                    {
                        wynik.ok = false;
                        wynik.msg = "Dla Podmiotu '" + nazwy["NazwaPodmiotu"] + "' nie określono nazwy dla Płatnika Zus";
                        return wynik;
                    }

                    // Quotes in the ZUS name are doubled so the name stays inside the SQL string
                    // literal.
                    com = "SELECT ID FROM PLATNIK WHERE NazwaSkr = '" + nazwy["NazwaZus"].ToString().Replace("'", "''") + "'";
                    string platnik = Access.ExeComToString(com, connect);
                    if (platnik.Length == 0)
                    {
                        wynik.ok = false;
                        wynik.msg = "Dla Podmiotu '" + nazwy["NazwaPodmiotu"] + "' nie znaleziono ID w tabeli PLATNIK w Płatniku ZUS o nazwie ZUS '"
                            + nazwy["NazwaZus"].ToString() + "'";
                        return wynik;
                    }

                    // The period is written as month and year, so March 2019 becomes '032019'. The
                    // highest declaration id is used when the payer has several declarations for
                    // that month.
                    com = "SELECT MAX(I_2_1IDDEKLS) FROM ZUSDRA WHERE ID_PLATNIK = " + platnik
                        + " AND I_2_2OKRESDEKLAR = '" + okresOd.ToString("MMyyyy") + "'";
                    string idDekl = Access.ExeComToString(com, connect);
                    // An id that does not parse as int stops the read. A valid id is kept in
                    // wynik.NrDekl.
                    if (!int.TryParse(idDekl, out wynik.NrDekl))
                    {
                        wynik.ok = false;
                        wynik.msg = "Dla Podmiotu '" + nazwy["NazwaPodmiotu"] + "' nie znaleziono 'MAX(I_2_1IDDEKLS) FROM ZUSDRA' w Płatniku ZUS dla danego okresu";
                        return wynik;
                    }

                    com = "SELECT IV_32_KWSKSPOL, V_5_LKWDOPOTRDRA, VII_4_KWZAP, VIII_3_KWZAPL_VIII, IX_3_SSKLADFEP, I_1_TERMINDEKIRAP" +
                        " FROM ZUSDRA" +
                        " WHERE ID_PLATNIK = " + platnik +
                        " AND I_2_2OKRESDEKLAR = '" + okresOd.ToString("MMyyyy") + "'" +
                        " AND I_2_1IDDEKLS = '" + idDekl + "'";

                    DataTable tabZus = new DataTable();
                    Access.ExeComToDataTable(com, tabZus, connect);
                    if (tabZus.Rows.Count > 0)
                    {
                        // Termin becomes 0 when the field is empty or not a whole number, because
                        // TryParse sets its out value to 0 on failure.
                        int.TryParse(tabZus.Rows[0]["I_1_TERMINDEKIRAP"].ToString(), out wynik.Termin);
                        // Slot 0 is IV_32_KWSKSPOL minus V_5_LKWDOPOTRDRA when the first field
                        // holds a decimal, so 1500.00 and 200.00 give 1300.00. The other slots
                        // each copy one field, and a value that is not decimal, such as DBNull,
                        // yields 0.
                        wynik.tabWart[0] = tabZus.Rows[0]["IV_32_KWSKSPOL"] is decimal ? (decimal)tabZus.Rows[0]["IV_32_KWSKSPOL"] - (decimal)tabZus.Rows[0]["V_5_LKWDOPOTRDRA"] : 0;
                        wynik.tabWart[1] = tabZus.Rows[0]["VII_4_KWZAP"] is decimal ? (decimal)tabZus.Rows[0]["VII_4_KWZAP"] : 0;
                        wynik.tabWart[2] = tabZus.Rows[0]["VIII_3_KWZAPL_VIII"] is decimal ? (decimal)tabZus.Rows[0]["VIII_3_KWZAPL_VIII"] : 0;
                        wynik.tabWart[3] = tabZus.Rows[0]["IX_3_SSKLADFEP"] is decimal ? (decimal)tabZus.Rows[0]["IX_3_SSKLADFEP"] : 0;
                    }
                    else
                    {
                        wynik.ok = false;
                        wynik.msg = "W bazie Płatnika nie znaleziono skadek ZUS";
                        return wynik;
                    }
                }
                else
                {
                    // The SQL Server variant repeats the same sequence. PLATNIK and ZUSDRA are
                    // queried on the payer connection, while the ZUS names still come from the
                    // program's main database.
                    com = "SELECT * FROM QPBRUstawienia WHERE UsId = 1";
                    DataRow konf = MsSqlU.ExeComToDataRow(com);
                    if (konf[LabelCatalog.AppSettings.UsZusMsSerwer.ToString()].ToString().Length < 1)
                    {
                        wynik.ok = false;
                        wynik.msg = "W opcjach nie podano nazwy serwera MSSQL Płatnika ZUS";
                        return wynik;
                    }
                    if (konf[LabelCatalog.AppSettings.ZusSqlDatabase.ToString()].ToString().Length < 1)
                    {
                        wynik.ok = false;
                        wynik.msg = "W opcjach nie podano nazwy bazy Płatnika ZUS";
                        return wynik;
                    }
                    SqlConnection connect = MsSqlU.Polacz(
                        konf[LabelCatalog.AppSettings.UsZusMsSerwer.ToString()].ToString(),
                        konf[LabelCatalog.AppSettings.ZusSqlDatabase.ToString()].ToString(),
                        (bool)konf[LabelCatalog.AppSettings.UsZusMsAutent.ToString()],
                        konf[LabelCatalog.AppSettings.UsZusMsLogin.ToString()].ToString(),
                        SzyfrHaslaU.OdKoduj(konf[LabelCatalog.AppSettings.UsZusMsHaslo.ToString()].ToString()));
                    // Every later step here needs the payer connection. A connection that did not
                    // open returns its own message instead of an exception.
                    if (connect.State == ConnectionState.Open)
                    {
                        if (typPodmiotu == eTypPodmiotu.Podmiot)
                            com = "SELECT " + LabelCatalog.Company.ZusPayerName + " AS 'NazwaZus', " + LabelCatalog.Company.PdNazwa + " AS 'NazwaPodmiotu' FROM " + LabelCatalog.MenuItem.QPBRPodmioty + " WHERE PdId = " + int.Parse(idPodmiotu, CultureInfo.InvariantCulture);
                        else
                            com = "SELECT " + LabelCatalog.Partner.WsNazwaZUS + " AS 'NazwaZus', WsNazwisko + ' ' + WsImie + ' (' + (SELECT PdNazwa FROM QPBRPodmioty WHERE WsIdPodmiotu = PdId)" +
                                " + ')' AS 'NazwaPodmiotu' FROM " + LabelCatalog.MenuItem.QPBRWspolnicy + " WHERE WsId = " + int.Parse(idPodmiotu, CultureInfo.InvariantCulture);
                        DataRow nazwy = MsSqlU.ExeComToDataRow(com);
                        if (nazwy["NazwaZus"].ToString().Length == 0)
                        {
                            wynik.ok = false;
                            wynik.msg = "Dla Podmiotu '" + nazwy["NazwaPodmiotu"] + "' nie określono nazwy dla Płatnika Zus";
                            return wynik;
                        }

                        com = "SELECT ID FROM PLATNIK WHERE NazwaSkr = '" + nazwy["NazwaZus"].ToString().Replace("'", "''") + "'";
                        // Same payer lookup as in the file variant, with quotes doubled in the
                        // name.
                        string platnik = MsSqlU.ExeComToString(com, connect);
                        if (platnik.Length == 0)
                        {
                            wynik.ok = false;
                            wynik.msg = "Dla Podmiotu '" + nazwy["NazwaPodmiotu"] + "' nie znaleziono ID w tabeli PLATNIK w Płatniku ZUS o nazwie ZUS '"
                                + nazwy["NazwaZus"].ToString() + "'";
                            return wynik;
                        }

                        com = "SELECT MAX(I_2_1IDDEKLS) FROM ZUSDRA WHERE ID_PLATNIK = " + platnik
                            + " AND I_2_2OKRESDEKLAR = '" + okresOd.ToString("MMyyyy") + "'";
                        string idDekl = MsSqlU.ExeComToString(com, connect);
                        if (!int.TryParse(idDekl, out wynik.NrDekl))
                        {
                            wynik.ok = false;
                            wynik.msg = "Dla Podmiotu '" + nazwy["NazwaPodmiotu"] + "' nie znaleziono 'MAX(I_2_1IDDEKLS) FROM ZUSDRA' w Płatniku ZUS dla danego okresu";
                            return wynik;
                        }

                        com = "SELECT IV_32_KWSKSPOL, V_5_LKWDOPOTRDRA, VII_4_KWZAP, VIII_3_KWZAPL_VIII, IX_3_SSKLADFEP, I_1_TERMINDEKIRAP" +
                            " FROM ZUSDRA WHERE ID_PLATNIK = " + platnik +
                            " AND I_2_2OKRESDEKLAR = '" + okresOd.ToString("MMyyyy") + "'" +
                            " AND I_2_1IDDEKLS = '" + idDekl + "'";

                        DataTable tabZus = new DataTable();
                        MsSqlU.ExeComToDataTable(com, tabZus, connect);
                        if (tabZus.Rows.Count > 0)
                        {
                            int.TryParse(tabZus.Rows[0]["I_1_TERMINDEKIRAP"].ToString(), out wynik.Termin);
                            // Same field mapping as in the file variant, so both connection kinds
                            // fill the result in the same way.
                            wynik.tabWart[0] = tabZus.Rows[0]["IV_32_KWSKSPOL"] is decimal ? (decimal)tabZus.Rows[0]["IV_32_KWSKSPOL"] - (decimal)tabZus.Rows[0]["V_5_LKWDOPOTRDRA"] : 0;
                            wynik.tabWart[1] = tabZus.Rows[0]["VII_4_KWZAP"] is decimal ? (decimal)tabZus.Rows[0]["VII_4_KWZAP"] : 0;
                            wynik.tabWart[2] = tabZus.Rows[0]["VIII_3_KWZAPL_VIII"] is decimal ? (decimal)tabZus.Rows[0]["VIII_3_KWZAPL_VIII"] : 0;
                            wynik.tabWart[3] = tabZus.Rows[0]["IX_3_SSKLADFEP"] is decimal ? (decimal)tabZus.Rows[0]["IX_3_SSKLADFEP"] : 0;
                        }
                        else
                        {
                            wynik.ok = false;
                            wynik.msg = "W bazie Płatnika nie znaleziono skadek ZUS";
                            return wynik;
                        }


                    }
                    else
                    {
                        wynik.ok = false;
                        wynik.msg = "Brak połączenia z bazą Płatnika ZUS";
                        return wynik;
                    }

                }

                //wyliczenie danych wspólnika, jeżeli pobieramy wspólnika
                wynik.PrzeliczWspolnika(idPodmiotu, typPodmiotu, okresOd, okresDo);
                return wynik;
            }
            catch (Exception e)
            {
                // A non-numeric id, a failed open or a bad cast all end here, with the exception
                // text as msg.
                wynik.ok = false;
                wynik.msg = e.Message;
                return wynik;
            }

        }




        /// <summary>
        /// Configures and opens connect for one client from its QPBRPodmioty row. It uses PdSerwer,
        /// PdBd as the database, PdAutenty as the authentication flag, PdLogin, and PdHaslo decoded
        /// by SzyfrHaslaU.OdKoduj. The string from MsSqlU.Polacz is returned unchanged, and callers
        /// read an empty string as success. An id with no row throws at Rows[0] instead of
        /// returning text.
        /// </summary>
        public static string OtworzPolaczenie(
            int idPodmiotu,
            SqlConnection connect
            )
        {
            string comSel = "SELECT PdSerwer, PdAutenty, PdLogin, PdHaslo, PdBd, PdPowFK FROM QPBRPodmioty WHERE PdId = " + idPodmiotu;
            DataTable tabelka = MsSqlU.ExeComToDataTable(comSel);
            return MsSqlU.Polacz(
                tabelka.Rows[0]["PdSerwer"].ToString(),
                tabelka.Rows[0]["PdBd"].ToString(),
                (bool)tabelka.Rows[0]["PdAutenty"],
                tabelka.Rows[0]["PdLogin"].ToString(),
                SzyfrHaslaU.OdKoduj(tabelka.Rows[0]["PdHaslo"].ToString()),
                connect);



        }

        /// <summary>
        /// Convenience overload. It opens the client's database, imports partners only when the
        /// open returned no error text, and closes the connection afterwards. A failed open simply
        /// skips the import, with no message.
        /// </summary>
        public static void WspolnikiFromInsert(int idPodmiotu, bool pytanie)
        {
            SqlConnection connect = new SqlConnection();
            if (OtworzPolaczenie(idPodmiotu, connect).Length == 0)
                DaneFromFK.WspolnikiFromInsert(idPodmiotu, connect, pytanie);
            if (connect.State == ConnectionState.Open) connect.Close();
        }

        /// <summary>
        /// Copies partners from the client's accounting database into QPBRWspolnicy. Partners
        /// already present for idPodmiotu are updated, and the rest are inserted. For each partner
        /// it first gathers the latest pwr_Wartosc and pwr_Platnosc, the tax office code, one ZUS
        /// account, one tax account and up to two mobile numbers. With pytanie true the user is
        /// asked before any change; otherwise the import runs without asking.
        /// </summary>
        public static void WspolnikiFromInsert(int idPodmiotu, SqlConnection connect, bool pytanie)
        {
            //die QPBRWspolnicy nie bedzie pola z kodem US(konto od podatków),
            //Bank z ktorego bedzie wysyłana deklaracja podatkowa The Company
            //Rachunek na ktory bedzie wysyłana deklaracja podatkowa The Company
            //te elementy ustawimy dopiero na ustawnieniach podatkowych wspólnika

            string sCom;
            // The two TOP 1 subqueries take each partner's newest pd_WspolnikRodzaj entry, ordered
            // by pwr_DataOd descending. The LEFT joins keep partners with no tax office, whose
            // sus_Kod then comes back empty. Only partners with an address of adr_TypAdresu 6 are
            // returned, and a partner with several such addresses appears once per address.
            sCom = @"SELECT  pd_Wspolnik.pw_Id, pd_Wspolnik.pw_Nazwisko, pd_Wspolnik.pw_Imie, pd_Wspolnik.pw_Imie2, pd_Wspolnik.pw_Pesel, pd_Wspolnik.pw_NIP, pd_Wspolnik.pw_Udzial, 
                         pd_Wspolnik.pw_Email, adr__Ewid.adr_NazwaPelna, adr__Ewid.adr_Ulica, adr__Ewid.adr_NrDomu, adr__Ewid.adr_NrLokalu, adr__Ewid.adr_Kod, adr__Ewid.adr_Miejscowosc, 
                         adr__Ewid.adr_Poczta, adr__Ewid.adr_TypAdresu, (SELECT TOP 1 " + SubiektFields.pwr.pwr_Wartosc + " FROM " + SubiektFields.na.pd_WspolnikRodzaj + " WHERE " + SubiektFields.pwr.pwr_IdWspolnika + " = " + SubiektFields.pw.pw_Id + " ORDER BY " + SubiektFields.pwr.pwr_DataOd + " DESC ) AS 'pwr_Wartosc', "
                    + "(SELECT TOP 1 " + SubiektFields.pwr.pwr_Platnosc + " FROM " + SubiektFields.na.pd_WspolnikRodzaj + " WHERE " + SubiektFields.pwr.pwr_IdWspolnika + " = " + SubiektFields.pw.pw_Id + " ORDER BY " + SubiektFields.pwr.pwr_DataOd + " DESC ) AS 'pwr_Platnosc'," +
                         " pd_Wspolnik.pw_IdUS, sl_UrzadSkarbowy.sus_Kod "
                    + "FROM            adr__Ewid INNER JOIN pd_Wspolnik ON adr__Ewid.adr_IdObiektu = pd_Wspolnik.pw_Id"
                       + " LEFT OUTER JOIN is__Instytucja ON pd_Wspolnik.pw_IdUS = is__Instytucja.is_Id"
                       + " LEFT OUTER JOIN sl_UrzadSkarbowy ON is__Instytucja.is_KodUS = sl_UrzadSkarbowy.sus_Id"
                    + " WHERE        (adr__Ewid.adr_TypAdresu = 6)"
                 + " ORDER BY pd_Wspolnik.pw_Nazwisko, pd_Wspolnik.pw_Imie, pd_Wspolnik.pw_Imie2";
            DataTable tabInsert = MsSqlU.ExeComToDataTable(sCom, connect);
            //jezeli cos pobrano to dodajemy nowych wspólników do programu
            if (tabInsert.Rows.Count > 0)
            {
                bool test = false;
                // With pytanie true, import goes ahead only on a Yes answer. With pytanie false,
                // test is set without asking, for automatic runs.
                if (pytanie)
                {
                    //jezeli program dziala w trybie edycji to zapytjemy czy mam pobrac nowych wspólników
                    //jezeli nie to zatrzymujemy watek
                    if (MsgU.PytanieStandart("Dla danego Podmiotu w FK znaleziono Wspólników/Udziałowców" + (char)44 + "czy chcesz ich dodać do programu?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        test = true;
                    }
                }
                //jezeli nie mamy pytac to znaczy ze program dziala w calosci automatycznie i nie zatrzymujemy pobierania wspólników
                else test = true;

                if (test)
                {
                    // pd_TypKsiegowosci of the pd_Id 1 row is read once for all partners. The
                    // value 2 forces PIT-5L as the tax type below.
                    sCom = "SELECT pd_TypKsiegowosci FROM pd__Podmiot WHERE pd_Id = 1";
                    int typKsieg = MsSqlU.ExeComToInt(sCom, connect);

                    for (int i = 0; i < tabInsert.Rows.Count; i++)
                    {
                        //pobranie rachunków do ZUS
                        sCom = @"SELECT rb__RachBankowy.rb_Numer, rb__RachBankowy.rb_TypObiektu, rb__RachBankowy.rb_Indywidualny 
                       FROM            is__Instytucja INNER JOIN
                         rb__RachBankowy ON is__Instytucja.is_Id = rb__RachBankowy.rb_IdObiektu INNER JOIN
                         pd_Wspolnik ON rb__RachBankowy.rb_IndywWspolnik = pd_Wspolnik.pw_Id
                        WHERE(rb__RachBankowy.rb_TypObiektu = 3)
                            AND(rb__RachBankowy.rb_Indywidualny = 1)
                            AND(rb__RachBankowy.rb_IndywWspolnik = " + tabInsert.Rows[i]["pw_Id"] + ")";
                        // ZUS account: bank rows linked to an institution (rb_TypObiektu 3) and
                        // marked as individual for this partner. When several exist, sbanki ends
                        // up holding the first row's number.
                        DataTable tabBanki = MsSqlU.ExeComToDataTable(sCom, connect);
                        String sbanki = "";
                        if (tabBanki.Rows.Count > 0)
                        {

                            for (int k = 0; k < tabBanki.Rows.Count; k++)
                                sbanki = tabBanki.Rows[0]["rb_Numer"].ToString();

                        }

                        //pobranie rachunków do US
                        sCom = @"SELECT        rb__RachBankowy.rb_Numer, rb__RachBankowy.rb_TypObiektu, rb__RachBankowy.rb_IndywidualnyPodatkowy, rb__RachBankowy.rb_IndywPodatkowyWspolnik
            FROM            is__Instytucja INNER JOIN
                         rb__RachBankowy ON is__Instytucja.is_Id = rb__RachBankowy.rb_IdObiektu INNER JOIN
                         pd_Wspolnik ON rb__RachBankowy.rb_IndywPodatkowyWspolnik = pd_Wspolnik.pw_Id AND is__Instytucja.is_Id = pd_Wspolnik.pw_IdUS
            WHERE(rb__RachBankowy.rb_TypObiektu = 3)
                AND(rb__RachBankowy.rb_IndywidualnyPodatkowy = 1)
                AND(rb__RachBankowy.rb_IndywPodatkowyWspolnik = " + tabInsert.Rows[i]["pw_Id"] + ")";
                        // Tax account: the same kind of row, flagged as individual for taxes. The
                        // institution must also be the partner's own tax office, pw_IdUS. The
                        // first row's number is kept, and the value stays empty when there is
                        // none.
                        DataTable tabBankiUs = MsSqlU.ExeComToDataTable(sCom, connect);
                        String sbankiUs = "";
                        if (tabBankiUs.Rows.Count > 0)
                        {

                            for (int k = 0; k < tabBankiUs.Rows.Count; k++)
                                sbankiUs = tabBankiUs.Rows[0]["rb_Numer"].ToString();

                        }



                        //pobranie telefonow wspólnika
                        sCom = @"SELECT tel__Ewid.tel_Id, tel__Ewid.tel_IdAdresu, tel__Ewid.tel_Faks, 
                 tel__Ewid.tel_Rodzaj,  tel__Ewid.tel_Nazwa, tel__Ewid.tel_Numer, tel__Ewid.tel_Podstawowy, 
                 adr__Ewid.adr_TypAdresu
                    FROM tel__Ewid INNER JOIN adr__Ewid ON tel__Ewid.tel_IdAdresu = adr__Ewid.adr_Id
                    WHERE (adr__Ewid.adr_TypAdresu = 6) AND (adr__Ewid.adr_IdObiektu = " + tabInsert.Rows[i]["pw_Id"] + ")";
                        // Phones come from the partner's addresses of type 6. Faxes are skipped,
                        // and only tel_Rodzaj "3" entries are used. The first number becomes
                        // tTelKom1, and the next one that normalises to a different value becomes
                        // tTelKom2, after which the loop stops. Numbers A, A, B give A and B.
                        DataTable tabTelefony = MsSqlU.ExeComToDataTable(sCom, connect);
                        string tTelKom1 = "";
                        string tTelKom2 = "";
                        if (tabTelefony.Rows.Count > 0)
                        {
                            for (int k = 0; k < tabTelefony.Rows.Count; k++)
                                //efektywnie nie pobieramy numerów faksów
                                if (!(bool)tabTelefony.Rows[k]["tel_Faks"])
                                {
                                    if (tabTelefony.Rows[k]["tel_Rodzaj"].ToString() == "3")//wejsciowo rodzaj numeru = 3-komórkowy
                                    {
                                        if (tTelKom1.Length > 0)
                                        {
                                            // Both numbers are compared only after
                                            // ValidacjaU.TelKomFromFK has put them in SMS format.
                                            // So the same number written two ways counts as one,
                                            // as long as that normalisation makes the two forms
                                            // equal.
                                            tTelKom2 = ValidacjaU.TelKomFromFK(tabTelefony.Rows[k]["tel_Numer"].ToString(), SmsU.FormatNumerow.Sms);
                                            if (tTelKom2 == tTelKom1) tTelKom2 = "";
                                            if (tTelKom2.Length > 0)
                                            {
                                                break;
                                            }
                                        }
                                        else tTelKom1 = ValidacjaU.TelKomFromFK(tabTelefony.Rows[k]["tel_Numer"].ToString(), SmsU.FormatNumerow.Sms);
                                    }
                                }
                        }
                        //sprawdzenie czy takiego wspólnika nie ma w firmie
                        int tykalaj = 0;
                        // This company's existing partners are reloaded for every FK row. A
                        // partner inserted earlier in the same loop, for example from a second
                        // address row, therefore matches and is updated instead of being inserted
                        // again.
                        string com = "SELECT WsId, WsNazwisko, WsImie, WsSymbol, WsPesel, WsNip, WsUdzial FROM QPBRWspolnicy WHERE WsIdPodmiotu = " + idPodmiotu;
                        DataTable tabQP = MsSqlU.ExeComToDataTable(com);
                        // A match needs the same surname and first name (FK values trimmed,
                        // program values as stored) and the same PESEL and NIP once dashes and
                        // spaces are removed. For example, 123-456-78-90 equals 1234567890. If
                        // several program rows match, the last one wins.
                        for (int j = 0; j < tabQP.Rows.Count; j++)
                        {
                            if ((tabInsert.Rows[i]["pw_Nazwisko"].ToString().Trim() == tabQP.Rows[j]["WsNazwisko"].ToString())
                                && (tabInsert.Rows[i]["pw_Imie"].ToString().Trim() == tabQP.Rows[j]["WsImie"].ToString())
                                && (tabInsert.Rows[i]["pw_Pesel"].ToString().Replace("-", "").Replace(" ", "") == tabQP.Rows[j]["WsPesel"].ToString().Replace("-", "").Replace(" ", ""))
                                && (tabInsert.Rows[i]["pw_NIP"].ToString().Replace("-", "").Replace(" ", "") == tabQP.Rows[j]["WsNip"].ToString().Replace("-", "").Replace(" ", "")))
                            {
                                tykalaj = (int)tabQP.Rows[j]["WsId"];
                            }
                        }

                        //symbol = Nazwisko _ Imie (nie mogą istnieć takie same)
                        string symbol = tabInsert.Rows[i]["pw_Nazwisko"] + "_" + tabInsert.Rows[i]["pw_Imie"];
                        // A free symbol is worked out for every partner, but only the insert uses
                        // it. An update keeps the stored WsSymbol.
                        symbol = ZnajdWolnyNumerSymbolu(symbol, 0);
                        


                        //update
                        if (tykalaj > 0)
                        {
                            // Overwrites name, address, phones, PESEL, NIP, share, tax office,
                            // e-mail, tax settings and both accounts with the FK values, storing
                            // an empty sus_Kod as '(brak)'. WsPit is set to 1. WsTypPit becomes
                            // Pit5L when typKsieg is 2, otherwise Pit5 when pwr_Wartosc is "0",
                            // and otherwise Ryczalt, which includes an empty pwr_Wartosc.
                            // WsSymbol, WsAktywny and WsNazwaZUS stay as they are.
                            sCom = "UPDATE " + LabelCatalog.MenuItem.QPBRWspolnicy + " SET "
                                + LabelCatalog.Partner.WsNazwisko + " = " + ConvertUtils.s(tabInsert.Rows[i]["pw_Nazwisko"])
                                + ", " + LabelCatalog.Partner.WsImie + " = " + ConvertUtils.s(tabInsert.Rows[i]["pw_Imie"])
                                + ", " + LabelCatalog.Partner.WsImie2 + " = " + ConvertUtils.s(tabInsert.Rows[i]["pw_Imie2"])
                                + ", " + LabelCatalog.Partner.WsUlica + " = " + ConvertUtils.s(tabInsert.Rows[i]["adr_Ulica"])
                                + ", " + LabelCatalog.Partner.WsNrDomu + " = " + ConvertUtils.s(tabInsert.Rows[i]["adr_NrDomu"])
                                + ", " + LabelCatalog.Partner.WsNrLokalu + " = " + ConvertUtils.s(tabInsert.Rows[i]["adr_NrLokalu"])
                                + ", " + LabelCatalog.Partner.WsKodPt + " = " + ConvertUtils.s(tabInsert.Rows[i]["adr_Kod"])
                                + ", " + LabelCatalog.Partner.WsMiejsc + " = " + ConvertUtils.s(tabInsert.Rows[i]["adr_Miejscowosc"])
                                + ", " + LabelCatalog.Partner.WsTelKom1 + " = " + ConvertUtils.s(tTelKom1)
                                + ", " + LabelCatalog.Partner.WsTelKom2 + " = " + ConvertUtils.s(tTelKom2)
                                + ", " + LabelCatalog.Partner.WsPoczta + " = " + ConvertUtils.s(tabInsert.Rows[i]["adr_Poczta"])
                                + ", " + LabelCatalog.Partner.WsPesel + " = " + ConvertUtils.s(tabInsert.Rows[i]["pw_Pesel"])
                                + ", " + LabelCatalog.Partner.WsNip + " = " + ConvertUtils.s(tabInsert.Rows[i]["pw_NIP"])
                                + ", " + LabelCatalog.Partner.WsUdzial + " = " + ConvertUtils.m(tabInsert.Rows[i]["pw_Udzial"])
                                + (tabInsert.Rows[i]["sus_Kod"].ToString().Length == 0 ? ", WsUsPIT = '(brak)'" : ", WsUsPIT = " + ConvertUtils.s(tabInsert.Rows[i]["sus_Kod"]))
                                + ", WsEmail1 = " + ConvertUtils.s(tabInsert.Rows[i]["pw_Email"])
                                + ", " + LabelCatalog.Partner.WsPit + " = 1"
                               + (typKsieg == 2 ? (", " + LabelCatalog.Partner.WsTypPit + " = " + (byte)eRodzPit.Pit5L) : tabInsert.Rows[i]["pwr_Wartosc"].ToString() == "0" ? (", " + LabelCatalog.Partner.WsTypPit + " = " + (byte)eRodzPit.Pit5) : (", " + LabelCatalog.Partner.WsTypPit + " = " + (byte)eRodzPit.Ryczalt))
                                + ", " + LabelCatalog.Partner.WsOkresRozl + " = " + ConvertUtils.i(tabInsert.Rows[i]["pwr_Platnosc"])
                                + ", " + LabelCatalog.Partner.WsRachBankZUS + " = " + ConvertUtils.s(sbanki)
                                + ", " + LabelCatalog.Partner.WsRachBankUS + " = " + ConvertUtils.s(sbankiUs)
                                + " WHERE " + LabelCatalog.Partner.WsId + " = " + tykalaj;
                            // The result of ExecuteLogged is not checked, so one failed update
                            // does not stop the remaining partners.
                            MsSql.ExecuteLogged(sCom, LabelCatalog.MenuItem.QPBRWspolnicy, eOperacje.Edytuj, tykalaj.ToString());
                        }
                        //nowy wpis
                        else
                        {
                            // New partners are added active, with WsNazwaZUS set to "surname
                            // firstname" and the same tax-type rule as the update. WsUSPIT gets
                            // '(brak)' when the FK row has no tax office code.
                            sCom = @"INSERT INTO QPBRWspolnicy(" + LabelCatalog.Partner.WsIdPodmiotu + ", " + LabelCatalog.Partner.WsSymbol + ", " + LabelCatalog.Partner.WsAktywny + ", " + LabelCatalog.Partner.WsNazwisko + "," +
                     LabelCatalog.Partner.WsImie + ", " + LabelCatalog.Partner.WsImie2 + ", " + LabelCatalog.Partner.WsUlica + ", " + LabelCatalog.Partner.WsNrDomu + ", " + LabelCatalog.Partner.WsNrLokalu + "," +
                     LabelCatalog.Partner.WsKodPt + ", " + LabelCatalog.Partner.WsMiejsc + ", " + LabelCatalog.Partner.WsTelKom1 + ", " + LabelCatalog.Partner.WsTelKom2 + ", " + LabelCatalog.Partner.WsPoczta + "," +
                     LabelCatalog.Partner.WsPesel + ", " + LabelCatalog.Partner.WsNip + ", " + LabelCatalog.Partner.WsUdzial + ", " + LabelCatalog.Partner.WsNazwaZUS + ", " + LabelCatalog.Partner.WsUSPIT + ", " + LabelCatalog.Partner.WsEmail1 + "," +
                     LabelCatalog.Partner.WsPit + ", " + LabelCatalog.Partner.WsTypPit + ", " + LabelCatalog.Partner.WsOkresRozl + ", " + LabelCatalog.Partner.WsRachBankZUS + ", " + LabelCatalog.Partner.WsRachBankUS + ") VALUES(" +
                     idPodmiotu + ", " + ConvertUtils.s(symbol) + ", 1, " + ConvertUtils.s(tabInsert.Rows[i]["pw_Nazwisko"])
                     + ", " + ConvertUtils.s(tabInsert.Rows[i]["pw_Imie"]) + ", " + ConvertUtils.s(tabInsert.Rows[i]["pw_Imie2"])
                     + ", " + ConvertUtils.s(tabInsert.Rows[i]["adr_Ulica"]) + ", " + ConvertUtils.s(tabInsert.Rows[i]["adr_NrDomu"])
                     + ", " + ConvertUtils.s(tabInsert.Rows[i]["adr_NrLokalu"]) + ", " + ConvertUtils.s(tabInsert.Rows[i]["adr_Kod"])
                     + ", " + ConvertUtils.s(tabInsert.Rows[i]["adr_Miejscowosc"]) + ", " + ConvertUtils.s(tTelKom1) + ", " + ConvertUtils.s(tTelKom2)
                     + ", " + ConvertUtils.s(tabInsert.Rows[i]["adr_Poczta"]) + ", " + ConvertUtils.s(tabInsert.Rows[i]["pw_Pesel"])
                     + ", " + ConvertUtils.s(tabInsert.Rows[i]["pw_NIP"]) + ", " + ConvertUtils.m(tabInsert.Rows[i]["pw_Udzial"]) +
                     ", " + ConvertUtils.s(tabInsert.Rows[i]["pw_Nazwisko"] + " " + tabInsert.Rows[i]["pw_Imie"])
                     + ", " + ConvertUtils.s(tabInsert.Rows[i]["sus_Kod"].ToString().Length == 0 ? "(brak)" : tabInsert.Rows[i]["sus_Kod"])
                     + ", " + ConvertUtils.s(tabInsert.Rows[i]["pw_Email"])
                     + ", 1" + (typKsieg == 2 ? (", " + (int)eRodzPit.Pit5L) : tabInsert.Rows[i]["pwr_Wartosc"].ToString() == "0" ? (", " + (int)eRodzPit.Pit5) : (", " + (int)eRodzPit.Ryczalt))
                     + ", " + ConvertUtils.i(tabInsert.Rows[i]["pwr_Platnosc"]) + ", " + ConvertUtils.s(sbanki) + ", " + ConvertUtils.s(sbankiUs)+ ")";
                            MsSql.ExecuteLogged(sCom, LabelCatalog.MenuItem.QPBRWspolnicy, eOperacje.Dodaj);
                        }

                    }

                }

            }
        }

        /// <summary>
        /// Returns symbol if no partner of any company uses it. Otherwise it returns the first free
        /// symbol_1, symbol_2 and so on, testing one candidate per recursive call. With A_B and
        /// A_B_1 taken, the calls for numer 0, 1 and 2 run and A_B_2 is returned. Quotes are
        /// doubled only in the lookup, and the returned text keeps them as they were.
        /// </summary>
        private static string  ZnajdWolnyNumerSymbolu(string symbol,int numer)
        {
            //nazwa jest zajeta 
            string com = "SELECT " + LabelCatalog.Partner.WsId + " FROM " + LabelCatalog.MenuItem.QPBRWspolnicy + " WHERE " + LabelCatalog.Partner.WsSymbol + " = '" + (symbol + (numer>0?"_"+numer:"")).Replace("'", "''") + "'";
            DataTable tab = MsSqlU.ExeComToDataTable(com);
            // Appends the _numer suffix only from 1 upward, so a free base symbol comes back with
            // no suffix at all.
            if (tab.Rows.Count == 0) return (numer>0?symbol + "_" + numer:symbol);
            numer++;
            return ZnajdWolnyNumerSymbolu(symbol,numer);
        }
    }
}
