using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalveRix;
using ZalveRix.Items;

namespace Tests
{
    [Collection("Database")]
    public class ItemsTests
    {
        readonly DatabaseFixture fx;

        public ItemsTests(DatabaseFixture fx)
        {
            this.fx = fx;
            cUserCookie.db = fx.Db;
            cUserCookie.UserObj = new Entity.User { ID = 1 };
            DBL.cPermissionsTool.UserPermissionList = new DAL.UserPermissions().getUserPer(new Entity.User { ID = 1, AppNo = cUserCookie.AppNO });
        }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        int NewItem(string code, decimal price, decimal cost)
        {
            fx.Execute("INSERT INTO ItemsTable (ItemCode, ItemDescription, UnitID, QtyinUnite, SalesPrice, MinPrice, ItemBPrice, ItemLastCost) VALUES (@c, @c, 1, 1, @p, @p, @k, @k)",
                new SqlParameter("@c", code), new SqlParameter("@p", price), new SqlParameter("@k", cost));
            return (int)fx.Query("SELECT ID FROM ItemsTable WHERE ItemCode = @c", new SqlParameter("@c", code)).Rows[0][0];
        }

        [Fact]
        public void A_group_added_in_the_group_list_is_given_to_an_item_in_the_item_card_and_filters_items_sales()
        {
            DBL.MCSetting.Company_NO = 1;
            int id = NewItem("T-GRP", 8, 5);
            ReportTests.Save(3, 20311201, 0, (id, "T-GRP", 2, 8), (2, "1002", 1, 35));
            using (var card = new frmAddItem(id))
            {
                card.Show();
                Field<Button>(card, "btnEdit").PerformClick();
                InvoiceDialogTests.Answering<ZalveRix.GUI.Groups.List>(l =>
                {
                    InvoiceDialogTests.All(l).OfType<TextBox>().Single().Text = "Juices";
                    InvoiceDialogTests.Button(l, "إضافة مجموعة").PerformClick();
                    var lst = InvoiceDialogTests.All(l).OfType<ListBox>().Single();
                    lst.SelectedItem = lst.Items.Cast<Entity.ItemGroup>().Single(g => g.ItemGroupName == "Juices");
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lst, new object[] { EventArgs.Empty });
                }, () => InvoiceDialogTests.Call(card, "btnGroupSearch_Click", null, EventArgs.Empty));
                Field<Button>(card, "btnSave").PerformClick();
            }
            using (var rpt = new ZalveRix.GUI.Reports.Sales.frmItemsSales())
            {
                rpt.Show();
                foreach (var (field, date) in new[] { ("dtFrom", 20311201), ("dtTo", 20311201) })
                    ((ZalveRix.CustomControl.DateControl)typeof(rptParent).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(rpt)).setDateAdInt(date);
                InvoiceDialogTests.Picking<frmListGroup>(o => ((Entity.ItemGroup)o).ItemGroupName == "Juices", () => InvoiceDialogTests.Call(rpt, "btnGroupsList_Click", null, EventArgs.Empty));
                Field<Button>(rpt, "btnShow").PerformClick();
                Assert.Equal(new[] { "T-GRP", "الإجمـــــــــــالي" }, Field<DataGridView>(rpt, "dgResult").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Item_Code"].Value.ToString().Trim()));
            }
        }

        [Fact]
        public void F7_finds_an_item_by_its_code_and_hands_it_to_the_item_card()
        {
            var msger = new cMessenger();
            using (var frm = new frmItemSearch(ref msger, 0))
            {
                frm.Show();
                Field<TextBox>(frm, "txtKeyword").Text = "1002";
                Field<Button>(frm, "btnSearch").PerformClick();
                var grid = Field<DataGridView>(frm, "dgSearchResuts");
                Assert.Equal("أرز 5 كجم", grid["ItemDescription", 0].Value);
                grid.CurrentCell = grid["ItemCode", 0];
                frm.GetType().GetMethod("dgSearchResuts_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { grid, EventArgs.Empty });
            }
            using (var card = new frmAddItem(msger.Item_ID))
                Assert.Equal("1002", Field<TextBox>(card, "txtItemCode").Text);
        }

        [Fact]
        public void Editing_the_price_in_the_item_card_keeps_the_cost_and_logs_the_old_and_new_price()
        {
            int id = NewItem("T-PRICE", 10, 4);
            using (var card = new frmAddItem(id))
            {
                card.Show();
                Field<Button>(card, "btnEdit").PerformClick();
                Field<TextBox>(card, "txtSalesPrice").Text = "12";
                Field<Button>(card, "btnSave").PerformClick();
            }

            DataRow item = fx.Query("SELECT * FROM ItemsTable WHERE ID = " + id).Rows[0];
            Assert.Equal((12m, 4m, 4m), ((decimal)item["SalesPrice"], (decimal)item["ItemBPrice"], (decimal)item["ItemLastCost"]));
            DataRow log = fx.Query("SELECT * FROM QstPriceLogs WHERE item_ID = " + id).Rows.Cast<DataRow>().Single();
            Assert.Equal(("T-PRICE", "12", "مدير النظام"), (log["ItemDescription"].ToString(), log["newpric"].ToString(), log["Full_Name"].ToString()));
        }

        [Fact]
        public void Label_printing_finds_items_by_code_and_by_description_and_lists_them_with_their_price()
        {
            using (var frm = new frmBarcodePrinting())
            {
                frm.Show();
                var grid = Field<DataGridView>(frm, "dgSearchResults");
                Field<ComboBox>(frm, "cmbSearchType").SelectedIndex = 1;
                Field<TextBox>(frm, "txtKeyword").Text = "حليب";
                Field<Button>(frm, "btnSearch").PerformClick();
                Assert.Equal("1003", grid["ItemCode", 0].Value);

                Field<ComboBox>(frm, "cmbSearchType").SelectedIndex = 0;
                Field<TextBox>(frm, "txtKeyword").Text = "1002";
                Field<Button>(frm, "btnSearch").PerformClick();
                grid.CurrentCell = grid["ItemCode", 0];
                Field<Button>(frm, "btnAddToList").PerformClick();
                DataRow label = Field<DataTable>(frm, "dtItems").Rows.Cast<DataRow>().Single();
                Assert.Equal(("1002", 35.0), (label["ItemCode"], label["ItemPrice"]));
            }
        }

        [Fact]
        public void An_item_made_in_the_item_card_gets_a_second_unit_and_is_found_by_its_code_and_by_that_units_barcode()
        {
            int id;
            using (var card = new frmAddItem())
            {
                card.Show();
                Field<Button>(card, "btnNew").PerformClick();
                Field<TextBox>(card, "txtItemCode").Text = "T-UNIT";
                Field<TextBox>(card, "txtDescriptions").Text = "Juice";
                Field<TextBox>(card, "txtSalesPrice").Text = "3";
                Field<TextBox>(card, "txtMinPrice").Text = "2";
                Field<Button>(card, "btnSave").PerformClick();
                id = card.itmObj.ID;
            }
            using (var units = new frmBarcods(id, "Juice", 3, 2))
            {
                units.Show();
                Field<TextBox>(units, "txtName").Text = "Box";
                Field<TextBox>(units, "txtRate").Text = "6";
                units.GetType().GetMethod("Suggest_Prices", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(units, null);
                Field<TextBox>(units, "txtBarcode").Text = "T-UNIT-6";
                Field<Button>(units, "btnSave").PerformClick();
            }

            var item = new DAL.Item().ItemQueryN("T-UNIT", 1);
            var box = new DAL.Item().ItemQueryN("T-UNIT-6", 1);
            Assert.Equal((id, 1m, 3m), (item.ID, item.QtyinUnite, item.SalesPrice));
            Assert.Equal((id, 6m, 18m), (box.ID, box.QtyinUnite, box.SalesPrice));
        }

        [Fact]
        public void The_item_card_refuses_an_item_with_no_description()
        {
            using (var card = new frmAddItem())
            {
                card.Show();
                Field<Button>(card, "btnNew").PerformClick();
                Field<TextBox>(card, "txtItemCode").Text = "T-NONAME";
                Field<TextBox>(card, "txtSalesPrice").Text = "3";
                Field<TextBox>(card, "txtMinPrice").Text = "2";
                Field<Button>(card, "btnSave").PerformClick();
                Assert.Equal(0, card.itmObj.ID);
            }
            Assert.Empty(fx.Query("SELECT ID FROM ItemsTable WHERE ItemCode = 'T-NONAME'").Rows);
        }

        [Fact]
        public void An_item_edited_right_after_it_is_added_logs_its_id_and_its_old_price_and_description()
        {
            int id;
            using (var card = new frmAddItem())
            {
                card.Show();
                Field<Button>(card, "btnNew").PerformClick();
                Field<TextBox>(card, "txtItemCode").Text = "T-LOG";
                Field<TextBox>(card, "txtDescriptions").Text = "Tea";
                Field<TextBox>(card, "txtSalesPrice").Text = "5";
                Field<TextBox>(card, "txtMinPrice").Text = "4";
                Field<Button>(card, "btnSave").PerformClick();
                id = card.itmObj.ID;
                Field<Button>(card, "btnEdit").PerformClick();
                Field<TextBox>(card, "txtDescriptions").Text = "Green tea";
                Field<TextBox>(card, "txtSalesPrice").Text = "6";
                Field<Button>(card, "btnSave").PerformClick();
            }

            Assert.True(id > 0);
            DataRow price = fx.Query("SELECT * FROM stPricLogs WHERE itmcode = 'T-LOG'").Rows.Cast<DataRow>().Single();
            Assert.Equal((id, 5m, 6m, 4m), (Convert.ToInt32(price["item_ID"]), decimal.Parse(price["oldpric"].ToString()), decimal.Parse(price["newpric"].ToString()), decimal.Parse(price["oldmpric"].ToString())));
            DataRow desc = fx.Query("SELECT * FROM stDescLogs WHERE itmcode = 'T-LOG'").Rows.Cast<DataRow>().Single();
            Assert.Equal((id, "Tea", "Green tea"), (Convert.ToInt32(desc["item_ID"]), desc["Old_Desc"].ToString(), desc["New_Desc"].ToString()));
        }

        [Fact]
        public void An_addition_of_a_new_item_is_saved_with_the_item_at_its_price_in_halalas()
        {
            int id;
            using (var card = new frmAddItem())
            {
                card.Show();
                Field<Button>(card, "btnNew").PerformClick();
                Field<TextBox>(card, "txtItemCode").Text = "T-ADD";
                Field<TextBox>(card, "txtDescriptions").Text = "Burger";
                Field<TextBox>(card, "txtSalesPrice").Text = "9";
                Field<TextBox>(card, "txtMinPrice").Text = "8";
                Field<TextBox>(card, "txtAddtionsAr").Text = "Cheese";
                Field<TextBox>(card, "txtAddtionsPrice").Text = "2.5";
                InvoiceDialogTests.Call(card, "btnAddAdditons_Click", null, EventArgs.Empty);
                Field<Button>(card, "btnSave").PerformClick();
                id = card.itmObj.ID;
                InvoiceDialogTests.Call(card, "btnAddSave_Click", null, EventArgs.Empty);
            }
            DataRow add = fx.Query("SELECT Item_ID, Price FROM ItemsAddtions WHERE AdditionDescAr = 'Cheese'").Rows.Cast<DataRow>().Single();
            Assert.Equal((id, 2.5m), (Convert.ToInt32(add["Item_ID"]), Convert.ToDecimal(add["Price"])));
        }

        [Fact]
        public void Two_edits_in_a_row_log_each_edits_own_old_price_and_description()
        {
            int id = NewItem("T-TWICE", 27, 4);
            using (var card = new frmAddItem(id))
            {
                card.Show();
                foreach (var (price, desc) in new[] { ("30", "Tea"), ("31", "Green tea") })
                {
                    Field<Button>(card, "btnEdit").PerformClick();
                    Field<TextBox>(card, "txtDescriptions").Text = desc;
                    Field<TextBox>(card, "txtSalesPrice").Text = price;
                    Field<Button>(card, "btnSave").PerformClick();
                }
            }

            Assert.Equal(new[] { "27>30", "30>31" }, fx.Query("SELECT oldpric, newpric FROM stPricLogs WHERE item_ID = " + id + " ORDER BY ID").Rows.Cast<DataRow>().Select(r => $"{decimal.Parse(r[0].ToString()):0}>{decimal.Parse(r[1].ToString()):0}"));
            Assert.Equal(new[] { "T-TWICE>Tea", "Tea>Green tea" }, fx.Query("SELECT Old_Desc, New_Desc FROM stDescLogs WHERE item_ID = " + id + " ORDER BY ID").Rows.Cast<DataRow>().Select(r => r[0] + ">" + r[1]));
        }

        [Fact]
        public void Converting_two_items_into_a_third_moves_their_stock_and_prints_the_conversions_cost()
        {
            int oil = NewItem("T-OIL", 10, 2), flour = NewItem("T-FLOUR", 10, 5), cake = NewItem("T-CAKE", 30, 0);
            cUserCookie.MCNO = "1";
            cUserCookie.Year = DateTime.Today.Year;
            cUserCookie.componyInfo = new Entity.ComponyInfo { Company_No = 1 };
            var frm = new global::ZalveRix.GUI.Items.frmCMITM();
            frm.Show();
            frm.FNew();
            foreach (var (side, code, qty) in new[] { ("S", "T-OIL", "3"), ("S", "T-FLOUR", "2"), ("D", "T-CAKE", "4") })
            {
                var txt = Field<TextBox>(frm, side == "S" ? "txtSITMCODE" : "txtDITMCODE");
                txt.Text = code;
                frm.GetType().GetMethod("findITM", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { txt });
                Field<TextBox>(frm, side == "S" ? "txtSITMQTY" : "txtDITMQTY").Text = qty;
                Field<Button>(frm, side == "S" ? "btnAddSourc" : "btnAddDISC").PerformClick();
            }
            frm.FSave();

            Func<int, decimal> stock = id => Convert.ToDecimal(fx.Query("SELECT ISNULL(SUM(Qty), 0) FROM QQty WHERE Item_ID = " + id).Rows[0][0]);
            Assert.Equal((-3m, -2m, 4m), (stock(oil), stock(flour), stock(cake)));
            var print = new DBL.Printing.Invoice.CreateITM { TrHD = Field<Entity.TransactionsHD>(frm, "HDObj"), DITM = Field<System.Collections.Generic.List<Entity.TransactionDT>>(frm, "DLST") };
            var figures = new System.Collections.Generic.List<string>();
            print.GetType().GetMethod("Totals", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(print, new object[] { new Action<string, string>((label, value) => figures.Add(label + " " + value)) });
            Assert.Equal(new[] { "الأصناف المنتجة ", "T-CAKE 4 × 4.00", "الإجمالي 16.00" }, figures);
            frm.Close();
        }

        [Fact]
        public void With_the_stock_alarm_on_the_home_screen_lists_the_items_under_their_minimum()
        {
            int id = NewItem("T-ALARM", 10, 4);
            fx.Execute("UPDATE ItemsTable SET UQtyAlarm = 1, ItemMinQty = 5 WHERE ID = @id OR ItemCode = '1002'", new SqlParameter("@id", id));
            DBL.AppSetting.STKALERT = true;
            try
            {
                using (var home = new frmHome())
                {
                    home.Show();
                    Application.DoEvents();
                    home.Add_News("النظام", "تنبيه");
                    Assert.Equal(global::ZalveRix.Theme.AppTheme.Current.Background, home.BackColor);
                    var grid = AllControls(home).OfType<global::ZalveRix.Widget.UcQtyAlarm>().Single().Controls.OfType<DataGridView>().Single();
                    Assert.Equal(new[] { "T-ALARM" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ItemCode"].Value.ToString()));
                }
            }
            finally { DBL.AppSetting.STKALERT = false; }
        }

        static System.Collections.Generic.IEnumerable<Control> AllControls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));

        [Fact]
        public void The_item_card_keeps_a_picture_of_a_few_hundred_kilobytes()
        {
            int id = NewItem("T-PIC", 5, 2);
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "item-" + Guid.NewGuid().ToString("N") + ".bmp");
            new System.Drawing.Bitmap(320, 320).Save(file, System.Drawing.Imaging.ImageFormat.Bmp); // 400 KB
            DBL.AppSetting.Load_Settings();
            using (var card = new frmAddItem(id))
            {
                card.Show();
                Field<Button>(card, "btnEdit").PerformClick();
                var dialog = Field<OpenFileDialog>(card, "openFileDialogImage");
                Func<string, object> part = name => typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                var pick = new Timer { Interval = 100 };
                pick.Tick += (s, e) => // the picture dialog, Mono's own form, takes the file's path and opens it
                {
                    if (!Application.OpenForms.Cast<Form>().Any(f => f.Modal)) return;
                    pick.Stop();
                    ((ComboBox)part("fileNameComboBox")).Text = file;
                    ((Button)part("openSaveButton")).PerformClick();
                };
                pick.Start();
                card.GetType().GetMethod("ptrItemImage_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(card, new object[] { null, EventArgs.Empty });
                pick.Dispose();
                Field<Button>(card, "btnSave").PerformClick();
            }
            Assert.Equal(new System.IO.FileInfo(file).Length, ((byte[])fx.Query("SELECT ItemPic FROM ItemsTable WHERE ID = " + id).Rows[0][0]).Length);
        }
    }
}
