using System.Data;
using System.Data.SqlClient;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Reads the data of a report with the record id as the parameter @id.
    /// </summary>
    static class RepZapytanie
    {
        public static DataTable Tabela(string sql, int id)
        {
            SqlCommand cmd = new SqlCommand(sql, MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@id", id);
            DataTable tab = new DataTable();
            new SqlDataAdapter(cmd).Fill(tab);
            return tab;
        }

        public static DataRow Wiersz(string sql, int id)
        {
            DataTable tab = Tabela(sql, id);
            return tab.Rows.Count > 0 ? tab.Rows[0] : null;
        }
    }
}
