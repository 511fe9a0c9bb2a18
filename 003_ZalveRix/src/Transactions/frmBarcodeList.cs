namespace ZalveRix.Transactions
{
    /// <summary>Picks one of the item's barcodes (units).</summary>
    public class frmBarcodeList : frmSearchParent
    {
        public int Item_ID;
        public Entity.Barcode Barcode;

        public frmBarcodeList()
        {
            Text = "وحدات الصنف";
            Load += (s, e) => dgResults.DataSource = new DAL.Barcode().getItemBarcode(new Entity.Barcode { ID = Item_ID });
        }

        protected override void SelectObject()
        {
            Barcode = dgResults.CurrentRow?.DataBoundItem as Entity.Barcode;
            if (Barcode != null) Close();
        }
    }
}
