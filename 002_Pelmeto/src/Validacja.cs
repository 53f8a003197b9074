/*
 * Checks whether a partner's share fits in what remains of 100 after the other partners' shares,
 * and keeps character and message counts with a combined display string.
 */
using Pelmeto.Utils;

namespace Pelmeto
{
    public class Validacja : ValidacjaU
    {
        public static string Udzial (decimal udzial, int idWspolnika, int idPodmiotu)
        {
            string c1 = "SELECT SUM("+ LabelCatalog.Partner.WsUdzial+") FROM "+ LabelCatalog.MenuItem.QPBRWspolnicy+" WHERE "+ LabelCatalog.Partner.WsIdPodmiotu+" = " + idPodmiotu + 
                                                                     " AND "+ LabelCatalog.Partner.WsId +" <> " + idWspolnika;
            // The remainder is 100 minus the other partners' shares. For example, if they hold 70,
            // the remainder is 30.
            decimal suma = 100 - MsSqlU.ExeComToDecimal(c1);
            if (suma < 0) suma = 0;
            // A remainder of 30 is shown as 30 percent.
            if(udzial> suma) return "Udział nie może być większy od "+ (suma/100).ToString("P2");
            // An empty string means the share is valid.
            return "";
        }
    }
    public class IloscZnakowWiad
    {
        public int IloscZnakow = 0;
        public int IloscWiad = 0;
        public string Msg = "";
        /// <summary>
        /// For example, 120 characters and 1 message give "120/1".
        /// </summary>
        public string IlZnakIlWiad()
        {
            return IloscZnakow.ToString() +"/"+ IloscWiad.ToString();
        }
    }
}
