using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace POS.Customers
{
    /// <summary>
    /// Finds customers by part of the name or by the whole mobile number; the chosen row becomes
    /// Customer, which stays null on Exit.
    /// </summary>
    public partial class frmSearch : ParentForm
    {
        public Entity.Customer Customer { get; set; }
        List<Entity.Customer> CustList;

        public frmSearch()
        {
            InitializeComponent();
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string kw = txtKeyword.Text.Trim();
                CustList = new DAL.cCuostomer().Search(new Entity.Customer() { Customer_Name = kw, Customer_Mobile = kw });
                dgResult.DataSource = CustList;
                dgResult.Focus();
            }
            else if (e.KeyCode == Keys.Down)
                dgResult.Focus();
        }

        private void Select_Customer()
        {
            if (dgResult.CurrentCell == null) return;
            Customer = CustList[dgResult.CurrentCell.RowIndex];
            Close();
        }

        private void dgResult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Select_Customer();
            }
        }

        private void dgResult_DoubleClick(object sender, EventArgs e)
        {
            Select_Customer();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
