using System.Windows.Forms;

namespace ZalveRix.Items
{
    /// <summary>The bar codes of an item with their units and prices.</summary>
    public class frmBarcods : BaseForm
    {
        public frmBarcods(int Item_ID, string Desc, decimal SalePrice, decimal LastPrice)
        {
            Text = Desc + " - " + SalePrice.ToString("n2") + " / " + LastPrice.ToString("n2");
            Size = new System.Drawing.Size(600, 300);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = new DAL.Barcode().getItemBarcode(new Entity.Barcode() { ID = Item_ID }) });
        }
    }
}
