using System;
using System.Data;
using System.Windows.Forms;
using Entity.Accounting;

namespace ZalveRix.GUI.Accounts.Reports
{
    /// <summary>
    /// The statement of AccObj from FDate to TDate (the current year when unset): one row a
    /// journal line with the running balance, after the balance before FDate when OldBalance; the
    /// balance is by the account's nature as cReports.getBalance takes it (Account_State '+' Db less Cr, else Cr less Db).
    /// </summary>
    public class frmAccountStatment : BaseForm
    {
        public cAccounts AccObj;
        public int FDate, TDate;
        public bool OldBalance;
        private readonly DataGridView dgResult = new DataGridView() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RightToLeft = RightToLeft.Yes };

        public frmAccountStatment()
        {
            Text = "كشف حساب";
            Width = 900; Height = 550;
            RightToLeft = RightToLeft.Yes;
            Controls.Add(dgResult);
            Load += (s, e) => Display_Statment();
        }

        private void Display_Statment()
        {
            if (AccObj == null) return;
            if (FDate == 0) FDate = cUserCookie.Year * 10000 + 101;
            if (TDate == 0) TDate = cUserCookie.Year * 10000 + 1231;
            Text = "كشف حساب " + AccObj.Account_Number + " - " + AccObj.Account_Name;
            var dal = new DAL.Accounting.AccountStatment();
            DataTable dt = new DataTable();
            foreach (string c in new[] { "ISSDAT", "MOVMNTDESC", "TRNO", "JRDESC", "Cr", "Db", "Balance" })
                dt.Columns.Add(c, c == "Cr" || c == "Db" || c == "Balance" ? typeof(decimal) : typeof(string));
            decimal Cr = 0, Db = 0;
            if (OldBalance)
            {
                dal.getOldBalance(AccObj.Account_ID, FDate, DBL.AppSetting.ACCSYSTEM, cUserCookie.Year, out Cr, out Db);
                dt.Rows.Add(FDate, "رصيد سابق", "", "", Cr, Db, Balance(Cr, Db));
            }
            foreach (AccountStatment x in dal.getAccountHistory(AccObj.Account_ID, FDate, TDate, DBL.AppSetting.ACCSYSTEM, cUserCookie.Year))
            {
                Cr += x.Cr; Db += x.Db;
                dt.Rows.Add(x.ISSDAT, x.MOVMNTDESC, x.TRNO, x.JRDESC, x.Cr, x.Db, Balance(Cr, Db));
            }
            dgResult.DataSource = dt;
        }

        private decimal Balance(decimal Cr, decimal Db)
        {
            return AccObj.Account_State == "+" ? Db - Cr : Cr - Db;
        }
    }
}
