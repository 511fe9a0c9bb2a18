using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Entity;
using Xunit;
using ZalveRix;
using ZalveRix.FIX;
using ZalveRix.GUI.Maintenance;

namespace Tests
{
    /// <summary>The Settings menu's maintenance and branch screens, run on invoices saved through the DAL's own save.</summary>
    [Collection("Database")]
    public class MaintenanceTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly int Today = int.Parse(DateTime.Today.ToString("yyyyMMdd"));
        readonly DatabaseFixture fx;

        public MaintenanceTests(DatabaseFixture fx)
        {
            this.fx = fx;
            cUserCookie.db = fx.Db;
            cUserCookie.Year = DateTime.Today.Year;
            cUserCookie.UserObj = new User { ID = 1 };
        }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Private).GetValue(o);

        static void Click(object frm, string button) => frm.GetType().GetMethod(button, Private).Invoke(frm, new object[] { null, EventArgs.Empty });

        static void Press(Control parent, string text) => parent.Controls.OfType<Button>().First(b => b.Text.StartsWith(text)).PerformClick();

        /// <summary>Saves a cash sale of one line per price, its header carrying the amount given.</summary>
        static int Sale(int no, int branch, decimal amount, params decimal[] prices) => Sale(no, branch, amount, true, prices);

        static int Sale(int no, int branch, decimal amount, bool posted, params decimal[] prices)
        {
            int id = new DAL.TransactionsHD().Save(new TransactionsHD
            {
                Operation_ID = 3, Transaction_No = no, Transaction_Dates = Today, issyear = DateTime.Today.Year, Book_ID = 1, Br_ID = branch,
                Transaction_Total = amount, Transaction_Amount = amount, IsPosted = posted, Tim = "10:00", DISCTYPE = '=', MCNO = "1"
            });
            for (int i = 0; i < prices.Length; i++)
                new DAL.TransactionsDT().Save(new TransactionDT
                {
                    Transaction_ID = id, Operation_ID = 3, INVNO = no, INVLN = i + 1, Item_ID = 1, Item_Code = "1001", ItemDescription = "item",
                    Unit_Qty = 1, Item_qty = 1, Item_Price = prices[i], ISSYEAR = DateTime.Today.Year, ISSDAT = Today, UnitName = "", WH_NO = 1
                });
            return id;
        }

        [Fact]
        public void Rebuilding_the_invoices_sets_each_header_to_the_sum_of_its_lines()
        {
            int id = Sale(501, 1, 999m, 120m, 80m);
            using (var frm = new frmRebuldInvoces())
            {
                frm.Show();
                Press(frm, "إعادة بناء");
            }
            TransactionsHD hd = new DAL.TransactionsHD().getByTrID(id);
            Assert.Equal((200m, 200m), (hd.Transaction_Total, hd.Transaction_Amount));
        }

        [Fact]
        public void The_totals_button_of_the_fix_menu_sets_each_header_to_the_sum_of_its_lines()
        {
            int id = Sale(503, 1, 999m, 120m, 80m);
            using (var frm = new frmFixMnu())
            {
                frm.Show();
                Field<Button>(frm, "btnTotalsRecalcolate").PerformClick();
            }
            Assert.Equal(200m, new DAL.TransactionsHD().getByTrID(id).Transaction_Amount);
        }

        [Fact]
        public void An_operation_is_deleted_only_after_the_confirmation()
        {
            int id = Sale(502, 1, 50m, 50m);
            using (var frm = new frmDeleteOperations())
            {
                frm.Show();
                Field<ComboBox>(frm, "cmbOperations").SelectedValue = 3;
                Field<RadioButton>(frm, "rdByNo").Checked = true;
                Field<TextBox>(frm, "txtBookNo").Text = "1";
                Field<TextBox>(frm, "txtTrNo").Text = "502";
                foreach (string answer in new[] { "إلغاء", "تأكيد" })
                {
                    var t = new Timer { Interval = 50 };
                    t.Tick += (s, e) =>
                    {
                        frmMakeSure sure = Application.OpenForms.OfType<frmMakeSure>().FirstOrDefault(f => f.Visible);
                        if (sure == null) return;
                        t.Dispose();
                        Press(sure, answer);
                    };
                    t.Start();
                    frm.GetType().GetMethod("btnDelete_Click", Private).Invoke(frm, new object[] { null, EventArgs.Empty });
                    Assert.Equal(answer == "إلغاء", new DAL.TransactionsHD().getByTrID(id)?.Transaction_ID == id);
                }
            }
        }

        [Fact]
        public void The_system_errors_screen_lists_an_error_the_program_logged()
        {
            string err = "System.Exception: test error " + Guid.NewGuid();
            DBL.ErrorLog.ErrLog(err);
            using (var frm = new frmSystemErrors())
                Assert.Contains(err, frm.Controls.OfType<TextBox>().Single().Text);
        }

        [Fact]
        public void Branch_sales_show_each_branch_total_and_their_sum()
        {
            fx.Execute("delete from TransactionsTable");
            new DAL.Branche().Save(new Branch { BR_NAME = "North" });
            var branches = new DAL.Branche().list();
            int north = branches.FindIndex(b => b.BR_NAME == "North");
            Sale(601, 1, 100m, 100m);
            Sale(602, branches[north].BR_ID, 30m, 30m);
            Sale(603, branches[north].BR_ID, 20m, 20m);
            using (var frm = new ZalveRix.BranchesService.frmSalesReport())
            {
                frm.Show();
                frm.GetType().GetMethod("btnShowDetails_Click", Private).Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Equal(2, Field<System.Data.DataTable>(frm, "dtReport").Rows.Count);
                Assert.Equal(150m, decimal.Parse(Field<TextBox>(frm, "txtTotal").Text));
                Field<CheckBox>(frm, "ckAll").Checked = false;
                Field<ComboBox>(frm, "cmbBranches").SelectedIndex = north;
                frm.GetType().GetMethod("btnShowDetails_Click", Private).Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Equal(50m, decimal.Parse(Field<TextBox>(frm, "txtTotal").Text));
            }
        }

        [Fact]
        public void The_synced_invoice_check_run_again_lists_each_differing_invoice_once()
        {
            Sale(801, 1, 999m, 120m);
            using (var frm = new ZalveRix.GUI.Branch.Tools.frmCompHDDT())
            {
                frm.Show();
                Func<int[]> run = () =>
                {
                    Field<Button>(frm, "btnShowDetails").PerformClick();
                    while (Field<System.ComponentModel.BackgroundWorker>(frm, "bkg").IsBusy) Application.DoEvents();
                    return Field<DataGridView>(frm, "dgResult").Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["InvNo"].Value).OrderBy(n => n).ToArray();
                };
                int[] first = run();
                Sale(802, 1, 999m, 120m);
                Assert.Contains(801, first);
                Assert.Equal(first.Append(802).OrderBy(n => n), run());
            }
        }

        [Fact]
        public void A_driver_saved_twice_is_kept_once_and_shown_with_its_phone_under_the_screens_headers_when_it_opens_again()
        {
            using (var frm = new ZalveRix.GUI.frmCarDriverMng())
            {
                frm.Show();
                Field<TabControl>(frm, "mntb").SelectedIndex = 1;
                frm.FNew();
                Field<TextBox>(frm, "txtDriverName").Text = "Khalid";
                Field<TextBox>(frm, "txtPhone").Text = "0501234567";
                frm.FSave();
                frm.FSave();
            }
            using (var frm = new ZalveRix.GUI.frmCarDriverMng())
            {
                frm.Show();
                DataGridView dg = Field<DataGridView>(frm, "dgDrivers");
                DataGridViewRow row = dg.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["DriverName"].Value == "Khalid");
                Assert.Equal("0501234567", row.Cells["Phone"].Value);
                Field<TabControl>(frm, "mntb").SelectedIndex = 1;
                Assert.Equal((false, "الإسم"), (dg.Columns["DriverID"].Visible, dg.Columns["DriverName"].HeaderText));
            }
        }

        [Fact]
        public void Fix_invoices_lists_a_posted_invoice_whose_header_differs_from_its_lines()
        {
            int id = Sale(701, 1, 999m, 120m, 80m);
            using (var frm = new FIXINV())
            {
                frm.Show();
                Field<RadioButton>(frm, "rdNotCorrectTotal").Checked = true;
                Field<ComboBox>(frm, "cmbOperation").SelectedValue = 3;
                Click(frm, "btnFindInv_Click");
                System.Data.DataRow row = Field<System.Data.DataTable>(frm, "dtErr").Select("ID = " + id).Single();
                Assert.Equal((999m, 200m), ((decimal)row["HTOTAL"], (decimal)row["DTOTAL"]));
            }
        }

        [Fact]
        public void Unposted_invoices_lists_an_empty_unposted_sale_and_the_fix_cancels_it()
        {
            int id = Sale(702, 1, 50m, false);
            using (var frm = new frmTransactionStatus())
            {
                frm.Show();
                Click(frm, "btnFindInv_Click");
                Assert.Single(Field<System.Data.DataTable>(frm, "dtTr").Select("ID = " + id));
                Click(frm, "btnFix_Click");
            }
            TransactionsHD hd = new DAL.TransactionsHD().getByTrID(id);
            Assert.Equal((true, 0m), (hd.IsPosted, hd.Transaction_Amount));
        }

        [Fact]
        public void A_sale_line_that_lost_its_header_is_listed_and_joined_back_by_its_invoice_number()
        {
            int id = Sale(703, 1, 40m, 40m);
            fx.Execute("update TransactionsDetailsTable set Transaction_ID = 0 where INVNO = 703");
            using (var frm = new frmMisedDet())
            {
                frm.Show();
                DataGridView dg = Field<DataGridView>(frm, "dgResult");
                Assert.Single(((System.Data.DataTable)dg.DataSource).Select("INVNO = 703"));
                Assert.False(dg.Columns["MOVMNT"].Visible);
            }
            using (var frm = new frmAutoFix())
            {
                frm.Show();
                Press(frm, "إصلاح");
            }
            Assert.Single(new DAL.TransactionsDT().getTransactionDetails(id));
        }

        [Fact]
        public void The_synced_invoices_check_lists_a_branch_invoice_whose_lines_differ_from_its_header()
        {
            Sale(704, 1, 70m, 70m);
            Sale(705, 1, 90m, 60m);
            using (var frm = new ZalveRix.GUI.Branch.Tools.frmCompHDDT())
            {
                frm.Show();
                Click(frm, "btnShowDetails_Click");
                DataGridView dg = Field<DataGridView>(frm, "dgResult");
                for (int i = 0; i < 100 && dg.DataSource == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                Assert.Equal((705, 90m, 60m), Field<System.Collections.Generic.List<ZalveRix.GUI.Branch.Tools.DiffObj>>(frm, "diffList").Where(d => d.InvNo == 704 || d.InvNo == 705).Select(d => (d.InvNo, d.HDTotal, d.DTTotal)).Single());
            }
        }
    }
}
