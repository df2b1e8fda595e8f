// SQLite storage for the SQL Server stand-in: Debian's libsqlite3.so.0 called directly.
// (Mono.Data.Sqlite converts every value to its column's declared type — a REAL in a DATETIME
// column throws, 2.5 in an INT column becomes 2 — so the raw C API is used to see what is stored.)
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace SqlServerStub
{
    // One statement's outcome: a result set (Names/Decl/Rows) or a row count for INSERT/UPDATE/DELETE.
    class Result
    {
        public string[] Names, Decl;            // Decl: SQLite declared type of each column, or null
        public List<object[]> Rows;             // values as stored: null, long, double, string, byte[]
        public long Count = -1;                 // rows affected, -1 = none
        public ushort CurCmd;                   // TDS "current command" for DONE (0xC1 select, 0xC3 insert ...)
        public bool IsQuery => Names != null;
    }

    class SqlError : Exception
    {
        public int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    class SqliteDb : IDisposable
    {
        const string L = "libsqlite3.so.0";
        [DllImport(L)] static extern int sqlite3_open_v2(byte[] file, out IntPtr db, int flags, IntPtr vfs);
        [DllImport(L)] static extern int sqlite3_close_v2(IntPtr db);
        [DllImport(L)] static extern int sqlite3_busy_timeout(IntPtr db, int ms);
        [DllImport(L)] static extern int sqlite3_prepare_v2(IntPtr db, IntPtr sql, int n, out IntPtr stmt, out IntPtr tail);
        [DllImport(L)] static extern int sqlite3_step(IntPtr stmt);
        [DllImport(L)] static extern int sqlite3_finalize(IntPtr stmt);
        [DllImport(L)] static extern IntPtr sqlite3_errmsg16(IntPtr db);
        [DllImport(L)] static extern int sqlite3_total_changes(IntPtr db);
        [DllImport(L)] static extern int sqlite3_column_count(IntPtr stmt);
        [DllImport(L)] static extern IntPtr sqlite3_column_name16(IntPtr stmt, int i);
        [DllImport(L)] static extern IntPtr sqlite3_column_decltype16(IntPtr stmt, int i);
        [DllImport(L)] static extern int sqlite3_column_type(IntPtr stmt, int i);
        [DllImport(L)] static extern long sqlite3_column_int64(IntPtr stmt, int i);
        [DllImport(L)] static extern double sqlite3_column_double(IntPtr stmt, int i);
        [DllImport(L)] static extern IntPtr sqlite3_column_text16(IntPtr stmt, int i);
        [DllImport(L)] static extern IntPtr sqlite3_column_blob(IntPtr stmt, int i);
        [DllImport(L)] static extern int sqlite3_column_bytes(IntPtr stmt, int i);
        [DllImport(L)] static extern int sqlite3_column_bytes16(IntPtr stmt, int i);
        [DllImport(L)] static extern int sqlite3_bind_parameter_count(IntPtr stmt);
        [DllImport(L)] static extern IntPtr sqlite3_bind_parameter_name(IntPtr stmt, int i);
        [DllImport(L)] static extern int sqlite3_bind_int64(IntPtr stmt, int i, long v);
        [DllImport(L)] static extern int sqlite3_bind_double(IntPtr stmt, int i, double v);
        [DllImport(L)] static extern int sqlite3_bind_null(IntPtr stmt, int i);
        [DllImport(L)] static extern int sqlite3_bind_text16(IntPtr stmt, int i, [MarshalAs(UnmanagedType.LPWStr)] string v, int bytes, IntPtr destructor);
        [DllImport(L)] static extern int sqlite3_bind_blob(IntPtr stmt, int i, byte[] v, int bytes, IntPtr destructor);
        static readonly IntPtr Transient = new IntPtr(-1);
        const int ROW = 100, DONE = 101;

        IntPtr db;

        public SqliteDb(string path)
        {
            if (sqlite3_open_v2(Encoding.UTF8.GetBytes(path + "\0"), out db, 0x2 | 0x4, IntPtr.Zero) != 0)
                throw new SqlError(4060, "Cannot open database file " + path);
            sqlite3_busy_timeout(db, 10000);
            Run("PRAGMA journal_mode=WAL", null, r => { });
        }

        public void Dispose() { if (db != IntPtr.Zero) sqlite3_close_v2(db); db = IntPtr.Zero; }

        string Error() => Marshal.PtrToStringUni(sqlite3_errmsg16(db));

        // Runs every statement in sql; parameters (@name) are looked up by name, case-insensitively.
        public void Run(string sql, IDictionary<string, object> prms, Action<Result> emit, ushort curCmd = 0)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(sql + "\0");
            IntPtr buf = Marshal.AllocHGlobal(bytes.Length);
            try
            {
                Marshal.Copy(bytes, 0, buf, bytes.Length);
                IntPtr p = buf;
                while (true)
                {
                    if (sqlite3_prepare_v2(db, p, -1, out IntPtr st, out IntPtr tail) != 0) throw Translate(Error());
                    if (st == IntPtr.Zero) break;                  // only blanks or comments left
                    try { emit(Step(st, prms, curCmd)); }
                    finally { sqlite3_finalize(st); }
                    p = tail;
                }
            }
            finally { Marshal.FreeHGlobal(buf); }
        }

        Result Step(IntPtr st, IDictionary<string, object> prms, ushort curCmd)
        {
            for (int i = 1; i <= sqlite3_bind_parameter_count(st); i++)
            {
                string name = Marshal.PtrToStringAnsi(sqlite3_bind_parameter_name(st, i));
                if (name == null) continue;
                if (prms == null || !prms.TryGetValue(name, out object v))
                    throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
                switch (v)
                {
                    case SqlError e: throw e;                      // a parameter sent without a value
                    case null: sqlite3_bind_null(st, i); break;
                    case long l: sqlite3_bind_int64(st, i, l); break;
                    case double d: sqlite3_bind_double(st, i, d); break;
                    case byte[] b: sqlite3_bind_blob(st, i, b, b.Length, Transient); break;
                    default: string s = v.ToString(); sqlite3_bind_text16(st, i, s, s.Length * 2, Transient); break;
                }
            }
            int n = sqlite3_column_count(st), before = sqlite3_total_changes(db);
            var r = new Result { CurCmd = curCmd };
            if (n > 0)
            {
                r.Names = new string[n]; r.Decl = new string[n]; r.Rows = new List<object[]>(); r.CurCmd = 0xC1;
                for (int i = 0; i < n; i++)
                {
                    r.Names[i] = Marshal.PtrToStringUni(sqlite3_column_name16(st, i));
                    IntPtr d = sqlite3_column_decltype16(st, i);
                    r.Decl[i] = d == IntPtr.Zero ? null : Marshal.PtrToStringUni(d);
                }
            }
            int rc;
            while ((rc = sqlite3_step(st)) == ROW)
            {
                if (n == 0) continue;
                var row = new object[n];
                for (int i = 0; i < n; i++)
                    switch (sqlite3_column_type(st, i))
                    {
                        case 1: row[i] = sqlite3_column_int64(st, i); break;
                        case 2: row[i] = sqlite3_column_double(st, i); break;
                        case 3: row[i] = Marshal.PtrToStringUni(sqlite3_column_text16(st, i), sqlite3_column_bytes16(st, i) / 2); break;
                        case 4:
                            var b = new byte[sqlite3_column_bytes(st, i)];
                            if (b.Length > 0) Marshal.Copy(sqlite3_column_blob(st, i), b, 0, b.Length);
                            row[i] = b; break;
                        default: row[i] = null; break;
                    }
                r.Rows.Add(row);
            }
            if (rc != DONE) throw Translate(Error());
            if (n > 0) r.Count = r.Rows.Count;
            else if (curCmd >= 0xC3 && curCmd <= 0xC5) r.Count = sqlite3_total_changes(db) - before;
            return r;
        }

        // SQLite's messages in SQL Server's words where the program could meet them.
        static SqlError Translate(string msg)
        {
            var m = System.Text.RegularExpressions.Regex.Match(msg, @"^no such table: (?:\w+\.)?(.+)$");
            if (m.Success) return new SqlError(208, "Invalid object name '" + m.Groups[1].Value + "'.");
            m = System.Text.RegularExpressions.Regex.Match(msg, @"^no such column: (.+)$");
            if (m.Success) return new SqlError(207, "Invalid column name '" + m.Groups[1].Value + "'.");
            m = System.Text.RegularExpressions.Regex.Match(msg, @"^(?:table|view|index) ""?(.+?)""? already exists$");
            if (m.Success) return new SqlError(2714, "There is already an object named '" + m.Groups[1].Value + "' in the database.");
            return new SqlError(50000, msg);
        }
    }
}
