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
        private static readonly CultureInfo ZkInvariant = CultureInfo.InvariantCulture;

        private const string ZkInvoiceOpen = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
            + "<Invoice xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:Invoice-2\""
            + " xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\""
            + " xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\""
            + " xmlns:ext=\"urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2\">";
        private const string ZkVatScheme = "<cac:TaxScheme><cbc:ID>VAT</cbc:ID></cac:TaxScheme>";
        private const string ZkSha256 = "<ds:DigestMethod Algorithm=\"http://www.w3.org/2001/04/xmlenc#sha256\"/>";
        private const string ZkXPath = "<ds:Transform Algorithm=\"http://www.w3.org/TR/1999/REC-xpath-19991116\"><ds:XPath>";

        // The invoice no1 of table (ASAL sales, RSAL returns) sent to ZATCA and recorded; the buyer is MyCus, which
        // SendInv.LoadMyCus fills first. MessageInv = ZATCA's answer or why it was not sent.
        public static async Task<bool> LoadInvZatca(int no1, string table)
        {
            MessageInv = "";
            try
            {
                MessageInv = ZkNotReady(table);
                if (MessageInv != "")
                {
                    return false;
                }
                DataTable head = ReadRows("SELECT * FROM " + table + "1 WHERE NO1 = @No1", "@No1", no1);
                if (head.Rows.Count == 0)
                {
                    MessageInv = "Invoice not found!";
                    return false;
                }
                DataTable lines = ReadRows("SELECT * FROM " + table + "2 WHERE NO1 = @No1 ORDER BY INDEX1", "@No1", no1);
                if (lines.Rows.Count == 0)
                {
                    MessageInv = "Invoice has no items!";
                    return false;
                }
                DataRow h = head.Rows[0];
                bool credit = table == "RSAL";

                // Standard (B2B, clearance) when the buyer has a VAT number, else simplified (B2C, reporting)
                string vatInv = ZkText(h, "VATINV");
                bool standard = vatInv != "";

                // ICV and PIH: this PC's last recorded invoice (one chain per PC, as each PC is one EGS unit)
                int icv = 1;
                string pih = ZkFirstPih;
                string sim = Sim ?? "";
                DataTable last = ReadRows("SELECT ICV, InvoiceHash FROM Invoices" + sim
                    + " WHERE pc = @pc AND ICV = (SELECT MAX(ICV) FROM Invoices" + sim + " WHERE pc = @pc)", "@pc", Environment.MachineName);
                if (last.Rows.Count > 0 && ZkText(last.Rows[0], "InvoiceHash") != "")
                {
                    icv = Convert.ToInt32(last.Rows[0]["ICV"]) + 1;
                    pih = ZkText(last.Rows[0], "InvoiceHash");
                }

                // Amounts: line = QTY1 * PRICE, VAT at RATEVAT %, the invoice discount DIS comes off the highest rate
                DateTime dt = DateTime.FromOADate(Convert.ToDouble(h["DTINV"], ZkInvariant));
                string date = dt.ToString("yyyy-MM-dd", ZkInvariant);
                string time = dt.ToString("HH:mm:ss", ZkInvariant);
                SortedDictionary<decimal, decimal> taxable = new SortedDictionary<decimal, decimal>();
                decimal sumLines;
                string xl = ZkLines(lines, taxable, out sumLines);
                decimal dis = ZkRound(ZkNumber(h, "DIS"));
                decimal topRate = taxable.Keys.Last();
                taxable[topRate] -= dis;
                decimal vat;
                string xs = ZkTaxSubtotals(taxable, out vat);
                decimal exclusive = sumLines - dis;
                decimal inclusive = exclusive + vat;

                string uuid = Guid.NewGuid().ToString();
                string code = credit ? "381" : "388";
                string kind = standard ? "0100000" : "0200000";
                string billed = credit ? ZkText(h, "NO2") : null;
                string part1 = ZkHeader(no1, uuid, date, time, kind, code, billed, icv, pih);
                StringBuilder part2 = new StringBuilder();
                part2.Append(ZkParties(standard, vatInv, ZkText(h, "NAME1"), date));
                part2.Append(ZkPaymentMeans(ZkText(h, "KIND"), credit));
                part2.Append(ZkAllowance(dis, topRate));
                part2.Append(ZkTotals(vat, xs, sumLines, exclusive, dis, inclusive));
                part2.Append(xl);
                part2.Append("</Invoice>");

                // Hash (without UBLExtensions, cac:Signature, QR), ECDSA signature of the hash, QR tags 1-9
                XmlDocument doc = new XmlDocument();
                doc.PreserveWhitespace = true;
                doc.LoadXml(ZkInvoiceOpen + part1 + part2);
                string hash = ZkInvoiceHash(doc);
                AsymmetricCipherKeyPair key = (AsymmetricCipherKeyPair)new PemReader(new StringReader(PrK)).ReadObject();
                string sig = ZkSign(key, hash);
                string certB64 = Encoding.ASCII.GetString(Convert.FromBase64String(CsidPC));
                X509Certificate cert = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(certB64));
                byte[] publicKey = SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(key.Public).GetDerEncoded();
                byte[] certSignature = standard ? null : cert.GetSignature();
                string qr = SetTLVstr(MySup.SellerName, MySup.SellerTRN, date + "T" + time, ZkMoney(inclusive), ZkMoney(vat),
                    hash, sig, publicKey, certSignature);
                string qrRef = "<cac:AdditionalDocumentReference><cbc:ID>QR</cbc:ID>" + ZkAttachment(qr) + "</cac:AdditionalDocumentReference>";
                string xml = ZkInvoiceOpen + ZkExtensions(hash, sig, certB64, cert) + part1 + qrRef + part2;

                return await ZkSend(no1, code, standard, icv, uuid, hash, qr, xml, sim);
            }
            catch (Exception ex)
            {
                MessageInv = "Error: " + ex.Message;
                return false;
            }
        }

        // Why the invoice cannot be sent, or "" (opens Conn on MyDB when it is not open)
        private static string ZkNotReady(string table)
        {
            if (table != "ASAL" && table != "RSAL")
            {
                return "Unknown invoice kind " + table;
            }
            if (string.IsNullOrEmpty(PrK) || string.IsNullOrEmpty(CsidPC) || string.IsNullOrEmpty(CsidSecret))
            {
                return "This PC is not linked to ZATCA!";
            }
            if (string.IsNullOrEmpty(MySup.SellerTRN) || string.IsNullOrEmpty(MySup.SellerName))
            {
                return "Seller name / VAT number missing!";
            }
            if (string.IsNullOrEmpty(SharedData.APIUrl))
            {
                return "No ZATCA URL!";
            }
            if (Conn == null || Conn.State != ConnectionState.Open)
            {
                SetConnSQL(MyDB, null);
            }
            if (Conn == null || Conn.State != ConnectionState.Open)
            {
                return "No database connection!";
            }
            return "";
        }

        // ---------------------------------------------------------------- the invoice XML

        // From cbc:ProfileID to the PIH: number, UUID, issue date and time, type, the invoice a return refers to (billed), ICV, PIH
        private static string ZkHeader(int no1, string uuid, string date, string time, string kind, string code, string billed, int icv, string pih)
        {
            StringBuilder x = new StringBuilder();
            x.Append("<cbc:ProfileID>reporting:1.0</cbc:ProfileID>");
            x.Append("<cbc:ID>" + no1 + "</cbc:ID>");
            x.Append("<cbc:UUID>" + uuid + "</cbc:UUID>");
            x.Append("<cbc:IssueDate>" + date + "</cbc:IssueDate>");
            x.Append("<cbc:IssueTime>" + time + "</cbc:IssueTime>");
            x.Append("<cbc:InvoiceTypeCode name=\"" + kind + "\">" + code + "</cbc:InvoiceTypeCode>");
            x.Append("<cbc:DocumentCurrencyCode>SAR</cbc:DocumentCurrencyCode>");
            x.Append("<cbc:TaxCurrencyCode>SAR</cbc:TaxCurrencyCode>");
            if (billed != null)
            {
                x.Append("<cac:BillingReference><cac:InvoiceDocumentReference>");
                x.Append("<cbc:ID>" + ZkEscape(billed) + "</cbc:ID>");
                x.Append("</cac:InvoiceDocumentReference></cac:BillingReference>");
            }
            x.Append("<cac:AdditionalDocumentReference><cbc:ID>ICV</cbc:ID><cbc:UUID>" + icv + "</cbc:UUID></cac:AdditionalDocumentReference>");
            x.Append("<cac:AdditionalDocumentReference><cbc:ID>PIH</cbc:ID>" + ZkAttachment(pih) + "</cac:AdditionalDocumentReference>");
            return x.ToString();
        }

        // The invoice lines; each line's amount is added to taxable at its VAT rate, sumLines = all the lines' amounts
        private static string ZkLines(DataTable lines, SortedDictionary<decimal, decimal> taxable, out decimal sumLines)
        {
            StringBuilder x = new StringBuilder();
            sumLines = 0;
            int n = 0;
            foreach (DataRow l in lines.Rows)
            {
                decimal qty = ZkNumber(l, "QTY1");
                decimal price = ZkNumber(l, "PRICE");
                decimal rate = ZkNumber(l, "RATEVAT");
                decimal amt = ZkRound(qty * price);
                decimal tax = ZkRound(amt * rate / 100);
                decimal before;
                taxable.TryGetValue(rate, out before);
                taxable[rate] = before + amt;
                sumLines += amt;
                string name = ZkText(l, "NAME1");
                if (name == "")
                {
                    name = ZkText(l, "NOIT");
                }
                n = n + 1;
                x.Append("<cac:InvoiceLine><cbc:ID>" + n + "</cbc:ID>");
                x.Append("<cbc:InvoicedQuantity unitCode=\"PCE\">" + qty.ToString("0.######", ZkInvariant) + "</cbc:InvoicedQuantity>");
                x.Append(ZkSar("cbc:LineExtensionAmount", amt));
                x.Append("<cac:TaxTotal>" + ZkSar("cbc:TaxAmount", tax) + ZkSar("cbc:RoundingAmount", amt + tax) + "</cac:TaxTotal>");
                x.Append("<cac:Item><cbc:Name>" + ZkEscape(name) + "</cbc:Name>");
                x.Append("<cac:ClassifiedTaxCategory><cbc:ID>" + (rate > 0 ? "S" : "Z") + "</cbc:ID>");
                x.Append("<cbc:Percent>" + ZkMoney(rate) + "</cbc:Percent>" + ZkVatScheme + "</cac:ClassifiedTaxCategory></cac:Item>");
                x.Append("<cac:Price><cbc:PriceAmount currencyID=\"SAR\">" + price.ToString("0.00####", ZkInvariant) + "</cbc:PriceAmount></cac:Price>");
                x.Append("</cac:InvoiceLine>");
            }
            return x.ToString();
        }

        // One cac:TaxSubtotal per VAT rate; vat = their tax amounts
        private static string ZkTaxSubtotals(SortedDictionary<decimal, decimal> taxable, out decimal vat)
        {
            StringBuilder x = new StringBuilder();
            vat = 0;
            foreach (KeyValuePair<decimal, decimal> t in taxable)
            {
                decimal tv = ZkRound(t.Value * t.Key / 100);
                vat += tv;
                x.Append("<cac:TaxSubtotal>");
                x.Append(ZkSar("cbc:TaxableAmount", t.Value));
                x.Append(ZkSar("cbc:TaxAmount", tv));
                x.Append(ZkTaxCategory(t.Key));
                x.Append("</cac:TaxSubtotal>");
            }
            return x.ToString();
        }

        // S (standard rate) or Z (zero rate: medicines, VATEX-SA-35)
        private static string ZkTaxCategory(decimal rate)
        {
            StringBuilder x = new StringBuilder();
            x.Append("<cac:TaxCategory><cbc:ID>" + (rate > 0 ? "S" : "Z") + "</cbc:ID>");
            x.Append("<cbc:Percent>" + ZkMoney(rate) + "</cbc:Percent>");
            if (rate <= 0)
            {
                x.Append("<cbc:TaxExemptionReasonCode>VATEX-SA-35</cbc:TaxExemptionReasonCode>");
                x.Append("<cbc:TaxExemptionReason>Medicines and medical equipment</cbc:TaxExemptionReason>");
            }
            x.Append(ZkVatScheme + "</cac:TaxCategory>");
            return x.ToString();
        }

        // cac:Signature, the seller (MySup), the buyer (standard: MyCus and the invoice's VAT number; simplified: the
        // invoice's name only) and, for standard, the delivery date
        private static string ZkParties(bool standard, string vatInv, string name1, string date)
        {
            StringBuilder x = new StringBuilder();
            x.Append("<cac:Signature><cbc:ID>urn:oasis:names:specification:ubl:signature:Invoice</cbc:ID>");
            x.Append("<cbc:SignatureMethod>urn:oasis:names:specification:ubl:dsig:enveloped:xades</cbc:SignatureMethod></cac:Signature>");
            string idType = MySup.IdentityType;
            if (string.IsNullOrEmpty(idType))
            {
                idType = "CRN";
            }
            x.Append("<cac:AccountingSupplierParty>");
            x.Append(ZkParty(idType, MySup.IdentityNumber, MySup.StreetName, MySup.AdditionalStreetAddress, MySup.BuildingNumber,
                MySup.DistrictName, MySup.CityName, MySup.PostalCode, MySup.CountryCode, MySup.SellerTRN, MySup.SellerName));
            x.Append("</cac:AccountingSupplierParty>");
            x.Append("<cac:AccountingCustomerParty>");
            if (standard)
            {
                x.Append(ZkParty(MyCus.IdentityType, MyCus.IdentityNumber, MyCus.StreetName, MyCus.AdditionalStreetAddress, MyCus.BuildingNumber,
                    MyCus.DistrictName, MyCus.CityName, MyCus.ZipCode, MyCus.CountryCode, vatInv, MyCus.CustomerName));
            }
            else
            {
                x.Append("<cac:Party><cac:PartyLegalEntity><cbc:RegistrationName>" + ZkEscape(name1) + "</cbc:RegistrationName>");
                x.Append("</cac:PartyLegalEntity></cac:Party>");
            }
            x.Append("</cac:AccountingCustomerParty>");
            if (standard)
            {
                x.Append("<cac:Delivery><cbc:ActualDeliveryDate>" + date + "</cbc:ActualDeliveryDate></cac:Delivery>");
            }
            return x.ToString();
        }

        // A cac:Party: identification (when id is given), national address, VAT number and name
        private static string ZkParty(string idType, string id, string st, string add, string bno, string dist, string city, string zip,
            string country, string vatNo, string name)
        {
            StringBuilder x = new StringBuilder();
            x.Append("<cac:Party>");
            if (!string.IsNullOrEmpty(id))
            {
                x.Append("<cac:PartyIdentification><cbc:ID schemeID=\"" + ZkEscape(idType) + "\">" + ZkEscape(id) + "</cbc:ID>");
                x.Append("</cac:PartyIdentification>");
            }
            if (string.IsNullOrEmpty(country))
            {
                country = "SA";
            }
            x.Append("<cac:PostalAddress>");
            x.Append(ZkElement("cbc:StreetName", st));
            x.Append(ZkElement("cbc:AdditionalStreetName", add));
            x.Append(ZkElement("cbc:BuildingNumber", bno));
            x.Append(ZkElement("cbc:CitySubdivisionName", dist));
            x.Append(ZkElement("cbc:CityName", city));
            x.Append(ZkElement("cbc:PostalZone", zip));
            x.Append("<cac:Country><cbc:IdentificationCode>" + ZkEscape(country) + "</cbc:IdentificationCode></cac:Country>");
            x.Append("</cac:PostalAddress>");
            x.Append("<cac:PartyTaxScheme>" + ZkElement("cbc:CompanyID", vatNo) + ZkVatScheme + "</cac:PartyTaxScheme>");
            x.Append("<cac:PartyLegalEntity><cbc:RegistrationName>" + ZkEscape(name) + "</cbc:RegistrationName></cac:PartyLegalEntity>");
            x.Append("</cac:Party>");
            return x.ToString();
        }

        // Payment means code 30 when the invoice KIND is 2, else 10
        private static string ZkPaymentMeans(string kind, bool credit)
        {
            StringBuilder x = new StringBuilder();
            x.Append("<cac:PaymentMeans><cbc:PaymentMeansCode>" + (kind == "2" ? "30" : "10") + "</cbc:PaymentMeansCode>");
            if (credit)
            {
                x.Append("<cbc:InstructionNote>Return of goods</cbc:InstructionNote>");
            }
            x.Append("</cac:PaymentMeans>");
            return x.ToString();
        }

        // The invoice discount, at the highest rate; none when there is no discount
        private static string ZkAllowance(decimal dis, decimal topRate)
        {
            if (dis == 0)
            {
                return "";
            }
            StringBuilder x = new StringBuilder();
            x.Append("<cac:AllowanceCharge><cbc:ChargeIndicator>false</cbc:ChargeIndicator>");
            x.Append("<cbc:AllowanceChargeReason>discount</cbc:AllowanceChargeReason>");
            x.Append(ZkSar("cbc:Amount", dis));
            x.Append(ZkTaxCategory(topRate));
            x.Append("</cac:AllowanceCharge>");
            return x.ToString();
        }

        // The tax totals (the second with the subtotals) and the monetary totals
        private static string ZkTotals(decimal vat, string subtotals, decimal sumLines, decimal exclusive, decimal dis, decimal inclusive)
        {
            StringBuilder x = new StringBuilder();
            x.Append("<cac:TaxTotal>" + ZkSar("cbc:TaxAmount", vat) + "</cac:TaxTotal>");
            x.Append("<cac:TaxTotal>" + ZkSar("cbc:TaxAmount", vat) + subtotals + "</cac:TaxTotal>");
            x.Append("<cac:LegalMonetaryTotal>");
            x.Append(ZkSar("cbc:LineExtensionAmount", sumLines));
            x.Append(ZkSar("cbc:TaxExclusiveAmount", exclusive));
            x.Append(ZkSar("cbc:TaxInclusiveAmount", inclusive));
            x.Append(ZkSar("cbc:AllowanceTotalAmount", dis));
            x.Append(ZkSar("cbc:PayableAmount", inclusive));
            x.Append("</cac:LegalMonetaryTotal>");
            return x.ToString();
        }

        // ---------------------------------------------------------------- signature

        // ECDSA (SHA-256) signature of the invoice hash's bytes with this PC's key, base64
        private static string ZkSign(AsymmetricCipherKeyPair key, string hash)
        {
            ISigner signer = SignerUtilities.GetSigner("SHA-256withECDSA");
            signer.Init(true, key.Private);
            byte[] hb = Convert.FromBase64String(hash);
            signer.BlockUpdate(hb, 0, hb.Length);
            return Convert.ToBase64String(signer.GenerateSignature());
        }

        // ext:UBLExtensions: the XAdES signature (the invoice hash, its signature, this PC's certificate and signing time)
        private static string ZkExtensions(string hash, string sig, string certB64, X509Certificate cert)
        {
            string certDigest = Convert.ToBase64String(DigestUtilities.CalculateDigest("SHA-256", cert.GetEncoded()));
            StringBuilder x = new StringBuilder();
            x.Append("<ext:UBLExtensions><ext:UBLExtension>");
            x.Append("<ext:ExtensionURI>urn:oasis:names:specification:ubl:dsig:enveloped:xades</ext:ExtensionURI><ext:ExtensionContent>");
            x.Append("<sig:UBLDocumentSignatures xmlns:sig=\"urn:oasis:names:specification:ubl:schema:xsd:CommonSignatureComponents-2\"");
            x.Append(" xmlns:sac=\"urn:oasis:names:specification:ubl:schema:xsd:SignatureAggregateComponents-2\"");
            x.Append(" xmlns:sbc=\"urn:oasis:names:specification:ubl:schema:xsd:SignatureBasicComponents-2\">");
            x.Append("<sac:SignatureInformation><cbc:ID>urn:oasis:names:specification:ubl:signature:1</cbc:ID>");
            x.Append("<sbc:ReferencedSignatureID>urn:oasis:names:specification:ubl:signature:Invoice</sbc:ReferencedSignatureID>");
            x.Append("<ds:Signature xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\" Id=\"signature\"><ds:SignedInfo>");
            x.Append("<ds:CanonicalizationMethod Algorithm=\"http://www.w3.org/2006/12/xml-c14n11\"/>");
            x.Append("<ds:SignatureMethod Algorithm=\"http://www.w3.org/2001/04/xmldsig-more#ecdsa-sha256\"/>");
            x.Append("<ds:Reference Id=\"invoiceSignedData\" URI=\"\"><ds:Transforms>");
            x.Append(ZkXPath + "not(//ancestor-or-self::ext:UBLExtensions)</ds:XPath></ds:Transform>");
            x.Append(ZkXPath + "not(//ancestor-or-self::cac:Signature)</ds:XPath></ds:Transform>");
            x.Append(ZkXPath + "not(//ancestor-or-self::cac:AdditionalDocumentReference[cbc:ID='QR'])</ds:XPath></ds:Transform>");
            x.Append("<ds:Transform Algorithm=\"http://www.w3.org/2006/12/xml-c14n11\"/></ds:Transforms>");
            x.Append(ZkSha256 + "<ds:DigestValue>" + hash + "</ds:DigestValue></ds:Reference></ds:SignedInfo>");
            x.Append("<ds:SignatureValue>" + sig + "</ds:SignatureValue>");
            x.Append("<ds:KeyInfo><ds:X509Data><ds:X509Certificate>" + certB64 + "</ds:X509Certificate></ds:X509Data></ds:KeyInfo>");
            x.Append("<ds:Object><xades:QualifyingProperties xmlns:xades=\"http://uri.etsi.org/01903/v1.3.2#\" Target=\"signature\">");
            x.Append("<xades:SignedProperties Id=\"xadesSignedProperties\"><xades:SignedSignatureProperties>");
            x.Append("<xades:SigningTime>" + DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss", ZkInvariant) + "</xades:SigningTime>");
            x.Append("<xades:SigningCertificate><xades:Cert><xades:CertDigest>");
            x.Append(ZkSha256 + "<ds:DigestValue>" + certDigest + "</ds:DigestValue></xades:CertDigest>");
            x.Append("<xades:IssuerSerial><ds:X509IssuerName>" + ZkEscape(cert.IssuerDN.ToString()) + "</ds:X509IssuerName>");
            x.Append("<ds:X509SerialNumber>" + cert.SerialNumber + "</ds:X509SerialNumber></xades:IssuerSerial>");
            x.Append("</xades:Cert></xades:SigningCertificate></xades:SignedSignatureProperties></xades:SignedProperties>");
            x.Append("</xades:QualifyingProperties></ds:Object></ds:Signature>");
            x.Append("</sac:SignatureInformation></sig:UBLDocumentSignatures></ext:ExtensionContent></ext:UBLExtension></ext:UBLExtensions>");
            return x.ToString();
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

        // ---------------------------------------------------------------- send

        // Clearance for standard, reporting for simplified; ZATCA's answer on the invoice is recorded in Invoices{Sim}
        private static async Task<bool> ZkSend(int no1, string code, bool standard, int icv, string uuid, string hash, string qr, string xml,
            string sim)
        {
            string path = standard ? "invoices/clearance/single" : "invoices/reporting/single";
            JObject body = new JObject();
            body["invoiceHash"] = hash;
            body["uuid"] = uuid;
            body["invoice"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(xml));
            HttpResponseMessage res;
            string text;
            try
            {
                res = await PostZatca(SharedData.APIUrl, path, body, null, CsidPC, CsidSecret, standard);
                text = await res.Content.ReadAsStringAsync();
            }
            catch (Exception ex)
            {
                MessageInv = "Not sent: " + (ex.InnerException ?? ex).Message;
                return false;
            }
            JObject j = ZkParse(text);
            string status = null;
            if (j != null)
            {
                status = (string)j[standard ? "clearanceStatus" : "reportingStatus"];
            }
            if (string.IsNullOrEmpty(status))
            {
                // not an answer on the invoice (401, 5xx...): nothing recorded, ICV/PIH not used
                MessageInv = "Not sent (" + (int)res.StatusCode + "): " + ZkErrorText(j, res.ReasonPhrase);
                return false;
            }
            bool ok = status == "REPORTED" || status == "CLEARED";
            string reasons = ZkReasons(j, ok ? "validationResults.warningMessages[*]" : "validationResults.errorMessages[*]");
            MessageInv = status;
            if (reasons != "")
            {
                MessageInv = status + " - " + reasons;
            }
            if (ok && standard && (string)j["clearedInvoice"] != null)
            {
                xml = Encoding.UTF8.GetString(Convert.FromBase64String((string)j["clearedInvoice"]));
            }
            ZkRecord(no1, code, status, icv, uuid, hash, qr, xml, sim);
            return ok;
        }

        // POST of body to the ZATCA API (apiUrl/path) with ZATCA's headers, and the OTP, Basic auth (user:pass) and
        // Clearance-Status when given: GetCsr's CSID requests and LoadInvZatca's invoices
        internal static Task<HttpResponseMessage> PostZatca(string apiUrl, string path, JObject body, string otp, string user, string pass,
            bool clearance)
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

        // The answer as JSON, or Nothing when it is not JSON
        private static JObject ZkParse(string text)
        {
            try
            {
                return JObject.Parse(text);
            }
            catch (Exception)
            {
                return null;
            }
        }

        // The answer's message, else its errorMessage, else the HTTP reason
        private static string ZkErrorText(JObject j, string reason)
        {
            string message = null;
            if (j != null)
            {
                message = (string)j["message"] ?? (string)j["errorMessage"];
            }
            return message ?? reason;
        }

        // "code: message" of each validation result at path, joined with "; "
        private static string ZkReasons(JObject j, string path)
        {
            List<string> list = new List<string>();
            foreach (JToken e in j.SelectTokens(path))
            {
                list.Add((string)e["code"] + ": " + (string)e["message"]);
            }
            return string.Join("; ", list);
        }

        // The answer on the invoice, in Invoices{Sim}
        private static void ZkRecord(int no1, string code, string status, int icv, string uuid, string hash, string qr, string xml, string sim)
        {
            string sql = "INSERT INTO Invoices" + sim
                + " (InvoiceType, InvoiceTypeCode, ReportingStatus, pc, ICV, UUID, InvoiceHash, QRCode, InvoiceXml, MessageInv, DTSEND)"
                + " VALUES (@InvoiceType, @InvoiceTypeCode, @ReportingStatus, @pc, @ICV, @UUID, @InvoiceHash, @QRCode, @InvoiceXml, @MessageInv, @DTSEND)";
            using (SqlCommand cmd = new SqlCommand(sql, Conn))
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
        }

        // ---------------------------------------------------------------- values

        // A column's text, trimmed; "" when the column is missing or NULL
        private static string ZkText(DataRow r, string column)
        {
            if (!r.Table.Columns.Contains(column) || r[column] == DBNull.Value)
            {
                return "";
            }
            return Convert.ToString(r[column], ZkInvariant).Trim();
        }

        // A column's number to 6 decimals; 0 when the column is missing or NULL
        private static decimal ZkNumber(DataRow r, string column)
        {
            if (!r.Table.Columns.Contains(column) || r[column] == DBNull.Value)
            {
                return 0m;
            }
            return Math.Round(Convert.ToDecimal(r[column], ZkInvariant), 6);
        }

        private static decimal ZkRound(decimal d)
        {
            return Math.Round(d, 2, MidpointRounding.AwayFromZero);
        }

        private static string ZkMoney(decimal d)
        {
            return d.ToString("0.00", ZkInvariant);
        }

        // <tag currencyID="SAR">amount</tag>
        private static string ZkSar(string tag, decimal d)
        {
            return "<" + tag + " currencyID=\"SAR\">" + ZkMoney(d) + "</" + tag + ">";
        }

        private static string ZkEscape(string s)
        {
            return System.Security.SecurityElement.Escape(s ?? "");
        }

        // <tag>value</tag>, or nothing when value is empty
        private static string ZkElement(string tag, string v)
        {
            if (string.IsNullOrEmpty(v))
            {
                return "";
            }
            return "<" + tag + ">" + ZkEscape(v) + "</" + tag + ">";
        }

        // cac:Attachment with a text/plain base64 value (PIH, QR)
        private static string ZkAttachment(string v)
        {
            return "<cac:Attachment><cbc:EmbeddedDocumentBinaryObject mimeCode=\"text/plain\">" + v
                + "</cbc:EmbeddedDocumentBinaryObject></cac:Attachment>";
        }
    }
}
