using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Tests.Common
{
    /// <summary>Onboards a device against the tax authority's stand-in, started on the port of ZATCAURL.</summary>
    [Collection("Database")]
    public class OnboardingTests : IDisposable
    {
        readonly Process api;
        readonly string data = Path.Combine(Path.GetTempPath(), "onboarding-" + Guid.NewGuid().ToString("N"));

        public OnboardingTests(DatabaseFixture fx)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Enterprise.sln")))
                root = Path.GetDirectoryName(root);
            string dll = Directory.GetFiles(Path.Combine(root, "stubs", "EInvoiceApi", "bin"), "EInvoiceApi.dll", SearchOption.AllDirectories).First();
            int port = new Uri(ConfigurationManager.AppSettings["ZATCAURL"]).Port;
            api = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" {port} \"{data}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            api.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            try { api.Kill(); } catch (InvalidOperationException) { }
            api.WaitForExit(5000);
            try { Directory.Delete(data, true); } catch (IOException) { }
        }

        [Fact]
        public async Task Device_gets_a_compliance_certificate_passes_the_samples_and_gets_its_signing_certificate()
        {
            var vat = new DBL.VATInfo { ISVAT = true, VATPER = 15, VATNO = "300000000000003" };
            var csr = new ZATCA.DBL.CSR().Create("PC1", "Dev", "Dev", "Riyadh", vat.VATNO, "Seller", 2);
            Assert.False(await ZATCA.DBL.WebAPI.CCSIDAsync(csr.csr, "12345"));
            Assert.True(await ZATCA.DBL.WebAPI.CCSIDAsync(csr.csr, "123456"));

            var onb = new DBL.ZATCA.Onboarding { VATObj = vat, compony = new Entity.ComponyInfo { Compony_Name = "Seller" } };
            List<ZATCA.Entity.Invoice> samples = onb.CreateMockInvoice(new List<char> { 'S', 'T' }, 2091, 20910105);
            Assert.Equal(6, samples.Count);
            foreach (var inv in samples)
                Assert.True(await ZATCA.DBL.WebAPI.CheckAsync(inv), ZATCA.DBL.WebAPI.Msg?.validationResults.ToString());
            samples[0].invoiceHash = "tampered";
            Assert.False(await ZATCA.DBL.WebAPI.CheckAsync(samples[0]));

            ZATCA.Entity.ResponseObject production = await ZATCA.DBL.WebAPI.CryptographicStampAsync();
            csr.Cer = production.binarySecurityToken;
            var sig = new Chilkat.XmlDSigGen();
            Assert.True(sig.SetX509Cert(ZATCA.DBL.Certificate.Load(csr), true), sig.LastErrorText);
            csr.pk = new ZATCA.DBL.CSR().Create("PC2", "Dev", "Dev", "Riyadh", vat.VATNO, "Seller", 2).pk;
            Assert.False(sig.SetX509Cert(ZATCA.DBL.Certificate.Load(csr), true));
        }
    }
}
