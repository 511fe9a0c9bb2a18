// Stand-in for the commercial XML-signature library's certificate and signer classes: only the
// members the code calls, over BouncyCastle's certificate and key classes.
using System;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Security.Certificates;
using Org.BouncyCastle.X509;

namespace Chilkat
{
    public class Cert
    {
        internal X509Certificate X509;
        internal ECPrivateKeyParameters Key;

        public bool LoadFromBase64(string b64)
        {
            try { X509 = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(b64.Trim())); return X509 != null; }
            catch (Exception ex) when (ex is FormatException || ex is CertificateException || ex is ArgumentException) { X509 = null; return false; }
        }

        /// <summary>The EC private key as Base64 of its PKCS#8 form.</summary>
        public bool SetPrivateKeyBase64(string b64)
        {
            try { Key = PrivateKeyFactory.CreateKey(Convert.FromBase64String(b64.Trim())) as ECPrivateKeyParameters; }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is InvalidCastException) { Key = null; }
            return Key != null;
        }
    }

    public class XmlDSigGen
    {
        public string LastErrorText { get; private set; } = "";

        /// <summary>Takes the certificate that signs; with usePrivateKey its private key must be set and match the certificate.</summary>
        public bool SetX509Cert(Cert cert, bool usePrivateKey)
        {
            LastErrorText = cert?.X509 == null ? "No certificate loaded."
                : !usePrivateKey ? ""
                : cert.Key == null ? "The certificate has no private key."
                : !(cert.X509.GetPublicKey() is ECPublicKeyParameters pub && pub.Q.Equals(cert.Key.Parameters.G.Multiply(cert.Key.D).Normalize()))
                    ? "The private key does not match the certificate's public key." : "";
            return LastErrorText == "";
        }
    }
}
