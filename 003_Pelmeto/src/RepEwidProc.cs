using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// One entry of the process records, for the client or partner in RepDane.
    /// </summary>
    public class RepEwidProc : Report0
    {
        public RepEwidProc(DataRow wpis, RepDane dane)
        {
            DisplayName = "Ewidencja procesów - " + dane.Nazwa;
            Bands.Add(Detail);
            DodajTytul("Ewidencja procesów");
            DodajNaglowek(dane.Nazwa + "  " + dane.AdresPelny + (dane.Nip.Length > 0 ? "  NIP: " + dane.Nip : ""));
            DodajPola(wpis);
            Doklejka();
        }
    }
}
