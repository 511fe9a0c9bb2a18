using System;
using System.Threading;

namespace DBL.ZATCA
{
    /// <summary>Reports the simplified e-invoices not yet sent, of every machine, again every Interval minutes.</summary>
    public class Reporter
    {
        readonly Entity.Zatca.ZatcaCert Certificate;
        readonly string PCNO;

        public Reporter(Entity.Zatca.ZatcaCert Certificate, string PCNO)
        {
            this.Certificate = Certificate;
            this.PCNO = PCNO;
        }

        public void Run(int Interval)
        {
            DAL.ZATCA.EInvoice dal = new DAL.ZATCA.EInvoice();
            while (Cookies.ZCertificate == Certificate)
            {
                foreach (string mc in dal.ListMC())
                    foreach (Entity.Zatca.EInvoice e in dal.ListVATINVOICE(mc, '0'))
                    {
                        var inv = new global::ZATCA.Entity.Invoice { uuid = e.UIID, invoiceHash = e.INVHASH, invoice = e.INVOICE };
                        ZatcaHelper.Send("invoices/reporting/single", inv, e.ISSYEAR, e.ISSDAT, e.MCNO, int.Parse(e.MOVMNT), e.INVNO).Wait();
                    }
                Thread.Sleep(TimeSpan.FromMinutes(Math.Max(1, Interval)));
            }
        }
    }
}
