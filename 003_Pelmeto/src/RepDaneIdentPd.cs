/*
 * Builds a client's identity card. It reads the client's QPBRPodmioty row by PdId, names the
 * report after the client, and prints the listed columns as label/value lines under a title before
 * filling the footer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Identity card of a client: every field of its record.
    /// </summary>
    public class RepDaneIdentPd : Report0
    {
        public RepDaneIdentPd(int idPodmiotu)
        {
            DataRow r = RepZapytanie.Wiersz("SELECT * FROM QPBRPodmioty WHERE PdId = @id", idPodmiotu);
            // With no row found, the id is used in the name, e.g. "Dane identyfikacyjne - 42".
            // DodajPola then prints nothing, since it returns on null.
            DisplayName = "Dane identyfikacyjne - " + (r == null ? idPodmiotu.ToString() : r["PdNazwa"].ToString());
            Bands.Add(Detail);
            DodajTytul("Dane identyfikacyjne podmiotu");
            // Each pair is {column, label}, and lines print in array order. Columns the row lacks,
            // or whose text is empty, are left out.
            DodajPola(r, new string[,] { { "PdSymbol", "Symbol" }, { "PdNazwa", "Nazwa" }, { "PdUlica", "Ulica" }, { "HouseNumber", "Nr domu" }, { "PdNrLokalu", "Nr lokalu" },
                { "PostalCode", "Kod pocztowy" }, { "City", "Miejscowość" }, { "PostOffice", "Poczta" }, { "Nip", "NIP" }, { "PdRegon", "REGON" }, { "PdPesel", "PESEL" },
                { "ZusPayerName", "Nazwa płatnika ZUS" }, { "PdRachBankZUS", "Rachunek składkowy ZUS" }, { "PdRachBankUS", "Mikrorachunek podatkowy" },
                { "MobilePhone1", "Telefon komórkowy 1" }, { "MobilePhone2", "Telefon komórkowy 2" }, { "PdEmail1", "E-mail 1" }, { "PdEmail2", "E-mail 2" } });
            Doklejka();
        }
    }
}
