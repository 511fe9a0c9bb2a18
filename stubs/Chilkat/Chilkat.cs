// Stand-in for the commercial XML-signature library's certificate and signer classes: only the
// members the code calls, over the framework's X509 and RSA classes.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Chilkat
{
    public class Cert
    {
        internal X509Certificate2 X509;
        internal RSA Key;

        public bool LoadFromBase64(string b64)
        {
            try { X509 = new X509Certificate2(Convert.FromBase64String(b64.Trim())); return true; }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException) { return false; }
        }

        /// <summary>The private key as the framework's RSA XML text.</summary>
        public bool SetPrivateKeyXml(string xml)
        {
            try { Key = RSA.Create(); Key.FromXmlString(xml); return true; }
            catch (Exception ex) when (ex is CryptographicException || ex is ArgumentException || ex is System.Xml.XmlException) { Key = null; return false; }
        }
    }

    public class XmlDSigGen
    {
        public string LastErrorText { get; private set; } = "";
        Cert signer;

        /// <summary>Takes the certificate that signs; with usePrivateKey its private key must be set and match the certificate.</summary>
        public bool SetX509Cert(Cert cert, bool usePrivateKey)
        {
            LastErrorText = cert?.X509 == null ? "No certificate loaded."
                : !usePrivateKey ? ""
                : cert.Key == null ? "The certificate has no private key."
                : !Matches(cert) ? "The private key does not match the certificate's public key." : "";
            signer = LastErrorText == "" ? cert : null;
            return signer != null;
        }

        static bool Matches(Cert cert)
        {
            RSA pub = cert.X509.GetRSAPublicKey();
            if (pub == null) return false;
            RSAParameters a = pub.ExportParameters(false), b = cert.Key.ExportParameters(false);
            return Convert.ToBase64String(a.Modulus) == Convert.ToBase64String(b.Modulus) && Convert.ToBase64String(a.Exponent) == Convert.ToBase64String(b.Exponent);
        }
    }
}
