/*
 * Shows the breakdown of one trial-balance account. On load it lists the children of that
 * account's main number and computes each child's balances the same way the trial balance does.
 * The caller must set AccObj, FDate, TDate and QuarterReport before ShowDialog, because Load reads
 * them. Print fields are set only when at least one row was produced.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using Entity.Accounting;
namespace ZalveRix.GUI.Accounts.Reports
{
    public partial class frmTrailBalanceDet : rptParent
    {
        public int FDate { get; set; }
        public int TDate { get; set; }

        public bool QuarterReport { get; set; }
        /// <summary>
        /// The row chosen in frmTrailBalance; getMainNumber turns its Account_Number into a main
        /// number, and that number's children become this grid's rows.
        /// </summary>
        public Entity.Accounting.TrailBalance AccObj { get; set; }
        List<cAccounts> AccountList;
        List<TrailBalance> TrBaRep;
        DAL.Accounting.cReports RepDAL = new DAL.Accounting.cReports();
        DAL.Accounting.Accounts AccDAL = new DAL.Accounting.Accounts();

        private DBL.Accounting.Report dbl = new DBL.Accounting.Report();

        public frmTrailBalanceDet()
        {
            InitializeComponent();
        }

        private void frmTrailBalanceDet_Load(object sender, EventArgs e)
        {
            AccountList = AccDAL.ListChilds(RepDAL.getMainNumber(AccObj.Account_Number));
            TrBaRep = new List<TrailBalance>();
            dbl.FDATE = FDate;
            dbl.TDATE = TDate;
            foreach (cAccounts item in AccountList)
            {
                TrailBalance TrialItem = new TrailBalance();
                TrialItem.Account_ID = item.Account_ID;
                TrialItem.Account_Name = item.Account_Name;
                TrialItem.Account_Number = item.Account_Number;
                TrialItem.ISMAIN = item.isMain;
                // As in frmTrailBalance, mode 'O' replaces 'F' for quarter reports, and 'T' is
                // always filled before Calcolate_Balance.
                if (!QuarterReport)
                    dbl.Fill_Balance(cUserCookie.Year, TrialItem, 'F');
                else
                    dbl.Fill_Balance(cUserCookie.Year, TrialItem, 'O');
                dbl.Fill_Balance(cUserCookie.Year, TrialItem, 'T');
                dbl.Calcolate_Balance(TrialItem);
                TrBaRep.Add(TrialItem);
            }
            dbl.Calcolate_Totals(TrBaRep);
            dgReport.DataSource = TrBaRep;
            dbl.Format_DG(dgReport);
            PreparePrinting();
        }


        #region Printing
        public void PreparePrinting()
        {
            // When there are no child accounts, the printing fields stay unset.
            if (TrBaRep != null && TrBaRep.Count > 0)
            {
                this._dgResult = this.dgReport;
                this.ReportTitle = string.Format("ميزان تحليلي لحساب {0} - {1}", AccObj.Account_Number, AccObj.Account_Name);
                this.ReportPeriod = "عن الفترة " + FDate.ToString("####/##/##") + " إلى " + TDate.ToString("####/##/##");
            }
        }

        #endregion
    }
}
