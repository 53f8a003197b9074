/*
 * Plain data holder whose public fields start at zero or an empty string, except jednMiary, which
 * starts as "usł.".
 */
namespace Pelmeto
{
    public class SubPoz
    {
        public decimal cenaNetto = 0;
        public string uslJednNazwa = string.Empty;
        public string opis = string.Empty;
        public string jednMiary = "usł.";
        public decimal ilosc = 0;
        public int idTowaru = 0;
    }
}
