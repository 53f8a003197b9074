// Stand-in for Microsoft SQL Server written for this program (Pelmeto talks to it through Mono's
// System.Data.SqlClient unchanged). Start:
//     mono bin/SqlServer/SqlServerStandIn.exe <port> <datafolder> [sa-password]
// It listens on 127.0.0.1:<port>; each database is the SQLite file <datafolder>/<name>.mdf
// (Mono.Data.Sqlite over Debian's libsqlite3-0). Only SQL logins: the login is `sa`, with the
// password given as the third argument, else the environment variable SQLSTANDIN_SA_PASSWORD,
// else "Pelmeto#1". Windows authentication and any other login are refused with error 18456.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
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
    }
}
