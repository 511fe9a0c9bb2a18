using System;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace DBL.ZATCA
{
    /// <summary>The e-invoicing state of this machine: active API, its certificate, company and VAT data.</summary>
    public static class Cookies
    {
        public static string AppPath = "";
        public static Entity.ComponyInfo CompInfo;
        public static VATInfo VATOBJ;
        public static Entity.Zatca.ZatcaAPI zatcaAPI;
        public static Entity.Zatca.ZatcaCert ZCertificate;

        /// <summary>Loads the active API and the machine's certificate; null when the machine has none.</summary>
        public static X509Certificate2 Load_Zatca_Setting(string MCNO)
        {
            zatcaAPI = new DAL.ZATCA.ZatcaAPI().getActiveAPI();
            ZCertificate = zatcaAPI == null ? null : new DAL.ZATCA.ZatcaCert().LoadCerificate(MCNO, zatcaAPI.API_ID);
            if (string.IsNullOrWhiteSpace(ZCertificate?.CERTIFICATE)) return null;
            byte[] der = Convert.FromBase64String(ZCertificate.CERTIFICATE.Trim());
            try { return new X509Certificate2(der); }
            catch (System.Security.Cryptography.CryptographicException)
            {
                // The API hands the certificate as Base64 of its Base64 text.
                return new X509Certificate2(Convert.FromBase64String(Encoding.ASCII.GetString(der)));
            }
        }
    }
}
