using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EInvoiceKSADemo.Helpers.Zatca;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.Sec;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Print_QR_Code_Normal
{
    // Adds this PC to ZATCA (onboarding): key pair and CSR, compliance CSID with the OTP, production CSID, saved in tblzk{Sim}.
    public partial class GetCsr : System.Windows.Forms.Form
    {
        public GetCsr()
        {
            Load += new EventHandler(GetCsr_Load);
            InitializeComponent();
        }

        private string SellerName = "";
        private string SellerTRN = "";
        private string City = "";

        private void GetCsr_Load(object sender, EventArgs e)
        {
            Label1.Text = string.IsNullOrEmpty(ModuleQR.Title) ? "Contoso Systems" : ModuleQR.Title;
            try
            {
                using (SqlConnection con = new SqlConnection(ModuleQR.connString))
                {
                    con.Open();
                    SqlDataReader dr = new SqlCommand("SELECT SellerName,SellerTRN FROM tblcompany" + ModuleQR.Sim, con).ExecuteReader();
                    if (dr.Read())
                    {
                        SellerName = dr["SellerName"].ToString().Trim();
                        SellerTRN = dr["SellerTRN"].ToString().Trim();
                    }
                    dr.Close();
                    dr = new SqlCommand("SELECT ci FROM natadrs", con).ExecuteReader();
                    if (dr.Read())
                        City = dr["ci"].ToString().Trim();
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }

            Label2.Text = "الجهاز : " + Environment.MachineName + "\r\n" + "البائع : " + SellerName + "\r\n" + "الرقم الضريبي : " + SellerTRN + "\r\n"
                + "البيئة : " + (ModuleQR.Sim == "Sim" ? "محاكاة" : "إنتاج") + "\r\n" + SharedData.APIUrl;
        }

        private async void Button1_Click(object sender, EventArgs e)
        {
            string otp = TextBox1.Text.Trim();
            if (otp == "")
            {
                _ = MessageBox.Show("الرجاء إدخال رمز التحقق OTP من بوابة فاتورة", "رسالة تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TextBox1.Focus();
                return;
            }

            if (SellerName == "" || SellerTRN.Length != 15)
            {
                _ = MessageBox.Show("بيانات البائع غير مكتملة (الاسم والرقم الضريبي 15 رقماً)!", "رسالة تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (string.IsNullOrEmpty(SharedData.APIUrl))
            {
                _ = MessageBox.Show("لم يتم تحديد رابط هيئة الزكاة!", "رسالة تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Button1.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                string sn = "1-SAFE|2-PrintQR|3-" + Guid.NewGuid().ToString();
                string ou = TextBox2.Text.Trim() == "" ? "Main Branch" : TextBox2.Text.Trim();
                string[] k = MakeCsr(Environment.MachineName, ou, SellerName, SellerTRN, sn, City == "" ? "SA" : City, ModuleQR.Sim == "Sim");
                string csr = k[2];

                Label3.Text = "جاري طلب شهادة الامتثال ...";
                Label3.Refresh();
                JObject j = await Post(SharedData.APIUrl, "compliance", new JObject { ["csr"] = csr }, otp, null, null);
                if ((string)j["binarySecurityToken"] == null)
                {
                    Label3.Text = "";
                    _ = MessageBox.Show("رفضت الهيئة طلب شهادة الامتثال :" + "\r\n" + j["_error"], "رسالة تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Label3.Text = "جاري طلب شهادة الإنتاج ...";
                Label3.Refresh();
                j = await Post(SharedData.APIUrl, "production/csids", new JObject { ["compliance_request_id"] = j["requestID"].ToString() }, null, (string)j["binarySecurityToken"], (string)j["secret"]);
                if ((string)j["binarySecurityToken"] == null)
                {
                    Label3.Text = "";
                    _ = MessageBox.Show("رفضت الهيئة طلب شهادة الإنتاج :" + "\r\n" + j["_error"], "رسالة تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string csid = (string)j["binarySecurityToken"];
                string secret = (string)j["secret"];
                X509Certificate cert = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(Encoding.ASCII.GetString(Convert.FromBase64String(csid))));
                using (SqlConnection con = new SqlConnection(ModuleQR.connString))
                {
                    con.Open();
                    SqlCommand comm = new SqlCommand("DELETE FROM tblzk" + ModuleQR.Sim + " WHERE pc = @pc", con);
                    comm.Parameters.AddWithValue("@pc", Environment.MachineName);
                    comm.ExecuteNonQuery();
                    comm = new SqlCommand("INSERT INTO tblzk" + ModuleQR.Sim + " (usr, pc, sn, prk, puk, csr, csid, secret, startdatecsr, enddatecsr, dtsave) VALUES (@usr, @pc, @sn, @prk, @puk, @csr, @csid, @secret, @startdatecsr, @enddatecsr, @dtsave)", con);
                    comm.Parameters.AddWithValue("@usr", ModuleQR.UserNo);
                    comm.Parameters.AddWithValue("@pc", Environment.MachineName);
                    comm.Parameters.AddWithValue("@sn", sn);
                    comm.Parameters.AddWithValue("@prk", k[0]);
                    comm.Parameters.AddWithValue("@puk", k[1]);
                    comm.Parameters.AddWithValue("@csr", csr);
                    comm.Parameters.AddWithValue("@csid", csid);
                    comm.Parameters.AddWithValue("@secret", secret);
                    comm.Parameters.AddWithValue("@startdatecsr", cert.NotBefore.ToLocalTime());
                    comm.Parameters.AddWithValue("@enddatecsr", cert.NotAfter.ToLocalTime());
                    comm.Parameters.AddWithValue("@dtsave", ModuleQR.StartLink);
                    comm.ExecuteNonQuery();
                }

                ModuleQR.PrK = k[0];
                ModuleQR.CsrPc = csr;
                ModuleQR.CsidPC = csid;
                ModuleQR.CsidSecret = secret;
                ModuleQR.StartDateCsr = cert.NotBefore.ToLocalTime();
                ModuleQR.EndDateCsr = cert.NotAfter.ToLocalTime();
                Label3.Text = "تم ربط الجهاز - الشهادة صالحة حتى " + ModuleQR.EndDateCsr.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                _ = MessageBox.Show("تم ربط الجهاز مع هيئة الزكاة والضريبة والجمارك بنجاح", "رسالة", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Label3.Text = "";
                _ = MessageBox.Show("تعذر ربط الجهاز : " + ex.Message, "رسالة تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
                Button1.Enabled = true;
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        // secp256k1 key pair and ZATCA CSR. Returns { private key PEM, public key PEM, base64 of the CSR PEM }.
        internal static string[] MakeCsr(string cn, string ou, string org, string vat, string sn, string address, bool simulation)
        {
            ECKeyPairGenerator gen = new ECKeyPairGenerator();
            gen.Init(new ECKeyGenerationParameters(SecObjectIdentifiers.SecP256k1, new SecureRandom()));
            AsymmetricCipherKeyPair kp = gen.GenerateKeyPair();
            X509Name subject = new X509Name(new List<DerObjectIdentifier> { X509Name.C, X509Name.OU, X509Name.O, X509Name.CN }, new List<string> { "SA", ou, org, cn });
            // subject alternative name: SN = serial number, UID = VAT number, title = invoice types (1100 = standard and simplified)
            X509Name dir = new X509Name(new List<DerObjectIdentifier> { X509Name.Surname, X509Name.UID, X509Name.T, new DerObjectIdentifier("2.5.4.26"), X509Name.BusinessCategory },
                new List<string> { sn, vat, "1100", address, "Trading" });
            X509ExtensionsGenerator ext = new X509ExtensionsGenerator();
            ext.AddExtension(new DerObjectIdentifier("1.3.6.1.4.1.311.20.2"), false, new DerPrintableString(simulation ? "PREZATCA-Code-Signing" : "ZATCA-Code-Signing"));
            ext.AddExtension(X509Extensions.SubjectAlternativeName, false, new GeneralNames(new GeneralName(dir)));
            Pkcs10CertificationRequest csr = new Pkcs10CertificationRequest(new Asn1SignatureFactory("SHA256WITHECDSA", kp.Private), subject, kp.Public,
                new DerSet(new AttributePkcs(PkcsObjectIdentifiers.Pkcs9AtExtensionRequest, new DerSet(ext.Generate()))));
            return new[] { Pem(kp.Private), Pem(kp.Public), Convert.ToBase64String(Encoding.UTF8.GetBytes(Pem(csr))) };
        }

        private static string Pem(object o)
        {
            StringWriter sw = new StringWriter();
            PemWriter pw = new PemWriter(sw);
            pw.WriteObject(o);
            pw.Writer.Flush();
            return sw.ToString();
        }

        // POST to the ZATCA API (ModuleQR.PostZatca); on failure the answer has "_error" with the reason.
        internal static async Task<JObject> Post(string apiUrl, string path, JObject body, string otp, string user, string pass)
        {
            HttpResponseMessage res = await ModuleQR.PostZatca(apiUrl, path, body, otp, user, pass, false);
            string text = await res.Content.ReadAsStringAsync();
            JObject j;
            try { j = JObject.Parse(text); } catch { j = new JObject(); }
            if (!res.IsSuccessStatusCode)
                j["_error"] = (int)res.StatusCode + " " + ((string)j["errorMessage"] ?? (string)j["message"] ?? (j["errors"] != null ? j["errors"].ToString(Newtonsoft.Json.Formatting.None) : text));
            return j;
        }
    }
}
