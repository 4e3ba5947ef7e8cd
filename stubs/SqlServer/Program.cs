// A stand-in for Microsoft SQL Server: a TDS listener on 127.0.0.1 that runs each statement on SQLite,
// one database file per catalog name (Initial Catalog) in the data folder.
//
//   dotnet SqlServer.dll [--port 1433] [--data ./sqlserver-data] [--log]
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using SqlServerStandIn.Sql;
using SqlServerStandIn.Tds;

namespace SqlServerStandIn
{
    public sealed class Server
    {
        public readonly string DataFolder;
        public readonly string ServerName;
        public readonly bool Verbose;
        readonly ConcurrentDictionary<string, Database> databases = new ConcurrentDictionary<string, Database>(StringComparer.OrdinalIgnoreCase);
        readonly object logLock = new object();

        public Server(string dataFolder, string serverName, bool verbose)
        {
            DataFolder = dataFolder;
            ServerName = serverName;
            Verbose = verbose;
            Directory.CreateDirectory(dataFolder);
        }

        public Database GetDatabase(string name, bool create = true)
        {
            string path = Path.Combine(DataFolder, Database.FileNameFor(name));
            if (!create && !File.Exists(path) && !databases.ContainsKey(name)) return null;
            // With create left true, any catalog name gets a database, and its SQLite file is made
            // on first Open, whereas SQL Server refuses a login to a database that no CREATE
            // DATABASE made.
            return databases.GetOrAdd(name, n => new Database(this, n, path));
        }

        public string[] DatabaseNames()
        {
            var list = new System.Collections.Generic.List<string>();
            foreach (var f in Directory.GetFiles(DataFolder, "*.sqlite")) list.Add(Database.NameFromFile(Path.GetFileName(f)));
            foreach (var k in databases.Keys) if (!list.Exists(x => x.Equals(k, StringComparison.OrdinalIgnoreCase))) list.Add(k);
            return list.ToArray();
        }

        public void Log(int spid, string text)
        {
            if (!Verbose) return;
            lock (logLock) Console.WriteLine("[" + spid + "] " + text);
        }

        public static int Main(string[] args)
        {
            int port = 1433;
            string data = Path.Combine(Directory.GetCurrentDirectory(), "sqlserver-data");
            bool verbose = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": case "-p": port = int.Parse(args[++i]); break;
                    case "--data": case "-d": data = args[++i]; break;
                    case "--log": case "-v": verbose = true; break;
                    case "--help": case "-h":
                        Console.WriteLine("usage: SqlServer [--port 1433] [--data <folder>] [--log]");
                        return 0;
                    default:
                        if (int.TryParse(args[i], out var p)) port = p; else data = args[i];
                        break;
                }
            }
            SQLitePCL.Batteries_V2.Init();
            var server = new Server(Path.GetFullPath(data), "127.0.0.1", verbose);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", data in " + server.DataFolder);
            int spid = 50;
            while (true)
            {
                var sock = listener.AcceptSocket();
                int id = Interlocked.Increment(ref spid);
                var conn = new TdsConnection(server, sock, id);
                var th = new Thread(conn.Run) { IsBackground = true, Name = "tds-" + id };
                th.Start();
            }
        }
    }
}
