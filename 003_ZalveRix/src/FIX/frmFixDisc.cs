/*
 * Lists transaction rows for a date range in a grid and, on request, writes back a per-unit
 * discount for each listed row. Load sets both date controls to the current date in the configured
 * calendar. Find fills the shared dtResult table and enables Fix only when rows came back, so Fix
 * works on the last search result.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalveRix.FIX
{
    public partial class frmFixDisc : frmParent
    {
        public frmFixDisc()
        {
            InitializeComponent();
        }


        DAL.FIX.GN dal = new DAL.FIX.GN();

        private void frmFixDisc_Load(object sender, EventArgs e)
        {
            dtFrom.changeControlColor(this.BackColor);
            dtTo.changeControlColor(this.BackColor);
            dtFrom.Set_Calender(DBL.AppSetting.CALENDER);
            dtTo.Set_Calender(DBL.AppSetting.CALENDER);
            dtFrom.CurrentDate();
            dtTo.CurrentDate();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            dtResult = dal.getINVDISC(dtFrom.getDateAsInt(), dtTo.getDateAsInt());
            // Disabled before rebinding, so an empty search leaves Fix unavailable.
            btnFix.Enabled = false;
            dgResult.DataSource = dtResult;
            if (dtResult.Rows.Count>0)
            {
                btnFix.Enabled = true;
                dgResult.DataSource = dtResult;
            }
        }

        private void btnFix_Click(object sender, EventArgs e)
        {
            // Trans_AMount
            decimal TransAmt = 0;
            decimal Disc = 0;
            decimal Qty = 0;
            char discType = '=';
            foreach (DataRow item in dtResult.Rows)
            {
                decimal.TryParse(item["Transaction_Amount"].ToString(),out TransAmt);
                decimal.TryParse(item["Transaction_Discount"].ToString(), out Disc);
                decimal.TryParse(item["Qty"].ToString(), out Qty);
                char.TryParse(item["DISCTYPE"].ToString(), out discType);
                // A failed parse leaves Qty at 0; such rows and true zero quantities are skipped
                // so nothing is divided by zero.
                if (Qty == 0)
                    continue;
                // The discount amount is divided by quantity: an amount of 30 on Qty 3 sends 10
                // for that Transaction_ID.
                dal.Fix(int.Parse(item["Transaction_ID"].ToString()), (DBL.InvoiceTools.getDiscAmount(discType, TransAmt, Disc)/Qty));
            }
            MessageBox.Show("Done ..");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
