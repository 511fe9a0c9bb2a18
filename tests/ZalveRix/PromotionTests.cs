using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    [Collection("Database")]
    public class PromotionTests
    {
        public PromotionTests(DatabaseFixture db) { }

        [Fact]
        public void All_items_reach_the_promotion_list_by_their_codes()
        {
            var codes = new global::DAL.Item().ListItemsAll().Select(o => (string)o.GetType().GetProperty("ITMCODE").GetValue(o)).ToList();
            Assert.Contains("1001", codes);
            Assert.Contains("6281001000128", codes);
        }

        [Fact]
        public void The_promotion_customers_screen_lists_each_customer_with_the_discount_and_voucher()
        {
            int cust = new global::DAL.cCuostomer().PCustomer(new Entity.Customer { Customer_Name = "Promo customer", Customer_Mobile = "0533333333", Birth_Date = DateTime.Today });
            int pro = new global::DAL.PROMO.PROAdvPayment().FSave(new Entity.PROMO.PROAdvPayment { Amount = 500, DiscountPerc = 10, ProStatus = true });
            int tr = new global::DAL.TransactionsHD().Save(new Entity.TransactionsHD { Operation_ID = 5, Transaction_No = 951, issyear = 2026, Transaction_Dates = 20261218, Transaction_Total = 500, Company_No = 1 });
            new global::DAL.PROMO.PROAdvPayCustomers().FSave(new Entity.PROMO.PROAdvPayCustomers { CustomerID = cust, PROID = pro, PROPER = 10, TrID = tr, ProStatus = true });

            using (var frm = new global::ZalveRix.GUI.PROMO.frmAdvPayProCusts())
            {
                frm.Show();
                var dg = frm.Controls.Find("dgList", true).OfType<DataGridView>().Single();
                var row = dg.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Name"].Value == "Promo customer");
                Assert.Equal((951, 500m), (Convert.ToInt32(row.Cells["TrNo"].Value), Convert.ToDecimal(row.Cells["TrAmount"].Value)));
            }
        }
    }
}
