using System.Collections.Generic;
using Entity.DTO.POS;
using Entity.DTO.Reports;

namespace DBL.Report
{
    public static class Calculations
    {
        /// <summary>
        /// Sums the cash, card and transfer of a till's operations; those whose BOX_Affect is '-'
        /// (returns) take away. Total is what the three bring in together.
        /// </summary>
        public static CasherSummary CalculatePaymentSummary(List<POSSummary> RepList)
        {
            CasherSummary cs = new CasherSummary();
            foreach (POSSummary x in RepList ?? new List<POSSummary>())
            {
                int sign = x.BOX_Affect?.Trim() == "-" ? -1 : 1;
                cs.Cash += sign * x.Cash_Amount;
                cs.Card += sign * x.Card_Amount;
                cs.Transfer += sign * x.Transfare_Amount;
            }
            cs.Total = cs.Cash + cs.Card + cs.Transfer;
            return cs;
        }
    }
}
