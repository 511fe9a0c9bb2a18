using System.Globalization;
using System.Threading;

namespace DBL
{
    public static class CurrancyTools
    {
        /// <summary>Makes amounts formatted with "c" show the default currency's symbol.</summary>
        public static void setCurrSymbole()
        {
            Entity.Currencies cur = Currency.getDefault();
            if (cur == null)
                return;
            CultureInfo c = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            c.NumberFormat.CurrencySymbol = (cur.Currency_Symbol ?? "").Trim();
            Thread.CurrentThread.CurrentCulture = c;
        }
    }
}
