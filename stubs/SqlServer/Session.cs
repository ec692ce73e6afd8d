// Part of the SQL Server stand-in (see Program.cs): one client connection and its MariaDB connection.
using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MySqlConnector;

namespace SqlServerStandIn
{
    /// <summary>
    /// Serves one client connection. RunAsync reads TDS messages in order and hands each one to
    /// HandleAsync. HandleAsync takes PRELOGIN and LOGIN7 first. Once the MariaDB connection
    /// exists, it answers SQL batches, RPCs and transaction manager requests by running MariaDB
    /// commands and writing TDS tokens through one TdsWriter per request. Across requests the
    /// session keeps the connection, the current database, the open-transaction flag with its
    /// savepoints, and the running command, which an attention arriving during a request cancels.
    /// Declared procedure parameters are read from information_schema and cached for ten seconds
    /// for all sessions, keyed by database and procedure name.
    /// </summary>
    sealed class Session
    {
        sealed class ProcInfo
        {
            public string Name;
            public List<(string Name, string Mode)> Params = new List<(string, string)>();
            public DateTime Loaded;
        }

        sealed class RpcParam
        {
            public string Name;
            public object Value;
        }

        static readonly ConcurrentDictionary<string, ProcInfo> procCache = new ConcurrentDictionary<string, ProcInfo>();
        static readonly TimeSpan procCacheAge = TimeSpan.FromSeconds(10);
        static int sessionCounter;

        readonly TcpClient tcp;
        readonly NetworkStream ns;
        readonly Settings settings;
        readonly int id = System.Threading.Interlocked.Increment(ref sessionCounter);
        MySqlConnection db;
        string user, password, loginDatabase, database;
        int packetSize = 4096;
        long tranId;
        bool inTran;
        readonly List<string> savepoints = new List<string>();
        volatile MySqlCommand current;

        public Session(TcpClient client, Settings s)
        {
            tcp = client; ns = client.GetStream(); settings = s;
        }

        void Log(string text)
        {
            if (settings.Verbose) Console.Error.WriteLine($"{DateTime.Now:HH:mm:ss.fff} [{id}] {text}");
        }

        public async Task RunAsync()
        {
            try
            {
                Task<TdsMessage> next = TdsMessageIo.ReadAsync(ns);
                while (true)
                {
                    var m = await next;
                    if (m == null) break;
                    next = TdsMessageIo.ReadAsync(ns);
                    if ((m.Status & 0x02) != 0) continue; // the client abandoned this message
                    if (m.Type == PacketType.Attention)
                    {
                        Log("attention");
                        var w = Writer();
                        w.Done(TdsWriter.DONE, TdsWriter.DoneAttn, 0, 0);
                        await w.FlushAsync(true);
                        continue;
                    }
                    // An attention that arrives while this request runs cancels its MariaDB query.
                    _ = next.ContinueWith(t => { if (t.Result == null || t.Result.Type == PacketType.Attention) Cancel(); },
                        TaskContinuationOptions.OnlyOnRanToCompletion);
                    if (!await HandleAsync(m)) break;
                }
            }
            catch (Exception ex) when (ex is IOException || ex is SocketException || ex is ObjectDisposedException) { }
            catch (Exception ex) { Console.Error.WriteLine($"[{id}] {ex}"); }
            finally
            {
                try { if (db != null) await db.DisposeAsync(); } catch { }
                tcp.Close();
                Log("closed");
            }
        }

        TdsWriter Writer() => new TdsWriter(ns, packetSize);

        void Cancel()
        {
            var c = current;
            if (c != null) Log("cancel " + c.CommandText);
            try { c?.Cancel(); } catch (Exception ex) { Log("cancel failed: " + ex.Message); }
        }

        async Task<bool> HandleAsync(TdsMessage m)
        {
            switch (m.Type)
            {
                case PacketType.PreLogin: await PreLoginAsync(); return true;
                case PacketType.Login7: return await LoginAsync(m.Data);
            }
            var w = Writer();
            if (db == null)
            {
                w.Message(true, 4060, 1, 20, "Not logged in.");
                w.Done(TdsWriter.DONE, TdsWriter.DoneError, 0, 0);
                await w.FlushAsync(true);
                return false;
            }
            try
            {
                await ResetIfAskedAsync(m.Status, w);
                switch (m.Type)
                {
                    case PacketType.SqlBatch: await BatchAsync(m.Data, w); break;
                    case PacketType.Rpc: await RpcAsync(m.Data, w); break;
                    case PacketType.TransMgr: await TransactionAsync(m.Data, w); break;
                    default:
                        w.Message(true, 50000, 1, 16, "The stand-in does not handle TDS packet type 0x" + m.Type.ToString("X2") + ".");
                        w.Done(TdsWriter.DONE, TdsWriter.DoneError, 0, 0);
                        break;
                }
            }
            catch (MySqlException ex) when (db.State == ConnectionState.Open)
            {
                // MariaDB's own error number goes out as the SQL Server error number, so
                // SqlException.Number on the client holds MariaDB codes, not the numbers SQL
                // Server would give for the same failure.
                w.Message(true, ex.Number, 1, 16, ex.Message);
                w.Done(TdsWriter.DONE, TdsWriter.DoneError, 0, 0);
            }
            await w.FlushAsync(true);
            return db.State == ConnectionState.Open;
        }

        // ---------------- PRELOGIN / LOGIN7 ----------------

        async Task PreLoginAsync()
        {
            var w = Writer();
            // option, length: VERSION 6, ENCRYPTION 1 (not supported), INSTOPT 1, THREADID 0, MARS 1
            var opts = new (byte Token, byte[] Data)[]
            {
                (0x00, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
                (0x01, new byte[] { 0x02 }),
                (0x02, new byte[] { 0x00 }),
                (0x03, new byte[0]),
                (0x04, new byte[] { 0x00 }),
            };
            int offset = opts.Length * 5 + 1;
            foreach (var o in opts)
            {
                w.U8(o.Token);
                w.U8((byte)(offset >> 8)); w.U8((byte)offset);
                w.U8((byte)(o.Data.Length >> 8)); w.U8((byte)o.Data.Length);
                offset += o.Data.Length;
            }
            w.U8(0xFF);
            foreach (var o in opts) w.Bytes(o.Data);
            await w.FlushAsync(true);
        }

        async Task<bool> LoginAsync(byte[] d)
        {
            string Str(int at)
            {
                int off = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at));
                int len = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(at + 2));
                return Encoding.Unicode.GetString(d, off, len * 2);
            }
            int requested = (int)BinaryPrimitives.ReadUInt32LittleEndian(d.AsSpan(8));
            user = Str(40);
            {
                int off = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(44));
                int len = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(46));
                var p = new byte[len * 2];
                for (int i = 0; i < p.Length; i++)
                {
                    int b = d[off + i] ^ 0xA5;
                    p[i] = (byte)(((b << 4) & 0xF0) | (b >> 4));
                }
                password = Encoding.Unicode.GetString(p);
            }
            loginDatabase = Str(68);
            var w = Writer();
            var csb = new MySqlConnectionStringBuilder
            {
                Server = settings.MariaHost,
                Port = (uint)settings.MariaPort,
                UserID = user,
                Password = password,
                Database = loginDatabase,
                ConvertZeroDateTime = true,
                GuidFormat = MySqlGuidFormat.None,
                AllowUserVariables = true,
                Pooling = false,
                DefaultCommandTimeout = 0,
                CharacterSet = "utf8mb4",
                SslMode = MySqlSslMode.None,
                AllowPublicKeyRetrieval = true,
            };
            try
            {
                db = new MySqlConnection(csb.ConnectionString);
                await db.OpenAsync();
                await InitSessionAsync();
                database = string.IsNullOrEmpty(loginDatabase) ? "master" : loginDatabase;
            }
            catch (MySqlException ex)
            {
                Log("login failed: " + ex.Message);
                db = null;
                w.Message(true, 18456, 1, 14, $"Login failed for user '{user}'. {ex.Message}");
                w.Done(TdsWriter.DONE, TdsWriter.DoneError, 0, 0);
                await w.FlushAsync(true);
                return false;
            }
            Log($"login {user} on {database}");
            packetSize = requested < 512 ? 4096 : Math.Min(requested, 32767);
            w.EnvChange(1, database, "master");
            w.Message(false, 5701, 2, 0, $"Changed database context to '{database}'.");
            w.EnvChangeBytes(7, TdsWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.LoginAck("SQL Server stand-in over MariaDB");
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.Done(TdsWriter.DONE, TdsWriter.DoneFinal, 0, 0);
            await w.FlushAsync(true);
            return true;
        }

        async Task InitSessionAsync()
        {
            // SQL Server's default isolation level (MariaDB's is REPEATABLE READ).
            await ExecAsync("SET SESSION TRANSACTION ISOLATION LEVEL READ COMMITTED");
        }

        async Task ExecAsync(string sql)
        {
            using var c = new MySqlCommand(sql, db) { CommandTimeout = 0 };
            await c.ExecuteNonQueryAsync();
        }

        /// <summary>Status 0x08 (reset connection) comes on the first request of a connection taken
        /// again from SqlClient's pool: what it left open is rolled back and the session reset.
        /// 0x10 (reset but keep the transaction) resets only when no transaction is open.</summary>
        async Task ResetIfAskedAsync(byte status, TdsWriter w)
        {
            bool reset = (status & 0x08) != 0, keepTran = (status & 0x10) != 0;
            if (!reset && !keepTran) return;
            Log(reset ? "reset connection" : "reset connection, keep transaction");
            if (reset && inTran)
            {
                Log("reset: rolling back an open transaction");
                await ExecAsync("ROLLBACK");
                inTran = false;
                savepoints.Clear();
            }
            if (!inTran)
            {
                await db.ResetConnectionAsync();
                if (!string.IsNullOrEmpty(loginDatabase) && !string.Equals(database, loginDatabase, StringComparison.OrdinalIgnoreCase))
                {
                    await db.ChangeDatabaseAsync(loginDatabase);
                    w.EnvChange(1, loginDatabase, database);
                    database = loginDatabase;
                }
                await InitSessionAsync();
            }
            w.EnvChange(18, "", "");
        }

        // ---------------- transactions ----------------

        async Task TransactionAsync(byte[] d, TdsWriter w)
        {
            var r = new TdsReader(d);
            r.SkipAllHeaders();
            ushort request = r.U16();
            Log("transaction request " + request);
            try
            {
                switch (request)
                {
                    case 5: // TM_BEGIN_XACT
                        {
                            byte iso = r.U8(); r.BVarChar();
                            await BeginAsync(iso, w);
                            break;
                        }
                    case 7: // TM_COMMIT_XACT
                        {
                            r.BVarChar(); byte flags = r.U8();
                            await ExecAsync("COMMIT");
                            EndTran(9, w);
                            if ((flags & 1) != 0) { byte iso = r.U8(); r.BVarChar(); await BeginAsync(iso, w); }
                            break;
                        }
                    case 8: // TM_ROLLBACK_XACT
                        {
                            string name = r.BVarChar(); byte flags = r.U8();
                            if (name.Length > 0 && savepoints.Contains(name))
                                await ExecAsync("ROLLBACK TO SAVEPOINT " + Quote(name));
                            else
                            {
                                await ExecAsync("ROLLBACK");
                                EndTran(10, w);
                            }
                            if ((flags & 1) != 0) { byte iso = r.U8(); r.BVarChar(); await BeginAsync(iso, w); }
                            break;
                        }
                    case 9: // TM_SAVE_XACT
                        {
                            string name = r.BVarChar();
                            await ExecAsync("SAVEPOINT " + Quote(name));
                            savepoints.Add(name);
                            break;
                        }
                    default:
                        // Distributed transaction requests, which SQL Server can take part in, are
                        // refused here with error 50000 and nothing is run.
                        w.Message(true, 50000, 1, 16, "The stand-in does not handle transaction manager request " + request + " (distributed transactions).");
                        w.Done(TdsWriter.DONE, TdsWriter.DoneError, 0, 0);
                        return;
                }
            }
            catch (MySqlException ex) when (db.State == ConnectionState.Open)
            {
                w.Message(true, ex.Number, 1, 16, ex.Message);
                w.Done(TdsWriter.DONE, TdsWriter.DoneError, 0, 0);
                return;
            }
            w.Done(TdsWriter.DONE, TdsWriter.DoneFinal, 0, 0);
        }

        async Task BeginAsync(byte iso, TdsWriter w)
        {
            // Snapshot (5) becomes REPEATABLE READ, which in MariaDB is not SQL Server's
            // row-versioned snapshot isolation; any other unknown level starts the transaction at
            // the session's current level.
            string level = iso switch
            {
                1 => "READ UNCOMMITTED",
                2 => "READ COMMITTED",
                3 => "REPEATABLE READ",
                4 => "SERIALIZABLE",
                5 => "REPEATABLE READ", // snapshot
                _ => null,
            };
            if (level != null) await ExecAsync("SET TRANSACTION ISOLATION LEVEL " + level);
            await ExecAsync("START TRANSACTION");
            inTran = true;
            tranId++;
            w.EnvChangeBytes(8, BitConverter.GetBytes(tranId), new byte[0]);
        }

        void EndTran(byte kind, TdsWriter w)
        {
            w.EnvChangeBytes(kind, new byte[0], BitConverter.GetBytes(tranId));
            inTran = false;
            savepoints.Clear();
        }

        static string Quote(string name) => "`" + name.Replace("`", "``") + "`";

        // ---------------- SQL batches ----------------

        static readonly Regex sqlServerSets = new Regex(
            @"^\s*SET\s+(FMTONLY|NO_BROWSETABLE|NOCOUNT|ANSI_\w+|ARITHABORT|TEXTSIZE|XACT_ABORT|QUOTED_IDENTIFIER|CONCAT_NULL_YIELDS_NULL|IMPLICIT_TRANSACTIONS|NUMERIC_ROUNDABORT|CURSOR_CLOSE_ON_COMMIT|DATEFIRST|DATEFORMAT|LANGUAGE|DEADLOCK_PRIORITY|LOCK_TIMEOUT)\s+[^;\r\n]*;?",
            RegexOptions.IgnoreCase);
        static readonly Regex useDb = new Regex(@"^\s*use\s+(\[([^\]]+)\]|`([^`]+)`|(\w+))\s*;?\s*$", RegexOptions.IgnoreCase);
        static readonly Regex backup = new Regex(
            @"^\s*BACKUP\s+DATABASE\s+(\[([^\]]+)\]|(\w+))\s+TO\s+DISK\s*=\s*N?'((?:[^']|'')*)'", RegexOptions.IgnoreCase);
        static readonly Regex restore = new Regex(
            @"^\s*RESTORE\s+DATABASE\s+(\[([^\]]+)\]|(\w+))\s+FROM\s+DISK\s*=\s*N?'((?:[^']|'')*)'", RegexOptions.IgnoreCase);

        async Task BatchAsync(byte[] d, TdsWriter w)
        {
            var r = new TdsReader(d);
            r.SkipAllHeaders();
            string text = r.Rest();
            Log("batch: " + text);
            string t = text;
            // Leading SQL Server SET options are stripped and have no effect, unlike SQL Server.
            // For example, SET NOCOUNT ON does not stop row counts here, since the DONE tokens
            // still carry them.
            for (Match m; (m = sqlServerSets.Match(t)).Success;) t = t.Substring(m.Length);

            var u = useDb.Match(t);
            if (u.Success)
            {
                string name = u.Groups[2].Success ? u.Groups[2].Value : u.Groups[3].Success ? u.Groups[3].Value : u.Groups[4].Value;
                try { await db.ChangeDatabaseAsync(name); }
                catch (MySqlException ex) { w.Message(true, ex.Number, 1, 16, ex.Message); w.Done(TdsWriter.DONE, TdsWriter.DoneError, 0, 0); return; }
                w.EnvChange(1, name, database);
                database = name;
                w.Done(TdsWriter.DONE, TdsWriter.DoneFinal, 0, 0);
                return;
            }
            var b = backup.Match(t);
            if (b.Success)
            {
                await BackupAsync(b.Groups[2].Success ? b.Groups[2].Value : b.Groups[3].Value, b.Groups[4].Value.Replace("''", "'"), w, false);
                return;
            }
            var rs = restore.Match(t);
            if (rs.Success)
            {
                await RestoreAsync(rs.Groups[2].Success ? rs.Groups[2].Value : rs.Groups[3].Value, rs.Groups[4].Value.Replace("''", "'"), w, false);
                return;
            }
            if (t.Trim().Length == 0)
            {
                w.Done(TdsWriter.DONE, TdsWriter.DoneFinal, 0, 0);
                return;
            }
            using var cmd = new MySqlCommand(t, db) { CommandTimeout = 0 };
            try
            {
                int affected = await RunAsync(cmd, w, false);
                w.Done(TdsWriter.DONE, affected >= 0 ? TdsWriter.DoneCount : 0, affected >= 0 ? TdsWriter.CmdUpdate : 0, Math.Max(affected, 0));
            }
            catch (MySqlException ex) when (db.State == ConnectionState.Open)
            {
                Log("error: " + ex.Message);
                w.Message(true, ex.Number, 1, 16, ex.Message);
                w.Done(TdsWriter.DONE, TdsWriter.DoneError, 0, 0);
            }
        }

        /// <summary>BACKUP DATABASE [db] TO DISK = 'path' (a batch, or the RPC sp_BACKUP_DATABASE
        /// @databasename, @path whose body is that statement): mariadb-dump of that database into
        /// that file, with its procedures when the login may read them. As an RPC it reports one
        /// row (the file written), so the caller can tell it from a failure.</summary>
        async Task BackupAsync(string dbName, string path, TdsWriter w, bool rpc, int moreFlag = 0)
        {
            Log($"backup {dbName} to {path}");
            try
            {
                // The backup file is a mariadb-dump SQL script, not a SQL Server backup, so only
                // RestoreAsync here can read it.
                string err = await DumpAsync(dbName, path, true);
                if (err != null) err = await DumpAsync(dbName, path, false);
                if (err != null) throw new IOException(err);
                w.Message(false, 3014, 1, 0, $"BACKUP DATABASE successfully processed ({dbName} to {path}).");
                if (rpc)
                {
                    w.Done(TdsWriter.DONEINPROC, TdsWriter.DoneMore | TdsWriter.DoneCount, TdsWriter.CmdUpdate, 1);
                    w.ReturnStatus(0);
                    w.Done(TdsWriter.DONEPROC, moreFlag, 0, 0);
                }
                else w.Done(TdsWriter.DONE, TdsWriter.DoneFinal, 0, 0);
            }
            catch (Exception ex) when (!(ex is SocketException))
            {
                w.Message(true, 3201, 1, 16, $"Cannot open backup device '{path}': {ex.Message}");
                w.Message(true, 3013, 1, 16, "BACKUP DATABASE is terminating abnormally.");
                w.Done(rpc ? TdsWriter.DONEPROC : TdsWriter.DONE, moreFlag | TdsWriter.DoneError, 0, 0);
            }
        }

        /// <summary>Runs mariadb-dump into path; returns null when it succeeded, else its message.</summary>
        async Task<string> DumpAsync(string dbName, string path, bool routines)
        {
            var psi = new ProcessStartInfo(settings.MariaDump)
            {
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
            };
            var args = new List<string> { "--single-transaction", "--host=" + settings.MariaHost, "--port=" + settings.MariaPort, "--user=" + user, dbName };
            if (routines) args.Insert(0, "--routines");
            foreach (var a in args) psi.ArgumentList.Add(a);
            psi.Environment["MYSQL_PWD"] = password;
            using var p = Process.Start(psi);
            string err;
            using (var f = File.Create(path))
            {
                var errTask = p.StandardError.ReadToEndAsync();
                await p.StandardOutput.BaseStream.CopyToAsync(f);
                err = await errTask;
            }
            await p.WaitForExitAsync();
            return p.ExitCode == 0 ? null : err.Trim();
        }

        /// <summary>RESTORE DATABASE [db] FROM DISK = 'path' (a batch, or the RPC sp_RESTORE_DATABASE
        /// @databasename, @path): the file (a backup written above) fed into the mariadb client for
        /// that database. Its procedures are created as the login's user (their DEFINER clauses are
        /// left out). As an RPC it reports one row, like the backup.</summary>
        async Task RestoreAsync(string dbName, string path, TdsWriter w, bool rpc, int moreFlag = 0)
        {
            Log($"restore {dbName} from {path}");
            try
            {
                string err = await LoadAsync(dbName, path);
                if (err != null) throw new IOException(err);
                w.Message(false, 3014, 1, 0, $"RESTORE DATABASE successfully processed ({path} to {dbName}).");
                if (rpc)
                {
                    w.Done(TdsWriter.DONEINPROC, TdsWriter.DoneMore | TdsWriter.DoneCount, TdsWriter.CmdUpdate, 1);
                    w.ReturnStatus(0);
                    w.Done(TdsWriter.DONEPROC, moreFlag, 0, 0);
                }
                else w.Done(TdsWriter.DONE, TdsWriter.DoneFinal, 0, 0);
            }
            catch (Exception ex) when (!(ex is SocketException))
            {
                w.Message(true, 3201, 1, 16, $"Cannot open backup device '{path}': {ex.Message}");
                w.Message(true, 3013, 1, 16, "RESTORE DATABASE is terminating abnormally.");
                w.Done(rpc ? TdsWriter.DONEPROC : TdsWriter.DONE, moreFlag | TdsWriter.DoneError, 0, 0);
            }
        }

        static readonly Regex definer = new Regex(@"DEFINER\s*=\s*`(?:[^`]|``)*`@`(?:[^`]|``)*`\s*");

        /// <summary>Runs the mariadb client on path; returns null when it succeeded, else its message.</summary>
        async Task<string> LoadAsync(string dbName, string path)
        {
            using var f = new StreamReader(path);
            var psi = new ProcessStartInfo(settings.MariaClient)
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
            };
            foreach (var a in new[] { "--host=" + settings.MariaHost, "--port=" + settings.MariaPort, "--user=" + user, dbName })
                psi.ArgumentList.Add(a);
            psi.Environment["MYSQL_PWD"] = password;
            using var p = Process.Start(psi);
            var errTask = p.StandardError.ReadToEndAsync();
            var outTask = p.StandardOutput.ReadToEndAsync();
            try
            {
                for (string line; (line = await f.ReadLineAsync()) != null;)
                    await p.StandardInput.WriteLineAsync(line.Contains("DEFINER") ? definer.Replace(line, "") : line);
            }
            catch (IOException) { } // the client stopped early; its message says why
            p.StandardInput.Close();
            string err = await errTask;
            await outTask;
            await p.WaitForExitAsync();
            return p.ExitCode == 0 ? null : err.Trim();
        }

        // ---------------- RPC ----------------

        async Task RpcAsync(byte[] d, TdsWriter w)
        {
            var r = new TdsReader(d);
            r.SkipAllHeaders();
            var calls = new List<(string Name, List<RpcParam> Params)>();
            try
            {
                while (!r.End)
                {
                    ushort nameLen = r.U16();
                    string name;
                    if (nameLen == 0xFFFF)
                    {
                        ushort procId = r.U16();
                        // Of these built-in procedure ids, only sp_executesql gets its own
                        // handling. The cursor and prepare procedures that SQL Server implements
                        // fall through to a CALL of a MariaDB procedure with that name.
                        name = procId switch
                        {
                            1 => "sp_cursor", 2 => "sp_cursoropen", 3 => "sp_cursorprepare", 4 => "sp_cursorexecute",
                            5 => "sp_cursorprepexec", 6 => "sp_cursorunprepare", 7 => "sp_cursorfetch", 8 => "sp_cursoroption",
                            9 => "sp_cursorclose", 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute",
                            13 => "sp_prepexec", 14 => "sp_prepexecrpc", 15 => "sp_unprepare", _ => "procid " + procId,
                        };
                    }
                    else name = r.Ucs2(nameLen);
                    r.U16(); // option flags
                    var ps = new List<RpcParam>();
                    while (!r.End)
                    {
                        byte b = r.Peek();
                        if (b == 0xFF || b == 0x80 || b == 0xFE) { r.Pos++; break; }
                        string pn = r.BVarChar();
                        r.U8(); // status (by-reference / default)
                        ps.Add(new RpcParam { Name = pn, Value = r.TypedValue() });
                    }
                    calls.Add((name, ps));
                }
            }
            catch (Exception ex) when (ex is NotSupportedException || ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                w.Message(true, 8016, 1, 16, "The stand-in could not read the RPC request: " + ex.Message);
                w.Done(TdsWriter.DONEPROC, TdsWriter.DoneError, 0, 0);
                return;
            }
            for (int i = 0; i < calls.Count; i++)
                await CallAsync(calls[i].Name, calls[i].Params, i < calls.Count - 1, w);
        }

        static string NormalizeParam(string name) => name.Trim().TrimStart('@').Trim().ToLowerInvariant();

        /// <summary>"dbo.[name]", "[name]", " name" -> "name".</summary>
        static string NormalizeProc(string name)
        {
            var parts = Regex.Matches(name.Trim(), @"\[[^\]]*\]|`[^`]*`|[^.]+").Select(m => m.Value).ToList();
            string last = parts.Count > 0 ? parts[parts.Count - 1] : name;
            return last.Trim().Trim('[', ']', '`').Trim();
        }

        async Task CallAsync(string rpcName, List<RpcParam> ps, bool more, TdsWriter w)
        {
            int moreFlag = more ? TdsWriter.DoneMore : 0;
            string proc = NormalizeProc(rpcName);
            Log($"rpc {proc}({string.Join(", ", ps.Select(p => p.Name + "=" + (p.Value is DBNull ? "NULL" : p.Value)))})");
            if (string.Equals(proc, "sp_BACKUP_DATABASE", StringComparison.OrdinalIgnoreCase))
            {
                object Arg(string n) => ps.FirstOrDefault(p => NormalizeParam(p.Name) == n)?.Value;
                await BackupAsync(Convert.ToString(Arg("databasename")), Convert.ToString(Arg("path")), w, true, moreFlag);
                return;
            }
            if (string.Equals(proc, "sp_RESTORE_DATABASE", StringComparison.OrdinalIgnoreCase))
            {
                object Arg(string n) => ps.FirstOrDefault(p => NormalizeParam(p.Name) == n)?.Value;
                await RestoreAsync(Convert.ToString(Arg("databasename")), Convert.ToString(Arg("path")), w, true, moreFlag);
                return;
            }
            for (int attempt = 0; ; attempt++)
            {
                var cmd = new MySqlCommand { Connection = db, CommandTimeout = 0 };
                try
                {
                    if (string.Equals(proc, "sp_executesql", StringComparison.OrdinalIgnoreCase))
                    {
                        cmd.CommandText = ps.Count > 0 ? Convert.ToString(ps[0].Value) : "";
                        foreach (var p in ps.Skip(2))
                            cmd.Parameters.AddWithValue("@" + NormalizeParam(p.Name), p.Value);
                    }
                    else
                    {
                        var info = await GetProcAsync(proc, attempt > 0);
                        var sql = new StringBuilder();
                        var args = new List<string>();
                        var given = new Dictionary<string, RpcParam>();
                        foreach (var p in ps) given[NormalizeParam(p.Name)] = p;
                        if (info != null)
                        {
                            var unknown = given.Keys.Where(k => !info.Params.Any(dp => dp.Name.ToLowerInvariant() == k)).ToList();
                            if (unknown.Count > 0)
                            {
                                w.Message(true, 8145, 1, 16, $"@{unknown[0]} is not a parameter for procedure {info.Name}.", info.Name);
                                w.Done(TdsWriter.DONEPROC, moreFlag | TdsWriter.DoneError, 0, 0);
                                return;
                            }
                            for (int i = 0; i < info.Params.Count; i++)
                            {
                                var dp = info.Params[i];
                                given.TryGetValue(dp.Name.ToLowerInvariant(), out var gp);
                                // A declared parameter the client leaves out is passed as NULL.
                                // SQL Server would use the parameter's default, or fail with a
                                // missing-parameter error when it has none.
                                cmd.Parameters.AddWithValue("@p" + i, gp == null ? DBNull.Value : gp.Value);
                                if (dp.Mode == "IN") args.Add("@p" + i);
                                else
                                {
                                    // OUT and INOUT parameters go through session variables, but
                                    // their values never reach the client: no RETURNVALUE tokens
                                    // are written, so SqlClient output parameters keep what they
                                    // were given, unlike SQL Server.
                                    sql.Append($"SET @standin_out{i} = @p{i}; ");
                                    args.Add("@standin_out" + i);
                                }
                            }
                            proc = info.Name;
                        }
                        sql.Append("CALL ").Append(Quote(proc)).Append('(').Append(string.Join(", ", args)).Append(')');
                        cmd.CommandText = sql.ToString();
                    }
                    int affected = await RunAsync(cmd, w, true);
                    if (affected >= 0) w.Done(TdsWriter.DONEINPROC, TdsWriter.DoneMore | TdsWriter.DoneCount, TdsWriter.CmdUpdate, affected);
                    // The return status is always 0, whatever the procedure does. SQL Server sends
                    // the procedure's own RETURN value.
                    w.ReturnStatus(0);
                    w.Done(TdsWriter.DONEPROC, moreFlag, 0, 0);
                    return;
                }
                catch (MySqlException ex) when (ex.Number == 1318 && attempt == 0)
                {
                    // wrong number of arguments: the procedure changed since it was cached
                }
                catch (MySqlException ex) when (db.State == ConnectionState.Open)
                {
                    Log("error: " + ex.Message);
                    w.Message(true, ex.Number, 1, 16, ex.Message, proc);
                    w.Done(TdsWriter.DONEPROC, moreFlag | TdsWriter.DoneError, 0, 0);
                    return;
                }
                finally { cmd.Dispose(); }
            }
        }

        async Task<ProcInfo> GetProcAsync(string name, bool reload)
        {
            string key = database.ToLowerInvariant() + "\n" + name.ToLowerInvariant();
            if (!reload && procCache.TryGetValue(key, out var cached) && DateTime.UtcNow - cached.Loaded < procCacheAge)
                return cached;
            using var cmd = new MySqlCommand(
                "SELECT r.ROUTINE_NAME, p.PARAMETER_NAME, p.PARAMETER_MODE FROM information_schema.ROUTINES r " +
                "LEFT JOIN information_schema.PARAMETERS p ON p.SPECIFIC_SCHEMA = r.ROUTINE_SCHEMA AND p.SPECIFIC_NAME = r.ROUTINE_NAME AND p.ROUTINE_TYPE = 'PROCEDURE' " +
                "WHERE r.ROUTINE_SCHEMA = DATABASE() AND r.ROUTINE_NAME = @n AND r.ROUTINE_TYPE = 'PROCEDURE' ORDER BY p.ORDINAL_POSITION", db);
            cmd.Parameters.AddWithValue("@n", name);
            ProcInfo info = null;
            using (var rd = await cmd.ExecuteReaderAsync())
            {
                while (await rd.ReadAsync())
                {
                    info ??= new ProcInfo { Name = rd.GetString(0), Loaded = DateTime.UtcNow };
                    if (!rd.IsDBNull(1)) info.Params.Add((rd.GetString(1), rd.IsDBNull(2) ? "IN" : rd.GetString(2)));
                }
            }
            if (info != null) procCache[key] = info;
            else procCache.TryRemove(key, out _);
            return info;
        }

        // ---------------- results ----------------

        /// <summary>Sends every result set of the command; returns MariaDB's affected-row count (-1: none).</summary>
        async Task<int> RunAsync(MySqlCommand cmd, TdsWriter w, bool inProc)
        {
            current = cmd;
            try
            {
                using var rd = await cmd.ExecuteReaderAsync();
                do
                {
                    if (rd.FieldCount == 0) continue;
                    var cols = rd.GetColumnSchema().Select(c => MapColumn((MySqlDbColumn)c)).ToList();
                    w.ColMetadata(cols);
                    long n = 0;
                    while (await rd.ReadAsync())
                    {
                        w.U8(0xD1);
                        for (int i = 0; i < cols.Count; i++) w.Value(cols[i], rd.IsDBNull(i) ? null : rd.GetValue(i));
                        n++;
                        await w.FlushAsync(false);
                    }
                    w.Done(inProc ? TdsWriter.DONEINPROC : TdsWriter.DONE, TdsWriter.DoneMore | TdsWriter.DoneCount, TdsWriter.CmdSelect, n);
                } while (await rd.NextResultAsync());
                await rd.CloseAsync();
                return rd.RecordsAffected;
            }
            finally { current = null; }
        }

        static Col MapColumn(MySqlDbColumn c)
        {
            var col = new Col { Name = c.ColumnName };
            long size = c.ColumnSize ?? 0;
            switch (c.ProviderType)
            {
                case MySqlDbType.Bool: col.Kind = Kind.Bit; break;
                case MySqlDbType.Bit: col.Kind = size == 1 ? Kind.Bit : Kind.Int8; break;
                case MySqlDbType.UByte: col.Kind = Kind.Int1; break;
                case MySqlDbType.Byte: case MySqlDbType.Int16: col.Kind = Kind.Int2; break;
                case MySqlDbType.UInt16: case MySqlDbType.Int24: case MySqlDbType.UInt24: case MySqlDbType.Int32: case MySqlDbType.Year:
                    col.Kind = Kind.Int4; break;
                case MySqlDbType.UInt32: case MySqlDbType.Int64: case MySqlDbType.UInt64: col.Kind = Kind.Int8; break; // LAST_INSERT_ID() is BIGINT UNSIGNED
                case MySqlDbType.Decimal: case MySqlDbType.NewDecimal:
                    col.Kind = Kind.Dec;
                    col.Prec = (byte)Math.Clamp(c.NumericPrecision ?? 38, 1, 38);
                    col.Scale = (byte)Math.Min(c.NumericScale ?? 0, col.Prec);
                    break;
                case MySqlDbType.Float: case MySqlDbType.Double: col.Kind = Kind.Flt8; break;
                case MySqlDbType.DateTime: case MySqlDbType.Timestamp: case MySqlDbType.Newdate: col.Kind = Kind.DateTime2; break;
                case MySqlDbType.Date: col.Kind = Kind.Date; break;
                case MySqlDbType.Time: col.Kind = Kind.Time; break;
                case MySqlDbType.Guid: col.Kind = Kind.Guid; break;
                case MySqlDbType.Binary: case MySqlDbType.VarBinary: case MySqlDbType.TinyBlob: case MySqlDbType.Blob:
                case MySqlDbType.MediumBlob: case MySqlDbType.LongBlob: case MySqlDbType.Geometry:
                    if (size > 0 && size <= 8000) { col.Kind = Kind.Bin; col.MaxBytes = (int)size; }
                    else col.Kind = Kind.BinMax;
                    break;
                default:
                    if (size > 0 && size <= 4000) { col.Kind = Kind.NVar; col.MaxBytes = (int)size * 2; }
                    else if (c.ProviderType == MySqlDbType.Null) { col.Kind = Kind.NVar; col.MaxBytes = 2; }
                    else col.Kind = Kind.NVarMax;
                    break;
            }
            return col;
        }
    }
}
