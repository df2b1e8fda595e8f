// One client connection's database state, and the T-SQL the program sends rewritten for SQLite.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStub
{
    class Session : IDisposable
    {
        public static string DataDir;
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        public string Database;
        SqliteDb db;
        readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        List<string> lits;                          // string literals of the batch being run
        IDictionary<string, object> prms;
        List<Result> results;

        public void Dispose() => db?.Dispose();

        // A database is the file DataDir/NAME.db; names are matched without regard to case.
        public static string FindDb(string name)
        {
            name = name.Trim().Trim('[', ']', '"');
            foreach (var f in Directory.GetFiles(DataDir, "*.db"))
                if (string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase))
                    return Path.GetFileNameWithoutExtension(f);
            return name.Equals("master", StringComparison.OrdinalIgnoreCase) ? "master" : null;
        }

        static string FileOf(string name) => Path.Combine(DataDir, name + ".db");

        public void Use(string name)
        {
            string found = FindDb(name) ?? throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            db?.Dispose();
            db = new SqliteDb(FileOf(found));
            Database = found;
            attached.Clear();
        }

        // Creates database NAME from a plain SQL file, if its file is not there yet.
        public static void Init(string name, string sqlFile)
        {
            if (File.Exists(FileOf(name))) return;
            var s = new Session { Database = name, db = new SqliteDb(FileOf(name)) };
            try
            {
                s.db.Run("PRAGMA synchronous=OFF", null, r => { });
                s.Execute(File.ReadAllText(sqlFile, Encoding.UTF8), null, new List<Result>());
                s.Dispose();
                Console.WriteLine("created database " + name + " from " + sqlFile);
            }
            catch
            {
                s.Dispose();
                foreach (var f in Directory.GetFiles(DataDir, name + ".db*")) File.Delete(f);
                throw;
            }
        }

        // Runs a T-SQL batch; every statement's result is added to results (kept if a later one fails).
        public void Execute(string sql, IDictionary<string, object> parameters, List<Result> results)
        {
            this.results = results;
            prms = parameters;
            RunScript(Translate(Hide(sql)));
        }

        // ---- literals: 'x' is set aside as \u0001n\u0001 so that rewriting never touches it
        string Hide(string sql)
        {
            lits = new List<string>();
            var sb = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int j = i + 1;
                    while (j < sql.Length && (sql[j] != '\'' || (j + 1 < sql.Length && sql[j + 1] == '\''))) j += sql[j] == '\'' ? 2 : 1;
                    lits.Add(sql.Substring(i, Math.Min(j + 1, sql.Length) - i));
                    sb.Append('\u0001').Append(lits.Count - 1).Append('\u0001');
                    i = j;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-') { while (i < sql.Length && sql[i] != '\n') i++; sb.Append('\n'); }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2); i = e < 0 ? sql.Length : e + 1; sb.Append(' '); }
                else sb.Append(c);
            }
            return sb.ToString();
        }

        string Show(string s) => Regex.Replace(s, "\u0001(\\d+)\u0001", m => lits[int.Parse(m.Groups[1].Value)]);

        // ---- rewriting of the whole batch
        string Translate(string s)
        {
            s = Regex.Replace(s, @"\[([^\]]*)\]", "\"$1\"");                                    // [name] -> "name"
            s = Regex.Replace(s, @"\bsys\.databases\b", m =>
                "(SELECT " + string.Join(" UNION ALL SELECT ", Directory.GetFiles(DataDir, "*.db").Select(Path.GetFileNameWithoutExtension)
                    .Concat(new[] { "master" }).Distinct(StringComparer.OrdinalIgnoreCase).Select(n => "'" + n + "' COLLATE NOCASE AS name"))
                + ") AS databases", I);
            const string objs = "FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite_%'";
            s = Regex.Replace(s, @"(?<![\w.])sysobjects\b",
                "(SELECT name COLLATE NOCASE AS name, CASE type WHEN 'view' THEN 'V' ELSE 'U' END AS type " + objs + ") AS sysobjects", I);
            // [Db].DBO.T: another database, attached under its own name
            s = Regex.Replace(s, @"(?<![\w.""])""?(\w+)""?\.""?dbo""?\.(?=""?\w)", m => Attach(m.Groups[1].Value), I);
            s = Func(s, "IIF", a => a.Count == 3 ? "(CASE WHEN " + a[0] + " THEN " + a[1] + " ELSE " + a[2] + " END)" : null);
            s = Func(s, "RIGHT", a => a.Count == 2 ? "substr(" + a[0] + ",-(" + a[1] + "))" : null);
            s = Regex.Replace(s, @"\bWITH\s+ENCRYPTION\s+AS\b", "AS", I);
            return s;
        }

        string Attach(string name)
        {
            string found = FindDb(name) ?? throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            if (found.Equals(Database, StringComparison.OrdinalIgnoreCase)) return "";
            if (attached.Add(found)) db.Run("ATTACH DATABASE '" + FileOf(found).Replace("'", "''") + "' AS \"" + found + "\"", null, r => { });
            return "\"" + found + "\".";
        }

        // NAME(a, b, ...) -> f(args), innermost first; f returns null to leave a call as it is.
        static string Func(string s, string name, Func<List<string>, string> f)
        {
            var re = new Regex(@"(?<![\w.])" + name + @"\s*\(", RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
            for (Match m = re.Match(s); m.Success; m = re.Match(s, m.Index))
            {
                var args = new List<string>();
                int depth = 0, i = m.Index + m.Length, a = i;
                for (; i < s.Length; i++)
                {
                    char c = s[i];
                    if (c == '(') depth++;
                    else if (c == ')') { if (depth == 0) break; depth--; }
                    else if (c == ',' && depth == 0) { args.Add(s.Substring(a, i - a)); a = i + 1; }
                }
                if (i >= s.Length) break;
                args.Add(s.Substring(a, i - a));
                string r = f(args);
                if (r != null) s = s.Substring(0, m.Index) + r + s.Substring(i + 1);
                if (m.Index == 0) break;
            }
            return s;
        }

        // ---- statements, and IF cond BEGIN ... END [ELSE BEGIN ... END]
        static bool IsWord(string s, int i, string w) =>
            i >= 0 && i + w.Length <= s.Length && string.Compare(s, i, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) == 0 &&
            (i == 0 || !(char.IsLetterOrDigit(s[i - 1]) || s[i - 1] == '_' || s[i - 1] == '@')) &&
            (i + w.Length == s.Length || !(char.IsLetterOrDigit(s[i + w.Length]) || s[i + w.Length] == '_'));

        // First position at or after i, outside parentheses, where stop() holds; s.Length if none.
        static int NextTop(string s, int i, Func<int, bool> stop)
        {
            for (int depth = 0; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')') depth--;
                else if (depth == 0 && stop(i)) return i;
            }
            return s.Length;
        }

        static int SkipBlank(string s, int i, bool semicolons)
        {
            while (i < s.Length && (char.IsWhiteSpace(s[i]) || (semicolons && s[i] == ';'))) i++;
            return i;
        }

        static readonly string[] StatementWords = { "BEGIN", "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER" };

        void RunScript(string s)
        {
            for (int i = SkipBlank(s, 0, true); i < s.Length; i = SkipBlank(s, i, true))
            {
                if (IsWord(s, i, "IF"))
                {
                    int b = NextTop(s, i + 2, k => StatementWords.Any(w => IsWord(s, k, w)));
                    string cond = s.Substring(i + 2, b - i - 2), yes = Body(s, b, out i), no = "";
                    int e = SkipBlank(s, i, false);
                    if (IsWord(s, e, "ELSE")) no = Body(s, SkipBlank(s, e + 4, false), out i);
                    object v = null;
                    db.Run(Show("SELECT CASE WHEN " + cond + " THEN 1 ELSE 0 END"), prms, r => v = r.Rows[0][0]);
                    RunScript(Equals(v, 1L) ? yes : no);
                }
                else
                {
                    int e = NextTop(s, i, k => s[k] == ';');
                    Statement(s.Substring(i, e - i).Trim());
                    i = e;
                }
            }
        }

        // BEGIN ... END (nested BEGIN/CASE counted), or one statement up to ';' or ELSE.
        static string Body(string s, int b, out int end)
        {
            if (!IsWord(s, b, "BEGIN"))
            {
                end = NextTop(s, b, k => s[k] == ';' || IsWord(s, k, "ELSE"));
                return s.Substring(b, end - b);
            }
            int depth = 0;
            foreach (Match m in new Regex(@"\b(BEGIN|CASE|END)\b", RegexOptions.IgnoreCase).Matches(s, b))
            {
                depth += m.Value.Equals("END", StringComparison.OrdinalIgnoreCase) ? -1 : 1;
                if (depth == 0) { end = m.Index + 3; return s.Substring(b + 5, m.Index - b - 5); }
            }
            throw new SqlError(102, "Incorrect syntax near 'BEGIN': no matching END.");
        }

        void Statement(string st)
        {
            if (st.Length == 0) return;
            string word = Regex.Match(st, @"^\w+").Value.ToUpperInvariant();
            var dbDdl = Regex.Match(Show(st), @"^(CREATE|DROP)\s+DATABASE\s+(IF\s+EXISTS\s+)?""?(\w+)""?\s*$", I);
            if (dbDdl.Success) { CreateOrDrop(dbDdl.Groups[1].Value.ToUpperInvariant() == "CREATE", dbDdl.Groups[2].Success, dbDdl.Groups[3].Value); return; }
            ushort cur = word == "SELECT" ? (ushort)0xC1 : word == "INSERT" ? (ushort)0xC3 : word == "DELETE" ? (ushort)0xC4 : word == "UPDATE" ? (ushort)0xC5 : (ushort)0;
            if (Regex.IsMatch(st, @"^CREATE\s+TABLE\b", I))
            {
                st = Regex.Replace(st, @"\b(?:TINYINT|SMALLINT|INT|INTEGER|BIGINT)\s+(?:NOT\s+NULL\s+)?IDENTITY\s*(?:\(\s*\d+\s*,\s*\d+\s*\))?", "INTEGER PRIMARY KEY AUTOINCREMENT", I);
                st = Regex.Replace(st, @"\b(?:N?VARCHAR|N?CHAR|N?TEXT)\b(?:\s*\(\s*\d+\s*\))?", "$0 COLLATE NOCASE", I);   // SQL Server compares text without case
            }
            var into = Regex.Match(st, @"^SELECT\s+(.*?)\s+INTO\s+(""?\w+""?)\s+FROM\s+(.*)$", I);
            if (into.Success) { SelectInto(into.Groups[1].Value, into.Groups[2].Value.Trim('"'), into.Groups[3].Value); return; }
            db.Run(Show(st), prms, results.Add, cur);
        }

        // CREATE DATABASE NAME makes an empty file; DROP DATABASE [IF EXISTS] NAME removes it.
        void CreateOrDrop(bool create, bool ifExists, string name)
        {
            string found = FindDb(name);
            if (create)
            {
                if (found != null) throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
                new SqliteDb(FileOf(name)).Dispose();
                return;
            }
            if (found == null || found == "master")
            {
                if (!ifExists) throw new SqlError(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
                return;
            }
            foreach (var f in Directory.GetFiles(DataDir, found + ".db*")) File.Delete(f);
        }

        // SELECT * INTO T FROM [Db.]S ...: T gets S's own column declarations, then S's rows.
        void SelectInto(string cols, string target, string from)
        {
            string ddl = null;
            var src = Regex.Match(from, @"^(""\w+""\.)?""?(\w+)""?");
            if (cols.Trim() == "*" && src.Success)
                db.Run("SELECT sql FROM " + src.Groups[1].Value + "sqlite_master WHERE type = 'table' AND name = '" + src.Groups[2].Value + "' COLLATE NOCASE",
                    null, r => ddl = r.Rows.Count > 0 ? r.Rows[0][0] as string : null);
            if (ddl != null)
            {
                db.Run(Regex.Replace(ddl, @"^CREATE\s+TABLE\s+(""[^""]+""|\[[^\]]+\]|[^\s(]+)", "CREATE TABLE \"" + target + "\"", I), null, r => { });
                db.Run(Show("INSERT INTO \"" + target + "\" SELECT * FROM " + from), prms, results.Add, 0xC3);
            }
            else
            {
                db.Run(Show("CREATE TABLE \"" + target + "\" AS SELECT " + cols + " FROM " + from), prms, r => { });
                db.Run("SELECT COUNT(*) FROM \"" + target + "\"", null, r => results.Add(new Result { Count = (long)r.Rows[0][0], CurCmd = 0xC3 }));
            }
        }
    }
}
