using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace DBL.ZATCA
{
    public static class Notifications
    {
        /// <summary>
        /// With e-invoicing on, looks in the background for the year's simplified invoices not yet
        /// reported; with SendReport it reports them first. What is still unreported up to
        /// CurrDate is then shown to the user.
        /// </summary>
        public static void StartZatcaBackgroundCheck(int ISSYEAR, int CurrDate, bool SendReport)
        {
            if (!AppSetting.ZATCA) return;
            SynchronizationContext ui = SynchronizationContext.Current;
            Task.Run(async () =>
            {
                DAL.ZATCA.EInvoice dal = new DAL.ZATCA.EInvoice();
                int left = 0;
                foreach (string mc in dal.ListMC())
                    foreach (Entity.Zatca.EInvoice e in dal.ListVATINVOICE(mc, '0').Where(x => x.ISSYEAR == ISSYEAR && x.ISSDAT <= CurrDate))
                    {
                        var inv = new global::ZATCA.Entity.Invoice { uuid = e.UIID, invoiceHash = e.INVHASH, invoice = e.INVOICE };
                        if (!SendReport || await ZatcaHelper.Send("invoices/reporting/single", inv, e.ISSYEAR, e.ISSDAT, e.MCNO, int.Parse(e.MOVMNT), e.INVNO) == null)
                            left++;
                    }
                if (left > 0)
                    ui?.Post(_ => User_Message.Show(left + " فاتورة إلكترونية لم يتم إرسالها للهيئة", ToastV2.ToastType.Warning), null);
            });
        }
    }
}
