// The TDS side of the SQL Server stand-in: packets, login, batches and RPCs in; tokens out.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStub
{
    class Tds
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS
        readonly TcpClient client;
        readonly int id;
        Stream net;
        int packetSize = 4096;
        uint version;                                  // TDS version the client asked for (0x74000004 = 7.4)
        byte packetId;
        Session session;
        string loginDb;

        public Tds(TcpClient client, int id) { this.client = client; this.id = id; }

        public void Run()
        {
            try
            {
                using (client)
                {
                    net = client.GetStream();
                    for (byte[] msg; (msg = Read(out byte type, out bool reset)) != null;)
                    {
                        if (reset && session.Database != loginDb) session.Use(loginDb);   // pooled connection reused
                        switch (type)
                        {
                            case 0x12: PreLogin(); break;
                            case 0x10: if (!Login(msg)) return; break;
                            case 0x01: Batch(msg); break;
                            case 0x03:
                                try { Rpc(msg); }
                                catch (SqlError e) { Send(w => { Error(w, e.Number, 16, e.Message); Done(w, 0xFE, 2, 0, 0); }); }
                                break;
                            case 0x06: Send(w => Done(w, 0xFD, 0x20, 0, 0)); break;         // attention: acknowledge
                            default: Send(w => Done(w, 0xFD, 0, 0, 0)); break;               // transaction manager etc.
                        }
                    }
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.WriteLine("[" + id + "] " + e); }
            finally { session?.Dispose(); }
        }

        // ---- packets
        byte[] Read(out byte type, out bool reset)
        {
            var all = new MemoryStream();
            var h = new byte[8];
            type = 0; reset = false;
            while (true)
            {
                if (!ReadFull(h)) return null;
                type = h[0]; reset |= (h[1] & 0x08) != 0;
                var body = new byte[((h[2] << 8) | h[3]) - 8];
                if (!ReadFull(body)) return null;
                all.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0) return all.ToArray();
            }
        }

        bool ReadFull(byte[] b)
        {
            for (int o = 0, n; o < b.Length; o += n)
                if ((n = net.Read(b, o, b.Length - o)) <= 0) return false;
            return true;
        }

        void Send(Action<BinaryWriter> tokens)
        {
            var ms = new MemoryStream();
            tokens(new BinaryWriter(ms, Encoding.Unicode));
            byte[] data = ms.ToArray();
            int off = 0;
            do
            {
                int n = Math.Min(packetSize - 8, data.Length - off);
                bool last = off + n == data.Length;
                net.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 51, ++packetId, 0 }, 0, 8);
                net.Write(data, off, n);
                off += n;
            } while (off < data.Length);
            net.Flush();
        }

        // ---- token helpers
        static void BVar(BinaryWriter w, string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
        static void UsVar(BinaryWriter w, string s) { w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        static void Token(BinaryWriter w, byte token, Action<BinaryWriter> body)
        {
            var ms = new MemoryStream();
            body(new BinaryWriter(ms, Encoding.Unicode));
            w.Write(token); w.Write((ushort)ms.Length); w.Write(ms.ToArray());
        }

        static void EnvChange(BinaryWriter w, byte type, string now, string before) =>
            Token(w, 0xE3, t => { t.Write(type); BVar(t, now); BVar(t, before); });

        static void Error(BinaryWriter w, int number, byte cls, string message) =>
            Token(w, 0xAA, t => { t.Write(number); t.Write((byte)1); t.Write(cls); UsVar(t, message); BVar(t, "SAFE-SQL-STUB"); BVar(t, ""); t.Write(1); });

        static void Done(BinaryWriter w, byte token, ushort status, ushort curCmd, long count)
        {
            w.Write(token); w.Write(status); w.Write(curCmd); w.Write(count);
        }

        // ---- pre-login and login
        void PreLogin()
        {
            // VERSION 15.0, ENCRYPTION = 2 (not supported), INSTOPT 0, THREADID (empty), MARS off
            byte[][] opts = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            Send(w =>
            {
                int off = opts.Length * 5 + 1;
                for (int i = 0; i < opts.Length; i++)
                {
                    w.Write((byte)i); w.Write((byte)(off >> 8)); w.Write((byte)off); w.Write((byte)0); w.Write((byte)opts[i].Length);
                    off += opts[i].Length;
                }
                w.Write((byte)0xFF);
                foreach (var o in opts) w.Write(o);
            });
        }

        bool Login(byte[] m)
        {
            version = BitConverter.ToUInt32(m, 4);
            int size = BitConverter.ToInt32(m, 8);
            string Str(int at) => Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, at), BitConverter.ToUInt16(m, at + 2) * 2);
            var pw = new byte[BitConverter.ToUInt16(m, 46) * 2];
            Array.Copy(m, BitConverter.ToUInt16(m, 44), pw, 0, pw.Length);
            for (int i = 0; i < pw.Length; i++) { int b = pw[i] ^ 0xA5; pw[i] = (byte)((b << 4) | (b >> 4)); }
            string user = Str(40), password = Encoding.Unicode.GetString(pw), database = Str(68);
            if (database == "") database = "master";
            Console.WriteLine("[" + id + "] login " + user + " database " + database + " TDS " + version.ToString("X8"));
            string problem = null;
            if (!user.Equals("sa", StringComparison.OrdinalIgnoreCase) || password != Program.Password) problem = "";
            else if (Session.FindDb(database) == null) problem = "Cannot open database \"" + database + "\" requested by the login. The login failed.";
            if (problem != null)
            {
                Send(w =>
                {
                    if (problem != "") Error(w, 4060, 11, problem);
                    Error(w, 18456, 14, "Login failed for user '" + user + "'.");
                    Done(w, 0xFD, 2, 0, 0);
                });
                return false;
            }
            session = new Session();
            session.Use(database);
            loginDb = session.Database;
            int old = packetSize;
            Send(w =>
            {
                EnvChange(w, 1, session.Database, "master");
                Token(w, 0xE3, t => { t.Write((byte)7); t.Write((byte)5); t.Write(Collation); t.Write((byte)0); });
                EnvChange(w, 2, "us_english", "");
                Token(w, 0xAD, t =>
                {
                    t.Write((byte)1);
                    t.Write(BitConverter.GetBytes(version).Reverse().ToArray());     // big-endian here
                    BVar(t, "Microsoft SQL Server");
                    t.Write(new byte[] { 15, 0, 0x07, 0xD0 });
                });
                if (size >= 512) packetSize = Math.Min(size, 32767);
                EnvChange(w, 4, packetSize.ToString(), old.ToString());
                Done(w, 0xFD, 0, 0, 0);
            });
            return true;
        }

        int Headers(byte[] m) => version >= 0x72000000 ? BitConverter.ToInt32(m, 0) : 0;    // ALL_HEADERS since TDS 7.2

        // ---- requests
        void Batch(byte[] m)
        {
            int h = Headers(m);
            Execute(Encoding.Unicode.GetString(m, h, m.Length - h), null, false);
        }

        void Rpc(byte[] m)
        {
            int p = Headers(m);
            ushort len = BitConverter.ToUInt16(m, p); p += 2;
            string proc;
            if (len == 0xFFFF) { proc = "#" + BitConverter.ToUInt16(m, p); p += 2; }
            else { proc = Encoding.Unicode.GetString(m, p, len * 2); p += len * 2; }
            p += 2;                                                                  // option flags
            var values = new List<object>();
            var prms = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            while (p < m.Length && m[p] != 0xFF && m[p] != 0x80)
            {
                string name = Encoding.Unicode.GetString(m, p + 1, m[p] * 2); p += 1 + m[p] * 2;
                byte status = m[p++];
                object v = Value(m, ref p);
                if (values.Count >= 2 && (status & 2) != 0)                          // value left at default: not supplied
                    v = new SqlError(8178, "The parameterized query '(" + values[1] + ")" + values[0] + "' expects the parameter '" + name + "', which was not supplied.");
                values.Add(v);
                if (name != "") prms[name] = v;
            }
            if (proc == "#10" || proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var byPos = prms.Count == 0 && values.Count > 2;                     // unnamed parameters: take the names from @params
                if (byPos)
                {
                    var names = System.Text.RegularExpressions.Regex.Matches(values[1] as string ?? "", @"@\w+");
                    for (int i = 0; i < names.Count && i + 2 < values.Count; i++) prms[names[i].Value] = values[i + 2];
                }
                prms.Remove("@stmt"); prms.Remove("@params");
                Execute(values.Count > 0 ? values[0] as string ?? "" : "", prms, true);
            }
            else if (proc.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase))
                Send(w => Done(w, 0xFE, 0, 0, 0));
            else
                Send(w => { Error(w, 2812, 16, "Could not find stored procedure '" + proc + "'."); Done(w, 0xFE, 2, 0, 0); });
        }

        void Execute(string sql, Dictionary<string, object> prms, bool rpc)
        {
            Console.WriteLine("[" + id + "] " + session.Database + ": " + (sql.Length > 300 ? sql.Substring(0, 300) + "..." : sql).Replace("\n", " ").Replace("\r", ""));
            var results = new List<Result>();
            SqlError error = null;
            try { session.Execute(sql, prms, results); }
            catch (SqlError e) { error = e; }
            catch (Exception e) { error = new SqlError(50000, e.Message); Console.WriteLine(e); }
            if (error != null) Console.WriteLine("[" + id + "]   error " + error.Number + ": " + error.Message);
            Send(w =>
            {
                for (int i = 0; i < results.Count; i++)
                {
                    var r = results[i];
                    if (r.IsQuery) Rows(w, r);
                    bool more = rpc || error != null || i < results.Count - 1;
                    Done(w, rpc ? (byte)0xFF : (byte)0xFD, (ushort)((more ? 1 : 0) | (r.Count >= 0 ? 0x10 : 0)), r.CurCmd, Math.Max(r.Count, 0));
                }
                if (error != null) Error(w, error.Number, 16, error.Message);
                if (rpc) { w.Write((byte)0x79); w.Write(0); }                        // RETURNSTATUS 0
                if (rpc || error != null || results.Count == 0)
                    Done(w, rpc ? (byte)0xFE : (byte)0xFD, (ushort)(error != null ? 2 : 0), 0, 0);
            });
        }

        // ---- parameter values, in the form SQLite stores: null, long, double, string, byte[]
        static object Value(byte[] m, ref int p)
        {
            byte t = m[p++];
            int fixedLen = t == 0x1F ? 0 : t == 0x30 || t == 0x32 ? 1 : t == 0x34 ? 2 : t == 0x38 || t == 0x3B || t == 0x3A ? 4
                : t == 0x7F || t == 0x3E || t == 0x3D ? 8 : -1;
            if (fixedLen >= 0)
            {
                p += fixedLen;
                return t == 0x1F ? null : Fixed(t == 0x32 ? (byte)0x68 : t == 0x3B || t == 0x3E ? (byte)0x6D : t == 0x3D || t == 0x3A ? (byte)0x6F
                    : (byte)0x26, m, p - fixedLen, fixedLen);
            }
            switch (t)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6F:                                 // INTN BITN FLTN DATETIMN
                    { p++; int len = m[p++]; p += len; return len == 0 ? null : Fixed(t, m, p - len, len); }
                case 0x6A: case 0x6C:                                                       // DECIMALN NUMERICN
                    {
                        p += 2; byte scale = m[p++]; int len = m[p++]; p += len;
                        if (len == 0) return null;
                        int[] bits = new int[3];
                        for (int i = 0; i < Math.Min(12, len - 1); i++) bits[i / 4] |= m[p - len + 1 + i] << (8 * (i % 4));
                        return (double)new decimal(bits[0], bits[1], bits[2], m[p - len] == 0, scale);
                    }
                case 0x29:                                                                  // TIME
                    {
                        byte scale = m[p++];
                        int len = m[p++]; p += len;
                        if (len == 0) return null;
                        long ticks = 0;
                        for (int i = len - 1; i >= 0; i--) ticks = (ticks << 8) | m[p - len + i];
                        for (int i = scale; i < 7; i++) ticks *= 10;
                        return new TimeSpan(ticks).ToString("c");
                    }
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:           // (N)VARCHAR (N)CHAR VARBINARY BINARY
                    {
                        int max = BitConverter.ToUInt16(m, p); p += 2;
                        bool binary = t == 0xA5 || t == 0xAD, unicode = t == 0xE7 || t == 0xEF;
                        if (!binary) p += 5;                                                // collation
                        byte[] data;
                        if (max != 0xFFFF)
                        {
                            int len = BitConverter.ToUInt16(m, p); p += 2;
                            if (len == 0xFFFF) return null;
                            data = new byte[len]; Array.Copy(m, p, data, 0, len); p += len;
                        }
                        else
                        {
                            long total = BitConverter.ToInt64(m, p); p += 8;
                            if (total == -1) return null;
                            var ms = new MemoryStream();
                            for (int len; (len = BitConverter.ToInt32(m, p)) != 0; p += len) { p += 4; ms.Write(m, p, len); }
                            p += 4;
                            data = ms.ToArray();
                        }
                        return binary ? (object)data : unicode ? Encoding.Unicode.GetString(data) : Encoding.UTF8.GetString(data);
                    }
            }
            throw new SqlError(8016, "The SQL Server stand-in does not take parameters of TDS type 0x" + t.ToString("X2") + ".");
        }

        static object Fixed(byte t, byte[] m, int p, int len)
        {
            switch (t)
            {
                case 0x26: return len == 1 ? m[p] : len == 2 ? BitConverter.ToInt16(m, p) : len == 4 ? (long)BitConverter.ToInt32(m, p) : BitConverter.ToInt64(m, p);
                case 0x68: return (long)(m[p] != 0 ? 1 : 0);
                case 0x6D: return len == 4 ? BitConverter.ToSingle(m, p) : BitConverter.ToDouble(m, p);
                default:                                                                    // DATETIME, SMALLDATETIME
                    var d = len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(m, p)).AddMinutes(BitConverter.ToUInt16(m, p + 2))
                                     : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, p)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, p + 4) / 0.3));
                    return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
        }

        // ---- result sets: the TDS type of a column comes from its SQLite declared type, else from its values
        enum Kind { Int1, Int2, Int4, Int8, Float, Bit, DateTime, Time, Bin, Str }

        static Kind FromDecl(string decl, List<object[]> rows, int c)
        {
            string d = decl?.ToUpperInvariant();
            if (d == null)
            {
                var vals = rows.Select(r => r[c]).Where(v => v != null).ToList();
                return vals.All(v => v is long) ? Kind.Int4 : vals.All(v => v is long || v is double) ? Kind.Float : vals.All(v => v is byte[]) ? Kind.Bin : Kind.Str;
            }
            if (d.Contains("DATE")) return Kind.DateTime;
            if (d.Contains("TIME")) return Kind.Time;
            if (d.Contains("INT")) return d.StartsWith("TINY") ? Kind.Int1 : d.StartsWith("SMALL") ? Kind.Int2 : d.StartsWith("BIG") ? Kind.Int8 : Kind.Int4;
            if (d.StartsWith("BIT")) return Kind.Bit;
            if (d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("CLOB")) return Kind.Str;
            if (d.Contains("BINARY") || d.Contains("IMAGE") || d.Contains("BLOB")) return Kind.Bin;
            if (d.Contains("FLOAT") || d.Contains("REAL") || d.Contains("DOUB") || d.Contains("MONEY") || d.Contains("DEC") || d.Contains("NUM")) return Kind.Float;
            return Kind.Str;
        }

        static readonly object Bad = new object();

        // The value as the kind wants it, or Bad if it does not fit (then the column falls back to a wider kind).
        static object Convert(Kind k, object v)
        {
            if (v == null) return null;
            var inv = CultureInfo.InvariantCulture;
            switch (k)
            {
                case Kind.Int1: case Kind.Int2: case Kind.Int4: case Kind.Int8:
                    long l;
                    if (v is long x) l = x;
                    else if (v is double dd && dd == Math.Floor(dd) && Math.Abs(dd) < 9e18) l = (long)dd;
                    else return Bad;
                    long lim = k == Kind.Int1 ? 255 : k == Kind.Int2 ? short.MaxValue : k == Kind.Int4 ? int.MaxValue : long.MaxValue;
                    return l <= lim && (k == Kind.Int1 ? l >= 0 : l >= -lim - 1) ? l : Bad;
                case Kind.Float: return v is long || v is double ? System.Convert.ToDouble(v) : Bad;
                case Kind.Bit:
                    if (v is long || v is double) return System.Convert.ToDouble(v) != 0;
                    return v is string bs && bool.TryParse(bs, out bool b) ? b : Bad;
                case Kind.DateTime:
                    if (v is long || v is double) { double od = System.Convert.ToDouble(v); return od > -657435 && od < 2958466 ? System.DateTime.FromOADate(od) : Bad; }
                    return v is string ds && System.DateTime.TryParse(ds, inv, DateTimeStyles.None, out var dt) ? dt : Bad;
                case Kind.Time:
                    TimeSpan ts;
                    if (v is long || v is double) ts = TimeSpan.FromDays(System.Convert.ToDouble(v));
                    else if (v is string s1 && TimeSpan.TryParse(s1, inv, out ts)) { }
                    else if (v is string s2 && System.DateTime.TryParse(s2, inv, DateTimeStyles.None, out var t2)) ts = t2.TimeOfDay;
                    else return Bad;
                    return ts >= TimeSpan.Zero && ts < TimeSpan.FromDays(1) ? ts : Bad;
                case Kind.Bin: return v is byte[] ? v : Bad;
                default:
                    return v is double f ? f.ToString("R", inv) : v is byte[] bb ? "0x" + BitConverter.ToString(bb).Replace("-", "") : System.Convert.ToString(v, inv);
            }
        }

        static Kind Wider(Kind k) => k == Kind.Int1 ? Kind.Int2 : k == Kind.Int2 ? Kind.Int4 : k == Kind.Int4 ? Kind.Int8 : k == Kind.Int8 ? Kind.Float : Kind.Str;

        void Rows(BinaryWriter w, Result r)
        {
            int n = r.Names.Length;
            var kinds = new Kind[n];
            var vals = r.Rows.Select(x => new object[n]).ToArray();
            var plp = new bool[n];
            for (int c = 0; c < n; c++)
            {
                var k = FromDecl(r.Decl[c], r.Rows, c);
                if (k == Kind.Time && version < 0x73000000) k = Kind.Str;                  // TIME needs TDS 7.3
                while (true)
                {
                    int i = 0;
                    for (; i < vals.Length && (vals[i][c] = Convert(k, r.Rows[i][c])) != Bad; i++) { }
                    if (i == vals.Length) break;
                    k = Wider(k);
                }
                kinds[c] = k;
                plp[c] = vals.Any(v => v[c] is string s && s.Length > 4000 || v[c] is byte[] b && b.Length > 8000);
            }
            w.Write((byte)0x81); w.Write((ushort)n);                                       // COLMETADATA
            for (int c = 0; c < n; c++)
            {
                w.Write(0); w.Write((ushort)1);                                              // user type, flags: nullable
                var k = kinds[c];
                switch (k)
                {
                    case Kind.Int1: case Kind.Int2: case Kind.Int4: case Kind.Int8: w.Write((byte)0x26); w.Write(Size(k)); break;
                    case Kind.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                    case Kind.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                    case Kind.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                    case Kind.Time: w.Write((byte)0x29); w.Write((byte)7); break;
                    case Kind.Bin: w.Write((byte)0xA5); w.Write((ushort)(plp[c] ? 0xFFFF : 8000)); break;
                    default: w.Write((byte)0xE7); w.Write((ushort)(plp[c] ? 0xFFFF : 8000)); w.Write(Collation); break;
                }
                BVar(w, r.Names[c]);
            }
            foreach (var row in vals)
            {
                w.Write((byte)0xD1);                                                        // ROW
                for (int c = 0; c < n; c++)
                {
                    object v = row[c];
                    switch (kinds[c])
                    {
                        case Kind.Bin: case Kind.Str:
                            byte[] data = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                            if (!plp[c]) { w.Write((ushort)(data == null ? 0xFFFF : data.Length)); if (data != null) w.Write(data); }
                            else if (data == null) w.Write(-1L);
                            else { w.Write((long)data.Length); if (data.Length > 0) { w.Write(data.Length); w.Write(data); } w.Write(0); }
                            break;
                        default:
                            if (v == null) { w.Write((byte)0); break; }
                            var k = kinds[c];
                            if (k == Kind.Float) { w.Write((byte)8); w.Write((double)v); }
                            else if (k == Kind.Bit) { w.Write((byte)1); w.Write((bool)v); }
                            else if (k == Kind.DateTime)
                            {
                                var d = (DateTime)v;
                                long t300 = (long)Math.Round(d.TimeOfDay.Ticks * 3 / 100000.0);   // 1/300 s
                                int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                                if (t300 >= 25920000) { days++; t300 = 0; }
                                w.Write((byte)8); w.Write(days); w.Write((uint)t300);
                            }
                            else if (k == Kind.Time) { w.Write((byte)5); w.Write(BitConverter.GetBytes(((TimeSpan)v).Ticks), 0, 5); }
                            else { byte size = Size(k); w.Write(size); w.Write(BitConverter.GetBytes((long)v), 0, size); }
                            break;
                    }
                }
            }
        }

        static byte Size(Kind k) => k == Kind.Int1 ? (byte)1 : k == Kind.Int2 ? (byte)2 : k == Kind.Int4 ? (byte)4 : (byte)8;
    }
}
