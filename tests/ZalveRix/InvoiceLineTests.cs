using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalveRix;
using ZalveRix.Transactions;

namespace Tests
{
    /// <summary>Edits sale lines on the back-office invoice screen as a user would.</summary>
    [Collection("Database")]
    public class InvoiceLineTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public InvoiceLineTests(DatabaseFixture fx) { cUserCookie.db = fx.Db; }

        static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Private).Invoke(o, args);

        [Fact]
        public void A_quantity_edit_checks_the_line_warehouse_stock_and_totals_the_line()
        {
            using (var login = new frmLogin())
            {
                ((TextBox)typeof(frmLogin).GetField("txtUserName", Private).GetValue(login)).Text = "admin";
                ((TextBox)typeof(frmLogin).GetField("txtPassword", Private).GetValue(login)).Text = "admin";
                Call(login, "btnLogin_Click", null, EventArgs.Empty);
            }
            cUserCookie.componyInfo = new DAL.Company().getCompany(1);
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
            closer.Start();
            using (var frm = new frmInvoices(26))
            {
                frm.Show();
                Call(frm, "CreateNewInvoce");
                var dg = (DataGridView)typeof(frmInvoices).GetField("dgTransactionDetails", Private).GetValue(frm);
                dg["Item_Code", 0].Value = "1002";
                Call(frm, "dgTransactionDetails_CellEndEdit", dg, new DataGridViewCellEventArgs(1, 0));
                dg["Qty", 0].Value = 3;
                Call(frm, "dgTransactionDetails_CellEndEdit", dg, new DataGridViewCellEventArgs(4, 0));
                Call(frm, "dgTransactionDetails_RowEnter", dg, new DataGridViewCellEventArgs(4, 0));

                Assert.Equal(1, (int)dg["WH_NO", 0].Value);
                Assert.Equal(3m, Convert.ToDecimal(dg["Qty", 0].Value));
                Assert.Equal(3 * Convert.ToDecimal(dg["Price", 0].Value) * (100 + Convert.ToDecimal(dg["VAT", 0].Value)) / 100, Convert.ToDecimal(dg["Total", 0].Value));
            }
            closer.Dispose();
            cUserCookie.LoggOff();
        }
    }
}
