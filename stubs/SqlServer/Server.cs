// Stand-in for Microsoft SQL Server written for this program: the server's data folder. Each
// database is one SQLite file <name>.mdf in it (master.mdf included); inside each file the
// catalog tables __standin_db (logical file name, database_id), __standin_objects (name, type,
// stable object_id, definition) and __standin_columns (declared SQL Server column types).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    class Server
    {
        public const string Version = "Microsoft SQL Server 2012 (SP4) - 11.0.7001.0 (X64) (stand-in for Pelmeto on SQLite)";
        public readonly string DataDir;
        public readonly string SaPassword;
        public readonly string Name;
        readonly object sync = new object();
        int nextSpid = 51;

        public Server(string dataDir, string saPassword)
        {
            DataDir = Path.GetFullPath(dataDir);
            SaPassword = saPassword;
            Name = Environment.MachineName.ToUpperInvariant();
            Directory.CreateDirectory(DataDir);
            if (DbPath("master") == null) CreateDatabase("master");
        }

        public int NewSpid() { lock (sync) return nextSpid++; }

        readonly List<Session> sessions = new List<Session>();

        public void Register(Session s, bool add) { lock (sessions) if (add) sessions.Add(s); else sessions.Remove(s); }

        /// <summary>Whether a session other than this one has the database as its current one (SQL
        /// Server then refuses RESTORE with 3101 and sp_detach_db with 3703).</summary>
        public bool InUse(string db, Session except)
        {
            lock (sessions) return sessions.Any(x => x != except && db.Equals(x.Database, StringComparison.OrdinalIgnoreCase));
        }

        readonly Dictionary<string, int> generations = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        /// <summary>How many times a database's file was replaced (RESTORE) or taken away (sp_detach_db);
        /// a session that opened an older file opens the new one.</summary>
        public int Generation(string db, bool next = false)
        {
            lock (generations)
            {
                int g;
                generations.TryGetValue(db, out g);
                if (next) generations[db] = ++g;
                return g;
            }
        }

        /// <summary>The file of a database, found without regard to case; null when there is none.</summary>
        public string DbPath(string name)
        {
            if (string.IsNullOrEmpty(name) || name.IndexOfAny(new[] { '/', '\\', '\0' }) >= 0) return null;
            return Directory.GetFiles(DataDir, "*.mdf").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        public static string NameOf(string path) { return Path.GetFileNameWithoutExtension(path); }

        public static SqliteConnection Open(string path)
        {
            var c = new SqliteConnection("Data Source=" + path);
            c.Open();
            Exec(c, "PRAGMA busy_timeout = 10000");
            return c;
        }

        public static void Exec(SqliteConnection c, string sql)
        {
            using (var cmd = c.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
        }

        public static object Scalar(SqliteConnection c, string sql)
        {
            using (var cmd = c.CreateCommand()) { cmd.CommandText = sql; return cmd.ExecuteScalar(); }
        }

        /// <summary>All databases: name, database_id, file, logical name.</summary>
        public List<DbInfo> Databases()
        {
            var l = new List<DbInfo>();
            foreach (var f in Directory.GetFiles(DataDir, "*.mdf"))
            {
                var i = new DbInfo { Name = NameOf(f), Path = f, Logical = NameOf(f), Id = 0 };
                try
                {
                    using (var c = Open(f))
                    using (var cmd = c.CreateCommand())
                    {
                        cmd.CommandText = "SELECT logical_name, database_id FROM __standin_db";
                        using (var r = cmd.ExecuteReader())
                            if (r.Read()) { i.Logical = Convert.ToString(r.GetValue(0)); i.Id = Convert.ToInt32(r.GetValue(1)); }
                    }
                }
                catch (SqliteException) { }
                i.Created = File.GetCreationTime(f);
                l.Add(i);
            }
            return l.OrderBy(x => x.Id).ToList();
        }

        public class DbInfo { public string Name, Path, Logical; public int Id; public DateTime Created; }

        public void CreateDatabase(string name)
        {
            lock (sync)
            {
                if (DbPath(name) != null) throw new SqlErr(1801, 16, "Database '" + name + "' already exists. Choose a different database name.");
                if (name.Length == 0 || name.IndexOfAny(new[] { '/', '\\', '\0' }) >= 0) throw new SqlErr(102, 15, "Incorrect syntax near '" + name + "'.");
                int id = name.Equals("master", StringComparison.OrdinalIgnoreCase) ? 1 : NextDatabaseId();
                string path = Path.Combine(DataDir, name + ".mdf");
                using (var c = Open(path))
                {
                    Exec(c, "CREATE TABLE __standin_db(logical_name TEXT, database_id INTEGER);" +
                        "CREATE TABLE __standin_objects(name TEXT COLLATE NOCASE PRIMARY KEY, type TEXT, object_id INTEGER UNIQUE, definition TEXT);" +
                        "CREATE TABLE __standin_columns(table_name TEXT COLLATE NOCASE, column_name TEXT COLLATE NOCASE, ordinal INTEGER, data_type TEXT, is_identity INTEGER, is_nullable INTEGER);" +
                        "INSERT INTO __standin_db VALUES (" + Translator.Lit(name) + ", " + id + ")");
                }
            }
        }

        public int NextDatabaseId()
        {
            return Math.Max(4, Databases().Select(d => d.Id).DefaultIfEmpty(0).Max()) + 1;
        }

        /// <summary>A path as the program writes it (Windows separators, maybe a drive letter) on this
        /// machine: backslashes become slashes, a drive letter is dropped (as Mono's MONO_IOMAP
        /// does), and a relative path is taken from the data folder.</summary>
        public string MapPath(string p)
        {
            string s = p.Replace('\\', '/');
            if (Regex.IsMatch(s, "^[A-Za-z]:")) s = s.Substring(2);
            if (!s.StartsWith("/")) s = Path.Combine(DataDir, s);
            return Regex.Replace(s, "/+", "/");
        }
    }
}
