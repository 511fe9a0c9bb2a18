using System.Windows.Forms;

namespace ZalveRix.Transactions
{
    /// <summary>Picks one of the expiry dates the item is in stock with.</summary>
    public class frmItemExpireation : frmSearchParent
    {
        public int Item_ID, Expired;

        public frmItemExpireation()
        {
            Text = "تواريخ الصلاحية";
            Load += (s, e) => dgResults.DataSource = new DAL.Item().getItemExpireation(Item_ID);
        }

        protected override void SelectObject()
        {
            if (dgResults.CurrentRow == null) return;
            int.TryParse(dgResults.CurrentRow.Cells["Expired"].Value?.ToString(), out Expired);
            Close();
        }
    }
}
