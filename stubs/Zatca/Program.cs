// Stand-in for the ZATCA e-invoicing API (Fatoora) for this project: the real one cannot be reached here.
// It serves the calls the program makes, under /e-invoicing/simulation/ and /e-invoicing/core/ on 127.0.0.1:
// compliance (CSR + OTP -> compliance CSID), production/csids, invoices/reporting/single, invoices/clearance/single.
// It issues real certificates from its own CA key (made at start), checks the credentials it issued, recomputes the
// invoice hash (SHA-256 of the C14N invoice without UBLExtensions, cac:Signature and the QR reference) and checks the
// ECDSA signature. It keeps everything in memory.   mono Zatca.exe [--port 18443] [--otp 123345]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.Sec;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace ZatcaStandIn
{
    class Csid
    {
        public string Secret, RequestId, Vat;
        public bool Production;
        public X509Certificate Cert;
    }

    static class Program
    {
        static string Otp = "123345";
        static AsymmetricCipherKeyPair CaKey;
        static X509Certificate CaCert;
        static readonly SecureRandom Rnd = new SecureRandom();
        static readonly Dictionary<string, Csid> Tokens = new Dictionary<string, Csid>();   // base + token
        static readonly string[] Bases = { "/e-invoicing/simulation/", "/e-invoicing/core/" };

        static void Main(string[] args)
        {
            int port = 18443;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                if (args[i] == "--otp") Otp = args[i + 1];
            }
            var gen = new ECKeyPairGenerator();
            gen.Init(new ECKeyGenerationParameters(SecObjectIdentifiers.SecP256k1, Rnd));
            CaKey = gen.GenerateKeyPair();
            var ca = new X509V3CertificateGenerator();
            var caName = new X509Name("CN=Stand-in ZATCA CA, O=Stand-in, C=SA");
            ca.SetSerialNumber(BigInteger.One);
            ca.SetIssuerDN(caName);
            ca.SetSubjectDN(caName);
            ca.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            ca.SetNotAfter(DateTime.UtcNow.AddYears(20));
            ca.SetPublicKey(CaKey.Public);
            ca.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(true));
            CaCert = ca.Generate(new Asn1SignatureFactory("SHA256WITHECDSA", CaKey.Private));

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("ZATCA stand-in listening on http://127.0.0.1:" + port + "/e-invoicing/{simulation,core}/ (OTP " + Otp + ")");
            while (true)
            {
                var ctx = listener.GetContext();
                try { Handle(ctx); }
                catch (Exception ex) { Reply(ctx, 500, new JObject { ["code"] = "Internal-Error", ["message"] = ex.Message }); }
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            string b = Bases.FirstOrDefault(x => path.StartsWith(x, StringComparison.Ordinal));
            if (b == null || ctx.Request.HttpMethod != "POST") { Reply(ctx, 404, new JObject { ["message"] = "Not found" }); return; }
            string ep = path.Substring(b.Length).TrimEnd('/');
            JObject body;
            try { body = JObject.Parse(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd()); }
            catch { Reply(ctx, 400, new JObject { ["code"] = "Invalid-Request", ["message"] = "The body is not JSON" }); return; }
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " POST " + path);

            if (ep == "compliance")
            {
                if (ctx.Request.Headers["OTP"] != Otp) { Reply(ctx, 400, new JObject { ["errorCode"] = "Invalid-OTP", ["errorMessage"] = "The provided OTP is invalid" }); return; }
                Pkcs10CertificationRequest csr;
                try
                {
                    string pem = Encoding.UTF8.GetString(Convert.FromBase64String((string)body["csr"]));
                    csr = (Pkcs10CertificationRequest)new PemReader(new StringReader(pem)).ReadObject();
                    if (!csr.Verify()) throw new Exception();
                }
                catch { Reply(ctx, 400, new JObject { ["errors"] = new JArray("Invalid-CSR: the CSR cannot be read or its signature is wrong") }); return; }
                var pub = csr.GetPublicKey() as ECPublicKeyParameters;
                string vat = CsrValue(csr, X509Name.UID);
                if (pub == null || !SecObjectIdentifiers.SecP256k1.Equals(pub.PublicKeyParamSet) || vat == null || vat.Length != 15)
                { Reply(ctx, 400, new JObject { ["errors"] = new JArray("Invalid-CSR: a secp256k1 key and the VAT number (UID, 15 digits) are required") }); return; }
                var c = Issue(b, csr.GetCertificationRequestInfo().Subject, pub, CsrExtensions(csr), false, vat);
                Reply(ctx, 200, Answer(b, c));
            }
            else if (ep == "production/csids")
            {
                var c = Auth(ctx, b);
                if (c == null || c.Production) { Reply(ctx, 401, new JObject { ["message"] = "Unauthorized" }); return; }
                if ((string)body["compliance_request_id"] != c.RequestId) { Reply(ctx, 400, new JObject { ["code"] = "Invalid-Request-ID", ["message"] = "The compliance request ID is not the one of this CSID" }); return; }
                var exts = new X509ExtensionsGenerator();
                foreach (DerObjectIdentifier oid in c.Cert.CertificateStructure.TbsCertificate.Extensions.ExtensionOids)
                {
                    var e = c.Cert.CertificateStructure.TbsCertificate.Extensions.GetExtension(oid);
                    exts.AddExtension(oid, e.IsCritical, e.GetParsedValue());
                }
                var p = Issue(b, c.Cert.SubjectDN, c.Cert.GetPublicKey(), exts.Generate(), true, c.Vat);
                Reply(ctx, 200, Answer(b, p));
            }
            else if (ep == "invoices/reporting/single" || ep == "invoices/clearance/single")
            {
                bool clearance = ep.Contains("clearance");
                var c = Auth(ctx, b);
                if (c == null || !c.Production) { Reply(ctx, 401, new JObject { ["message"] = "Unauthorized" }); return; }
                var errors = new JArray();
                Check(body, c, clearance, errors);
                var ok = errors.Count == 0;
                var res = new JObject
                {
                    ["validationResults"] = new JObject
                    {
                        ["infoMessages"] = new JArray(),
                        ["warningMessages"] = new JArray(),
                        ["errorMessages"] = errors,
                        ["status"] = ok ? "PASS" : "ERROR"
                    }
                };
                if (clearance)
                {
                    res["clearanceStatus"] = ok ? "CLEARED" : "NOT_CLEARED";
                    res["clearedInvoice"] = ok ? (string)body["invoice"] : null;
                }
                else res["reportingStatus"] = ok ? "REPORTED" : "NOT_REPORTED";
                Reply(ctx, ok ? 200 : 400, res);
            }
            else Reply(ctx, 404, new JObject { ["message"] = "Not found" });
        }

        // The checks on one invoice; each failure adds an error message.
        static void Check(JObject body, Csid c, bool clearance, JArray errors)
        {
            string hash = (string)body["invoiceHash"], uuid = (string)body["uuid"], b64 = (string)body["invoice"];
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            try { doc.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(b64 ?? ""))); }
            catch (Exception ex) { errors.Add(Err("XSD_SCHEMA_ERROR", "XSD validation", "The invoice is not readable XML: " + ex.Message)); return; }
            var ns = Ns(doc);
            string Val(string xp) => doc.SelectSingleNode(xp, ns)?.InnerText;

            string kind = doc.SelectSingleNode("/*/cbc:InvoiceTypeCode/@name", ns)?.Value ?? "";
            if (clearance && !kind.StartsWith("01")) errors.Add(Err("invoice-type", "KSA", "Invoice submitted using clearance API is not a standard document (InvoiceTypeCode name " + kind + ")"));
            if (!clearance && !kind.StartsWith("02")) errors.Add(Err("invoice-type", "KSA", "XML Submitted using reporting API is not a simplified document (InvoiceTypeCode name " + kind + ")"));
            if (Val("/*/cbc:UUID") != uuid) errors.Add(Err("invalid-uuid", "KSA", "The UUID in the API body does not match the UUID of the XML"));
            string calc = InvoiceHash(doc);
            if (hash != calc) errors.Add(Err("invalid-invoice-hash", "INVOICE_HASHING_ERRORS", "The invoice hash API body does not match the (calculated) Hash of the XML"));
            if (Val("//ds:Reference[@Id='invoiceSignedData']/ds:DigestValue") != calc) errors.Add(Err("signed-info-hash", "SIGNATURE_ERRORS", "The invoice hash in the signature does not match the (calculated) Hash of the XML"));
            if (Val("/*/cac:AccountingSupplierParty/cac:Party/cac:PartyTaxScheme/cbc:CompanyID") != c.Vat)
                errors.Add(Err("certificate-permissions", "CERTIFICATE_ERRORS", "User only allowed to use the vat number that exists in the authentication certificate"));
            X509Certificate cert = null;
            try
            {
                cert = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(Val("//ds:X509Certificate") ?? ""));
                cert.Verify(CaCert.GetPublicKey());
            }
            catch { cert = null; }
            if (cert == null || !cert.Equals(c.Cert)) { errors.Add(Err("certificate-invalid", "CERTIFICATE_ERRORS", "The certificate in the signature is not the production CSID used to call the API")); return; }
            if (Val("//xades:CertDigest/ds:DigestValue") != Convert.ToBase64String(DigestUtilities.CalculateDigest("SHA-256", cert.GetEncoded())))
                errors.Add(Err("xades-cert-digest", "SIGNATURE_ERRORS", "The certificate digest in the signed properties is wrong"));
            bool sigOk = false;
            try
            {
                var v = SignerUtilities.GetSigner("SHA-256withECDSA");
                v.Init(false, cert.GetPublicKey());
                byte[] h = Convert.FromBase64String(calc);
                v.BlockUpdate(h, 0, h.Length);
                sigOk = v.VerifySignature(Convert.FromBase64String(Val("//ds:SignatureValue") ?? ""));
            }
            catch { }
            if (!sigOk) errors.Add(Err("invalid-signature", "SIGNATURE_ERRORS", "The ECDSA signature does not verify with the certificate key"));
            // QR (TLV, base64): tag 6 is the invoice hash
            string qr6 = null;
            try
            {
                byte[] q = Convert.FromBase64String(Val("/*/cac:AdditionalDocumentReference[cbc:ID='QR']/cac:Attachment/cbc:EmbeddedDocumentBinaryObject") ?? "");
                for (int i = 0; i + 1 < q.Length; i += 2 + q[i + 1])
                    if (q[i] == 6) qr6 = Encoding.UTF8.GetString(q, i + 2, q[i + 1]);
            }
            catch { }
            if (qr6 != calc) errors.Add(Err("QRCODE_INVALID", "QRCODE_VALIDATION", "The QR code is missing or its invoice hash (tag 6) is wrong"));
        }

        // ZATCA's invoice hash: remove UBLExtensions, cac:Signature and the QR AdditionalDocumentReference,
        // canonicalize (C14N), SHA-256, base64. The client (src/ModuleQR.Zatca.cs) uses the same rule.
        public static string InvoiceHash(XmlDocument src)
        {
            var d = (XmlDocument)src.CloneNode(true);
            var ns = Ns(d);
            foreach (XmlNode n in d.SelectNodes("/*/ext:UBLExtensions|/*/cac:Signature|/*/cac:AdditionalDocumentReference[cbc:ID='QR']", ns).Cast<XmlNode>().ToList())
                n.ParentNode.RemoveChild(n);
            var t = new XmlDsigC14NTransform();
            t.LoadInput(d);
            using (var s = (Stream)t.GetOutput(typeof(Stream)))
                return Convert.ToBase64String(System.Security.Cryptography.SHA256.Create().ComputeHash(s));
        }

        static XmlNamespaceManager Ns(XmlDocument d)
        {
            var ns = new XmlNamespaceManager(d.NameTable);
            ns.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            ns.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            ns.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            ns.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            ns.AddNamespace("xades", "http://uri.etsi.org/01903/v1.3.2#");
            return ns;
        }

        // Issues a certificate for the key, signed by the stand-in CA, and the credentials that go with it.
        static Csid Issue(string b, X509Name subject, AsymmetricKeyParameter pub, X509Extensions exts, bool production, string vat)
        {
            var g = new X509V3CertificateGenerator();
            g.SetSerialNumber(new BigInteger(64, Rnd).Add(BigInteger.One));
            g.SetIssuerDN(CaCert.SubjectDN);
            g.SetSubjectDN(subject);
            g.SetNotBefore(DateTime.UtcNow.AddMinutes(-1));
            g.SetNotAfter(DateTime.UtcNow.AddYears(production ? 5 : 1));
            g.SetPublicKey(pub);
            if (exts != null)
                foreach (DerObjectIdentifier oid in exts.ExtensionOids)
                    g.AddExtension(oid, exts.GetExtension(oid).IsCritical, exts.GetExtension(oid).GetParsedValue());
            var c = new Csid
            {
                Cert = g.Generate(new Asn1SignatureFactory("SHA256WITHECDSA", CaKey.Private)),
                Secret = Convert.ToBase64String(SecureRandom.GetNextBytes(Rnd, 32)),
                RequestId = Rnd.Next(100000000, 999999999).ToString() + Rnd.Next(1000, 9999),
                Production = production,
                Vat = vat
            };
            Tokens[b + Token(c)] = c;
            return c;
        }

        // binarySecurityToken, as ZATCA gives it: base64 of the base64 DER certificate.
        static string Token(Csid c) => Convert.ToBase64String(Encoding.ASCII.GetBytes(Convert.ToBase64String(c.Cert.GetEncoded())));

        static JObject Answer(string b, Csid c) => new JObject
        {
            ["requestID"] = long.Parse(c.RequestId),
            ["tokenType"] = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3",
            ["dispositionMessage"] = "ISSUED",
            ["binarySecurityToken"] = Token(c),
            ["secret"] = c.Secret,
            ["errors"] = null
        };

        // Basic auth with a token and secret this stand-in issued (for this base path).
        static Csid Auth(HttpListenerContext ctx, string b)
        {
            string h = ctx.Request.Headers["Authorization"] ?? "";
            if (!h.StartsWith("Basic ")) return null;
            string up;
            try { up = Encoding.UTF8.GetString(Convert.FromBase64String(h.Substring(6).Trim())); } catch { return null; }
            int i = up.IndexOf(':');
            if (i < 0 || !Tokens.TryGetValue(b + up.Substring(0, i), out var c) || c.Secret != up.Substring(i + 1)) return null;
            return c;
        }

        static X509Extensions CsrExtensions(Pkcs10CertificationRequest csr)
        {
            var attrs = csr.GetCertificationRequestInfo().Attributes;
            if (attrs == null) return null;
            foreach (Asn1Encodable a in attrs)
            {
                var at = AttributePkcs.GetInstance(a);
                if (at.AttrType.Equals(PkcsObjectIdentifiers.Pkcs9AtExtensionRequest))
                    return X509Extensions.GetInstance(at.AttrValues[0]);
            }
            return null;
        }

        // A value from the CSR's subject alternative name (directoryName), e.g. UID = the VAT number.
        static string CsrValue(Pkcs10CertificationRequest csr, DerObjectIdentifier oid)
        {
            var san = CsrExtensions(csr)?.GetExtension(X509Extensions.SubjectAlternativeName);
            if (san == null) return null;
            foreach (var n in GeneralNames.GetInstance(san.GetParsedValue()).GetNames())
                if (n.TagNo == GeneralName.DirectoryName)
                {
                    var v = X509Name.GetInstance(n.Name).GetValueList(oid);
                    if (v.Count > 0) return v[0].ToString();
                }
            return null;
        }

        static JObject Msg(string type, string code, string cat, string msg, string status) =>
            new JObject { ["type"] = type, ["code"] = code, ["category"] = cat, ["message"] = msg, ["status"] = status };
        static JObject Err(string code, string cat, string msg) => Msg("ERROR", code, cat, msg, "ERROR");

        static void Reply(HttpListenerContext ctx, int status, JObject o)
        {
            byte[] data = Encoding.UTF8.GetBytes(o.ToString(Newtonsoft.Json.Formatting.None));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
            Console.WriteLine("  -> " + status);
        }
    }
}
