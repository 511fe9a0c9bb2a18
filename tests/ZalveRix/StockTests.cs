using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalveRix;

namespace Tests
{
    /// <summary>Stocktaking, purchase preparation and manufacturing, run through their screens on stock bought through the DAL.</summary>
    [Collection("Database")]
    public class StockTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly int Today = int.Parse(DateTime.Today.ToString("yyyyMMdd"));
        readonly DatabaseFixture fx;

        public StockTests(DatabaseFixture fx)
        {
            this.fx = fx;
            cUserCookie.db = fx.Db;
            cUserCookie.Year = DateTime.Today.Year;
            cUserCookie.CurrDate = Today;
            cUserCookie.UserObj = new Entity.User { ID = 1 };
            DBL.AppSetting.WH_NO = 1;
        }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Private).GetValue(o);

        static void Click(object frm, string method) => frm.GetType().GetMethod(method, Private).Invoke(frm, new object[] { null, EventArgs.Empty });

        /// <summary>A new item with the given quantity bought into warehouse 1; returns its ID.</summary>
        int Bought(string code, decimal qty)
        {
            fx.Execute("INSERT INTO ItemsTable (ItemCode, ItemDescription, UnitID, QtyinUnite, SalesPrice, MinPrice, ItemBPrice, ItemLastCost) VALUES (@c, @c, 1, 1, 10, 10, 4, 4)", new SqlParameter("@c", code));
            int item = (int)fx.Query("SELECT ID FROM ItemsTable WHERE ItemCode = @c", new SqlParameter("@c", code)).Rows[0][0];
            int id = new DAL.TransactionsHD().Save(new Entity.TransactionsHD { Operation_ID = 1, Transaction_No = item, Transaction_Dates = Today, issyear = Today / 10000, Book_ID = 1, Br_ID = 1, IsPosted = true, Tim = "10:00", DISCTYPE = '=', MCNO = "1" });
            new DAL.TransactionsDT().Save(new Entity.TransactionDT { Transaction_ID = id, Operation_ID = 1, INVNO = item, INVLN = 1, Item_ID = item, Item_Code = code, ItemDescription = code, Unit_Qty = 1, Item_qty = qty, Item_Price = 4, ISSYEAR = Today / 10000, ISSDAT = Today, UnitName = "", WH_NO = 1 });
            return item;
        }

        decimal Stock(int item) => Convert.ToDecimal(fx.Query("SELECT SUM(Qty) FROM SQQty WHERE Item_ID = " + item + " AND WH_NO = 1").Rows[0][0]);

        /// <summary>Runs act, answering the first visible form of type T that it opens with answer.</summary>
        static void Answering<T>(Action<T> answer, Action act) where T : Form
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Dispose();
                answer(f);
            };
            t.Start();
            act();
        }

        [Fact]
        public void The_observers_amounts_button_shows_the_days_count_at_cost()
        {
            var inv = new Entity.Inventory.InvTable { ISSDAT = Today, USID = 1, UTIME = 1, LOCATION = "A1", BARCODE = "1001", QTY = 3 };
            new DAL.Inventory.InvTable().FSAVE(inv);
            using (var frm = new ZalveRix.inventory.frmInvObserver())
            {
                frm.Show();
                Field<Button>(frm, "btmAmounts").PerformClick();
                using (var amounts = Application.OpenForms.OfType<ZalveRix.inventory.frmAounts>().Single())
                {
                    decimal cost = Convert.ToDecimal(fx.Query("SELECT ItemBPrice FROM ItemsTable WHERE ItemCode = '1001'").Rows[0][0]);
                    Assert.Contains((3 * cost).ToString("n"), amounts.Controls.OfType<Label>().Single().Text);
                }
            }
        }

        [Fact]
        public void Purchase_preparation_puts_the_items_under_the_minimum_on_the_order()
        {
            Bought("PP-LOW", 2);
            Bought("PP-HIGH", 500);
            using (var frm = new ZalveRix.PO.frmPrepare())
            {
                frm.Show();
                Field<CheckBox>(frm, "ckStockPurchase").Checked = true;
                Click(frm, "btnFindInv_Click");
                Answering<ZalveRix.PO.frmSelectConditions>(c =>
                {
                    var boxes = c.Controls[0].Controls;
                    ((CheckBox)boxes[2]).Checked = true;
                    ((NumericUpDown)boxes[3]).Value = 10;
                    ((Button)boxes[4]).PerformClick();
                }, () => Click(frm, "btnSelectWithFilter_Click"));
                Click(frm, "btnSelect_Click");
                var codes = frm.selectedItems.Rows.Cast<DataRow>().Select(r => r["itmcode"].ToString()).ToList();
                Assert.Contains("PP-LOW", codes);
                Assert.DoesNotContain("PP-HIGH", codes);
            }
        }

        [Fact]
        public void A_count_sheet_is_created_counted_and_settled_into_stock()
        {
            int counted = Bought("CS-1", 100), untouched = Bought("CS-2", 7);
            using (var frm = new ZalveRix.inventory.frmFillInventory())
            {
                frm.Show();
                Click(frm, "btnNewInv_Click");
                var dal = new DAL.STBEG.STBEG();
                var line = dal.Load(cUserCookie.Year, Field<int>(frm, "INVNO"), 1).Single(s => s.ITMID == counted);
                line.INVQTY = 95;
                dal.InsertInvQty(line);
                Click(frm, "btnPost_Click");
            }
            Assert.Equal((95m, 7m), (Stock(counted), Stock(untouched)));
        }

        [Fact]
        public void An_approved_production_order_issues_its_bom_components_and_receives_the_product()
        {
            int a = Bought("MF-A", 50), b = Bought("MF-B", 50), product = Bought("MF-P", 0);
            using (var frm = new ZalveRix.GUI.Manufacturing.frmBOM())
            {
                frm.Show();
                Field<TextBox>(frm, "txtItem").Text = "MF-P";
                var dg = Field<DataGridView>(frm, "dgMaterials");
                dg.Rows.Add("MF-A", 2, 0);
                dg.Rows.Add("MF-B", 1, 0);
                Click(frm, "btnSave_Click");
            }
            using (var frm = new ZalveRix.GUI.Manufacturing.frmProductionOrder())
            {
                frm.Show();
                Field<ComboBox>(frm, "cmbBOM").SelectedValue = new DAL.Manufacturing.BOM().getHead(product).BOM_ID;
                Field<NumericUpDown>(frm, "numQty").Value = 5;
                Click(frm, "btnCalc_Click");
                Click(frm, "btnSave_Click");
                Click(frm, "btnApprove_Click");
                Assert.Equal((40m, 45m, 5m), (Stock(a), Stock(b), Stock(product)));
                Click(frm, "btnCancel_Click");
            }
            Assert.Equal((50m, 50m, 0m), (Stock(a), Stock(b), Stock(product)));
        }

        [Fact]
        public void A_transfer_of_two_lines_moves_their_stock_to_a_new_warehouse_refuses_an_empty_one_and_reloads()
        {
            if (!cUserCookie.Authorized) ZalveRixStartTests.Login("admin", "admin");
            cUserCookie.componyInfo = new DAL.Company().getCompany(1);
            int a = Bought("TR-A", 10), b = Bought("TR-B", 10);
            new DAL.wherehouses().FSave(new Entity.wherehouses { wh_desc = "TR-WH" });
            int to = new DAL.wherehouses().getList().Single(w => w.wh_desc == "TR-WH").wh_no;
            int no;
            using (var frm = new ZalveRix.GUI.Transactions.frmTransfare())
            {
                frm.Show();
                frm.FNew();
                foreach (var (box, wh) in new[] { ("txtSWHNO", 1), ("txtDWHNO", to) })
                {
                    Field<TextBox>(frm, box).Text = wh.ToString();
                    frm.GetType().GetMethod("Fill_Wherehouse", Private).Invoke(frm, new object[] { Field<TextBox>(frm, box), new KeyEventArgs(Keys.Return) });
                }
                frm.FSave();
                Assert.Equal(0, Field<Entity.TransactionsHD>(frm, "HDObj").Transaction_ID);
                foreach (var (code, qty) in new[] { ("TR-A", "3"), ("TR-B", "1") })
                {
                    Field<TextBox>(frm, "txtITMCODE").Text = code;
                    frm.GetType().GetMethod("findITM", Private).Invoke(frm, new object[] { Field<TextBox>(frm, "txtITMCODE") });
                    Field<TextBox>(frm, "txtITMQTY").Text = qty;
                    frm.GetType().GetMethod("AddItem", Private).Invoke(frm, null);
                }
                frm.FSave();
                no = Field<Entity.TransactionsHD>(frm, "HDObj").Transaction_No;
            }
            var item = new DAL.Item();
            Assert.Equal((7m, 3m, 9m, 1m), (item.getItemStock(1, a), item.getItemStock(to, a), item.getItemStock(1, b), item.getItemStock(to, b)));
            using (var frm = new ZalveRix.GUI.Transactions.frmTransfare())
            {
                frm.GetType().GetMethod("Fill_Transaction", Private).Invoke(frm, new object[] { no });
                Assert.Equal(new[] { "TR-A", "TR-B" }, Field<System.Collections.Generic.List<Entity.TransactionDT>>(frm, "SLST").Select(d => d.Item_Code.Trim()));
                Assert.Equal((1, to), (Field<Entity.wherehouses>(frm, "sourceWH").wh_no, Field<Entity.wherehouses>(frm, "DistWH").wh_no));
            }
        }
    }
}
