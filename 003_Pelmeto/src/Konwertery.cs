/*
 * Reads an XML export file and turns each document and contractor in it into comma-separated
 * records with quoted text fields, grouped under [INFO], [NAGLOWEK] and [ZAWARTOSC] section
 * markers. The result is handed back through the background worker's object list. WfMagToEep
 * drives the whole run: it takes the input path from that list, writes one [INFO] block, then a
 * header and content block for each accepted document, then a single contractor section, logging
 * per-item failures and reporting progress in two halves. The private helpers quote fields, format
 * numbers and dates, and map source codes for document types, payer types, VAT codes, countries
 * and categories. UsuwanieZbednychZnakowEpp is a separate public step on finished text that
 * shrinks whitespace and can put a zero before the leading digit of contractor lines.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel;
using Pelmeto.Utils;
using Wus = Pelmeto.Utils.ProgressMessage;

namespace Pelmeto
{
    /// <summary>
    /// Holds only static members, so it is used without an instance; formatDaty is its only field
    /// and all date fields written here go through it.
    /// </summary>
    class Konwertery
    {
        /// <summary>
        /// Fourteen digits from year to seconds with no separators; dates made by
        /// DateFromClarionInt and the year bounds below end in 000000 because they carry no time of
        /// day.
        /// </summary>
        static string formatDaty = "yyyyMMddHHmmss";

        #region Metody pomocnicze do konwertera WF-MAG do EDI

        /// <summary>
        /// Quotes one field. Null or empty input becomes an empty string, so the field shows as
        /// nothing between two commas. Other text is trimmed, CRLF becomes a space and remaining
        /// lone LF and CR are removed, so a record stays on one line. Inner quotes are doubled and
        /// the result is wrapped in quotes. Example: Ab "c" becomes "Ab ""c""".
        /// </summary>
        private static string s(object str)
        {
            // The emptiness check runs before trimming, so an all-space value passes it and comes
            // back as a pair of quotes rather than an empty field.
            if (str == null || str.ToString().Length == 0)
                return String.Empty;

            // CRLF must be replaced before lone LF and CR; in the other order each line break
            // would vanish instead of turning into one space.
            str = str.ToString().Trim().Replace("\r\n", " ").Replace("\n", "").Replace("\r", "");

            return "\"" + str.ToString().Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Treats the text as a count of days added to a fixed base date and formats the result
        /// with formatDaty. A value of 1 gives the day after the base, at midnight. Zero, negative
        /// values, or input that kU.ObjectToInt turns into zero or less all give an empty field.
        /// </summary>
        private static string DateFromClarionInt(string dataStr)
        {
            int dataInt = kU.ObjectToInt(dataStr);
            if (dataInt > 0)
            {
                DateTime firstDate = new DateTime(1800, 12, 28, 0, 0, 0);
                firstDate = firstDate.AddDays(dataInt);
                return firstDate.ToString(formatDaty);
            }
            return String.Empty;
        }

        /// <summary>
        /// Writes exactly four decimal places using the format provider from kU.CiKropka, so 12.5
        /// becomes 12.5000 with that provider's decimal separator; extra digits are rounded by the
        /// standard F4 format.
        /// </summary>
        private static string DecimalToString(decimal value)
        {
            return value.ToString("F4", kU.CiKropka());
        }

        /// <summary>
        /// Post-processes finished text. The first replacement turns each doubled carriage return
        /// plus line feed into a space, and the second collapses runs of spaces. With the flag set,
        /// it looks for the block from the KONTRAHENCI header and its [ZAWARTOSC] marker up to the
        /// GRUPYKONTRAHENTOW header. If that block is absent, or holds no line starting with 1, 2
        /// or 3, only the whitespace changes are made.
        /// </summary>
        public static string UsuwanieZbednychZnakowEpp(string text, bool ustawKhJakoDostawcaOdbiorca)
        {
            //Powtarzające się białe znaki są usuwane ze względu na limit 1024 znaków dla jednej linii
            text = System.Text.RegularExpressions.Regex.Replace(text, "\r\r\n", " ");
            // Runs after the first replacement, so a space produced there next to an existing
            // space is collapsed as well.
            text = System.Text.RegularExpressions.Regex.Replace(text, "( ){2,}", " ");

            //Odpowiednie formatowanie z zastąpieniem 1 - dostawca i 1 - odbiorca na 01 - jako dostawca, 02 - jako odbiorca, 03 - jako dostawca i odbiorca.
            if (ustawKhJakoDostawcaOdbiorca)
            {
                //Naglowek
                string pattern = Regex.Escape("[NAGLOWEK]\r\n\"KONTRAHENCI\"\r\n\r\n[ZAWARTOSC]") + ".*\r\n(?<numer>[123]).*" +
                    Regex.Escape("\r\n\r\n[NAGLOWEK]\r\n\"GRUPYKONTRAHENTOW\"\r\n\r\n[ZAWARTOSC]");
                // Singleline lets the dots cross line breaks, so one match can span the whole
                // contractor block; only the first match is used below.
                var matches = Regex.Matches(text, pattern, RegexOptions.Singleline);
                if(matches.Count > 0)
                {
                    var item = matches[0].Value;
                    // Without Singleline the dot stops at a line feed but still takes a carriage
                    // return. Each match is therefore one whole line that follows a CRLF and
                    // starts with 1, 2 or 3, with its trailing CR included. Lines starting with 0
                    // or any other character are left as they are.
                    pattern = @"(?<=\r\n)(?<numer>[123]).*";
                    var result = Regex.Matches(item, pattern);
                    if(result.Count > 0)
                    {
                        foreach(Match itemMatch in result)
                        {
                            // Escaping makes quotes, brackets, dots and other characters from
                            // contractor data match literally.
                            pattern = Regex.Escape(itemMatch.Value);
                            // Puts 0 before the leading digit: 2,"ABC"...
                            // becomes 02,"ABC"...
                            var replacement = itemMatch.Value;
                            replacement = replacement.Insert(0, "0");
                            // The replacement runs over the whole text, not only the matched
                            // block, so an identical line elsewhere gets the same zero prefix.
                            text = Regex.Replace(text, pattern, replacement);
                        }
                    }
                }
            }

            return text;
        }

        #endregion

        #region Konwerter WF-MAG do EDI

        /// <summary>
        /// Background-worker handler. Precondition: worker.ListaObiektow is a List&lt;object&gt;
        /// whose first item is the path of the input XML file. On success the list is cleared and
        /// then holds only the built StringBuilder. On a failure outside the per-item handlers it
        /// holds only the exception message string, so the caller must check the type of the item
        /// it gets back. Documents and contractors that fail on their own are logged and left out,
        /// and the run continues.
        /// </summary>
        public static void WfMagToEep(object sender, DoWorkEventArgs e)
        {
            WorkerPasek worker = sender as WorkerPasek;

            try
            {
                string pathInFile = (string)((List<object>)worker.ListaObiektow)[0];

                // Both lookup tables are built once per run and reused for every document and
                // contractor line.
                var defaultVats = GetDictStawkiVat();
                var defaultPanstwa = GetDictPanstwa();

                StringBuilder sbLogi = Logi.Naglowek("Log konwersji WF-MAG do EDI++");
                sbLogi.AppendLine("Nazwa pliku WF-MAG: " + pathInFile);

                #region Tworzenie treści pliku do konwersji

                string errorStruktura = "Struktura pliku jest nieprawidłowa";

                //Sprawdzenie struktury i przypisanie elementów z pliku
                XDocument xDoc = XDocument.Load(pathInFile);
                // All three root sections must exist, otherwise the run stops with the structure
                // message, which reaches the worker's list through the outer catch.
                XElement infoE = xDoc.Root.Element("INFO_EKSPORTU");
                if (infoE == null || xDoc.Root.Element("DOKUMENTY") == null || xDoc.Root.Element("KARTOTEKA_KONTRAHENTOW") == null)
                    throw new Exception(errorStruktura);

                // These are deferred queries over the loaded tree, so each Count call and each
                // foreach walks the elements again.
                var dokumenty = xDoc.Root.Element("DOKUMENTY").Elements("DOKUMENT");
                var kontrahenci = xDoc.Root.Element("KARTOTEKA_KONTRAHENTOW").Elements("KONTRAHENT");
                
                // DATA_EKSPORTU is parsed with a day-month-year pattern. Only its year and its own
                // formatted value are written, so an export in year Y gives period fields
                // Y0101000000 and Y1231000000.
                DateTimeFormatInfo dtfi = new DateTimeFormatInfo();
                dtfi.ShortDatePattern = "dd-MM-yyyy";

                DateTime dtRok = Convert.ToDateTime(infoE.Element("DATA_EKSPORTU").Value, dtfi);

                #region Pasek postępu

                // Progress bookkeeping: two categories, documents and then contractors, each
                // filling half of the bar. _ileItem counts category steps, and _ileErrors sums
                // failed items over both categories.
                int _ileKat = 2;
                int _ileItem = 0;
                int _progresItem = 1;
                int _progresItemError = 2;
                int _ileErrors = 0;

                // This total feeds the final summary; filtered documents count as loaded there
                // because they are not errors.
                int _iloscElementow = dokumenty.Count() + kontrahenci.Count();

                #endregion

                // Collects the whole output; each document or contractor record is appended only
                // after its own text is complete.
                StringBuilder casInputString = new StringBuilder();

                //Informacje o producencie
                casInputString.AppendLine("[INFO]");
                // Fixed values of the [INFO] record. The field order is the record layout, so each
                // Append here is one column in a fixed position.
                casInputString.Append(s("1.5"));
                casInputString.Append("," + 0);
                casInputString.Append("," + 1250);
                casInputString.Append("," + s(Application.ProductName));
                casInputString.Append("," + s("00"));
                casInputString.Append("," + s(Application.ProductName));
                casInputString.Append("," + s(Application.ProductName));
                casInputString.Append("," + s(Application.ProductName));
                casInputString.Append("," + s("00-000"));
                casInputString.Append("," + s(Application.ProductName));
                casInputString.Append("," + s("111-111-11-11"));

                //Informacje o parametrach bazy danych
                casInputString.Append("," + s("MAG"));
                casInputString.Append("," + s("Główny"));
                casInputString.Append("," + s("Magazyn główny"));
                casInputString.Append(",");

                casInputString.Append("," + 1);
                // First and last day of the export year, both written with formatDaty.
                casInputString.Append("," + new DateTime(dtRok.Year, 1, 1).ToString(formatDaty));
                casInputString.Append("," + new DateTime(dtRok.Year, 12, 31).ToString(formatDaty));
                casInputString.Append("," + s(Application.ProductName));
                casInputString.Append("," + dtRok.ToString(formatDaty));
                casInputString.Append("," + s("Polska"));
                casInputString.Append("," + s("PL"));
                casInputString.Append(",");
                casInputString.Append("," + 0);
                casInputString.AppendLine();
                casInputString.AppendLine();

                #region Generowanie dokumentów

                //Nagłówki dokumentów
                string _nazwakat = "Kategoria " + ((++_ileItem) / 2 + 1) + " z " + _ileKat + ": Dokumenty";
                // _ileItem is pre-incremented to 1 on the line above, so 1/2+1 labels category 1
                // and the bar goes to 1*50/2 = 25. The end of the loop takes it to 2, which is 50.
                // The contractor category repeats this with 3 and 4, giving label 2 and then 75
                // and 100.
                sbLogi.AppendLine(LogiU.cPocz + _nazwakat);
                worker.ReportProgress(_ileItem * 50 / _ileKat, new Wus(_progresItem, _nazwakat));

                // _itemfile is incremented twice per element, before and after, so element n shows
                // (2n-1)/2+1 = n in its label and the bar reaches 2N*50/N = 100 after the last of
                // N elements. With N = 4 the first element reports 12 and then 25. An empty
                // section skips the loop entirely, so the division never sees zero.
                int _elementikat = dokumenty.Count();
                int _itemfile = 0;
                int _itemfileError = 0;
                // Running record number written into every emitted document header. It starts at 1
                // and advances only for documents that get past the filters, but a document that
                // fails after taking its number leaves a gap.
                int _itemfileloop = 1;

                foreach (XElement dokument in dokumenty)
                {
                    // Header and number are read outside the per-document try, so a document
                    // without NAGLOWEK_DOKUMENTU or NUMER ends the whole run through the outer
                    // catch instead of being logged and skipped.
                    XElement naglowekDok = dokument.Element("NAGLOWEK_DOKUMENTU");
                    string _nazwaelement = "Dokument " + ((++_itemfile) / 2 + 1) + " z " + _elementikat + ": " + naglowekDok.Element("NUMER").Value;
                    try
                    {
                        worker.ReportProgress(_itemfile * 50 / _elementikat, new Wus(_progresItemError, _nazwaelement));
                        System.Threading.Thread.Sleep(1);

                        string typDokClar = naglowekDok.Element("TYP_DOKUMENTU").Value.Trim();
                        string numer = naglowekDok.Element("NUMER").Value.Trim(); 
                        // Types are mapped before filtering, so raw su and suk arrive here already
                        // as WZ and PZ; documents whose number starts with SU or ZU are stopped by
                        // the number check below instead.
                        typDokClar = GetTypDokEpp(typDokClar);

                        // Filtered documents produce no output, yet they still advance progress
                        // and are not counted as errors.
                        if (typDokClar != "BO" && typDokClar != "ZU" && typDokClar != "ZUK" && typDokClar != "SU" && typDokClar != "SUK")
                        {
                            if (!numer.ToUpper().StartsWith("SU") && !numer.ToUpper().StartsWith("ZU"))
                            {
                                StringBuilder casInputStringDok = new StringBuilder();

                                //Pobranie o nagłówku
                                XElement daty = naglowekDok.Element("DATY");

                                string idKh = naglowekDok.Element("ID_KONTRAHENTA").Value;

                                //Pobranie kontrahenta dla danego typu dokumentu
                                var xKh = kontrahenci.Where(x => x.Element("ID_KONTRAHENTA").Value.Equals(idKh));
                                // Header totals; every VAT amount below is derived as brutto minus
                                // netto.
                                decimal wartNetto = kU.ObjectToDecimal(naglowekDok.Element("WARTOSCI_NAGLOWKA").Element("NETTO_SPRZEDAZY").Value);
                                decimal wartBrutto = kU.ObjectToDecimal(naglowekDok.Element("WARTOSCI_NAGLOWKA").Element("BRUTTO_SPRZEDAZY").Value);

                                //Wstawienie danych w ciąg znaków
                                casInputStringDok.AppendLine("[NAGLOWEK]");

                                #region Dokumenty kasy i banku

                                // Cash and bank documents get a shorter header and no [ZAWARTOSC]
                                // section; every other type takes the trade branch.
                                if (typDokClar == "KP" || typDokClar == "KW" || typDokClar == "BP" || typDokClar == "BW")
                                {
                                    casInputStringDok.Append(s(typDokClar));
                                    casInputStringDok.Append("," + 1);
                                    casInputStringDok.Append("," + _itemfileloop++);
                                    casInputStringDok.Append("," + s(numer));
                                    casInputStringDok.Append("," + DateFromClarionInt(daty.Element("DATA_WYSTAWIENIA").Value));
                                    // Payer code from GetTypKhEpp, which is 0 for any code it does
                                    // not recognise.
                                    casInputStringDok.Append("," + GetTypKhEpp(naglowekDok.Element("TYP_PLATNIKA").Value));
                                    //Kontrahent
                                    #region Kontrahent
                                    //Jeśli przypisano kontrahenta, wtedy dane, inaczej przecinki

                                    if (xKh.Count() > 0)
                                    {
                                        // xKh is a deferred query, so each Count and First rescans
                                        // all contractors; if several share the ID, the first in
                                        // the file is used.
                                        var kh = xKh.First();
                                        casInputStringDok.Append("," + s(kh.Element("KOD_KONTRAHENTA").Value));
                                        casInputStringDok.Append("," + s(kh.Element("NAZWA").Value));
                                        casInputStringDok.Append("," + s(kh.Element("NAZWA_PELNA").Value));
                                        casInputStringDok.Append("," + s(kh.Element("MIEJSCOWOSC").Value));
                                        casInputStringDok.Append("," + s(kh.Element("KOD_POCZTOWY").Value));
                                        casInputStringDok.Append("," + s(kh.Element("ULICA_LOKAL").Value));
                                        casInputStringDok.Append("," + s(kh.Element("NIP").Value));
                                    }
                                    else
                                    {
                                        // Seven empty fields take the place of the seven
                                        // contractor fields above, so later columns keep their
                                        // positions; both branches must keep this count equal.
                                        casInputStringDok.Append(",,,,,,,");
                                    }

                                    // Each appended comma is one empty column, so adding or
                                    // removing one shifts every later field of the record.
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");

                                    // An unmapped type gets an empty category, which s writes as
                                    // an empty field with no quotes.
                                    casInputStringDok.Append("," + s(PobierzKatetorie(typDokClar)));

                                    casInputStringDok.Append(",");

                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",1");
                                    casInputStringDok.Append(",");

                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    // The gross total fills both amount fields of a cash or bank
                                    // record.
                                    casInputStringDok.Append("," + DecimalToString(wartBrutto));
                                    casInputStringDok.Append("," + DecimalToString(wartBrutto));
                                    casInputStringDok.Append("," + 0);
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append("," + s("KAS"));
                                    casInputStringDok.Append("," + s("Kasa główna"));
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");

                                    // Trailing contractor fields: one empty field, the country
                                    // symbol and the EU flag as an integer, or three empty fields
                                    // when no contractor matched.
                                    if (xKh.Count() > 0)
                                    {
                                        var kh = xKh.First();
                                        casInputStringDok.Append(",");
                                        casInputStringDok.Append("," + s(kh.Element("SYMBOL_KRAJU_KONTRAHENTA").Value));
                                        casInputStringDok.Append("," + kU.ObjectToInt(kh.Element("CZY_KONTRAHENT_UE").Value));
                                    }
                                    else
                                    {
                                        casInputStringDok.Append(",,,");
                                    }
                                    #endregion
                                    // The blank line separates this record from the next section
                                    // marker.
                                    casInputStringDok.AppendLine();
                                    casInputStringDok.AppendLine();
                                }
                                else
                                {
                                    #region Dokumenty handlowe

                                    // The trade header has its own layout, different from the cash
                                    // and bank one, with the running number in the fourth column.
                                    casInputStringDok.Append(s(typDokClar));
                                    casInputStringDok.Append("," + 1);
                                    casInputStringDok.Append("," + 0);
                                    casInputStringDok.Append("," + _itemfileloop++);
                                    casInputStringDok.Append("," + s(naglowekDok.Element("NR_DOK_ORYG").Value));
                                    
                                    casInputStringDok.Append("," + "");

                                    casInputStringDok.Append("," + s(naglowekDok.Element("NUMER").Value));
                                    casInputStringDok.Append("," + s(naglowekDok.Element("NR_DOK_ORYG").Value));

                                    casInputStringDok.Append("," + DateFromClarionInt(daty.Element("DATA_WYSTAWIENIA").Value));

                                    casInputStringDok.Append(",");

                                    casInputStringDok.Append(",");

                                    //Kontrahent
                                    #region Kontrahent
                                    //Jeśli przypisano kontrahenta, wtedy dane, inaczej przecinki

                                    if (xKh.Count() > 0)
                                    {
                                        var kh = xKh.First();
                                        casInputStringDok.Append("," + s(kh.Element("KOD_KONTRAHENTA").Value));
                                        casInputStringDok.Append("," + s(kh.Element("NAZWA").Value));
                                        casInputStringDok.Append("," + s(kh.Element("NAZWA_PELNA").Value));
                                        casInputStringDok.Append("," + s(kh.Element("MIEJSCOWOSC").Value));
                                        casInputStringDok.Append("," + s(kh.Element("KOD_POCZTOWY").Value));
                                        casInputStringDok.Append("," + s(kh.Element("ULICA_LOKAL").Value));
                                        casInputStringDok.Append("," + s(kh.Element("NIP").Value));
                                    }
                                    else
                                    {
                                        casInputStringDok.Append(",,,,,,,");
                                    }

                                    #endregion


                                    casInputStringDok.Append("," + s(PobierzKatetorie(typDokClar)));

                                    casInputStringDok.Append(",");

                                    casInputStringDok.Append("," + s("Wrocław"));

                                    // Three dates in a row; an empty or non-positive day count in
                                    // any of them gives an empty field.
                                    casInputStringDok.Append("," + DateFromClarionInt(daty.Element("DATA_WYSTAWIENIA").Value));
                                    casInputStringDok.Append("," + DateFromClarionInt(daty.Element("DATA_SPRZEDAZY").Value));
                                    casInputStringDok.Append("," + DateFromClarionInt(daty.Element("DATA_WPLYWU").Value));

                                    #region Pozycje dokumentu

                                    // A document without POZYCJE_DOKUMENTU throws here and is
                                    // logged and left out as a whole.
                                    var pozycjeDok = dokument.Element("POZYCJE_DOKUMENTU");
                                    var elePoz = pozycjeDok.Elements("POZYCJA_DOKUMENTU");
                                    // Count of raw position elements, not of the VAT groups
                                    // written into [ZAWARTOSC] later.
                                    casInputStringDok.Append("," + elePoz.Count());
                                    // Writes 0 only when OBLICZANIE_WG_CEN is brutto in any letter
                                    // case after trimming; any other value, empty included, writes
                                    // 1.
                                    casInputStringDok.Append("," + Convert.ToInt32(!naglowekDok.Element("OBLICZANIE_WG_CEN").Value.Trim().ToLower().Equals("brutto")));

                                    #endregion

                                    casInputStringDok.Append("," + s("Cena ostatniej dost."));

                                    // Example: netto 100 and brutto 123 give 100.0000, 23.0000 and
                                    // 123.0000.
                                    casInputStringDok.Append("," + DecimalToString(wartNetto));
                                    casInputStringDok.Append("," + DecimalToString(wartBrutto - wartNetto));
                                    casInputStringDok.Append("," + DecimalToString(wartBrutto));

                                    casInputStringDok.Append("," + DecimalToString(kU.ObjectToDecimal(naglowekDok.Element("WARTOSCI_NAGLOWKA").Element("BRUTTO_ZAKUPU").Value)));

                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");

                                    casInputStringDok.Append("," + DateFromClarionInt(daty.Element("TERMIN_PLATNOSCI").Value));

                                    #region Rozliczenia
                                    var rozliczenia = dokument.Element("ROZLICZENIA");
                                    var eleRozl = rozliczenia.Elements("ROZLICZENIE");
                                    // Sum of every KWOTA under ROZLICZENIA. No ROZLICZENIE
                                    // elements give 0.0000, while a missing ROZLICZENIA element
                                    // throws and fails the document.
                                    decimal sumaKwot = eleRozl.Sum(x => kU.ObjectToDecimal(x.Element("KWOTA").Value));
                                    casInputStringDok.Append("," + DecimalToString(sumaKwot));
                                    //Z-NaleznoscOgolem
                                    #endregion

                                    casInputStringDok.Append("," + DecimalToString(wartBrutto));

                                    casInputStringDok.Append("," + 0); //Z-Vat7P
                                    casInputStringDok.Append("," + 0); //Z-Vat7Z
                                    casInputStringDok.Append("," + 1);
                                    int zrodloDok = 0;
                                    casInputStringDok.Append("," + zrodloDok);
                                    casInputStringDok.Append("," + s("Jan Kowalski"));
                                    casInputStringDok.Append("," + s("Jan Kowalski"));
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append("," + DecimalToString(decimal.Zero)); //Z-PoziomCeny
                                    casInputStringDok.Append("," + DecimalToString(decimal.Zero)); //Z-MarzaProcent

                                    //Jeśli waluta jest inna niż PLN
                                    string symWaluty = naglowekDok.Element("SYM_WAL").Value.Trim();
                                    // Empty currency defaults to PLN. The comparison below is
                                    // case-sensitive, so only exactly PLN leaves the rate field
                                    // empty.
                                    if (symWaluty.Length == 0) symWaluty = "PLN";
                                    casInputStringDok.Append("," + s(symWaluty));
                                    if (!symWaluty.Equals("PLN"))
                                    {
                                        decimal wartWaluty = 0;
                                        //EPP: <WARTOSCI_NAGLOWKA>/<KURS_WALUTY_PZ> - W dokumentach z kategorii Zakup (PZ, PZK, ZU,ZUK,SU,SUK).
                                        //EPP: <WARTOSCI_NAGLOWKA>/<KURS_WALUTY> - W dokumentach z kategorii Sprzedaż (FS, FSK, WZ, WZK, PA, PAK) i Magazyn (MM, RO, RP, RW, IN).
                                        if (typDokClar == "PZ")
                                            wartWaluty = kU.ObjectToDecimal(naglowekDok.Element("WARTOSCI_NAGLOWKA").Element("KURS_WALUTY_PZ").Value);
                                        else
                                            wartWaluty = kU.ObjectToDecimal(naglowekDok.Element("WARTOSCI_NAGLOWKA").Element("KURS_WALUTY").Value);

                                        casInputStringDok.Append("," + DecimalToString(wartWaluty));
                                    }
                                    else
                                        casInputStringDok.Append(",");

                                    casInputStringDok.Append(",");

                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");

                                    casInputStringDok.Append("," + 0);
                                    casInputStringDok.Append("," + 0);

                                    #region Walutowość faktury - jeżeli FZEUK, FZEU, FEU, FEUK ? 2
                                    // The type check is tested before the tri-party flag.
                                    // TROJSTRONNY_UE may be missing, and only a trimmed value of
                                    // exactly 1 gives 3.
                                    if (typDokClar == "FZEU" || typDokClar == "FZEUK" || typDokClar == "FEU" || typDokClar == "FEUK")
                                        casInputStringDok.Append("," + 2);
                                    else if (naglowekDok.Element("TROJSTRONNY_UE") != null && naglowekDok.Element("TROJSTRONNY_UE").Value.Trim().Equals("1"))
                                        casInputStringDok.Append("," + 3);
                                    else
                                        casInputStringDok.Append("," + 1);
                                    #endregion

                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");
                                    casInputStringDok.Append(",");

                                    // Same trailing contractor fields as in the cash and bank
                                    // branch, with three empty fields when there is no match.
                                    if (xKh.Count() > 0)
                                    {
                                        var kh = xKh.First();
                                        casInputStringDok.Append(",");
                                        casInputStringDok.Append("," + s(kh.Element("SYMBOL_KRAJU_KONTRAHENTA").Value));
                                        casInputStringDok.Append("," + kU.ObjectToInt(kh.Element("CZY_KONTRAHENT_UE").Value));
                                    }
                                    else
                                    {
                                        casInputStringDok.Append(",,,");
                                    }
                                    casInputStringDok.AppendLine();
                                    casInputStringDok.AppendLine();
                                    #endregion

                                    #region Pozycje
                                    //Pozycje pogrupowane wg KOD_VAT
                                    var eleGrupPozycje = elePoz.GroupBy(x => x.Element("KOD_VAT").Value.Trim());

                                    // One content line per distinct trimmed KOD_VAT, in the order
                                    // each code first appears, with amounts summed over the
                                    // positions in that group.
                                    casInputStringDok.AppendLine("[ZAWARTOSC]");
                                    foreach (var itemPozycja in eleGrupPozycje)
                                    {
                                        //Pobranie stawki VAT - jeśli stawki nie ma na liście wartości domyślnych, stawka wynosi 0
                                        casInputStringDok.Append(s(itemPozycja.Key) ?? "");
                                        // FirstOrDefault returns a default pair when no key
                                        // matches, and that pair's zero value becomes the rate;
                                        // matching is exact, so ZW does not find zw.
                                        casInputStringDok.Append("," + DecimalToString(defaultVats.FirstOrDefault(x => x.Key == itemPozycja.Key.Trim()).Value));

                                        // Example: two positions coded 23 with netto 10 and 20 and
                                        // brutto 12.30 and 24.60 give 30.0000, 6.9000 and 36.9000.
                                        decimal wartNettoPoz = itemPozycja.Sum(x => kU.ObjectToDecimal(x.Element("WARTOSCI_POZYCJI").Element("WARTOSC_NETTO").Value));
                                        decimal wartBruttoPoz = itemPozycja.Sum(x => kU.ObjectToDecimal(x.Element("WARTOSCI_POZYCJI").Element("WARTOSC_BRUTTO").Value));

                                        casInputStringDok.Append("," + DecimalToString(wartNettoPoz));
                                        casInputStringDok.Append("," + DecimalToString(wartBruttoPoz - wartNettoPoz));
                                        casInputStringDok.Append("," + DecimalToString(wartBruttoPoz));
                                        //WartoscSprzBrutto
                                        casInputStringDok.Append("," + DecimalToString(0));
                                        // Together with the line above, sixteen zero amounts
                                        // follow, each one column in the content line.
                                        casInputStringDok.Append("," + DecimalToString(0));
                                        casInputStringDok.Append("," + DecimalToString(0));
                                        casInputStringDok.Append("," + DecimalToString(0));

                                        casInputStringDok.Append("," + DecimalToString(0));
                                        casInputStringDok.Append("," + DecimalToString(0));
                                        casInputStringDok.Append("," + DecimalToString(0));
                                        casInputStringDok.Append("," + DecimalToString(0));
                                        casInputStringDok.Append("," + DecimalToString(0));
                                        casInputStringDok.Append("," + DecimalToString(0));
                                        casInputStringDok.Append("," + DecimalToString(0));
                                        casInputStringDok.Append("," + DecimalToString(0));
                                        casInputStringDok.Append("," + DecimalToString(0));
                                        casInputStringDok.Append("," + DecimalToString(0));
                                        casInputStringDok.Append("," + DecimalToString(0));
                                        casInputStringDok.Append("," + DecimalToString(0));

                                        casInputStringDok.AppendLine();
                                    }

                                    // The blank line closes this document's [ZAWARTOSC] block.
                                    casInputStringDok.AppendLine();
                                    #endregion
                                }
                                #endregion
                                // The document's text joins the output only here, so a document
                                // that throws partway leaves no partial record behind.
                                casInputString.Append(casInputStringDok);
                            }
                        }
                        
                        // Reached for written and filtered documents alike, giving this element
                        // its second progress step.
                        worker.ReportProgress((++_itemfile) * 50 / _elementikat, new Wus(_progresItemError, _nazwaelement + Environment.NewLine + "Wczytano element"));
                    }
                    catch(Exception ex)
                    {
                        // The failure is logged under the element's label, counted for the
                        // summary, and the loop moves on to the next document.
                        sbLogi.AppendLine(LogiU.cLista + _nazwaelement + ": " + ex.Message);

                        worker.ReportProgress((++_itemfile) * 50 / _elementikat, new Wus(_progresItemError, _nazwaelement + Environment.NewLine + "Błąd"));
                        _itemfileError++;
                    }
                }

                worker.ReportProgress((++_ileItem) * 50 / _ileKat, new Wus(_progresItem, _nazwakat + Environment.NewLine + "Przetworzono"));
                _ileErrors += _itemfileError;
                #endregion

                #region Generowanie kontrahentów

                // The contractor section is written once, after all documents, under its own
                // header.
                _nazwakat = "Kategoria " + ((++_ileItem) / 2 + 1) + " z " + _ileKat + ": Kontrahenci";
                sbLogi.AppendLine(LogiU.cPocz + _nazwakat);
                worker.ReportProgress((_ileItem) * 50 / _ileKat, new Wus(_progresItem, _nazwakat));
                
                // Counters reset for contractors; _itemfileloop is not used in this section.
                _elementikat = kontrahenci.Count();
                _itemfile = 0;
                _itemfileError = 0;

                // These four lines form the start of the block that UsuwanieZbednychZnakowEpp
                // searches for.
                casInputString.AppendLine("[NAGLOWEK]");
                casInputString.AppendLine(s("KONTRAHENCI"));
                casInputString.AppendLine();
                casInputString.AppendLine("[ZAWARTOSC]");

                //Informacje o kontrahentach
                foreach (XElement k in kontrahenci)
                {
                    // The name is read outside the per-contractor try, so a contractor without
                    // NAZWA ends the whole run through the outer catch.
                    string nazwakh = k.Element("NAZWA").Value;
                    string _nazwaelement = "Kontrahent " + ((++_itemfile) / 2 + 1) + " z " + _elementikat + ": " + nazwakh;
                    try
                    {
                        worker.ReportProgress(_itemfile * 50 / _elementikat, new Wus(_progresItemError, _nazwaelement));

                        StringBuilder casInputStringKh = new StringBuilder();

                        // ODBIORCA 0 with DOSTAWCA 1 gives 1, and the reverse gives 2. Both set,
                        // both clear or any other values give 0, a line the zero-prefix step
                        // leaves unchanged.
                        int odb = kU.ObjectToInt(k.Element("ODBIORCA").Value);
                        int dos = kU.ObjectToInt(k.Element("DOSTAWCA").Value);
                        int typKh = 0;

                        if (odb == 0 && dos == 1)
                            typKh = 1;
                        else if (odb == 1 && dos == 0)
                            typKh = 2;

                        System.Threading.Thread.Sleep(1);
                        // This leading digit is what the zero-prefix regex in
                        // UsuwanieZbednychZnakowEpp matches on.
                        casInputStringKh.Append(typKh);
                        casInputStringKh.Append("," + s(k.Element("KOD_KONTRAHENTA").Value));
                        casInputStringKh.Append("," + s(k.Element("NAZWA").Value));
                        casInputStringKh.Append("," + s(k.Element("NAZWA_PELNA").Value));
                        casInputStringKh.Append("," + s(k.Element("MIEJSCOWOSC").Value));
                        casInputStringKh.Append("," + s(k.Element("KOD_POCZTOWY").Value));
                        casInputStringKh.Append("," + s(k.Element("ULICA_LOKAL").Value));
                        casInputStringKh.Append("," + s(k.Element("NIP").Value));
                        casInputStringKh.Append(",");
                        casInputStringKh.Append(",");
                        casInputStringKh.Append(",");
                        casInputStringKh.Append(",");
                        casInputStringKh.Append(",");
                        casInputStringKh.Append(",");
                        casInputStringKh.Append(",");
                        casInputStringKh.Append(",");
                        casInputStringKh.Append(",");

                        //POLA_DODATKOWE
                        var polaDod = k.Element("POLA_DODATKOWE");
                        // POLE1 to POLE8 must all exist with WARTOSC_POLA, otherwise the
                        // contractor fails and is logged; the eight values are quoted in order.
                        for (int i = 1; i <= 8; i++)
                            casInputStringKh.Append("," + s(polaDod.Element("POLE" + i).Element("WARTOSC_POLA").Value));
                        
                        casInputStringKh.Append(",");
                        casInputStringKh.Append(",");
                        //KOD_KRAJU
                        string symbolPanstwa = k.Element("SYMBOL_KRAJU_KONTRAHENTA").Value;
                        // A missing symbol gives a default pair with a null value, which s writes
                        // as an empty field. Matching is exact, so DE writes Niemcy and then DE,
                        // while de writes an empty name.
                        casInputStringKh.Append("," + s(defaultPanstwa.FirstOrDefault(x => x.Key == symbolPanstwa).Value));
                        casInputStringKh.Append("," + s(symbolPanstwa));
                        casInputStringKh.Append("," + kU.ObjectToInt(k.Element("CZY_KONTRAHENT_UE").Value));
                        casInputStringKh.AppendLine();

                        // The contractor line joins the output only once complete, so a failure
                        // above leaves nothing of it behind.
                        casInputString.Append(casInputStringKh);
                        worker.ReportProgress((++_itemfile) * 50 / _elementikat, new Wus(_progresItemError, _nazwaelement + Environment.NewLine + "Wczytano element"));
                    }
                    catch (Exception ex)
                    {
                        sbLogi.AppendLine(LogiU.cLista + _nazwaelement + ": " + ex.Message);
                        
                        worker.ReportProgress((++_itemfile) * 50 / _elementikat, new Wus(_progresItemError, _nazwaelement + Environment.NewLine + "Błąd"));
                        _itemfileError++;
                    }
                }
                // Blank line after the contractor content.
                casInputString.AppendLine();

                worker.ReportProgress((++_ileItem) * 50 / _ileKat, new Wus(_progresItem, _nazwakat + Environment.NewLine + "Przetworzono"));
                _ileErrors += _itemfileError;

                sbLogi.AppendLine();
                sbLogi.AppendLine();

                // Example: 10 elements with 2 errors log 8 of 10 loaded and 2 of 10 failed; each
                // line is written only when its count is above zero.
                if (_iloscElementow - _ileErrors > 0)
                    sbLogi.AppendLine("Wczytano elementów: " + (_iloscElementow - _ileErrors) + " z " + _iloscElementow);

                if (_ileErrors > 0)
                    sbLogi.AppendLine("Wystąpiły błędy podczas wczytywania elementów: " + _ileErrors + " z " + _iloscElementow);

                // The third argument is true only when no item failed; the log is written only if
                // the run gets this far.
                LogiU.UtworzPlik("Konwersja_WF-MAG_to_EDI.txt", sbLogi, _ileErrors == 0);

                #endregion
                #endregion

                ((List<object>)worker.ListaObiektow).Clear();
                ((List<object>)worker.ListaObiektow).Add(casInputString);
            }
            catch (Exception ex)
            {
                ((List<object>)worker.ListaObiektow).Clear();
                ((List<object>)worker.ListaObiektow).Add(ex.Message);
            }
        }

        #region Pobieranie słowników

        /// <summary>
        /// Trims and lowercases, then maps; codes not listed come back upper-cased, so fv gives FS
        /// and a padded kp gives KP.
        /// </summary>
        private static string GetTypDokEpp(string typDokMag)
        {
            typDokMag = typDokMag.Trim().ToLower();
            switch (typDokMag)
            {
                case "fv": //faktura(sprzedaż)
                case "fw": //paragon/faktura
                case "fue": //faktura OSS
                case "fvw": //faktura VAT RR
                    return "FS";
                case "pr": //paragon(sprzedaż)
                    return "PA";
                case "fzk": //FZK=VZ - zaliczka dostawcy
                    return "KFZ";
                case "fzuek": //FZUEK=KFZUE - zaliczka ZUE do korekty
                case "fzue": //FZUE=VZUE - zaliczka ZUE
                    return "FZ";
                case "wzk": //wzk
                case "suk": //SUK=SAD
                    return "PZ";
                case "su": //su
                case "pzk": //pzk
                    return "WZ";
                default:
                    return typDokMag.ToUpper();
            }
        }

        /// <summary>
        /// Trimmed and case-insensitive; any other code, empty included, gives 0.
        /// </summary>
        private static int GetTypKhEpp(string typKhMag)
        {
            typKhMag = typKhMag.Trim().ToLower();
            switch (typKhMag)
            {
                case "k": //kontrahent
                    return 1;
                case "p": //pracownik
                    return 2;
                case "u": //urząd skarbowy
                    return 3;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Keys are source VAT codes and values are the rates written on content lines.
        /// Dictionary.Add throws on a repeated key, and since this runs before the per-item loops,
        /// a duplicate entry would fail every conversion.
        /// </summary>
        private static Dictionary<string, decimal> GetDictStawkiVat()
        {
            Dictionary<string, decimal> dict = new Dictionary<string, decimal>();
            //stawki VAT   'Przyjmowane wartości EPP  22% | 22
            dict.Add("22", 22);
            dict.Add("7", 7);
            dict.Add("3", 3);
            dict.Add("0", decimal.Zero);
            dict.Add("zw", decimal.Zero);
            dict.Add("ex", decimal.Zero);
            dict.Add("ue", decimal.Zero);
            dict.Add("5", 5);
            dict.Add("npo", decimal.Zero);
            dict.Add("6", 6);
            dict.Add("23", 23);
            dict.Add("8", 8);

            dict.Add("oo", decimal.Zero);
            dict.Add("tzm", decimal.Zero);
            return dict;
        }

        /// <summary>
        /// Maps upper-case two-letter symbols to the country names written on contractor lines;
        /// keys are matched exactly, and the same duplicate-key rule applies.
        /// </summary>
        private static Dictionary<string, string> GetDictPanstwa()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("PL" ,  "Polska");
            dict.Add("CZ" ,  "Czechy" );
            dict.Add("SK" ,  "Słowacja");
            dict.Add("HU" ,  "Węgry");
            dict.Add("LT" ,  "Litwa");
            dict.Add("LV" ,  "Łotwa");
            dict.Add("EE" ,  "Estonia");
            dict.Add("SI" ,  "Słowenia");
            dict.Add("MT" ,  "Malta");
            dict.Add("CY" ,  "Cypr");
            dict.Add("GB" ,  "Wielka Brytania");
            dict.Add("FR" ,  "Francja");
            dict.Add("ES" ,  "Hiszpania");
            dict.Add("PT" ,  "Portugalia");
            dict.Add("IT" ,  "Włochy");
            dict.Add("AT" ,  "Austria");
            dict.Add("BE" ,  "Belgia");
            dict.Add("NL" ,  "Holandia");
            dict.Add("LU" ,  "Luksemburg");
            dict.Add("DE" ,  "Niemcy");
            dict.Add("DK" ,  "Dania");
            dict.Add("SE" ,  "Szwecja");
            dict.Add("FI" ,  "Finlandia");
            dict.Add("IE" ,  "Irlandia");
            dict.Add("EL" ,  "Grecja");
            dict.Add("BG" ,  "Bułgaria");
            dict.Add("RO" ,  "Rumunia");
            return dict;
        }

        /// <summary>
        /// Upper-cases the output type code first; types not listed give an empty string, which is
        /// written as an empty field.
        /// </summary>
        private static string PobierzKatetorie(string typ)
        {
            typ = typ.ToUpper();
            switch (typ)
            {
                case "FS":
                case "KFS":
                    return "Sprzedaż";
                
                case "KP":
                case "KW":
                    return "Kasa";
                
                case "BP":
                case "BW":
                    return "Bank";
                
                case "WZ":
                case "PZ":
                    return "Magazyn";
                default:
                    return "";
            }
        }
        #endregion
        #endregion
    }
}
