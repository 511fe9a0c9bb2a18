using System;
using System.Windows.Forms;

namespace POS
{
    /// <summary>
    /// Shows the description and the price with VAT of a scanned or typed code, without adding it
    /// to the invoice.
    /// </summary>
    public partial class checkPrice : ParentForm
    {
        public checkPrice()
        {
            InitializeComponent();
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            int wh = cSingleTone.UserInfo.wh_no == 0 ? DBL.AppSetting.WH_NO : cSingleTone.UserInfo.wh_no;
            Entity.item itm = new DBL.ITEMS().getItem(txtCode.Text.Trim(), wh);
            if (itm != null && itm.ID > 0)
            {
                DBL.PROMO.getPromo(itm);
                decimal price = itm.SalesPrice;
                if (DBL.VAT.VATOBJ.ISVAT && itm.ISVAT && !DBL.AppSetting.SalesPriceIncVAT)
                    price += DBL.VAT.getVATAMT(price);
                lblDesc.Text = itm.ItemDescription;
                lblPrice.Text = price.ToString("n");
            }
            else
            {
                lblDesc.Text = "تأكد الصنف غير معرف";
                lblPrice.Text = "00.00";
            }
            txtCode.SelectAll();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
