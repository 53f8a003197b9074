using System;
using System.Globalization;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Zamiana wartości na literały SQL (s, d, m, b, i, f, u) oraz odczyt liczb, dat i wartości
    /// logicznych z tekstu. null i DBNull dają NULL.
    /// </summary>
    public class ConvertUtils
    {
        private static bool Pusta(object o)
        {
            return o == null || o is DBNull;
        }

        /// <summary>Tekst w apostrofach (N'...'), apostrofy podwojone</summary>
        public static string s(object o)
        {
            if (Pusta(o)) return "NULL";
            return "N'" + Convert.ToString(o, CultureInfo.CurrentCulture).Replace("'", "''") + "'";
        }

        /// <summary>Data i czas w postaci czytanej przez SQL Server niezależnie od ustawień: 'yyyyMMdd HH:mm:ss'</summary>
        public static string d(DateTime data)
        {
            return "'" + data.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }

        /// <summary>Data i czas lub NULL</summary>
        public static string d(DateTime? data)
        {
            return data.HasValue ? d(data.Value) : "NULL";
        }

        /// <summary>Kwota z kropką dziesiętną</summary>
        public static string m(object o)
        {
            if (Pusta(o)) return "NULL";
            return ObjectToDecimal(o).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Wartość logiczna jako 1/0</summary>
        public static string b(bool? o)
        {
            return o.HasValue ? (o.Value ? "1" : "0") : "NULL";
        }

        /// <summary>Liczba całkowita</summary>
        public static string i(object o)
        {
            if (Pusta(o)) return "NULL";
            return ObjectToInt(o).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Wzorzec LIKE "zawiera": N'%tekst%', znaki specjalne LIKE ujęte w nawiasy</summary>
        public static string f(string tekst)
        {
            string t = (tekst ?? "").Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]");
            return s("%" + t + "%");
        }

        /// <summary>Literał SQL dobrany do typu wartości</summary>
        public static string u(object o)
        {
            if (Pusta(o)) return "NULL";
            if (o is bool) return b((bool)o);
            if (o is DateTime) return d((DateTime)o);
            if (o is decimal || o is double || o is float) return m(o);
            if (o is int || o is long || o is short || o is byte) return Convert.ToInt64(o).ToString(CultureInfo.InvariantCulture);
            if (o is Enum) return Convert.ToInt64(o).ToString(CultureInfo.InvariantCulture);
            return s(o);
        }

        /// <summary>Liczba całkowita z tekstu lub wartości; nieczytelna daje 0</summary>
        public static int ObjectToInt(object o)
        {
            if (Pusta(o)) return 0;
            if (o is Enum || o is IConvertible && !(o is string))
            {
                try { return Convert.ToInt32(o, CultureInfo.InvariantCulture); } catch { return 0; }
            }
            decimal w = ObjectToDecimal(o);
            return w >= int.MinValue && w <= int.MaxValue ? (int)Math.Round(w) : 0;
        }

        /// <summary>Kwota z tekstu (przecinek lub kropka dziesiętna) lub wartości; nieczytelna daje 0</summary>
        public static decimal ObjectToDecimal(object o)
        {
            if (Pusta(o)) return 0;
            if (!(o is string))
            {
                try { return Convert.ToDecimal(o, CultureInfo.InvariantCulture); } catch { return 0; }
            }
            string t = ((string)o).Trim().Replace(" ", "").Replace("\u00a0", "").Replace(',', '.');
            decimal w;
            return decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out w) ? w : 0;
        }

        /// <summary>Wartość logiczna z tekstu: 1, true, tak, t, yes, y, prawda</summary>
        public static bool StrToBool(string tekst)
        {
            switch ((tekst ?? "").Trim().ToLowerInvariant())
            {
                case "1": case "true": case "tak": case "t": case "yes": case "y": case "prawda": return true;
                default: return false;
            }
        }

        /// <summary>Data z tekstu (ustawienia polskie lub niezależne); nieczytelna daje null</summary>
        public static DateTime? StrToDateTime(string tekst)
        {
            DateTime d;
            if (DateTime.TryParse(tekst, CultureInfo.GetCultureInfo("pl-PL"), DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(tekst, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return null;
        }

        /// <summary>Ustawienia liczb z kropką dziesiętną</summary>
        public static CultureInfo CiKropka()
        {
            return CultureInfo.InvariantCulture;
        }
    }

    /// <summary>ConvertUtils pod krótką nazwą</summary>
    public class kU : ConvertUtils { }
}
