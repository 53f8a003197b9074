// Stand-in for Microsoft SQL Server written for this program: SqlBulkCopy. The client first asks
// "select @@trancount; SET FMTONLY ON select * from <table> SET FMTONLY OFF exec ..sp_tablecollations_100
// N'<table>'" (the columns with their types and identity flags, and their collations), then sends
// "insert bulk <table> ([column] type, ...)" and a BulkLoad message (TDS packet type 7): COLMETADATA,
// one ROW token per row and DONE. The rows go into the table's SQLite file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    partial class Session
    {
        public bool FmtOnly;
        string bulkTable;
        List<string> bulkColumns;

        /// <summary>SET FMTONLY ON: SELECT * FROM one table gives its columns (identity flagged) and no rows.</summary>
        bool FmtOnlyTable(SelectStatement sel, Action<Result> emit)
        {
            var q = sel.QueryExpression as QuerySpecification;
            if (q == null || q.FromClause == null || q.FromClause.TableReferences.Count != 1) return false;
            var t = q.FromClause.TableReferences[0] as NamedTableReference;
            if (t == null || q.SelectElements.Count != 1 || !(q.SelectElements[0] is SelectStarExpression)) return false;
            var cols = CatalogColumns(t.SchemaObject.BaseIdentifier.Value);
            if (cols.Count == 0) throw new SqlErr(208, 16, "Invalid object name '" + t.SchemaObject.BaseIdentifier.Value + "'.");
            emit(new Result { Columns = cols, Rows = new List<object[]>(), Count = 0, CurCmd = 0xC1 });
            return true;
        }

        /// <summary>All columns of a table in their order, identity included.</summary>
        List<Column> CatalogColumns(string table)
        {
            var l = new List<Column>();
            using (var cmd = Cmd("SELECT column_name, data_type, is_identity FROM __standin_columns WHERE table_name = " + Translator.Lit(table) + " ORDER BY ordinal"))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                    l.Add(new Column { Name = Convert.ToString(r.GetValue(0)), Type = SqlType.Parse(Convert.ToString(r.GetValue(1))), Identity = Convert.ToInt64(r.GetValue(2)) != 0 });
            return l;
        }

        /// <summary>sp_tablecollations_100 N'[dbo].[table]': colid, name, tds_collation_100, collation_name per column.</summary>
        void TableCollations(string name, Action<Result> emit)
        {
            string table = (name ?? "").Split('.').Last().Trim('[', ']', '"');
            var rows = CatalogColumns(table).Select((c, i) => new object[] { i + 1, c.Name, c.Type.IsString ? TokenWriter.Collation : null, c.Type.IsString ? "Polish_CI_AS" : null }).ToList();
            emit(new Result
            {
                Columns = new List<Column> {
                    new Column { Name = "colid", Type = SqlType.Int }, new Column { Name = "name", Type = new SqlType { Name = "nvarchar", Length = 128 } },
                    new Column { Name = "tds_collation_100", Type = SqlType.VarBinary }, new Column { Name = "collation_name", Type = new SqlType { Name = "nvarchar", Length = 128 } } },
                Rows = rows, Count = rows.Count, CurCmd = 0xE0
            });
        }

        /// <summary>insert bulk: the table and columns that the next BulkLoad message fills.</summary>
        void BulkTarget(InsertBulkStatement st)
        {
            string table = st.To.BaseIdentifier.Value;
            if (CatalogColumns(table).Count == 0) throw new SqlErr(208, 16, "Invalid object name '" + table + "'.");
            bulkTable = table;
            bulkColumns = st.ColumnDefinitions.Select(c => c.Column.ColumnIdentifier.Value).ToList();
        }

        /// <summary>The rows of a BulkLoad message, into the table named by insert bulk.</summary>
        public long BulkInsert(List<object[]> rows)
        {
            if (bulkTable == null) throw new SqlErr(4804, 16, "While reading current row from host, a premature end-of-message was encountered--an incoming data stream was interrupted when the server expected to see more data.");
            string sql = "INSERT INTO " + Translator.Quote(bulkTable) + " (" + string.Join(", ", bulkColumns.Select(Translator.Quote)) + ") VALUES ("
                + string.Join(", ", bulkColumns.Select((c, i) => "@b" + i)) + ")";
            bulkTable = null;
            bool own = !InTransaction;
            if (own) Begin();
            try
            {
                foreach (var r in rows)
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sql;
                        for (int i = 0; i < bulkColumns.Count; i++) cmd.Parameters.Add(new SqliteParameter("@b" + i, i < r.Length && r[i] != null ? r[i] : DBNull.Value));
                        cmd.ExecuteNonQuery();
                    }
            }
            catch (SqliteException e) { if (own) End(false); throw Map(e); }
            if (own) End(true);
            return rows.Count;
        }
    }

    partial class TdsConnection
    {
        /// <summary>A BulkLoad message: COLMETADATA, ROW tokens, DONE; answered with DONE and the row count.</summary>
        void BulkLoad(byte[] m)
        {
            var w = new TokenWriter();
            try
            {
                int pos = 0;
                if (m[pos++] != 0x81) throw new SqlErr(4813, 16, "Expected the column list to be sent as part of the bulk load.");
                int n = BitConverter.ToUInt16(m, pos); pos += 2;
                var info = new List<byte[]>();
                for (int i = 0; i < n; i++)
                {
                    pos += 6;   // user type, flags
                    int start = pos;
                    byte type = m[pos++];
                    switch (type)
                    {
                        case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: case 0x28: pos++; break;
                        case 0x2A: pos++; break;
                        case 0x6A: case 0x6C: pos += 3; break;
                        case 0xE7: case 0xEF: case 0xA7: case 0xAF: pos += 7; break;
                        case 0xA5: case 0xAD: pos += 2; break;
                        default: if (type < 0x30 || type > 0x7F) throw new SqlErr(4816, 16, "Invalid column type from bcp client for colid " + (i + 1) + "."); break;
                    }
                    if (type == 0x28) pos--;    // date has no length in its TYPE_INFO
                    info.Add(m.Skip(start).Take(pos - start).ToArray());
                    int nl = m[pos++]; pos += nl * 2;   // column name
                }
                var rows = new List<object[]>();
                while (pos < m.Length && m[pos] == 0xD1)
                {
                    pos++;
                    var row = new object[n];
                    for (int i = 0; i < n; i++)
                    {
                        // The value's TYPE_INFO is written just before it, over bytes already read, so that
                        // ReadValue reads the pair as it reads an RPC parameter.
                        int at = pos - info[i].Length;
                        Buffer.BlockCopy(info[i], 0, m, at, info[i].Length);
                        SqlType t;
                        row[i] = ReadValue(m, ref at, out t);
                        pos = at;
                    }
                    rows.Add(row);
                }
                long count = session.BulkInsert(rows);
                w.Done(0xFD, 0x10, 0, count);
            }
            catch (SqlErr e)
            {
                w.Message(true, e.Number, e.State, e.Class, e.Message, srv.Name);
                w.Done(0xFD, 0x02, 0, 0);
            }
            Send(w);
        }
    }
}
