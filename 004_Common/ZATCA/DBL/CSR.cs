using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace ZATCA.DBL
{
    public class CSR
    {
        /// <summary>
        /// A new key pair and the CSR of a machine (serial number, name, branch city, VAT number,
        /// organisation); InvType 0 simplified, 1 standard, 2 both invoice types.
        /// </summary>
        public Entity.CSR Create(string PCID, string CommonName, string SerialName, string City, string VATNO, string Organization, int InvType)
        {
            RSA key = RSA.Create(2048);
            X500DistinguishedName subject = new X500DistinguishedName("CN=" + Clean(CommonName) + ", OU=" + Clean(City) + ", O=" + Clean(Organization) + ", C=SA, SERIALNUMBER=" + Clean(SerialName + "|" + PCID) + ", UID=" + Clean(VATNO));
            CertificateRequest req = new CertificateRequest(subject, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            req.CertificateExtensions.Add(new X509Extension(new Oid("1.3.6.1.4.1.311.20.2"), Encoding.ASCII.GetBytes(InvType == 0 ? "1000" : InvType == 1 ? "0100" : "1100"), false));
            string pem = "-----BEGIN CERTIFICATE REQUEST-----\n" + Convert.ToBase64String(req.CreateSigningRequest(), Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE REQUEST-----";
            return new Entity.CSR { csr = Convert.ToBase64String(Encoding.ASCII.GetBytes(pem)), pk = key.ToXmlString(true) };
        }

        static string Clean(string s)
        {
            return (s ?? "").Replace(",", " ").Replace("=", " ").Replace("+", " ").Trim();
        }
    }
}
