using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Pliki logów tekstowych (w katalogu logów programu) i dziennik operacji.
    /// </summary>
    public class LogiU
    {
        /// <summary>Początek wpisu (kroku) w logu</summary>
        public const string cPocz = "- ";
        /// <summary>Pozycja listy pod wpisem w logu</summary>
        public const string cLista = "    * ";

        /// <summary>Katalog logów programu (tworzony, gdy go nie ma)</summary>
        public static string KatalogDomyslny()
        {
            string katalog = Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Pelmeto.pl"), "QPomocnik - Biuro Rachunkowe"), "Logi");
            if (!Directory.Exists(katalog)) Directory.CreateDirectory(katalog);
            return katalog;
        }

        /// <summary>Nagłówek logu: temat, data i czas, użytkownik</summary>
        public static StringBuilder Naglowek(string temat, string uzytkownik)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(temat);
            sb.AppendLine("Data: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sb.AppendLine(uzytkownik);
            sb.AppendLine(new string('-', 60));
            return sb;
        }

        /// <summary>Zapisuje log w katalogu logów i otwiera go do podglądu</summary>
        public static void UtworzPlik(string nazwa, StringBuilder log)
        {
            UtworzPlik(nazwa, log, false);
        }

        /// <summary>Zapisuje log w katalogu logów; bezBledow = false otwiera go do podglądu</summary>
        public static void UtworzPlik(string nazwa, StringBuilder log, bool bezBledow)
        {
            string plik = Path.Combine(KatalogDomyslny(), nazwa);
            File.WriteAllText(plik, log.ToString(), Encoding.UTF8);
            if (!bezBledow)
            {
                // Without a program for text files the log stays in the log folder only.
                try { Process.Start(plik); }
                catch (Exception) { }
            }
        }

        /// <summary>Kasuje dziennik operacji (wpis o skasowaniu zostaje w dzienniku)</summary>
        public static void KasujDziennik()
        {
            Logi.ClearLog();
        }
    }
}
