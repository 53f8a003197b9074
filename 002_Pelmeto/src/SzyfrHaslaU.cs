using System;
using System.Text;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Kodowanie haseł zapisywanych przez program (plik ustawień, baza): bajty UTF-8 tekstu
    /// zmieszane z kluczem programu i zapisane literami a-p (po dwie litery na bajt).
    /// </summary>
    public class SzyfrHaslaU
    {
        private const string cKlucz = "Pelmeto.pl QPomocnik BR";
        private const string cZnaki = "abcdefghijklmnop";

        private static byte Maska(int i)
        {
            return (byte)(cKlucz[i % cKlucz.Length] + i * 31);
        }

        /// <summary>Koduje tekst</summary>
        public static string ZaKoduj(string tekst)
        {
            if (string.IsNullOrEmpty(tekst)) return "";
            byte[] b = Encoding.UTF8.GetBytes(tekst);
            StringBuilder sb = new StringBuilder(b.Length * 2);
            for (int i = 0; i < b.Length; i++)
            {
                byte z = (byte)(b[i] ^ Maska(i));
                sb.Append(cZnaki[z >> 4]).Append(cZnaki[z & 15]);
            }
            return sb.ToString();
        }

        /// <summary>Odkodowuje tekst zakodowany przez ZaKoduj (inny tekst daje jakiś tekst, bez wyjątku)</summary>
        public static string OdKoduj(string zakodowany)
        {
            if (string.IsNullOrEmpty(zakodowany)) return "";
            byte[] b = new byte[zakodowany.Length / 2];
            for (int i = 0; i < b.Length; i++)
            {
                int hi = (zakodowany[2 * i] - 'a') & 15, lo = (zakodowany[2 * i + 1] - 'a') & 15;
                b[i] = (byte)((hi << 4 | lo) ^ Maska(i));
            }
            return Encoding.UTF8.GetString(b);
        }

        /// <summary>
        /// Hasło bazy Access Płatnika ZUS. Program go nie zna, więc zwraca pusty tekst (połączenie
        /// bez hasła).
        /// </summary>
        public static string OdKodujPlatnik()
        {
            return string.Empty;
        }
    }
}
