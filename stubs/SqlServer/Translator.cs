// Stand-in for Microsoft SQL Server written for this program: turns one parsed T-SQL statement
// (Microsoft.SqlServer.TransactSql.ScriptDom) into SQLite text. The statement's own tokens are
// copied, and only the nodes that differ between the two dialects are written anew: '+' on
// strings, TOP, AS 'alias' and ORDER BY 'alias', CONVERT/CAST, GETDATE() and the other functions,
// datetime literals, [db].[dbo].[table] and db..table, system views, table-valued functions,
// @@IDENTITY, FOR XML PATH('').
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    class Translator : TSqlFragmentVisitor
    {
        public const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";
        public const string XmlColumn = "XML_F52E2B61-18A1-11d1-B105-00C04F4FA7A6";

        readonly Session s;
        readonly IList<TSqlParserToken> toks;
        readonly Dictionary<string, string> vars;
        readonly Dictionary<int, List<TSqlFragment>> specials = new Dictionary<int, List<TSqlFragment>>();
        readonly HashSet<TSqlFragment> active = new HashSet<TSqlFragment>();
        readonly Dictionary<int, int> blanks = new Dictionary<int, int>();
        readonly Dictionary<TSqlFragment, string> dateLiterals = new Dictionary<TSqlFragment, string>();

        static readonly HashSet<string> Functions = new HashSet<string> { "getdate", "sysdatetime", "isnull", "len", "substring",
            "upper", "lower", "charindex", "stuff", "datediff", "scope_identity", "db_name", "object_id", "year", "month", "day" };

        // Words that SQLite reserves but T-SQL lets a name use unquoted.
        static readonly HashSet<string> SqliteWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "limit", "offset", "glob",
            "regexp", "match", "isnull", "notnull", "temp", "temporary", "vacuum", "pragma", "abort", "fail", "ignore", "raise",
            "instead", "indexed", "autoincrement", "conflict", "deferred", "immediate", "exclusive", "initially", "query", "plan",
            "analyze", "attach", "detach", "reindex", "rename", "row", "rows", "after", "before", "each", "do", "nothing", "filter",
            "window", "over", "partition", "range", "groups", "ties", "others", "exclude", "first", "last", "nulls", "returning",
            "generated", "always", "materialized" };

        public Translator(Session session, TSqlFragment root, Dictionary<string, string> variables = null)
        {
            s = session;
            toks = root.ScriptTokenStream;
            vars = variables;
            root.Accept(this);
        }

        public static string Quote(string name) { return "`" + name.Replace("`", "``") + "`"; }
        public static string Lit(string text) { return text == null ? "NULL" : "'" + text.Replace("'", "''") + "'"; }

        void Mark(TSqlFragment f)
        {
            if (f == null || f.FirstTokenIndex < 0) return;
            List<TSqlFragment> l;
            if (!specials.TryGetValue(f.FirstTokenIndex, out l)) specials[f.FirstTokenIndex] = l = new List<TSqlFragment>();
            l.Add(f);
        }

        // ---- which nodes are written anew ----

        public override void Visit(BinaryExpression node) { if (node.BinaryExpressionType == BinaryExpressionType.Add) Mark(node); }
        public override void Visit(QuerySpecification node) { if (node.TopRowFilter != null || node.ForClause != null) Mark(node); }
        public override void Visit(ExpressionWithSortOrder node) { if (node.Expression is StringLiteral) Mark(node.Expression); }
        public override void Visit(SelectScalarExpression node) { if (node.ColumnName != null && node.ColumnName.ValueExpression is StringLiteral) Mark(node.ColumnName); }
        public override void Visit(CastCall node) { Mark(node); }
        public override void Visit(ConvertCall node) { Mark(node); }
        public override void Visit(FunctionCall node) { if (node.CallTarget == null && Functions.Contains(node.FunctionName.Value.ToLowerInvariant())) Mark(node); }
        public override void Visit(NamedTableReference node) { Mark(node); }
        public override void Visit(SchemaObjectFunctionTableReference node) { Mark(node); }
        public override void Visit(GlobalVariableExpression node) { Mark(node); }
        public override void Visit(ParameterlessCall node) { if (node.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp) Mark(node); }
        public override void Visit(ColumnReferenceExpression node) { if (node.MultiPartIdentifier != null && node.MultiPartIdentifier.Count > 2) Mark(node); }

        public override void Visit(BooleanComparisonExpression node) { DatePair(node.FirstExpression, node.SecondExpression); }
        public override void Visit(BooleanTernaryExpression node) { DatePair(node.FirstExpression, node.SecondExpression); DatePair(node.FirstExpression, node.ThirdExpression); }
        public override void Visit(InPredicate node) { foreach (var v in node.Values) DatePair(node.Expression, v); }
        public override void Visit(AssignmentSetClause node) { if (node.Column != null) DatePair(node.Column, node.NewValue); }

        public override void Visit(InsertSpecification node)
        {
            var src = node.InsertSource as ValuesInsertSource;
            var target = node.Target as NamedTableReference;
            if (target == null) return;
            string identity = target.SchemaObject.DatabaseIdentifier == null ? s.IdentityColumn(target.SchemaObject.BaseIdentifier.Value) : null;
            if (identity != null && node.Columns.Any(c => c.MultiPartIdentifier.Identifiers.Last().Value.Equals(identity, StringComparison.OrdinalIgnoreCase)))
                throw new SqlErr(544, 16, "Cannot insert explicit value for identity column in table '" + target.SchemaObject.BaseIdentifier.Value + "' when IDENTITY_INSERT is set to OFF.");
            if (src == null) return;
            List<SqlType> types;
            if (node.Columns.Count > 0) types = node.Columns.Select(c => ColumnType(c)).ToList();
            else types = s.TableColumns(target.SchemaObject.BaseIdentifier.Value).Select(c => c.Value).ToList();
            foreach (var row in src.RowValues)
                for (int i = 0; i < row.ColumnValues.Count && i < types.Count; i++)
                    if (types[i] != null && types[i].Name == "datetime") MarkDate(row.ColumnValues[i]);
        }

        SqlType ColumnType(ColumnReferenceExpression c)
        {
            if (c == null || c.MultiPartIdentifier == null || c.ColumnType != Microsoft.SqlServer.TransactSql.ScriptDom.ColumnType.Regular) return null;
            return s.ColumnType(c.MultiPartIdentifier.Identifiers.Last().Value);
        }

        void DatePair(ScalarExpression a, ScalarExpression b)
        {
            var ta = ColumnType(a as ColumnReferenceExpression);
            var tb = ColumnType(b as ColumnReferenceExpression);
            if (ta != null && ta.Name == "datetime") MarkDate(b);
            if (tb != null && tb.Name == "datetime") MarkDate(a);
        }

        void MarkDate(ScalarExpression e)
        {
            var l = e as StringLiteral;
            DateTime d;
            if (l != null && Dates.TryParse(l.Value, -1, out d)) { dateLiterals[l] = Dates.Format(d); Mark(l); }
        }

        // ---- writing ----

        public string Render(TSqlFragment f) { return f == null ? "" : Render(f.FirstTokenIndex, f.LastTokenIndex); }

        string Render(int from, int to)
        {
            var sb = new StringBuilder();
            for (int i = from; i <= to; i++)
            {
                int end;
                if (blanks.TryGetValue(i, out end)) { sb.Append(' '); i = end; continue; }
                List<TSqlFragment> l;
                TSqlFragment best = null;
                if (specials.TryGetValue(i, out l))
                    foreach (var f in l)
                        if (!active.Contains(f) && f.LastTokenIndex <= to && (best == null || f.LastTokenIndex > best.LastTokenIndex)) best = f;
                if (best != null)
                {
                    active.Add(best);
                    sb.Append(Emit(best));
                    active.Remove(best);
                    i = best.LastTokenIndex;
                    continue;
                }
                sb.Append(Token(toks[i]));
            }
            return sb.ToString();
        }

        string Token(TSqlParserToken t)
        {
            string x = t.Text ?? "";
            switch (t.TokenType)
            {
                case TSqlTokenType.QuotedIdentifier:
                    return Quote(x.StartsWith("[") ? x.Substring(1, x.Length - 2).Replace("]]", "]") : x.Substring(1, x.Length - 2).Replace("\"\"", "\""));
                case TSqlTokenType.UnicodeStringLiteral: return x.Substring(1);
                case TSqlTokenType.SingleLineComment: case TSqlTokenType.MultilineComment: return " ";
                case TSqlTokenType.Variable:
                    string v;
                    return vars != null && vars.TryGetValue(x, out v) ? v : x;
                case TSqlTokenType.Identifier: return SqliteWords.Contains(x) ? Quote(x) : x;
                case TSqlTokenType.EndOfFile: return "";
            }
            return x;
        }

        string Emit(TSqlFragment f)
        {
            string d;
            if (dateLiterals.TryGetValue(f, out d)) return Lit(d);
            var b = f as BinaryExpression;
            if (b != null) return "tsql_add(" + Render(b.FirstExpression) + ", " + Render(b.SecondExpression) + ")";
            var q = f as QuerySpecification;
            if (q != null) return EmitQuery(q);
            var sl = f as StringLiteral;
            if (sl != null) return Quote(sl.Value);                         // ORDER BY 'alias'
            var iv = f as IdentifierOrValueExpression;
            if (iv != null) return Quote(iv.Value);                         // AS 'alias'
            var cast = f as CastCall;
            if (cast != null) return EmitConvert(cast.DataType, cast.Parameter, null);
            var conv = f as ConvertCall;
            if (conv != null) return EmitConvert(conv.DataType, conv.Parameter, conv.Style);
            var fc = f as FunctionCall;
            if (fc != null) return EmitFunction(fc);
            var nt = f as NamedTableReference;
            if (nt != null) return EmitTable(nt);
            var tvf = f as SchemaObjectFunctionTableReference;
            if (tvf != null) return EmitTvf(tvf);
            var g = f as GlobalVariableExpression;
            if (g != null) return EmitGlobal(g.Name);
            if (f is ParameterlessCall) return Now;
            var cr = f as ColumnReferenceExpression;
            if (cr != null) { var ids = cr.MultiPartIdentifier.Identifiers; return Quote(ids[ids.Count - 2].Value) + "." + Quote(ids[ids.Count - 1].Value); }
            return Render(f);
        }

        string EmitQuery(QuerySpecification q)
        {
            var added = new List<int>();
            if (q.TopRowFilter != null) { blanks[q.TopRowFilter.FirstTokenIndex] = q.TopRowFilter.LastTokenIndex; added.Add(q.TopRowFilter.FirstTokenIndex); }
            string body;
            var xml = q.ForClause as XmlForClause;
            if (q.ForClause != null)
            {
                // FOR BROWSE throws here, while SQL Server accepts a query ending in FOR BROWSE.
                if (xml == null) throw Unsupported("FOR BROWSE");
                int start = q.ForClause.FirstTokenIndex;
                for (int k = start - 1; k > q.FirstTokenIndex; k--)
                {
                    if (toks[k].TokenType == TSqlTokenType.WhiteSpace) continue;
                    if (toks[k].TokenType == TSqlTokenType.For) start = k;
                    break;
                }
                blanks[start] = q.ForClause.LastTokenIndex; added.Add(start);
                string row = "row";
                // Only the PATH mode is accepted here. Other FOR XML modes and options, such as
                // RAW, AUTO, EXPLICIT, ROOT or TYPE, throw, although SQL Server supports them.
                foreach (XmlForClauseOption o in xml.Options)
                {
                    if (o.OptionKind == XmlForClauseOptions.Path) row = o.Value == null ? "row" : o.Value.Value;
                    else throw Unsupported("FOR XML " + o.OptionKind);
                }
                var items = new List<string>();
                foreach (var se in q.SelectElements)
                {
                    var sse = se as SelectScalarExpression;
                    // A FOR XML query whose select list has * throws here, while SQL Server
                    // expands the columns and renders them.
                    if (sse == null) throw Unsupported("FOR XML with *");
                    string name = sse.ColumnName != null ? sse.ColumnName.Value
                        : sse.Expression is ColumnReferenceExpression ? ((ColumnReferenceExpression)sse.Expression).MultiPartIdentifier.Identifiers.Last().Value : "";
                    items.Add("tsql_xml(" + Render(sse.Expression) + ", " + Lit(name) + ")");
                }
                string item = string.Join(" || ", items);
                if (row.Length > 0) item = Lit("<" + row + ">") + " || " + item + " || " + Lit("</" + row + ">");
                string rest = Render(q.SelectElements.Last().LastTokenIndex + 1, q.LastTokenIndex);
                body = "SELECT group_concat(x, '') AS " + Quote(XmlColumn) + " FROM (SELECT " + item + " AS x " + rest + ")";
            }
            else body = Render(q.FirstTokenIndex, q.LastTokenIndex);
            if (q.TopRowFilter != null)
            {
                // TOP ... PERCENT throws here, whereas SQL Server returns that percentage of the
                // result rows.
                if (q.TopRowFilter.Percent) throw Unsupported("TOP PERCENT");
                body += " LIMIT " + Render(q.TopRowFilter.Expression);
            }
            foreach (int k in added) blanks.Remove(k);
            return body;
        }

        public static string TypeText(DataTypeReference dt)
        {
            string name = dt.Name.BaseIdentifier.Value;
            var p = dt as ParameterizedDataTypeReference;
            if (p != null && p.Parameters.Count > 0) name += "(" + string.Join(",", p.Parameters.Select(x => x is MaxLiteral ? "max" : x.Value)) + ")";
            return name.ToLowerInvariant();
        }

        string EmitConvert(DataTypeReference dt, ScalarExpression value, ScalarExpression style)
        {
            var t = SqlType.Parse(TypeText(dt));
            string v = Render(value), st = style == null ? "NULL" : Render(style);
            switch (t == null ? "" : t.Name)
            {
                case "datetime": return "tsql_todate(" + v + ", " + st + ")";
                case "nvarchar": return "tsql_tostr(" + v + ", " + t.Length + ", " + st + ")";
                case "bit": return "tsql_tobit(" + v + ")";
                case "int": case "tinyint": case "smallint": case "bigint": return "CAST(" + v + " AS INTEGER)";
                case "money": case "decimal": case "float": return "CAST(" + v + " AS REAL)";
            }
            return v;
        }

        string EmitFunction(FunctionCall fc)
        {
            var a = fc.Parameters.Select(p => Render(p)).ToList();
            switch (fc.FunctionName.Value.ToLowerInvariant())
            {
                case "getdate": case "sysdatetime": return Now;
                case "isnull": return "ifnull(" + string.Join(", ", a) + ")";
                case "len": return "length(rtrim(" + a[0] + "))";
                case "substring": return "substr(" + string.Join(", ", a) + ")";
                case "upper": return "tsql_upper(" + a[0] + ")";
                case "lower": return "tsql_lower(" + a[0] + ")";
                // Only the first two CHARINDEX arguments are used, so an optional third argument
                // (the start position) is ignored and the search begins at the start of the
                // string. SQL Server begins searching at the given position.
                case "charindex": return "instr(" + a[1] + ", " + a[0] + ")";
                case "stuff": return "tsql_stuff(" + string.Join(", ", a) + ")";
                case "datediff":
                    {
                        string part = string.Join("", Enumerable.Range(fc.Parameters[0].FirstTokenIndex, fc.Parameters[0].LastTokenIndex - fc.Parameters[0].FirstTokenIndex + 1).Select(i => toks[i].Text));
                        return "tsql_datediff(" + Lit(part.Trim().ToLowerInvariant()) + ", " + a[1] + ", " + a[2] + ")";
                    }
                case "scope_identity": return "last_insert_rowid()";
                // DB_NAME gives the current database whatever argument it gets. In SQL Server,
                // DB_NAME(id) returns the name of the database with that id.
                case "db_name": return Lit(s.Database);
                case "object_id":
                    {
                        var lit = fc.Parameters[0] as StringLiteral;
                        // OBJECT_ID with a non-literal first argument throws here, while SQL
                        // Server evaluates any string expression there.
                        if (lit == null) throw Unsupported("OBJECT_ID of an expression");
                        var type = fc.Parameters.Count > 1 ? fc.Parameters[1] as StringLiteral : null;
                        int? id = s.ObjectId(lit.Value, type == null ? null : type.Value);
                        return id.HasValue ? id.Value.ToString(CultureInfo.InvariantCulture) : "NULL";
                    }
                case "year": return "CAST(strftime('%Y', " + a[0] + ") AS INTEGER)";
                case "month": return "CAST(strftime('%m', " + a[0] + ") AS INTEGER)";
                case "day": return "CAST(strftime('%d', " + a[0] + ") AS INTEGER)";
            }
            return Render(fc);
        }

        string EmitGlobal(string name)
        {
            switch (name.ToLowerInvariant())
            {
                case "@@identity": return "last_insert_rowid()";
                case "@@servername": return Lit(s.Srv.Name);
                case "@@version": return Lit(Server.Version);
                case "@@rowcount": return "changes()";
                case "@@spid": return s.Spid.ToString(CultureInfo.InvariantCulture);
                // @@TRANCOUNT and @@ERROR are fixed at 0 here. SQL Server returns the number of
                // open transactions and the error number of the last statement.
                case "@@trancount": case "@@error": return "0";
                // @@LANGUAGE is fixed at us_english here, whereas SQL Server returns the session's
                // current language.
                case "@@language": return "'us_english'";
            }
            // Any global variable not listed above, such as @@FETCH_STATUS, raises error 137 here.
            // SQL Server raises that error only for names it does not define.
            throw new SqlErr(137, 15, "Must declare the scalar variable \"" + name + "\".");
        }

        /// <summary>A table name: system views, tables of another database (attached) and the current one.</summary>
        string EmitTable(NamedTableReference nt)
        {
            var sn = nt.SchemaObject;
            string db = sn.DatabaseIdentifier == null ? null : sn.DatabaseIdentifier.Value;
            string schema = sn.SchemaIdentifier == null ? "" : sn.SchemaIdentifier.Value.ToLowerInvariant();
            string b = sn.BaseIdentifier.Value;
            string lb = b.ToLowerInvariant();
            string name;
            if (schema == "sys" || schema == "information_schema" || ((schema == "" || schema == "dbo") && (lb == "sysdatabases" || lb == "sysobjects")))
                name = s.SystemTable(db, schema, lb, Render(sn));
            else if (db != null && !db.Equals(s.Database, StringComparison.OrdinalIgnoreCase))
                name = Quote(s.Attach(db, sn)) + "." + Quote(b);
            else name = Quote(b);
            if (nt.Alias != null) return name + " AS " + Quote(nt.Alias.Value);
            return name == Quote(b) ? name : name + " AS " + Quote(b);
        }

        /// <summary>A table-valued function in FROM: its body, with the call's arguments for its parameters.</summary>
        string EmitTvf(SchemaObjectFunctionTableReference ft)
        {
            string fname = ft.SchemaObject.BaseIdentifier.Value;
            var cf = s.Function(fname);
            if (cf == null) throw new SqlErr(208, 16, "Invalid object name '" + fname + "'.");
            var ret = cf.ReturnType as SelectFunctionReturnType;
            // A multi-statement table-valued function throws here, although SQL Server can call
            // one in FROM.
            if (ret == null) throw Unsupported("a multi-statement function");
            if (cf.Parameters.Count != ft.Parameters.Count)
                throw new SqlErr(ft.Parameters.Count > cf.Parameters.Count ? 8144 : 313, 16, "An insufficient number of arguments were supplied for the procedure or function " + fname + ".");
            var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < cf.Parameters.Count; i++) map[cf.Parameters[i].VariableName.Value] = "(" + Render(ft.Parameters[i]) + ")";
            var sub = new Translator(s, ret.SelectStatement, map);
            return "(" + sub.Render(ret.SelectStatement.QueryExpression) + ") AS " + Quote(ft.Alias != null ? ft.Alias.Value : fname);
        }

        public static SqlErr Unsupported(string what)
        {
            return new SqlErr(40000, 16, "The SQL Server stand-in does not support " + what + ".");
        }

        // ---- result types ----

        /// <summary>Names and types of the select list of the first query of a query expression;
        /// null where a * stands.</summary>
        public List<KeyValuePair<string, SqlType>> SelectList(QueryExpression qe)
        {
            while (qe is BinaryQueryExpression) qe = ((BinaryQueryExpression)qe).FirstQueryExpression;
            while (qe is QueryParenthesisExpression) qe = ((QueryParenthesisExpression)qe).QueryExpression;
            var q = qe as QuerySpecification;
            if (q == null) return null;
            if (q.ForClause != null) return new List<KeyValuePair<string, SqlType>> { new KeyValuePair<string, SqlType>(XmlColumn, SqlType.NVarCharMax) };
            var l = new List<KeyValuePair<string, SqlType>>();
            foreach (var se in q.SelectElements)
            {
                var sse = se as SelectScalarExpression;
                if (sse == null) { l.Add(new KeyValuePair<string, SqlType>(null, null)); continue; }
                string name = sse.ColumnName != null ? sse.ColumnName.Value
                    : sse.Expression is ColumnReferenceExpression ? null : "";
                l.Add(new KeyValuePair<string, SqlType>(name, Infer(sse.Expression)));
            }
            return l;
        }

        public SqlType Infer(ScalarExpression e)
        {
            if (e is ColumnReferenceExpression) return ColumnType((ColumnReferenceExpression)e);
            if (e is StringLiteral) return SqlType.NVarChar;
            if (e is IntegerLiteral) return SqlType.Int;
            if (e is NumericLiteral)
            {
                string v = ((NumericLiteral)e).Value;
                int dot = v.IndexOf('.');
                return new SqlType { Name = "decimal", Precision = 38, Scale = (byte)(dot < 0 ? 0 : v.Length - dot - 1) };
            }
            if (e is MoneyLiteral) return SqlType.Money;
            if (e is ParenthesisExpression) return Infer(((ParenthesisExpression)e).Expression);
            if (e is UnaryExpression) return Infer(((UnaryExpression)e).Expression);
            if (e is ParameterlessCall) return SqlType.DateTime;
            if (e is CastCall) return SqlType.Parse(TypeText(((CastCall)e).DataType));
            if (e is ConvertCall) return SqlType.Parse(TypeText(((ConvertCall)e).DataType));
            if (e is VariableReference) return s.ParamType(((VariableReference)e).Name);
            var b = e as BinaryExpression;
            if (b != null)
            {
                SqlType x = Infer(b.FirstExpression), y = Infer(b.SecondExpression);
                if (x != null && x.IsString && y != null && y.IsString) return SqlType.NVarChar;
                if (x == null || x.IsString) return y != null && !y.IsString ? y : x;
                if (y == null || y.IsString) return x;
                foreach (var n in new[] { "float", "decimal", "money", "bigint", "int", "smallint", "tinyint", "bit" })
                    if (x.Name == n) return x; else if (y.Name == n) return y;
                return x;
            }
            var sq = e as ScalarSubquery;
            if (sq != null) { var l = SelectList(sq.QueryExpression); return l == null || l.Count == 0 ? null : l[0].Value; }
            var sc = e as SearchedCaseExpression;
            if (sc != null) return sc.WhenClauses.Select(w => Infer(w.ThenExpression)).FirstOrDefault(t => t != null) ?? Infer(sc.ElseExpression);
            var cc = e as SimpleCaseExpression;
            if (cc != null) return cc.WhenClauses.Select(w => Infer(w.ThenExpression)).FirstOrDefault(t => t != null) ?? Infer(cc.ElseExpression);
            var co = e as CoalesceExpression;
            if (co != null) return co.Expressions.Select(Infer).FirstOrDefault(t => t != null);
            var g = e as GlobalVariableExpression;
            if (g != null)
            {
                string n = g.Name.ToLowerInvariant();
                if (n == "@@identity") return new SqlType { Name = "decimal", Precision = 38, Scale = 0 };
                return n == "@@servername" || n == "@@version" || n == "@@language" ? SqlType.NVarChar : SqlType.Int;
            }
            var fc = e as FunctionCall;
            if (fc != null)
            {
                SqlType a0 = fc.Parameters.Count > 0 ? Infer(fc.Parameters[0]) : null;
                switch (fc.FunctionName.Value.ToLowerInvariant())
                {
                    case "count": case "len": case "charindex": case "object_id": case "year": case "month": case "day": case "datediff": case "datepart": return SqlType.Int;
                    case "count_big": return SqlType.BigInt;
                    case "max": case "min": return a0;
                    case "sum": case "avg":
                        if (a0 == null) return null;
                        if (a0.Name == "tinyint" || a0.Name == "smallint" || a0.Name == "bit") return SqlType.Int;
                        if (a0.Name == "decimal") return new SqlType { Name = "decimal", Precision = 38, Scale = a0.Scale };
                        return a0;
                    case "getdate": case "sysdatetime": case "dateadd": return SqlType.DateTime;
                    case "isnull": case "coalesce": return a0 ?? (fc.Parameters.Count > 1 ? Infer(fc.Parameters[1]) : null);
                    case "scope_identity": return new SqlType { Name = "decimal", Precision = 38, Scale = 0 };
                    case "upper": case "lower": case "substring": case "ltrim": case "rtrim": case "replace": case "stuff": case "db_name": case "left": case "right": return SqlType.NVarChar;
                }
            }
            if (e is LeftFunctionCall || e is RightFunctionCall) return SqlType.NVarChar;
            return null;
        }
    }
}
