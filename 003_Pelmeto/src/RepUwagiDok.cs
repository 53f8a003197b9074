using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// One entry of the remarks on documents, for the client or partner in RepDane.
    /// </summary>
    public class RepUwagiDok : Report0
    {
        public RepUwagiDok(DataRow wpis, RepDane dane)
        {
            DisplayName = "Uwagi do dokumentów - " + dane.Nazwa;
            Bands.Add(Detail);
            DodajTytul("Uwagi do dokumentów");
            DodajNaglowek(dane.Nazwa + "  " + dane.AdresPelny + (dane.Nip.Length > 0 ? "  NIP: " + dane.Nip : ""));
            DodajPola(wpis);
            Doklejka();
        }
    }
}
