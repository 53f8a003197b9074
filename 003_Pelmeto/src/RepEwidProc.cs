/*
 * Builds a report for one process-records entry. Its header fields are read from the view row by
 * caption names. It then lists the entry's process items, with the dictionary name and the
 * person's surname and first name taken from subqueries.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// One entry of the process records (a row of the process records view), for the client or
    /// partner in RepDane: its period, realisation and counts, and its processes.
    /// </summary>
    public class RepEwidProc : Report0
    {
        public RepEwidProc(DataRow wpis, RepDane dane)
        {
            DisplayName = "Ewidencja procesów - " + dane.Nazwa;
            Bands.Add(Detail);
            DodajTytul("Ewidencja procesów");
            // The NIP part is added only when the client has one.
            DodajNaglowek(dane.Nazwa + "  " + dane.AdresPelny + (dane.Nip.Length > 0 ? "  NIP: " + dane.Nip : ""));
            // The stored ints are cast to enums to get their display text.
            DodajPole(t.Get(t.ep.cTyppodmiotu), FiltrNazwy.Get((efTypPodm)(int)wpis[t.Get(t.ep.cTyppodmiotu)]));
            DodajPole("Okres", Okres((DateTime)wpis[t.Get(t.ep.cDataod)], (DateTime)wpis[t.Get(t.ep.cDatado)]));
            DodajPole(t.Get(t.ep.Realizacja), en.Get((eRealizProc)(int)wpis[t.Get(t.ep.Realizacja)]));
            DodajPola(wpis, new string[,] { { "Nazwa bazy danych", "Nazwa bazy danych" }, { "Ilość procesów", "Ilość procesów" }, { "Ilość zrealizowano", "Ilość zrealizowano" } });
            DodajPole("Procent realizacji", Tekst(wpis["Procent realizacji"]) + " %");
            // Scalar subqueries turn the dictionary and staff ids into names, and column aliases
            // use the catalog captions. The item rows are filtered by the entry's Id, and the four
            // widths add up to 1.
            DodajTabele(RepZapytanie.Tabela("SELECT (SELECT " + LabelCatalog.ProcessDictionaryItem.Name + " FROM " + LabelCatalog.MenuItem.QPBREwidProcSl + " WHERE "
                + LabelCatalog.ProcessDictionaryItem.EpsId + " = " + Tab.zmprocproc + ") AS [" + LabelCatalog.Get(LabelCatalog.ProcessEntry.EpiIdProcSl) + "], "
                + Tab.zmprocb + " AS [" + LabelCatalog.Get(LabelCatalog.ProcessEntry.EpiIsRealiz) + "], " + Tab.zmprocdt + " AS [" + LabelCatalog.Get(LabelCatalog.ProcessEntry.EpiDataRealiz) + "], "
                + "(SELECT " + LabelCatalog.Employee.PrNazwisko + " + ' ' + " + LabelCatalog.Employee.PrImie + " FROM " + LabelCatalog.MenuItem.QPBRPersonel + " WHERE PrId = " + Tab.zmprocu
                + ") AS [" + LabelCatalog.Get(LabelCatalog.ProcessEntry.EpiIdPersonel) + "] FROM " + Tab.ewidprocItemBR + " WHERE " + Tab.ewidprocItemBR_IDREKORDU + " = @id", (int)wpis["Id"]),
                0.5F, 0.15F, 0.15F, 0.2F);
            Doklejka();
        }
    }
}
