using System;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Wysyłanie SMS przez bramki operatorów (HTTP).
    /// </summary>
    public class SmsU
    {
        /// <summary>Operator bramki SMS</summary>
        public enum OperatorSms { Brak = 0, BRAK = Brak, SMSAPI = 1 }

        /// <summary>Format numeru telefonu</summary>
        public enum FormatNumerow { Sms, Krajowy, FormX3Numery, CyfryDwanacie, mieszany }

        /// <summary>Adres bramki operatora SMSAPI (interfejs HTTP), gdy ustawienia (UsSmsAdres) nie podają innego</summary>
        public const string AdresSmsApi = "http://api.smsapi.pl/sms.do";

        /// <summary>Kod stanu wiadomości przyjętej przez bramkę (w kolejce)</summary>
        public const string StatusWKolejce = "1";

        /// <summary>Identyfikator i stan wiadomości nadany przez bramkę</summary>
        public class SmsIdent
        {
            public string Id = "";
            public string Status = "";
        }

        /// <summary>Nazwa operatora</summary>
        public static string Get(OperatorSms op)
        {
            switch (op)
            {
                case OperatorSms.SMSAPI: return "SMSAPI";
                default: return "(brak)";
            }
        }

        /// <summary>Otwiera stronę rejestracji konta u operatora</summary>
        public static void Rejestracja(OperatorSms op)
        {
            switch (op)
            {
                case OperatorSms.SMSAPI: Process.Start("https://www.smsapi.pl/rejestracja"); break;
                default: throw new Exception("Nie wybrano operatora bramki SMS");
            }
        }

        /// <summary>
        /// Wysyła SMS przez bramkę operatora (url pusty = adres domyślny operatora). Błąd bramki jest
        /// zgłaszany wyjątkiem z jej odpowiedzią.
        /// </summary>
        public static SmsIdent WyslijSms(OperatorSms op, FormatNumerow format, string url, string haslo, string numer, string tresc, string login, string nadawca)
        {
            if (op != OperatorSms.SMSAPI) throw new Exception("Nie wybrano operatora bramki SMS");
            string nr = ValidacjaU.TelKomFromFK(numer, FormatNumerow.Sms);
            if (nr.Length == 0) throw new Exception("Nieprawidłowy numer telefonu '" + numer + "'");
            string dane = "username=" + Uri.EscapeDataString(login ?? "") +
                          "&password=" + Md5(haslo ?? "") +
                          "&to=" + nr +
                          "&message=" + Uri.EscapeDataString(tresc ?? "") +
                          (string.IsNullOrEmpty(nadawca) ? "" : "&from=" + Uri.EscapeDataString(nadawca)) +
                          "&encoding=utf-8";
            string odp = HttpPytU.Wykonaj(string.IsNullOrEmpty(url) ? AdresSmsApi : url, dane, "POST").Trim();
            // Odpowiedź bramki: OK:<id>:<punkty> albo ERROR:<kod>
            string[] cz = odp.Split(':');
            if (cz.Length < 2 || cz[0] != "OK") throw new Exception("Bramka SMS odpowiedziała: " + odp);
            SmsIdent ident = new SmsIdent();
            ident.Id = cz[1];
            // The status columns are int (QPBRWiadomosci.WiSmsStatus): an accepted SMS starts queued,
            // with the gateway's code that StatusSms reports for it until it is delivered.
            ident.Status = StatusWKolejce;
            return ident;
        }

        /// <summary>
        /// Stan wysłanej wiadomości o identyfikatorze id według bramki operatora (url pusty = adres
        /// domyślny). Błąd bramki jest zgłaszany wyjątkiem z jej odpowiedzią.
        /// </summary>
        public static string StatusSms(OperatorSms op, string url, string login, string haslo, string id)
        {
            if (op != OperatorSms.SMSAPI) throw new Exception("Nie wybrano operatora bramki SMS");
            string dane = "username=" + Uri.EscapeDataString(login ?? "") + "&password=" + Md5(haslo ?? "") +
                          "&status=" + Uri.EscapeDataString(id ?? "");
            string odp = HttpPytU.Wykonaj(string.IsNullOrEmpty(url) ? AdresSmsApi : url, dane, "POST").Trim();
            // Odpowiedź bramki: OK:<id>:<stan> albo ERROR:<kod>
            string[] cz = odp.Split(':');
            if (cz.Length < 3 || cz[0] != "OK") throw new Exception("Bramka SMS odpowiedziała: " + odp);
            return cz[2];
        }

        private static string Md5(string tekst)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(tekst))) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
