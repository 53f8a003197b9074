/*
 * Builds the information card of a client or partner. RepDane supplies the name and address for
 * the heading, and the card's entries for that owner are printed as a two-column table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// The information card of a client or partner: its named card entries.
    /// </summary>
    public class RepKartaInfo : Report0
    {
        public RepKartaInfo(int idPodmiotu, efTypPodm typ)
        {
            RepDane dane = new RepDane(idPodmiotu, typ);
            DisplayName = "Karta informacyjna - " + dane.Nazwa;
            Bands.Add(Detail);
            DodajTytul("Karta informacyjna");
            DodajNaglowek(dane.Nazwa + "  " + dane.AdresPelny);
            // The typ value is written into the SQL as a number, so entries of a partner and a
            // client sharing an id stay apart. The aliases become the table's header cells.
            DodajTabele(RepZapytanie.Tabela("SELECT " + t.kii._nazwa + " AS [Pozycja], " + t.kii._wartosc + " AS [Wartość] FROM " + t.ena.QPBRKartaInfo
                + " WHERE " + t.kii.KiIdPodmiotu + " = @id AND " + t.kii.KiRodzaj + " = " + (int)typ, idPodmiotu));
            Doklejka();
        }
    }
}
