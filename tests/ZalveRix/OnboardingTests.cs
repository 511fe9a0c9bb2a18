using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Onboards this machine from the settings screen against the tax authority's stand-in, started on the port of ZATCAURL.</summary>
    [Collection("Database")]
    public class OnboardingTests : IDisposable
    {
        readonly DatabaseFixture fx;
        readonly Process api;
        readonly string data = Path.Combine(Path.GetTempPath(), "onboarding-" + Guid.NewGuid().ToString("N"));
        static readonly string[] vatSettings = { "ZATCA", "ISVAT", "VATNO", "VATPER", "SInvType" };
        readonly System.Collections.Generic.List<Entity.AppSetting> before = new DAL.AppSettings().List().FindAll(s => vatSettings.Contains(s.SettingName.Trim()));

        public OnboardingTests(DatabaseFixture fx)
        {
            this.fx = fx;
            api = DatabaseFixture.StartEInvoiceApi(data);
        }

        public void Dispose()
        {
            fx.Execute("delete from ZatcaCert where API = 9; delete from ZatcaAPI where API_ID = 9; delete from AppSettings where SettingName in ('ZATCA', 'ISVAT', 'VATNO', 'VATPER', 'SInvType')");
            before.ForEach(new DAL.AppSettings().PAppSettings);
            DBL.AppSetting.Load_Settings();
            DBL.ZATCA.Cookies.zatcaAPI = null;
            DBL.ZATCA.Cookies.ZCertificate = null;
            global::ZalveRix.cUserCookie.MCNO = "1";
            try { api.Kill(); } catch (InvalidOperationException) { }
            api.WaitForExit(5000);
            try { Directory.Delete(data, true); } catch (IOException) { }
        }

        static T Field<T>(object form, string name)
        {
            return (T)typeof(global::ZalveRix.Settings.frmSettings).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Turns VAT and e-invoicing on as the vendor's rows do, onboards machine 7 from the settings screen and returns its stored certificate.</summary>
        Entity.Zatca.ZatcaCert Onboard()
        {
            fx.Execute("insert into ZatcaAPI (API_ID, API_Desc, IS_Active) values (9, N'developer portal', 1)");
            var settings = new DAL.AppSettings();
            settings.PAppSettings(new Entity.AppSetting { SettingName = "ZATCA", SettingValue = "True" });
            settings.PAppSettings(new Entity.AppSetting { SettingName = "ISVAT", SettingValue = "True" });
            settings.PAppSettings(new Entity.AppSetting { SettingName = "VATNO", SettingValue = "300000000000003" });
            settings.PAppSettings(new Entity.AppSetting { SettingName = "VATPER", SettingValue = "15" });
            DBL.AppSetting.Load_Settings();
            new DAL.Machines().FSave(new Entity.Machines { MCNO = "7", PC_NO = "PC-ONB", MC_Name = "Till 7" });
            global::ZalveRix.cUserCookie.componyInfo = DBL.ZATCA.Cookies.CompInfo = new Entity.ComponyInfo
            {
                Compony_Name = "Seller", StreetName = "King Fahd", CityName = "Riyadh", CitySubdivisionName = "Olaya", BuildingNumber = "1234", PostalZone = "12345"
            };
            DBL.ZATCA.Cookies.VATOBJ = DBL.VAT.VATOBJ;
            DBL.ZATCA.Cookies.zatcaAPI = new DAL.ZATCA.ZatcaAPI().getActiveAPI();

            using (var frm = new global::ZalveRix.Settings.frmSettings())
            {
                frm.Show();
                Field<TabControl>(frm, "SetMnu").SelectedTab = Field<TabPage>(frm, "tbZatca");
                Field<Button>(frm, "button8").PerformClick();
                foreach (TextBox otp in Field<FlowLayoutPanel>(frm, "pnlZatcaOTP").Controls.OfType<TextBox>())
                    otp.Text = "123456";
                // the button waits on its own thread, past its "please wait" message, until each machine's certificate is stored;
                // should it wait for ever, a certificate marked as the watchdog's is stored after a minute to end its wait
                bool done = false;
                var watchdog = new Thread(() =>
                {
                    for (int n = 0; n < 600 && !Volatile.Read(ref done); n++) Thread.Sleep(100);
                    if (!Volatile.Read(ref done))
                        fx.Execute(@"update ZatcaCert set CERTIFICATE = 'watchdog' where API = 9 and coalesce(CERTIFICATE, '') = '';
                            insert into ZatcaCert (MCID, API, CERTIFICATE) select MCNO, 9, 'watchdog' from MachinesTable where MCNO not in (select MCID from ZatcaCert where API = 9)");
                }) { IsBackground = true };
                watchdog.Start();
                var t = new System.Windows.Forms.Timer { Interval = 50 };
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                        f.DialogResult = DialogResult.OK;
                };
                t.Start();
                try { Field<Button>(frm, "btnStartOnBoarding").PerformClick(); }
                finally { Volatile.Write(ref done, true); t.Dispose(); }
                return new DAL.ZATCA.ZatcaCert().LoadCerificate("7", 9);
            }
        }

        [Fact]
        public void Machine_gets_its_signing_certificate_from_the_settings_button_after_the_sample_invoices_pass()
        {
            Entity.Zatca.ZatcaCert cert = Onboard();
            Assert.NotEqual("watchdog", cert?.CERTIFICATE);
            Assert.False(string.IsNullOrEmpty(cert?.SECRET));
            var sig = new Chilkat.XmlDSigGen();
            Assert.True(sig.SetX509Cert(ZATCA.DBL.Certificate.Load(new ZATCA.Entity.CSR { Cer = cert.CERTIFICATE, pk = cert.PRIVATEKEY }), true), sig.LastErrorText);
        }

        /// <summary>Onboards machine 7 and logs in on it as the main window does, the invoices simplified.</summary>
        void OnboardTill7()
        {
            Onboard();
            new InvoiceTests(fx); // logs in and books the sales accounts
            new DAL.AppSettings().PAppSettings(new Entity.AppSetting { SettingName = "SInvType", SettingValue = "True" });
            DBL.AppSetting.Load_Settings();
            global::ZalveRix.cUserCookie.MCNO = "7";
            DBL.ZATCA.Cookies.Load_Zatca_Setting("7"); // as the main window does at login
        }

        /// <summary>Saves and posts a new invoice of the operation on the invoice screen, of 1001×2 or, given a sale's number, returning it; returns its header and the QR its print took.</summary>
        static (Entity.TransactionsHD hd, string qr) Save(int op, int sale = 0)
        {
            string prints = Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prints")).FullName;
            int printed = Directory.GetFiles(prints).Length;
            using (var frm = new global::ZalveRix.Transactions.frmInvoices(op))
            {
                frm.Show();
                InvoiceTests.Answering(() =>
                {
                    InvoiceTests.Call(frm, "btnNew_Click", null, EventArgs.Empty);
                    if (sale > 0) InvoiceTests.Call(frm, "mnuLoadSalesInvoice_Click_1", null, EventArgs.Empty);
                    else InvoiceTests.AddLine(frm, 0, "1001", 2);
                    InvoiceTests.Call(frm, "btnSave_Click", null, EventArgs.Empty);
                }, sale);
                // a reported invoice prints once the stand-in has answered
                for (int n = 0; n < 300 && Directory.GetFiles(prints).Length == printed; n++) { Application.DoEvents(); Thread.Sleep(100); }
                return (new DAL.TransactionsHD().getByTrID(InvoiceTests.Field<int>(frm, "Transaction_ID")), InvoiceTests.Field<DBL.Printing.Invoice.cPrintInvoice>(frm, "InvoiceDoc").QR);
            }
        }

        /// <summary>The e-invoice row of the saved invoice once the stand-in has it (or after 30 s).</summary>
        static Entity.Zatca.EInvoice Reported(Entity.TransactionsHD hd)
        {
            Entity.Zatca.EInvoice einv = null;
            for (int n = 0; n < 300 && einv?.STATUS != true; n++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
                einv = new DAL.ZATCA.EInvoice().getEInvoice(hd.issyear, hd.Operation_ID, hd.Transaction_Dates, 7, hd.Transaction_No);
            }
            return einv;
        }

        [Fact]
        public void A_simplified_sale_of_the_invoice_screen_is_reported_at_once_and_keeps_its_QR()
        {
            OnboardTill7();
            var (hd, _) = Save(3);
            Entity.Zatca.EInvoice einv = Reported(hd);

            Assert.Equal((true, 'S', hd.UUID), (einv.STATUS, einv.INVTYPE, einv.UIID));
            Assert.False(string.IsNullOrEmpty(einv.QR));
            Assert.True(File.Exists(Path.Combine(data, "reported_" + hd.UUID + ".xml")));
        }

        [Fact]
        public void Purchases_are_not_reported_and_the_sales_around_them_chain_their_ICVs_and_hashes()
        {
            OnboardTill7();
            var sale = Save(3);
            var purchase = Save(1);
            var credit = Save(7);
            var purchaseReturn = Save(2);
            var saleReturn = Save(4, sale.hd.Transaction_No);

            foreach (var (hd, qr) in new[] { purchase, purchaseReturn })
            {
                Assert.True(hd.IsPosted);
                Assert.Null(new DAL.ZATCA.EInvoice().getEInvoice(hd.issyear, hd.Operation_ID, hd.Transaction_Dates, 7, hd.Transaction_No));
                Assert.True(string.IsNullOrEmpty(qr));
            }
            Entity.Zatca.EInvoice prev = null;
            foreach (var (hd, qr) in new[] { sale, credit, saleReturn })
            {
                Entity.Zatca.EInvoice einv = Reported(hd);
                Assert.Equal((true, hd.UUID, einv.QR), (einv.STATUS, einv.UIID, qr));
                if (prev != null)
                {
                    Assert.Equal(prev.ICV + 1, einv.ICV);
                    Assert.Contains(prev.INVHASH, Encoding.UTF8.GetString(Convert.FromBase64String(einv.INVOICE)));
                }
                prev = einv;
            }
            Assert.Empty(Directory.GetFiles(data).Where(f => f.Contains(purchase.hd.UUID) || f.Contains(purchaseReturn.hd.UUID)));
        }
    }
}
