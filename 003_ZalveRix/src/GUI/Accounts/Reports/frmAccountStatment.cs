using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DBL.Printing.TablePrinting;
using Entity.Accounting;

namespace ZalveRix.GUI.Accounts.Reports
{
    /// <summary>
    /// The statement of AccObj from FDate to TDate (the current year when unset): one row a
    /// journal line with the running balance, after the balance before FDate when OldBalance; the
    /// balance is by the account's nature as cReports.getBalance takes it (Account_State '+' Db less Cr, else Cr less Db).
    /// Its print writes the grid under the account's title, with the totals after it.
    /// </summary>
    public class frmAccountStatment : rptParent
    {
        public cAccounts AccObj;
        public int FDate, TDate;
        public bool OldBalance;
        private readonly DataGridView dgResult = new DataGridView() { Location = new Point(12, 50), Size = new Size(860, 450), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, ReadOnly = true, AllowUserToAddRows = false, RightToLeft = RightToLeft.Yes };

        public frmAccountStatment()
        {
            Text = "كشف حساب";
            Width = 900; Height = 550;
            RightToLeft = RightToLeft.Yes;
            btnPrint.Location = new Point(777, 10);
            btnExport.Location = new Point(677, 10);
            btnExit.Location = new Point(12, 10);
            ptrInfo.Visible = false;
            Controls.Add(dgResult);
            _dgResult = dgResult;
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
                dt.Columns.Add(c, c == "Cr" || c == "Db" || c == "Balance" ? typeof(decimal) : c == "ISSDAT" ? typeof(int) : typeof(string));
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
            foreach (var (name, header, width) in new[] { ("ISSDAT", "التاريخ", 90), ("MOVMNTDESC", "العملية", 110), ("TRNO", "الرقم", 65), ("JRDESC", "البيــــــان", 250), ("Cr", "مدين", 100), ("Db", "دائن", 100), ("Balance", "الرصيد", 110) })
            {
                dgResult.Columns[name].HeaderText = header;
                dgResult.Columns[name].Width = width;
                dgResult.Columns[name].DefaultCellStyle.Format = name == "ISSDAT" ? "####-##-##" : "n";
            }
            ReportTitle = Text;
            ReportPeriod = "من " + FDate.ToString("####/##/##") + " إلى " + TDate.ToString("####/##/##");
            PrintingTime = "تاريخ الطباعة : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            PrintingUser = "بواسطة  : " + cUserCookie.UserObj?.Full_Name;
            Raping_Column_INX = 3;
            SummaryBox = true;
            ConditionLine = true;
            SummLines.Add(new SummaryLine() { Line = " إجمالي المدين : " + Cr.ToString("n") + "   إجمالي الدائن : " + Db.ToString("n") + "   الرصيد : " + Balance(Cr, Db).ToString("n"), fnt = new Font("Times New Roman", 12, FontStyle.Bold) });
        }

        private decimal Balance(decimal Cr, decimal Db)
        {
            return AccObj.Account_State == "+" ? Db - Cr : Cr - Db;
        }
    }
}
