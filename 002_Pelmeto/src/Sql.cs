/*
 * Sends a query to MsSql or Access depending on the runtime type of the connection object, passing
 * it on cast to that type. Any other object, including null, makes ExeComToDataTable return null
 * and ExeComToGrid return false.
 */
using System;
using System.Data;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Pelmeto
{
    class Sql
    {
        public static DataTable ExeComToDataTable(string command, Object connect)
        {
            if (connect is SqlConnection) return MsSql.ExeComToDataTable(command, connect as SqlConnection);
            else if (connect is OleDbConnection) return Access.ExeComToDataTable(command, connect as OleDbConnection);
            else return null;
        }
        public static bool ExeComToGrid(string command, GridControl grid, Object connect, bool colCheck)
        {
            // colCheck is passed unchanged to the provider-specific method.
            if (connect is SqlConnection) return MsSql.ExeComToGrid(command, grid, connect as SqlConnection, colCheck);
            else if (connect is OleDbConnection) return Access.ExeComToGrid(command, grid, connect as OleDbConnection, colCheck);
            else return false;
        }
    }
}
