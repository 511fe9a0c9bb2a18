using System;
using System.Collections.Generic;
using System.Data;

namespace DBL.Report
{
    /// <summary>
    /// The customers' balances of a year by age: each balance is laid on the customer's latest
    /// debts first, each part counted in the period of its debt's age in days.
    /// </summary>
    public class AgingReport
    {
        public class Line
        {
            public int AccountID { get; set; }
            public string AccountNumber { get; set; }
            public string AccountName { get; set; }
            public decimal P0_30 { get; set; }
            public decimal P31_60 { get; set; }
            public decimal P61_90 { get; set; }
            public decimal Over_90 { get; set; }
            public decimal Balance { get; set; }
        }

        private readonly int Year;

        public AgingReport(int Year)
        {
            this.Year = Year;
        }

        public List<Line> Generate_Report()
        {
            var dal = new DAL.Reports.Statistic.Accounting();
            DataTable Trans = dal.ListCustomerWithBalanceTransactions(Year);
            List<Line> r = new List<Line>();
            foreach (DataRow c in dal.ListCustomerWithBalance(Year).Rows)
            {
                Line l = new Line { AccountID = Convert.ToInt32(c["Account_ID"]), AccountNumber = c["Account_Number"].ToString(), AccountName = c["Account_Name"].ToString(), Balance = Convert.ToDecimal(c["Balance"]) };
                decimal Rest = l.Balance;
                foreach (DataRow t in Trans.Select("ACCID = " + l.AccountID, "TDays ASC"))
                {
                    if (Rest <= 0) break;
                    decimal Part = Math.Min(Rest, Convert.ToDecimal(t["CR"]));
                    int Days = Convert.ToInt32(t["TDays"]);
                    if (Days <= 30) l.P0_30 += Part;
                    else if (Days <= 60) l.P31_60 += Part;
                    else if (Days <= 90) l.P61_90 += Part;
                    else l.Over_90 += Part;
                    Rest -= Part;
                }
                l.Over_90 += Rest;
                r.Add(l);
            }
            return r;
        }
    }
}
