using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Entity;
using Xunit;

namespace Tests.Common
{
    /// <summary>Runs the e-invoice path against the tax authority's stand-in, started on the port of ZATCAURL.</summary>
    [Collection("Database")]
    public class EInvoiceTests : IDisposable
    {
        readonly Process api;
        readonly string data = Path.Combine(Path.GetTempPath(), "einvoice-" + Guid.NewGuid().ToString("N"));

        public EInvoiceTests(DatabaseFixture fx)
        {
            api = DatabaseFixture.StartEInvoiceApi(data);
        }

        public void Dispose()
        {
            DBL.AppSetting.ZATCA = false;
            DBL.ZATCA.Cookies.ZCertificate = null;
            try { api.Kill(); } catch (InvalidOperationException) { }
            api.WaitForExit(5000);
            try { Directory.Delete(data, true); } catch (IOException) { }
        }

        static TransactionsHD Header(int no)
        {
            return new TransactionsHD { Operation_ID = 3, issyear = 2091, Transaction_No = no, Transaction_Dates = 20910105, Tim = "10:30:00", MCNO = "1", InvType = 'T', UUID = Guid.NewGuid().ToString() };
        }

        [Fact]
        public async Task Tax_invoice_is_chained_cleared_and_a_refusal_kept_with_its_messages()
        {
            DBL.AppSetting.ZATCA = true;
            DBL.AppSetting.AppSetList = new List<AppSetting>
            {
                new AppSetting { SettingName = "ISVAT", SettingValue = "1" },
                new AppSetting { SettingName = "VATPER", SettingValue = "15" },
                new AppSetting { SettingName = "VATNO", SettingValue = "300000000000003" }
            };
            DBL.ZATCA.Cookies.CompInfo = new ComponyInfo { Compony_Name = "Seller", StreetName = "s", BuildingNumber = "1234", CityName = "c", CitySubdivisionName = "d", PostalZone = "12345" };
            DBL.ZATCA.Cookies.ZCertificate = new Entity.Zatca.ZatcaCert { CERTIFICATE = "Y2VydA==", SECRET = "secret" };
            var lines = new List<TransactionDT> { new TransactionDT { INVLN = 1, ItemDescription = "a", Item_qty = 2, Item_Price = 100, VAT = 15 } };
            var buyer = new Customer { Customer_ID = 1, Customer_Name = "Buyer", VATNO = "311111111111113" };
            var einv = new DBL.ZATCA.EInvoice();

            TransactionsHD hd1 = Header(1);
            var first = einv.Create(hd1, lines, null, buyer);
            Assert.True(await DBL.ZATCA.ZatcaHelper.do_Clearance(hd1, first));
            var saved = einv.getEInvoice('T', 2091, 3, 20910105, 1, 1);
            Assert.True(saved.CLEARED);
            Assert.Equal(first.QR, saved.QR);

            TransactionsHD hd2 = Header(2);
            var second = einv.Create(hd2, lines, null, buyer);
            Assert.Contains(first.invoiceHash, Encoding.UTF8.GetString(Convert.FromBase64String(second.invoice)));
            second.invoiceHash = "tampered";
            Assert.False(await DBL.ZATCA.ZatcaHelper.do_Clearance(hd2, second));
            Assert.False(einv.getEInvoice('T', 2091, 3, 20910105, 1, 2).CLEARED);
            Assert.Contains(new DAL.ZATCA.ZatacMessages().List(20910105, 3, 2), m => m.code == "invalid-invoice-hash" && m.MType == 'E');
        }
    }
}
