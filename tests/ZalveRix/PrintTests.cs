using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Prints from the screens on a machine with no printer: each print is saved as a PNG under Prints/.</summary>
    [Collection("Database")]
    public class PrintTests
    {
        readonly DatabaseFixture fx;
        static readonly string Prints = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prints");

        public PrintTests(DatabaseFixture fx)
        {
            this.fx = fx;
            global::ZalveRix.cUserCookie.db = fx.Db;
        }

        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        /// <summary>Runs the print and returns the one PNG it wrote, checked to hold a drawing.</summary>
        static string Printed(Action print, int pages = 1)
        {
            string[] before = Directory.Exists(Prints) ? Directory.GetFiles(Prints) : new string[0];
            print();
            string[] files = Directory.GetFiles(Prints, "*.png").Except(before).OrderBy(x => x).ToArray();
            Assert.Equal(pages, files.Length);
            foreach (string file in files)
            {
                using (var bmp = new Bitmap(file))
                    Assert.Contains(Enumerable.Range(0, bmp.Width / 3).SelectMany(x => Enumerable.Range(0, bmp.Height / 3).Select(y => bmp.GetPixel(x * 3, y * 3))), p => p.R < 128);
                File.Delete(file);
            }
            return files[0];
        }

        static void Call(object o, string name) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });

        /// <summary>Runs act, answering Yes to each message box it shows.</summary>
        static void SayingYes(Action act)
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                    f.DialogResult = DialogResult.Yes;
            };
            t.Start();
            try { act(); }
            finally { t.Dispose(); }
        }

        static object Printing(int type, string pcid, Entity.Printing.cPrinterSettings sett) =>
            new DBL.Printing.cPrinterSettings { SettObj = Set(sett, type, pcid) }.Fill_Printer_Settngs();

        static Entity.Printing.cPrinterSettings Set(Entity.Printing.cPrinterSettings s, int type, string pcid)
        {
            s.PrDcTyID = type;
            s.PCID = pcid;
            return s;
        }

        /// <summary>A report as the report screens make one: the grid, its title and period and the total under it.</summary>
        class Report : global::ZalveRix.rptParent
        {
            public Report(DataGridView dg)
            {
                Controls.Add(_dgResult = dg);
                ReportTitle = "ميزان المراجعة";
                ReportPeriod = "2026/01/01 - 2026/12/31";
                SummLines.Add(new DBL.Printing.TablePrinting.SummaryLine { Line = "الإجمالي : 1,250.00" });
            }

            public void Print() => btnPrint.PerformClick();
        }

        [Fact]
        public void A_report_prints_its_grid_and_totals()
        {
            var dg = new DataGridView();
            dg.Columns.Add("Account", "الحساب");
            dg.Columns.Add("Balance", "الرصيد");
            for (int i = 0; i < 60; i++)
                dg.Rows.Add("Account " + i, "1,250.00");
            using (var f = new Report(dg))
            {
                f.Show();
                Printed(f.Print, 2);
            }
        }

        [Fact]
        public void An_invoice_of_a_pc_with_no_printer_row_prints_its_figures_with_the_default_class_and_one_copy()
        {
            var sett = new Entity.Printing.cPrinterSettings();
            var inv = Assert.IsType<DBL.Printing.Invoice.cPrintInvoice>(Printing(1, "PC-NEW", sett));
            Assert.Equal(("", 1), (sett.PrinterName, sett.copies));
            inv.TrHD = new Entity.TransactionsHD { Transaction_No = 4711, Transaction_Total = 100, Transaction_Amount = 100, VATLIN = 15 };
            inv.copies = sett.copies;
            string file = Printed(() => inv.Print(new List<Entity.TransactionDT> { new Entity.TransactionDT { ItemDescription = "Rice", Item_qty = 2, Item_Price = 50, Item_Total = 100 } }));
            Assert.StartsWith("Invoice_4711_", Path.GetFileName(file));
            Func<string> figures = () =>
            {
                var pairs = new List<string>();
                typeof(DBL.Printing.Invoice.cPrintInvoice).GetMethod("Totals", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(inv, new object[] { new Action<string, string>((label, value) => pairs.Add(value)) });
                return string.Join(" ", pairs.Skip(1));
            };
            Assert.Equal("100.00 0.00 15.00 115.00", figures());
            inv.TrHD = new Entity.TransactionsHD { Transaction_Total = 43, DISCTYPE = '=', Transaction_Discount = 6, VATLIN = 5.55m, Transaction_Amount = 42.55m };
            Assert.Equal("43.00 6.00 5.55 42.55", figures());

            fx.Execute("INSERT INTO PrinterSetting (MOVMNT, BOOKNO, PrDcID, PrinterName, PCID, copies, otherOption) VALUES (3, 1, 1, @p, 'PC-OWN', 2, 0)", new SqlParameter("p", "Counter printer"));
            sett = new Entity.Printing.cPrinterSettings();
            Printing(1, "PC-OWN", sett);
            Assert.Equal(("Counter printer", 2), (sett.PrinterName, sett.copies));
        }

        [Fact]
        public void A_voucher_prints_its_lines()
        {
            var voucher = Assert.IsAssignableFrom<DBL.Printing.Vouchers.VoucherStruct>(Printing(5, "PC-NEW", new Entity.Printing.cPrinterSettings()));
            using (var f = new Form())
            {
                var dg = new DataGridView();
                f.Controls.Add(dg);
                dg.Columns.Add("Cr", "دائن");
                dg.Columns.Add("Db", "مدين");
                dg.Rows.Add("250.00", "");
                dg.Rows.Add("", "250.00");
                f.Show();
                voucher.dg = dg;
                voucher.MOVMNT = "قيد يومية";
                voucher.TRNO = "12";
                Printed(() => voucher.Print());
            }
        }

        [Fact]
        public void A_printed_stocktaking_sheet_is_marked_printed_and_can_then_be_checked()
        {
            global::ZalveRix.cUserCookie.componyInfo = new DAL.Company().getCompany(1);
            fx.Execute("INSERT INTO InvTable (SN, BARCODE, QTY, USID, LOCATION, ISSDAT, UTIME) VALUES (1, '1001', 7, 1, 'PRT', @d, 1)", new SqlParameter("d", int.Parse(DateTime.Today.ToString("yyyyMMdd"))));
            using (var f = new global::ZalveRix.inventory.frmInvObserver())
            {
                f.Show();
                Field<ListBox>(f, "lstLocation").SelectedItem = "PRT";
                Call(f, "lstLocation_DoubleClick");
                var users = Field<DataGridView>(f, "dgPerTime");
                users.CurrentCell = users["Full_NAME", 0];
                Call(f, "dgPerTime_DoubleClick");
                Printed(() => SayingYes(() => Call(f, "btnPrint_Click")));
                SayingYes(() => Call(f, "btnChecked_Click"));
            }
            object[] state = fx.Query("SELECT PRINTED, CHECKED FROM InvTable WHERE LOCATION = 'PRT'").Rows[0].ItemArray;
            fx.Execute("DELETE FROM InvTable WHERE LOCATION = 'PRT'");
            Assert.Equal(new[] { true, true }, state.Select(Convert.ToBoolean));
        }

        [Fact]
        public void Labels_print_each_item_its_quantity_typed_with_Return_times_none_when_cleared_and_the_label_printers_list_the_default_classes()
        {
            var list = new DAL.cPrinterSettings().listPrinters(Set(new Entity.Printing.cPrinterSettings(), 2, "PC-NEW"));
            Assert.Equal(new[] { "Printing.Lables.cPrintLable", "Printing.Lables.ValidityLables" }, list.Rows.Cast<DataRow>().Select(r => r["Class"].ToString()));
            using (var f = new global::ZalveRix.Items.frmBarcodePrinting())
            {
                f.Show();
                var found = Field<DataGridView>(f, "dgSearchResults");
                var labels = Field<DataGridView>(f, "dgItemToPrint");
                Field<Button>(f, "btnSearch").PerformClick();
                foreach (var (row, qty) in new[] { (0, "3"), (1, "2") })
                {
                    found.CurrentCell = found["ItemCode", row];
                    Field<Button>(f, "btnAddToList").PerformClick();
                    labels.CurrentCell = labels["LableQty", row];
                    labels.BeginEdit(true);
                    labels.EditingControl.Text = qty;
                    typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(labels, new object[] { Keys.Enter });
                }
                found.CurrentCell = found["ItemCode", 2];
                Field<Button>(f, "btnAddToList").PerformClick();
                labels["LableQty", 2].Value = DBNull.Value; // a cleared cell, as the grid commits it under .NET (Mono's grid refuses the empty text)
                Printed(() => Field<Button>(f, "btnPrint").PerformClick());
                Assert.Equal(new[] { "1001", "1001", "1001", "1002", "1002" }, Field<DataTable>(f, "dtItemToPrint").Rows.Cast<DataRow>().Select(r => r["ItemCode"].ToString()));
            }
        }
    }
}
