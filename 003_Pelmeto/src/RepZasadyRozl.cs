/*
 * Builds a client's settlement rules report. It reads one QPBRPodmioty row by id, with aliased
 * columns, and prints each filled column as a label/value line under a title.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// The settlement rules of a client: periods, taxes it pays and the service fees.
    /// </summary>
    public class RepZasadyRozl : Report0
    {
        public RepZasadyRozl(int idPodmiotu)
        {
            // DodajPola(r) uses the column names as labels, so these aliases are what the report
            // prints. None of them starts with "Id" or "col", so none is skipped. Flags print as
            // Tak/Nie and amounts with two decimals.
            DataRow r = RepZapytanie.Wiersz("SELECT " + t.pd.PdNazwa + " AS [Nazwa], " + t.pd.OkresRozliczenia + " AS [Okres rozliczeń], " + t.pd.RodzajVat + " AS [Rodzaj VAT], "
                + t.pd.TypKsiegowosci + " AS [Typ księgowości], " + t.pd.CzyPlatnikVat + " AS [Płatnik VAT], " + t.pd.CzyPlatnikPit4 + " AS [Płatnik PIT-4], "
                + t.pd.CzyPlatnikCit2 + " AS [Płatnik CIT-2], " + t.pd.CzyPlatnikZus + " AS [Płatnik ZUS], " + t.pd.KwotaOslugiMies + " AS [Kwota miesięczna za usługę], "
                + t.pd.StalaKwotaZaObsluge + " AS [Stała kwota za obsługę] FROM " + t.ena.QPBRPodmioty + " WHERE " + t.pd.PdId + " = @id", idPodmiotu);
            // The first column is the name. It titles the report and is also printed as the first
            // line.
            DisplayName = "Zasady rozliczeń - " + (r == null ? idPodmiotu.ToString() : r[0].ToString());
            Bands.Add(Detail);
            DodajTytul("Zasady rozliczeń");
            DodajPola(r);
            Doklejka();
        }
    }
}
