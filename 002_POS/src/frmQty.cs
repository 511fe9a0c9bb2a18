using System;

namespace POS
{
    /// <summary>
    /// Edits a quantity: the caller sets ItemQty and reads it back; only a value above zero
    /// replaces it, and Exit leaves it as it was.
    /// </summary>
    public partial class frmQty : ParentForm
    {
        public decimal ItemQty { get; set; }

        public frmQty()
        {
            InitializeComponent();
        }

        private void frmQty_Load(object sender, EventArgs e)
        {
            txtQty.Text = ItemQty.ToString();
            txtQty.SelectAll();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal qty;
            if (decimal.TryParse(txtQty.Text, out qty) && qty > 0)
            {
                ItemQty = qty;
                Close();
            }
            else
                txtQty.SelectAll();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
