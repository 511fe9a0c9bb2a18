using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Entity;
using POS;
using Xunit;

namespace Tests
{
    /// <summary>Rings up sales and returns on the POS screen, answering its dialogs as a cashier would.</summary>
    [Collection("Database")]
    public class SaleTests
    {
        readonly DatabaseFixture fx;

        public SaleTests(DatabaseFixture fx)
        {
            this.fx = fx;
            DBL.AppSetting.AppSetList = new List<AppSetting>
            {
                new AppSetting { SettingName = "ISVAT", SettingValue = "1" },
                new AppSetting { SettingName = "VATPER", SettingValue = "15" }
            };
            DBL.AppSetting.WH_NO = DBL.AppSetting.BR_ID = 1;
            DBL.AppSetting.WH_DESC = "WH";
            DBL.AppSetting.DISCTYPE = '=';
            DBL.AppSetting.TotalRounding = 2;
            DBL.AppSetting.MaxRmd = 100;
            DBL.AppSetting.POAUTSK = DBL.AppSetting.ZEROSTOCK = DBL.AppSetting.SInvType = true;
            DBL.AppSetting.POSCALC = DBL.AppSetting.POAUTOPRINT = DBL.AppSetting.POUNITM = DBL.AppSetting.ZATCA = DBL.AppSetting.ChkReturns = false;
            DBL.GSingleTone.Company_NO = DBL.MCSetting.Company_NO = 1;
            cSingleTone.UserInfo = new User { ID = 1, Full_Name = "admin", wh_no = 1 };
            cSingleTone.MCNO = "1";
            cSingleTone.issdat = DateTime.Today;
            cSingleTone.CurrDate = int.Parse(DateTime.Today.ToString("yyyyMMdd"));
            cSingleTone.ISSYEAR = DateTime.Today.Year;
            cSingleTone.Shift = 1;
            DBL.MCSetting.LoadSetting("NEW-TILL");
            cSingleTone.POSINVPAPER = DBL.MCSetting.INVPAPER;
        }

        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        /// <summary>Answers the next dialog of type T once it shows.</summary>
        static void OnDialog<T>(Action<T> answer) where T : Form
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
        }

        static frmTransactions Open(int movmnt, params string[] codes)
        {
            var frm = new frmTransactions(movmnt);
            frm.Show();
            foreach (string code in codes)
            {
                Field<TextBox>(frm, "txtCode").Text = code;
                frm.QueryItem();
            }
            return frm;
        }

        static decimal Stock(string code) => new DAL.Item().ItemQueryN(code, 1).Stock;

        static int SaveNo(frmTransactions frm)
        {
            int no = int.Parse(Field<ToolStripTextBox>(frm, "tsINVNO").Text);
            // Mono's SendKeys takes "{Escape}", the last step of a save, in capitals only.
            try { ((Task)Call(frm, "FSave")).GetAwaiter().GetResult(); }
            catch (ArgumentException e) when (e.ParamName == "{Escape}") { }
            return no;
        }

        [Fact]
        public void The_stock_of_an_item_is_that_of_the_tills_warehouse_only()
        {
            decimal water = Stock("1001");
            fx.Execute("insert into TransactionsDetailsTable (Transaction_ID, Operation_ID, Item_ID, Unit_Qty, Item_qty, WH_NO) select -47, 1, ID, 1, 5, 2 from ItemsTable where ItemCode = '1001'");
            try { Assert.Equal(water, Stock("1001")); }
            finally { fx.Execute("delete from TransactionsDetailsTable where Transaction_ID = -47"); }
        }

        [Fact]
        public void The_item_search_with_no_keyword_lists_the_items()
        {
            using (var frm = new frmItemSearch())
            {
                frm.Show();
                Call(frm, "txtKeyword_KeyDown", null, new KeyEventArgs(Keys.Enter));
                Assert.Contains(Field<List<item>>(frm, "ItemList"), i => i.ItemCode == "1001");
            }
        }

        [Fact]
        public void Cash_sale_with_a_unit_change_discount_and_split_payment_saves_reloads_lowers_stock_and_prints()
        {
            DBL.AppSetting.POSCALC = DBL.AppSetting.POAUTOPRINT = true;
            decimal water = Stock("1001"), rice = Stock("1002");
            var frm = Open(3, "1001", "1002");
            var lines = Field<List<TransactionDT>>(frm, "dtList");
            frm.GetType().GetField("ActiveLine", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, lines[0]);
            OnDialog<frmUnits>(u =>
            {
                var dg = Field<DataGridView>(u, "dgResult");
                dg.CurrentCell = dg["barcode", 1];
                Call(u, "Select_Barcode");
            });
            Call(frm, "Disply_Other_Units");
            Assert.Equal(12, lines[0].Unit_Qty);
            Assert.Equal(new[] { "INVLN", "Item_Code", "ItemDescription", "UnitName", "Item_qty", "Item_Price", "VATAMT", "Item_Total" },
                Field<DataGridView>(frm, "dgInv").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Name));
            OnDialog<frmTotals>(t =>
            {
                Field<TextBox>(t, "txtDiscount").Text = "5";
                Field<TextBox>(t, "txtCASH").Text = "30";
                Field<TextBox>(t, "txtCard").Text = "30";
                Call(t, "FSave");
            });
            string prints = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prints");
            string[] printed = Directory.Exists(prints) ? Directory.GetFiles(prints) : new string[0];
            int no = SaveNo(frm);

            TransactionsHD hd = new DAL.TransactionsHD().getHD(DateTime.Today.Year, 3, 1, no);
            Assert.Equal(new[] { 55m, 50m, 5m, 7.5m, 30m, 27.5m, 60m },
                new[] { hd.Transaction_Total, hd.Transaction_Amount, hd.Transaction_Discount, hd.VATLIN, hd.Card_Amount, hd.Cash_Amount, hd.PAID });
            Assert.Equal(new[] { "6281001000128", "1002" }, new DAL.TransactionsDT().getTransactionDetails(hd.Transaction_ID).Select(d => d.Item_Code.Trim()));
            Assert.Equal(new[] { water - 12, rice - 1 }, new[] { Stock("1001"), Stock("1002") });
            File.Delete(Assert.Single(Directory.GetFiles(prints, "Invoice_" + no + "_*.png").Except(printed)));

            frm.GetType().GetField("Customer", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, new Customer { Customer_ID = 9, Customer_Name = "Earlier" });
            Call(frm, "Fill_Transaction", no);
            Assert.Equal(0, Field<Customer>(frm, "Customer").Customer_ID); // a sale without a customer reprints without the one shown before
            Assert.Equal(2, Field<List<TransactionDT>>(frm, "dtList").Count);
            Assert.Equal("57.50", Field<TextBox>(frm, "txtNET").Text);
            Field<List<TransactionDT>>(frm, "dtList").Clear();
            frm.Close();
        }

        [Fact]
        public void A_sale_the_database_refuses_is_reported_and_stays_open_to_save_again()
        {
            var frm = Open(3, "1002");
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Enterprise.sln"))) root = Path.GetDirectoryName(root);
            fx.Execute("drop procedure PTransactionsDetails");
            try { ((Task)Call(frm, "FSave")).GetAwaiter().GetResult(); }
            finally { fx.Execute(File.ReadAllText(Path.Combine(root, "001_DAL", "Database", "Procedures", "PTransactionsDetails.sql"))); }
            Assert.True(Field<ToolStripButton>(frm, "btnSave").Enabled);
            int no = SaveNo(frm);
            Assert.Equal("1", fx.Query("select count(*) from TransactionsTable where Operation_ID = 3 and Transaction_No = " + no).Rows[0][0].ToString());
            Assert.Single(new DAL.TransactionsDT().getTransactionDetails(new DAL.TransactionsHD().getHD(DateTime.Today.Year, 3, 1, no).Transaction_ID));
            frm.Close();
        }

        [Fact]
        public void F10_while_the_clearance_after_a_save_is_awaited_does_not_save_the_invoice_again()
        {
            DBL.AppSetting.ZATCA = true;
            DBL.ZATCA.Cookies.ZCertificate = new Entity.Zatca.ZatcaCert { CERTIFICATE = "Y2VydA==", SECRET = "secret" };
            Func<int> einvoices = () => int.Parse(fx.Query("select count(*) from EINVOICE").Rows[0][0].ToString());
            int before = einvoices();
            var frm = Open(3, "1002");
            Task first = (Task)Call(frm, "FSave"), second = null;
            try
            {
                while (!first.IsCompleted || second?.IsCompleted == false)
                {
                    second = second ?? (Task)Call(frm, "FSave");
                    Application.DoEvents();
                }
            }
            finally
            {
                DBL.AppSetting.ZATCA = false;
                DBL.ZATCA.Cookies.ZCertificate = null;
            }
            Assert.NotNull(second);
            Assert.Equal(before + 1, einvoices());
            frm.Close();
        }

        [Fact]
        public void Return_of_one_sold_line_shows_it_with_VAT_is_linked_to_the_sale_and_puts_the_stock_back()
        {
            var saleForm = Open(3, "1002", "1003");
            int sale = SaveNo(saleForm);
            saleForm.Close();
            decimal milk = Stock("1003");
            var ret = Open(4);
            OnDialog<frmLoadInvoice>(l =>
            {
                Field<TextBox>(l, "txtINVNO").Text = sale.ToString();
                Call(l, "txtINVNO_KeyDown", null, new KeyEventArgs(Keys.Enter));
                Field<DataGridView>(l, "dgResult").Rows[1].Selected = true;
                Call(l, "btnLoad_Click", null, EventArgs.Empty);
            });
            Call(ret, "LoadInvoice");
            Assert.Equal(7.475m, Assert.Single(Field<List<TransactionDT>>(ret, "dtList")).Item_Total);
            int no = SaveNo(ret);

            TransactionsHD hd = new DAL.TransactionsHD().getHD(DateTime.Today.Year, 4, 1, no);
            Assert.Equal(sale.ToString(), hd.ourref.Trim());
            TransactionsHD sold = new DAL.TransactionsHD().getHD(DateTime.Today.Year, 3, 1, sale);
            TransactionsReturns link = Assert.Single(new DAL.TransactionsReturns().getItemBySalesID(sold.Transaction_ID));
            Assert.Equal(hd.Transaction_ID, link.Return_Transaction_ID);
            Assert.Equal(milk + 1, Stock("1003"));
            ret.Close();
        }

        [Fact]
        public void Checkout_caps_the_discount_keeps_it_in_DISCTYPE_form_and_refuses_short_or_excess_payment()
        {
            DBL.AppSetting.DISCTYPE = '%';
            var t = new frmTotals { Total = 200, VATLIN = 30, InvDTs = new List<TransactionDT> { new TransactionDT { Item_qty = 2, Item_Price = 100, Item_Min_Price = 80, VAT = 15 } } };
            t.Show();
            TextBox disc = Field<TextBox>(t, "txtDiscount"), cash = Field<TextBox>(t, "txtCASH"), card = Field<TextBox>(t, "txtCard");
            disc.Text = "30";
            Assert.Equal(0m, t.Discount);
            disc.Text = "10";
            Assert.Equal(10m, t.Discount);
            Assert.Equal(207m, t.Net);
            cash.Text = "100";
            Assert.False((bool)Call(t, "FValidate"));
            cash.Text = "400";
            Assert.False((bool)Call(t, "FValidate"));
            cash.Text = "200";
            card.Text = "7";
            Assert.True((bool)Call(t, "FValidate"));
            Assert.Equal(new[] { 200m, 7m, 207m }, new[] { t.CASH, t.CARD, t.PAID });
            Field<TextBox>(t, "txtNet").Text = "184";
            Call(t, "txtNet_KeyDown", null, new KeyEventArgs(Keys.Up));
            Assert.Equal((20m, 184m), (t.Discount, t.Net));
            t.Close();
        }

        [Fact]
        public void Unknown_code_and_empty_invoice_are_refused()
        {
            DBL.AppSetting.POUNITM = true;
            bool told = false;
            OnDialog<frmMessage>(m => { told = true; m.Close(); });
            var frm = Open(3, "no-such-item");
            Assert.True(told);
            Assert.Empty(Field<List<TransactionDT>>(frm, "dtList"));
            Assert.False((bool)Call(frm, "FValidate"));
            Assert.Contains("الفاتورة فارغة", Field<string>(frm, "ErrMsgs"));
            frm.Close();
        }
    }
}
