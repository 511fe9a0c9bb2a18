using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    [Collection("Database")]
    public class PromotionTests
    {
        readonly DatabaseFixture db;
        public PromotionTests(DatabaseFixture db) { this.db = db; }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>The promotion screen, shown to the admin, with the items of the group picked at 10% off.</summary>
        static global::ZalveRix.GUI.PROMO.frmPromo Promo(string group)
        {
            global::ZalveRix.cUserCookie.UserObj = new Entity.User { ID = 1 };
            DBL.cPermissionsTool.UserPermissionList = new global::DAL.UserPermissions().getUserPer(new Entity.User { ID = 1, AppNo = global::ZalveRix.cUserCookie.AppNO });
            var frm = new global::ZalveRix.GUI.PROMO.frmPromo();
            frm.Show();
            InvoiceDialogTests.Answering<global::ZalveRix.GUI.PROMO.frmItemsList>(l =>
            {
                Field<FlowLayoutPanel>(l, "pnlGroups").Controls.OfType<Button>().Single(b => b.Text == group).PerformClick();
                Field<TextBox>(l, "txtAmount").Text = "10";
                Field<Button>(l, "button1").PerformClick();
            }, () => InvoiceDialogTests.Call(frm, "Add_Items"));
            return frm;
        }

        [Fact]
        public void A_promotion_of_the_items_picked_is_saved_found_by_its_number_and_sold_at_its_price_on_the_POS()
        {
            db.Execute("INSERT INTO ItemsGroupsTable (ItemGroupName) VALUES (N'Promo group')");
            db.Execute(@"INSERT INTO ItemsTable (ItemCode, ItemDescription, UnitID, QtyinUnite, SalesPrice, MinPrice, ItemBPrice, ItemLastCost, GroupID, ISVAT)
                SELECT c.code, c.code, 1, 1, c.price, 1, 1, 1, g.ID, 0 FROM (SELECT 'T-PRO1' AS code, 10 AS price UNION ALL SELECT 'T-PRO2', 20) c, ItemsGroupsTable g WHERE g.ItemGroupName = N'Promo group'");
            int no;
            using (var frm = Promo("Promo group"))
            {
                frm.FSave();
                no = Field<int>(frm, "PRONO");
                frm.FNew();
                InvoiceDialogTests.Call(frm, "Show_Promo", no);
                Assert.Equal(new[] { ("T-PRO1", 10m, 9m), ("T-PRO2", 20m, 18m) },
                    Field<List<Entity.PROMO.STPRODT>>(frm, "Lines").Select(l => (l.ITMCODE, l.ITMPRIC, l.PROPRIC)).OrderBy(l => l.ITMCODE));
            }
            Assert.Equal(DateTime.Today, new global::DAL.PROMO.STPROHD().getProHD(no).PROSTART);

            new SaleTests(db);
            DBL.AppSetting.ZEROSTOCK = false;
            var pos = new POS.frmTransactions(3);
            pos.Show();
            Field<TextBox>(pos, "txtCode").Text = "T-PRO2";
            pos.QueryItem();
            var lines = Field<List<Entity.TransactionDT>>(pos, "dtList");
            Assert.Equal(18m, lines.Single().Item_Price);
            lines.Clear();
            pos.Close();
        }

        [Fact]
        public void A_promotion_of_three_items_loses_its_last_line_and_another_and_reloads_with_the_one_left()
        {
            db.Execute("INSERT INTO ItemsGroupsTable (ItemGroupName) VALUES (N'Promo three')");
            db.Execute(@"INSERT INTO ItemsTable (ItemCode, ItemDescription, UnitID, QtyinUnite, SalesPrice, MinPrice, ItemBPrice, ItemLastCost, GroupID, ISVAT)
                SELECT c.code, c.code, 1, 1, 10, 1, 1, 1, g.ID, 0 FROM (SELECT 'T-PRD1' AS code UNION ALL SELECT 'T-PRD2' UNION ALL SELECT 'T-PRD3') c, ItemsGroupsTable g WHERE g.ItemGroupName = N'Promo three'");
            using (var frm = Promo("Promo three"))
            {
                var dg = Field<DataGridView>(frm, "dgLines");
                foreach (int row in new[] { 2, 0 })
                {
                    dg.CurrentCell = dg.Rows[row].Cells["ITMCODE"];
                    InvoiceDialogTests.Call(frm, "Delete_Line");
                }
                frm.FSave();
                int no = Field<int>(frm, "PRONO");
                frm.FNew();
                InvoiceDialogTests.Call(frm, "Show_Promo", no);
                Assert.Equal(new[] { "T-PRD2" }, dg.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["ITMCODE"].Value));
            }
        }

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
