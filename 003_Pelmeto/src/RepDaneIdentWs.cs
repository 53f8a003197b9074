/*
 * Builds a partner's identity card. It reads the QPBRWspolnicy row by WsId, names the report with
 * the surname and first name, and prints the listed columns as label/value lines under a title,
 * then fills the footer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Identity card of a partner (wspólnik): every field of its record.
    /// </summary>
    public class RepDaneIdentWs : Report0
    {
        public RepDaneIdentWs(int idWspolnika)
        {
            DataRow r = RepZapytanie.Wiersz("SELECT * FROM QPBRWspolnicy WHERE WsId = @id", idWspolnika);
            // Surname comes first, joined to the first name by a space. The id is used instead
            // when no row is found, and the card then has only its title.
            DisplayName = "Dane identyfikacyjne - " + (r == null ? idWspolnika.ToString() : (r["WsNazwisko"] + " " + r["WsImie"]));
            Bands.Add(Detail);
            DodajTytul("Dane identyfikacyjne wspólnika");
            // {column, label} pairs print in this order. Missing or empty columns are skipped, and
            // WsUdzial, if decimal, is shown with two decimals by Tekst.
            DodajPola(r, new string[,] { { "WsSymbol", "Symbol" }, { "WsNazwisko", "Nazwisko" }, { "WsImie", "Imię" }, { "WsImie2", "Drugie imię" }, { "WsUlica", "Ulica" },
                { "WsNrDomu", "Nr domu" }, { "WsNrLokalu", "Nr lokalu" }, { "WsKodPt", "Kod pocztowy" }, { "WsMiejsc", "Miejscowość" }, { "WsPoczta", "Poczta" },
                { "WsPesel", "PESEL" }, { "WsNip", "NIP" }, { "WsUdzial", "Udział" }, { "WsNazwaZUS", "Nazwa płatnika ZUS" }, { "WsRachBankZUS", "Rachunek składkowy ZUS" },
                { "WsRachBankUS", "Mikrorachunek podatkowy" }, { "WsTelKom1", "Telefon komórkowy 1" }, { "WsTelKom2", "Telefon komórkowy 2" }, { "WsEmail1", "E-mail 1" }, { "WsEmail2", "E-mail 2" } });
            Doklejka();
        }
    }
}
