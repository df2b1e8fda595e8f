using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EInvoiceKSADemo.Helpers.Zatca;
using Newtonsoft.Json.Linq;
using Print_QR_Code_Normal;
using Xunit;

namespace PrintQRCode.Tests
{
    // The Safe Link window (Start): mode switch, CusNat, ReportZatca, automatic sending.
    public class SafeLinkTests
    {
        // The test host's config is the program's App.config (AppConfig in the test project)
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        private static string SimUrl => ConfigurationManager.AppSettings["simulationUrl"];
        private static string ProdUrl => ConfigurationManager.AppSettings["productionUrl"];

        // "Set" clicked (Button6_Click)
        private static void Set(Start start)
        {
            typeof(Start).GetMethod("Button6_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(start, new object[] { start, EventArgs.Empty });
        }

        private static string SavedAppKind()
        {
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["AppKind"].Value;
        }

        private static object Scalar(string sql)
        {
            using (var con = new SqlConnection(ModuleQR.connString))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        // Waits for task while pumping messages, as the window's message loop does (forms made here post their awaits to it)
        private static T Pump<T>(Task<T> task)
        {
            while (!task.IsCompleted)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return task.Result;
        }

        // This PC onboarded on the ZATCA stand-in the way GetCsr does it, into tblzk{Sim}
        private static async Task<bool> Onboard()
        {
            string[] k = GetCsr.MakeCsr(Environment.MachineName, "Main Branch", "صيدلية الأمان الطبية", "310458692300003", "1-SAFE|2-PrintQR|3-" + Guid.NewGuid(), "SA", true);
            JObject j = await GetCsr.Post(SharedData.APIUrl, "compliance", new JObject { ["csr"] = k[2] }, "123345", null, null);
            j = await GetCsr.Post(SharedData.APIUrl, "production/csids", new JObject { ["compliance_request_id"] = j["requestID"].ToString() }, null, (string)j["binarySecurityToken"], (string)j["secret"]);
            using (var con = new SqlConnection(ModuleQR.connString))
            {
                con.Open();
                var cmd = new SqlCommand("INSERT INTO tblzk" + ModuleQR.Sim + " (pc, prk, csid, secret, startdatecsr, enddatecsr, dtsave) VALUES (@pc, @prk, @csid, @secret, @d, @d, @d)", con);
                cmd.Parameters.AddWithValue("@pc", Environment.MachineName);
                cmd.Parameters.AddWithValue("@prk", k[0]);
                cmd.Parameters.AddWithValue("@csid", (string)j["binarySecurityToken"]);
                cmd.Parameters.AddWithValue("@secret", (string)j["secret"]);
                cmd.Parameters.AddWithValue("@d", DateTime.Today);
                return cmd.ExecuteNonQuery() == 1;
            }
        }

        [Fact]
        public void ItPasswordSwitchesModeTablesUrlColourAndConfig()
        {
            ModuleQR.DBName1 = "";
            TestDb.KeepConfig(() =>
            {
                using (var start = new Start())
                {
                    start.InitializeForm();
                    Assert.Equal((ConfigurationManager.AppSettings["MyDB"], ConfigurationManager.AppSettings["MyDB"]), (ModuleQR.MyDB, ModuleQR.DBName1));
                    Assert.Equal((new DateTime(2025, 1, 1), true), (ModuleQR.StartLink, ModuleQR.StartLinkRead));
                    Assert.Equal(("Sim", SimUrl, Color.FromArgb(255, 255, 220), false), (ModuleQR.Sim, SharedData.APIUrl, start.BackColor, start.ComboBox1.Enabled));

                    TestDb.Use("t_sl_mode");
                    start.TextBox1.Text = "<IT_PASSWORD_3>";
                    Set(start);
                    Assert.Equal(("", ProdUrl, SystemColors.Control, "1"), (ModuleQR.Sim, SharedData.APIUrl, start.BackColor, SavedAppKind()));

                    start.TextBox1.Text = "<IT_PASSWORD_5>";
                    Set(start);
                    Assert.Equal(("Sim", SimUrl, "0"), (ModuleQR.Sim, SharedData.APIUrl, SavedAppKind()));
                }
            }, "AppKind", null);
        }

        // A number below 10000 gets 10000 added; an unknown one is refused
        [Fact]
        public void CusNatSavesANationalAddressAndShowsItAgain()
        {
            TestDb.Use("t_sl_nat");
            using (var form = new CustomerAddressForm())
            {
                Ui.Messages(() => form.Show(), t => form.ComboBox1.Items.Count > 0);   // Shown: FillCus
                Enter(form, "5");
                Assert.Equal(("10005", "302345678900003", ""), (form.TextBox1.Text, form.Label4.Text, form.TextBox2.Text));
                form.TextBox2.Text = "4410";
                form.TextBox3.Text = "طريق الملك عبدالعزيز";
                form.TextBox4.Text = "7788";
                form.TextBox5.Text = "حي المروج";
                form.TextBox6.Text = "12283";
                form.TextBox7.Text = "الرياض";
                Assert.Equal(new[] { "The operation was completed successfully" }, Ui.Messages(() => Click(form, "generateButton_Click")));
                Assert.Equal(new[] { "رقم عميل غير موجود!" }, Ui.Messages(() => Enter(form, "77")));
            }
            using (var form = new CustomerAddressForm())
            {
                Ui.Messages(() => form.Show(), t => form.ComboBox1.Items.Count > 0);
                Enter(form, "10005");
                Assert.Equal(new[] { "4410", "طريق الملك عبدالعزيز", "7788", "حي المروج", "12283", "الرياض" },
                    new[] { form.TextBox2.Text, form.TextBox3.Text, form.TextBox4.Text, form.TextBox5.Text, form.TextBox6.Text, form.TextBox7.Text });
                form.TextBox4.Text = "7789";
                Ui.Messages(() => Click(form, "generateButton_Click"));
            }
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM NATADR WHERE NO1 = 10005")));
            Assert.Equal("7789", Scalar("SELECT SNO FROM NATADR WHERE NO1 = 10005"));
        }

        // Save with no customer in the list asks for one
        [Fact]
        public void CusNatSaveWithNoCustomerAsksForOne()
        {
            TestDb.Use("t18_sl_nocus");
            Scalar("DELETE FROM CARDCUS");
            using (var form = new CustomerAddressForm())
            {
                Ui.Messages(() => form.Show(), t => form.ComboBox1.DataSource != null);
                Assert.Equal(new[] { "الرجاء اختيار عميل من القائمة" }, Ui.Messages(() => Click(form, "generateButton_Click")));
            }
        }

        // A customer number typed in TextBox1, then Enter
        private static void Enter(CustomerAddressForm form, string number)
        {
            form.TextBox1.Text = number;
            typeof(CustomerAddressForm).GetMethod("TextBox1_KeyDown", Private).Invoke(form, new object[] { form.TextBox1, new KeyEventArgs(Keys.Enter) });
        }

        private static object Click(object form, string handler)
        {
            return form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void ReportListsTheInvoicesOfTheCurrentMode()
        {
            TestDb.Use("t_sl_report");
            Scalar("INSERT INTO InvoicesSim (InvoiceType, InvoiceTypeCode, ReportingStatus) VALUES (1002, 388, 'CLEARED')");
            Scalar("INSERT INTO InvoicesSim (InvoiceType, InvoiceTypeCode, ReportingStatus) VALUES (2002, 381, 'REPORTED')");
            ModuleQR.Sim = "Sim";
            using (var report = new ReportZatca())
            {
                report.Show();
                DataGridView grid = report.Controls.OfType<DataGridView>().Single();
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(("2002", "381", "REPORTED"), (grid["InvoiceType", 1].Value.ToString(), grid["InvoiceTypeCode", 1].Value.ToString(), grid["ReportingStatus", 1].Value.ToString()));
            }
        }

        [Fact]
        public void ScheduleIsSavedShownAndSendsTheUnsentInvoicesWhenDue()
        {
            TestDb.Use("t_sl_auto");
            (ModuleQR.Sim, SharedData.APIUrl, ModuleQR.StartLink, ModuleQR.StartLinkRead) = ("Sim", SimUrl, new DateTime(2025, 1, 1), true);
            Assert.True(Pump(Onboard()));
            TestDb.KeepConfig(() =>
            {
                Start start = Print_QR_Code_Normal.My.MyProject.Forms.Start;
                AutoSend auto = Print_QR_Code_Normal.My.MyProject.Forms.AutoSend;
                DateTime due = DateTime.Now.AddMinutes(5);
                due = due.Date + new TimeSpan(due.Hour, due.Minute, 0);
                Ui.Messages(() => auto.Show(), t => true);
                (auto.RadioButton1.Checked, auto.ComboBox1.SelectedIndex, auto.DateTimePicker1.Value) = (true, 0, due);
                List<string> boxes = Ui.Messages(() => Click(auto, "Button1_Click"));
                boxes.AddRange(Ui.Messages(() => auto.Close()));   // closed: Start waits for the saved schedule
                Assert.Equal(new[] { "Start Automatic Sending", "الوقت المستهدف: " + due }, boxes);
                Assert.Equal("Automatic Sending ( Stop )", start.Button7.Text);
                Assert.Equal("1 0", Scalar("SELECT ss FROM AutoSendSim") + " " + Scalar("SELECT Day FROM AutoSendSim"));

                var sendInvoices = typeof(Start).GetMethod("SendInvoices", Private);
                int cancelled = 0;
                Assert.Equal(new[] { "تم إلغاء الحدث المجدول." }, Ui.Messages(() => cancelled = Pump((Task<int>)sendInvoices.Invoke(start, new object[] { TimeSpan.FromMinutes(1), new CancellationToken(true) }))));
                Assert.Equal(-1, cancelled);
                int sent = Pump((Task<int>)sendInvoices.Invoke(start, new object[] { TimeSpan.FromMilliseconds(10), CancellationToken.None }));
                Assert.True(sent > 0);
                Assert.Equal(sent, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM InvoicesSim WHERE ReportingStatus IN ('REPORTED','CLEARED')")));

                auto = Print_QR_Code_Normal.My.MyProject.Forms.AutoSend;
                Ui.Messages(() => auto.Show(), t => true);
                auto.RadioButton2.Checked = true;
                boxes = Ui.Messages(() => Click(auto, "Button1_Click"));
                boxes.AddRange(Ui.Messages(() => auto.Close(), t => t.Count > 0));   // the wait is cancelled
                Assert.Equal(new[] { "Stop Automatic Sending", "تم إلغاء الحدث المجدول." }, boxes);
                Assert.Equal("Automatic Sending ( Start )", start.Button7.Text);
                start.Dispose();
            }, "StartSend", null);
        }

        // From Wednesday 2025-03-05 10:00: 0 = all days, 1 = Saturday ... 7 = Friday
        [Theory]
        [InlineData(0, "12:00", "2025-03-05 12:00")]
        [InlineData(0, "09:00", "2025-03-06 09:00")]
        [InlineData(5, "12:00", "2025-03-05 12:00")]
        [InlineData(5, "09:00", "2025-03-12 09:00")]
        [InlineData(3, "09:00", "2025-03-10 09:00")]
        public void NextRunForEachDayChoiceAndTime(int day, string time, string next)
        {
            object run = typeof(Start).GetMethod("GetNextTargetDate", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { day, TimeSpan.Parse(time), new DateTime(2025, 3, 5, 10, 0, 0) });
            Assert.Equal(DateTime.Parse(next), run);
        }
    }
}
