// ModuleQR, ZATCA phase 2 (Fatoora) part: the supplier and customer that SendInv fills, and LoadInvZatca, which
// builds one sales invoice (ASAL, 388) or return (RSAL, credit note 381) as UBL 2.1, hashes and signs it with this
// PC's key (tblzk: PrK, CsidPC), sends it for reporting (simplified, no buyer VAT) or clearance (standard) at
// SharedData.APIUrl, and records the answer in Invoices{Sim}. The other ModuleQR members are in ModuleQR.cs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using EInvoiceKSADemo.Helpers.Zatca;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Print_QR_Code_Normal
{
    static partial class ModuleQR
    {
        public class ZatcaSupplier
        {
            public string SellerName = "", IdentityNumber = "", IdentityType = "CRN", SellerTRN = "", StreetName = "", AdditionalStreetAddress = "",
                BuildingNumber = "", CityName = "", CountryCode = "SA", DistrictName = "", PostalCode = "";
        }

        public class ZatcaCustomer
        {
            public string CustomerName = "", IdentityNumber = "", IdentityType = "", VatRegNumber = "", StreetName = "", AdditionalStreetAddress = "",
                BuildingNumber = "", CityName = "", CountryCode = "SA", DistrictName = "", ZipCode = "", RegionName = "";
        }

        public static ZatcaSupplier MySup = new ZatcaSupplier();
        public static ZatcaCustomer MyCus = new ZatcaCustomer();

        // PIH of the first invoice: base64 of the hex SHA-256 of "0" (ZATCA's documented initial value)
        private const string ZkFirstPih = "NWZlY2ViNjZmZmM4NmYzOGQ5NTI3ODZjNmQ2OTZjNzljMmRiYzIzOWRkNGU5MWI0NjcyOWQ3M2EyN2ZiNTdlOQ==";
        private static readonly HttpClient ZkHttp = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };
        private static readonly CultureInfo ZkInv = CultureInfo.InvariantCulture;

        public static async Task<bool> LoadInvZatca(int no1, string table)
        {
            MessageInv = "";
            try
            {
                if (table != "ASAL" && table != "RSAL") { MessageInv = "Unknown invoice kind " + table; return false; }
                if (string.IsNullOrEmpty(PrK) || string.IsNullOrEmpty(CsidPC) || string.IsNullOrEmpty(CsidSecret)) { MessageInv = "This PC is not linked to ZATCA!"; return false; }
                if (string.IsNullOrEmpty(MySup.SellerTRN) || string.IsNullOrEmpty(MySup.SellerName)) { MessageInv = "Seller name / VAT number missing!"; return false; }
                if (string.IsNullOrEmpty(SharedData.APIUrl)) { MessageInv = "No ZATCA URL!"; return false; }
                bool credit = table == "RSAL";
                string sim = Sim ?? "";
                if (Conn == null || Conn.State != ConnectionState.Open) SetConnSQL(MyDB, null);
                if (Conn == null || Conn.State != ConnectionState.Open) { MessageInv = "No database connection!"; return false; }

                var rows = ReadRows("SELECT * FROM " + table + "1 WHERE NO1 = @No1", "@No1", no1).Rows;
                if (rows.Count == 0) { MessageInv = "Invoice not found!"; return false; }
                var h = rows[0];
                string V(DataRow r, string k) => r.Table.Columns.Contains(k) && r[k] != DBNull.Value ? Convert.ToString(r[k], ZkInv).Trim() : "";
                decimal D(DataRow r, string k) => r.Table.Columns.Contains(k) && r[k] != DBNull.Value ? Math.Round(Convert.ToDecimal(r[k], ZkInv), 6) : 0m;
                decimal R(decimal d) => Math.Round(d, 2, MidpointRounding.AwayFromZero);
                string A(decimal d) => d.ToString("0.00", ZkInv);
                string E(string s) => System.Security.SecurityElement.Escape(s ?? "");
                string El(string tag, string v) => string.IsNullOrEmpty(v) ? "" : "<" + tag + ">" + E(v) + "</" + tag + ">";

                var lines = ReadRows("SELECT * FROM " + table + "2 WHERE NO1 = @No1 ORDER BY INDEX1", "@No1", no1).Rows;
                if (lines.Count == 0) { MessageInv = "Invoice has no items!"; return false; }

                // Standard (B2B, clearance) when the buyer has a VAT number, else simplified (B2C, reporting)
                string vatInv = V(h, "VATINV");
                bool standard = vatInv != "";

                // ICV and PIH: this PC's last recorded invoice (one chain per PC, as each PC is one EGS unit)
                int icv = 1;
                string pih = ZkFirstPih;
                var last = ReadRows("SELECT ICV, InvoiceHash FROM Invoices" + sim + " WHERE pc = @pc AND ICV = (SELECT MAX(ICV) FROM Invoices" + sim + " WHERE pc = @pc)", "@pc", Environment.MachineName).Rows;
                if (last.Count > 0 && V(last[0], "InvoiceHash") != "") { icv = Convert.ToInt32(last[0]["ICV"]) + 1; pih = V(last[0], "InvoiceHash"); }

                // Amounts: line = QTY1 * PRICE, VAT at RATEVAT %, the invoice discount DIS comes off the highest rate
                DateTime dt = DateTime.FromOADate(Convert.ToDouble(h["DTINV"], ZkInv));
                string date = dt.ToString("yyyy-MM-dd", ZkInv), time = dt.ToString("HH:mm:ss", ZkInv);
                var taxable = new SortedDictionary<decimal, decimal>();
                var xl = new StringBuilder();
                decimal sumLines = 0;
                int n = 0;
                foreach (DataRow l in lines)
                {
                    decimal qty = D(l, "QTY1"), price = D(l, "PRICE"), rate = D(l, "RATEVAT"), amt = R(qty * price), tax = R(amt * rate / 100);
                    sumLines += amt;
                    taxable[rate] = (taxable.TryGetValue(rate, out var t) ? t : 0) + amt;
                    string name = V(l, "NAME1") != "" ? V(l, "NAME1") : V(l, "NOIT");
                    xl.Append("<cac:InvoiceLine><cbc:ID>" + (++n) + "</cbc:ID><cbc:InvoicedQuantity unitCode=\"PCE\">" + qty.ToString("0.######", ZkInv) + "</cbc:InvoicedQuantity>"
                        + "<cbc:LineExtensionAmount currencyID=\"SAR\">" + A(amt) + "</cbc:LineExtensionAmount>"
                        + "<cac:TaxTotal><cbc:TaxAmount currencyID=\"SAR\">" + A(tax) + "</cbc:TaxAmount><cbc:RoundingAmount currencyID=\"SAR\">" + A(amt + tax) + "</cbc:RoundingAmount></cac:TaxTotal>"
                        + "<cac:Item><cbc:Name>" + E(name) + "</cbc:Name><cac:ClassifiedTaxCategory><cbc:ID>" + (rate > 0 ? "S" : "Z") + "</cbc:ID><cbc:Percent>" + A(rate) + "</cbc:Percent><cac:TaxScheme><cbc:ID>VAT</cbc:ID></cac:TaxScheme></cac:ClassifiedTaxCategory></cac:Item>"
                        + "<cac:Price><cbc:PriceAmount currencyID=\"SAR\">" + price.ToString("0.00####", ZkInv) + "</cbc:PriceAmount></cac:Price></cac:InvoiceLine>");
                }
                decimal dis = R(D(h, "DIS")), topRate = taxable.Keys.Last();
                taxable[topRate] -= dis;
                string TaxCat(decimal rate) => "<cac:TaxCategory><cbc:ID>" + (rate > 0 ? "S" : "Z") + "</cbc:ID><cbc:Percent>" + A(rate) + "</cbc:Percent>"
                    + (rate > 0 ? "" : "<cbc:TaxExemptionReasonCode>VATEX-SA-35</cbc:TaxExemptionReasonCode><cbc:TaxExemptionReason>Medicines and medical equipment</cbc:TaxExemptionReason>")
                    + "<cac:TaxScheme><cbc:ID>VAT</cbc:ID></cac:TaxScheme></cac:TaxCategory>";
                decimal vat = 0;
                var xs = new StringBuilder();
                foreach (var t in taxable)
                {
                    decimal tv = R(t.Value * t.Key / 100);
                    vat += tv;
                    xs.Append("<cac:TaxSubtotal><cbc:TaxableAmount currencyID=\"SAR\">" + A(t.Value) + "</cbc:TaxableAmount><cbc:TaxAmount currencyID=\"SAR\">" + A(tv) + "</cbc:TaxAmount>" + TaxCat(t.Key) + "</cac:TaxSubtotal>");
                }
                decimal exclusive = sumLines - dis, inclusive = exclusive + vat;

                string Party(string idType, string id, string st, string add, string bno, string dist, string city, string zip, string country, string vatNo, string name) =>
                    "<cac:Party>" + (string.IsNullOrEmpty(id) ? "" : "<cac:PartyIdentification><cbc:ID schemeID=\"" + E(idType) + "\">" + E(id) + "</cbc:ID></cac:PartyIdentification>")
                    + "<cac:PostalAddress>" + El("cbc:StreetName", st) + El("cbc:AdditionalStreetName", add) + El("cbc:BuildingNumber", bno) + El("cbc:CitySubdivisionName", dist)
                    + El("cbc:CityName", city) + El("cbc:PostalZone", zip) + "<cac:Country><cbc:IdentificationCode>" + E(string.IsNullOrEmpty(country) ? "SA" : country) + "</cbc:IdentificationCode></cac:Country></cac:PostalAddress>"
                    + "<cac:PartyTaxScheme>" + El("cbc:CompanyID", vatNo) + "<cac:TaxScheme><cbc:ID>VAT</cbc:ID></cac:TaxScheme></cac:PartyTaxScheme>"
                    + "<cac:PartyLegalEntity><cbc:RegistrationName>" + E(name) + "</cbc:RegistrationName></cac:PartyLegalEntity></cac:Party>";

                string uuid = Guid.NewGuid().ToString();
                string code = credit ? "381" : "388", kind = standard ? "0100000" : "0200000";
                string open = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Invoice xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:Invoice-2\""
                    + " xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\""
                    + " xmlns:ext=\"urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2\">";
                string part1 = "<cbc:ProfileID>reporting:1.0</cbc:ProfileID><cbc:ID>" + no1 + "</cbc:ID><cbc:UUID>" + uuid + "</cbc:UUID><cbc:IssueDate>" + date + "</cbc:IssueDate><cbc:IssueTime>" + time + "</cbc:IssueTime>"
                    + "<cbc:InvoiceTypeCode name=\"" + kind + "\">" + code + "</cbc:InvoiceTypeCode><cbc:DocumentCurrencyCode>SAR</cbc:DocumentCurrencyCode><cbc:TaxCurrencyCode>SAR</cbc:TaxCurrencyCode>"
                    + (credit ? "<cac:BillingReference><cac:InvoiceDocumentReference><cbc:ID>" + E(V(h, "NO2")) + "</cbc:ID></cac:InvoiceDocumentReference></cac:BillingReference>" : "")
                    + "<cac:AdditionalDocumentReference><cbc:ID>ICV</cbc:ID><cbc:UUID>" + icv + "</cbc:UUID></cac:AdditionalDocumentReference>"
                    + "<cac:AdditionalDocumentReference><cbc:ID>PIH</cbc:ID><cac:Attachment><cbc:EmbeddedDocumentBinaryObject mimeCode=\"text/plain\">" + pih + "</cbc:EmbeddedDocumentBinaryObject></cac:Attachment></cac:AdditionalDocumentReference>";
                string part2 = "<cac:Signature><cbc:ID>urn:oasis:names:specification:ubl:signature:Invoice</cbc:ID><cbc:SignatureMethod>urn:oasis:names:specification:ubl:dsig:enveloped:xades</cbc:SignatureMethod></cac:Signature>"
                    + "<cac:AccountingSupplierParty>" + Party(string.IsNullOrEmpty(MySup.IdentityType) ? "CRN" : MySup.IdentityType, MySup.IdentityNumber, MySup.StreetName, MySup.AdditionalStreetAddress, MySup.BuildingNumber,
                        MySup.DistrictName, MySup.CityName, MySup.PostalCode, MySup.CountryCode, MySup.SellerTRN, MySup.SellerName) + "</cac:AccountingSupplierParty>"
                    + "<cac:AccountingCustomerParty>" + (standard ? Party(MyCus.IdentityType, MyCus.IdentityNumber, MyCus.StreetName, MyCus.AdditionalStreetAddress, MyCus.BuildingNumber,
                        MyCus.DistrictName, MyCus.CityName, MyCus.ZipCode, MyCus.CountryCode, vatInv, MyCus.CustomerName)
                        : "<cac:Party><cac:PartyLegalEntity><cbc:RegistrationName>" + E(V(h, "NAME1")) + "</cbc:RegistrationName></cac:PartyLegalEntity></cac:Party>") + "</cac:AccountingCustomerParty>"
                    + (standard ? "<cac:Delivery><cbc:ActualDeliveryDate>" + date + "</cbc:ActualDeliveryDate></cac:Delivery>" : "")
                    + "<cac:PaymentMeans><cbc:PaymentMeansCode>" + (V(h, "KIND") == "2" ? "30" : "10") + "</cbc:PaymentMeansCode>" + (credit ? "<cbc:InstructionNote>Return of goods</cbc:InstructionNote>" : "") + "</cac:PaymentMeans>"
                    + (dis != 0 ? "<cac:AllowanceCharge><cbc:ChargeIndicator>false</cbc:ChargeIndicator><cbc:AllowanceChargeReason>discount</cbc:AllowanceChargeReason><cbc:Amount currencyID=\"SAR\">" + A(dis) + "</cbc:Amount>" + TaxCat(topRate) + "</cac:AllowanceCharge>" : "")
                    + "<cac:TaxTotal><cbc:TaxAmount currencyID=\"SAR\">" + A(vat) + "</cbc:TaxAmount></cac:TaxTotal>"
                    + "<cac:TaxTotal><cbc:TaxAmount currencyID=\"SAR\">" + A(vat) + "</cbc:TaxAmount>" + xs + "</cac:TaxTotal>"
                    + "<cac:LegalMonetaryTotal><cbc:LineExtensionAmount currencyID=\"SAR\">" + A(sumLines) + "</cbc:LineExtensionAmount><cbc:TaxExclusiveAmount currencyID=\"SAR\">" + A(exclusive) + "</cbc:TaxExclusiveAmount>"
                    + "<cbc:TaxInclusiveAmount currencyID=\"SAR\">" + A(inclusive) + "</cbc:TaxInclusiveAmount><cbc:AllowanceTotalAmount currencyID=\"SAR\">" + A(dis) + "</cbc:AllowanceTotalAmount>"
                    + "<cbc:PayableAmount currencyID=\"SAR\">" + A(inclusive) + "</cbc:PayableAmount></cac:LegalMonetaryTotal>" + xl + "</Invoice>";

                // Hash (without UBLExtensions, cac:Signature, QR), ECDSA signature of the hash, QR tags 1-9
                var doc = new XmlDocument { PreserveWhitespace = true };
                doc.LoadXml(open + part1 + part2);
                string hash = ZkInvoiceHash(doc);
                var key = (AsymmetricCipherKeyPair)new PemReader(new StringReader(PrK)).ReadObject();
                var signer = SignerUtilities.GetSigner("SHA-256withECDSA");
                signer.Init(true, key.Private);
                byte[] hb = Convert.FromBase64String(hash);
                signer.BlockUpdate(hb, 0, hb.Length);
                string sig = Convert.ToBase64String(signer.GenerateSignature());
                string certB64 = Encoding.ASCII.GetString(Convert.FromBase64String(CsidPC));
                var cert = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(certB64));
                string qr = SetTLVstr(MySup.SellerName, MySup.SellerTRN, date + "T" + time, A(inclusive), A(vat), hash, sig,
                    Org.BouncyCastle.X509.SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(key.Public).GetDerEncoded(), standard ? null : cert.GetSignature());
                string ext = "<ext:UBLExtensions><ext:UBLExtension><ext:ExtensionURI>urn:oasis:names:specification:ubl:dsig:enveloped:xades</ext:ExtensionURI><ext:ExtensionContent>"
                    + "<sig:UBLDocumentSignatures xmlns:sig=\"urn:oasis:names:specification:ubl:schema:xsd:CommonSignatureComponents-2\" xmlns:sac=\"urn:oasis:names:specification:ubl:schema:xsd:SignatureAggregateComponents-2\" xmlns:sbc=\"urn:oasis:names:specification:ubl:schema:xsd:SignatureBasicComponents-2\">"
                    + "<sac:SignatureInformation><cbc:ID>urn:oasis:names:specification:ubl:signature:1</cbc:ID><sbc:ReferencedSignatureID>urn:oasis:names:specification:ubl:signature:Invoice</sbc:ReferencedSignatureID>"
                    + "<ds:Signature xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\" Id=\"signature\"><ds:SignedInfo><ds:CanonicalizationMethod Algorithm=\"http://www.w3.org/2006/12/xml-c14n11\"/>"
                    + "<ds:SignatureMethod Algorithm=\"http://www.w3.org/2001/04/xmldsig-more#ecdsa-sha256\"/><ds:Reference Id=\"invoiceSignedData\" URI=\"\"><ds:Transforms>"
                    + "<ds:Transform Algorithm=\"http://www.w3.org/TR/1999/REC-xpath-19991116\"><ds:XPath>not(//ancestor-or-self::ext:UBLExtensions)</ds:XPath></ds:Transform>"
                    + "<ds:Transform Algorithm=\"http://www.w3.org/TR/1999/REC-xpath-19991116\"><ds:XPath>not(//ancestor-or-self::cac:Signature)</ds:XPath></ds:Transform>"
                    + "<ds:Transform Algorithm=\"http://www.w3.org/TR/1999/REC-xpath-19991116\"><ds:XPath>not(//ancestor-or-self::cac:AdditionalDocumentReference[cbc:ID='QR'])</ds:XPath></ds:Transform>"
                    + "<ds:Transform Algorithm=\"http://www.w3.org/2006/12/xml-c14n11\"/></ds:Transforms><ds:DigestMethod Algorithm=\"http://www.w3.org/2001/04/xmlenc#sha256\"/>"
                    + "<ds:DigestValue>" + hash + "</ds:DigestValue></ds:Reference></ds:SignedInfo><ds:SignatureValue>" + sig + "</ds:SignatureValue>"
                    + "<ds:KeyInfo><ds:X509Data><ds:X509Certificate>" + certB64 + "</ds:X509Certificate></ds:X509Data></ds:KeyInfo>"
                    + "<ds:Object><xades:QualifyingProperties xmlns:xades=\"http://uri.etsi.org/01903/v1.3.2#\" Target=\"signature\"><xades:SignedProperties Id=\"xadesSignedProperties\"><xades:SignedSignatureProperties>"
                    + "<xades:SigningTime>" + DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss", ZkInv) + "</xades:SigningTime><xades:SigningCertificate><xades:Cert><xades:CertDigest>"
                    + "<ds:DigestMethod Algorithm=\"http://www.w3.org/2001/04/xmlenc#sha256\"/><ds:DigestValue>" + Convert.ToBase64String(DigestUtilities.CalculateDigest("SHA-256", cert.GetEncoded())) + "</ds:DigestValue></xades:CertDigest>"
                    + "<xades:IssuerSerial><ds:X509IssuerName>" + E(cert.IssuerDN.ToString()) + "</ds:X509IssuerName><ds:X509SerialNumber>" + cert.SerialNumber + "</ds:X509SerialNumber></xades:IssuerSerial>"
                    + "</xades:Cert></xades:SigningCertificate></xades:SignedSignatureProperties></xades:SignedProperties></xades:QualifyingProperties></ds:Object></ds:Signature>"
                    + "</sac:SignatureInformation></sig:UBLDocumentSignatures></ext:ExtensionContent></ext:UBLExtension></ext:UBLExtensions>";
                string qrRef = "<cac:AdditionalDocumentReference><cbc:ID>QR</cbc:ID><cac:Attachment><cbc:EmbeddedDocumentBinaryObject mimeCode=\"text/plain\">" + qr + "</cbc:EmbeddedDocumentBinaryObject></cac:Attachment></cac:AdditionalDocumentReference>";
                string xml = open + ext + part1 + qrRef + part2;

                // Send: clearance for standard, reporting for simplified
                string path = standard ? "invoices/clearance/single" : "invoices/reporting/single";
                var body = new JObject { ["invoiceHash"] = hash, ["uuid"] = uuid, ["invoice"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(xml)) };
                HttpResponseMessage res;
                string text;
                try
                {
                    res = await PostZatca(SharedData.APIUrl, path, body, null, CsidPC, CsidSecret, standard);
                    text = await res.Content.ReadAsStringAsync();
                }
                catch (Exception ex) { MessageInv = "Not sent: " + (ex.InnerException ?? ex).Message; return false; }
                JObject j = null;
                try { j = JObject.Parse(text); } catch { }
                string status = (string)j?[standard ? "clearanceStatus" : "reportingStatus"];
                if (string.IsNullOrEmpty(status))
                {
                    // not an answer on the invoice (401, 5xx...): nothing recorded, ICV/PIH not used
                    MessageInv = "Not sent (" + (int)res.StatusCode + "): " + ((string)j?["message"] ?? (string)j?["errorMessage"] ?? res.ReasonPhrase);
                    return false;
                }
                bool ok = status == "REPORTED" || status == "CLEARED";
                string reasons = string.Join("; ", j.SelectTokens(ok ? "validationResults.warningMessages[*]" : "validationResults.errorMessages[*]").Select(e => (string)e["code"] + ": " + (string)e["message"]));
                MessageInv = status + (reasons != "" ? " - " + reasons : "");
                if (ok && standard && (string)j["clearedInvoice"] != null)
                    xml = Encoding.UTF8.GetString(Convert.FromBase64String((string)j["clearedInvoice"]));

                using (var cmd = new SqlCommand("INSERT INTO Invoices" + sim + " (InvoiceType, InvoiceTypeCode, ReportingStatus, pc, ICV, UUID, InvoiceHash, QRCode, InvoiceXml, MessageInv, DTSEND)"
                    + " VALUES (@InvoiceType, @InvoiceTypeCode, @ReportingStatus, @pc, @ICV, @UUID, @InvoiceHash, @QRCode, @InvoiceXml, @MessageInv, @DTSEND)", Conn))
                {
                    cmd.Parameters.AddWithValue("@InvoiceType", no1);
                    cmd.Parameters.AddWithValue("@InvoiceTypeCode", Convert.ToInt32(code));
                    cmd.Parameters.AddWithValue("@ReportingStatus", status);
                    cmd.Parameters.AddWithValue("@pc", Environment.MachineName);
                    cmd.Parameters.AddWithValue("@ICV", icv);
                    cmd.Parameters.AddWithValue("@UUID", uuid);
                    cmd.Parameters.AddWithValue("@InvoiceHash", hash);
                    cmd.Parameters.AddWithValue("@QRCode", qr);
                    cmd.Parameters.AddWithValue("@InvoiceXml", xml);
                    cmd.Parameters.AddWithValue("@MessageInv", MessageInv);
                    cmd.Parameters.AddWithValue("@DTSEND", DateTime.Now);
                    cmd.ExecuteNonQuery();
                }
                return ok;
            }
            catch (Exception ex)
            {
                MessageInv = "Error: " + ex.Message;
                return false;
            }
        }

        // POST of body to the ZATCA API (apiUrl/path) with ZATCA's headers, and the OTP, Basic auth (user:pass) and
        // Clearance-Status when given: GetCsr's CSID requests and LoadInvZatca's invoices
        internal static Task<HttpResponseMessage> PostZatca(string apiUrl, string path, JObject body, string otp, string user, string pass, bool clearance)
        {
            HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Post, apiUrl.TrimEnd('/') + "/" + path);
            req.Headers.Add("Accept-Version", "V2");
            req.Headers.Add("Accept-Language", "en");
            if (otp != null)
            {
                req.Headers.Add("OTP", otp);
            }
            if (user != null)
            {
                req.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + pass)));
            }
            if (clearance)
            {
                req.Headers.Add("Clearance-Status", "1");
            }
            req.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
            return ZkHttp.SendAsync(req);
        }

        // ZATCA's invoice hash: remove ext:UBLExtensions, cac:Signature and the QR AdditionalDocumentReference, canonicalize
        // (C14N; for UBL invoices C14N 1.0 and 1.1 give the same bytes), SHA-256, base64. stubs/Zatca checks with the same rule.
        private static string ZkInvoiceHash(XmlDocument src)
        {
            var d = (XmlDocument)src.CloneNode(true);
            var ns = new XmlNamespaceManager(d.NameTable);
            ns.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            ns.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            ns.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            foreach (XmlNode x in d.SelectNodes("/*/ext:UBLExtensions|/*/cac:Signature|/*/cac:AdditionalDocumentReference[cbc:ID='QR']", ns).Cast<XmlNode>().ToList())
                x.ParentNode.RemoveChild(x);
            var t = new XmlDsigC14NTransform();
            t.LoadInput(d);
            using (var s = (Stream)t.GetOutput(typeof(Stream)))
            using (var sha = System.Security.Cryptography.SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(s));
        }
    }
}
