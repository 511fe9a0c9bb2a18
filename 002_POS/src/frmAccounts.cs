using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace POS
{
    /// <summary>
    /// Lists the accounts of type Account_Desc (2 takes customer types 2 and 4) filtered by the
    /// typed name or number; the chosen row becomes Selected_Account, which stays null on Exit.
    /// </summary>
    public partial class frmAccounts : ParentForm
    {
        public int Account_Desc { get; set; }
        public Entity.Accounting.cAccounts Selected_Account { get; set; }
        List<Entity.Accounting.cAccounts> AccList;

        public frmAccounts()
        {
            InitializeComponent();
        }

        private void frmAccounts_Load(object sender, EventArgs e)
        {
            List_Accounts();
        }

        private void List_Accounts()
        {
            AccList = new DAL.Accounting.Accounts().Find(Account_Desc, txtKeyword.Text.Trim());
            dgResult.DataSource = AccList;
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                List_Accounts();
            else if (e.KeyCode == Keys.Down)
                dgResult.Focus();
        }

        private void Select_Account()
        {
            if (dgResult.CurrentCell == null) return;
            Selected_Account = AccList[dgResult.CurrentCell.RowIndex];
            Close();
        }

        private void dgResult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Select_Account();
            }
        }

        private void dgResult_DoubleClick(object sender, EventArgs e)
        {
            Select_Account();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
