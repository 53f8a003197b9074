using System;
using System.IO;
using System.Net;
using System.Text;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Zapytania HTTP.
    /// </summary>
    public class HttpPytU
    {
        /// <summary>
        /// Wysyła zapytanie (dane jako formularz przy POST, jako parametry adresu przy GET) i zwraca
        /// treść odpowiedzi. Błąd połączenia jest zgłaszany wyjątkiem.
        /// </summary>
        public static string Wykonaj(string adres, string dane, string metoda)
        {
            bool get = string.Equals(metoda, "GET", StringComparison.OrdinalIgnoreCase);
            if (get && !string.IsNullOrEmpty(dane)) adres += (adres.Contains("?") ? "&" : "?") + dane;
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(adres);
            req.Method = string.IsNullOrEmpty(metoda) ? "POST" : metoda.ToUpperInvariant();
            req.Timeout = 30000;
            if (!get)
            {
                byte[] b = Encoding.UTF8.GetBytes(dane ?? "");
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = b.Length;
                using (Stream s = req.GetRequestStream()) s.Write(b, 0, b.Length);
            }
            using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
            using (StreamReader r = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                return r.ReadToEnd();
        }
    }
}
