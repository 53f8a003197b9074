// Stand-in for Microsoft SQL Server written for this program: the functions and the collation
// that the T-SQL translation calls inside SQLite (Polish case-insensitive comparison as under
// Polish_CI_AS, LIKE with SQL Server's patterns, '+' that joins strings, CONVERT/CAST).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Functions
    {
        static readonly CompareInfo Polish = CultureInfo.GetCultureInfo("pl-PL").CompareInfo;
        static readonly CultureInfo PolishCulture = CultureInfo.GetCultureInfo("pl-PL");

        /// <summary>An error raised inside a function; the statement that ran it fails with it.</summary>
        [ThreadStatic] public static SqlErr Pending;

        public static void Register()
        {
            foreach (var t in new[] { typeof(PlCi), typeof(Like2), typeof(Like3), typeof(Add), typeof(ToDate), typeof(ToStr),
                typeof(ToBit), typeof(DateDiff), typeof(Upper), typeof(Lower), typeof(Stuff), typeof(XmlItem) })
                SqliteFunction.RegisterFunction(t);
        }

        /// <summary>Polish, case-insensitive, accent-sensitive; trailing spaces do not count.</summary>
        public static int Compare(string a, string b)
        {
            // Passing only IgnoreCase keeps the comparison width- and kana-sensitive, whereas
            // Polish_CI_AS in SQL Server, which names neither _WS nor _KS, ignores width and kana.
            return Polish.Compare((a ?? "").TrimEnd(' '), (b ?? "").TrimEnd(' '), CompareOptions.IgnoreCase);
        }

        [SqliteFunction(Name = "PLCI", FuncType = FunctionType.Collation)]
        class PlCi : SqliteFunction
        {
            public override int Compare(string a, string b) { return Functions.Compare(a, b); }
        }

        static readonly Dictionary<string, Regex> Patterns = new Dictionary<string, Regex>();

        /// <summary>SQL Server's LIKE: % _ [abc] [a-z] [^a], case-insensitive.</summary>
        public static bool Like(string value, string pattern, char escape)
        {
            Regex re;
            string key = pattern + "\u0001" + escape;
            lock (Patterns)
                if (!Patterns.TryGetValue(key, out re))
                {
                    var sb = new StringBuilder("^");
                    for (int i = 0; i < pattern.Length; i++)
                    {
                        char c = pattern[i];
                        if (c == escape && i + 1 < pattern.Length) { sb.Append(Regex.Escape(pattern[++i].ToString())); continue; }
                        if (c == '%') sb.Append(".*");
                        else if (c == '_') sb.Append('.');
                        else if (c == '[')
                        {
                            int end = pattern.IndexOf(']', i + 1);
                            if (end < 0) { sb.Append("\\["); continue; }
                            string set = pattern.Substring(i + 1, end - i - 1);
                            bool neg = set.StartsWith("^");
                            if (neg) set = set.Substring(1);
                            // A range such as [a-z] is matched by code point here, so ą falls
                            // outside it. SQL Server orders ranges by the collation, and under a
                            // Polish collation ą lies between a and z.
                            sb.Append(neg ? "[^" : "[").Append(set.Replace("\\", "\\\\")).Append(']');
                            i = end;
                        }
                        else sb.Append(Regex.Escape(c.ToString()));
                    }
                    // The trailing " *$" lets the value carry spaces that the pattern lacks, so
                    // 'ab ' LIKE 'ab' is true here for every type. SQL Server ignores trailing
                    // blanks only for non-Unicode data and gives false for nvarchar.
                    sb.Append(" *$");
                    re = new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline);
                    Patterns[key] = re;
                }
            return re.IsMatch(value);
        }

        [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
        class Like2 : Fn
        {
            protected override object Call(object[] a)
            {
                if (IsNull(a[0]) || IsNull(a[1])) return null;
                return Like(SqlType.Text(a[1]), SqlType.Text(a[0]), '\0') ? 1L : 0L;
            }
        }

        [SqliteFunction(Name = "like", Arguments = 3, FuncType = FunctionType.Scalar)]
        class Like3 : Fn
        {
            protected override object Call(object[] a)
            {
                if (IsNull(a[0]) || IsNull(a[1])) return null;
                string e = IsNull(a[2]) ? "" : SqlType.Text(a[2]);
                return Like(SqlType.Text(a[1]), SqlType.Text(a[0]), e.Length > 0 ? e[0] : '\0') ? 1L : 0L;
            }
        }

        /// <summary>A scalar function whose failure becomes the statement's error instead of an
        /// exception inside SQLite's callback.</summary>
        abstract class Fn : SqliteFunction
        {
            protected abstract object Call(object[] a);

            public override object Invoke(object[] a)
            {
                try { return Call(a); }
                catch (SqlErr e) { Pending = e; }
                catch (Exception e) { Pending = new SqlErr(245, 16, "Conversion failed: " + e.Message); }
                return null;
            }
        }

        static bool IsNull(object o) { return o == null || o is DBNull; }

        /// <summary>T-SQL '+': two strings are joined, numbers are added, a string with a number is
        /// converted to a number (and fails as SQL Server does when it is not one).</summary>
        [SqliteFunction(Name = "tsql_add", Arguments = 2, FuncType = FunctionType.Scalar)]
        class Add : Fn
        {
            protected override object Call(object[] a)
            {
                object x = a[0], y = a[1];
                if (IsNull(x) || IsNull(y)) return null;
                if (x is string && y is string) return (string)x + (string)y;
                double dx, dy;
                if (!Num(x, out dx) || !Num(y, out dy))
                {
                    Pending = new SqlErr(245, 16, "Conversion failed when converting the varchar value '" + (x is string ? x : y) + "' to data type int.");
                    return null;
                }
                if (x is long && (y is long || y is string) && Math.Floor(dy) == dy) return (long)x + (long)dy;
                if (y is long && x is string && Math.Floor(dx) == dx) return (long)dx + (long)y;
                // A string that is not a whole number, as in '1.5' + 1, gives 2.5 here. SQL Server
                // converts the string to int and fails with error 245.
                return dx + dy;
            }

            static bool Num(object o, out double d)
            {
                if (o is long) { d = (long)o; return true; }
                if (o is double) { d = (double)o; return true; }
                return double.TryParse(SqlType.Text(o).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            }
        }

        /// <summary>CONVERT/CAST to datetime: tsql_todate(value, style).</summary>
        [SqliteFunction(Name = "tsql_todate", Arguments = 2, FuncType = FunctionType.Scalar)]
        class ToDate : Fn
        {
            protected override object Call(object[] a)
            {
                if (IsNull(a[0])) return null;
                int style = IsNull(a[1]) ? -1 : Convert.ToInt32(a[1]);
                DateTime d;
                if (Dates.TryParse(SqlType.Text(a[0]), style, out d)) return Dates.Format(d);
                Pending = new SqlErr(241, 16, "Conversion failed when converting date and/or time from character string.");
                return null;
            }
        }

        /// <summary>CONVERT/CAST to a string type: tsql_tostr(value, length, style). A stored datetime
        /// takes the style's form; the text is cut to the length as SQL Server cuts it.</summary>
        [SqliteFunction(Name = "tsql_tostr", Arguments = 3, FuncType = FunctionType.Scalar)]
        class ToStr : Fn
        {
            protected override object Call(object[] a)
            {
                if (IsNull(a[0])) return null;
                string s = SqlType.Text(a[0]);
                DateTime d;
                if (!IsNull(a[2]) && Dates.TryParse(s, -1, out d)) s = Dates.ToText(d, Convert.ToInt32(a[2]));
                int len = IsNull(a[1]) ? 30 : Convert.ToInt32(a[1]);
                if (len > 0 && s.Length > len) s = s.Substring(0, len);
                return s;
            }
        }

        [SqliteFunction(Name = "tsql_tobit", Arguments = 1, FuncType = FunctionType.Scalar)]
        class ToBit : Fn
        {
            protected override object Call(object[] a) { return IsNull(a[0]) ? null : (object)((bool)SqlType.Bit.ToClr(a[0]) ? 1L : 0L); }
        }

        /// <summary>DATEDIFF(part, start, end): the number of part boundaries crossed, as SQL Server counts.</summary>
        [SqliteFunction(Name = "tsql_datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
        class DateDiff : Fn
        {
            protected override object Call(object[] a)
            {
                if (IsNull(a[1]) || IsNull(a[2])) return null;
                DateTime x, y;
                if (!Dates.TryParse(SqlType.Text(a[1]), -1, out x) || !Dates.TryParse(SqlType.Text(a[2]), -1, out y))
                {
                    Pending = new SqlErr(241, 16, "Conversion failed when converting date and/or time from character string.");
                    return null;
                }
                switch (SqlType.Text(a[0]))
                {
                    case "year": case "yy": case "yyyy": return (long)(y.Year - x.Year);
                    case "month": case "mm": case "m": return (long)((y.Year - x.Year) * 12 + y.Month - x.Month);
                    case "day": case "dd": case "d": case "dayofyear": case "dy": case "y": return (long)(y.Date - x.Date).TotalDays;
                    case "week": case "wk": case "ww": return (long)Math.Floor(((y.Date.AddDays(-(int)y.DayOfWeek)) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7);
                    case "hour": case "hh": return (long)Math.Floor((Trunc(y, 36000000000L) - Trunc(x, 36000000000L)).TotalHours + 0.5);
                    case "minute": case "mi": case "n": return (long)Math.Round((Trunc(y, 600000000L) - Trunc(x, 600000000L)).TotalMinutes);
                    case "second": case "ss": case "s": return (long)Math.Round((Trunc(y, 10000000L) - Trunc(x, 10000000L)).TotalSeconds);
                }
                // Parts that SQL Server also accepts, such as quarter or millisecond, end here
                // with error 155, which SQL Server would not raise. So does any upper-case
                // spelling such as DAY.
                Pending = new SqlErr(155, 15, "'" + a[0] + "' is not a recognized datediff option.");
                return null;
            }

            static DateTime Trunc(DateTime d, long ticks) { return new DateTime(d.Ticks - d.Ticks % ticks); }
        }

        [SqliteFunction(Name = "tsql_upper", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Upper : Fn
        {
            protected override object Call(object[] a) { return IsNull(a[0]) ? null : SqlType.Text(a[0]).ToUpper(PolishCulture); }
        }

        [SqliteFunction(Name = "tsql_lower", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Lower : Fn
        {
            protected override object Call(object[] a) { return IsNull(a[0]) ? null : SqlType.Text(a[0]).ToLower(PolishCulture); }
        }

        /// <summary>STUFF(text, start, length, replacement).</summary>
        [SqliteFunction(Name = "tsql_stuff", Arguments = 4, FuncType = FunctionType.Scalar)]
        class Stuff : Fn
        {
            protected override object Call(object[] a)
            {
                if (IsNull(a[0]) || IsNull(a[1]) || IsNull(a[2])) return null;
                string s = SqlType.Text(a[0]);
                int start = Convert.ToInt32(a[1]) - 1, len = Convert.ToInt32(a[2]);
                if (start < 0 || start >= s.Length || len < 0) return null;
                len = Math.Min(len, s.Length - start);
                return s.Substring(0, start) + (IsNull(a[3]) ? "" : SqlType.Text(a[3])) + s.Substring(start + len);
            }
        }

        /// <summary>One value of a FOR XML PATH row: escaped, in an element when the column has a name.</summary>
        [SqliteFunction(Name = "tsql_xml", Arguments = 2, FuncType = FunctionType.Scalar)]
        class XmlItem : Fn
        {
            protected override object Call(object[] a)
            {
                if (IsNull(a[0])) return "";
                string v = System.Security.SecurityElement.Escape(SqlType.Text(a[0])).Replace("&apos;", "'").Replace("&quot;", "\"");
                string n = IsNull(a[1]) ? "" : SqlType.Text(a[1]);
                return n.Length == 0 ? v : "<" + n + ">" + v + "</" + n + ">";
            }
        }
    }
}
