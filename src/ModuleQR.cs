using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Print_QR_Code_Normal
{
    // The program's module (Module ModuleQR in VB): shared settings, connections and helpers.
    // LoadInvZatca, MySup and MyCus live in another part of this partial class.
    internal static partial class ModuleQR
    {
        // ---------------------------------------------------------------- constants
        public const string FormatDT = "yyyy-MM-dd'T'HH:mm:ss'Z'";   // TLV tag 3 (the callers format with the thread culture)
        public const int vbArabi = 1572864;                          // MsgBoxRight (524288) + MsgBoxRtlReading (1048576)
        public static Font Font1 = new Font("Tahoma", 12, FontStyle.Bold);

        // ---------------------------------------------------------------- connection and configuration
        public static SqlConnection Conn = new SqlConnection();
        public static string DBpath1 = "";
        public static string DBName1 = "";
        public static string MyDB = "";
        public static string UserSql = "";
        public static string SqlPassword = "";
        public static string NameServer = "";
        public static string MyName = Environment.MachineName;
        public static string MyNameRep = Environment.MachineName;
        public static string FOLDER1 = "";
        public static byte AppKind;
        public static string Sim = "Sim";
        public static DateTime StartLink;
        public static bool StartLinkRead;

        // The ZATCA side's connection string (MyDB), same form as Start.cs
        public static string connString
        {
            get { return SqlConnString(MyDB); }
        }

        // ---------------------------------------------------------------- company and printers
        public static string PharName;
        public static string PharAdrs;
        public static string PharTel;
        public static string CommercialRegisterText;
        public static string MyVatNo;
        public static string PRNUSER;
        public static string PAPUSER;
        public static string PRNSAL;
        public static string PAPSAL;
        public static bool Landscape;
        public static bool DEFMARG;

        // ---------------------------------------------------------------- QR settings (TBLQRSET)
        public static byte QRsize1;
        public static byte QRsize2;
        public static byte QRec1;
        public static byte QRec2;
        public static byte QRps1;
        public static byte QRps2;
        public static int QRspc1;
        public static int QRspc2;
        public static bool QRcheckA1;
        public static bool QRcheckA2;
        public static bool QRcheckA3;
        public static bool QRcheckA4;
        public static bool QRcheckB1;
        public static bool QRcheckB2;
        public static bool QRcheckB3;
        public static bool QRcheckB4;
        public static bool Dmatrix1;
        public static bool Dmatrix2;

        // ---------------------------------------------------------------- ZATCA state
        public static string PrK;
        public static string CsrPc;
        public static string CsidPC;
        public static string CsidSecret;
        public static DateTime StartDateCsr;
        public static DateTime EndDateCsr;
        public static string SellerName;
        public static string SellerTRN;
        public static string bnValue;
        public static string stValue;
        public static string snValue;
        public static string diValue;
        public static string poValue;
        public static string ciValue;
        public static string MessageInv;
        public static string Title;
        public static int UserNo;

        // ---------------------------------------------------------------- flags
        public static bool FindDB;
        public static bool FindcHK;
        public static bool VatZeroFound;

        // ================================================================ SQL Server

        private static string SqlConnString(string db)
        {
            // Persist Security Info=True: callers copy Conn.ConnectionString after it is open
            return String.Format("Persist Security Info=True; User ID={0}; Password={1}; Initial Catalog={2}; Server={3}; Encrypt=false;",
                UserSql, SqlPassword, db, DBpath1);
        }

        // The print side's settings (registry SAFE1/BASIC), as Form1_Load reads them
        public static void ReadBasicSettings()
        {
            DBpath1 = Microsoft.VisualBasic.Interaction.GetSetting("SAFE1", "BASIC", "DBPATH", "");
            DBName1 = Microsoft.VisualBasic.Interaction.GetSetting("SAFE1", "BASIC", "DBNAME", "");
            UserSql = Microsoft.VisualBasic.Interaction.GetSetting("SAFE1", "BASIC", "USER1", "");
            SqlPassword = "<SQL_PASSWORD>";
            MyName = Microsoft.VisualBasic.Interaction.GetSetting("SAFE1", "BASIC", "PCNAME", Environment.MachineName);
            FOLDER1 = Microsoft.VisualBasic.Interaction.GetSetting("SAFE1", "BASIC", "SETFLD", "");
        }

        // con = Nothing: (re)create and open Conn; else set and open con. Errors are swallowed: callers test .State
        public static void SetConnSQL(string db, SqlConnection con)
        {
            try
            {
                if (con == null)
                {
                    if (Conn != null)
                    {
                        Conn.Dispose();
                    }
                    Conn = new SqlConnection(SqlConnString(db));
                    con = Conn;
                }
                else
                {
                    if (con.State != ConnectionState.Closed)
                    {
                        con.Close();
                    }
                    con.ConnectionString = SqlConnString(db);
                }
                con.Open();
            }
            catch (Exception)
            {
            }
        }

        // True if the user table exists on con (or Conn)
        public static bool ChkTbl(string table, SqlConnection con)
        {
            if (con == null)
            {
                con = Conn;
            }
            if (con == null || con.State != ConnectionState.Open)
            {
                return false;
            }
            try
            {
                using (SqlCommand cmd = new SqlCommand("SELECT NAME FROM SYSOBJECTS WHERE name=@n AND type='U'", con))
                {
                    cmd.Parameters.AddWithValue("@n", table ?? "");
                    object o = cmd.ExecuteScalar();
                    return o != null && !(o is DBNull);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        // The rows of sql on Conn, with the parameter par = value (par Nothing: none)
        internal static DataTable ReadRows(string sql, string par, object value)
        {
            DataTable tbl = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sql, Conn);
            if (par != null)
            {
                da.SelectCommand.Parameters.AddWithValue(par, value);
            }
            da.Fill(tbl);
            return tbl;
        }

        // Opens Conn on MyDB when it is not open, and sets VatZeroFound: the ZATCA tables are there.
        // The two arguments are never anything but "" in src.
        public static void CheckDB(string a, string b)
        {
            if (Conn == null || Conn.State != ConnectionState.Open)
            {
                SetConnSQL(MyDB, null);
            }
            VatZeroFound = ChkTbl("tblzk" + Sim, null)
                && ChkTbl("tblcompany" + Sim, null)
                && ChkTbl("Invoices" + Sim, null)
                && ChkTbl("NATADR", null)
                && ChkTbl("natadrs", null);
        }

        // Is the saved server there? NameServer = the server that answered, or ""
        public static async Task<bool> GetSqlInstances(string server)
        {
            NameServer = "";
            if (await Task.Run(() => CanOpen(server)))
            {
                NameServer = server;
                return true;
            }
            // Not reachable: look for another instance on the network (none is listed on Mono)
            NameServer = await Task.Run(new Func<string>(FindInstance));
            return false;
        }

        // The first instance on the network that opens, or ""
        private static string FindInstance()
        {
            try
            {
                foreach (string s in ListInstances())
                {
                    if (CanOpen(s))
                    {
                        return s;
                    }
                }
            }
            catch (Exception)
            {
            }
            return "";
        }

        private static bool CanOpen(string server)
        {
            if (string.IsNullOrEmpty(server) || server.Trim() == "")
            {
                return false;
            }
            try
            {
                using (SqlConnection con = new SqlConnection(ServerConnString(server.Trim())))
                {
                    con.Open();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        // The connection string to a server, no database named
        internal static string ServerConnString(string server)
        {
            return String.Format("User ID={0}; Password={1}; Server={2}; Encrypt=false; Connect Timeout=5;", UserSql, SqlPassword, server);
        }

        // The SQL Server instances on the network (SQL Browser): "server" or "server\instance"
        internal static string[] ListInstances()
        {
            DataTable tbl = System.Data.Sql.SqlDataSourceEnumerator.Instance.GetDataSources();
            string[] list = new string[tbl.Rows.Count];
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                string srv = Convert.ToString(tbl.Rows[i]["ServerName"]);
                string inst = Convert.ToString(tbl.Rows[i]["InstanceName"]);
                list[i] = string.IsNullOrEmpty(inst) ? srv : srv + "\\" + inst;
            }
            return list;
        }

        // ================================================================ MySQL ("cloud")

        public static void SetMyConnCloud(string connCloud, MySqlConnection con)
        {
            if (con == null)
            {
                return;
            }
            try
            {
                if (con.State != ConnectionState.Closed)
                {
                    con.Close();
                }
                con.ConnectionString = connCloud;
                con.Open();
            }
            catch (Exception)
            {
            }
        }

        // ================================================================ ZATCA QR (TLV)

        // Tags 1-9 from the values: text as UTF-8 (cut to 255 bytes), byte arrays (phase 2 tags 8 and 9) as they are;
        // the optional tags 6-9 left out when empty or Nothing. Base64.
        public static string SetTLVstr(string seller, string vatNo, string timestamp, string total, string vat,
                                       string t6, string t7, object t8, object t9)
        {
            object[] values = { seller, vatNo, timestamp, total, vat, t6, t7, t8, t9 };
            using (MemoryStream ms = new MemoryStream())
            {
                for (int i = 0; i < values.Length; i++)
                {
                    byte[] b = TlvBytes(values[i]);
                    if (i >= 5 && b.Length == 0)
                    {
                        continue;
                    }
                    ms.WriteByte((byte)(i + 1));
                    ms.WriteByte((byte)b.Length);
                    ms.Write(b, 0, b.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        private static byte[] TlvBytes(object value)
        {
            byte[] b = value as byte[];
            if (b != null)
            {
                return b;
            }
            string v = value as string ?? "";
            while (Encoding.UTF8.GetByteCount(v) > 255)
            {
                v = v.Substring(0, v.Length - 1);
            }
            return Encoding.UTF8.GetBytes(v);
        }

        // ================================================================ amount in Arabic words (tafqeet)

        private static readonly string[] OnesM = { "", "واحد", "اثنان", "ثلاثة", "أربعة", "خمسة", "ستة", "سبعة", "ثمانية", "تسعة", "عشرة" };
        private static readonly string[] OnesF = { "", "واحدة", "اثنتان", "ثلاث", "أربع", "خمس", "ست", "سبع", "ثماني", "تسع", "عشر" };
        private static readonly string[] Tens = { "", "عشرة", "عشرون", "ثلاثون", "أربعون", "خمسون", "ستون", "سبعون", "ثمانون", "تسعون" };
        private static readonly string[] Hundreds = { "", "مائة", "مائتان", "ثلاثمائة", "أربعمائة", "خمسمائة", "ستمائة", "سبعمائة", "ثمانمائة", "تسعمائة" };
        // singular, dual, plural (3-10), accusative (11-99)
        private static readonly string[][] Scales =
        {
            new[] { "ألف", "ألفان", "آلاف", "ألفاً" },
            new[] { "مليون", "مليونان", "ملايين", "مليوناً" },
            new[] { "مليار", "ملياران", "مليارات", "ملياراً" }
        };

        private static string Below100(int n, bool fem)
        {
            if (n <= 10) return fem ? OnesF[n] : OnesM[n];
            if (n == 11) return fem ? "إحدى عشرة" : "أحد عشر";
            if (n == 12) return fem ? "اثنتا عشرة" : "اثنا عشر";
            if (n < 20) return (fem ? OnesF[n - 10] + " عشرة" : OnesM[n - 10] + " عشر");
            int u = n % 10;
            if (u == 0) return Tens[n / 10];
            string us = u == 1 ? (fem ? "إحدى" : "واحد") : (fem ? OnesF[u] : OnesM[u]);
            return us + " و" + Tens[n / 10];
        }

        private static string Below1000(int n, bool fem)
        {
            string h = Hundreds[n / 100];
            string r = Below100(n % 100, fem);
            if (h == "") return r;
            if (r == "") return h;
            return h + " و" + r;
        }

        // A whole number (masculine counted noun) in words, without the noun
        private static string NumberWords(long n)
        {
            string result = "";
            long rest = n;
            for (int s = Scales.Length; s >= 1; s--)
            {
                long unit = (long)Math.Pow(1000, s);
                int c = (int)(rest / unit);
                rest = rest % unit;
                if (c == 0) continue;
                string[] w = Scales[s - 1];
                string part;
                if (c == 1) part = w[0];
                else if (c == 2) part = w[1];
                else if (c % 100 >= 3 && c % 100 <= 10) part = Below1000(c, false) + " " + w[2];
                else if (c % 100 >= 11 && rest != 0) part = Below1000(c, false) + " " + w[3];
                else part = Below1000(c, false) + " " + w[0];
                result = result == "" ? part : result + " و" + part;
            }
            if (rest > 0)
            {
                string part = Below1000((int)rest, false);
                result = result == "" ? part : result + " و" + part;
            }
            return result;
        }

        private static string RiyalWords(long n)
        {
            if (n == 1) return "ريال واحد";
            if (n == 2) return "ريالان";
            int r = (int)(n % 100);
            string noun = (r >= 3 && r <= 10) ? "ريالات" : (r >= 11 ? "ريالاً" : "ريال");
            return NumberWords(n) + " " + noun;
        }

        private static string HalalaWords(int n)
        {
            if (n == 1) return "هللة واحدة";
            if (n == 2) return "هللتان";
            if (n <= 10) return Below100(n, true) + " هللات";
            return Below100(n, true) + " هللة";
        }

        // The amount in Arabic words: riyals and halalas. mode is always 0 in src (no other mode known).
        public static string ReadNumber(string amount, int mode)
        {
            string s = (amount ?? "").Trim();
            StringBuilder sb = new StringBuilder();
            foreach (char ch in s)
            {
                if (ch >= '\u0660' && ch <= '\u0669') sb.Append((char)('0' + (ch - '\u0660')));
                else if (ch >= '\u06F0' && ch <= '\u06F9') sb.Append((char)('0' + (ch - '\u06F0')));
                else if (ch == '\u066B') sb.Append('.');
                else if (ch == '\u066C' || ch == ' ' || ch == '\u00A0') { }
                else sb.Append(ch);
            }
            s = sb.ToString();
            if (s.Contains(",") && !s.Contains(".")) s = s.Replace(",", ".");
            else s = s.Replace(",", "");
            decimal d;
            if (!decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                return "";
            }
            string sign = d < 0 ? "سالب " : "";
            d = Math.Round(Math.Abs(d), 2, MidpointRounding.AwayFromZero);
            if (d >= 1000000000000m)
            {
                return d.ToString(CultureInfo.InvariantCulture);
            }
            long riyals = (long)Math.Truncate(d);
            int halalas = (int)((d - riyals) * 100);
            if (riyals == 0 && halalas == 0) return "صفر ريال";
            if (riyals == 0) return sign + HalalaWords(halalas);
            if (halalas == 0) return sign + RiyalWords(riyals);
            return sign + RiyalWords(riyals) + " و" + HalalaWords(halalas);
        }

        // ================================================================ dates

        // Hijri (Um Al-Qura) date, Latin digits, whatever the thread culture
        public static string HijriDate(DateTime d, string fmt)
        {
            try
            {
                CultureInfo ci = (CultureInfo)CultureInfo.GetCultureInfo("ar-SA").Clone();
                ci.DateTimeFormat.Calendar = new UmAlQuraCalendar();
                ci.DateTimeFormat.DateSeparator = "/";
                ci.DateTimeFormat.TimeSeparator = ":";
                return d.ToString(fmt, ci);
            }
            catch (Exception)
            {
            }
            try
            {
                // Date outside the Um Al-Qura range (1900-2077): the arithmetic Hijri calendar, numbers only
                HijriCalendar cal = new HijriCalendar();
                int y = cal.GetYear(d), m = cal.GetMonth(d), dd = cal.GetDayOfMonth(d);
                return System.Text.RegularExpressions.Regex.Replace(fmt ?? "", "y+|M+|d+", t =>
                {
                    string v = t.Value;
                    if (v[0] == 'y') return v.Length == 2 ? (y % 100).ToString("00") : y.ToString(new string('0', v.Length));
                    int n = v[0] == 'M' ? m : dd;
                    return v.Length == 1 ? n.ToString() : n.ToString("00");
                });
            }
            catch (Exception)
            {
                return "";
            }
        }

        // Gregorian date whatever the thread culture (ar-SA defaults to Hijri)
        public static string GregDate(DateTime d, string fmt)
        {
            return d.ToString(fmt, CultureInfo.InvariantCulture);
        }

        // ================================================================ fonts and images

        // "Tahoma, 10pt, style=Bold"
        public static string SaveFont(Font f)
        {
            if (f == null)
            {
                return "";
            }
            return TypeDescriptor.GetConverter(typeof(Font)).ConvertToInvariantString(f);
        }

        public static Font LoadFont(string s)
        {
            if (!string.IsNullOrEmpty(s) && s.Trim() != "")
            {
                try
                {
                    Font f = TypeDescriptor.GetConverter(typeof(Font)).ConvertFromInvariantString(s) as Font;
                    if (f != null)
                    {
                        return f;
                    }
                }
                catch (Exception)
                {
                }
            }
            return new Font("Tahoma", 10);
        }

        // Picture from a varbinary column, copied so the stream can close
        public static Image LoadImg(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return null;
            }
            try
            {
                using (MemoryStream ms = new MemoryStream(data))
                {
                    using (Image img = Image.FromStream(ms))
                    {
                        return new Bitmap(img);
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static void DrawRoundedRectangle(Graphics g, int x, int y, int w, int h, int radius)
        {
            if (g == null || w <= 0 || h <= 0)
            {
                return;
            }
            int d = Math.Min(radius * 2, Math.Min(w, h));
            if (d <= 0)
            {
                g.DrawRectangle(Pens.Black, x, y, w, h);
                return;
            }
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddArc(x, y, d, d, 180, 90);
                path.AddArc(x + w - d, y, d, d, 270, 90);
                path.AddArc(x + w - d, y + h - d, d, d, 0, 90);
                path.AddArc(x, y + h - d, d, d, 90, 90);
                path.CloseFigure();
                g.DrawPath(Pens.Black, path);
            }
        }

        // ================================================================ messages and UI

        // Messages by number; lang 1 = Arabic, otherwise English
        public static string GetLang(int msgNo, int lang)
        {
            switch (msgNo)
            {
                case 2:
                    return lang == 1 ? "خطأ في الاتصال" : "Connection error";
                case 5:
                    return lang == 1 ? "لا يمكن الاتصال بقاعدة البيانات، تأكد من بيانات الربط!" : "Cannot connect to the database, check the data link!";
                case 28:
                    return lang == 1 ? "بيانات الربط غير مكتملة" : "Data link incomplete";
                default:
                    return "";
            }
        }

        public static void ObjectEnabled(Control form, bool enabled)
        {
            if (form == null)
            {
                return;
            }
            foreach (Control c in form.Controls)
            {
                c.Enabled = enabled;
            }
        }

        public static bool HasVScrollBar(DataGridView grid)
        {
            if (grid == null)
            {
                return false;
            }
            PropertyInfo p = typeof(DataGridView).GetProperty("VerticalScrollBar", BindingFlags.Instance | BindingFlags.NonPublic);
            ScrollBar sb = p == null ? null : p.GetValue(grid, null) as ScrollBar;
            if (sb != null)
            {
                return sb.Visible;
            }
            foreach (Control c in grid.Controls)
            {
                if (c is VScrollBar && c.Visible)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
