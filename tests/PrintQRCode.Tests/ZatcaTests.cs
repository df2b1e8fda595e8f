using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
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
                Assert.Equal(new[] { "تم ربط الجهاز مع هيئة الزكاة والضريبة والجمارك بنجاح" }, Ui.Messages(() => Call(csr, "Button1_Click"), t => t.Count > 0));
            }
            var send = new SendInv();
            Ui.Messages(() => send.Show(), t => send.DataGridView2.DataSource != null);   // Load, then Shown: LoadData, FillInv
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
            TestDb.KeepConfig(() => AddPc(), "MyDB", null, "StartLink", null);
        }

        private static void AddPc()
        {
            var login = new ZatkaAddPC();
            Call(login, "ZatkaAddPC_Load");
            Assert.Equal(StartLink, login.DateTimePicker1.Value);
            login.TextBox1.Text = "<IT_PASSWORD_1>x";
            Assert.Equal(new[] { "Wrong password!" }, Ui.Messages(() => Call(login, "Button1_Click"), t => true));
            login.TextBox1.Text = "<IT_PASSWORD_1>";
            Assert.Empty(Ui.Messages(() => Call(login, "Button1_Click"), t => true));

            GetCsr csr = Print_QR_Code_Normal.My.MyProject.Forms.GetCsr;
            Assert.True(csr.Visible);
            csr.TextBox1.Text = "111111";
            Assert.Contains("400 The provided OTP is invalid", Ui.Messages(() => Call(csr, "Button1_Click"), t => t.Count > 0).Single());
            csr.TextBox1.Text = "123345";
            Ui.Messages(() => Call(csr, "Button1_Click"), t => t.Count > 0);
            csr.Close();
            Assert.Equal("", login.TextBox1.Text);   // typed anew when Login is shown again
            Assert.Equal((Environment.MachineName, 1, StartLink), (Scalar("SELECT pc FROM tblzkSim"), Convert.ToInt32(Scalar("SELECT usr FROM tblzkSim")), Scalar("SELECT dtsave FROM tblzkSim")));
            Assert.StartsWith("-----BEGIN EC PRIVATE KEY-----", (string)Scalar("SELECT prk FROM tblzkSim WHERE csid <> '' AND secret <> ''"));

            login.TextBox1.Text = "<IT_PASSWORD_2>";
            Assert.Equal(new[] { "This device was previously added!" }, Ui.Messages(() => Call(login, "Button1_Click"), t => true));
        }

        [Fact]
        public void SendAllReportsSimplifiedClearsStandardAndTheyLeaveTheList()
        {
            SendInv send = Linked("t_zk_sendall");
            Assert.Equal(new[] { "1001", "1002", "1003", "1004", "1005", "1006", "1007", "1008" }, Column(send.DataGridView1, 2));
            Assert.Equal(new[] { "Invoices were sent successfully" }, Ui.Messages(() => Call(send, "Button1_Click"), t => t.Count > 0));
            Assert.Equal(new[] { "REPORTED", "CLEARED", "REPORTED", "REPORTED", "Not National Address!", "CLEARED", "REPORTED", "REPORTED" }, Column(send.DataGridView1, 0));
            Call(send, "Button5_Click");
            Assert.Equal(new[] { "1005" }, Column(send.DataGridView1, 2));
            send.Close();

            // 1001 simplified (no buyer VAT number), 1002 standard: the seller with its CR, the buyer's address and VAT number
            Assert.Contains("<cbc:InvoiceTypeCode name=\"0200000\">388</cbc:InvoiceTypeCode>", Xml(1001));
            Assert.Contains("<cbc:InvoiceTypeCode name=\"0100000\">388</cbc:InvoiceTypeCode>", Xml(1002));
            Assert.Contains("<cac:PartyIdentification><cbc:ID schemeID=\"CRN\">1010654321</cbc:ID></cac:PartyIdentification>", Xml(1001));
            Assert.Single(Regex.Matches(Xml(1001), "<cbc:CompanyID>"));   // the seller's only
            Assert.Contains("<cbc:AdditionalStreetName>2121</cbc:AdditionalStreetName><cbc:BuildingNumber>6543</cbc:BuildingNumber>", Xml(1002));   // seller
            Assert.Contains("<cbc:AdditionalStreetName>3344</cbc:AdditionalStreetName><cbc:BuildingNumber>7421</cbc:BuildingNumber>", Xml(1002));   // buyer
            Assert.Contains("<cbc:CompanyID>300123456700003</cbc:CompanyID>", Xml(1002));

            // QR tags 6 to 9: the hash, its signature, the key and, for simplified only, the certificate's signature
            X509Certificate cert = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(Encoding.ASCII.GetString(Convert.FromBase64String(ModuleQR.CsidPC))));
            foreach (int no in new[] { 1001, 1002 })
            {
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
                Assert.Equal(no == 1001 ? cert.GetSignature() : null, tags.ContainsKey(9) ? tags[9] : null);
            }
        }

        [Fact]
        public void ReturnsGoAsCreditNotes()
        {
            SendInv send = Linked("t_zk_returns");
            Ui.Messages(() => Call(send, "Button4_Click"), t => send.Button4.Enabled);
            Assert.Equal(new[] { "CLEARED", "REPORTED", "REPORTED" }, Column(send.DataGridView2, 0));
            Assert.Equal(3, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM InvoicesSim WHERE InvoiceTypeCode = 381")));
            Call(send, "Button5_Click");
            Assert.Empty(send.DataGridView2.Rows);
            send.Close();
            Assert.Contains("<cbc:InvoiceTypeCode name=\"0100000\">381</cbc:InvoiceTypeCode>", Xml(2001));
            Assert.Contains("<cac:BillingReference><cac:InvoiceDocumentReference><cbc:ID>1002</cbc:ID></cac:InvoiceDocumentReference></cac:BillingReference>", Xml(2001));
            Assert.Contains("<cbc:InvoiceTypeCode name=\"0200000\">381</cbc:InvoiceTypeCode>", Xml(2002));
            Assert.Contains("<cbc:ID>1003</cbc:ID></cac:InvoiceDocumentReference>", Xml(2002));
        }

        [Fact]
        public void NationalAddressCheckFlagsTheInvoiceUntilTheBoxIsTicked()
        {
            SendInv send = Linked("t_zk_nat");
            Assert.Equal(new[] { "", "", "", "", "Not National Address!", "", "", "" }, Column(send.DataGridView1, 0));
            Assert.Equal(new[] { "This invoice cannot be sent!" }, Ui.Messages(() => { send.DataGridView1.CurrentCell = send.DataGridView1[1, 4]; Call(send, "Button6_Click"); }, t => t.Count > 0));

            send.DataGridView2.CurrentCell = send.DataGridView2[1, 1];
            send.DataGridView2.CurrentCell = send.DataGridView2[1, 0];   // RowEnter: 2001's customer 10001 into MyCus
            Assert.Equal(("7421", "3344"), (ModuleQR.MyCus.BuildingNumber, ModuleQR.MyCus.AdditionalStreetAddress));
            send.CheckBox1.Checked = true;
            Assert.Equal("", Column(send.DataGridView1, 0)[4]);
            send.DataGridView1.CurrentCell = send.DataGridView1[1, 4];
            Ui.Messages(() => Call(send, "Button6_Click"), t => Column(send.DataGridView1, 0)[4] != "");
            Assert.Equal("CLEARED", Column(send.DataGridView1, 0)[4]);
            send.Close();
        }

        // Send All that fails on an invoice (1003 without its customer number) can be run again; Send One's answer
        // goes to the row sent (1004), not to the row selected meanwhile (1007)
        [Fact]
        public void SendAllRunsAgainAfterAFailureAndSendOneAnswersItsOwnRow()
        {
            SendInv send = Linked("t18_zk_rows");
            Scalar("UPDATE ASAL1 SET NO2 = NULL WHERE NO1 = 1003");
            Call(send, "Button5_Click");
            Assert.Single(Ui.Messages(() => Call(send, "Button1_Click"), t => t.Count > 0));
            Assert.Equal("Send All", send.Button1.Text);

            send.DataGridView1.CurrentCell = send.DataGridView1[1, 3];
            Ui.Messages(() => { Call(send, "Button6_Click"); send.DataGridView1.CurrentCell = send.DataGridView1[1, 6]; }, t => Column(send.DataGridView1, 0)[3] + Column(send.DataGridView1, 0)[6] != "");
            Assert.Equal(("REPORTED", ""), (Column(send.DataGridView1, 0)[3], Column(send.DataGridView1, 0)[6]));
            send.Close();
        }

        [Fact]
        public void CredentialsZatcaDidNotIssueAreRefusedAndNothingIsRecorded()
        {
            Linked("t_zk_refused").Close();
            Scalar("UPDATE tblzkSim SET secret = 'not-issued'");
            var send = new SendInv();
            Ui.Messages(() => send.Show(), t => send.DataGridView2.DataSource != null);
            send.DataGridView1.CurrentCell = send.DataGridView1[1, 0];
            Ui.Messages(() => Call(send, "Button6_Click"), t => Column(send.DataGridView1, 0)[0] != "");
            Assert.Equal("Not sent (401): Unauthorized", Column(send.DataGridView1, 0)[0]);
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM InvoicesSim")));
            send.Close();
        }
    }
}
