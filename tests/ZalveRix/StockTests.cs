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

        /// <summary>A new item (or a new lot of it, by its expiry) with the given quantity bought into a warehouse; returns its ID.</summary>
        int Bought(string code, decimal qty, int wh = 1, int expired = 0)
        {
            if (expired == 0) fx.Execute("INSERT INTO ItemsTable (ItemCode, ItemDescription, UnitID, QtyinUnite, SalesPrice, MinPrice, ItemBPrice, ItemLastCost) VALUES (@c, @c, 1, 1, 10, 10, 4, 4)", new SqlParameter("@c", code));
            int item = (int)fx.Query("SELECT ID FROM ItemsTable WHERE ItemCode = @c", new SqlParameter("@c", code)).Rows[0][0];
            int id = new DAL.TransactionsHD().Save(new Entity.TransactionsHD { Operation_ID = 1, Transaction_No = item, Transaction_Dates = Today, issyear = Today / 10000, Book_ID = 1, Br_ID = 1, IsPosted = true, Tim = "10:00", DISCTYPE = '=', MCNO = "1" });
            new DAL.TransactionsDT().Save(new Entity.TransactionDT { Transaction_ID = id, Operation_ID = 1, INVNO = item, INVLN = 1, Item_ID = item, Item_Code = code, ItemDescription = code, Unit_Qty = 1, Item_qty = qty, Item_Price = 4, ISSYEAR = Today / 10000, ISSDAT = Today, UnitName = "", WH_NO = wh, Expired = expired });
            return item;
        }

        decimal Stock(int item, int wh = 1) => Convert.ToDecimal(fx.Query("SELECT SUM(Qty) FROM SQQty WHERE Item_ID = " + item + " AND WH_NO = " + wh).Rows[0][0]);

        /// <summary>A new warehouse, so that a test makes the day's only count sheet of it.</summary>
        static int Warehouse(string name)
        {
            new DAL.wherehouses().FSave(new Entity.wherehouses { wh_desc = name });
            return new DAL.wherehouses().getList().Single(w => w.wh_desc == name).wh_no;
        }

        /// <summary>A count sheet screen on warehouse wh.</summary>
        static ZalveRix.inventory.frmFillInventory Sheet(int wh)
        {
            var frm = new ZalveRix.inventory.frmFillInventory();
            frm.Show();
            Field<ComboBox>(frm, "cmbWherehouse").SelectedValue = wh;
            return frm;
        }

        /// <summary>Runs act, answering the first visible form of type T that it opens, if any, with answer.</summary>
        static void Answering<T>(Action<T> answer, Action act) where T : Form => Answering(f => f is T, f => answer((T)f), act);

        static void Answering(Func<Form, bool> which, Action<Form> answer, Action act)
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && which(x));
                if (f == null) return;
                t.Dispose();
                answer(f);
            };
            t.Start();
            try { act(); } finally { t.Dispose(); }
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>Runs act, answering the open or save file dialog that it shows with path.</summary>
        static void Choosing(string path, Action act) => Answering(f => f.GetType().Name == "DialogForm", f =>
        {
            All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
            ((Button)f.AcceptButton).PerformClick();
        }, act);

        [Fact]
        public void A_location_counted_from_the_observer_is_listed_as_its_paper_and_its_count_file_settles_the_count_sheet()
        {
            int wh = Warehouse("IC-WH"), a = Bought("IC-A", 10, wh), b = Bought("IC-B", 10, wh);
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            using (var frm = new ZalveRix.inventory.frmInvObserver())
            {
                frm.Show();
                Answering<ZalveRix.inventory.frmAdd>(add =>
                {
                    var boxes = add.Controls[0].Controls;
                    boxes[1].Text = "IC-LOC";
                    foreach (var (code, qty) in new[] { ("IC-A", 4m), ("IC-B", 12m) })
                    {
                        boxes[3].Text = code;
                        ((NumericUpDown)boxes[5]).Value = qty;
                        ((Button)boxes[8]).PerformClick();
                    }
                    add.Close();
                }, () => Click(frm, "btnAddToPapers_Click"));
                Field<ListBox>(frm, "lstLocation").SelectedItem = "IC-LOC";
                Click(frm, "lstLocation_DoubleClick");
                var users = Field<DataGridView>(frm, "dgPerTime");
                users.CurrentCell = users["Full_NAME", 0];
                Click(frm, "dgPerTime_DoubleClick");
                Assert.Equal(new[] { "IC-A", "IC-B" }, Field<System.Collections.Generic.List<Entity.Inventory.InvTable>>(frm, "InvPaper").Select(l => l.BARCODE));
                Answering<ZalveRix.inventory.frmReports>(r =>
                {
                    Choosing(file, () => r.Controls.OfType<Button>().Single().PerformClick());
                    r.Close();
                }, () => Click(frm, "btnReport_Click"));
            }
            using (var frm = Sheet(wh))
            {
                Click(frm, "btnNewInv_Click");
                Choosing(file, () => Click(frm, "button1_Click"));
                frm.GetType().GetMethod("btnManual_Click_1", Private).Invoke(frm, new object[] { Field<Button>(frm, "btnFromFile"), EventArgs.Empty });
                Click(frm, "btnCreate_Click");
                while (Field<System.ComponentModel.BackgroundWorker>(frm, "bgw").IsBusy) Application.DoEvents();
                Click(frm, "btnPost_Click");
            }
            fx.Execute("DELETE FROM InvTable WHERE LOCATION = 'IC-LOC'");
            Assert.Equal((4m, 12m), (Stock(a, wh), Stock(b, wh)));
        }

        [Fact]
        public void Settling_a_count_sheet_with_nothing_counted_is_refused()
        {
            int wh = Warehouse("ES-WH");
            Bought("ES-A", 5, wh);
            using (var frm = Sheet(wh))
            {
                Click(frm, "btnNewInv_Click");
                Click(frm, "btnPost_Click");
            }
            Assert.Empty(fx.Query("SELECT * FROM TransactionsTable WHERE Operation_ID = 99 AND Tr_Note = '" + wh + "'").Rows);
            Assert.False(Convert.ToBoolean(fx.Query("SELECT MAX(CAST(POSTED AS int)) FROM stbeg WHERE WH_NO = " + wh).Rows[0][0]));
        }

        [Fact]
        public void A_bom_with_no_or_an_unknown_component_and_a_production_order_of_quantity_zero_are_refused()
        {
            Bought("MZ-A", 5);
            int product = Bought("MZ-P", 0);
            using (var frm = new ZalveRix.GUI.Manufacturing.frmBOM())
            {
                frm.Show();
                Field<TextBox>(frm, "txtItem").Text = "MZ-P";
                Click(frm, "btnSave_Click");
                Assert.Null(new DAL.Manufacturing.BOM().getHead(product));
                var dg = Field<DataGridView>(frm, "dgMaterials");
                dg.Rows.Add("MZ-NONE", 1, 0);
                Click(frm, "btnSave_Click");
                Assert.Null(new DAL.Manufacturing.BOM().getHead(product));
                dg.Rows.Clear();
                dg.Rows.Add("MZ-A", 1, 0);
                Click(frm, "btnSave_Click");
            }
            using (var frm = new ZalveRix.GUI.Manufacturing.frmProductionOrder())
            {
                frm.Show();
                Field<ComboBox>(frm, "cmbBOM").SelectedValue = new DAL.Manufacturing.BOM().getHead(product).BOM_ID;
                Click(frm, "btnCalc_Click");
                Click(frm, "btnSave_Click");
                Assert.Equal(0, Field<Entity.Manufacturing.ViewModels.ProductionOrderFull>(frm, "order").Header.ProductionOrder_ID);
            }
        }

        [Fact]
        public void Purchase_preparation_lists_an_item_of_two_lots_once_with_their_stock()
        {
            int item = Bought("PL-A", 3);
            Bought("PL-A", 5, 1, 20300101);
            using (var frm = new ZalveRix.PO.frmPrepare())
            {
                frm.Show();
                Field<CheckBox>(frm, "ckStockPurchase").Checked = true;
                Click(frm, "btnFindInv_Click");
                var rows = Field<DataTable>(frm, "dtItems").Rows.Cast<DataRow>().Where(r => (int)r["Item_ID"] == item).ToList();
                Assert.Equal(8m, Convert.ToDecimal(rows.Single()["Stock"]));
            }
        }

        [Fact]
        public void The_items_chosen_in_purchase_preparation_become_the_saved_lines_of_a_purchase_order()
        {
            if (!cUserCookie.Authorized) ZalveRixStartTests.Login("admin", "admin");
            cUserCookie.componyInfo = new DAL.Company().getCompany(1);
            cUserCookie.MCNO = "1";
            DBL.AppSetting.Load_Settings();
            Bought("PO-LOW", 1);
            int id;
            using (var frm = new ZalveRix.Transactions.frmInvoices(14))
            {
                frm.Show();
                Answering<ZalveRix.Transactions.frmStartNumber>(f => Field<Button>(f, "btnOk").PerformClick(), () => Click(frm, "btnNew_Click"));
                Answering<ZalveRix.PO.frmPrepare>(p =>
                {
                    Field<CheckBox>(p, "ckStockPurchase").Checked = true;
                    Click(p, "btnFindInv_Click");
                    var dt = Field<DataTable>(p, "dtItems");
                    DataRow low = dt.Rows.Cast<DataRow>().Single(r => r["itemcode"].ToString() == "PO-LOW");
                    low["Select"] = true;
                    low["Order"] = 6;
                    Click(p, "btnSelect_Click");
                }, () => Click(frm, "btnItemsPropose_Click"));
                Answering<ZalveRix.Transactions.frmSaveInvocie2>(f => All(f).OfType<Button>().First(b => b.Text == "حفظ").PerformClick(), () => Click(frm, "btnSave_Click"));
                id = Field<int>(frm, "Transaction_ID");
            }
            var line = fx.Query("SELECT Item_Code, ITMNAME, UNTNAME, Item_qty FROM TransactionsDetailsTable WHERE Transaction_ID = " + id).Rows.Cast<DataRow>().Single();
            Assert.Equal(("PO-LOW", "PO-LOW", 6m), (line["Item_Code"].ToString().Trim(), line["ITMNAME"].ToString().Trim(), Convert.ToDecimal(line["Item_qty"])));
            Assert.NotEqual("", line["UNTNAME"].ToString().Trim());
            Assert.Equal(24m, new DAL.TransactionsHD().getByTrID(id).Transaction_Amount);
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
