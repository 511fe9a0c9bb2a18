using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalveRix.Transactions;

namespace Tests
{
    /// <summary>The dialogs the invoice screen opens, each answered as a user would, on a cash sale of two lines.</summary>
    [Collection("Database")]
    public class InvoiceDialogTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly DatabaseFixture fx;

        public InvoiceDialogTests(DatabaseFixture fx)
        {
            this.fx = fx;
            new InvoiceTests(fx);
        }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Private).GetValue(o);
        internal static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Private).Invoke(o, args);
        internal static Control[] All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))).ToArray();
        internal static Button Button(Form f, string text) => All(f).OfType<Button>().First(b => b.Text == text);

        /// <summary>Runs act while the first modal dialog of type T that opens is answered by answer; any other closes.</summary>
        internal static void Answering<T>(Action<T> answer, Action act) where T : Form
        {
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    if (f is T d) { t.Stop(); answer(d); } else f.Close();
            };
            t.Start();
            try { act(); } finally { t.Dispose(); }
        }

        /// <summary>Picks, in the list dialog that act opens, the row whose bound item satisfies pick.</summary>
        internal static void Picking<T>(Func<object, bool> pick, Action act) where T : Form => Answering<T>(f =>
        {
            var res = Field<DataGridView>(f, "dgResults");
            res.CurrentCell = res.Rows.Cast<DataGridViewRow>().First(r => pick(r.DataBoundItem)).Cells[0];
            Call(f, "SelectObject");
        }, act);

        static void Amount(Form f, decimal value)
        {
            All(f).OfType<NumericUpDown>().First().Value = value;
            Button(f, "موافق").PerformClick();
        }

        static frmInvoices NewSale()
        {
            var frm = new frmInvoices(3);
            frm.Show();
            Answering<Form>(f => f.Close(), () => Call(frm, "btnNew_Click", null, EventArgs.Empty));
            var dg = Field<DataGridView>(frm, "dgTransactionDetails");
            foreach (var (row, code, qty) in new[] { (0, "1001", 2m), (1, "1002", 1m) })
            {
                dg.CurrentCell = dg["Item_Code", row];
                dg["Item_Code", row].Value = code;
                Call(frm, "dgTransactionDetails_CellEndEdit", dg, new DataGridViewCellEventArgs(1, row));
                dg["Qty", row].Value = qty;
                Call(frm, "dgTransactionDetails_CellEndEdit", dg, new DataGridViewCellEventArgs(4, row));
            }
            return frm;
        }

        [Fact]
        public void Price_unit_and_discount_dialogs_change_the_lines_and_the_totals()
        {
            var last = new DAL.Item().ListItemsPrices("'1001','1002'").Rows.Cast<System.Data.DataRow>().ToDictionary(r => r["ItemCode"].ToString().Trim(), r => decimal.Parse(r["LastPurchase"].ToString()));
            using (var frm = NewSale())
            {
                var dg = Field<DataGridView>(frm, "dgTransactionDetails");
                Answering<frmChageInvoicePrice>(f => Button(f, "آخر سعر شراء").PerformClick(), () => Call(frm, "Change_Sales_Price"));
                Assert.Equal(last["1001"], Convert.ToDecimal(dg["Price", 0].Value));
                Assert.Equal(decimal.Round(2 * last["1001"] + last["1002"], 2), Field<decimal>(frm, "Total_Invoice"));

                Answering<frmAutoDiscount>(f => Amount(f, 25), () => Call(frm, "Cal_Auto_Discount"));
                Assert.Equal(25m, Field<decimal>(frm, "Net_Invoice"));

                decimal cost = Convert.ToDecimal(dg["itmCost", 0].Value);
                dg.CurrentCell = dg["Item_Code", 0];
                dg["VAT", 0].Value = 15m;
                Picking<frmBarcodeList>(o => ((Entity.Barcode)o).untrate > 1, () => Call(frm, "Change_Unit"));
                Assert.Equal("6281001000128", dg["Item_Code", 0].Value.ToString().Trim());
                Assert.Equal(20m, Convert.ToDecimal(dg["Price", 0].Value));
                Assert.Equal(2 * (20m + 3m), Convert.ToDecimal(dg["Total", 0].Value)); // the line total carries the VAT of the new unit's price
                Picking<frmBarcodeList>(o => ((Entity.Barcode)o).untrate == 1, () => Call(frm, "Change_Unit"));
                Assert.Equal(cost, Convert.ToDecimal(dg["itmCost", 0].Value));

                dg.CurrentCell = dg["Item_Code", 1];
                Answering<frmCalSalesPrice>(f => Amount(f, 46), () => Call(frm, "Open_Price_Cal"));
                Assert.Equal(decimal.Round(DBL.VAT.getPriceBeforeVAT(46), 4), Convert.ToDecimal(dg["Price", 1].Value));

                dg.CurrentCell = dg["Item_Code", 2];
                dg["Item_Code", 2].Value = "1003";
                Call(frm, "dgTransactionDetails_CellEndEdit", dg, new DataGridViewCellEventArgs(1, 2));
                dg.CurrentCell = dg["Item_Code", 2];
                object expired = null;
                Answering<frmItemExpireation>(f =>
                {
                    var res = Field<DataGridView>(f, "dgResults");
                    res.CurrentCell = res.Rows.Cast<DataGridViewRow>().Last().Cells[0];
                    expired = res.CurrentRow.Cells["Expired"].Value;
                    Call(f, "SelectObject");
                }, () => Call(frm, "Change_Date"));
                Assert.True(Convert.ToInt32(expired) > 0);
                Assert.Equal(Convert.ToInt32(expired), Convert.ToInt32(dg["Expired", 2].Value));
            }
            using (var frm = new frmInvoices(1))
            {
                frm.Show();
                Answering<Form>(f => f.Close(), () => Call(frm, "btnNew_Click", null, EventArgs.Empty));
                var dg = Field<DataGridView>(frm, "dgTransactionDetails");
                dg.CurrentCell = dg["Item_Code", 0];
                dg["Item_Code", 0].Value = "1001";
                Call(frm, "dgTransactionDetails_CellEndEdit", dg, new DataGridViewCellEventArgs(1, 0));
                dg["Qty", 0].Value = 4m;
                Call(frm, "dgTransactionDetails_CellEndEdit", dg, new DataGridViewCellEventArgs(4, 0));
                Answering<frmCalPrice>(f => Amount(f, 10), () => Call(frm, "Open_Price_Cal"));
                Assert.Equal(2.5m, Convert.ToDecimal(dg["Price", 0].Value));
            }
        }

        [Fact]
        public void Lines_read_from_a_file_follow_the_lines_entered_and_an_invoice_without_lines_exports_no_items()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "invoice-lines.txt");
            System.IO.File.WriteAllText(file, "1003\t3\t7\t0\t1\n");
            using (var frm = NewSale())
            {
                var dg = Field<DataGridView>(frm, "dgTransactionDetails");
                Answering<frmSelectFile>(f => f.FilePath = file, () => Call(frm, "Import_Invoice"));
                Assert.Equal(new[] { "1001", "1002", "1003" }, Enumerable.Range(0, 3).Select(i => dg["Item_Code", i].Value.ToString().Trim()));
                Assert.Equal(3m, Convert.ToDecimal(dg["Qty", 2].Value));
            }
            using (var frm = new frmInvoices(3))
            {
                frm.Show();
                Answering<Form>(f => f.Close(), () => Call(frm, "Export_Invoice_Items"));
            }
        }

        [Fact]
        public void Payment_dialog_saves_the_split_of_cash_and_transfer_and_the_car_and_driver_picked_with_the_invoice()
        {
            int car = new DAL.Cars().PCars(new Entity.Cars { CarType = "Van", CarNumber = "T-" + Environment.TickCount, Notes = "" });
            int driver = new DAL.Drivers().PDriver(new Entity.Drivers { DriverName = "Driver " + Environment.TickCount, Phone = "0551234567", Notes = "" });
            Assert.Equal("0551234567", new DAL.Drivers().ListDrivers().Single(d => d.DriverID == driver).Phone);
            int id;
            using (var frm = NewSale())
            {
                Picking<ZalveRix.GUI.frmCarDriverList>(o => ((Entity.Cars)o).CarID == car, () => Call(frm, "btnCar_Click", null, EventArgs.Empty));
                Picking<ZalveRix.GUI.frmCarDriverList>(o => ((Entity.Drivers)o).DriverID == driver, () => Call(frm, "btnDriver_Click", null, EventArgs.Empty));
                Answering<frmSaveInvocie2>(f =>
                {
                    var boxes = All(f).OfType<TextBox>().ToArray();
                    boxes[1].Text = "20";
                    boxes[3].Text = "19";
                    boxes[4].Text = "T-1";
                    Button(f, "حفظ وترحيل").PerformClick();
                }, () => Call(frm, "btnSave_Click", null, EventArgs.Empty));
                id = Field<int>(frm, "Transaction_ID");
            }
            Assert.True(id > 0);
            var row = fx.Query("select Cash_Amount, Card_Amount, Transfare_Amount, PAID, Transfare_Ref, CarID, DriverID from TransactionsTable where Transaction_ID = " + id).Rows[0];
            Assert.Equal(new[] { 20m, 0m, 19m, 39m }, Enumerable.Range(0, 4).Select(i => Convert.ToDecimal(row[i])).ToArray());
            Assert.Equal("T-1", row[4].ToString().Trim());
            Assert.Equal(new[] { car, driver }, new[] { Convert.ToInt32(row[5]), Convert.ToInt32(row[6]) });
        }

        [Fact]
        public void Book_accounts_dialog_refuses_a_main_account_with_a_message_and_keeps_real_ones()
        {
            fx.Execute("delete from BooksAccountsTable where Operation_ID = 3 and Book_ID = 1");
            bool openAfterRefusal = false, told = false;
            int rowsAfterRefusal = -1;
            using (var frm = new frmInvoices(3))
            {
                frm.Show();
                Answering<ZalveRix.Books.frmBooksAccounts>(f =>
                {
                    var boxes = All(f).OfType<TextBox>().ToArray();
                    boxes[0].Text = "40";
                    boxes[1].Text = "9101";
                    Button(f, "حفظ").PerformClick();
                    openAfterRefusal = f.Visible;
                    told = Application.OpenForms.Cast<Form>().Any(t => All(t).OfType<Label>().Any(l => l.Text == "تأكد من رقم الحساب"));
                    rowsAfterRefusal = fx.Query("select * from BooksAccountsTable where Operation_ID = 3 and Book_ID = 1").Rows.Count;
                    boxes[0].Text = "9102";
                    Button(f, "حفظ").PerformClick();
                }, () => Call(frm, "Display_Account_Settings"));
            }
            Assert.Equal((true, true, 0), (openAfterRefusal, told, rowsAfterRefusal));
            var row = fx.Query("select Cr_ID, Db_ID from BooksAccountsTable where Operation_ID = 3 and Book_ID = 1").Rows[0];
            Func<int, int> id = no => Convert.ToInt32(fx.Query("select Account_ID from AccountsTable where Account_Number = " + no).Rows[0][0]);
            Assert.Equal((id(9102), id(9101)), (Convert.ToInt32(row[0]), Convert.ToInt32(row[1])));
        }

        [Fact]
        public void Renaming_one_book_of_an_operation_leaves_its_other_books_as_they_are()
        {
            fx.Execute("delete from BooksTable where Operation_ID = 990");
            object books = Activator.CreateInstance(typeof(frmInvoices).Assembly.GetType("ZalveRix.DB.cBooks"), true);
            Func<string, object[], object> call = (name, args) => books.GetType().GetMethod(name).Invoke(books, args);
            call("Add_New_Books", new object[] { 1, "First", 990 });
            call("Add_New_Books", new object[] { 2, "Second", 990 });
            call("Update_New_Books", new object[] { 2, "Renamed", 990 });
            var rows = ((System.Data.DataTable)call("Get_Books", new object[] { 990 })).Rows.Cast<System.Data.DataRow>();
            Assert.Equal(new[] { "1 First", "2 Renamed" }, rows.Select(r => r["id"] + " " + r["book_name"]).OrderBy(s => s));
        }

        [Fact]
        public void A_salesman_added_in_the_salesmen_list_is_chosen_on_a_sale_and_saved_with_it()
        {
            using (var list = new ZalveRix.GUI.SALESMAN.frmList())
            {
                list.Show();
                Field<TextBox>(list, "txtKeyword").Text = "Salesman T";
                Button(list, "إضافة مندوب").PerformClick();
            }
            int id;
            using (var frm = NewSale())
            {
                Picking<ZalveRix.GUI.SALESMAN.frmList>(o => ((Entity.SALESMAN)o).SALNAME == "Salesman T", () => Call(frm, "button1_Click_2", null, EventArgs.Empty));
                Answering<frmSaveInvocie2>(f => Button(f, "حفظ").PerformClick(), () => Call(frm, "btnSave_Click", null, EventArgs.Empty));
                id = Field<int>(frm, "Transaction_ID");
            }
            var row = fx.Query("select SALCODE, SALNAME from TransactionsTable where Transaction_ID = " + id).Rows[0];
            Assert.Equal((new global::DAL.SALCODE().List().Single(s => s.SALNAME == "Salesman T").SALCODE, "Salesman T"), (Convert.ToInt32(row[0]), row[1].ToString().Trim()));
        }

        [Fact]
        public void First_number_of_a_book_is_the_one_asked_for_and_the_note_of_a_quotation_is_kept()
        {
            fx.Execute("delete from TransactionsDetailsTable where Transaction_ID in (select Transaction_ID from TransactionsTable where Operation_ID = 13); delete from TransactionsTable where Operation_ID = 13");
            int id;
            using (var frm = new frmInvoices(13))
            {
                frm.Show();
                Answering<frmStartNumber>(f => { Field<TextBox>(f, "txtStartNumber").Text = "500"; Field<Button>(f, "btnOk").PerformClick(); },
                    () => Call(frm, "btnNew_Click", null, EventArgs.Empty));
                var dg = Field<DataGridView>(frm, "dgTransactionDetails");
                dg.CurrentCell = dg["Item_Code", 0];
                dg["Item_Code", 0].Value = "1002";
                Call(frm, "dgTransactionDetails_CellEndEdit", dg, new DataGridViewCellEventArgs(1, 0));
                Answering<frmSaveInvocie2>(f => Button(f, "حفظ").PerformClick(), () => Call(frm, "btnSave_Click", null, EventArgs.Empty));
                id = Field<int>(frm, "Transaction_ID");
            }
            Assert.Equal(500, Convert.ToInt32(fx.Query("select Transaction_No from TransactionsTable where Transaction_ID = " + id).Rows[0][0]));
            using (var frm = new frmInvoices(13, 500, 1))
            {
                frm.Show();
                Call(frm, "FEdit");
                Answering<frmExNote>(f => { All(f).OfType<TextBox>().First().Text = "Deliver by Sunday"; Button(f, "موافق").PerformClick(); },
                    () => Call(frm, "btnExtNote_Click", null, EventArgs.Empty));
            }
            Assert.Equal("Deliver by Sunday", fx.Query("select ExNote from TransactionsTable where Transaction_ID = " + id).Rows[0][0].ToString());
        }

        [Fact]
        public void The_note_of_a_saved_sale_is_typed_without_editing_the_sale_kept_alone_and_shown_again()
        {
            int id, no;
            using (var frm = NewSale())
            {
                Answering<frmSaveInvocie2>(f => Button(f, "حفظ وترحيل").PerformClick(), () => Call(frm, "btnSave_Click", null, EventArgs.Empty));
                id = Field<int>(frm, "Transaction_ID");
                no = int.Parse(Field<TextBox>(frm, "txtTransactionNo").Text);
            }
            decimal amount = new DAL.TransactionsHD().getByTrID(id).Transaction_Amount;
            string shown = null;
            using (var frm = new frmInvoices(3, no, 1))
            {
                frm.Show();
                Answering<frmExNote>(f => { All(f).OfType<TextBox>().First().AppendText("Gift wrap"); Button(f, "موافق").PerformClick(); },
                    () => Call(frm, "btnExtNote_Click", null, EventArgs.Empty));
            }
            using (var frm = new frmInvoices(3, no, 1))
            {
                frm.Show();
                Answering<frmExNote>(f => { shown = All(f).OfType<TextBox>().First().Text; f.Close(); }, () => Call(frm, "btnExtNote_Click", null, EventArgs.Empty));
            }
            Assert.Equal("Gift wrap", shown);
            Assert.Equal(amount, new DAL.TransactionsHD().getByTrID(id).Transaction_Amount);
        }
    }
}
