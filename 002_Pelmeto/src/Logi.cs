/*
 * Keeps a per-day HTML log file under the Autowysylka folder and offers two database helpers tied
 * to logging. PlikAw opens the file for the current day on demand, and LogAw appends one table per
 * entry and closes the writer each time, so every entry goes through a fresh PlikAw call. ErrorAw
 * and InfoAw only choose the type label. Naglowek looks up the logged-in user's name for the base
 * class's header, and ClearLog empties the operation log through MsSql.ExecuteLogged.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using Pelmeto;
using Pelmeto.Utils;

namespace Pelmeto
{
    public class Logi : Pelmeto.Utils.LogiU
    {
        /// <summary>
        /// Writer for the current day's file; null makes PlikAw open it again, which LogAw forces
        /// after every entry.
        /// </summary>
        public static StreamWriter plikAw = null;
        /// <summary>
        /// Day of the open writer; when DateTime.Today differs, PlikAw opens a new file named for
        /// the new day.
        /// </summary>
        static DateTime dataPlikAw = DateTime.Today;
        /// <summary>
        /// Ścieżka do katalogu w którym przechowywany jest plik ze zrzutem okien programu
        /// </summary>
        public static String KatalogAw()
        {
            String katalogAw = AppGlobals.KatalogPomocnika + "\\" + "Autowysylka";
            if (!Directory.Exists(katalogAw)) Directory.CreateDirectory(katalogAw);
            return katalogAw;
        }
        /// <summary>
        /// Zwraca plik w którym zapisywane są logi
        /// </summary>
        public static StreamWriter PlikAw
        {
            get
            {
                if (plikAw == null || dataPlikAw != DateTime.Today)
                {
                    dataPlikAw = DateTime.Today;
                    // The name is the culture's short date with slashes turned into dashes, since
                    // a slash cannot appear in a file name.
                    string nazwa = KatalogAw() + "\\" + dataPlikAw.ToShortDateString().Replace('/', '-') + ".html";
                    // Checked before opening, because FileMode.Append creates the file if it is
                    // missing; the head block below goes only into a new file.
                    bool wTedyUstawiamLinie = !File.Exists(nazwa);
                    plikAw = new StreamWriter(new FileStream(nazwa, FileMode.Append));
                    plikAw.AutoFlush = true;
                    if(wTedyUstawiamLinie)
                    {
                        StringBuilder s = new StringBuilder();
                        s.AppendLine("<head>");
                        s.AppendLine("<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\">");
                        s.AppendLine("<style type=\"text/css\">");
                        s.AppendLine("table { width: 100%; }");
                        s.AppendLine("td { padding: 1px; vertical-align: text-top; font-size: 12px; font-family: Courier New; }");
                        s.AppendLine("</style>");
                        s.AppendLine("</head>");
                        plikAw.WriteLine(s.ToString());
                    }
                }
                return plikAw;
            }
        }
        /// <summary>
        /// Zapisuje runda z bledem działania systemu
        /// </summary>
        public static void ErrorAw(string msg)
        {
            LogAw("Błąd", msg);
        }
        /// <summary>
        /// Zapisuje runda z przebiegiem działania systemu
        /// </summary>
        public static void InfoAw(string msg)
        {
            LogAw("Info", msg);
        }
        /// <summary>
        /// Zapisuje wiadimość w pliky runda parametrami
        /// </summary>
        public static void LogAw(string type, string msg)
        {
            // Each entry is one table row: date and time, database and server from the saved
            // config, the type label, and the message with line breaks turned into HTML breaks.
            lock (PlikAw)
            {
                string  odb = SaverConfigU.config.msDatabase + "</br>" + SaverConfigU.config.msServer;
                DateTime d = DateTime.Now;
                PlikAw.WriteLine("<table>" +
                    "<tr>" +
                    "<td width=\"85px\">" + d.ToShortDateString() + "</br>" + d.ToLongTimeString() + "&nbsp;" + "</td>" +
                    "<td width=\"170px\">" + odb + "&nbsp;" + "</td>" +
                    "<td width=\"50px\">" + type + "&nbsp;" + "</td>" +
                    "<td>" + msg.Replace(Environment.NewLine, "</br>") + "</td>" +
                    "</tr>" +
                    "</table>");
                // The writer is closed after every entry; the next call reopens the file, which
                // now exists, so no second head is written.
                PlikAw.Close();
                plikAw.Dispose();
                plikAw = null;
            }
        }
        /// <summary>
        /// Zwraca stringa zawierającego nagłówek dziennika zdarzeń
        /// </summary>
        public static StringBuilder Naglowek(string temat)
        {
            // Column aliases come from LabelCatalog.Get, so the row below is read by those labels.
            string s = "SELECT " + LabelCatalog.Employee.PrId +         " AS '" + LabelCatalog.Get(LabelCatalog.Employee.PrId) + "', "
                                 + LabelCatalog.Employee.PrImie +     " AS '" + LabelCatalog.Get(LabelCatalog.Employee.PrImie) + "', "
                                 + LabelCatalog.Employee.PrNazwisko +   " AS '" + LabelCatalog.Get(LabelCatalog.Employee.PrNazwisko) + "'"
                     + " FROM " + LabelCatalog.MenuItem.QPBRPersonel + " WHERE " + LabelCatalog.Employee.PrId + " = " + AppGlobals.IdZalogowany;
            System.Data.DataTable dt = new DataTable();
            MsSql.ExeComToDataTable(s, dt);
            // Uses the first row only; if no staff row matches IdZalogowany, Rows[0] throws.
            // Surname comes before first name.
            string raz = "Użytkownik programu: " + dt.Rows[0][LabelCatalog.Get(LabelCatalog.Employee.PrNazwisko)].ToString() + " " +
                                                   dt.Rows[0][LabelCatalog.Get(LabelCatalog.Employee.PrImie)].ToString();

            return Naglowek(temat, raz);
        }
        public static void ClearLog()
        {
            // ExecuteLogged logs this delete with id '*' after it runs, so the emptied table
            // starts with that entry.
            string s = "DELETE FROM " + LabelCatalog.MenuItem.QPBROperacje;
            if (MsSql.ExecuteLogged(s, LabelCatalog.MenuItem.QPBROperacje, eOperacje.Usun, "*"))
            {
                // Runs only if both the delete and its log entry succeeded, stamping the settings
                // row with id 1 with the server time; this update is logged too.
                s = "UPDATE " + LabelCatalog.MenuItem.QPBRUstawienia + " SET " + LabelCatalog.AppSettings.UsLogiDataKas + " = GETDATE() WHERE " + LabelCatalog.AppSettings.UsId + " = 1";
                MsSql.ExecuteLogged(s, LabelCatalog.MenuItem.QPBRUstawienia, eOperacje.Edytuj, "1");
            }
        }
    }
}
