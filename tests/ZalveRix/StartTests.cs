using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalveRix;

namespace Tests
{
    [Collection("Database")]
    public class ZalveRixStartTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly DatabaseFixture fx;

        public ZalveRixStartTests(DatabaseFixture fx)
        {
            this.fx = fx;
            cUserCookie.db = fx.Db;
        }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Private).GetValue(o);
        static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Private).Invoke(o, args);

        internal static void Login(string user, string password)
        {
            using (var frm = new frmLogin())
            {
                Field<TextBox>(frm, "txtUserName").Text = user;
                Field<TextBox>(frm, "txtPassword").Text = password;
                var closer = new Timer { Interval = 200 };
                closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
                closer.Start();
                Call(frm, "btnLogin_Click", null, EventArgs.Empty);
                closer.Dispose();
            }
        }

        [Fact]
        public void Login_admits_the_right_password_with_the_current_year_and_permissions_and_refuses_a_wrong_one()
        {
            cUserCookie.LoggOff();
            Login("admin", "wrong");
            Assert.False(cUserCookie.Authorized);

            Login("admin", "admin");
            Assert.True(cUserCookie.Authorized);
            Assert.Equal("admin", cUserCookie.UserObj.UserName);
            Assert.Equal(DateTime.Today.Year, cUserCookie.Year);
            Assert.Contains(cUserCookie.UserPermissions2, p => p.frmName.Trim() == "Transactions.frmInvoices" && p.mnuID == 2);
            cUserCookie.LoggOff();
        }

        [Fact]
        public void Main_window_is_enabled_inside_the_trial_and_disabled_past_it()
        {
            fx.Execute("delete from TransactionsTable");
            using (var main = new frmMain())
            {
                Call(main, "Check_Activation_Info");
                Assert.True(Field<Button>(main, "btnMPurchase").Enabled);
                Assert.True(Field<Panel>(main, "pnlTop").Enabled);
            }

            fx.Execute("insert into TransactionsTable (Operation_ID, Transaction_No, Transaction_Dates) values (1, 1, @d)",
                new SqlParameter("@d", int.Parse(DateTime.Today.AddDays(-15).ToString("yyyyMMdd"))));
            using (var main = new frmMain())
            {
                Call(main, "Check_Activation_Info");
                Assert.False(Field<Button>(main, "btnMPurchase").Enabled);
                Assert.False(Field<Button>(main, "btnMSales").Enabled);
                Assert.False(Field<MenuStrip>(main, "AppMnu").Enabled);
                Assert.False(Field<Panel>(main, "pnlTop").Enabled);
                Assert.False(cUserCookie.Activation_Status);
            }
            fx.Execute("delete from TransactionsTable");
        }

        [Fact]
        public void A_fresh_database_opens_the_main_window_enabled()
        {
            using (var fresh = new DatabaseFixture())
            {
                cUserCookie.db = fresh.Db;
                try
                {
                    using (var main = new frmMain())
                    {
                        Call(main, "Check_Activation_Info");
                        Assert.True(Field<Button>(main, "btnMPurchase").Enabled);
                        Assert.True(Field<Panel>(main, "pnlTop").Enabled);
                    }
                }
                finally
                {
                    cUserCookie.db = fx.Db;
                    DAL.cSingletone.db = fx.Db;
                }
            }
        }
    }
}
