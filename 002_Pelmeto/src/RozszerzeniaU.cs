/*
 * Extension methods that pass each call unchanged to ConvertUtils, MsSqlU or MsgU. A value, an SQL
 * string or a message text can then call the library helper on itself, as in value.s() or
 * sql.ExeComToDataTable().
 */
using System;
using System.Data;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Krótkie wywołania biblioteki jako metody rozszerzające: x.s(), data.d(), b.b(),
    /// "sql".ExeComToDataTable(), "tekst".ErrorStandart() ...
    /// </summary>
    public static class RozszerzeniaU
    {
        public static string s(this object o) { return ConvertUtils.s(o); }
        public static string d(this DateTime data) { return ConvertUtils.d(data); }
        public static string b(this bool o) { return ConvertUtils.b(o); }
        /// <summary>
        /// The string itself is the SQL command that gets executed.
        /// </summary>
        public static DataTable ExeComToDataTable(this string command) { return MsSqlU.ExeComToDataTable(command); }
        public static DataRow ExeComToDataRow(this string command) { return MsSqlU.ExeComToDataRow(command); }
        public static void ErrorStandart(this string tekst) { MsgU.ErrorStandart(tekst); }
        public static void UwagaStandart(this string tekst) { MsgU.UwagaStandart(tekst); }
    }
}
