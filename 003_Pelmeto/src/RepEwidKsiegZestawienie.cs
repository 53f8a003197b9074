/*
 * Builds a landscape summary of one client's bookkeeping entries. Only the client's name comes
 * from the database; the rows passed in as wpisy are printed as a table under a title and a
 * heading that names the period.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Summary of the bookkeeping activity records of one client for a period (the chosen rows).
    /// </summary>
    public class RepEwidKsiegZestawienie : Report0
    {
        public RepEwidKsiegZestawienie(int idPodmiotu, DataTable wpisy, DateTime okresOd, DateTime okresDo)
        {
            DataRow r = RepZapytanie.Wiersz("SELECT PdNazwa FROM QPBRPodmioty WHERE PdId = @id", idPodmiotu);
            // The id is shown instead of the name when the client row is missing.
            string nazwa = r == null ? idPodmiotu.ToString() : r[0].ToString();
            DisplayName = "Zestawienie ewidencji księgowej - " + nazwa;
            // The table spans the printable width (page width less margins), which landscape makes
            // larger.
            Landscape = true;
            Bands.Add(Detail);
            DodajTytul("Zestawienie ewidencji czynności księgowych");
            // Both period ends use the yyyy-MM-dd format.
            DodajNaglowek(nazwa + ", okres od " + okresOd.ToString("yyyy-MM-dd") + " do " + okresDo.ToString("yyyy-MM-dd"));
            // Column names of wpisy become the header row; dates, decimals and booleans are
            // formatted by Tekst.
            DodajTabele(wpisy);
            Doklejka();
        }
    }
}
