// SqlServer: a stand-in for Microsoft SQL Server, for this project only (SQL Server cannot run here).
// It listens on 127.0.0.1, speaks enough of the TDS protocol for Mono's System.Data.SqlClient
// (pre-login without encryption, Login7, SQL batches, RPC sp_executesql with parameters, attention),
// and runs the program's T-SQL — rewritten where SQLite differs (see Session.cs) — against SQLite:
// one file DATA/NAME.db per database. Every answer comes from the data in those files.
//   mono SqlServer.exe [--port 14330] [--data DIR] [--init NAME=FILE.sql ...] [--password PW]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStub
{
    static class Program
    {
        public static string Password = "<SQL_PASSWORD>";   // the sa password the program's code is written with

        static int Main(string[] args)
        {
            int port = 14330;
            string exeDir = AppDomain.CurrentDomain.BaseDirectory;
            Session.DataDir = Path.GetFullPath(Path.Combine(exeDir, "..", "..", "..", "data"));
            var inits = new List<string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--data": Session.DataDir = Path.GetFullPath(args[i + 1]); break;
                    case "--init": inits.Add(args[i + 1]); break;
                    case "--password": Password = args[i + 1]; break;
                    default: Console.Error.WriteLine("usage: SqlServer.exe [--port 14330] [--data DIR] [--init NAME=FILE.sql ...] [--password PW]"); return 2;
                }
            Directory.CreateDirectory(Session.DataDir);
            foreach (var init in inits)
            {
                int eq = init.IndexOf('=');
                try { Session.Init(init.Substring(0, eq), init.Substring(eq + 1)); }
                catch (Exception e) { Console.Error.WriteLine("--init " + init + " failed: " + e.Message); return 1; }
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + port + "; databases in " + Session.DataDir);
            for (int n = 1; ; n++)
            {
                var client = listener.AcceptTcpClient();
                var conn = new Tds(client, n);
                new Thread(conn.Run) { IsBackground = true }.Start();
            }
        }
    }
}
