namespace ZATCA.DBL
{
    public static class Certificate
    {
        /// <summary>The signing certificate of a machine: its issued certificate with its private key.</summary>
        public static Chilkat.Cert Load(Entity.CSR c)
        {
            Chilkat.Cert cert = new Chilkat.Cert();
            cert.LoadFromBase64(c.Cer ?? "");
            cert.SetPrivateKeyBase64(c.pk ?? "");
            return cert;
        }
    }
}
