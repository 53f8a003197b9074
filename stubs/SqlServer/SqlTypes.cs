// Stand-in for Microsoft SQL Server written for this program: the SQL Server column types that the
// stand-in reports, and the conversion of SQLite's stored values into the .NET values that
// System.Data.SqlClient hands to the program (bit -> bool, tinyint -> byte, int -> int,
// money/decimal -> decimal, datetime -> DateTime, nvarchar -> string).
using System;
using System.Globalization;

namespace SqlServerStandIn
{
    /// <summary>A SQL Server error with its number, as the server sends it in an ERROR token.</summary>
    class SqlErr : Exception
    {
        public int Number;
        public byte Class;
        public byte State = 1;
        public SqlErr(int number, byte cls, string message) : base(message) { Number = number; Class = cls; }
    }

    /// <summary>One SQL Server type: a base name, a length in characters (-1 = max) and precision/scale.</summary>
    class SqlType
    {
        public string Name;      // int, tinyint, smallint, bigint, bit, money, decimal, float, datetime, nvarchar, varbinary
        public int Length = -1;
        public byte Precision = 38, Scale;

        public static readonly SqlType Int = new SqlType { Name = "int" };
        public static readonly SqlType NVarChar = new SqlType { Name = "nvarchar", Length = 4000 };
        public static readonly SqlType NVarCharMax = new SqlType { Name = "nvarchar", Length = -1 };
        public static readonly SqlType DateTime = new SqlType { Name = "datetime" };
        public static readonly SqlType Float = new SqlType { Name = "float" };
        public static readonly SqlType Money = new SqlType { Name = "money" };
        public static readonly SqlType Bit = new SqlType { Name = "bit" };
        public static readonly SqlType BigInt = new SqlType { Name = "bigint" };
        public static readonly SqlType VarBinary = new SqlType { Name = "varbinary", Length = -1 };

        public bool IsString { get { return Name == "nvarchar"; } }

        /// <summary>Reads a declared type: a T-SQL name ("nvarchar(50)"), the stand-in's SQLite
        /// declaration ("tsql_nvarchar(50)") or an SQLite one ("INTEGER"). Null when empty.</summary>
        public static SqlType Parse(string decl)
        {
            if (string.IsNullOrEmpty(decl)) return null;
            string d = decl.Trim().ToLowerInvariant();
            if (d.StartsWith("tsql_")) d = d.Substring(5);
            string args = "";
            int p = d.IndexOf('(');
            if (p >= 0) { args = d.Substring(p + 1).TrimEnd(')', ' '); d = d.Substring(0, p).Trim(); }
            string[] a = args.Split(',');
            switch (d)
            {
                case "int": case "integer": return Int;
                case "tinyint": return new SqlType { Name = "tinyint" };
                case "smallint": return new SqlType { Name = "smallint" };
                case "bigint": return BigInt;
                case "bit": case "boolean": return Bit;
                case "money": case "smallmoney": return Money;
                case "decimal": case "numeric":
                    {
                        var t = new SqlType { Name = "decimal", Precision = 18, Scale = 0 };
                        if (a[0].Trim().Length > 0) t.Precision = byte.Parse(a[0].Trim());
                        if (a.Length > 1) t.Scale = byte.Parse(a[1].Trim());
                        return t;
                    }
                case "float": case "real": case "double": return Float;
                case "datetime": case "smalldatetime": case "date": case "datetime2": return DateTime;
                case "char": case "varchar": case "nchar": case "nvarchar": case "sysname": case "uniqueidentifier":
                    {
                        var t = new SqlType { Name = "nvarchar", Length = d == "sysname" ? 128 : d == "uniqueidentifier" ? 36 : 30 };
                        if (a[0].Trim() == "max") t.Length = -1;
                        else if (a[0].Trim().Length > 0) t.Length = int.Parse(a[0].Trim());
                        if (p < 0 && (d == "char" || d == "nchar")) t.Length = 1;
                        return t;
                    }
                case "text": case "ntext": case "xml": case "clob": return NVarCharMax;
                case "binary": case "varbinary": case "image": case "blob": return VarBinary;
            }
            return null;
        }

        /// <summary>The type of a value that SQLite returned for an expression with no declared type.</summary>
        public static SqlType OfValue(object v)
        {
            if (v is long) return ((long)v >= int.MinValue && (long)v <= int.MaxValue) ? Int : BigInt;
            if (v is double) return Float;
            if (v is byte[]) return VarBinary;
            return NVarChar;
        }

        /// <summary>Converts a stored SQLite value into the .NET value of this type.</summary>
        public object ToClr(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            try
            {
                switch (Name)
                {
                    case "bit":
                        if (v is string) { string s = ((string)v).Trim(); if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true; if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false; }
                        return Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0;
                    case "tinyint": return Convert.ToByte(v, CultureInfo.InvariantCulture);
                    case "smallint": return Convert.ToInt16(v, CultureInfo.InvariantCulture);
                    case "int": return Convert.ToInt32(v, CultureInfo.InvariantCulture);
                    case "bigint": return Convert.ToInt64(v, CultureInfo.InvariantCulture);
                    case "money": return Math.Round(Convert.ToDecimal(v, CultureInfo.InvariantCulture), 4);
                    case "decimal": return Math.Round(Convert.ToDecimal(v, CultureInfo.InvariantCulture), Scale);
                    case "float": return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    case "datetime":
                        {
                            DateTime d;
                            if (Dates.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), -1, out d)) return d;
                            throw new SqlErr(241, 16, "Conversion failed when converting date and/or time from character string.");
                        }
                    case "varbinary": return v is byte[] ? v : System.Text.Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                    default: return Text(v);
                }
            }
            catch (SqlErr) { throw; }
            catch (OverflowException) { throw new SqlErr(8115, 16, "Arithmetic overflow error converting expression to data type " + Name + "."); }
            catch (FormatException) { throw new SqlErr(245, 16, "Conversion failed when converting the value '" + v + "' to data type " + Name + "."); }
        }

        /// <summary>A stored value as SQL Server would show it as text.</summary>
        public static string Text(object v)
        {
            if (v is double) return ((double)v).ToString("0.############", CultureInfo.InvariantCulture);
            if (v is byte[]) return BitConverter.ToString((byte[])v).Replace("-", "");
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            if (Name == "nvarchar") return "nvarchar(" + (Length < 0 ? "max" : Length.ToString()) + ")";
            if (Name == "decimal") return "decimal(" + Precision + "," + Scale + ")";
            return Name;
        }
    }

    /// <summary>Datetime values are stored as text 'yyyy-MM-dd HH:mm:ss.fff', which sorts and compares
    /// in time order. Literals come in the forms the program writes ('yyyyMMdd HH:mm:ss',
    /// 'yyyy-MM-dd ...') and in CONVERT styles.</summary>
    static class Dates
    {
        public const string Canonical = "yyyy-MM-dd HH:mm:ss.fff";

        static readonly string[] Formats = {
            "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss.ff", "yyyy-MM-dd HH:mm:ss.f", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm",
            "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss.fffffff",
            "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.fff", "yyyyMMdd HH:mm", "yyyyMMdd",
            "yyyy.MM.dd", "yyyy.MM.dd HH:mm:ss", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss",
            "yyyy-M-d", "yyyy-M-d H:mm:ss", "yyyy-MM-dd H:mm:ss" };

        public static string Format(DateTime d) { return d.ToString(Canonical, CultureInfo.InvariantCulture); }

        /// <summary>Parses a date string; style is a CONVERT style (103, 104, ...) or -1.</summary>
        public static bool TryParse(string s, int style, out DateTime d)
        {
            d = default(DateTime);
            if (s == null) return false;
            s = s.Trim();
            string[] extra = null;
            switch (style)
            {
                case 101: extra = new[] { "MM/dd/yyyy", "M/d/yyyy" }; break;
                case 103: extra = new[] { "dd/MM/yyyy", "d/M/yyyy" }; break;
                case 104: extra = new[] { "dd.MM.yyyy", "d.M.yyyy", "dd.MM.yyyy HH:mm:ss" }; break;
                case 105: extra = new[] { "dd-MM-yyyy" }; break;
            }
            if (extra != null && DateTime.TryParseExact(s, extra, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return true;
            return DateTime.TryParseExact(s, Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }

        /// <summary>Text of a date in a CONVERT(varchar, date, style) style.</summary>
        public static string ToText(DateTime d, int style)
        {
            string f;
            switch (style)
            {
                case 101: f = "MM/dd/yyyy"; break;
                case 102: f = "yyyy.MM.dd"; break;
                case 103: f = "dd/MM/yyyy"; break;
                case 104: f = "dd.MM.yyyy"; break;
                case 105: f = "dd-MM-yyyy"; break;
                case 108: f = "HH:mm:ss"; break;
                case 112: f = "yyyyMMdd"; break;
                case 23: f = "yyyy-MM-dd"; break;
                case 20: case 120: f = "yyyy-MM-dd HH:mm:ss"; break;
                case 21: case 121: f = "yyyy-MM-dd HH:mm:ss.fff"; break;
                case 126: f = "yyyy-MM-ddTHH:mm:ss.fff"; break;
                default: return d.ToString("MMM d yyyy h:mmtt", CultureInfo.InvariantCulture).Replace("  ", " ");
            }
            return d.ToString(f, CultureInfo.InvariantCulture);
        }
    }
}
