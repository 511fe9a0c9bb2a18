/*
 * Lists the current year's transactions that are not yet posted, when the execute button is
 * pressed. Load_Report fetches them, binds them to the grid, gives the grid to the inherited
 * _dgResult, shows the count and formats the columns.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace ZalveRix.GUI.Accounts.Reports {
    public partial class frmTransactionStatus : rptParent {
        public frmTransactionStatus() {
            InitializeComponent();
        }

        private void frmTransactionStatus_Load(object sender, EventArgs e) {
        }

        private void btnExecute_Click(object sender, EventArgs e) {
            Load_Report();
        }

        private void Load_Report() {
            var Post = new DAL.Accounting.cReports();
            var Report = Post.ListTransactionByPostStatus(cUserCookie.Year, false);
            
            dg.DataSource = Report;
            _dgResult = dg;
            // The count comes from the fetched collection itself, so it shows 0 for an empty
            // result.
            lblTrnsCount.Text = Report.Count.ToString();
            Format_DG();
        }

        private void Format_DG() {
            // Column setup runs only when there are rows, so an empty result keeps the default
            // headers.
            if (dg.DataSource != null && dg.Rows.Count > 0) {
                dg.Columns["movmnt"].Visible = false;
                dg.Columns["Operation_Ar_Name"].HeaderText = "الحركـــــة";
                dg.Columns["Operation_Ar_Name"].Width = 150;
                dg.Columns["INVNO"].HeaderText = "الرقم";
                dg.Columns["INVNO"].Width = 100;
                dg.Columns["issdat"].HeaderText = "التاريـــخ";
                dg.Columns["issdat"].Width = 100;
                // The digit mask adds dashes to the numeric date; TrAmount uses the standard "n"
                // number format.
                dg.Columns["issdat"].DefaultCellStyle.Format = "####-##-##";
                dg.Columns["TrAmount"].HeaderText = "مبلغ العملية";
                dg.Columns["TrAmount"].Width = 100;
                dg.Columns["TrAmount"].DefaultCellStyle.Format = "n";
            }
        }
    }
}
