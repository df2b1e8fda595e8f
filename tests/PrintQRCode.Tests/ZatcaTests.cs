using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EInvoiceKSADemo.Helpers.Zatca;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Print_QR_Code_Normal;
using Xunit;

namespace PrintQRCode.Tests
{
    // Safe Link's ZATCA jobs against the ZATCA stand-in (stubs/Zatca, 127.0.0.1:18443): adding this PC (Login, GetCsr),
    // sending sales and returns (SendInv, LoadInvZatca), the national-address check; then the invoice rules.
    public class ZatcaTests
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        private static readonly DateTime StartLink = new DateTime(2025, 1, 1);

        private static void Call(object form, string method)
        {
            form.GetType().GetMethod(method, Private).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        private static object Scalar(string sql)
        {
            using (var con = new SqlConnection(ModuleQR.connString))
            {
                con.Open();
                return new SqlCommand(sql, con).ExecuteScalar();
            }
        }

        // Runs start and pumps messages as the window's loop does (the forms' awaits resume on this thread) until done
        // holds; every message box shown meanwhile is closed, and their texts are returned.
        private static List<string> Run(Action start, Func<List<string>, bool> done)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                    box.Close();
                }
            };
            SynchronizationContext old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            timer.Start();
            try
            {
                start();
                for (DateTime end = DateTime.Now.AddSeconds(60); !done(texts) && DateTime.Now < end; Thread.Sleep(5))
                    Application.DoEvents();
            }
            finally
            {
                timer.Dispose();
                SynchronizationContext.SetSynchronizationContext(old);
            }
            return texts;
        }

        private static bool Send(int no, string kind)
        {
            Task<bool> sent = null;
            Run(() => sent = ModuleQR.LoadInvZatca(no, kind), t => sent.IsCompleted);
            return sent.Result;
        }

        private static void Use(string db)
        {
            TestDb.Use(db);
            ModuleQR.MyCus = new ModuleQR.ZatcaCustomer();
            (ModuleQR.Sim, SharedData.APIUrl, ModuleQR.StartLink, ModuleQR.StartLinkRead) = ("Sim", ConfigurationManager.AppSettings["simulationUrl"], StartLink, true);
        }

        // A fresh sample database with this PC added to ZATCA through GetCsr, and SendInv opened on it
        private static SendInv Linked(string db)
        {
            Use(db);
            using (var csr = new GetCsr())
            {
                Call(csr, "GetCsr_Load");
                csr.TextBox1.Text = "123345";
                Assert.Equal(new[] { "تم ربط الجهاز مع هيئة الزكاة والضريبة والجمارك بنجاح" }, Run(() => Call(csr, "Button1_Click"), t => t.Count > 0));
            }
            var send = new SendInv();
            Run(() => send.Show(), t => send.DataGridView2.DataSource != null);   // Load, then Shown: LoadData, FillInv
            return send;
        }

        private static string[] Column(DataGridView grid, int column)
        {
            return Enumerable.Range(0, grid.RowCount).Select(i => Convert.ToString(grid[column, i].Value)).ToArray();
        }

        private static string Xml(int no)
        {
            return (string)Scalar("SELECT InvoiceXml FROM InvoicesSim WHERE InvoiceType = " + no);
        }

        [Fact]
        public void AddPcChecksThePasswordThenGetCsrStoresThisPcsCredentials()
        {
            Use("t_zk_addpc");
            var login = new ZatkaAddPC();
            Call(login, "ZatkaAddPC_Load");
            Assert.Equal(StartLink, login.DateTimePicker1.Value);
            login.TextBox1.Text = "<IT_PASSWORD_1>x";
            Assert.Equal(new[] { "Wrong password!" }, Run(() => Call(login, "Button1_Click"), t => true));
            login.TextBox1.Text = "<IT_PASSWORD_1>";
            Assert.Empty(Run(() => Call(login, "Button1_Click"), t => true));

            GetCsr csr = Print_QR_Code_Normal.My.MyProject.Forms.GetCsr;
            Assert.True(csr.Visible);
            csr.TextBox1.Text = "111111";
            Assert.Contains("400 The provided OTP is invalid", Run(() => Call(csr, "Button1_Click"), t => t.Count > 0).Single());
            csr.TextBox1.Text = "123345";
            Run(() => Call(csr, "Button1_Click"), t => t.Count > 0);
            csr.Close();
            Assert.Equal("", login.TextBox1.Text);   // typed anew when Login is shown again
            Assert.Equal((Environment.MachineName, 1, StartLink), (Scalar("SELECT pc FROM tblzkSim"), Convert.ToInt32(Scalar("SELECT usr FROM tblzkSim")), Scalar("SELECT dtsave FROM tblzkSim")));
            Assert.StartsWith("-----BEGIN EC PRIVATE KEY-----", (string)Scalar("SELECT prk FROM tblzkSim WHERE csid <> '' AND secret <> ''"));

            login.TextBox1.Text = "<IT_PASSWORD_2>";
            Assert.Equal(new[] { "This device was previously added!" }, Run(() => Call(login, "Button1_Click"), t => true));
        }

        [Fact]
        public void SendAllReportsSimplifiedClearsStandardAndTheyLeaveTheList()
        {
            SendInv send = Linked("t_zk_sendall");
            Assert.Equal(new[] { "1001", "1002", "1003", "1004", "1005", "1006", "1007", "1008" }, Column(send.DataGridView1, 2));
            Assert.Equal(new[] { "Invoices were sent successfully" }, Run(() => Call(send, "Button1_Click"), t => t.Count > 0));
            Assert.Equal(new[] { "REPORTED", "CLEARED", "REPORTED", "REPORTED", "Not National Address!", "CLEARED", "REPORTED", "REPORTED" }, Column(send.DataGridView1, 0));
            Call(send, "Button5_Click");
            Assert.Equal(new[] { "1005" }, Column(send.DataGridView1, 2));
            send.Close();
        }

        [Fact]
        public void ReturnsGoAsCreditNotes()
        {
            SendInv send = Linked("t_zk_returns");
            Run(() => Call(send, "Button4_Click"), t => send.Button4.Enabled);
            Assert.Equal(new[] { "CLEARED", "REPORTED", "REPORTED" }, Column(send.DataGridView2, 0));
            Assert.Equal(3, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM InvoicesSim WHERE InvoiceTypeCode = 381")));
            Call(send, "Button5_Click");
            Assert.Empty(send.DataGridView2.Rows);
            send.Close();
        }

        [Fact]
        public void NationalAddressCheckFlagsTheInvoiceUntilTheBoxIsTicked()
        {
            SendInv send = Linked("t_zk_nat");
            Assert.Equal(new[] { "", "", "", "", "Not National Address!", "", "", "" }, Column(send.DataGridView1, 0));
            Assert.Equal(new[] { "This invoice cannot be sent!" }, Run(() => { send.DataGridView1.CurrentCell = send.DataGridView1[1, 4]; Call(send, "Button6_Click"); }, t => t.Count > 0));

            send.DataGridView2.CurrentCell = send.DataGridView2[1, 1];
            send.DataGridView2.CurrentCell = send.DataGridView2[1, 0];   // RowEnter: 2001's customer 10001 into MyCus
            Assert.Equal(("7421", "3344"), (ModuleQR.MyCus.BuildingNumber, ModuleQR.MyCus.AdditionalStreetAddress));
            send.CheckBox1.Checked = true;
            Assert.Equal("", Column(send.DataGridView1, 0)[4]);
            send.DataGridView1.CurrentCell = send.DataGridView1[1, 4];
            Run(() => Call(send, "Button6_Click"), t => Column(send.DataGridView1, 0)[4] != "");
            Assert.Equal("CLEARED", Column(send.DataGridView1, 0)[4]);
            send.Close();
        }

        [Fact]
        public void ATamperedInvoiceIsRefusedWithTheReason()
        {
            SendInv send = Linked("t_zk_tamper");
            SharedData.APIUrl = Tampering(SharedData.APIUrl);
            Assert.Equal(new[] { "7 invoice(s) were not accepted, see State" }, Run(() => Call(send, "Button1_Click"), t => t.Count > 0));
            string[] states = Column(send.DataGridView1, 0);
            Assert.StartsWith("NOT_REPORTED - invalid-invoice-hash: The invoice hash API body does not match", states[0]);
            Assert.StartsWith("NOT_CLEARED - invalid-invoice-hash: The invoice hash API body does not match", states[1]);
            Assert.Equal(states[7], ModuleQR.MessageInv);
            Assert.Equal("NOT_REPORTED", Scalar("SELECT ReportingStatus FROM InvoicesSim WHERE InvoiceType = 1001"));
            send.Close();
        }

        // ---------------------------------------------------------------- rules

        [Fact]
        public void QrTags6To9AreTheHashItsSignatureTheKeyAndForSimplifiedTheCertificateSignature()
        {
            Linked("t_zk_tlv").Close();
            X509Certificate cert = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(Encoding.ASCII.GetString(Convert.FromBase64String(ModuleQR.CsidPC))));
            foreach (int no in new[] { 1001, 1002 })
            {
                Assert.True(Send(no, "ASAL"));
                byte[] q = Convert.FromBase64String((string)Scalar("SELECT QRCode FROM InvoicesSim WHERE InvoiceType = " + no));
                var tags = new Dictionary<int, byte[]>();
                for (int i = 0; i + 1 < q.Length; i += 2 + q[i + 1]) tags[q[i]] = q.Skip(i + 2).Take(q[i + 1]).ToArray();
                string hash = (string)Scalar("SELECT InvoiceHash FROM InvoicesSim WHERE InvoiceType = " + no);
                Assert.Equal(hash, Encoding.UTF8.GetString(tags[6]));
                Assert.Contains("<ds:DigestValue>" + hash + "</ds:DigestValue>", Xml(no));
                var verifier = SignerUtilities.GetSigner("SHA-256withECDSA");
                verifier.Init(false, PublicKeyFactory.CreateKey(tags[8]));
                verifier.BlockUpdate(Convert.FromBase64String(hash), 0, 32);
                Assert.Contains("<ds:SignatureValue>" + Encoding.ASCII.GetString(tags[7]) + "</ds:SignatureValue>", Xml(no));
                Assert.True(verifier.VerifySignature(Convert.FromBase64String(Encoding.ASCII.GetString(tags[7]))));
                Assert.Equal(cert.GetPublicKey(), PublicKeyFactory.CreateKey(tags[8]));
                Assert.Equal(no == 1001 ? cert.GetSignature() : null, tags.ContainsKey(9) ? tags[9] : null);   // 9 only for simplified
            }
        }

        [Fact]
        public void ABuyerWithAVatNumberMakesTheInvoiceStandardAndCleared()
        {
            Linked("t_zk_kinds").Close();
            Assert.True(Send(1001, "ASAL"));
            Assert.True(Send(1002, "ASAL"));
            Assert.Equal("REPORTED CLEARED", Scalar("SELECT ReportingStatus FROM InvoicesSim WHERE InvoiceType = 1001") + " " + Scalar("SELECT ReportingStatus FROM InvoicesSim WHERE InvoiceType = 1002"));
            Assert.Contains("<cbc:InvoiceTypeCode name=\"0200000\">388</cbc:InvoiceTypeCode>", Xml(1001));
            Assert.Contains("<cbc:InvoiceTypeCode name=\"0100000\">388</cbc:InvoiceTypeCode>", Xml(1002));
            Assert.Single(Regex.Matches(Xml(1001), "<cbc:CompanyID>"));   // the seller's only
            Assert.Contains("<cbc:AdditionalStreetName>2121</cbc:AdditionalStreetName><cbc:BuildingNumber>6543</cbc:BuildingNumber>", Xml(1002));   // seller
            Assert.Contains("<cbc:AdditionalStreetName>3344</cbc:AdditionalStreetName><cbc:BuildingNumber>7421</cbc:BuildingNumber>", Xml(1002));   // buyer
            Assert.Contains("<cbc:CompanyID>300123456700003</cbc:CompanyID>", Xml(1002));
        }

        [Fact]
        public void ACreditNoteRefersToItsInvoice()
        {
            Linked("t_zk_credit").Close();
            Assert.True(Send(2001, "RSAL"));
            Assert.True(Send(2002, "RSAL"));
            Assert.Contains("<cbc:InvoiceTypeCode name=\"0100000\">381</cbc:InvoiceTypeCode>", Xml(2001));
            Assert.Contains("<cac:BillingReference><cac:InvoiceDocumentReference><cbc:ID>1002</cbc:ID></cac:InvoiceDocumentReference></cac:BillingReference>", Xml(2001));
            Assert.Contains("<cbc:InvoiceTypeCode name=\"0200000\">381</cbc:InvoiceTypeCode>", Xml(2002));
            Assert.Contains("<cbc:ID>1003</cbc:ID></cac:InvoiceDocumentReference>", Xml(2002));
        }

        // A proxy in front of url that changes the payable amount of each invoice it forwards (after it was signed); its URL
        private static string Tampering(string url)
        {
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Task.Run(() =>
            {
                for (;;)
                {
                    HttpListenerContext c = listener.GetContext();
                    JObject body = JObject.Parse(new StreamReader(c.Request.InputStream).ReadToEnd());
                    string xml = Encoding.UTF8.GetString(Convert.FromBase64String((string)body["invoice"]));
                    body["invoice"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(Regex.Replace(xml, "(<cbc:PayableAmount[^>]*>)[^<]*", "${1}1.00")));
                    var client = new WebClient();
                    client.Headers["Authorization"] = c.Request.Headers["Authorization"];
                    client.Headers["Content-Type"] = "application/json";
                    string answer;
                    try { answer = client.UploadString(new Uri(url).GetLeftPart(UriPartial.Authority) + c.Request.Url.AbsolutePath, body.ToString()); }
                    catch (WebException ex) { c.Response.StatusCode = (int)((HttpWebResponse)ex.Response).StatusCode; answer = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd(); }
                    byte[] data = Encoding.UTF8.GetBytes(answer);
                    c.Response.OutputStream.Write(data, 0, data.Length);
                    c.Response.Close();
                }
            });
            return "http://127.0.0.1:" + port + new Uri(url).AbsolutePath;
        }
    }
}
