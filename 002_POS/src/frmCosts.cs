using System;

namespace POS
{
    /// <summary>
    /// Shows the cost, minimum price and price of the active invoice line.
    /// </summary>
    public partial class frmCosts : ParentForm
    {
        public Entity.TransactionDT ActiveLine { get; set; }

        public frmCosts()
        {
            InitializeComponent();
        }

        private void frmCosts_Load(object sender, EventArgs e)
        {
            lblItem.Text = ActiveLine.Item_Code + " - " + ActiveLine.ItemDescription;
            lblCost.Text = ActiveLine.Item_Cost.ToString("n");
            lblMinPrice.Text = ActiveLine.Item_Min_Price.ToString("n");
            lblPrice.Text = ActiveLine.Item_Price.ToString("n");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
