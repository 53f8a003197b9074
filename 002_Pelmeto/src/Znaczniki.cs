using System;
using System.Collections.Generic;

namespace Pelmeto
{
    /// <summary>
    /// The markers of message templates. A marker is ZnakOpen + group [ZnakPodzialDod + subgroup]
    /// + ZnakPodzial + field + ZnakClose, e.g. "[Rozrachunki : Termin płatności]"; it is replaced
    /// by the data when messages are prepared. A bracket meant as plain text is written twice
    /// ("[[", "]]") and becomes one bracket when the message is sent (PrzywrocZnakSpecOstat).
    /// GetZnacz gives the field names; for eFaktury they are also the column names of the
    /// settlements grid.
    /// </summary>
    public class Znaczniki
    {
        public const string ZnakOpen = "[";
        public const string ZnakClose = "]";
        public const string ZnakPodzial = " : ";
        public const string ZnakPodzialDod = " > ";

        const string OpenLiteral = "[[";
        const string CloseLiteral = "]]";

        public static string GetZnacz(eFaktury e)
        {
            switch (e)
            {
                case eFaktury.PoczLista: return "Początek listy";
                case eFaktury.KonecLista: return "Koniec listy";
                case eFaktury.SaldoBiezace: return "Saldo bieżące";
                case eFaktury.SumaPierwotna: return "Suma kwot pierwotnych";
                case eFaktury.SumaPozostala: return "Suma kwot pozostałych";
                case eFaktury.SumaOdsetekUst: return "Suma odsetek ustawowych";
                case eFaktury.SumaOdsetekUmow: return "Suma odsetek umownych";
                case eFaktury.Nr: return "Nr dokumentu";
                case eFaktury.Data: return "Data wystawienia";
                case eFaktury.Termin: return "Termin płatności";
                case eFaktury.Spoznienie: return "Dni spóźnienia";
                case eFaktury.KwotaPierwotna: return "Kwota pierwotna";
                case eFaktury.KwotaPozostala: return "Kwota pozostała";
                case eFaktury.OdsetkiUstawowe: return "Odsetki ustawowe";
                case eFaktury.OdsetkiUmowne: return "Odsetki umowne";
            }
            return e.ToString();
        }

        public static string GetZnacz(eInne e)
        {
            return Opis(e.ToString());
        }

        public static string GetZnacz(eIdentyfDekl e)
        {
            return Opis(e.ToString());
        }

        // Field names of the eInne and eIdentyfDekl markers, by value name; a value without an
        // entry shows its own name.
        static readonly Dictionary<string, string> opisy = new Dictionary<string, string>
        {
            { "UwagiDok", "Uwagi do dokumentów" }, { "DostarczDok", "Dostarczone dokumenty" },
            { "OkresOd", "Okres od" }, { "OkresDo", "Okres do" },
            { "DataBiezaca", "Data bieżąca" }, { "Systemowe", "Systemowe" },
            { "AutorWiadomoscii", "Autor wiadomości" }, { "DziennaLiczbaWysEmail", "Dzienna liczba wysłanych e-maili" },
            { "NazwaTab", "Identyfikator" }, { "IdentyfikatorPodmiotu", "Identyfikator" },
            { "OkresVat", "Okres VAT" }, { "OkresCit", "Okres CIT" }, { "OkresPit4", "Okres PIT-4" },
            { "OkresPit", "Okres PIT" }, { "OkresZus", "Okres ZUS" },
            { "SymbVat", "Symbol VAT" }, { "SymbPit", "Symbol PIT" }, { "SymbCit2", "Symbol CIT-2" },
            { "SymbPit4", "Symbol PIT-4" }, { "SymbPit8ar", "Symbol PIT-8AR" },
            { "TypWplatyZus", "Typ wpłaty ZUS" }, { "Deleg_ZUS", "Typ wpłaty ZUS" },
        };

        static string Opis(string nazwa)
        {
            string s;
            return opisy.TryGetValue(nazwa, out s) ? s : nazwa.Replace('_', ' ');
        }

        // Removes the doubled brackets (plain-text brackets) so that they are not taken for
        // markers; the length of the text is kept, so indexes stay valid.
        static string BezLiteralow(string text)
        {
            return text.Replace(OpenLiteral, "  ").Replace(CloseLiteral, "  ");
        }

        /// <summary>
        /// Every ZnakOpen must be closed by a ZnakClose before the next ZnakOpen, and no
        /// ZnakClose may stand alone.
        /// </summary>
        public static Blad SprawdzKolejZnakowSpec(string text)
        {
            string s = BezLiteralow(text ?? "");
            int otwarty = -1;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == ZnakOpen[0])
                {
                    if (otwarty > -1)
                        return new Blad(otwarty, i - otwarty + 1, "znacznik otwarty znakiem '" + ZnakOpen + "' nie został zamknięty znakiem '" + ZnakClose + "'");
                    otwarty = i;
                }
                else if (s[i] == ZnakClose[0])
                {
                    if (otwarty < 0)
                        return new Blad(i, 1, "znak '" + ZnakClose + "' zamyka znacznik, który nie został otwarty");
                    otwarty = -1;
                }
            }
            if (otwarty > -1)
                return new Blad(otwarty, s.Length - otwarty, "znacznik otwarty znakiem '" + ZnakOpen + "' nie został zamknięty znakiem '" + ZnakClose + "'");
            return new Blad();
        }

        /// <summary>
        /// The markers of the text: start index and whole marker (with the brackets).
        /// </summary>
        public static List<KeyValuePair<int, string>> ZnajdzZnaczniki(string text)
        {
            List<KeyValuePair<int, string>> lista = new List<KeyValuePair<int, string>>();
            string s = BezLiteralow(text ?? "");
            int start = s.IndexOf(ZnakOpen, StringComparison.Ordinal);
            while (start > -1)
            {
                int koniec = s.IndexOf(ZnakClose, start, StringComparison.Ordinal);
                if (koniec < 0) break;
                lista.Add(new KeyValuePair<int, string>(start, text.Substring(start, koniec - start + 1)));
                start = s.IndexOf(ZnakOpen, koniec, StringComparison.Ordinal);
            }
            return lista;
        }

        /// <summary>
        /// Each marker must name a group and a field (or be one of the declaration symbols);
        /// settlement markers belong to settlement templates only, partner markers not to client
        /// templates.
        /// </summary>
        public static Blad SprawdzPoprawnosc(string text, eTypSzab typ)
        {
            Blad b = SprawdzKolejZnakowSpec(text);
            if (b.Index > -1) return b;
            foreach (KeyValuePair<int, string> z in ZnajdzZnaczniki(text))
            {
                string srodek = z.Value.Substring(ZnakOpen.Length, z.Value.Length - ZnakOpen.Length - ZnakClose.Length);
                if (srodek.Trim().Length == 0)
                    return new Blad(z.Key, z.Value.Length, "znacznik jest pusty");
                int podzial = srodek.IndexOf(ZnakPodzial, StringComparison.Ordinal);
                if (podzial < 0)
                {
                    if (!CzySymbolDekl(srodek))
                        return new Blad(z.Key, z.Value.Length, "znacznik " + z.Value + " nie ma części '" + ZnakPodzial.Trim() + "' oddzielającej grupę od pola");
                    continue;
                }
                string grupa = srodek.Substring(0, podzial);
                if (grupa == "Rozrachunki" && typ != eTypSzab.Rozrachunki)
                    return new Blad(z.Key, z.Value.Length, "znacznik " + z.Value + " może być użyty tylko w szablonie rozrachunków");
                if (grupa.StartsWith("Wspólnik", StringComparison.Ordinal) && typ != eTypSzab.Wspolnik)
                    return new Blad(z.Key, z.Value.Length, "znacznik " + z.Value + " może być użyty tylko w szablonie dla wspólników");
            }
            return new Blad();
        }

        static bool CzySymbolDekl(string srodek)
        {
            foreach (eIdentyfDekl e in Enum.GetValues(typeof(eIdentyfDekl)))
                if (GetZnacz(e) == srodek) return true;
            return false;
        }

        /// <summary>
        /// A marker may not be cut by formatting: each marker of the plain text must stand whole
        /// in the RTF code.
        /// </summary>
        public static Blad SprawdzPoprawnoscRtf(string text, string rtfText)
        {
            foreach (KeyValuePair<int, string> z in ZnajdzZnaczniki(text))
                if ((rtfText ?? "").IndexOf(z.Value, StringComparison.Ordinal) < 0)
                    return new Blad(z.Key, z.Value.Length, "znacznik " + z.Value + " ma w środku zmianę formatowania; usuń go i wstaw ponownie");
            return new Blad();
        }

        /// <summary>
        /// A prepared message may hold no marker any more (one that was not filled in).
        /// </summary>
        public static Blad SparawdzObecnosc(string text)
        {
            List<KeyValuePair<int, string>> lista = ZnajdzZnaczniki(text);
            if (lista.Count > 0)
                return new Blad(lista[0].Key, lista[0].Value.Length, "pozostał nieuzupełniony znacznik " + lista[0].Value);
            return new Blad();
        }

        /// <summary>
        /// A single bracket is reserved for markers; as plain text it must be written twice.
        /// </summary>
        public static Blad SprawdzZnakiZastrz(string text)
        {
            string s = BezLiteralow(text ?? "");
            int i = s.IndexOfAny(new char[] { ZnakOpen[0], ZnakClose[0] });
            if (i > -1)
                return new Blad(i, 1, "występuje zastrzeżony znak '" + s[i] + "' (jako zwykły znak wpisz go dwa razy)");
            return new Blad();
        }

        /// <summary>
        /// Turns the doubled brackets into single ones, as the text is finally sent.
        /// </summary>
        public static string PrzywrocZnakSpecOstat(string text)
        {
            return (text ?? "").Replace(OpenLiteral, ZnakOpen).Replace(CloseLiteral, ZnakClose);
        }
    }

    /// <summary>
    /// The same markers under the name that the settlements code (Tab) uses.
    /// </summary>
    public class ColumnMarkers : Znaczniki
    {
    }
}
