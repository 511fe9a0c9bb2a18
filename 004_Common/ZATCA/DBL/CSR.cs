using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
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

namespace ZATCA.DBL
{
    public class CSR
    {
        /// <summary>
        /// A new secp256k1 key and the CSR of a machine (common name, serial, branch city, VAT number,
        /// organisation); InvType 0 simplified, 1 standard, 2 both invoice types. csr is Base64 of the PEM, pk Base64 of the PKCS#8 key.
        /// </summary>
        public Entity.CSR Create(string PCID, string CommonName, string SerialName, string City, string VATNO, string Organization, int InvType)
        {
            ECKeyPairGenerator gen = new ECKeyPairGenerator();
            gen.Init(new ECKeyGenerationParameters(SecObjectIdentifiers.SecP256k1, new SecureRandom()));
            AsymmetricCipherKeyPair key = gen.GenerateKeyPair();
            X509Name subject = new X509Name(new List<DerObjectIdentifier> { X509Name.C, X509Name.OU, X509Name.O, X509Name.CN },
                new List<string> { "SA", City ?? "", Organization ?? "", CommonName ?? "" });
            X509Name device = new X509Name(new List<DerObjectIdentifier> { X509Name.SerialNumber, X509Name.UID, X509Name.T, X509Name.BusinessCategory },
                new List<string> { "1-" + SerialName + "|2-" + PCID, VATNO ?? "", InvType == 0 ? "0100" : InvType == 1 ? "1000" : "1100", City ?? "" });
            X509ExtensionsGenerator ext = new X509ExtensionsGenerator();
            ext.AddExtension(X509Extensions.SubjectAlternativeName, false, new GeneralNames(new GeneralName(device)));
            Pkcs10CertificationRequest req = new Pkcs10CertificationRequest(new Asn1SignatureFactory("SHA256WITHECDSA", key.Private), subject, key.Public,
                new DerSet(new AttributePkcs(PkcsObjectIdentifiers.Pkcs9AtExtensionRequest, new DerSet(ext.Generate()))));
            StringWriter pem = new StringWriter();
            PemWriter w = new PemWriter(pem);
            w.WriteObject(req);
            w.Writer.Flush();
            return new Entity.CSR
            {
                csr = Convert.ToBase64String(Encoding.ASCII.GetBytes(pem.ToString())),
                pk = Convert.ToBase64String(PrivateKeyInfoFactory.CreatePrivateKeyInfo(key.Private).GetDerEncoded())
            };
        }
    }
}
