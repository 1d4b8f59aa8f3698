using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace JADU
{
    /// <summary>
    /// Client of the EET service (schema v3): computes the control codes PKP and BKP of a sale,
    /// sends the sale signed by WS-Security and reads the reply.
    /// </summary>
    public class EETXP
    {
        private const string SOAP_NS = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string EET_NS = "http://fs.mfcr.cz/eet/schema/v3";
        private const string WSSE_NS = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private const string WSU_NS = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        private const string X509_TOKEN = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
        private const string BASE64_BINARY = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";

        private X509Certificate2 certificate;

        /// <value>DIČ poplatníka</value>
        public string DIC { get; set; }
        /// <value>DIČ pověřujícího poplatníka</value>
        public string DICZast { get; set; }
        /// <value>Address of the EET service</value>
        public string SetURL { get; set; }
        /// <value>PKCS#12 file of the taxpayer's certificate</value>
        public string CertSb { get; set; }
        /// <value>Password of the PKCS#12 file</value>
        public string CertHeslo { get; set; }
        /// <value>Režim tržby (0 běžný, 1 zjednodušený)</value>
        public int Rezim { get; set; }
        /// <value>Ověřovací mód: the service checks the sale and registers nothing</value>
        public bool Overeni { get; set; }
        public string IDProvoz { get; set; }
        public string IDPokl { get; set; }

        /// <value>Podpisový kód poplatníka, base64</value>
        public string PKP { get; private set; }
        /// <value>Bezpečnostní kód poplatníka, never null</value>
        public string BKP { get; private set; } = string.Empty;
        /// <value>Fiskální identifikační kód of the reply</value>
        public string FIK { get; private set; }
        /// <value>dat_prij of the reply</value>
        public string EETinOff { get; private set; } = "0001-01-01T00:00:00+00:00";
        /// <value>uuid_zpravy of the reply</value>
        public string UUID { get; private set; }
        public JADU.WebReference.OdpovedChybaType oChyba { get; private set; }
        public string Chyba_Text { get; private set; }
        public JADU.WebReference.OdpovedVarovaniType[] oVar { get; private set; }
        /// <value>The sent message</value>
        public string Zprava { get; private set; } = string.Empty;
        /// <value>The received message</value>
        public string Odpoved { get; private set; } = string.Empty;

        /// <summary>
        /// PKP is the RSA-SHA256 signature of the plaintext with the certificate's key, BKP the
        /// SHA-1 of the PKP's bytes in five groups of eight hex digits. Returns "0" or the error.
        /// </summary>
        public string Crypto(string plaintext)
        {
            try
            {
                certificate = new X509Certificate2(CertSb, CertHeslo);
                using (RSA key = certificate.GetRSAPrivateKey())
                {
                    byte[] pkp = key.SignData(Encoding.UTF8.GetBytes(plaintext), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                    PKP = Convert.ToBase64String(pkp);
                    string sha1;
                    using (SHA1 sha = SHA1.Create())
                    {
                        sha1 = BitConverter.ToString(sha.ComputeHash(pkp)).Replace("-", "");
                    }
                    var groups = new List<string>();
                    for (int i = 0; i < sha1.Length; i += 8)
                    {
                        groups.Add(sha1.Substring(i, 8));
                    }
                    BKP = string.Join("-", groups);
                }
                return "0";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>Sends the sale to SetURL and reads the reply. Returns the PKP.</summary>
        public string Trzba(string uuid, bool prvniZaslani, string poradCis, string datTrzby, string datOdesl,
                            decimal celkTrzba, decimal zaklNepodlDph, decimal zaklDan1, decimal dan1,
                            decimal zaklDan2, decimal dan2, decimal zaklDan3, decimal dan3,
                            decimal pouzitZboz1, decimal pouzitZboz2, decimal pouzitZboz3, decimal cestSluz,
                            decimal urcenoCerpZuct, decimal cerpZuct)
        {
            string crypto = Crypto(DIC + "|" + IDProvoz + "|" + IDPokl + "|" + poradCis + "|" + datTrzby + "|" + Amount(celkTrzba));
            if (crypto != "0")
            {
                Chyba_Text = crypto;
                return PKP;
            }

            XmlDocument message = new XmlDocument { PreserveWhitespace = true };
            message.LoadXml(string.Format("<soap:Envelope xmlns:soap=\"{0}\"><soap:Header/><soap:Body xmlns:wsu=\"{1}\" wsu:Id=\"Body\">"
                + "<Trzba xmlns=\"{2}\"><Hlavicka/><Data/><KontrolniKody><pkp digest=\"SHA256\" cipher=\"RSA2048\" encoding=\"base64\"/>"
                + "<bkp digest=\"SHA1\" encoding=\"base16\"/></KontrolniKody></Trzba></soap:Body></soap:Envelope>", SOAP_NS, WSU_NS, EET_NS));
            var ns = new XmlNamespaceManager(message.NameTable);
            ns.AddNamespace("eet", EET_NS);
            XmlElement hlavicka = (XmlElement)message.SelectSingleNode("//eet:Hlavicka", ns);
            hlavicka.SetAttribute("uuid_zpravy", uuid);
            hlavicka.SetAttribute("dat_odesl", datOdesl);
            hlavicka.SetAttribute("prvni_zaslani", prvniZaslani ? "true" : "false");
            hlavicka.SetAttribute("overeni", Overeni ? "true" : "false");

            XmlElement data = (XmlElement)message.SelectSingleNode("//eet:Data", ns);
            var attributes = new[]
            {
                new[] { "dic_popl", DIC }, new[] { "dic_poverujiciho", DICZast }, new[] { "id_provoz", IDProvoz },
                new[] { "id_pokl", IDPokl }, new[] { "porad_cis", poradCis }, new[] { "dat_trzby", datTrzby },
                new[] { "celk_trzba", Amount(celkTrzba) }, new[] { "zakl_nepodl_dph", OptionalAmount(zaklNepodlDph) },
                new[] { "zakl_dan1", OptionalAmount(zaklDan1) }, new[] { "dan1", OptionalAmount(dan1) },
                new[] { "zakl_dan2", OptionalAmount(zaklDan2) }, new[] { "dan2", OptionalAmount(dan2) },
                new[] { "zakl_dan3", OptionalAmount(zaklDan3) }, new[] { "dan3", OptionalAmount(dan3) },
                new[] { "cest_sluz", OptionalAmount(cestSluz) }, new[] { "pouzit_zboz1", OptionalAmount(pouzitZboz1) },
                new[] { "pouzit_zboz2", OptionalAmount(pouzitZboz2) }, new[] { "pouzit_zboz3", OptionalAmount(pouzitZboz3) },
                new[] { "urceno_cerp_zuct", OptionalAmount(urcenoCerpZuct) }, new[] { "cerp_zuct", OptionalAmount(cerpZuct) },
                new[] { "rezim", Rezim.ToString(CultureInfo.InvariantCulture) }
            };
            foreach (string[] attribute in attributes)
            {
                if (!string.IsNullOrEmpty(attribute[1]))
                {
                    data.SetAttribute(attribute[0], attribute[1]);
                }
            }
            message.SelectSingleNode("//eet:pkp", ns).InnerText = PKP;
            message.SelectSingleNode("//eet:bkp", ns).InnerText = BKP;
            Sign(message);
            Zprava = Text(message);

            Rebex.Net.HttpRequestCreator creator = new Rebex.Net.HttpRequestCreator();
            Rebex.Net.HttpRequest request = creator.Create(SetURL);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            byte[] body = new UTF8Encoding(false).GetBytes(message.OuterXml);
            request.ContentLength = body.Length;
            using (Stream output = request.GetRequestStream())
            {
                output.Write(body, 0, body.Length);
            }
            XmlDocument reply = new XmlDocument();
            using (Rebex.Net.HttpResponse response = (Rebex.Net.HttpResponse)request.GetResponse())
            {
                reply.Load(response.GetResponseStream());
            }
            Odpoved = Text(reply);
            ReadReply(reply, ns);
            return PKP;
        }

        private void ReadReply(XmlDocument reply, XmlNamespaceManager ns)
        {
            XmlElement hlavicka = (XmlElement)reply.SelectSingleNode("//eet:Odpoved/eet:Hlavicka", ns);
            UUID = hlavicka.GetAttribute("uuid_zpravy");
            if (hlavicka.HasAttribute("dat_prij"))
            {
                EETinOff = DateTimeOffset.Parse(hlavicka.GetAttribute("dat_prij"), CultureInfo.InvariantCulture).ToString("yyyy-MM-ddTHH:mm:sszzz");
            }
            XmlElement potvrzeni = (XmlElement)reply.SelectSingleNode("//eet:Odpoved/eet:Potvrzeni", ns);
            if (potvrzeni != null)
            {
                FIK = potvrzeni.GetAttribute("fik");
            }
            XmlElement chyba = (XmlElement)reply.SelectSingleNode("//eet:Odpoved/eet:Chyba", ns);
            if (chyba != null)
            {
                oChyba = new JADU.WebReference.OdpovedChybaType { kod = int.Parse(chyba.GetAttribute("kod"), CultureInfo.InvariantCulture) };
                Chyba_Text = chyba.InnerText;
            }
            var varovani = new List<JADU.WebReference.OdpovedVarovaniType>();
            foreach (XmlElement warning in reply.SelectNodes("//eet:Odpoved/eet:Varovani", ns))
            {
                varovani.Add(new JADU.WebReference.OdpovedVarovaniType
                {
                    kod_varov = int.Parse(warning.GetAttribute("kod_varov"), CultureInfo.InvariantCulture),
                    Text = new[] { warning.InnerText }
                });
            }
            oVar = varovani.Count > 0 ? varovani.ToArray() : null;
        }

        /// <summary>
        /// Signs the Body by WS-Security: the certificate that Crypto loaded as
        /// BinarySecurityToken and an XML signature (rsa-sha256, exc-c14n) that refers to it.
        /// </summary>
        private void Sign(XmlDocument message)
        {
            XmlElement security = message.CreateElement("wsse", "Security", WSSE_NS);
            security.SetAttribute("mustUnderstand", SOAP_NS, "1");
            XmlElement token = message.CreateElement("wsse", "BinarySecurityToken", WSSE_NS);
            token.SetAttribute("EncodingType", BASE64_BINARY);
            token.SetAttribute("ValueType", X509_TOKEN);
            token.SetAttributeNode(message.CreateAttribute("wsu", "Id", WSU_NS)).Value = "X509-Token";
            token.InnerText = Convert.ToBase64String(certificate.RawData);
            security.AppendChild(token);
            message.DocumentElement.FirstChild.AppendChild(security);

            using (RSA key = certificate.GetRSAPrivateKey())
            {
                var signed = new WsuSignedXml(message) { SigningKey = key };
                signed.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
                signed.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
                var reference = new Reference("#Body") { DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256" };
                reference.AddTransform(new XmlDsigExcC14NTransform());
                signed.AddReference(reference);
                XmlElement tokenReference = message.CreateElement("wsse", "SecurityTokenReference", WSSE_NS);
                XmlElement tokenLink = message.CreateElement("wsse", "Reference", WSSE_NS);
                tokenLink.SetAttribute("URI", "#X509-Token");
                tokenLink.SetAttribute("ValueType", X509_TOKEN);
                tokenReference.AppendChild(tokenLink);
                signed.KeyInfo = new KeyInfo();
                signed.KeyInfo.AddClause(new KeyInfoNode(tokenReference));
                signed.ComputeSignature();
                security.AppendChild(message.ImportNode(signed.GetXml(), true));
            }
        }

        private static string Amount(decimal value)
        {
            return value.ToString("F2", CultureInfo.InvariantCulture);
        }

        private static string OptionalAmount(decimal value)
        {
            return value == 0 ? null : Amount(value);
        }

        /// <summary>The message as text through a StringWriter, which declares utf-16.</summary>
        private static string Text(XmlDocument document)
        {
            using (var writer = new StringWriter())
            {
                document.Save(writer);
                return writer.ToString();
            }
        }

        /// <summary>SignedXml that finds the element of a reference by its wsu:Id.</summary>
        private class WsuSignedXml : SignedXml
        {
            public WsuSignedXml(XmlDocument document) : base(document)
            {
            }

            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                return base.GetIdElement(document, idValue)
                    ?? (XmlElement)document.SelectSingleNode(string.Format("//*[@*[local-name()='Id' and namespace-uri()='{0}']='{1}']", WSU_NS, idValue));
            }
        }
    }
}
