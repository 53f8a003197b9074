using System;
using System.Data.SqlClient;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Result of reading one ZUS declaration from Płatnik (DaneFromFK.WartosciFromPlatnik).
    /// tabWart: 0-3 the declared contributions 51-54, 4-7 the same amounts due, 8 and 9 the
    /// declared and due totals. NrDekl is the declaration number, Termin the payment-date index.
    /// </summary>
    public class PlatnikWyniki
    {
        public bool ok = true;
        public string msg = "";
        public decimal[] tabWart = new decimal[10];
        public int NrDekl = 0;
        public int Termin = 0;

        /// <summary>
        /// Fills the amounts due and both totals from the declared contributions. A partner
        /// (wspólnik) whose record says not to take contribution 52 (health) from the
        /// bookkeeping systems owes nothing under 52.
        /// </summary>
        public void PrzeliczWspolnika(string idPodmiotu, eTypPodmiotu typPodmiotu, DateTime okresOd, DateTime okresDo)
        {
            if (!ok) return;
            for (int i = 0; i < 4; i++)
                tabWart[i + 4] = tabWart[i];
            if (typPodmiotu == eTypPodmiotu.Wspolnik)
            {
                SqlCommand cmd = new SqlCommand("SELECT WsPobZus52 FROM QPBRWspolnicy WHERE WsId = @id", MsSqlU.Connect);
                cmd.Parameters.AddWithValue("@id", int.Parse(idPodmiotu));
                object pomin = cmd.ExecuteScalar();
                if (pomin is bool && (bool)pomin)
                    tabWart[5] = 0;
            }
            tabWart[8] = tabWart[0] + tabWart[1] + tabWart[2] + tabWart[3];
            tabWart[9] = tabWart[4] + tabWart[5] + tabWart[6] + tabWart[7];
        }
    }
}
