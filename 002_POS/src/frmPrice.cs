using System;

namespace POS
{
    /// <summary>
    /// Changes the price of the line the caller hands in, in place. The price is typed as shown on
    /// the shelf, so with SalesPriceIncVAT the VAT is taken out first.
    /// </summary>
    public partial class frmPrice : ParentForm
    {
        public Entity.TransactionDT TransactionDT { get; set; }

        bool IncVAT => DBL.VAT.VATOBJ.ISVAT && DBL.AppSetting.SalesPriceIncVAT && TransactionDT.VAT > 0;

        public frmPrice()
        {
            InitializeComponent();
        }

        private void frmPrice_Load(object sender, EventArgs e)
        {
            txtPrice.Text = (TransactionDT.Item_Price + (IncVAT ? TransactionDT.VATAMT : 0)).ToString("0.00");
            txtPrice.SelectAll();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal price;
            if (!decimal.TryParse(txtPrice.Text, out price) || price <= 0)
            {
                txtPrice.SelectAll();
                return;
            }
            if (IncVAT)
                price = price / (1 + (DBL.VAT.VATOBJ.VATPER / 100));
            TransactionDT.Item_Price = price;
            TransactionDT.VATAMT = TransactionDT.VAT > 0 ? DBL.VAT.getVATAMT(price) : 0;
            TransactionDT.Item_Total = TransactionDT.Item_qty * (price + TransactionDT.VATAMT);
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
