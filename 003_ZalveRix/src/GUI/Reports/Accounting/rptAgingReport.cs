/*
 * Builds an aging report for the user's year on a worker thread and shows it in a grid, with
 * amounts split into 0-30, 31-60, 61-90 and over-90 columns plus a balance. Loading the form
 * caches every non-main account, which a double-click uses to open that account's statement for
 * the whole year. After each generation the grid is formatted and the title and period are set for
 * printing.
 */
using DAL.Accounting;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Entity.Reports;
using Entity.Accounting;
using ZalveRix.GUI.Accounts.Reports;

namespace ZalveRix.GUI.Reports.Accounting
{
    public partial class rptAgingReport : rptParent
    {
        DBL.Report.AgingReport _aging;
        DAL.Accounting.Accounts AccDAL = new DAL.Accounting.Accounts();
        System.Collections.Generic.List<cAccounts> AllAccount;
        public rptAgingReport()
        {
            this.InitializeComponent();
            _dgResult = dg;
        }
        private void rptAgingReport_Load(object sender, EventArgs e)
        {
            DBL.CurrancyTools.setCurrSymbole();
            // Cached once per form load, so the double-click lookup needs no further query;
            // accounts added later are not found until the form is reopened.
            AllAccount = AccDAL.ListAll().FindAll(x => x.isMain == false);
        }
        private void Format_DG()
        {
            // Skips formatting when the report returned null, since there would be no columns to
            // look up.
            if (dg.DataSource == null) return;
            this.dg.Columns["AccountID"].Visible = false;
            this.dg.Columns["AccountNumber"].HeaderText = "الرقم";
            this.dg.Columns["AccountNumber"].Width = 85;
            this.dg.Columns["AccountName"].HeaderText = "الحساب";
            this.dg.Columns["AccountName"].Width = 200;
            this.dg.Columns["P0_30"].HeaderText = "0-30";
            this.dg.Columns["P0_30"].Width = 85;
            this.dg.Columns["P0_30"].DefaultCellStyle.Format = "n";
            this.dg.Columns["P31_60"].HeaderText = "31-60";
            this.dg.Columns["P31_60"].Width = 85;
            this.dg.Columns["P31_60"].DefaultCellStyle.Format = "n";
            this.dg.Columns["P61_90"].HeaderText = "61-90";
            this.dg.Columns["P61_90"].Width = 85;
            this.dg.Columns["P61_90"].DefaultCellStyle.Format = "n";
            this.dg.Columns["Over_90"].HeaderText = "اكثر";
            this.dg.Columns["Over_90"].Width = 85;
            this.dg.Columns["Over_90"].DefaultCellStyle.Format = "n";
            this.dg.Columns["Balance"].HeaderText = "الرصيد";
            this.dg.Columns["Balance"].Width = 85;
            this.dg.Columns["Balance"].DefaultCellStyle.Format = "n";
        }
        private void dg_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A value that does not parse leaves Acc_Number at 0, and List.Find then returns
                // null if no cached account has that number.
                int.TryParse(dg["AccountNumber", dg.CurrentCell.RowIndex].Value.ToString(), out int Acc_Number);
                // The period is the full year: year Y becomes the integers Y0101 and Y1231.
                frmAccountStatment acc = new frmAccountStatment
                {
                    AccObj = AllAccount.Find(x => x.Account_Number == Acc_Number),
                    FDate = int.Parse(string.Format("{0}0101", cUserCookie.Year)),
                    TDate = int.Parse(string.Format("{0}1231", cUserCookie.Year)),
                    OldBalance = true
                };
                // The using block disposes the statement form once its modal dialog closes.
                using (acc) acc.ShowDialog();
            }
            catch { }
        }
        private void PreparePrinting()
        {
            _dgResult = dg;
            ReportTitle = Text;
            ReportPeriod = " بتاريخ  " + cUserCookie.CurrDate.ToString("####/##/##");
        }
        private async void btnGenerate_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the report runs, so a second click cannot start
            // another generation.
            btnGenerate.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                _aging = new DBL.Report.AgingReport(cUserCookie.Year);
                // Generate_Report runs on the thread pool; the await resumes on the UI thread
                // before the grid is bound and formatted.
                dg.DataSource = await Task.Run(() => _aging.Generate_Report());
                Format_DG();
                PreparePrinting();
            }
            finally
            {
                // The finally block restores cursor and button even when generation throws; there
                // is no catch, so the exception still leaves the async void handler.
                this.Cursor = Cursors.Default;
                btnGenerate.Enabled = true;
            }
        }
    }
}
