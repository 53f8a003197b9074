using System;
using System.Security.Cryptography;
using System.Text;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Operacje na bitach i bajtach: bity uprawnień, potęgi dwójki, sumy kontrolne i podpis tekstu.
    /// </summary>
    public class MatmaU
    {
        /// <summary>1, gdy bit o numerze bit (od 0) jest ustawiony, inaczej 0</summary>
        public static int TestBit(int wartosc, int bit)
        {
            return (wartosc >> bit) & 1;
        }

        /// <summary>2 do potęgi n</summary>
        public static int Potega2(int n)
        {
            return 1 << n;
        }

        /// <summary>Pozycje znaków tekstu w alfabecie (znak spoza alfabetu: -1 rzutowane na bajt)</summary>
        public static byte[] StrToByte(string tekst, string alfabet)
        {
            byte[] b = new byte[tekst.Length];
            for (int i = 0; i < tekst.Length; i++) b[i] = unchecked((byte)alfabet.IndexOf(tekst[i]));
            return b;
        }

        /// <summary>Łączy pary wartości 4-bitowych w bajty (pierwsza = starsza połowa)</summary>
        public static byte[] ConvertFrom4To8(byte[] tab)
        {
            byte[] b = new byte[tab.Length / 2];
            for (int i = 0; i < b.Length; i++) b[i] = (byte)((tab[2 * i] & 15) << 4 | (tab[2 * i + 1] & 15));
            return b;
        }

        /// <summary>Czy ostatni bajt jest sumą (mod 256) pozostałych</summary>
        public static bool TestSum(byte[] tab)
        {
            if (tab.Length < 2) return false;
            int suma = 0;
            for (int i = 0; i < tab.Length - 1; i++) suma += tab[i];
            return (byte)suma == tab[tab.Length - 1];
        }

        /// <summary>Suma kontrolna CRC-8 (wielomian 0x07)</summary>
        public static int Checksum(byte[] tab)
        {
            int crc = 0;
            foreach (byte b in tab)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 0x80) != 0 ? ((crc << 1) ^ 0x07) & 0xFF : (crc << 1) & 0xFF;
            }
            return crc;
        }

        /// <summary>Podpis tekstu: skrót MD5 jego bajtów UTF-8 (16 bajtów)</summary>
        public static byte[] podpisz(string tekst)
        {
            using (MD5 md5 = MD5.Create())
                return md5.ComputeHash(Encoding.UTF8.GetBytes(tekst));
        }
    }
}
