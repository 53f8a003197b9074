/*
 * Builds the processes card of a client or partner. RepDane supplies the heading, and the
 * processes recorded for that owner are listed as a table of symbol and process id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// The processes card of a client or partner: the processes assigned to it.
    /// </summary>
    public class RepProcesy : Report0
    {
        public RepProcesy(int idPodmiotu, efTypPodm typ)
        {
            RepDane dane = new RepDane(idPodmiotu, typ);
            DisplayName = "Karta procesów - " + dane.Nazwa;
            Bands.Add(Detail);
            DodajTytul("Karta procesów");
            DodajNaglowek(dane.Nazwa + "  " + dane.AdresPelny);
            // EpRodzaj is matched against the numeric typ, so only processes of this owner kind
            // are listed. The aliases name the two header cells.
            DodajTabele(RepZapytanie.Tabela("SELECT " + t.epu.EpSymbolProc + " AS [Symbol], " + t.epu.EpIdProcesu + " AS [Proces] FROM " + t.ena.QPBREwidProc
                + " WHERE " + t.epu.EpIdPodmiotu + " = @id AND " + t.epu.EpRodzaj + " = " + (int)typ, idPodmiotu));
            Doklejka();
        }
    }
}
