// Stand-in for Microsoft SQL Server written for this program (Pelmeto talks to it through Mono's
// System.Data.SqlClient unchanged). Start:
//     mono bin/SqlServer/SqlServerStandIn.exe <port> <datafolder> [sa-password]
// It listens on 127.0.0.1:<port>; each database is the SQLite file <datafolder>/<name>.mdf
// (Mono.Data.Sqlite over Debian's libsqlite3-0). Only SQL logins: the login is `sa`, with the
// password given as the third argument, else the environment variable SQLSTANDIN_SA_PASSWORD,
// else "Pelmeto#1". Windows authentication and any other login are refused with error 18456.
// With --seed <folder> it first makes the outside databases of stubs/SqlServer/seed: every
// <folder>/<name>.sql (not starting with _) whose database <name> does not exist yet becomes that
// database, its batches (split at GO lines, with sqlcmd's ":r <file>" included) run in it.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            string seed = null;
            int at = Array.IndexOf(args, "--seed");
            if (at >= 0 && at + 1 < args.Length) { seed = args[at + 1]; args = args.Where((a, i) => i != at && i != at + 1).ToArray(); }
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Usage: mono SqlServerStandIn.exe <port> <datafolder> [sa-password]");
                return 2;
            }
            int port = int.Parse(args[0]);
            string password = args.Length > 2 ? args[2] : Environment.GetEnvironmentVariable("SQLSTANDIN_SA_PASSWORD");
            if (string.IsNullOrEmpty(password)) password = "Pelmeto#1";
            Functions.Register();
            var server = new Server(args[1], password);
            if (seed != null) Seed(server, seed);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", data in " + server.DataDir);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var t = new Thread(new TdsConnection(client, server).Run) { IsBackground = true };
                t.Start();
            }
        }

        static void Seed(Server server, string folder)
        {
            foreach (string file in Directory.GetFiles(folder, "*.sql").OrderBy(f => f, StringComparer.Ordinal))
            {
                string db = Path.GetFileNameWithoutExtension(file);
                if (db.StartsWith("_") || server.DbPath(db) != null) continue;
                string text = Regex.Replace(File.ReadAllText(file), @"^:r\s+(\S+)\s*$", m => File.ReadAllText(Path.Combine(folder, m.Groups[1].Value)), RegexOptions.Multiline);
                server.CreateDatabase(db);
                try
                {
                    using (var s = new Session(server))
                    {
                        s.Use(db);
                        foreach (string batch in Regex.Split(text, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                            if (batch.Trim().Length > 0) s.Execute(batch, r => { });
                    }
                    Console.WriteLine("Seeded database " + db + " from " + file);
                }
                catch (SqlErr e) { Console.Error.WriteLine("Seed " + file + ": error " + e.Number + ": " + e.Message); }
            }
        }
    }
}
