using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Print_QR_Code_Normal;
using Xunit;

namespace PrintQRCode.Tests
{
    // The print spoolers (BillingMonitor on MariaDB, BillingMonitorSql on the SQL Server stand-in) and Form1,
    // each run as its start runs it, on its own UI thread; printed invoices are found in ~/PDF by their QR code.
    public class SpoolerTests
    {
        private const string MariaDb = "Server=127.0.0.1;Uid=safe;Pwd=safe;CharSet=utf8mb4";

        [Fact]
        public void BillingMonitorPrintsItsQueueOnMariaDbAndMarksItPrinted()
        {
            string conn = FreshMariaDb("safetest_spool");
            Sql(conn, "UPDATE CHKVER SET NOVER = 1; UPDATE TBLPRNQR SET STATE1 = 2 WHERE INDEX1 <> 2; INSERT INTO TBLPRNQR (PCNAME,SELPRN,KIND,NO1,STATE1,DBNAME,INDEX1) VALUES ('OTHERPC','',1,1006,1,'SAFE',7)");
            DateTime start = DateTime.Now;
            var monitor = new BillingMonitor { ConnCloud = conn, MyName = "SAFEPC" };
            List<string> boxes = null;
            TestDb.WithSettings(() => boxes = Ui.Run(monitor, f => Sql(conn, "SELECT STATE1 FROM TBLPRNQR WHERE INDEX1 = 2") == "2"), "MyNameRep", null);
            Assert.Empty(boxes);
            Assert.Equal("2", Sql(conn, "SELECT STATE1 FROM TBLPRNQR WHERE INDEX1 = 2"));
            Assert.Equal("1", Sql(conn, "SELECT STATE1 FROM TBLPRNQR WHERE INDEX1 = 7"));    // another PC's invoice
            Assert.Equal("2", Sql(conn, "SELECT NOVER FROM CHKVER"));                         // CheckDB2
            Assert.True(Printed(start, "2025-01-15T10:20:00Z", "51.58"), "invoice 1001 with its QR code");
        }

        [Fact]
        public void BillingMonitorRefusesAWrongConnection()
        {
            var monitor = new BillingMonitor { ConnCloud = MariaDb + ";Database=safetest_none;Pwd=wrong", MyName = "SAFEPC" };
            List<string> boxes = Ui.Run(monitor, f => false);
            Assert.Equal(new[] { ModuleQR.GetLang(5, 1) }, boxes);
            Assert.True(monitor.IsDisposed);
        }

        [Fact]
        public void BillingMonitorPrintInvPrintsTheKindItIsGiven()
        {
            string conn = FreshMariaDb("safetest_printinv");
            Sql(conn, "UPDATE TBLPRNQR SET STATE1 = 2");
            DateTime start = DateTime.Now;
            var monitor = new BillingMonitor { ConnCloud = conn, MyName = "SAFEPC" };
            List<string> boxes = null;
            TestDb.WithSettings(() => boxes = Ui.Run(monitor, f => true, shown: f => monitor.PrintInv(2001, 3, "SAFEPC", "", "SAFE")), "MyNameRep", null);
            Assert.Empty(boxes);
            Assert.Equal("مردود مبيعات آجل", Field(monitor, "KIND"));                         // credit, kind 3
            Assert.True(Printed(start, "2025-02-10T11:00:00Z", "85.1"), "credit note 2001 with its QR code");
        }

        [Fact]
        public void BillingMonitorMakesTheQueueTableWhenItIsMissing()
        {
            string conn = FreshMariaDb("safetest_create");
            Sql(conn, "DROP VIEW VIEWPRNQR; DROP TABLE TBLPRNQR; DROP TABLE CHKVER");
            List<string> boxes = null;
            TestDb.WithSettings(() => boxes = Ui.Run(new BillingMonitor { ConnCloud = conn, MyName = "SAFEPC" }, f => true), "MyNameRep", null);
            Assert.Empty(boxes);
            Sql(conn, "INSERT INTO TBLPRNQR (PCNAME,KIND,NO1,STATE1) VALUES ('X',1,1001,1)");  // INDEX1 numbers itself
            Assert.Equal("1", Sql(conn, "SELECT INDEX1 FROM VIEWPRNQR WHERE PCNAME = 'X'"));
        }

        [Fact]
        public void BillingMonitorLoadsItsSettingsAfterABadLayoutRow()
        {
            string conn = FreshMariaDb("safetest19_settings");
            Sql(conn, "UPDATE PRNSAL1 SET ORIE = NULL");
            List<string> boxes = null;
            TestDb.WithSettings(() => boxes = Ui.Run(new BillingMonitor { ConnCloud = conn, MyName = "SAFEPC" }, f => true), "MyNameRep", null);
            Assert.Single(boxes);                                                              // the layout row only: the rest loads
        }

        [Fact]
        public void BillingMonitorKeepsAQueuedInvoiceWhosePrintFails()
        {
            string conn = FreshMariaDb("safetest19_keep");
            Sql(conn, "UPDATE TBLPRNQR SET STATE1 = 2 WHERE INDEX1 <> 2; UPDATE TBLPRNQR SET SELPRN = 'NOPRINTER' WHERE INDEX1 = 2");
            var monitor = new BillingMonitor { ConnCloud = conn, MyName = "SAFEPC" };
            List<string> boxes = null;
            TestDb.WithSettings(() => boxes = Ui.Run(monitor, f => true, shown: f => Call(monitor, "ShowPrintInv")), "MyNameRep", null);   // one pass
            Assert.NotEmpty(boxes);
            Assert.Equal("1", Sql(conn, "SELECT STATE1 FROM TBLPRNQR WHERE INDEX1 = 2"));       // still queued
        }

        [Fact]
        public void BillingMonitorPrintInvUsesOnlyThisInvoicesHeader()
        {
            string conn = FreshMariaDb("safetest19_header");
            Sql(conn, "UPDATE TBLPRNQR SET STATE1 = 2; INSERT INTO COMSAL1 (NO1, NoInv) VALUES (4002, 1002)");
            var monitor = new BillingMonitor { ConnCloud = conn, MyName = "SAFEPC" };
            var seen = new List<string>();
            List<string> boxes = null;
            TestDb.WithSettings(() => boxes = Ui.Run(monitor, f => true, shown: f =>
            {
                monitor.PrintInv(1002, 1, "SAFEPC", "", "SAFE");
                seen.Add(Field(monitor, "ComNo1"));
                seen.Add(Field(monitor, "KIND"));
                monitor.PrintInv(1002, 99, "SAFEPC", "", "SAFE");                              // no such kind: no header
                seen.Add(Field(monitor, "KIND"));
                monitor.PrintInv(9999, 1, "SAFEPC", "", "SAFE");                               // no such invoice
                seen.Add(Field(monitor, "CusName"));
            }), "MyNameRep", null);
            Assert.Equal("4002", seen[0]);                                                     // the commission invoice of 1002
            Assert.NotEqual("", seen[1]);
            Assert.Equal(seen[1], seen[2]);                                                    // nothing printed for kind 99
            Assert.Equal("", seen[3]);                                                         // no name left from 1002
            Assert.Equal(2, boxes.Count);                                                      // kind 99's missing table, 9999 not found
        }

        [Fact]
        public void BillingMonitorReceiptTextsShowThisInvoicesVatAndChange()
        {
            string conn = FreshMariaDb("safetest19_receipt");
            Sql(conn, "UPDATE ASAL2 SET PRICE = NULL WHERE NO1 = 1007 AND INDEX1 = 2");
            BillingMonitor monitor = Opened(conn);
            var text = new Dictionary<string, string>();
            List<string> boxes = Ui.Messages(() =>
            {
                Receipt(monitor, "ASAL", "PrintPointSal1", 1006);
                text["x1001"] = Receipt(monitor, "ASAL", "PrintPointSalx", 1001);
                text["1001"] = Receipt(monitor, "ASAL", "PrintPointSal1", 1001);
                text["2001"] = Receipt(monitor, "RSAL", "PrintPointSal1", 2001);
                text["x2001"] = Receipt(monitor, "RSAL", "PrintPointSalx", 2001);
                Receipt(monitor, "RSAL", "PrintPointSal", 2002);
                text["pos2002"] = Field(monitor, "TextPrint3");
                Receipt(monitor, "ASAL", "PrintPointSal", 1003);
                text["pos1003"] = Field(monitor, "TextPrint3");
                Receipt(monitor, "ASAL", "PrintPointSalx", 1007);                                // a price not filled in
            });
            Assert.Contains("(15%) : 6.73", text["x1001"]);                                   // not 1006's VAT
            Assert.Contains("|| VAT = 2.55", text["1001"]);                                   // 2 x 8.50 x 6.73 / 44.85
            Assert.DoesNotContain("الباقي للعميل", text["2001"] + text["x2001"]);              // a return pays nothing back
            Assert.DoesNotContain("الباقـي للعميــل", text["pos2002"]);
            Assert.Contains("20.44", text["pos1003"]);                                         // 50 paid for 29.56
            Assert.Single(boxes);                                                              // 1007's missing price
        }

        [Fact]
        public void BillingMonitorPosReceiptDrawsEveryItemAndTheTotalsBelowThem()
        {
            string conn = FreshMariaDb("safetest19_posdraw");
            Sql(conn, "UPDATE ASAL2 SET NAME1 = CONCAT(NAME1, ' - ', NAME1, ' - ', NAME1, ' - ', NAME1) WHERE NO1 = 1007; UPDATE ASAL2 SET NAME1 = '' WHERE NO1 = 1007 AND INDEX1 = 2");
            BillingMonitor monitor = Opened(conn);
            Set(monitor, "Image1", new Bitmap(1, 1));
            Set(monitor, "Image2", new Bitmap(1, 1));
            Bitmap table = null, receipt = null;
            List<string> boxes = Ui.Messages(() =>
            {
                Receipt(monitor, "ASAL", "PrintPointSal", 1007);
                receipt = Draw(monitor);
                Set(monitor, "TextPrint3", "");
                table = Draw(monitor);
            });
            Assert.Empty(boxes);
            int tableEnd = 0, totalsStart = int.MaxValue;
            for (int y = 0; y < table.Height; y++)
                for (int x = 0; x < 400; x++)
                {
                    if (table.GetPixel(x, y).R < 128) tableEnd = y;
                    if (table.GetPixel(x, y) != receipt.GetPixel(x, y)) totalsStart = Math.Min(totalsStart, y);
                }
            Assert.True(totalsStart > tableEnd, "totals from " + totalsStart + ", table to " + tableEnd);
        }

        [Fact]
        public void BillingMonitorItemFieldsForMetreItems()
        {
            string conn = FreshMariaDb("safetest19_fields");
            Sql(conn, "UPDATE ASAL2 SET UNIT1 = 'متر', QTY2 = 40 WHERE NO1 = 1001; UPDATE PRICE SET EQUAL = NULL WHERE NO_M = '1001'; UPDATE CARDPAR SET L1 = 2.5 WHERE NO_M = '1001'");
            BillingMonitor monitor = Opened(conn);
            var fields = new List<string>();
            List<string> boxes = Ui.Messages(() =>
            {
                using (var con = new MySqlConnection(conn))
                {
                    con.Open();
                    MySqlDataReader item = new MySqlCommand("SELECT * FROM ASAL2 WHERE NO1 = 1001 ORDER BY INDEX1", con).ExecuteReader();
                    item.Read();                                                               // 1001, its carton row without EQUAL
                    fields.Add((string)Call(monitor, "GetFldStr", 46, item, 1));
                    fields.Add((string)Call(monitor, "GetFldStr", 39, item, 1));
                    item.Read();                                                               // 1011, no carton row
                    fields.Add((string)Call(monitor, "GetFldStr", 46, item, 2));
                }
            });
            Assert.Equal(new[] { "", "2.5", "40" }, fields);
            Assert.Single(boxes);                                                              // the missing EQUAL
        }

        [Fact]
        public void BillingMonitorSqlPrintsItsQueueAndEmptiesIt()
        {
            TestDb.Use("spoolsql");
            Exec("UPDATE TBLPRNQR SET STATE1 = 2 WHERE INDEX1 <> 4");   // 1003, a POS receipt
            DateTime start = DateTime.Now;
            List<string> boxes = null;
            TestDb.WithSettings(() => boxes = Ui.Run(new BillingMonitorSql(), f => Exec("SELECT COUNT(*) FROM VIEWPRNQR") == "0"), TestDb.Basic("spoolsql"));
            Assert.Empty(boxes);
            Assert.Equal("2", Exec("SELECT STATE1 FROM TBLPRNQR WHERE INDEX1 = 4"));
            Assert.True(Printed(start, "2025-03-10T12:05:00Z", "29.56"), "receipt 1003 with its QR code");
        }

        [Fact]
        public void BillingMonitorSqlPrintInvPrintsTheKindItIsGiven()
        {
            TestDb.Use("spoolsqlinv");
            Exec("UPDATE TBLPRNQR SET STATE1 = 2");
            DateTime start = DateTime.Now;
            var monitor = new BillingMonitorSql();
            List<string> boxes = null;
            TestDb.WithSettings(() => boxes = Ui.Run(monitor, f => true, shown: f => monitor.PrintInv(1006, 1, "SAFEPC", "", "SAFE")), TestDb.Basic("spoolsqlinv"));
            Assert.Empty(boxes);
            Assert.Equal("فاتورة مبيعات آجلة", Field(monitor, "KIND"));
            Assert.True(Printed(start, "2025-09-14T16:00:00Z", "4213.08"), "invoice 1006 with its QR code");
        }

        [Fact]
        public void BillingMonitorSqlKeepsARowWhosePrintFailsAndStartsEachRowEmpty()
        {
            TestDb.Use("t20_spoolfail");
            Exec("UPDATE TBLPRNQR SET STATE1 = 2");
            Exec("UPDATE TBLPRNQR SET STATE1 = 1, SELPRN = 'NOPRINTER' WHERE INDEX1 = 2");     // 1001 on a printer that is not there
            Exec("INSERT INTO TBLPRNQR (PCNAME,SELPRN,KIND,NO1,STATE1,DBNAME) VALUES ('SAFEPC','NOPRINTER',1,9999,1,'SAFE')");
            var monitor = new BillingMonitorSql();
            DateTime start = DateTime.Now;
            List<string> boxes = null;
            TestDb.WithSettings(() => boxes = Ui.Run(monitor, f => DateTime.Now > start.AddSeconds(10)), TestDb.Basic("t20_spoolfail"));
            Assert.Contains("Sorry, Invoice number 9999 does not exist!", boxes);
            Assert.Equal("1", Exec("SELECT STATE1 FROM TBLPRNQR WHERE INDEX1 = 2"));   // not printed: stays queued
            Assert.Equal("", Field(monitor, "CusDate"));                                // 9999 has no date, not 1001's
        }

        [Fact]
        public void BillingMonitorSqlPrintInvReadsOnlyTheInvoiceItIsGiven()
        {
            TestDb.Use("t20_printinv");
            Exec("UPDATE TBLPRNQR SET STATE1 = 2");
            Exec("UPDATE COMSAL1 SET NoInv = 1006");                                       // sales order 4001 became invoice 1006
            var monitor = new BillingMonitorSql();
            string order = null;
            List<string> boxes = null;
            TestDb.WithSettings(() => boxes = Ui.Run(monitor, f => true, shown: f =>
            {
                monitor.PrintInv(1006, 1, "SAFEPC", "", "SAFE");
                order = Field(monitor, "ComNo1");
                monitor.PrintInv(9999, 1, "SAFEPC", "NOPRINTER", "SAFE");
            }), TestDb.Basic("t20_printinv"));
            Assert.Equal("4001", order);
            Assert.Single(boxes);                                                          // 9999 on a printer that is not there
            Assert.Equal("", Field(monitor, "CusDate"));                                   // 9999 has no date, not 1006's
        }

        [Fact]
        public void BillingMonitorSqlReceiptsShowTheirOwnAmounts()
        {
            TestDb.Use("t20_receipts");
            Exec("UPDATE ASAL1 SET DIS = NULL WHERE NO1 = 1001");
            var monitor = new BillingMonitorSql();
            Func<string, string, int, string, string> receipt = (method, table, no, text) =>
            {
                monitor.GetType().GetField("TableName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(monitor, table);
                monitor.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(monitor, new object[] { no });
                return Field(monitor, text);
            };
            List<string> boxes = Ui.Messages(() => receipt("PrintPointSalx", "ASAL", 1001, "TextPrint"));
            Assert.Single(boxes);                                                               // no discount value: the error is shown
            Assert.True(((SqlDataReader)monitor.GetType().GetField("Reader", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(monitor)).IsClosed);
            Assert.Contains("VAT = 21.75", receipt("PrintPointSal1", "ASAL", 1002, "TextPrint"));   // 5 x 29.00 at 15%
            Assert.Contains("(15%) : 3.86", receipt("PrintPointSalx", "ASAL", 1003, "TextPrint"));  // not 1002's 75.75
            Assert.DoesNotContain("الباقـي للعميــل", receipt("PrintPointSal", "RSAL", 2002, "TextPrint3"));   // a return pays nothing back
            Assert.Single(Ui.Messages(() => Assert.Equal("", receipt("PrintPointSal", "ASAL", 9999, "TextPrint2"))));   // no invoice 9999: not 2002's lines
        }

        [Fact]
        public void Form1CountsTheOrxFilesDroppedInItsFolder()
        {
            TestDb.Use("spoolform1");
            string folder = Path.Combine(Path.GetTempPath(), "orx-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var form = new Form1();
            List<string> boxes = null;
            TestDb.WithSettings(() => boxes = Ui.Run(form, f => form.Label1.Text == "2", shown: f =>
            {
                File.WriteAllText(Path.Combine(folder, "a.orx"), "1");
                File.WriteAllText(Path.Combine(folder, "b.orx"), "2");
                File.AppendAllText(Path.Combine(folder, "b.orx"), "3");
                File.WriteAllText(Path.Combine(folder, "c.txt"), "4");
            }, seconds: 20), TestDb.Basic("spoolform1", "SETFLD", folder));
            Assert.Empty(boxes);
            Assert.Equal("2", form.Label1.Text);
        }

        [Fact]
        public void Form1KeepsARowQueuedWhenItsInvoiceCannotBeRead()
        {
            TestDb.Use("t22_form1chk");
            ModuleQR.MyNameRep = "SAFEPC";
            using (var form = new Form1())
            {
                var grid = (DataGridView)typeof(Form1).GetField("Dgv1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                grid.ColumnCount = 7;
                grid.Rows.Add(0, 1001, 1, 2, "SAFEPC", "", "SAFE");   // queue row 2; Form1 maps no kind to a table, so the read fails
                typeof(Form1).GetMethod("PrintChk2", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                Assert.Equal(0, grid[0, 0].Value);
                Assert.Equal("1", Exec("SELECT STATE1 FROM TBLPRNQR WHERE INDEX1 = 2"));
            }
        }

        [Fact]
        public void Form1ReadsTheWholeHeaderOfACreditNote()
        {
            TestDb.Use("t22_form1inv");
            using (var form = new Form1())
            {
                Func<string, FieldInfo> f = n => typeof(Form1).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance);
                f("TblRep").SetValue(form, "RSAL");   // credit note 2001 (kind 3)
                f("KindInv").SetValue(form, 3);
                f("NoInv").SetValue(form, 2001);
                ModuleQR.SetConnSQL("t22_form1inv", (SqlConnection)f("Conn2").GetValue(form));
                typeof(Form1).GetMethod("PrintInv2", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                Assert.Empty(form.ListBox1.Items);
                Assert.Equal("مؤسسة الرعاية الطبية التجارية", Field(form, "ACCNAME1"));   // TREE name of DEBTOR 1210001
                Assert.Equal("85.1", Field(form, "TOTAL2"));
            }
        }

        // ---------------------------------------------------------------- helpers

        private static string FreshMariaDb(string name)
        {
            Sql(MariaDb, "DROP DATABASE IF EXISTS " + name + "; CREATE DATABASE " + name + " CHARACTER SET utf8mb4");
            string conn = MariaDb + ";Database=" + name;
            string sql = File.ReadAllText(Path.Combine(TestDb.Root, "src", "Database", "safe.sql")).Replace("INT IDENTITY(1,1)", "INT AUTO_INCREMENT PRIMARY KEY");
            foreach (string statement in Regex.Split(sql, @";\s*\r?\n"))
            {
                string s = Regex.Replace(statement, @"^\s*--.*$", "", RegexOptions.Multiline).Trim();
                if (s != "") Sql(conn, s);
            }
            return conn;
        }

        private static string Sql(string conn, string sql)
        {
            using (var con = new MySqlConnection(conn))
            {
                con.Open();
                return Convert.ToString(new MySqlCommand(sql, con).ExecuteScalar());
            }
        }

        private static string Exec(string sql)
        {
            using (var con = new SqlConnection(ModuleQR.Conn.ConnectionString))
            {
                con.Open();
                return Convert.ToString(new SqlCommand(sql, con).ExecuteScalar());
            }
        }

        // A BillingMonitor, not shown, with Conn and Conn2 open on conn as its Load opens them
        private static BillingMonitor Opened(string conn)
        {
            var monitor = new BillingMonitor { ConnCloud = conn, MyName = "SAFEPC" };
            ModuleQR.SetMyConnCloud(conn, (MySqlConnection)Get(monitor, "Conn"));
            ModuleQR.SetMyConnCloud(conn, (MySqlConnection)Get(monitor, "Conn2"));
            return monitor;
        }

        // Builds a receipt's text with one of the receipt methods for the invoice no1 of the table prefix's tables
        private static string Receipt(BillingMonitor monitor, string prefix, string method, int no1)
        {
            Set(monitor, "TablePrefix", prefix);
            Set(monitor, "NoInv", no1);
            Call(monitor, method, no1);
            return Field(monitor, "TextPrint");
        }

        // The POS receipt as PrintPosal_PrintPage draws it
        private static Bitmap Draw(BillingMonitor monitor)
        {
            var page = new Bitmap(900, 1200);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                Call(monitor, "PrintPosal_PrintPage", monitor, new PrintPageEventArgs(g, new Rectangle(0, 0, 900, 1200), new Rectangle(0, 0, 900, 1200), new PageSettings()));
            }
            return page;
        }

        private static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        private static object Get(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Set(object form, string name, object value)
        {
            form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        private static string Field(object form, string name)
        {
            return (string)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // A PDF printed since start whose QR code (ZATCA TLV) has this timestamp (tag 3) and total (tag 4).
        private static bool Printed(DateTime start, string timestamp, string total)
        {
            string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            var tries = new Dictionary<string, int>();
            for (int i = 0; i < 40; i++)
            {
                foreach (string pdf in Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf") : new string[0])
                {
                    if (File.GetLastWriteTime(pdf) < start.AddSeconds(-1) || tries.ContainsKey(pdf) && tries[pdf] > 1) continue;
                    tries[pdf] = tries.ContainsKey(pdf) ? tries[pdf] + 1 : 1;   // twice: cups-pdf may still be writing it
                    foreach (string tlv in QrCodes(pdf))
                    {
                        Dictionary<int, string> tags = Tlv(tlv);
                        if (tags.ContainsKey(4) && tags[3] == timestamp && tags[4] == total) return true;
                    }
                }
                Thread.Sleep(500);
            }
            return false;
        }

        private static IEnumerable<string> QrCodes(string pdf)
        {
            string png = Path.Combine(Path.GetTempPath(), "qr-" + Guid.NewGuid().ToString("N"));
            Run("pdftoppm", "-r 300 -png \"" + pdf + "\" " + png);
            var codes = new List<string>();
            foreach (string page in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(png) + "*.png"))
            {
                codes.AddRange(Run("zbarimg", "-q \"" + page + "\"").Split('\n').Where(l => l.StartsWith("QR-Code:")).Select(l => l.Substring(8).Trim()));
                File.Delete(page);
            }
            return codes;
        }

        internal static Dictionary<int, string> Tlv(string base64)
        {
            var tags = new Dictionary<int, string>();
            byte[] b;
            try { b = Convert.FromBase64String(base64); } catch (FormatException) { return tags; }
            for (int i = 0; i + 1 < b.Length && i + 2 + b[i + 1] <= b.Length; i += 2 + b[i + 1])
                tags[b[i]] = Encoding.UTF8.GetString(b, i + 2, b[i + 1]);
            return tags;
        }

        private static string Run(string file, string args)
        {
            var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }
    }

    // Runs a window as Application.Run does, on its own UI thread, until done(window) holds (checked while it runs)
    // or the time is up; every message box it shows is closed and its text returned.
    internal static class Ui
    {
        // Runs action, then pumps messages as the window's loop does (the forms' awaits resume on this thread) until done
        // holds; every message box shown meanwhile (Mono's MessageBoxForm) is closed, and their texts are returned.
        public static List<string> Messages(Action action, Func<List<string>, bool> done = null)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => CloseBoxes(texts);
            SynchronizationContext old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            timer.Start();
            try
            {
                action();
                for (DateTime end = DateTime.Now.AddSeconds(60); done != null && !done(texts) && DateTime.Now < end; Thread.Sleep(5))
                    Application.DoEvents();
            }
            finally
            {
                timer.Dispose();
                SynchronizationContext.SetSynchronizationContext(old);
            }
            return texts;
        }

        // Closes the message boxes open on this thread (Mono's MessageBoxForm), their texts added to texts
        private static void CloseBoxes(List<string> texts)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            }
        }

        public static List<string> Run(Form form, Func<Form, bool> done, Action<Form> shown = null, int seconds = 60)
        {
            var boxes = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                DateTime end = DateTime.Now.AddSeconds(seconds);
                bool wasShown = false;
                form.Shown += (s, e) =>
                {
                    try { shown?.Invoke(form); } catch (Exception ex) { error = ex; }
                    wasShown = true;
                };
                var timer = new System.Windows.Forms.Timer { Interval = 250 };
                timer.Tick += (s, e) =>
                {
                    CloseBoxes(boxes);
                    if (!form.IsDisposed && form.IsHandleCreated && (wasShown && done(form) || DateTime.Now > end)) form.Close();
                };
                timer.Start();
                Application.Run(form);
                timer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(seconds + 30)), "the window did not end");
            Assert.Null(error);
            return boxes;
        }
    }
}
