/*
 * Builds the powers-of-attorney report. RepDane supplies the heading's name and address, and the
 * owner's PIT and WHP periods with remarks are printed as a table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// The powers of attorney of a client (PIT and WHP periods).
    /// </summary>
    public class RepPelnomocnictwa : Report0
    {
        public RepPelnomocnictwa(int idPodmiotu, efTypPodm typ)
        {
            RepDane dane = new RepDane(idPodmiotu, typ);
            DisplayName = "Pełnomocnictwa - " + dane.Nazwa;
            Bands.Add(Detail);
            DodajTytul("Pełnomocnictwa");
            DodajNaglowek(dane.Nazwa + "  " + dane.AdresPelny);
            // Here typ only feeds RepDane; the query filters on the id alone. The aliases become
            // the header cells, and dates print as yyyy-MM-dd.
            DodajTabele(RepZapytanie.Tabela("SELECT " + t.pl.pl_pit_od + " AS [PIT od], " + t.pl.pl_pit_do + " AS [PIT do], " + t.pl.pl_whp_od + " AS [WHP od], "
                + t.pl.pl_whp_do + " AS [WHP do], " + t.pl.pl_uwagi + " AS [Uwagi] FROM " + t.ena.PodmiotyPelnomocnictwa + " WHERE " + t.pl.pl_id_podmiotu + " = @id", idPodmiotu));
            Doklejka();
        }
    }
}
