using System.Collections.Generic;

namespace DBL
{
    /// <summary>
    /// A journal voucher's lines and the transactions that keep them: a line with a credit amount
    /// is a transaction on its Cr account, a line with a debit amount one on its Dt account.
    /// </summary>
    public class AccVoucher
    {
        public List<Entity.TransactionsHD> ConvertToTrHD(List<Entity.AccVoucher> Lines)
        {
            List<Entity.TransactionsHD> r = new List<Entity.TransactionsHD>();
            foreach (Entity.AccVoucher x in Lines)
            {
                Entity.TransactionsHD hd = new Entity.TransactionsHD
                {
                    Transaction_ID = x.TRID, Transaction_No = x.TRNO, Operation_ID = x.MOVMNT, Book_ID = x.BOOK, issyear = x.ISSYEAR,
                    Transaction_Dates = x.ISSDAT, Tim = x.TIM, User_ID = x.USRID, Transaction_Title = x.Transaction_Desc, yorref = x.REF,
                    CostCenterNo = x.CostCenterNo, CostCenterDsc = x.CostCenterDsc, Customer_ID = x.Customer_ID, MCNO = x.MCNO.ToString(),
                    Company_No = x.Company_No, IsPosted = x.ISPOSTED, VATNO = x.VATNO, VATNAME = x.VATNAME
                };
                if (x.Credit != 0)
                {
                    hd.Cr_Account_ID = x.Account_ID; hd.Cr_Account_NO = x.Account_Numbber; hd.Cr_Account_Name = x.Account_Name;
                    hd.Transaction_Amount = hd.Transaction_Total = x.Credit;
                }
                else
                {
                    hd.Dt_Account_ID = x.Account_ID; hd.Dt_Account_NO = x.Account_Numbber; hd.Dt_Account_Name = x.Account_Name;
                    hd.Transaction_Amount = hd.Transaction_Total = x.Debit;
                }
                r.Add(hd);
            }
            return r;
        }

        public List<Entity.AccVoucher> ConvertToVoucher(List<Entity.TransactionsHD> Transactions)
        {
            List<Entity.AccVoucher> r = new List<Entity.AccVoucher>();
            foreach (Entity.TransactionsHD hd in Transactions)
            {
                bool Cr = hd.Cr_Account_ID != 0;
                int.TryParse(hd.MCNO, out int MCNO);
                r.Add(new Entity.AccVoucher
                {
                    TRID = hd.Transaction_ID, Transaction_ID = hd.Transaction_ID, INVLN = r.Count + 1, TRNO = hd.Transaction_No, MOVMNT = hd.Operation_ID,
                    BOOK = hd.Book_ID, ISSYEAR = hd.issyear, ISSDAT = hd.Transaction_Dates, TIM = hd.Tim, USRID = hd.User_ID,
                    Transaction_Desc = hd.Transaction_Title, REF = hd.yorref, CostCenterNo = hd.CostCenterNo, CostCenterDsc = hd.CostCenterDsc,
                    Customer_ID = hd.Customer_ID, MCNO = MCNO, Company_No = hd.Company_No, ISPOSTED = hd.IsPosted, VATNO = hd.VATNO, VATNAME = hd.VATNAME,
                    Account_ID = Cr ? hd.Cr_Account_ID : hd.Dt_Account_ID,
                    Account_Numbber = Cr ? hd.Cr_Account_NO : hd.Dt_Account_NO,
                    Account_Name = Cr ? hd.Cr_Account_Name : hd.Dt_Account_Name,
                    Credit = Cr ? hd.Transaction_Amount : 0,
                    Debit = Cr ? 0 : hd.Transaction_Amount
                });
            }
            return r;
        }
    }
}
