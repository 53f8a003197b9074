using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Odczyt plików tekstowych.
    /// </summary>
    public class FileHelperU
    {
        /// <summary>
        /// Plik tekstowy z polami rozdzielonymi separatorem jako tabela (kolumny Column1, Column2 ...,
        /// każdy wiersz pliku jest wierszem tabeli). Przy zOgranicznikiem pola mogą być ujęte w znak
        /// ogranicznika (podwojony ogranicznik wewnątrz pola to jeden znak).
        /// </summary>
        public static DataTable TextFileToDataTable(string plik, Encoding kodowanie, char ogranicznik, char separator, bool zOgranicznikiem)
        {
            DataTable table = new DataTable();
            foreach (string linia in File.ReadAllLines(plik, kodowanie))
            {
                List<string> pola = new List<string>();
                StringBuilder pole = new StringBuilder();
                bool wCudzyslowie = false;
                for (int i = 0; i < linia.Length; i++)
                {
                    char c = linia[i];
                    if (zOgranicznikiem && c == ogranicznik)
                    {
                        if (wCudzyslowie && i + 1 < linia.Length && linia[i + 1] == ogranicznik) { pole.Append(c); i++; }
                        else wCudzyslowie = !wCudzyslowie;
                    }
                    else if (c == separator && !wCudzyslowie) { pola.Add(pole.ToString()); pole.Clear(); }
                    else pole.Append(c);
                }
                pola.Add(pole.ToString());
                while (table.Columns.Count < pola.Count) table.Columns.Add("Column" + (table.Columns.Count + 1), typeof(string));
                DataRow row = table.NewRow();
                for (int k = 0; k < pola.Count; k++) row[k] = pola[k];
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
