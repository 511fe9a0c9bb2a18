using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    [Collection("Database")]
    public class POSStartTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public POSStartTests(DatabaseFixture db)
        {
            POS.cSingleTone.MCNO = "9";
        }

        static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Private).GetValue(form);

        static void Call(object form, string method, params object[] args) => form.GetType().GetMethod(method, Private).Invoke(form, args);

        /// <summary>Presses Login on frmLogin as the cashier does; returns how many message boxes it showed.</summary>
        static int Login(string user, string password)
        {
            POS.cSingleTone.UserInfo = null;
            int boxes = 0;
            EventHandler close = (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    boxes++;
                    f.Close();
                }
            };
            using (var frm = new POS.frmLogin())
            {
                Field<TextBox>(frm, "txtUserName").Text = user;
                Field<TextBox>(frm, "txtPassword").Text = password;
                Application.Idle += close;
                try { Call(frm, "btnLogin_Click", null, EventArgs.Empty); }
                finally { Application.Idle -= close; }
            }
            return boxes;
        }

        [Fact]
        public void Login_refuses_a_wrong_password_and_lets_the_right_one_in()
        {
            Assert.Equal(1, Login("admin", "wrong"));
            Assert.Null(POS.cSingleTone.UserInfo);

            Assert.Equal(0, Login("admin", "admin"));
            Assert.Equal("admin", POS.cSingleTone.UserInfo.UserName);
        }

        [Fact]
        public void The_menus_hold_only_the_forms_the_user_is_permitted()
        {
            var users = new DAL.cUsers();
            var hash = new DBL.Security.Hash();
            var cashier = new Entity.cUsers { Full_Name = "Cashier", UserName = "cashier", UserPassword = hash.ByteArrayToString(hash.getSHA256Hash("1234")) };
            users.PUser(cashier);
            users.PUserPer(new Entity.cUsers { UserID = cashier.UserID, frmID = 2001, mnuID = 201, CanSave = true });
            users.PUserPer(new Entity.cUsers { UserID = cashier.UserID, frmID = 2005, mnuID = 202, CanSave = true });
            Login("cashier", "1234");

            var main = new POS.frmMain();
            Call(main, "Disply_User_Menus");

            var items = Field<MenuStrip>(main, "MainMnu").Items.Cast<ToolStripMenuItem>().Skip(1)
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>().Select(i => m.Text + "/" + i.Text + "/" + ((DBL.Form_Object)i.Tag).getClassName));
            Assert.Equal(new[] { "المبيعات/مبيعات نقدية/POS.frmTransactions", "التقارير/تقرير اليوم/POS.Reports.frmDayReport" }, items);
        }

        [Fact]
        public void A_child_opens_within_MAXFORM_and_once_per_title_unless_MORINV()
        {
            POS.cSingleTone.UserInfo = new Entity.User { ID = 1 };
            DBL.AppSetting.ISBLOCKED = 0;
            DBL.AppSetting.MAXFORM = 2;
            DBL.AppSetting.MORINV = false;
            var main = new POS.frmMain();
            Form Open(string title)
            {
                var f = new Form { Text = title };
                Call(main, "Display_Child_Form", f);
                return f;
            }

            Assert.Same(main, Open("A").MdiParent);
            Assert.True(Open("A").IsDisposed);
            DBL.AppSetting.MORINV = true;
            Assert.Same(main, Open("A").MdiParent);
            Assert.Null(Open("B").MdiParent);
            Assert.Equal(2, main.MdiChildren.Length);
        }
    }
}
