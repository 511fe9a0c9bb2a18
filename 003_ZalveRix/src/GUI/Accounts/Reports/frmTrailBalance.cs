/*
 * Builds a trial-balance grid for a date range over a chosen set of accounts. Load caches every
 * account sorted by number and limits both date controls to the user's year. When FValidate
 * passes, the Execute button runs Display_Account. That method filters the cached accounts by the
 * selected radio button, fills and computes each row's balances through the report logic object,
 * optionally drops rows with no balance, binds the grid and sets the print fields. Double-clicking
 * a row opens frmTrailBalanceDet for that account with the same dates and quarter setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Entity.Accounting;
namespace ZalveRix.GUI.Accounts.Reports
{
    public partial class frmTrailBalance : rptParent
    {
        DAL.Accounting.cReports dalRep = new DAL.Accounting.cReports();
        DAL.Accounting.Accounts dalAcc = new DAL.Accounting.Accounts();
        /// <summary>
        /// Shared report logic object; Display_Account sets its FDATE and TDATE before any
        /// Fill_Balance call, so balances are computed for the selected range.
        /// </summary>
        DBL.Accounting.Report dbl = new DBL.Accounting.Report();

        /// <summary>
        /// Loaded once in Load and sorted by account number; Display_Account filters this cached
        /// list on each run instead of reloading it.
        /// </summary>
        List<cAccounts> AccList;
        /// <summary>
        /// Rows of the last run, in the order bound to dgReport; dgReport_DoubleClick indexes it by
        /// grid row, and it stays null until Execute has run.
        /// </summary>
        List<TrailBalance> TrailBalanceReport;
        public frmTrailBalance()
        {
            InitializeComponent();
            // Hands the form's date controls to rptParent's members; this has to follow
            // InitializeComponent, which creates them.
            base.dtFrom = dtFrom;
            base.dtTo = dtTo;
        }


        private void Display_Account()
        {
            dbl.FDATE = dtFrom.getDateAsInt();
            dbl.TDATE = dtTo.getDateAsInt();

            TrailBalanceReport = new List<TrailBalance>();
            List<cAccounts> activeAccList;
            // Main-accounts mode keeps only accounts whose levelid equals the typed level, and
            // txtLevel is parsed once per account, so non-numeric text throws FormatException. The
            // all-accounts branch reuses AccList itself, which Load already ordered.
            if (this.rdMainAccounts.Checked)
                activeAccList = AccList
                    .FindAll(x => x.levelid == int.Parse(this.txtLevel.Text))
                    .OrderBy(x => x.Account_Number).ToList();
            else if (rdOperationAccount.Checked)
                activeAccList = AccList.FindAll(x => !x.isMain).OrderBy(y => y.Account_Number).ToList();
            else
                activeAccList = AccList;
            foreach (cAccounts item in activeAccList)
            {
                TrailBalance TrialItem = new TrailBalance
                {
                    Account_ID = item.Account_ID,
                    ISMAIN = item.isMain,
                    Account_Number = item.Account_Number,
                    Account_Name = item.Account_Name
                };
                this.TrailBalanceReport.Add(TrialItem);
            }

            foreach (Entity.Accounting.TrailBalance item in this.TrailBalanceReport)
            {
                // The first fill uses mode 'O' instead of 'F' when the quarter report is checked.
                // The 'T' fill always follows, and Calcolate_Balance runs only after both fills.
                if (!this.ckQuarterReport.Checked)
                    dbl.Fill_Balance(cUserCookie.Year, item, 'F');
                else
                    dbl.Fill_Balance(cUserCookie.Year, item, 'O');
                dbl.Fill_Balance(cUserCookie.Year, item, 'T');
                dbl.Calcolate_Balance(item);
            }
            // Totals are computed over every selected account before any zero-balance rows are
            // dropped.
            dbl.Calcolate_Totals(TrailBalanceReport);
            if (ckWithBalance.Checked)
                RemoveAccountWithoutBalace();
            // Binding the list makes grid row i correspond to TrailBalanceReport[i], which
            // dgReport_DoubleClick depends on.
            dgReport.DataSource = TrailBalanceReport;
            dbl.Format_DG(dgReport);
            PreparePrinting();
        }

        private void frmTrailBalance_Load(object sender, EventArgs e)
        {
            AccList = dalAcc.ListAll().OrderBy(x => x.Account_Number).ToList();

            dtFrom.Set_Calender(DBL.AppSetting.CALENDER);
            dtFrom.CurrentDate();
            dtFrom.changeControlColor(this.BackColor);
            dtFrom.ChangeBackground(this.BackColor);
            dtFrom.SetYear(cUserCookie.Year, false);

            dtTo.Set_Calender(DBL.AppSetting.CALENDER);
            dtTo.CurrentDate();
            dtTo.changeControlColor(this.BackColor);
            dtTo.ChangeBackground(this.BackColor);
            dtTo.SetYear(cUserCookie.Year, false);
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            if (FValidate())
                this.Display_Account();
        }

        private void ckOperationalAccount_CheckedChanged(object sender, EventArgs e)
        {
            if (rdMainAccounts.Checked)
                pnlLevel.Visible = true;
            else
                pnlLevel.Visible = false;
        }

        private void dgReport_DoubleClick(object sender, EventArgs e)
        {
            // Ignores double-clicks before any run or when the grid has no current cell.
            if (TrailBalanceReport == null || dgReport.CurrentCell == null)
                return;
            frmTrailBalanceDet frm = new frmTrailBalanceDet();
            frm.FDate = dtFrom.getDateAsInt();
            frm.TDate = dtTo.getDateAsInt();
            frm.AccObj = TrailBalanceReport[dgReport.CurrentCell.RowIndex];
            frm.QuarterReport = ckQuarterReport.Checked;
            frm.ShowDialog();
        }
        private void PreparePrinting()
        {
            _dgResult = this.dgReport;
            this.Landscap = true;
            this.ReportTitle = "ميزان مراجعة";
            // The '####/##/##' format inserts literal slashes into the integer date, so an
            // eight-digit value is split after its fourth and sixth digits.
            this.ReportPeriod = "عن الفترة " + dtFrom.getDateAsInt().ToString("####/##/##") + " إلى " + dtTo.getDateAsInt().ToString("####/##/##");
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            DBL.ExcelTools2 Excel = new DBL.ExcelTools2();
            // An empty EXLPTH setting falls back to an EXCEL folder under the application's
            // startup path.
            if (DBL.AppSetting.EXLPTH != "")
                Excel.FilePath = DBL.AppSetting.EXLPTH;
            else
                Excel.FilePath = System.Windows.Forms.Application.StartupPath + "\\EXCEL\\";
            Excel.Export(dgReport);
        }

        private void RemoveAccountWithoutBalace()
        {
            // Matching rows are collected first and removed in a second loop, because removing
            // from a List while a foreach enumerates it throws InvalidOperationException.
            List<TrailBalance> TempList = new List<TrailBalance>();
            foreach (TrailBalance item in TrailBalanceReport)
            {
                if (item.FCr == 0 && item.FDb == 0 && item.BCr == 0 && item.BDb == 0)
                    TempList.Add(item);
            }
            foreach (TrailBalance item in TempList)
                TrailBalanceReport.Remove(item);
        }

        /// <summary>
        /// Handles CheckedChanged for all three radio buttons; the level panel is shown only in
        /// main-accounts mode, the only filter that reads txtLevel.
        /// </summary>
        private void rdOperationAccount_CheckedChanged(object sender, EventArgs e)
        {
            if (rdMainAccounts.Checked)
                pnlLevel.Visible = true;
            else
                pnlLevel.Visible = false;

        }
    }
}
