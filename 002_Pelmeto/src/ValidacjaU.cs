using System;
using System.Text.RegularExpressions;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Sprawdzanie pól: zwraca treść błędu lub pusty tekst, gdy wartość jest poprawna.
    /// </summary>
    public class ValidacjaU
    {
        /// <summary>Adres e-mail; pusteDozwolone = puste pole nie jest błędem</summary>
        public static string Email(string adres, bool pusteDozwolone)
        {
            string a = (adres ?? "").Trim();
            if (a.Length == 0) return pusteDozwolone ? "" : "Nie podano adresu e-mail";
            if (!Regex.IsMatch(a, @"^[^@\s;,]+@[^@\s;,]+\.[^@\s;,]+$")) return "Nieprawidłowy adres e-mail '" + a + "'";
            return "";
        }

        /// <summary>NIP: 10 cyfr (myślniki i spacje pomijane) z poprawną cyfrą kontrolną; puste pole jest błędem</summary>
        public static string Nip(string nip)
        {
            string n = Regex.Replace(nip ?? "", @"[\s-]", "");
            if (n.Length == 0) return "Nie podano numeru NIP";
            if (!Regex.IsMatch(n, @"^\d{10}$")) return "NIP musi składać się z 10 cyfr";
            int[] wagi = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            int suma = 0;
            for (int i = 0; i < 9; i++) suma += wagi[i] * (n[i] - '0');
            if (suma % 11 != n[9] - '0') return "Nieprawidłowy NIP (cyfra kontrolna)";
            return "";
        }

        /// <summary>9 cyfr numeru krajowego (bez prefiksu 48/+48), pusty tekst gdy to nie jest taki numer</summary>
        private static string Cyfry(string numer)
        {
            string n = Regex.Replace(numer ?? "", @"[\s\-()./]", "");
            if (n.StartsWith("+48")) n = n.Substring(3);
            else if (n.StartsWith("0048")) n = n.Substring(4);
            else if (n.Length == 11 && n.StartsWith("48")) n = n.Substring(2);
            return Regex.IsMatch(n, @"^\d{9}$") ? n : "";
        }

        /// <summary>
        /// Numer telefonu komórkowego w podanym formacie: Krajowy i FormX3Numery 9 cyfr, Sms 48 i 9 cyfr,
        /// CyfryDwanacie (do 12 znaków, jak numery zapisane przy podmiotach) i mieszany dowolny z nich;
        /// pusteDozwolone = puste pole nie jest błędem.
        /// </summary>
        public static string TelKom(string numer, bool pusteDozwolone, SmsU.FormatNumerow format)
        {
            string n = Regex.Replace(numer ?? "", @"[\s\-]", "");
            if (n.Length == 0) return pusteDozwolone ? "" : "Nie podano numeru telefonu";
            bool ok;
            switch (format)
            {
                case SmsU.FormatNumerow.Krajowy:
                case SmsU.FormatNumerow.FormX3Numery: ok = Regex.IsMatch(n, @"^\d{9}$"); break;
                case SmsU.FormatNumerow.Sms: ok = Regex.IsMatch(n, @"^48\d{9}$"); break;
                default: ok = Cyfry(n).Length > 0; break;
            }
            return ok ? "" : "Nieprawidłowy numer telefonu '" + numer.Trim() + "' (" + Opis(format) + ")";
        }

        /// <summary>Numer telefonu z systemu FK w podanym formacie; pusty tekst, gdy to nie jest numer komórkowy</summary>
        public static string TelKomFromFK(string numer, SmsU.FormatNumerow format)
        {
            string n = Cyfry(numer);
            if (n.Length == 0) return "";
            switch (format)
            {
                case SmsU.FormatNumerow.Sms: return "48" + n;
                case SmsU.FormatNumerow.CyfryDwanacie: return "+48" + n;
                case SmsU.FormatNumerow.FormX3Numery: return n.Substring(0, 3) + "-" + n.Substring(3, 3) + "-" + n.Substring(6, 3);
                default: return n;
            }
        }

        private static string Opis(SmsU.FormatNumerow format)
        {
            switch (format)
            {
                case SmsU.FormatNumerow.Sms: return "wymagany format 48XXXXXXXXX";
                case SmsU.FormatNumerow.CyfryDwanacie:
                case SmsU.FormatNumerow.mieszany: return "wymagane 9 cyfr, można z prefiksem 48 lub +48";
                default: return "wymagane 9 cyfr";
            }
        }
    }
}
