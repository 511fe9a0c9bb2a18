using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalveRix;
using ZalveRix.Items;

namespace Tests
{
    [Collection("Database")]
    public class ItemsTests
    {
        readonly DatabaseFixture fx;

        public ItemsTests(DatabaseFixture fx)
        {
            this.fx = fx;
            cUserCookie.db = fx.Db;
            cUserCookie.UserObj = new Entity.User { ID = 1 };
            DBL.cPermissionsTool.UserPermissionList = new DAL.UserPermissions().getUserPer(new Entity.User { ID = 1, AppNo = cUserCookie.AppNO });
        }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        [Fact]
        public void F7_finds_an_item_by_its_code_and_hands_it_to_the_item_card()
        {
            var msger = new cMessenger();
            using (var frm = new frmItemSearch(ref msger, 0))
            {
                frm.Show();
                Field<TextBox>(frm, "txtKeyword").Text = "1002";
                Field<Button>(frm, "btnSearch").PerformClick();
                var grid = Field<DataGridView>(frm, "dgSearchResuts");
                Assert.Equal("أرز 5 كجم", grid["ItemDescription", 0].Value);
                grid.CurrentCell = grid["ItemCode", 0];
                frm.GetType().GetMethod("dgSearchResuts_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { grid, EventArgs.Empty });
            }
            using (var card = new frmAddItem(msger.Item_ID))
                Assert.Equal("1002", Field<TextBox>(card, "txtItemCode").Text);
        }
    }
}
