using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace POS
{
    /// <summary>
    /// Loads a sale of this machine and year by its number for a return: cash sale 3 for return 4,
    /// credit sale 7 for return 20. The rows picked in the grid (all rows when none is picked)
    /// come back in SelectedItems as fresh copies, so editing them leaves SourceDT, the original
    /// lines, as saved. RetInv holds the sale's earlier returns.
    /// </summary>
    public partial class frmLoadInvoice : ParentForm
    {
        public int INVNO { get; set; }
        public Entity.TransactionsHD TrHD { get; set; }
        public List<Entity.TransactionDT> SourceDT { get; set; }
        public List<Entity.TransactionDT> SelectedItems { get; set; }
        public List<Entity.TransactionsReturns> RetInv { get; set; }
        int movmnt;
        DAL.TransactionsDT dtDAL = new DAL.TransactionsDT();

        public frmLoadInvoice(int movmnt)
        {
            InitializeComponent();
            this.movmnt = movmnt;
        }

        private void txtINVNO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            int no;
            int.TryParse(txtINVNO.Text, out no);
            TrHD = new DAL.TransactionsHD().getByNumber(new Entity.TransactionsHD()
            {
                issyear = cSingleTone.ISSYEAR,
                Operation_ID = movmnt == 20 ? 7 : 3,
                Transaction_No = no,
                MCNO = cSingleTone.MCNO
            });
            if (TrHD == null)
            {
                dgResult.DataSource = null;
                lblMsg.Text = "الفاتورة غير موجودة";
                txtINVNO.SelectAll();
                return;
            }
            lblMsg.Text = TrHD.Customer_Name;
            INVNO = no;
            SourceDT = dtDAL.getByHeader(TrHD);
            RetInv = new DAL.TransactionsReturns().getItemBySalesID(TrHD.Transaction_ID);
            dgResult.DataSource = SourceDT;
            dgResult.ClearSelection();
            dgResult.Focus();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (TrHD == null) return;
            List<Entity.TransactionDT> copy = dtDAL.getByHeader(TrHD);
            List<int> rows = dgResult.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToList();
            SelectedItems = rows.Count == 0 ? copy : rows.Select(i => copy[i]).ToList();
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
