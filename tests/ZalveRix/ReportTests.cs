using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Entity;
using ZalveRix;
using ZalveRix.CustomControl;
using Xunit;

namespace Tests
{
    /// <summary>The Reports menu's screens on invoices of two days of December 2030: two items, a return, a purchase, VAT 15%.</summary>
    [Collection("Database")]
    public class ReportTests
    {
        const int Day1 = 20301201, Day2 = 20301202;
        static bool saved;
        readonly DatabaseFixture db;

        public ReportTests(DatabaseFixture db)
        {
            this.db = db;
            cUserCookie.db = db.Db;
            cUserCookie.Lang = 'A';
            cUserCookie.Year = 2030;
            cUserCookie.componyInfo = new ComponyInfo { ID = 1, Company_No = 1 };
            cUserCookie.UserObj = new User { ID = 1 };
            DBL.MCSetting.Company_NO = 1;
            DBL.AppSetting.TotalRounding = 2;
            if (saved) return;
            saved = true;
            Save(3, Day1, 1, (2, "1002", 2, 35));   // cash sale 70
            Save(3, Day1, 0, (1, "1001", 10, 2));   // cash sale 20
            Save(7, Day1, 1, (2, "1002", 1, 35));   // credit sale 35
            Save(4, Day1, 1, (1, "1001", 5, 2));    // return 10
            Save(1, Day1, 0, (2, "1002", 10, 28));  // purchase 280
            Save(3, Day2, 0, (2, "1002", 4, 35));   // cash sale 140
        }

        /// <summary>Saves and posts an invoice as frmInvoices does: its header, then its lines, then the post.</summary>
        internal static void Save(int op, int date, int customer, params (int id, string code, decimal qty, decimal price)[] lines)
        {
            var hdDAL = new global::DAL.TransactionsHD();
            decimal amount = lines.Sum(l => l.qty * l.price);
            var hd = new TransactionsHD
            {
                Operation_ID = op, Transaction_Dates = date, issyear = date / 10000, Book_ID = 1, Br_ID = 1, Company_No = 1, MCNO = "1",
                User_ID = 1, Customer_ID = customer, Transaction_Total = amount, Transaction_Amount = amount, VATAMT = amount,
                VATLIN = amount * 0.15m, TAX1AMT = 0, Transaction_Title = "", Tr_Note = "", Tim = "", DISCTYPE = '=', UUID = Guid.NewGuid().ToString()
            };
            hd.Transaction_No = hdDAL.getNewTransactionNO(hd);
            int id = hdDAL.Save(hd);
            foreach (var l in lines)
                new global::DAL.TransactionsDT().Save(new TransactionDT
                {
                    Transaction_ID = id, INVNO = hd.Transaction_No, Operation_ID = op, ISSDAT = date, ISSYEAR = hd.issyear, Item_ID = l.id,
                    Item_Code = l.code, ItemDescription = l.code, UnitName = "", Item_qty = l.qty, Unit_Qty = 1, Item_Price = l.price,
                    Item_Cost = l.price, VAT = 15, WH_NO = 1, WH_DESC = "", Item_Note = "", Item_SN = "", Item_BN = "", RegisterNO = ""
                });
            hdDAL.Post(id, true);
        }

        static T Find<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        static decimal Amount(Control f, string name) => decimal.Parse(Find<TextBox>(f, name).Text);

        static void Period(Form f, int from, int to)
        {
            foreach (var (field, date) in new[] { ("dtFrom", from), ("dtTo", to) })
                ((DateControl)typeof(rptParent).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).setDateAdInt(date);
        }

        static void WrongDate(Form f) => Find<TextBox>(Find<DateControl>(f, "dtTo"), "txtMonth").Text = "13";

        static T Show<T>(Func<T> make, string button, int from, int to) where T : Form
        {
            T f = make();
            f.Show();
            Period(f, from, to);
            Find<Button>(f, button).PerformClick();
            return f;
        }

        [Fact]
        public void Transactions_sales_and_summary_reports_total_an_operation_by_invoice_by_day_and_by_operation()
        {
            using (CloseTests.AnswerMessages()) // the preview that a search opens
            using (var f = new global::ZalveRix.Reports.frmTransactionsReport())
            {
                f.Show();
                Find<ComboBox>(f, "cmbOperations").SelectedValue = 3;
                Period(f, Day1, Day2);
                Find<Button>(f, "btnSearch").PerformClick();
                Assert.Equal((3, 230m, 34.5m, 264.5m), (Find<DataGridView>(f, "dg").Rows.Count, Amount(f, "txtTransactionTotal"), Amount(f, "txtVATTotal"), Amount(f, "txtNet")));
                Period(f, Day1, Day1);
                Find<Button>(f, "btnSearch").PerformClick();
                Assert.Equal(90m, Amount(f, "txtTransactionTotal"));
                WrongDate(f);
                Find<Button>(f, "btnSearch").PerformClick();
                Assert.Equal(90m, Amount(f, "txtTransactionTotal"));
            }
            using (var f = new global::ZalveRix.Reports.frmSalesReport())
            {
                f.Show();
                Find<ComboBox>(f, "cmbOperations").SelectedValue = 3;
                Period(f, Day1, Day2);
                Find<Button>(f, "btnSearch").PerformClick();
                var days = Find<DataGridView>(f, "dg").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["Amount"].Value));
                Assert.Equal(new[] { 90m, 140m }, days.ToArray());
                Assert.Equal(34.5m, Amount(f, "txtVATTOTAL"));
            }
            using (var f = Show(() => new global::ZalveRix.Reports.frmSummaryReports(), "btnSearch", Day1, Day2))
            {
                DataGridViewRow row = Find<DataGridView>(f, "dgReport").Rows[0];
                Assert.Equal((264.5m, 11.5m, 40.25m), (Convert.ToDecimal(row.Cells["3"].Value), Convert.ToDecimal(row.Cells["4"].Value), Convert.ToDecimal(row.Cells["7"].Value)));
            }
        }

        [Fact]
        public void Stock_balance_values_each_items_quantity_at_its_sales_price()
        {
            Func<Form, (decimal qty, decimal amount)> milk = f =>
            {
                DataGridViewRow r = Find<DataGridView>(f, "dgView").Rows.Cast<DataGridViewRow>().Single(x => (string)x.Cells["ItemCode"].Value == "1003");
                return (Convert.ToDecimal(r.Cells["Item_Qty"].Value), Convert.ToDecimal(r.Cells["Amount"].Value));
            };
            using (var f = new global::ZalveRix.Reports.frmStockAmount())
            {
                f.Show();
                Find<Button>(f, "btnSearch").PerformClick();
                var before = milk(f);
                decimal total = Amount(f, "txtAmount");
                Save(1, 20291201, 0, (3, "1003", 4, 5));
                Find<Button>(f, "btnSearch").PerformClick();
                Assert.Equal((before.qty + 4, before.amount + 26), milk(f));
                Assert.Equal(total + 26, Amount(f, "txtAmount"));
                // the specific-supplier option lists the chosen supplier's items alone
                Find<CheckBox>(f, "ckSupplier").Checked = true;
                int sup = Convert.ToInt32(Find<ComboBox>(f, "cmbSupplier").SelectedValue);
                db.Execute("update ItemsTable set Sup_ID = @s where ItemCode = '1003'", new System.Data.SqlClient.SqlParameter("@s", sup));
                try
                {
                    Find<Button>(f, "btnSearch").PerformClick();
                    var codes = Find<DataGridView>(f, "dgView").Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow).Select(x => (string)x.Cells["ItemCode"].Value).Distinct();
                    Assert.Equal(new[] { "1003" }, codes.ToArray());
                }
                finally { db.Execute("update ItemsTable set Sup_ID = null where ItemCode = '1003'"); }
            }
        }

        [Fact]
        public void VAT_and_tax_reports_total_sales_less_returns_in_the_period()
        {
            using (var f = new global::ZalveRix.GUI.Reports.VAT.rptVAT())
            {
                f.Show();
                Find<CheckBox>(f, "ckPurchase").Checked = false;
                Find<CheckBox>(f, "ckSales").Checked = true;
                Period(f, Day1, Day2);
                Find<Button>(f, "btnShow").PerformClick();
                Assert.Equal((255m, 0m, 38.25m), (Amount(f, "txtSalesNet"), Amount(f, "txtNVSalesNet"), Amount(f, "txtVATNet")));
                Period(f, Day2, Day2);
                Find<Button>(f, "btnShow").PerformClick();
                Assert.Equal((140m, 21m), (Amount(f, "txtSalesNet"), Amount(f, "txtVATNet")));
            }
            using (var f = Show(() => new global::ZalveRix.GUI.Reports.TAX.rptTAX1(), "btnShow", Day1, Day2))
            {
                Assert.Equal(255m, Amount(f, "txtTotal"));
                WrongDate(f);
                Find<Button>(f, "btnShow").PerformClick();
                Assert.Equal(255m, Amount(f, "txtTotal"));
            }
        }

        [Fact]
        public void Customer_sales_list_the_customers_invoices_with_returns_taken_away()
        {
            using (var f = new global::ZalveRix.GUI.Reports.Sales.rptCustomerSales())
            {
                f.Show();
                typeof(global::ZalveRix.GUI.Reports.Sales.rptCustomerSales).GetField("CustObj", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, new Customer { Customer_ID = 1, Customer_Name = "c" });
                Period(f, Day1, Day2);
                Find<Button>(f, "btnShow").PerformClick();
                Assert.Equal((3, 95m, 14.25m, 109.25m), (Find<DataGridView>(f, "dgResult").Rows.Count, Amount(f, "txtTotal"), Amount(f, "txtVAT"), Amount(f, "txtNet")));
            }
        }

        [Fact]
        public void Items_sales_total_each_item_and_price_of_the_period_less_its_returns_and_list_none_for_a_day_without_sales()
        {
            Func<Form, string[]> items = f =>
            {
                var rows = ((System.Data.DataTable)Find<DataGridView>(f, "dgResult").DataSource).Rows.Cast<System.Data.DataRow>().ToList();
                return rows.Take(rows.Count - 1) // the last is the total
                    .Select(r => $"{r["Item_Code"]} {r["ItemDescription"]} {Convert.ToDecimal(r["NetQty"]):0.##} {Convert.ToDecimal(r["NetAmount"]):0.##}").ToArray();
            };
            using (var f = Show(() => new global::ZalveRix.GUI.Reports.Sales.frmItemsSales(), "btnShow", Day1, Day1))
                Assert.Equal(new[] { "1001 1001 5 10", "1002 1002 3 105" }, items(f));
            using (var f = Show(() => new global::ZalveRix.GUI.Reports.Sales.frmItemsSales(), "btnShow", Day2 + 1, Day2 + 1))
                Assert.Empty(items(f));
            Save(4, 20281201, 0, (1, "1001", 3, 2));   // a return alone: 6
            Save(3, 20281201, 0, (2, "1002", 1, 35));
            using (var f = Show(() => new global::ZalveRix.GUI.Reports.Sales.frmItemsSales(), "btnShow", 20281201, 20281201))
                Assert.Equal(29m, Convert.ToDecimal(((System.Data.DataTable)Find<DataGridView>(f, "dgResult").DataSource).Rows.Cast<System.Data.DataRow>().Last()["NetAmount"]));
        }

        [Fact]
        public void Monthly_financial_report_gives_each_month_its_profit()
        {
            using (var f = new global::ZalveRix.GUI.Reports.Analysis.rptMonthlyFinancial())
            {
                f.Show();
                Find<Button>(f, "btnGenerate").PerformClick();
                var dec = (Entity.Reports.MonthlyFinancial)Find<DataGridView>(f, "dg").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Month"].Value == "12").DataBoundItem;
                Assert.Equal((255m, 280m, -25m), (dec.NetSales, dec.NetPurchases, dec.Total));
            }
        }
    }
}
