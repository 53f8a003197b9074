using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// The processes card of a client or partner: the processes assigned to it (names from the
    /// process dictionary) and how often each is done.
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
            DataTable procesy = RepZapytanie.Tabela("SELECT (SELECT " + LabelCatalog.ProcessDictionaryItem.Name + " FROM " + LabelCatalog.MenuItem.QPBREwidProcSl + " WHERE "
                + LabelCatalog.ProcessDictionaryItem.EpsId + " = " + t.epu.EpIdProcesu + ") AS [" + t.Get(t.epu.EpIdProcesu) + "], " + t.epu.Realizacja + " FROM " + t.ena.QPBREwidProc
                + " WHERE " + t.epu.EpIdPodmiotu + " = @id AND " + t.epu.EpRodzaj + " = " + (int)typ, idPodmiotu);
            // The realisation as the client dialog's process grid shows it (none for 0).
            procesy.Columns.Add(t.Get(t.epu.Realizacja));
            foreach (DataRow r in procesy.Rows)
                r[t.Get(t.epu.Realizacja)] = r[t.epu.Realizacja.ToString()] is int && (int)r[t.epu.Realizacja.ToString()] > 0 ? en.Get((eRealizProc)(int)r[t.epu.Realizacja.ToString()]) : "";
            procesy.Columns.Remove(t.epu.Realizacja.ToString());
            DodajTabele(procesy, 0.7F, 0.3F);
            Doklejka();
        }
    }
}
