/*
 * Enums that name tables and columns of the sales program's database; ToString on a member gives
 * the raw name. Two Get overloads turn some of them into display captions.
 */
namespace Pelmeto.Utils
{
    /// <summary>
    /// Nazwy tabel i kolumn bazy programu sprzedażowego (Subiekt GT) oraz ich opisy.
    /// </summary>
    public class SubiektFields
    {
        /// <summary>Tabele</summary>
        public enum na { dok_NaglowekHandlowy, dok_ObrotHandlowy, pd_WspolnikRodzaj, tw__Towar }
        /// <summary>Pozycje dokumentów</summary>
        public enum ob { ob_DokId, ob_StanId, ob_KodTw, ob_TowarNazwa, ob_TowarJm, ob_IloscPoMagJm, ob_Wartosc }
        /// <summary>Towary</summary>
        public enum tw { tw_Id, tw_Symbol }
        /// <summary>Wspólnicy</summary>
        public enum pw { pw_Id }
        /// <summary>Rodzaje (formy opodatkowania) wspólników</summary>
        public enum pwr { pwr_IdWspolnika, pwr_DataOd, pwr_Wartosc, pwr_Platnosc }

        /// <summary>
        /// Captions for the item columns shown to users. ob_DokId and ob_StanId have no case, so
        /// they fall to default, which returns the enum name itself, e.g. "ob_DokId".
        /// </summary>
        public static string Get(ob item)
        {
            switch (item)
            {
                case ob.ob_KodTw: return "Kod towaru";
                case ob.ob_TowarNazwa: return "Nazwa towaru";
                case ob.ob_TowarJm: return "J.m.";
                case ob.ob_IloscPoMagJm: return "Ilość";
                case ob.ob_Wartosc: return "Wartość";
                default: return item.ToString();
            }
        }

        /// <summary>
        /// Only tw_Symbol has a caption; tw_Id comes back as "tw_Id".
        /// </summary>
        public static string Get(tw item)
        {
            switch (item)
            {
                case tw.tw_Symbol: return "Symbol";
                default: return item.ToString();
            }
        }
    }
}
