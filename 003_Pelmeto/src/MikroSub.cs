/*
 * Creates invoice-type documents in the database through one shared SQL connection: DodajFS
 * inserts a header row into dok__Ewid and returns its id, and DodajPozycjeFS adds line rows to
 * dok_Obroty for that id. After adding lines, DodajPozycjeFS rebuilds the per-rate VAT summary in
 * dok_Vat and the header totals. Every new row id comes from a counter column in the Identyfikator
 * table. The code reads the counter, inserts with that value, and writes value plus one only if
 * the insert succeeded. Callers therefore call DodajFS first and pass its result to
 * DodajPozycjeFS.
 */
using Pelmeto.Utils;
using QpbrUtils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Pelmeto
{
    /// <summary>
    /// Funkcje proste dostarczające wiele przydatnych parametrów. Ujednolica dostęp do MikroInterface.
    /// </summary>
    public class MikroSub
    {
        /// <summary>
        /// Połączenie z bazą Danych MS SQL Server
        /// </summary>
        public static SqlConnection Connect = new SqlConnection();

        /// <summary>
        /// Dodaje pozycję do FS/FZ zakłada transakcję rozpocznij nową transakcję przed zatwierdzeniem faktury
        /// </summary>
        /// <param name="idFs">Id FS/FZ</param>
        /// <param name="listaPoz">Lista z Ceną netto, IdTowaru i Ilością</param>
        public static void DodajPozycjeFS(int idFs, List<SubPoz> listaPoz)
        {
            string zap;
            int ob_Id;
            DataRow rowTw;
            decimal vatProc, vatWart;

            // Each element of listaPoz becomes one dok_Obroty row. An empty list skips straight to
            // recalculating summaries from the rows already stored for the document.
            foreach (var pozycja in listaPoz)
            {
                //Pobierz kolejne Id pozycji
                zap = "SELECT dok_Obroty FROM Identyfikator WHERE IdId = 1";
                // The counter holds the next free position id; if it is zero or less, the position
                // is skipped without any message.
                ob_Id = MsSqlU.ExeComToInt(zap, Connect);
                if (ob_Id > 0)
                {
                    //pobieranie stawki vat towaru
                    zap =
                        "SELECT vat_Id, vat_Stawka FROM tw__Ewid, sl_StawkiVAT WHERE tw_Id = " + pozycja.idTowaru +
                        " AND tw_IdStawkiVAT = vat_Id";
                    rowTw = MsSqlU.ExeComToDataRow(zap, Connect);
                    // vat_Stawka is a percentage, so vatWart is the VAT on one unit; for example,
                    // a net price of 100 at rate 23 gives 23.
                    vatProc = (decimal) rowTw["vat_Stawka"];
                    //Oblicz kwotę Vat za pozycję
                    vatWart = (pozycja.cenaNetto*vatProc/100);

                    zap = "(SELECT COUNT(ob_Lp) + 1 FROM dok_Obroty WHERE ob_DokId = " + idFs + ")";
                    // The line number is the document's existing row count plus one, so with three
                    // rows already stored the new row gets 4; the string is placed into the INSERT
                    // unchanged.
                    string ob_Lp = MsSqlU.ExeComToString(zap, Connect);

                    zap = "(SELECT tw_JednMiary FROM tw__Ewid WHERE tw_Id = " + pozycja.idTowaru + ")";
                    string ob_Jm = MsSqlU.ExeComToString(zap, Connect);

                    //dodaj pozycję
                    zap =
                        "INSERT INTO dok_Obroty" +
                        "(ob_Id, ob_DokId, ob_TowId, ob_Lp, ob_Ilosc, ob_Jm, ob_CenaNetto, ob_CenaBrutto, ob_RabatProc, ob_VatId, ob_VatProc, ob_WartNetto, ob_WartVat, ob_WartBrutto) " +
                        "VALUES (" + ob_Id + ", " + idFs + ", " + pozycja.idTowaru + ", " + ob_Lp + ", " + kU.m(pozycja.ilosc) + ", " +
                        kU.s(ob_Jm) + ", " + kU.m(pozycja.cenaNetto) + ", " + kU.m(vatWart + pozycja.cenaNetto) + ", 0, " + rowTw["vat_Id"] + ", " +
                        kU.m(vatProc) + ", " + kU.m(pozycja.cenaNetto*pozycja.ilosc) + ", " + kU.m(vatWart*pozycja.ilosc) + ", " +
                        kU.m((pozycja.cenaNetto + vatWart)*pozycja.ilosc) + ")";
                    // Stored totals multiply the per-unit values by the quantity: price 100, VAT
                    // 23 and quantity 2 give 200 net, 46 VAT and 246 gross, and the discount is
                    // fixed at 0. The counter moves on only when the insert reports success.
                    if (MsSqlU.ExeCom(zap, Connect))
                    {
                        zap = "UPDATE Identyfikator SET dok_Obroty = " + (ob_Id + 1) + " WHERE IdId = 1";
                        MsSqlU.ExeCom(zap, Connect);
                    }
                }
            }

            // The summary is built from every row of the document, including rows added by earlier
            // calls, with one group per VAT id and rate.
            zap =
                "SELECT " +
                " ob_VatId, ob_VatProc, SUM(ob_WartNetto) AS 'netto', SUM(ob_WartVat) AS 'vat', SUM(ob_WartBrutto) AS " +
                "'brutto' FROM dok_Obroty WHERE ob_DokId = " + idFs + " GROUP BY ob_VatId, ob_VatProc";
            DataTable dtVAT = MsSqlU.ExeComToDataTable(zap, Connect);

            zap = "DELETE FROM dok_Vat WHERE vt_DokId = " + idFs;
            // Old summary rows are removed before the new ones are written, so repeated calls
            // don't pile up duplicates; the removal runs even when dtVAT has no rows.
            MsSqlU.ExeCom(zap, Connect);

            if (dtVAT.Rows.Count > 0)
            {
                foreach (DataRow row in dtVAT.Rows)
                {
                    zap = "SELECT dok_Vat FROM Identyfikator WHERE IdId = 1";
                    // Same read, insert, increment pattern as for positions, but using the dok_Vat
                    // counter.
                    int vt_Id = MsSqlU.ExeComToInt(zap, Connect);

                    zap =
                        "INSERT INTO dok_Vat(" +
                        "[vt_Id], [vt_DokId], [vt_VatId], [vt_VatProc], [vt_WartNetto], [vt_WartVat], [vt_WartBrutto]) " +
                        "VALUES (" + vt_Id + ", " + idFs + ", " + kU.m(row["ob_VatId"]) + ", " + kU.m(row["ob_VatProc"]) + ", " +
                        kU.m(row["netto"]) + ", " + kU.m(row["vat"]) + ", " + kU.m(row["brutto"]) + ")";
                    if (MsSqlU.ExeCom(zap, Connect))
                    {
                        zap = "UPDATE Identyfikator SET dok_Vat = " + (vt_Id + 1) + " WHERE IdId = 1";
                        MsSqlU.ExeCom(zap, Connect);
                    }
                }
            }

            zap =
                "SELECT SUM(ob_WartNetto) AS 'netto', SUM(ob_WartVat) AS 'vat', SUM(ob_WartBrutto) AS 'brutto' FROM dok_Obroty" +
                " WHERE ob_DokId = " + idFs;
            DataRow rowDok = MsSqlU.ExeComToDataRow(zap, Connect);
            // Header totals are summed from the same rows, and the gross sum is also written as
            // the amount still to pay.
            if (rowDok != null)
            {
                zap =
                    "UPDATE dok__Ewid SET [dok_WartNetto] = " + kU.m(rowDok["netto"]) + ", [dok_WartVat] = " +
                    kU.m(rowDok["vat"]) + ", [dok_WartBrutto] = " + kU.m(rowDok["brutto"]) + ", [dok_KwDoZaplaty] = " +
                    kU.m(rowDok["brutto"]) + " WHERE dok_Id = " + idFs;
                MsSqlU.ExeCom(zap, Connect);
            }
        }

        /// <summary>
        /// Zakłada transakcję rozpocznij nową transakcję przed wykonaniem funkcji
        /// </summary>
        /// <param name="idKh">ID Kontrahenta</param>
        /// <param name="wystawil">Pracownik który wystawił dokument</param>
        /// <param name="idFormaPlatn">ID Formy płatności</param>
        /// <param name="dniPlatn">Różnica dat w dniach zwykle ściągana z bazy</param>
        /// <returns>Id wygenerowanego FS / FZ</returns>
        public static int DodajFS(int idKh, string wystawil, int idFormaPlatn, int dniPlatn)
        {
            //Sprawdź ostatnie ID
            int dok_Id = MsSqlU.ExeComToInt("SELECT dok__Ewid FROM Identyfikator", Connect);
            // If the counter value is zero or less, nothing is inserted and the method returns 0.
            if (dok_Id > 0)
            {
                string zap =
                    "(SELECT kh_Pracownik FROM kh__Ewid WHERE kh_Id = " + idKh + ")";
                // Buyer details are copied into the header from the contractor, address, address
                // history and company tables; each lookup result is carried as a string.
                string khOdebral = MsSqlU.ExeComToString(zap, Connect);
                zap = "SELECT adr_Id FROM adr__Ewid WHERE adr_IdObiektu = " + idKh;
                string idKhAdres = MsSqlU.ExeComToString(zap, Connect);
                zap =
                    "SELECT TOP 1 adrh_Id FROM adr_Historia WHERE (adrh_IdAdresu = (SELECT adr_Id FROM adr__Ewid WHERE adr_IdObiektu" +
                    " = " + idKh + ")) ORDER BY adrh_Id DESC";
                string dok_IdKhAdresHist = MsSqlU.ExeComToString(zap, Connect);
                zap =
                    "SELECT adr_NazwaPelna FROM adr__Ewid WHERE adr_IdObiektu = " + idKh;
                string dok_Khnt = MsSqlU.ExeComToString(zap, Connect);
                zap = "SELECT pd_MiejsceWystDok FROM pd__Ewid WHERE pd_Id = 1";
                string dok_MscWyst = MsSqlU.ExeComToString(zap, Connect);
                zap =
                    "(SELECT fp_Procent FROM sl_FormaPlatn WHERE fp_Id = " + idFormaPlatn + ")";
                // The percentage of the chosen payment form is stored on the header as
                // dok_PlatProc.
                decimal fp_Procent = MsSqlU.ExeComToDecimal(zap, Connect);
                // Issue and sale dates are today, and the due date is today plus dniPlatn, so 14
                // days from the first of a month gives the fifteenth. Value columns start at zero
                // until DodajPozycjeFS fills them.
                zap =
                    "INSERT INTO dok__Ewid(" +
                    "dok_Id, dok_IdKh, dok_Typ, dok_KatId, dok_DataWyst, dok_DataSprz, dok_Wystawil, dok_Odebral, dok_IdKhAdres," +
                    " dok_IdKhAdresHist, dok_Khnt, dok_MscWyst, dok_PlatId, dok_PlatDni, dok_PlatTermin, dok_PlatProc, dok_CenyPoziom, " +
                    "dok_CenyTyp, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_KwZaplacono, dok_KwDoZaplaty) " +
                    "VALUES(" + dok_Id + ", " + idKh + ", 2, 2, " +
                    kU.d(DateTime.Today) + ", " + kU.d(DateTime.Today) + ", " + kU.s(wystawil) + ", " + kU.s(khOdebral) + ", " +
                    kU.s(idKhAdres) + ", " + kU.s(dok_IdKhAdresHist) + ", " + kU.s(dok_Khnt) + ", " + kU.s(dok_MscWyst) + ", " +
                    idFormaPlatn + ", " + dniPlatn + ", " + kU.d(DateTime.Today.AddDays(dniPlatn)) + ", " + kU.m(fp_Procent) + ", " +
                    "1, 1, 0, 0, 0, 0, 0)";
                if (MsSqlU.ExeCom(zap, Connect))
                {
                    // The counter is advanced only after a successful insert, and the returned id
                    // is the one the new header row was stored under.
                    zap = "UPDATE Identyfikator SET dok__Ewid = " + (dok_Id + 1);
                    MsSqlU.ExeCom(zap, Connect);
                    return dok_Id;
                }
            }
            // 0 means either the counter read gave no usable id or the header insert failed.
            return 0;
        }
    }
}
