using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalveRix;
using ZalveRix.Transactions;

namespace Tests
{
    /// <summary>Saves invoices of each kind through the invoice screen, as the main window opens it from its menu row.</summary>
    [Collection("Database")]
    public class InvoiceTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly DatabaseFixture fx;

        public InvoiceTests(DatabaseFixture fx)
        {
            this.fx = fx;
            cUserCookie.db = fx.Db;
            if (!cUserCookie.Authorized) ZalveRixStartTests.Login("admin", "admin");
            cUserCookie.componyInfo = new DAL.Company().getCompany(1);
            cUserCookie.MCNO = "1";
            DBL.AppSetting.Load_Settings();
            fx.Execute(@"delete from BooksAccountsTable where Cr_ID in (select Account_ID from AccountsTable where Account_Number in (9101, 9102));
                delete from AccountsTable where Account_Number in (9101, 9102);
                insert into AccountsTable (Account_Number, Account_Name) values (9101, N'Box'), (9102, N'Trade');
                insert into BooksAccountsTable (Operation_ID, Book_ID, Company_no, Cr_ID, Db_ID)
                select Operation_ID, 1, 1, (select Account_ID from AccountsTable where Account_Number = case when Operation_ID in (2, 4, 20) then 9101 else 9102 end),
                    (select Account_ID from AccountsTable where Account_Number = case when Operation_ID in (2, 4, 20) then 9102 else 9101 end)
                from OperationsTable where Operation_ID not in (select Operation_ID from BooksAccountsTable)");
        }

        internal static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Private).GetValue(o);
        internal static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Private).Invoke(o, args);

        /// <summary>
        /// Runs act while each modal dialog it opens is answered: the payment dialog saves and posts, the unit list picks the
        /// carton, the search and the sale to return take number no; each then closes.
        /// </summary>
        internal static void Answering(Action act, int no = 0)
        {
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Button post = f.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().FirstOrDefault(b => b.Text == "حفظ وترحيل");
                    if (post != null) { post.PerformClick(); continue; }
                    if (f is frmBarcodeList || f is ZalveRix.GUI.Transactions.frmSearch)
                    {
                        Field<TextBox>(f, "txtKeyword").Text = no.ToString();
                        Call(f, "FSearch");
                        var dg = Field<DataGridView>(f, "dgResults");
                        if (f is frmBarcodeList) dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().First(r => ((Entity.Barcode)r.DataBoundItem).untrate == 12).Cells[0];
                        Call(f, "SelectObject");
                    }
                    else if (f is ZalveRix.GUI.Transactions.LoadInvoice)
                    {
                        Field<TextBox>(f, "txtInvoce").Text = no.ToString();
                        Call(f, "btnLoad_Click", null, EventArgs.Empty);
                        Field<CheckBox>(f, "ckAll").Checked = true;
                        Call(f, "btnSelect_Click", null, EventArgs.Empty);
                    }
                    f.Close();
                }
            };
            t.Start();
            try { act(); } finally { t.Dispose(); }
        }

        internal static void AddLine(frmInvoices frm, int row, string code, decimal qty)
        {
            var dg = Field<DataGridView>(frm, "dgTransactionDetails");
            dg.CurrentCell = dg["Item_Code", row];
            dg["Item_Code", row].Value = code;
            Call(frm, "dgTransactionDetails_CellEndEdit", dg, new DataGridViewCellEventArgs(1, row));
            dg["Qty", row].Value = qty;
            Call(frm, "dgTransactionDetails_CellEndEdit", dg, new DataGridViewCellEventArgs(4, row));
        }

        static decimal Stock(int wh, string code) => new DAL.Item().getItemStock(wh, new DAL.Item().ItemQueryN(code, wh).ID);

        [Fact]
        public void Cash_purchase_opens_on_the_opening_stock_with_its_item_names_and_units_and_the_right_to_save()
        {
            using (var frm = new frmInvoices(1))
            {
                frm.Show();
                Assert.Equal("1", Field<TextBox>(frm, "txtTransactionNo").Text);
                Assert.True(Field<bool>(frm, "CanSave"));
                var lines = Field<DataGridView>(frm, "dgTransactionDetails").Rows.Cast<DataGridViewRow>().Where(r => r.Cells["Item_Code"].Value + "" != "")
                    .Select(r => (r.Cells["Item_Code"].Value.ToString(), r.Cells["Description"].Value.ToString(), r.Cells["UnitName"].Value.ToString())).ToArray();
                Assert.Equal(new[] { ("1001", "مياه 330 مل", "حبة"), ("1002", "أرز 5 كجم", "حبة"), ("1003", "حليب 1 لتر", "حبة"), ("1003", "حليب 1 لتر", "حبة") }, lines);
            }
        }

        [Fact]
        public void A_sale_is_kept_at_the_time_it_is_saved_not_the_time_an_earlier_sale_left_on_the_screen()
        {
            int id;
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (var frm = new frmInvoices(3))
            {
                frm.Show();
                Field<ZalveRix.CustomControl.DateTimeControl>(frm, "dtDate").setTime("01:02:03");
                Answering(() =>
                {
                    Call(frm, "btnNew_Click", null, EventArgs.Empty);
                    AddLine(frm, 0, "1002", 1);
                    Call(frm, "btnSave_Click", null, EventArgs.Empty);
                });
                id = Field<int>(frm, "Transaction_ID");
            }
            Entity.TransactionsHD hd = new DAL.TransactionsHD().getByTrID(id);
            DateTime saved = DateTime.ParseExact(hd.Transaction_Dates + " " + hd.Tim.Trim(), "yyyyMMdd " + DBL.AppSetting.TimFT, System.Globalization.CultureInfo.InvariantCulture);
            Assert.InRange(saved, start, DateTime.Now);
        }

        [Fact]
        public void A_sale_reopened_shows_its_saved_time_in_the_time_format()
        {
            int id, no;
            using (var frm = new frmInvoices(3))
            {
                frm.Show();
                Answering(() =>
                {
                    Call(frm, "btnNew_Click", null, EventArgs.Empty);
                    AddLine(frm, 0, "1002", 1);
                    Call(frm, "btnSave_Click", null, EventArgs.Empty);
                });
                id = Field<int>(frm, "Transaction_ID");
                no = int.Parse(Field<TextBox>(frm, "txtTransactionNo").Text);
            }
            fx.Execute("update TransactionsTable set Tim = '23:55:00' where Transaction_ID = " + id);
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            DBL.AppCulture.Apply(); // the program's culture, as its start sets it
            try
            {
                using (var frm = new frmInvoices(3, no, 1))
                {
                    frm.Show();
                    Assert.Equal("23:55:00", Field<DateTimePicker>(Field<ZalveRix.CustomControl.DateTimeControl>(frm, "dtDate"), "dtpTime").Text);
                }
            }
            finally { System.Globalization.CultureInfo.DefaultThreadCurrentCulture = null; System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void A_sale_of_50_80_is_kept_and_paid_at_50_80_on_a_fresh_database()
        {
            int id;
            using (var frm = new frmInvoices(3))
            {
                frm.Show();
                Answering(() =>
                {
                    Call(frm, "btnNew_Click", null, EventArgs.Empty);
                    AddLine(frm, 0, "1002", 1);
                    AddLine(frm, 1, "1003", 2);
                    AddLine(frm, 2, "1001", 2);
                    Field<TextBox>(frm, "txtDiscount").Text = "1.20";
                    Call(frm, "btnSave_Click", null, EventArgs.Empty);
                });
                id = Field<int>(frm, "Transaction_ID");
            }
            var row = fx.Query("select Transaction_Amount, PAID from TransactionsTable where Transaction_ID = " + id).Rows[0];
            Assert.Equal((50.80m, 50.80m), (Convert.ToDecimal(row[0]), Convert.ToDecimal(row[1])));
        }

        [Fact]
        public void A_purchase_order_prices_its_lines_at_the_cost_and_moves_no_stock()
        {
            decimal before = Stock(1, "1002"), cost = Convert.ToDecimal(fx.Query("select ItemLastCost from ItemsTable where ItemCode = '1002'").Rows[0][0]);
            int id;
            using (var frm = new frmInvoices(14))
            {
                frm.Show();
                Answering(() =>
                {
                    Call(frm, "btnNew_Click", null, EventArgs.Empty);
                    AddLine(frm, 0, "1002", 2);
                    Assert.Equal(cost, Convert.ToDecimal(Field<DataGridView>(frm, "dgTransactionDetails")["Price", 0].Value));
                    Call(frm, "btnSave_Click", null, EventArgs.Empty);
                });
                id = Field<int>(frm, "Transaction_ID");
            }
            Assert.NotEqual(35m, cost);
            Assert.Equal(2 * cost, new DAL.TransactionsHD().getByTrID(id).Transaction_Amount);
            Assert.Equal(before, Stock(1, "1002"));
        }

        /// <summary>Saves a new invoice of two lines, 1001 changed to its carton, and a discount of 3 (an empty one first, which is refused).</summary>
        static void SaveTwoLines(frmInvoices frm)
        {
            Answering(() =>
            {
                Call(frm, "btnNew_Click", null, EventArgs.Empty);
                Call(frm, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(0, Field<int>(frm, "Transaction_ID"));
                AddLine(frm, 0, "1001", 2);
                Call(frm, "Change_Unit");
                AddLine(frm, 1, "1002", 1);
                Field<TextBox>(frm, "txtDiscount").Text = "3";
                Call(frm, "btnSave_Click", null, EventArgs.Empty);
            });
        }

        static object[] Codes(frmInvoices frm) => Field<DataGridView>(frm, "dgTransactionDetails").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Item_Code"].Value).Where(v => v + "" != "").ToArray();

        [Theory]
        [InlineData(3, -1, 72), InlineData(7, -1, 72), InlineData(4, 1, 72), InlineData(20, 1, 72), InlineData(1, 1, 65), InlineData(8, 1, 65), InlineData(2, -1, 65), InlineData(13, 0, 72)]
        public void Each_kind_saves_two_discounted_lines_one_in_cartons_moving_stock_by_its_sign_refuses_an_empty_invoice_and_reloads_by_search_and_number(int op, int sign, double net)
        {
            decimal before = Stock(1, "1001");
            int id = 0, no = 0;
            var codes = new object[] { "6281001000128", "1002" };
            using (var frm = new frmInvoices(op))
            {
                frm.Show();
                SaveTwoLines(frm);
                id = Field<int>(frm, "Transaction_ID");
                no = int.Parse(Field<TextBox>(frm, "txtTransactionNo").Text);
                string account = Field<TextBox>(frm, "txtACNo").Text;
                Field<DataGridView>(frm, "dgTransactionDetails").Rows.Clear();
                Answering(() => Call(frm, "FSearch"), no);
                Assert.Equal(codes, Codes(frm));
                Assert.Equal(account, Field<TextBox>(frm, "txtACNo").Text);
            }
            Assert.True(id > 0);
            Assert.Equal(before + sign * 24, Stock(1, "1001"));
            Assert.Equal((decimal)net, new DAL.TransactionsHD().getByTrID(id).Transaction_Amount);
            using (var frm = new frmInvoices(op, no, 1))
            {
                frm.Show();
                Assert.Equal(codes, Codes(frm));
            }
        }

        [Fact]
        public void A_sales_return_loads_its_sale_and_is_kept_against_it()
        {
            int saleID, saleNo;
            using (var frm = new frmInvoices(3))
            {
                frm.Show();
                SaveTwoLines(frm);
                saleID = Field<int>(frm, "Transaction_ID");
                saleNo = int.Parse(Field<TextBox>(frm, "txtTransactionNo").Text);
            }
            decimal before = Stock(1, "1001");
            using (var frm = new frmInvoices(4))
            {
                frm.Show();
                Answering(() =>
                {
                    Call(frm, "btnNew_Click", null, EventArgs.Empty);
                    Call(frm, "mnuLoadSalesInvoice_Click_1", null, EventArgs.Empty);
                    Call(frm, "btnSave_Click", null, EventArgs.Empty);
                }, saleNo);
                Assert.Equal(saleNo.ToString(), Field<TextBox>(frm, "txtOurref").Text);
                Assert.Equal(new object[] { "6281001000128", "1002" }, Codes(frm));
                Assert.Equal(72m, new DAL.TransactionsHD().getByTrID(Field<int>(frm, "Transaction_ID")).Transaction_Amount);
            }
            Assert.Equal(before + 24, Stock(1, "1001"));
            Assert.Equal(2, new DAL.TransactionsReturns().getItemBySalesID(saleID).Count);
        }

        [Fact]
        public void Optical_measurements_typed_in_their_grid_save_and_reload_with_the_sale()
        {
            int no;
            using (var frm = new frmInvoices(3))
            {
                frm.Show();
                Answering(() =>
                {
                    Call(frm, "btnNew_Click", null, EventArgs.Empty);
                    AddLine(frm, 0, "1001", 1);
                    AddLine(frm, 1, "1002", 1);
                });
                var t = new Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    var opt = Application.OpenForms.OfType<ZalveRix.GUI.Extra.Optical.frmOpticalData>().FirstOrDefault();
                    if (opt == null) return;
                    t.Stop();
                    var dg = opt.Controls.OfType<DataGridView>().Single();
                    dg.CurrentCell = dg["R_Axis", 1];
                    dg.BeginEdit(true);
                    dg.EditingControl.Text = "85";
                    dg.EndEdit();
                    opt.Close();
                };
                t.Start();
                Call(frm, "mnuOpticalMesures_Click", null, EventArgs.Empty);
                t.Dispose();
                Answering(() => Call(frm, "btnSave_Click", null, EventArgs.Empty));
                no = int.Parse(Field<TextBox>(frm, "txtTransactionNo").Text);
            }
            using (var frm = new frmInvoices(3, no, 1))
            {
                frm.Show();
                Assert.Equal("85", frm.opticaldatalist.Single(l => l.Data_Type == 2).R_Axis.Trim());
            }
        }

        [Fact]
        public void A_credit_sale_on_the_main_customers_account_under_the_balance_check_passes_within_the_customers_paid_balance_only()
        {
            var main = AccountsTests.Account("Main customers", "-");
            // customer 77 paid 100 in on the main customers' account: a receipt puts it on the account's Db side
            fx.Execute("insert into JRACC (ISSYEAR, ISSDAT, MOVMNT, BOOK, MCNO, TRNO, ACCID, Db, Cr, Customer_ID) values (@y, @y * 10000 + 101, 5, 1, 1, 1, @a, 100, 0, 77)",
                new System.Data.SqlClient.SqlParameter("@y", cUserCookie.Year), new System.Data.SqlClient.SqlParameter("@a", main.Account_ID));
            DBL.AppSetting.CRBLC = true;
            DBL.AppSetting.MCustAcc = main.Account_Number.ToString();
            try
            {
                using (var frm = new frmInvoices(7))
                {
                    frm.Show();
                    Answering(() =>
                    {
                        Call(frm, "btnNew_Click", null, EventArgs.Empty);
                        AddLine(frm, 0, "1002", 1);
                    });
                    Field<TextBox>(frm, "txtACNo").Text = main.Account_Number.ToString();
                    Call(frm, "txtACNo_Leave", null, EventArgs.Empty);
                    bool noCustomer = (bool)Call(frm, "ValidateForm");
                    frm.GetType().GetField("CustomerObj", Private).SetValue(frm, new Entity.Customer { Customer_ID = 77 });
                    bool within = (bool)Call(frm, "ValidateForm");
                    // picking the customer shows the same balance, as the account holds it (Cr - Db)
                    Call(frm, "Fill_Customer_Info");
                    string shown = Field<TextBox>(frm, "txtCustBalance").Text;
                    Answering(() => AddLine(frm, 1, "1001", 40));
                    bool beyond = (bool)Call(frm, "ValidateForm");
                    Assert.Equal((false, true, false, (-100m).ToString("n")), (noCustomer, within, beyond, shown));
                }
            }
            finally
            {
                DBL.AppSetting.CRBLC = false;
                DBL.AppSetting.MCustAcc = "";
            }
        }

    }
}
