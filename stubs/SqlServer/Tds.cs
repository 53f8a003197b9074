// Stand-in for Microsoft SQL Server written for this program: the TDS 7.4 protocol as Mono's
// System.Data.SqlClient speaks it (PRELOGIN without encryption, LOGIN7 with SQL logins, SQL
// batches, RPC sp_executesql with parameters, attention, bulk load in BulkLoad.cs) and the tokens of the answers
// (LOGINACK, ENVCHANGE, COLMETADATA, ROW, DONE, ERROR, INFO).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>Builds the token stream of one answer.</summary>
    class TokenWriter
    {
        public readonly MemoryStream Buf = new MemoryStream();
        readonly BinaryWriter w;
        // Polish_CI_AS: LCID 0x415, case-insensitive, accent-, kana- and width-sensitive flags as SQL Server sends them.
        public static readonly byte[] Collation = { 0x15, 0x04, 0xD0, 0x00, 0x00 };

        public TokenWriter() { w = new BinaryWriter(Buf, Encoding.Unicode); }

        void BVarChar(string s) { s = s ?? ""; w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
        void UsVarChar(string s) { s = s ?? ""; w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(byte type, string nv, string ov)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(3 + 2 * nv.Length + 2 * ov.Length));
            w.Write(type); BVarChar(nv); BVarChar(ov);
        }

        public void EnvCollation()
        {
            w.Write((byte)0xE3); w.Write((ushort)8); w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0);
        }

        public void EnvResetAck() { w.Write((byte)0xE3); w.Write((ushort)3); w.Write((byte)18); w.Write((byte)0); w.Write((byte)0); }

        public void LoginAck()
        {
            const string prog = "Microsoft SQL Server";
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + 1 + 2 * prog.Length + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            BVarChar(prog);
            w.Write(new byte[] { 11, 0, 0x1B, 0x59 });
        }

        public void Message(bool error, int number, byte state, byte cls, string text, string server)
        {
            w.Write((byte)(error ? 0xAA : 0xAB));
            w.Write((ushort)(4 + 1 + 1 + 2 + 2 * text.Length + 1 + 2 * server.Length + 1 + 4));
            w.Write(number); w.Write(state); w.Write(cls);
            UsVarChar(text); BVarChar(server); BVarChar("");
            w.Write(1);
        }

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            w.Write(token); w.Write(status); w.Write(curCmd); w.Write((ulong)Math.Max(0, count));
        }

        /// <summary>ENVCHANGE of a transaction: 8 begin (new descriptor), 9 commit, 10 rollback (old descriptor).</summary>
        public void EnvTran(byte type, long descriptor)
        {
            w.Write((byte)0xE3); w.Write((ushort)11); w.Write(type);
            if (type == 8) { w.Write((byte)8); w.Write(descriptor); w.Write((byte)0); }
            else { w.Write((byte)0); w.Write((byte)8); w.Write(descriptor); }
        }

        public void ReturnStatus(int v) { w.Write((byte)0x79); w.Write(v); }

        static bool Plp(Column c, List<object[]> rows, int i)
        {
            if (c.Type.Name == "varbinary") return true;
            if (c.Type.Name != "nvarchar") return false;
            return c.Type.Length < 0 || c.Type.Length > 4000 || rows.Any(r => r[i] is string && ((string)r[i]).Length > 4000);
        }

        public void Rows(List<Column> cols, List<object[]> rows)
        {
            var plp = cols.Select((c, i) => Plp(c, rows, i)).ToArray();
            w.Write((byte)0x81);
            w.Write((ushort)cols.Count);
            for (int i = 0; i < cols.Count; i++)
            {
                var t = cols[i].Type;
                w.Write(0u);                 // user type
                w.Write((ushort)(cols[i].Identity ? 0x0019 : 0x0009));     // nullable, updatability unknown, identity
                switch (t.Name)
                {
                    case "int": w.Write((byte)0x26); w.Write((byte)4); break;
                    case "tinyint": w.Write((byte)0x26); w.Write((byte)1); break;
                    case "smallint": w.Write((byte)0x26); w.Write((byte)2); break;
                    case "bigint": w.Write((byte)0x26); w.Write((byte)8); break;
                    case "bit": w.Write((byte)0x68); w.Write((byte)1); break;
                    case "money": w.Write((byte)0x6E); w.Write((byte)8); break;
                    case "decimal": w.Write((byte)0x6A); w.Write((byte)17); w.Write(t.Precision); w.Write(t.Scale); break;
                    case "float": w.Write((byte)0x6D); w.Write((byte)8); break;
                    case "datetime": w.Write((byte)0x6F); w.Write((byte)8); break;
                    case "varbinary": w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
                    default:
                        w.Write((byte)0xE7);
                        w.Write((ushort)(plp[i] ? 0xFFFF : t.Length > 0 ? t.Length * 2 : 8000));
                        w.Write(Collation);
                        break;
                }
                BVarChar(cols[i].Name);
            }
            foreach (var r in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < cols.Count; i++) Value(cols[i].Type, plp[i], r[i]);
            }
        }

        void Value(SqlType t, bool plp, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (t.Name)
            {
                case "int": case "tinyint": case "smallint": case "bigint":
                    {
                        byte len = (byte)(t.Name == "int" ? 4 : t.Name == "tinyint" ? 1 : t.Name == "smallint" ? 2 : 8);
                        if (isNull) { w.Write((byte)0); return; }
                        w.Write(len);
                        long x = Convert.ToInt64(v);
                        if (len == 1) w.Write((byte)x); else if (len == 2) w.Write((short)x); else if (len == 4) w.Write((int)x); else w.Write(x);
                        return;
                    }
                case "bit": if (isNull) w.Write((byte)0); else { w.Write((byte)1); w.Write((byte)((bool)v ? 1 : 0)); } return;
                case "money":
                    {
                        if (isNull) { w.Write((byte)0); return; }
                        long x = (long)decimal.Round((decimal)v * 10000m);
                        w.Write((byte)8); w.Write((int)(x >> 32)); w.Write((uint)(x & 0xFFFFFFFF));
                        return;
                    }
                case "decimal":
                    {
                        if (isNull) { w.Write((byte)0); return; }
                        decimal d = (decimal)v;
                        decimal m = decimal.Truncate(decimal.Round(Math.Abs(d), t.Scale) * Pow10(t.Scale));
                        int[] bits = decimal.GetBits(m);
                        w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1));
                        w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0);
                        return;
                    }
                case "float": if (isNull) w.Write((byte)0); else { w.Write((byte)8); w.Write((double)v); } return;
                case "datetime":
                    {
                        if (isNull) { w.Write((byte)0); return; }
                        var d = (DateTime)v;
                        var base1900 = new DateTime(1900, 1, 1);
                        int days = (int)Math.Floor((d.Date - base1900).TotalDays);
                        long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                        return;
                    }
            }
            byte[] data = isNull ? null : v is byte[] ? (byte[])v : Encoding.Unicode.GetBytes(Convert.ToString(v));
            if (!plp)
            {
                if (data == null) w.Write((ushort)0xFFFF); else { w.Write((ushort)data.Length); w.Write(data); }
                return;
            }
            if (data == null) { w.Write(ulong.MaxValue); return; }
            w.Write((ulong)data.Length);
            if (data.Length > 0) { w.Write((uint)data.Length); w.Write(data); }
            w.Write(0u);
        }

        static decimal Pow10(int n) { decimal p = 1; for (int i = 0; i < n; i++) p *= 10; return p; }
    }

    /// <summary>One client connection.</summary>
    partial class TdsConnection
    {
        readonly TcpClient client;
        readonly Stream ns;
        readonly Server srv;
        Session session;
        int packetSize = 4096;
        string user = "";

        public TdsConnection(TcpClient c, Server s) { client = c; ns = c.GetStream(); srv = s; }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    byte[] msg = Read(out type, out status);
                    if (msg == null) return;
                    switch (type)
                    {
                        case 0x12: Prelogin(); break;
                        case 0x10: if (!Login(msg)) return; break;
                        case 0x01:
                            if (session == null) return;
                            Reset(status);
                            Batch(msg);
                            break;
                        case 0x03:
                            if (session == null) return;
                            Reset(status);
                            Rpc(msg);
                            break;
                        case 0x0E:
                            if (session == null) return;
                            Transaction(msg);
                            break;
                        case 0x07:
                            if (session == null) return;
                            BulkLoad(msg);
                            break;
                        case 0x06:
                            {
                                var w = new TokenWriter();
                                w.Done(0xFD, 0x20, 0, 0);
                                Send(w);
                                break;
                            }
                        // Any other packet type, such as SSPI (0x11) for Windows authentication,
                        // gets error 40000 here, where SQL Server would process it.
                        default:
                            {
                                var w = new TokenWriter();
                                w.Message(true, 40000, 1, 16, "The SQL Server stand-in does not support TDS packet type " + type + ".", srv.Name);
                                w.Done(0xFD, 0x02, 0, 0);
                                Send(w);
                                break;
                            }
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception e) { Console.Error.WriteLine("SqlServerStandIn: " + e); }
            finally
            {
                if (session != null) session.Dispose();
                client.Close();
            }
        }

        // ---- packets ----

        bool ReadFull(byte[] b, int off, int n)
        {
            while (n > 0)
            {
                int k = ns.Read(b, off, n);
                if (k <= 0) return false;
                off += k; n -= k;
            }
            return true;
        }

        byte[] Read(out byte type, out byte status)
        {
            type = 0; status = 0;
            var all = new MemoryStream();
            var hdr = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadFull(hdr, 0, 8)) return null;
                if (first) { type = hdr[0]; status = hdr[1]; first = false; }
                int len = (hdr[2] << 8) | hdr[3];
                var body = new byte[len - 8];
                if (!ReadFull(body, 0, body.Length)) return null;
                all.Write(body, 0, body.Length);
                if ((hdr[1] & 0x01) != 0) return all.ToArray();
            }
        }

        void Send(TokenWriter w) { Send(0x04, w.Buf.ToArray()); }

        void Send(byte type, byte[] data)
        {
            int max = packetSize - 8, pos = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - pos);
                var p = new byte[n + 8];
                p[0] = type;
                p[1] = (byte)(pos + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[4] = (byte)(session == null ? 0 : session.Spid >> 8); p[5] = (byte)(session == null ? 0 : session.Spid);
                p[6] = id++;
                Buffer.BlockCopy(data, pos, p, 8, n);
                ns.Write(p, 0, p.Length);
                pos += n;
            } while (pos < data.Length);
            ns.Flush();
        }

        // ---- login ----

        void Prelogin()
        {
            // VERSION 11.0.7001, ENCRYPTION = NOT_SUP (2), INSTOPT, THREADID, MARS off.
            var opts = new List<KeyValuePair<byte, byte[]>> {
                new KeyValuePair<byte, byte[]>(0, new byte[] { 11, 0, 0x1B, 0x59, 0, 0 }),
                new KeyValuePair<byte, byte[]>(1, new byte[] { 2 }),
                new KeyValuePair<byte, byte[]>(2, new byte[] { 0 }),
                new KeyValuePair<byte, byte[]>(3, new byte[0]),
                new KeyValuePair<byte, byte[]>(4, new byte[] { 0 }) };
            var ms = new MemoryStream();
            int offset = opts.Count * 5 + 1;
            foreach (var o in opts)
            {
                ms.WriteByte(o.Key);
                ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
                ms.WriteByte((byte)(o.Value.Length >> 8)); ms.WriteByte((byte)o.Value.Length);
                offset += o.Value.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var o in opts) ms.Write(o.Value, 0, o.Value.Length);
            Send(0x04, ms.ToArray());
        }

        static string Str(byte[] m, int at)
        {
            int ib = BitConverter.ToUInt16(m, at), cch = BitConverter.ToUInt16(m, at + 2);
            return Encoding.Unicode.GetString(m, ib, cch * 2);
        }

        bool Login(byte[] m)
        {
            int size = BitConverter.ToInt32(m, 8);
            bool integrated = (m[25] & 0x80) != 0;
            user = Str(m, 40);
            int ib = BitConverter.ToUInt16(m, 44), cch = BitConverter.ToUInt16(m, 46);
            var pw = new byte[cch * 2];
            for (int i = 0; i < pw.Length; i++) { byte b = (byte)(m[ib + i] ^ 0xA5); pw[i] = (byte)((b << 4) | (b >> 4)); }
            string password = Encoding.Unicode.GetString(pw);
            string db = Str(m, 68);
            if (db.Length == 0) db = "master";
            var w = new TokenWriter();
            // Windows-integrated logins and every login other than sa are refused with 18456. SQL
            // Server would check them against its own logins.
            if (integrated || !user.Equals("sa", StringComparison.OrdinalIgnoreCase) || password != srv.SaPassword)
            {
                w.Message(true, 18456, 1, 14, "Login failed for user '" + user + "'.", srv.Name);
                w.Done(0xFD, 0x02, 0, 0);
                Send(w);
                return false;
            }
            session = new Session(srv);
            try { session.Use(db); }
            catch (SqlErr)
            {
                w.Message(true, 4060, 1, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed.", srv.Name);
                w.Message(true, 18456, 1, 14, "Login failed for user '" + user + "'.", srv.Name);
                w.Done(0xFD, 0x02, 0, 0);
                Send(w);
                return false;
            }
            session.LoginDatabase = session.Database;
            if (size >= 512 && size <= 32767) packetSize = size;
            w.EnvChange(1, session.Database, "master");
            w.Message(false, 5701, 2, 0, "Changed database context to '" + session.Database + "'.", srv.Name);
            w.EnvChange(2, "us_english", "");
            w.Message(false, 5703, 1, 0, "Changed language setting to us_english.", srv.Name);
            w.EnvCollation();
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.LoginAck();
            w.Done(0xFD, 0, 0, 0);
            int negotiated = packetSize;
            packetSize = 4096;
            Send(w);
            packetSize = negotiated;
            return true;
        }

        /// <summary>A pooled connection handed to a new user: back to the login database (sp_reset_connection).</summary>
        void Reset(byte status)
        {
            session.Params.Clear();
            if ((status & 0x18) != 0) session.NoCount = false;
            session.ParamTypes.Clear();
            if ((status & 0x18) == 0) return;
            pendingReset = true;
            // The transaction is rolled back when either reset bit is set. SQL Server keeps it
            // open when only 0x10 (reset without touching the transaction) is set.
            if (session.InTransaction) session.End(false);
            if (!session.Database.Equals(session.LoginDatabase, StringComparison.OrdinalIgnoreCase)) session.Use(session.LoginDatabase);
        }

        bool pendingReset;

        /// <summary>A transaction manager request of SqlTransaction: 5 begin, 7 commit, 8 rollback.</summary>
        void Transaction(byte[] m)
        {
            int pos = SkipHeaders(m);
            int type = BitConverter.ToUInt16(m, pos);
            var w = new TokenWriter();
            try
            {
                // Each transaction gets the session's spid as its descriptor, where SQL Server
                // hands out a new descriptor per transaction. Save points (request 9), which SQL
                // Server accepts, end in error 40000 here.
                if (type == 5) { session.Begin(); w.EnvTran(8, session.Spid); }
                else if (type == 7 || type == 8)
                {
                    session.End(type == 7);
                    w.EnvTran((byte)(type == 7 ? 9 : 10), session.Spid);
                    // COMMIT/ROLLBACK ... AND BEGIN (fBeginXact) starts the next transaction at once.
                    int nl = m[pos + 2];
                    if (pos + 3 + nl * 2 < m.Length && (m[pos + 3 + nl * 2] & 1) != 0) { session.Begin(); w.EnvTran(8, session.Spid); }
                }
                else throw new SqlErr(40000, 16, "The SQL Server stand-in does not support transaction manager request " + type + ".");
                w.Done(0xFD, 0, 0, 0);
            }
            catch (SqlErr e)
            {
                w.Message(true, e.Number, 1, e.Class, e.Message, srv.Name);
                w.Done(0xFD, 0x02, 0, 0);
            }
            Send(w);
        }

        // ---- requests ----

        static int SkipHeaders(byte[] m)
        {
            if (m.Length >= 4)
            {
                int total = BitConverter.ToInt32(m, 0);
                if (total >= 4 && total <= m.Length && total < 4096) return total;
            }
            return 0;
        }

        void Batch(byte[] m)
        {
            int pos = SkipHeaders(m);
            string sql = Encoding.Unicode.GetString(m, pos, m.Length - pos);
            Answer(sql, false);
        }

        void Answer(string sql, bool rpc)
        {
            var results = new List<Result>();
            SqlErr err = null;
            string oldDb = session.Database;
            // While the statements run, a watcher takes an attention packet off the socket and
            // stops them; the answer is then only a DONE with the attention flag.
            bool attention = false;
            var finished = new ManualResetEvent(false);
            var watcher = new Thread(() =>
            {
                var hdr = new byte[8];
                try
                {
                    while (!finished.WaitOne(50))
                        if (client.Client.Available >= 8 && client.Client.Receive(hdr, 8, SocketFlags.Peek) == 8 && hdr[0] == 0x06)
                        {
                            byte t, st;
                            Read(out t, out st);
                            attention = true;
                            session.Interrupt();
                            return;
                        }
                }
                catch (Exception) { }
            }) { IsBackground = true };
            watcher.Start();
            try { session.Execute(sql, results.Add); }
            catch (SqlErr e) { err = e; }
            catch (Exception e) { err = new SqlErr(50000, 16, e.Message); }
            finally { finished.Set(); watcher.Join(); }
            var w = new TokenWriter();
            if (attention)
            {
                w.Done(0xFD, 0x20, 0, 0);
                Send(w);
                return;
            }
            if (pendingReset) { w.EnvResetAck(); pendingReset = false; }
            byte done = (byte)(rpc ? 0xFF : 0xFD);
            for (int i = 0; i < results.Count; i++)
            {
                var r = results[i];
                if (r.NewDatabase != null)
                {
                    w.EnvChange(1, r.NewDatabase, oldDb);
                    w.Message(false, 5701, 1, 0, "Changed database context to '" + r.NewDatabase + "'.", srv.Name);
                    oldDb = r.NewDatabase;
                }
                if (r.Tran != 0) w.EnvTran(r.Tran, session.Spid);
                foreach (var info in r.Infos) w.Message(false, info.Key, 1, 0, info.Value, srv.Name);
                if (r.Columns != null) w.Rows(r.Columns, r.Rows);
                bool last = i == results.Count - 1 && err == null && !rpc;
                w.Done(done, (ushort)((last ? 0 : 0x01) | (r.Count >= 0 && !session.NoCount ? 0x10 : 0)), r.CurCmd, r.Count);
            }
            if (err != null)
            {
                Console.WriteLine("error " + err.Number + " (" + session.Database + "): " + err.Message + " | " + sql.Replace("\r", " ").Replace("\n", " "));
                w.Message(true, err.Number, err.State, err.Class, err.Message, srv.Name);
                if (rpc) w.Done(0xFF, 0x03, 0, 0);
                else w.Done(0xFD, 0x02, 0, 0);
            }
            if (rpc)
            {
                w.ReturnStatus(err == null ? 0 : -6);
                w.Done(0xFE, (ushort)(err == null ? 0 : 0x02), 0, 0);
            }
            else if (results.Count == 0 && err == null) w.Done(0xFD, 0, 0, 0);
            Send(w);
        }

        void Rpc(byte[] m)
        {
            int pos = SkipHeaders(m);
            int nameLen = BitConverter.ToUInt16(m, pos); pos += 2;
            string proc;
            // Only procedure id 10 is served. Other well-known ids such as 11 to 13 (sp_prepare,
            // sp_execute, sp_prepexec) become an EXEC of '#id', where SQL Server runs those
            // procedures.
            if (nameLen == 0xFFFF) { int id = BitConverter.ToUInt16(m, pos); pos += 2; proc = id == 10 ? "sp_executesql" : "#" + id; }
            else { proc = Encoding.Unicode.GetString(m, pos, nameLen * 2); pos += nameLen * 2; }
            pos += 2;    // option flags
            var names = new List<string>();
            var values = new List<object>();
            var types = new List<SqlType>();
            try
            {
                while (pos < m.Length && m[pos] != 0x80 && m[pos] != 0xFF)
                {
                    int nl = m[pos++];
                    names.Add(Encoding.Unicode.GetString(m, pos, nl * 2)); pos += nl * 2;
                    // The status byte, which marks OUTPUT parameters, is skipped and no
                    // RETURNVALUE token is ever written, so output parameters get no value back,
                    // unlike SQL Server.
                    pos++;   // status flags
                    SqlType t;
                    values.Add(ReadValue(m, ref pos, out t));
                    types.Add(t);
                }
            }
            catch (SqlErr e)
            {
                var w = new TokenWriter();
                w.Message(true, e.Number, 1, e.Class, e.Message, srv.Name);
                w.Done(0xFE, 0x02, 0, 0);
                Send(w);
                return;
            }
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && values.Count > 0)
            {
                // Starting at 2 drops the @params declaration in values[1]. Each parameter keeps
                // the type of its own TYPE_INFO, while SQL Server converts it to the type the
                // declaration names.
                for (int i = 2; i < values.Count; i++)
                {
                    string n = names[i].StartsWith("@") ? names[i] : "@" + names[i];
                    session.Params[n] = values[i];
                    session.ParamTypes[n] = types[i];
                }
                Answer(Convert.ToString(values[0]), true);
                return;
            }
            // A procedure called by name (CommandType.StoredProcedure): EXEC with the arguments.
            Answer("EXEC " + proc + " " + string.Join(", ", values.Select(v => v == null ? "NULL" : v is string ? Translator.Lit((string)v) : SqlType.Text(v))), true);
        }

        /// <summary>Reads one RPC parameter (TYPE_INFO and value) as the value SQLite is given.</summary>
        static object ReadValue(byte[] m, ref int pos, out SqlType t)
        {
            byte type = m[pos++];
            t = SqlType.NVarChar;
            switch (type)
            {
                case 0x1F: return null;
                case 0x30: t = new SqlType { Name = "tinyint" }; return (long)m[pos++];
                case 0x32: t = SqlType.Bit; return (long)(m[pos++] != 0 ? 1 : 0);
                case 0x34: t = new SqlType { Name = "smallint" }; pos += 2; return (long)BitConverter.ToInt16(m, pos - 2);
                case 0x38: t = SqlType.Int; pos += 4; return (long)BitConverter.ToInt32(m, pos - 4);
                case 0x7F: t = SqlType.BigInt; pos += 8; return BitConverter.ToInt64(m, pos - 8);
                case 0x3E: t = SqlType.Float; pos += 8; return BitConverter.ToDouble(m, pos - 8);
                case 0x3B: t = SqlType.Float; pos += 4; return (double)BitConverter.ToSingle(m, pos - 4);
                case 0x3D: t = SqlType.DateTime; pos += 8; return DateTimeValue(m, pos - 8, 8);
                case 0x3A: t = SqlType.DateTime; pos += 4; return DateTimeValue(m, pos - 4, 4);
                case 0x3C: t = SqlType.Money; pos += 8; return MoneyValue(m, pos - 8, 8);
                case 0x7A: t = SqlType.Money; pos += 4; return MoneyValue(m, pos - 4, 4);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        int max = m[pos++];
                        int len = m[pos++];
                        int at = pos; pos += len;
                        switch (type)
                        {
                            case 0x26:
                                t = max == 1 ? new SqlType { Name = "tinyint" } : max == 2 ? new SqlType { Name = "smallint" } : max == 8 ? SqlType.BigInt : SqlType.Int;
                                if (len == 0) return null;
                                return len == 1 ? m[at] : len == 2 ? BitConverter.ToInt16(m, at) : len == 4 ? BitConverter.ToInt32(m, at) : BitConverter.ToInt64(m, at);
                            case 0x68: t = SqlType.Bit; return len == 0 ? null : (object)(long)(m[at] != 0 ? 1 : 0);
                            case 0x6D: t = SqlType.Float; return len == 0 ? null : len == 4 ? (double)BitConverter.ToSingle(m, at) : (object)BitConverter.ToDouble(m, at);
                            case 0x6E: t = SqlType.Money; return len == 0 ? null : (object)MoneyValue(m, at, len);
                            case 0x6F: t = SqlType.DateTime; return len == 0 ? null : DateTimeValue(m, at, len);
                            default:
                                t = new SqlType { Name = "nvarchar", Length = 36 };
                                if (len == 0) return null;
                                var g = new byte[16]; Buffer.BlockCopy(m, at, g, 0, 16);
                                return new Guid(g).ToString().ToUpperInvariant();
                        }
                    }
                case 0x6A: case 0x6C:
                    {
                        pos++;   // max length
                        byte prec = m[pos++], scale = m[pos++];
                        int len = m[pos++];
                        int at = pos; pos += len;
                        t = new SqlType { Name = "decimal", Precision = prec, Scale = scale };
                        if (len == 0) return null;
                        var bits = new int[3];
                        for (int i = 0; i < 3 && 1 + i * 4 < len; i++) bits[i] = BitConverter.ToInt32(m, at + 1 + i * 4);
                        var d = new decimal(bits[0], bits[1], bits[2], m[at] == 0, scale);
                        // Decimal and numeric parameters reach SQLite as double, so digits beyond
                        // about 15 significant ones are lost, where SQL Server keeps the decimal
                        // exact.
                        return (double)d;
                    }
                case 0x28:
                    {
                        t = SqlType.DateTime;
                        int len = m[pos++];
                        if (len == 0) return null;
                        int days = m[pos] | (m[pos + 1] << 8) | (m[pos + 2] << 16); pos += 3;
                        return Dates.Format(new DateTime(1, 1, 1).AddDays(days));
                    }
                case 0x2A:
                    {
                        t = SqlType.DateTime;
                        int scale = m[pos++];
                        int len = m[pos++];
                        if (len == 0) return null;
                        long time = 0;
                        for (int i = len - 4; i >= 0; i--) time = (time << 8) | m[pos + i];
                        for (int i = scale; i < 7; i++) time *= 10;
                        int days = m[pos + len - 3] | (m[pos + len - 2] << 8) | (m[pos + len - 1] << 16);
                        pos += len;
                        return Dates.Format(new DateTime(1, 1, 1).AddDays(days).AddTicks(time));
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        int max = BitConverter.ToUInt16(m, pos); pos += 2;
                        bool text = type != 0xA5 && type != 0xAD;
                        if (text) pos += 5;   // collation
                        byte[] data;
                        if (max == 0xFFFF)
                        {
                            ulong total = BitConverter.ToUInt64(m, pos); pos += 8;
                            if (total == ulong.MaxValue) data = null;
                            else
                            {
                                var ms = new MemoryStream();
                                while (true)
                                {
                                    int n = BitConverter.ToInt32(m, pos); pos += 4;
                                    if (n == 0) break;
                                    ms.Write(m, pos, n); pos += n;
                                }
                                data = ms.ToArray();
                            }
                        }
                        else
                        {
                            int n = BitConverter.ToUInt16(m, pos); pos += 2;
                            if (n == 0xFFFF) data = null; else { data = new byte[n]; Buffer.BlockCopy(m, pos, data, 0, n); pos += n; }
                        }
                        if (!text) { t = SqlType.VarBinary; return data; }
                        t = max == 0xFFFF ? SqlType.NVarCharMax : SqlType.NVarChar;
                        if (data == null) return null;
                        if (type == 0xE7 || type == 0xEF) return Encoding.Unicode.GetString(data);
                        try { return Encoding.GetEncoding(1250).GetString(data); }
                        catch (NotSupportedException) { return Encoding.GetEncoding(28591).GetString(data); }
                    }
            }
            // Types such as time, datetimeoffset, text, ntext, image, xml and table-valued
            // parameters all end here with error 8016, though SQL Server accepts them.
            throw new SqlErr(8016, 16, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter type 0x" + type.ToString("X2") + " is not supported by the stand-in.");
        }

        static string DateTimeValue(byte[] m, int at, int len)
        {
            var b = new DateTime(1900, 1, 1);
            if (len == 4) return Dates.Format(b.AddDays(BitConverter.ToUInt16(m, at)).AddMinutes(BitConverter.ToUInt16(m, at + 2)));
            int days = BitConverter.ToInt32(m, at);
            uint ticks = BitConverter.ToUInt32(m, at + 4);
            return Dates.Format(b.AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3)));
        }

        static double MoneyValue(byte[] m, int at, int len)
        {
            if (len == 4) return BitConverter.ToInt32(m, at) / 10000.0;
            long v = ((long)BitConverter.ToInt32(m, at) << 32) | BitConverter.ToUInt32(m, at + 4);
            // Money parameters are likewise handed on as double, not as SQL Server's exact
            // four-decimal money.
            return (double)(v / 10000m);
        }
    }
}
