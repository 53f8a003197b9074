// Stand-in for Microsoft SQL Server written for this program: one client connection's session.
// It parses each batch with ScriptDom, runs every statement on the SQLite file of the current
// database, and does the server-level commands itself (CREATE DATABASE, USE, BACKUP/RESTORE,
// sp_detach_db, ALTER DATABASE ... SET, system views).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    class Column { public string Name; public SqlType Type; public bool Identity; }

    /// <summary>What one statement gives back: rows (Columns != null), a row count, a new database, messages.</summary>
    class Result
    {
        public List<Column> Columns;
        public List<object[]> Rows;
        public long Count = -1;
        public ushort CurCmd;
        public string NewDatabase;
        public byte Tran;        // ENVCHANGE 8/9/10: a transaction began, was committed, was rolled back
        public List<KeyValuePair<int, string>> Infos = new List<KeyValuePair<int, string>>();
    }

    partial class Session : IDisposable
    {
        public readonly Server Srv;
        public readonly int Spid;
        public string Database;
        public string LoginDatabase;
        SqliteConnection conn;
        readonly Dictionary<string, string> attached = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, int> attachedGen = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        readonly HashSet<string> named = new HashSet<string>(StringComparer.OrdinalIgnoreCase);   // the databases the running statement names
        Dictionary<string, SqlType> columnTypes;
        public Dictionary<string, object> Params = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, SqlType> ParamTypes = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);

        public Session(Server srv) { Srv = srv; Spid = srv.NewSpid(); srv.Register(this, true); }

        public void Dispose() { CloseFile(); Srv.Register(this, false); }

        void CloseFile() { if (conn != null) conn.Dispose(); conn = null; }

        /// <summary>Makes a database current; error 911 when it does not exist.</summary>
        public void Use(string db)
        {
            string path = Srv.DbPath(db);
            if (path == null) throw new SqlErr(911, 16, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            CloseFile();
            attached.Clear();
            conn = Server.Open(path);
            Database = Server.NameOf(path);
            generation = Srv.Generation(Database);
        }

        int generation;

        // ---- batches ----

        public void Execute(string sql, Action<Result> emit)
        {
            cancelled = false;
            if (Srv.Generation(Database) != generation && Srv.DbPath(Database) != null && !InTransaction) Use(Database);
            foreach (var a in attached.ToList())
                if (Srv.Generation(a.Key) != attachedGen[a.Key] && !InTransaction) { NonQuery("DETACH DATABASE " + Translator.Quote(a.Value)); attached.Remove(a.Key); }
            IList<ParseError> errors;
            var script = new TSql150Parser(true).Parse(new StringReader(sql), out errors) as TSqlScript;
            if (errors.Count > 0)
            {
                var e = errors[0];
                string msg = e.Message.StartsWith("Incorrect syntax near") ? e.Message : "Incorrect syntax near '" + Near(sql, e.Offset) + "'.";
                throw new SqlErr(102, 15, msg);
            }
            foreach (var batch in script.Batches)
                foreach (var st in batch.Statements) Run(st, emit);
        }

        static string Near(string sql, int offset)
        {
            if (offset < 0 || offset >= sql.Length) return "";
            var m = Regex.Match(sql.Substring(offset), @"^\s*(\w+|\S)");
            return m.Success ? m.Groups[1].Value : "";
        }

        void Run(TSqlStatement st, Action<Result> emit)
        {
            if (cancelled) throw new SqlErr(3617, 25, "The query was cancelled.");
            columnTypes = null;
            named.Clear();
            Functions.Pending = null;
            try { RunOne(st, emit); }
            catch (SqliteException e) { throw Map(e); }
            var p = Functions.Pending;
            Functions.Pending = null;
            if (p != null) throw p;
        }

        void RunOne(TSqlStatement st, Action<Result> emit)
        {
            if (st is SelectStatement) { Query((SelectStatement)st, emit); return; }
            if (st is InsertStatement || st is UpdateStatement || st is DeleteStatement)
            {
                var tr = new Translator(this, st);
                long n = NonQuery(tr.Render(st));
                emit(new Result { Count = n, CurCmd = (ushort)(st is InsertStatement ? 0xC3 : st is DeleteStatement ? 0xC4 : 0xC5) });
                return;
            }
            if (st is CreateTableStatement) { CreateTable((CreateTableStatement)st); emit(new Result()); return; }
            if (st is AlterTableAddTableElementStatement) { AlterTableAdd((AlterTableAddTableElementStatement)st); emit(new Result()); return; }
            if (st is CreateFunctionStatement) { CreateFunction((CreateFunctionStatement)st); emit(new Result()); return; }
            if (st is CreateDatabaseStatement) { Srv.CreateDatabase(((CreateDatabaseStatement)st).DatabaseName.Value); emit(new Result()); return; }
            if (st is UseStatement) { Use(((UseStatement)st).DatabaseName.Value); emit(new Result { NewDatabase = Database }); return; }
            var ifs = st as IfStatement;
            if (ifs != null)
            {
                var tr = new Translator(this, ifs.Predicate);
                bool yes = Convert.ToInt64(Scalar("SELECT CASE WHEN " + tr.Render(ifs.Predicate) + " THEN 1 ELSE 0 END")) == 1;
                if (Functions.Pending != null) return;
                if (yes) Run(ifs.ThenStatement, emit);
                else if (ifs.ElseStatement != null) Run(ifs.ElseStatement, emit);
                return;
            }
            var block = st as BeginEndBlockStatement;
            if (block != null) { foreach (var s in block.StatementList.Statements) Run(s, emit); return; }
            var ex = st as ExecuteStatement;
            if (ex != null)
            {
                var pr = ex.ExecuteSpecification.ExecutableEntity as ExecutableProcedureReference;
                if (pr == null || pr.ProcedureReference.ProcedureReference == null) throw Translator.Unsupported("EXEC of a string");
                // Only literal arguments reach the procedure. A variable or any other expression
                // is passed as null, whereas SQL Server evaluates every parameter value before the
                // call.
                var args = pr.Parameters.Select(p => p.ParameterValue is Literal ? ((Literal)p.ParameterValue).Value : null).ToList();
                Procedure(pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value, args, emit);
                return;
            }
            if (st is BackupDatabaseStatement) { Backup((BackupDatabaseStatement)st, emit); return; }
            if (st is RestoreStatement) { Restore((RestoreStatement)st, emit); return; }
            var alter = st as AlterDatabaseSetStatement;
            if (alter != null)
            {
                string db = alter.UseCurrent ? Database : alter.DatabaseName.Value;
                if (Srv.DbPath(db) == null)
                    throw new SqlErr(5011, 14, "User does not have permission to alter database '" + db + "', the database does not exist, or the database is not in a state that allows access checks.");
                emit(new Result());   // MULTI_USER / SINGLE_USER / RESTRICTED_USER: one SQLite file has no user modes.
                return;
            }
            if (st is BeginTransactionStatement) { Begin(); emit(new Result { Tran = 8 }); return; }
            if (st is CommitTransactionStatement) { End(true); emit(new Result { Tran = 9 }); return; }
            if (st is RollbackTransactionStatement) { End(false); emit(new Result { Tran = 10 }); return; }
            var pset = st as PredicateSetStatement;
            if (pset != null && (pset.Options & SetOptions.NoCount) != 0) NoCount = pset.IsOn;
            if (pset != null && (pset.Options & SetOptions.FmtOnly) != 0) FmtOnly = pset.IsOn;
            var bulk = st as InsertBulkStatement;
            if (bulk != null) { BulkTarget(bulk); emit(new Result()); return; }
            var proc = st as CreateProcedureStatement;
            if (proc != null) { AddObject(proc.ProcedureReference.Name.BaseIdentifier.Value, "P", Definition(proc)); emit(new Result()); return; }
            if (st is SetOnOffStatement || st is SetTransactionIsolationLevelStatement || st is SetRowCountStatement || st is SetTextSizeStatement)
            {
                emit(new Result());   // session options that the stand-in keeps as SQL Server's defaults
                return;
            }
            throw Translator.Unsupported("the statement " + st.GetType().Name);
        }

        public void Procedure(string name, List<string> args, Action<Result> emit)
        {
            switch (name.ToLowerInvariant())
            {
                case "sp_detach_db": Detach(args.Count > 0 ? args[0] : null); emit(new Result()); return;
                case "sp_tablecollations_100": case "sp_tablecollations_90": TableCollations(args.Count > 0 ? args[0] : null, emit); return;
            }
            if (RunProcedure(name, args, emit)) return;
            throw new SqlErr(2812, 16, "Could not find stored procedure '" + name + "'.");
        }

        // ---- SQLite access ----

        volatile SqliteCommand current;
        volatile bool cancelled;

        /// <summary>The client's attention: stops the running statement and the rest of the batch.</summary>
        public void Interrupt()
        {
            cancelled = true;
            var c = current;
            if (c != null) try { c.Cancel(); } catch (Exception) { }
        }

        SqliteCommand Cmd(string sql)
        {
            var cmd = conn.CreateCommand();
            current = cmd;
            cmd.CommandText = sql;
            foreach (var p in Params)
                if (Regex.IsMatch(sql, Regex.Escape(p.Key) + @"(?![\w@$#])", RegexOptions.IgnoreCase)) cmd.Parameters.Add(new SqliteParameter(p.Key, p.Value ?? DBNull.Value));
            return cmd;
        }

        long NonQuery(string sql) { using (var cmd = Cmd(sql)) return cmd.ExecuteNonQuery(); }
        object Scalar(string sql) { using (var cmd = Cmd(sql)) return cmd.ExecuteScalar(); }

        static SqlErr Map(SqliteException e)
        {
            string m = e.Message;
            Match x;
            if ((x = Regex.Match(m, @"no such table: (?:\S+\.)?(\S+)")).Success) return new SqlErr(208, 16, "Invalid object name '" + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(m, @"no such column: (?:\S+\.)?(\S+)")).Success) return new SqlErr(207, 16, "Invalid column name '" + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(m, @"ambiguous column name: (?:\S+\.)?(\S+)")).Success) return new SqlErr(209, 16, "Ambiguous column name '" + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(m, "near \"(.*?)\": syntax error")).Success) return new SqlErr(102, 15, "Incorrect syntax near '" + x.Groups[1].Value + "'.");
            // Any SQLite uniqueness failure, including one on a UNIQUE column, becomes error 2627
            // naming a PRIMARY KEY constraint 'PK_' plus the table. SQL Server names the actual
            // constraint, and for a UNIQUE constraint its message says UNIQUE KEY.
            if ((x = Regex.Match(m, @"UNIQUE constraint failed: (\w+)\.")).Success) return new SqlErr(2627, 14, "Violation of PRIMARY KEY constraint 'PK_" + x.Groups[1].Value + "'. Cannot insert duplicate key in object 'dbo." + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(m, @"NOT NULL constraint failed: (\w+)\.(\w+)")).Success) return new SqlErr(515, 16, "Cannot insert the value NULL into column '" + x.Groups[2].Value + "', table 'dbo." + x.Groups[1].Value + "'; column does not allow nulls. INSERT fails.");
            if ((x = Regex.Match(m, @"table (\S+) already exists")).Success) return new SqlErr(2714, 16, "There is already an object named '" + x.Groups[1].Value.Trim('`', '"') + "' in the database.");
            if ((x = Regex.Match(m, @"no such function: (\w+)")).Success) return new SqlErr(195, 15, "'" + x.Groups[1].Value + "' is not a recognized built-in function name.");
            if (m.Contains("CHECK constraint failed: len~")) return new SqlErr(8152, 16, "String or binary data would be truncated.");
            if ((x = Regex.Match(m, @"CHECK constraint failed: rng~(\w+)")).Success) return new SqlErr(220, 16, "Arithmetic overflow error for data type tinyint.");
            // SQL Server waits for a lock without limit by default and gives 1222 only when a lock
            // timeout set for the session runs out. Here SQLite's locked error is always reported
            // as 1222.
            if (m.Contains("database is locked")) return new SqlErr(1222, 16, "Lock request time out period exceeded.");
            return new SqlErr(50000, 16, m.Replace("\r", "").Replace("\n", " "));
        }

        // ---- SELECT ----

        void Query(SelectStatement sel, Action<Result> emit)
        {
            if (sel.Into != null) throw Translator.Unsupported("SELECT INTO");
            if (FmtOnly && FmtOnlyTable(sel, emit)) return;
            var tr = new Translator(this, sel);
            string sql = tr.Render(sel);
            var list = tr.SelectList(sel.QueryExpression);
            var raw = new List<object[]>();
            string[] names; string[] decl;
            using (var cmd = Cmd(sql))
            using (var r = cmd.ExecuteReader())
            {
                names = new string[r.FieldCount];
                decl = new string[r.FieldCount];
                for (int i = 0; i < r.FieldCount; i++) { names[i] = r.GetName(i); decl[i] = r.GetDataTypeName(i); }
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    for (int i = 0; i < row.Length; i++) row[i] = r.GetValue(i);
                    raw.Add(row);
                }
            }
            int n = names.Length;
            // A * in the select list stands for several result columns; the rest line up by place.
            var ast = new KeyValuePair<string, SqlType>?[n];
            if (list != null)
            {
                int stars = list.Count(x => x.Key == null && x.Value == null);
                int extra = n - (list.Count - stars);
                if (stars <= 1 && extra >= 0)
                {
                    int k = 0;
                    foreach (var it in list)
                    {
                        if (it.Key == null && it.Value == null) { k += extra; continue; }
                        if (k < n) ast[k] = it;
                        k++;
                    }
                }
            }
            var cols = new List<Column>();
            for (int i = 0; i < n; i++)
            {
                var t = SqlType.Parse(decl[i]);
                if (t == null && ast[i].HasValue) t = ast[i].Value.Value;
                if (t == null) { var v = raw.Select(x => x[i]).FirstOrDefault(x => x != null && !(x is DBNull)); t = v == null ? SqlType.Int : SqlType.OfValue(v); }
                string name = ast[i].HasValue && ast[i].Value.Key != null ? ast[i].Value.Key : names[i];
                cols.Add(new Column { Name = name, Type = t });
            }
            if (Functions.Pending != null) return;
            var rows = raw.Select(x => { var o = new object[n]; for (int i = 0; i < n; i++) o[i] = cols[i].Type.ToClr(x[i]); return o; }).ToList();
            emit(new Result { Columns = cols, Rows = rows, Count = rows.Count, CurCmd = 0xC1 });
        }

        // ---- catalog ----

        public SqlType ColumnType(string column)
        {
            if (columnTypes == null)
            {
                columnTypes = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
                using (var cmd = Cmd("SELECT column_name, data_type FROM __standin_columns"))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        string c = Convert.ToString(r.GetValue(0));
                        var t = SqlType.Parse(Convert.ToString(r.GetValue(1)));
                        SqlType old;
                        if (!columnTypes.TryGetValue(c, out old) || t.Name == "datetime") columnTypes[c] = t;
                    }
            }
            SqlType res;
            return columnTypes.TryGetValue(column, out res) ? res : null;
        }

        public List<KeyValuePair<string, SqlType>> TableColumns(string table)
        {
            var l = new List<KeyValuePair<string, SqlType>>();
            using (var cmd = Cmd("SELECT column_name, data_type, is_identity FROM __standin_columns WHERE table_name = " + Translator.Lit(table) + " ORDER BY ordinal"))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                    if (Convert.ToInt64(r.GetValue(2)) == 0) l.Add(new KeyValuePair<string, SqlType>(Convert.ToString(r.GetValue(0)), SqlType.Parse(Convert.ToString(r.GetValue(1)))));
            return l;
        }

        public SqlType ParamType(string name) { SqlType t; return ParamTypes.TryGetValue(name, out t) ? t : null; }

        /// <summary>OBJECT_ID('name' | 'dbo.name' | 'db..name' | '[db].[dbo].[name]').</summary>
        public int? ObjectId(string name, string type)
        {
            var parts = new List<string> { "" };
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                if (c == '[') { int e = name.IndexOf(']', i + 1); while (e >= 0 && e + 1 < name.Length && name[e + 1] == ']') e = name.IndexOf(']', e + 2); if (e < 0) e = name.Length; parts[parts.Count - 1] += name.Substring(i + 1, e - i - 1).Replace("]]", "]"); i = e; }
                else if (c == '.') parts.Add("");
                else parts[parts.Count - 1] += c;
            }
            string baseName = parts.Last();
            string db = parts.Count >= 3 ? parts[parts.Count - 3] : null;
            string schema = "main";
            if (db != null && db.Length > 0 && !db.Equals(Database, StringComparison.OrdinalIgnoreCase))
            {
                if (Srv.DbPath(db) == null) return null;
                schema = Translator.Quote(Attach(db, null));
            }
            object v = Scalar("SELECT object_id FROM " + schema + ".__standin_objects WHERE name = " + Translator.Lit(baseName)
                + (type == null ? "" : " AND type = " + Translator.Lit(type.Trim().ToUpperInvariant())));
            return v == null || v is DBNull ? (int?)null : Convert.ToInt32(v);
        }

        int NewObjectId()
        {
            var rnd = new Random();
            while (true)
            {
                int id = rnd.Next(100000000, 2000000000);
                if (Convert.ToInt64(Scalar("SELECT COUNT(*) FROM __standin_objects WHERE object_id = " + id)) == 0) return id;
            }
        }

        void AddObject(string name, string type, string definition)
        {
            if (Convert.ToInt64(Scalar("SELECT COUNT(*) FROM __standin_objects WHERE name = " + Translator.Lit(name))) > 0)
                throw new SqlErr(2714, 16, "There is already an object named '" + name + "' in the database.");
            NonQuery("INSERT INTO __standin_objects(name, type, object_id, definition) VALUES (" + Translator.Lit(name) + ", '" + type + "', "
                + NewObjectId() + ", " + Translator.Lit(definition) + ")");
        }

        public CreateFunctionStatement Function(string name)
        {
            object def = Scalar("SELECT definition FROM __standin_objects WHERE type IN ('IF', 'TF') AND name = " + Translator.Lit(name));
            if (def == null || def is DBNull) return null;
            IList<ParseError> errors;
            var script = (TSqlScript)new TSql150Parser(true).Parse(new StringReader((string)def), out errors);
            return script.Batches[0].Statements[0] as CreateFunctionStatement;
        }

        /// <summary>Attaches another database for [db].[dbo].[table] and db..table; gives its schema name.</summary>
        public string Attach(string db, TSqlFragment name)
        {
            string alias;
            named.Add(db);
            if (attached.TryGetValue(db, out alias)) return alias;
            string path = Srv.DbPath(db);
            if (path == null)
                throw new SqlErr(208, 16, "Invalid object name '" + (name == null ? db : string.Join("", name.ScriptTokenStream.Skip(name.FirstTokenIndex).Take(name.LastTokenIndex - name.FirstTokenIndex + 1).Select(t => t.Text))) + "'.");
            alias = "db~" + Server.NameOf(path).ToLowerInvariant();
            // SQLite holds at most ten attached databases: one that this statement does not name is let go first.
            if (attached.Count >= 10)
                foreach (var a in attached.Where(x => !named.Contains(x.Key)).Take(1).ToList()) { NonQuery("DETACH DATABASE " + Translator.Quote(a.Value)); attached.Remove(a.Key); }
            NonQuery("ATTACH DATABASE " + Translator.Lit(path) + " AS " + Translator.Quote(alias));
            attached[db] = alias;
            attachedGen[db] = Srv.Generation(db);
            return alias;
        }

        // ---- DDL ----

        void CreateTable(CreateTableStatement st)
        {
            var sn = st.SchemaObjectName;
            // SQL Server creates a table in another database when given a three-part name. Here
            // that is refused as unsupported.
            if (sn.DatabaseIdentifier != null && !sn.DatabaseIdentifier.Value.Equals(Database, StringComparison.OrdinalIgnoreCase))
                throw Translator.Unsupported("CREATE TABLE in another database");
            string table = sn.BaseIdentifier.Value;
            var tr = new Translator(this, st);
            var def = st.Definition;
            var pk = new List<string>();
            foreach (var c in def.TableConstraints.OfType<UniqueConstraintDefinition>().Where(u => u.IsPrimaryKey))
                pk.AddRange(c.Columns.Select(x => x.Column.MultiPartIdentifier.Identifiers.Last().Value));
            var parts = new List<string>();
            var catalog = new List<string>();
            string identity = null;
            int ordinal = 0;
            foreach (var cd in def.ColumnDefinitions)
            {
                string name = cd.ColumnIdentifier.Value;
                string type = Translator.TypeText(cd.DataType);
                var t = SqlType.Parse(type);
                if (t == null) throw new SqlErr(2715, 16, "Column, parameter, or variable #" + (ordinal + 1) + ": Cannot find data type " + type + ".");
                bool notNull = cd.Constraints.OfType<NullableConstraintDefinition>().Any(x => !x.Nullable);
                bool colPk = cd.Constraints.OfType<UniqueConstraintDefinition>().Any(x => x.IsPrimaryKey);
                bool unique = cd.Constraints.OfType<UniqueConstraintDefinition>().Any(x => !x.IsPrimaryKey);
                string sql;
                if (cd.IdentityOptions != null)
                {
                    if (identity != null) throw new SqlErr(2744, 16, "Multiple identity columns specified for table '" + table + "'. Only one identity column per table is allowed.");
                    identity = name;
                    sql = Translator.Quote(name) + " INTEGER PRIMARY KEY AUTOINCREMENT";
                }
                else
                {
                    sql = Translator.Quote(name) + " tsql_" + type.Replace("(max)", "(-1)") + (t.IsString ? " COLLATE PLCI" : "") + Check(name, t) + (notNull || colPk ? " NOT NULL" : "")
                        + (colPk ? " PRIMARY KEY" : "") + (unique ? " UNIQUE" : "");
                    if (cd.DefaultConstraint != null) sql += " DEFAULT (" + tr.Render(cd.DefaultConstraint.Expression) + ")";
                }
                parts.Add(sql);
                catalog.Add("(" + Translator.Lit(table) + ", " + Translator.Lit(name) + ", " + (++ordinal) + ", " + Translator.Lit(type) + ", "
                    + (cd.IdentityOptions != null ? 1 : 0) + ", " + (notNull || colPk || cd.IdentityOptions != null ? 0 : 1) + ")");
            }
            if (pk.Count > 0 && !(pk.Count == 1 && pk[0].Equals(identity, StringComparison.OrdinalIgnoreCase)))
            {
                // SQL Server does not make an IDENTITY column a key by itself. Here it always
                // becomes the SQLite row key, so a PRIMARY KEY on other columns is kept only as a
                // UNIQUE constraint.
                if (identity != null) parts.Add("UNIQUE (" + string.Join(", ", pk.Select(Translator.Quote)) + ")");
                else parts.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Translator.Quote)) + ")");
            }
            foreach (var u in def.TableConstraints.OfType<UniqueConstraintDefinition>().Where(u => !u.IsPrimaryKey))
                parts.Add("UNIQUE (" + string.Join(", ", u.Columns.Select(x => Translator.Quote(x.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")");
            AddObject(table, "U", null);
            NonQuery("CREATE TABLE " + Translator.Quote(table) + " (" + string.Join(", ", parts) + ")");
            var idOpt = def.ColumnDefinitions.Select(c => c.IdentityOptions).FirstOrDefault(o => o != null);
            long seed;
            // Only the IDENTITY seed is honoured, by storing seed - 1 in sqlite_sequence:
            // IDENTITY(100, 5) stores 99, so the first row gets 100. The increment is ignored and
            // each new value is one more, so the second row gets 101, where SQL Server would give
            // 105.
            if (idOpt != null && idOpt.IdentitySeed is Literal && long.TryParse(((Literal)idOpt.IdentitySeed).Value, out seed) && seed != 1)
                NonQuery("INSERT INTO sqlite_sequence(name, seq) VALUES (" + Translator.Lit(table) + ", " + (seed - 1) + ")");
            NonQuery("INSERT INTO __standin_columns VALUES " + string.Join(", ", catalog));
        }

        /// <summary>SQL Server refuses a string longer than its column (8152) and a tinyint out of
        /// 0..255 (220); SQLite does so through these named CHECK constraints.</summary>
        static string Check(string column, SqlType t)
        {
            string q = Translator.Quote(column);
            if (t.IsString && t.Length > 0) return " CONSTRAINT " + Translator.Quote("len~" + column) + " CHECK (length(" + q + ") <= " + t.Length + ")";
            if (t.Name == "tinyint") return " CONSTRAINT " + Translator.Quote("rng~" + column) + " CHECK (" + q + " BETWEEN 0 AND 255)";
            return "";
        }

        /// <summary>The IDENTITY column of a table, or null.</summary>
        public string IdentityColumn(string table)
        {
            return Scalar("SELECT column_name FROM __standin_columns WHERE is_identity = 1 AND table_name = " + Translator.Lit(table)) as string;
        }

        void AlterTableAdd(AlterTableAddTableElementStatement st)
        {
            string table = st.SchemaObjectName.BaseIdentifier.Value;
            if (Convert.ToInt64(Scalar("SELECT COUNT(*) FROM __standin_objects WHERE type = 'U' AND name = " + Translator.Lit(table))) == 0)
                throw new SqlErr(4902, 16, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
            var tr = new Translator(this, st);
            int ordinal = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM __standin_columns WHERE table_name = " + Translator.Lit(table)));
            foreach (var cd in st.Definition.ColumnDefinitions)
            {
                string name = cd.ColumnIdentifier.Value;
                string type = Translator.TypeText(cd.DataType);
                var t = SqlType.Parse(type);
                if (t == null) throw new SqlErr(2715, 16, "Column, parameter, or variable #" + (ordinal + 1) + ": Cannot find data type " + type + ".");
                if (Convert.ToInt64(Scalar("SELECT COUNT(*) FROM __standin_columns WHERE table_name = " + Translator.Lit(table) + " AND column_name = " + Translator.Lit(name))) > 0)
                    throw new SqlErr(2705, 16, "Column names in each table must be unique. Column name '" + name + "' in table '" + table + "' is specified more than once.");
                bool notNull = cd.Constraints.OfType<NullableConstraintDefinition>().Any(x => !x.Nullable);
                string sql = "ALTER TABLE " + Translator.Quote(table) + " ADD COLUMN " + Translator.Quote(name) + " tsql_" + type.Replace("(max)", "(-1)") + (t.IsString ? " COLLATE PLCI" : "") + Check(name, t);
                string dflt = cd.DefaultConstraint == null ? null : tr.Render(cd.DefaultConstraint.Expression);
                // SQLite adds a column only with a constant default; a GETDATE() default fills the
                // existing rows once (as SQL Server does for a NOT NULL column) and is then kept by
                // no trigger, so new rows get NULL unless the INSERT names the column.
                bool constant = dflt == null || !dflt.Contains("strftime(");
                if (dflt != null && constant) sql += (notNull ? " NOT NULL" : "") + " DEFAULT (" + dflt + ")";
                else if (notNull && dflt == null) throw new SqlErr(4901, 16, "ALTER TABLE only allows columns to be added that can contain nulls, or have a DEFAULT definition specified, or the column being added is an identity or timestamp column.");
                NonQuery(sql);
                if (!constant) NonQuery("UPDATE " + Translator.Quote(table) + " SET " + Translator.Quote(name) + " = " + dflt);
                NonQuery("INSERT INTO __standin_columns VALUES (" + Translator.Lit(table) + ", " + Translator.Lit(name) + ", " + (++ordinal) + ", " + Translator.Lit(type) + ", 0, " + (notNull ? 0 : 1) + ")");
            }
        }

        void CreateFunction(CreateFunctionStatement st)
        {
            // SQL Server also accepts scalar and multi-statement table-valued functions. Here only
            // an inline table-valued function is stored, under type IF.
            if (!(st.ReturnType is SelectFunctionReturnType)) throw Translator.Unsupported("a function other than an inline table-valued one");
            string text = string.Join("", st.ScriptTokenStream.Skip(st.FirstTokenIndex).Take(st.LastTokenIndex - st.FirstTokenIndex + 1).Select(t => t.Text));
            AddObject(st.Name.BaseIdentifier.Value, "IF", text);
        }

        // ---- system views ----

        /// <summary>Fills a temporary table with a system view (sys.databases, sys.master_files,
        /// master..sysdatabases, INFORMATION_SCHEMA.TABLES/COLUMNS, sys.objects, sys.tables,
        /// sysobjects) as it is now, and gives its name.</summary>
        public string SystemTable(string db, string schema, string name, string text)
        {
            string key = schema == "information_schema" ? "information_schema." + name : name == "sysdatabases" ? "sysdatabases" : name == "sysobjects" ? "sysobjects" : "sys." + name;
            string cols;
            var rows = new List<object[]>();
            bool perDb = false;
            switch (key)
            {
                case "sysdatabases": case "sys.sysdatabases":
                    cols = "name tsql_nvarchar(128) COLLATE PLCI, dbid tsql_smallint, filename tsql_nvarchar(260) COLLATE PLCI, crdate tsql_datetime";
                    foreach (var d in Srv.Databases()) rows.Add(new object[] { d.Name, d.Id, d.Path, Dates.Format(d.Created) });
                    break;
                case "sys.databases":
                    cols = "name tsql_nvarchar(128) COLLATE PLCI, database_id tsql_int, create_date tsql_datetime, state_desc tsql_nvarchar(60), user_access_desc tsql_nvarchar(60), collation_name tsql_nvarchar(128)";
                    // The state and user access are always reported as ONLINE and MULTI_USER, even
                    // after ALTER DATABASE ... SET SINGLE_USER. SQL Server reports the database's
                    // current state and mode.
                    foreach (var d in Srv.Databases()) rows.Add(new object[] { d.Name, d.Id, Dates.Format(d.Created), "ONLINE", "MULTI_USER", "Polish_CI_AS" });
                    break;
                case "sys.master_files":
                    cols = "database_id tsql_int, file_id tsql_int, type tsql_tinyint, type_desc tsql_nvarchar(60), name tsql_nvarchar(128) COLLATE PLCI, physical_name tsql_nvarchar(260) COLLATE PLCI, state_desc tsql_nvarchar(60)";
                    foreach (var d in Srv.Databases())
                    {
                        rows.Add(new object[] { d.Id, 1, 0, "ROWS", d.Logical, d.Path, "ONLINE" });
                        rows.Add(new object[] { d.Id, 2, 1, "LOG", d.Logical + "_log", Path.Combine(Path.GetDirectoryName(d.Path), d.Name + "_log.ldf"), "ONLINE" });
                    }
                    break;
                case "information_schema.tables": case "information_schema.columns": case "sysobjects": case "sys.objects": case "sys.tables": case "sys.sysobjects":
                    perDb = true;
                    string src = "main";
                    string dbName = Database;
                    if (db != null && !db.Equals(Database, StringComparison.OrdinalIgnoreCase)) { src = Translator.Quote(Attach(db, null)); dbName = Server.NameOf(Srv.DbPath(db)); }
                    if (key == "information_schema.columns")
                    {
                        cols = "TABLE_CATALOG tsql_nvarchar(128) COLLATE PLCI, TABLE_SCHEMA tsql_nvarchar(128) COLLATE PLCI, TABLE_NAME tsql_nvarchar(128) COLLATE PLCI, COLUMN_NAME tsql_nvarchar(128) COLLATE PLCI, ORDINAL_POSITION tsql_int, IS_NULLABLE tsql_varchar(3), DATA_TYPE tsql_nvarchar(128), CHARACTER_MAXIMUM_LENGTH tsql_int";
                        using (var cmd = Cmd("SELECT table_name, column_name, ordinal, is_nullable, data_type FROM " + src + ".__standin_columns ORDER BY table_name, ordinal"))
                        using (var r = cmd.ExecuteReader())
                            while (r.Read())
                            {
                                var t = SqlType.Parse(Convert.ToString(r.GetValue(4)));
                                string dt = Convert.ToString(r.GetValue(4));
                                rows.Add(new object[] { dbName, "dbo", r.GetValue(0), r.GetValue(1), r.GetValue(2), Convert.ToInt64(r.GetValue(3)) == 1 ? "YES" : "NO",
                                    dt.Split('(')[0], t.IsString ? (object)t.Length : null });
                            }
                    }
                    else
                    {
                        cols = key == "information_schema.tables"
                            ? "TABLE_CATALOG tsql_nvarchar(128) COLLATE PLCI, TABLE_SCHEMA tsql_nvarchar(128) COLLATE PLCI, TABLE_NAME tsql_nvarchar(128) COLLATE PLCI, TABLE_TYPE tsql_varchar(10) COLLATE PLCI"
                            : key == "sysobjects" || key == "sys.sysobjects"
                            ? "name tsql_nvarchar(128) COLLATE PLCI, id tsql_int, xtype tsql_char(2) COLLATE PLCI, type tsql_char(2) COLLATE PLCI, uid tsql_smallint"
                            : "name tsql_nvarchar(128) COLLATE PLCI, object_id tsql_int, schema_id tsql_int, type tsql_char(2) COLLATE PLCI, type_desc tsql_nvarchar(60)";
                        using (var cmd = Cmd("SELECT name, object_id, type FROM " + src + ".__standin_objects ORDER BY name"))
                        using (var r = cmd.ExecuteReader())
                            while (r.Read())
                            {
                                string type = Convert.ToString(r.GetValue(2));
                                if (key == "information_schema.tables") { if (type == "U") rows.Add(new object[] { dbName, "dbo", r.GetValue(0), "BASE TABLE" }); }
                                else if (key.EndsWith("sysobjects")) rows.Add(new object[] { r.GetValue(0), r.GetValue(1), type.PadRight(2), type.PadRight(2), 1 });
                                else if (key == "sys.objects" || type == "U")
                                    rows.Add(new object[] { r.GetValue(0), r.GetValue(1), 1, type.PadRight(2), type == "U" ? "USER_TABLE" : "SQL_INLINE_TABLE_VALUED_FUNCTION" });
                            }
                    }
                    break;
                default:
                    throw new SqlErr(208, 16, "Invalid object name '" + text + "'.");
            }
            string table = "~" + key + (perDb ? "~" + (db ?? Database).ToLowerInvariant() : "");
            NonQuery("DROP TABLE IF EXISTS temp." + Translator.Quote(table));
            NonQuery("CREATE TEMP TABLE " + Translator.Quote(table) + " (" + cols + ")");
            foreach (var row in rows)
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "INSERT INTO temp." + Translator.Quote(table) + " VALUES (" + string.Join(", ", row.Select((v, i) => "@v" + i)) + ")";
                    for (int i = 0; i < row.Length; i++) cmd.Parameters.Add(new SqliteParameter("@v" + i, row[i] ?? DBNull.Value));
                    cmd.ExecuteNonQuery();
                }
            return "temp." + Translator.Quote(table);
        }

        // ---- server-level commands ----

        void Detach(string db)
        {
            string path = db == null ? null : Srv.DbPath(db);
            if (path == null || Server.NameOf(path).Equals("master", StringComparison.OrdinalIgnoreCase))
                throw new SqlErr(15010, 16, "The database '" + db + "' does not exist. Supply a valid database name. To see available databases, use sys.databases.");
            if (Server.NameOf(path).Equals(Database, StringComparison.OrdinalIgnoreCase) || Srv.InUse(Server.NameOf(path), this))
                throw new SqlErr(3703, 16, "Cannot detach the database '" + db + "' because it is currently in use.");
            string alias;
            if (attached.TryGetValue(db, out alias)) { NonQuery("DETACH DATABASE " + Translator.Quote(alias)); attached.Remove(db); }
            // sp_detach_db in SQL Server leaves the database files at their path. Here the file is
            // moved into a detached folder under the data folder, replacing any file of the same
            // name there.
            string dir = Path.Combine(Srv.DataDir, "detached");
            Directory.CreateDirectory(dir);
            string dest = Path.Combine(dir, Path.GetFileName(path));
            if (File.Exists(dest)) File.Delete(dest);
            File.Move(path, dest);
            Srv.Generation(Server.NameOf(path), true);
        }

        string Device(IList<DeviceInfo> devices, string what)
        {
            if (devices.Count != 1 || devices[0].DeviceType != DeviceType.Disk)
                throw Translator.Unsupported(what + " to anything but one DISK = 'file'");
            return Text(devices[0].PhysicalDevice);
        }

        /// <summary>A string literal or an @-parameter of sp_executesql.</summary>
        string Text(ScalarExpression e)
        {
            if (e is Literal) return ((Literal)e).Value;
            object v;
            if (e is VariableReference)
            {
                if (Params.TryGetValue(((VariableReference)e).Name, out v)) return Convert.ToString(v);
                throw new SqlErr(137, 15, "Must declare the scalar variable \"" + ((VariableReference)e).Name + "\".");
            }
            throw Translator.Unsupported("an expression here");
        }

        // ---- transactions (BEGIN/COMMIT/ROLLBACK TRAN in a batch, or SqlTransaction's requests) ----

        public bool InTransaction;
        /// <summary>SET NOCOUNT ON: DONE tokens carry no row count.</summary>
        public bool NoCount;

        public void Begin()
        {
            // SQL Server nests BEGIN TRANSACTION: each one raises @@TRANCOUNT, and only the
            // outermost COMMIT commits. Here a second BEGIN does nothing, and the first COMMIT
            // commits all the work.
            if (!InTransaction) NonQuery("BEGIN");
            InTransaction = true;
        }

        public void End(bool commit)
        {
            if (!InTransaction)
                throw commit ? new SqlErr(3902, 16, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.")
                             : new SqlErr(3903, 16, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            InTransaction = false;
            NonQuery(commit ? "COMMIT" : "ROLLBACK");
        }

        void Backup(BackupDatabaseStatement st, Action<Result> emit)
        {
            string db = st.DatabaseName.Value;
            string dev = Device(st.Devices, "BACKUP");
            string src = Srv.DbPath(db);
            if (src == null) throw new SqlErr(911, 16, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            string dest = Srv.MapPath(dev);
            if (!Directory.Exists(Path.GetDirectoryName(dest)))
                throw new SqlErr(3201, 16, "Cannot open backup device '" + dev + "'. Operating system error 3(The system cannot find the path specified.).");
            // The backup is an SQLite copy of the database file, written whole (as WITH INIT).
            string tmp = dest + ".tmp~";
            if (File.Exists(tmp)) File.Delete(tmp);
            using (var c = Server.Open(src)) Server.Exec(c, "VACUUM INTO " + Translator.Lit(tmp));
            File.Copy(tmp, dest, true);
            File.Delete(tmp);
            long pages = new FileInfo(dest).Length / 8192 + 1;
            var r = new Result();
            r.Infos.Add(new KeyValuePair<int, string>(4035, "Processed " + pages + " pages for database '" + Server.NameOf(src) + "', file '" + Server.NameOf(src) + "' on file 1."));
            // The time and rate are fixed texts. The page count comes from the copy's size in
            // 8192-byte steps plus one, so a 40960-byte file gives 6 pages. SQL Server reports the
            // pages it processed and the measured time and rate.
            r.Infos.Add(new KeyValuePair<int, string>(3014, "BACKUP DATABASE successfully processed " + pages + " pages in 0.010 seconds (1.000 MB/sec)."));
            emit(r);
        }

        /// <summary>The logical name of the data file kept in a backup; error 3241 when the file is not a backup.</summary>
        string BackupLogicalName(string path, string dev)
        {
            try
            {
                using (var c = Server.Open(path)) return Convert.ToString(Server.Scalar(c, "SELECT logical_name FROM __standin_db"));
            }
            catch (SqliteException)
            {
                throw new SqlErr(3241, 16, "The media family on device '" + dev + "' is incorrectly formed. SQL Server cannot process this media family.");
            }
        }

        void Restore(RestoreStatement st, Action<Result> emit)
        {
            string dev = Device(st.Devices, "RESTORE");
            string bak = Srv.MapPath(dev);
            string verb = st.Kind == RestoreStatementKind.FileListOnly ? "RESTORE FILELIST" : "RESTORE DATABASE";
            if (!File.Exists(bak))
                throw new SqlErr(3201, 16, "Cannot open backup device '" + dev + "'. Operating system error 2(The system cannot find the file specified.).");
            string logical = BackupLogicalName(bak, dev);
            if (st.Kind == RestoreStatementKind.FileListOnly)
            {
                var nv = new SqlType { Name = "nvarchar", Length = 260 };
                // SQL Server's RESTORE FILELISTONLY returns many more columns than these seven,
                // such as CreateLSN and UniqueId. The data file's Size here is the backup file's
                // length, and the log's size is 0.
                var cols = new List<Column> {
                    new Column { Name = "LogicalName", Type = nv }, new Column { Name = "PhysicalName", Type = nv },
                    new Column { Name = "Type", Type = new SqlType { Name = "nvarchar", Length = 1 } }, new Column { Name = "FileGroupName", Type = nv },
                    new Column { Name = "Size", Type = new SqlType { Name = "decimal", Precision = 20, Scale = 0 } },
                    new Column { Name = "MaxSize", Type = new SqlType { Name = "decimal", Precision = 20, Scale = 0 } },
                    new Column { Name = "FileId", Type = SqlType.BigInt } };
                decimal size = new FileInfo(bak).Length;
                var rows = new List<object[]> {
                    new object[] { logical, Path.Combine(Srv.DataDir, logical + ".mdf"), "D", "PRIMARY", size, 35184372080640m, 1L },
                    new object[] { logical + "_log", Path.Combine(Srv.DataDir, logical + "_log.ldf"), "L", DBNull.Value, 0m, 2199023255552m, 2L } };
                emit(new Result { Columns = cols, Rows = rows, Count = 2, CurCmd = 0xC1 });
                return;
            }
            if (st.Kind != RestoreStatementKind.Database || st.DatabaseName == null) throw Translator.Unsupported("this RESTORE");
            string target = st.DatabaseName.Value;
            bool replace = st.Options.Any(o => o.OptionKind == RestoreOptionKind.Replace);
            foreach (var m in st.Options.OfType<MoveRestoreOption>())
            {
                // A MOVE is only checked: its logical name must be one of the backup's two files,
                // and its target folder must exist. The file is not written there, unlike SQL
                // Server, which places each file at its MOVE path.
                string lname = Text(m.LogicalFileName), file = Text(m.OSFileName);
                if (!lname.Equals(logical, StringComparison.OrdinalIgnoreCase) && !lname.Equals(logical + "_log", StringComparison.OrdinalIgnoreCase))
                    throw new SqlErr(3234, 16, "Logical file '" + lname + "' is not part of database '" + target + "'. Use RESTORE FILELISTONLY to list the logical file names.");
                if (!Directory.Exists(Path.GetDirectoryName(Srv.MapPath(file))))
                    throw new SqlErr(5133, 16, "Directory lookup for the file \"" + file + "\" failed with the operating system error 3(The system cannot find the path specified.).");
            }
            string existing = Srv.DbPath(target);
            if (existing != null && Server.NameOf(existing).Equals(Database, StringComparison.OrdinalIgnoreCase))
                throw new SqlErr(3102, 16, "RESTORE cannot process database '" + target + "' because it is in use by this session. It is recommended that the master database be used when performing this operation.");
            if (existing != null && Srv.InUse(Server.NameOf(existing), this))
                throw new SqlErr(3101, 16, "Exclusive access could not be obtained because the database is in use.");
            if (existing != null && !replace)
            {
                string had;
                using (var c = Server.Open(existing)) had = Convert.ToString(Server.Scalar(c, "SELECT logical_name FROM __standin_db"));
                if (!had.Equals(logical, StringComparison.OrdinalIgnoreCase))
                    throw new SqlErr(3154, 16, "The backup set holds a backup of a database other than the existing '" + target + "' database.");
            }
            int id = Srv.NextDatabaseId();
            if (existing != null) using (var c = Server.Open(existing)) id = Convert.ToInt32(Server.Scalar(c, "SELECT database_id FROM __standin_db"));
            // The database file always lies in the data folder as <name>.mdf, where the MOVE of the
            // program (master's folder) points too.
            string dest = existing ?? Path.Combine(Srv.DataDir, target + ".mdf");
            string tmp = dest + ".restore~";
            File.Copy(bak, tmp, true);
            using (var c = Server.Open(tmp)) Server.Exec(c, "UPDATE __standin_db SET database_id = " + id);
            if (File.Exists(dest)) File.Delete(dest);
            File.Move(tmp, dest);
            Srv.Generation(Server.NameOf(dest), true);
            string alias;
            if (attached.TryGetValue(target, out alias)) { NonQuery("DETACH DATABASE " + Translator.Quote(alias)); attached.Remove(target); }
            long pages = new FileInfo(dest).Length / 8192 + 1;
            var r = new Result();
            r.Infos.Add(new KeyValuePair<int, string>(4035, "Processed " + pages + " pages for database '" + target + "', file '" + logical + "' on file 1."));
            r.Infos.Add(new KeyValuePair<int, string>(3014, "RESTORE DATABASE successfully processed " + pages + " pages in 0.010 seconds (1.000 MB/sec)."));
            emit(r);
        }
    }
}
