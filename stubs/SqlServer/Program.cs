// STAND-IN, NOT SQL SERVER: a small server that speaks SQL Server's wire protocol (TDS 7.4, as
// System.Data.SqlClient sends it) on 127.0.0.1 and hands every call to MariaDB through MySqlConnector.
// It lets the program keep System.Data.SqlClient while its database lives in MariaDB:
//  - PRELOGIN (no encryption) and LOGIN7: one MariaDB connection per client connection, with the
//    login's user, password and database;
//  - RPC (CommandType.StoredProcedure) becomes CALL name(...) with the procedure's declared
//    parameters matched by name (trimmed, '@' dropped, case-blind); a parameter left out is NULL;
//    sp_executesql runs its text with its parameters;
//  - SQL batches go to MariaDB as they come; BACKUP DATABASE [db] TO DISK = 'path', and the RPC
//    sp_BACKUP_DATABASE @databasename, @path that runs it, write a mariadb-dump of db into path;
//    RESTORE DATABASE [db] FROM DISK = 'path', and the RPC sp_RESTORE_DATABASE @databasename, @path,
//    feed such a file into the mariadb client for db;
//  - transaction manager requests map to START TRANSACTION / COMMIT / ROLLBACK / SAVEPOINT; the
//    reset flag of a pooled connection rolls back what was left open and resets the session;
//  - result sets go back typed (INT int, BIGINT long, DECIMAL decimal, DOUBLE double, text string,
//    DATETIME/DATE DateTime, BIT/TINYINT(1) bool, BLOB byte[]), DONE tokens carry affected rows,
//    MariaDB errors go back as ERROR tokens.
// Settings (argument, else environment variable, else default):
//   --listen ADDR        SQLSTANDIN_LISTEN     127.0.0.1
//   --port N             SQLSTANDIN_PORT       14330
//   --mariadb-host HOST  MARIADB_HOST          127.0.0.1
//   --mariadb-port N     MARIADB_PORT          3306
//   --mariadb-dump PATH  MARIADB_DUMP          mariadb-dump
//   --mariadb-client PATH MARIADB_CLIENT       mariadb
//   --verbose            SQLSTANDIN_VERBOSE=1  log every request to stderr
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace SqlServerStandIn
{
    sealed class Settings
    {
        public string Listen = "127.0.0.1";
        public int Port = 14330;
        public string MariaHost = "127.0.0.1";
        public int MariaPort = 3306;
        public string MariaDump = "mariadb-dump";
        public string MariaClient = "mariadb";
        public bool Verbose;

        public static Settings Load(string[] args)
        {
            var s = new Settings();
            string Env(string n, string d) { var v = Environment.GetEnvironmentVariable(n); return string.IsNullOrEmpty(v) ? d : v; }
            s.Listen = Env("SQLSTANDIN_LISTEN", s.Listen);
            s.Port = int.Parse(Env("SQLSTANDIN_PORT", s.Port.ToString()));
            s.MariaHost = Env("MARIADB_HOST", s.MariaHost);
            s.MariaPort = int.Parse(Env("MARIADB_PORT", s.MariaPort.ToString()));
            s.MariaDump = Env("MARIADB_DUMP", s.MariaDump);
            s.MariaClient = Env("MARIADB_CLIENT", s.MariaClient);
            s.Verbose = Env("SQLSTANDIN_VERBOSE", "") == "1";
            for (int i = 0; i < args.Length; i++)
            {
                string Next() => i + 1 < args.Length ? args[++i] : throw new ArgumentException("missing value after " + args[i]);
                switch (args[i])
                {
                    case "--listen": s.Listen = Next(); break;
                    case "--port": s.Port = int.Parse(Next()); break;
                    case "--mariadb-host": s.MariaHost = Next(); break;
                    case "--mariadb-port": s.MariaPort = int.Parse(Next()); break;
                    case "--mariadb-dump": s.MariaDump = Next(); break;
                    case "--mariadb-client": s.MariaClient = Next(); break;
                    case "--verbose": s.Verbose = true; break;
                    default: throw new ArgumentException("unknown argument " + args[i]);
                }
            }
            return s;
        }
    }

    static class Program
    {
        static async Task<int> Main(string[] args)
        {
            Settings s;
            try { s = Settings.Load(args); }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                Console.Error.WriteLine("usage: SqlServer [--listen ADDR] [--port N] [--mariadb-host HOST] [--mariadb-port N] [--mariadb-dump PATH] [--mariadb-client PATH] [--verbose]");
                return 2;
            }
            var listener = new TcpListener(IPAddress.Parse(s.Listen), s.Port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in listening on {s.Listen}:{s.Port}, MariaDB at {s.MariaHost}:{s.MariaPort}");
            while (true)
            {
                var client = await listener.AcceptTcpClientAsync();
                client.NoDelay = true;
                _ = Task.Run(() => new Session(client, s).RunAsync());
            }
        }
    }
}
