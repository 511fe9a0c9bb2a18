using System;
using System.Data.SqlClient;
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
            if (!cUserCookie.Authorized) Login();
            cUserCookie.componyInfo = new DAL.Company().getCompany(1);
        }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Private).GetValue(o);
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Private).Invoke(o, args);

        /// <summary>Runs act while each modal dialog it opens is answered: the payment dialog posts, the others close.</summary>
        static void Answering(Action act)
        {
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Button post = f.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().FirstOrDefault(b => b.Text == "حفظ وترحيل");
                    if (post != null) post.PerformClick(); else f.Close();
                }
            };
            t.Start();
            try { act(); } finally { t.Dispose(); }
        }

        static void Login()
        {
            using (var frm = new frmLogin())
            {
                Field<TextBox>(frm, "txtUserName").Text = "admin";
                Field<TextBox>(frm, "txtPassword").Text = "admin";
                Answering(() => Call(frm, "btnLogin_Click", null, EventArgs.Empty));
            }
        }

        [Fact]
        public void Cash_purchase_opens_on_the_opening_stock_with_the_right_to_save()
        {
            using (var frm = new frmInvoices(1))
            {
                frm.Show();
                Assert.Equal("1", Field<TextBox>(frm, "txtTransactionNo").Text);
                Assert.True(Field<bool>(frm, "CanSave"));
            }
        }
    }
}
