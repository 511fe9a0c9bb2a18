using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalveRix;
using ZalveRix.GUI.Users;

namespace Tests
{
    [Collection("Database")]
    public class UsersTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public UsersTests(DatabaseFixture fx) { cUserCookie.db = fx.Db; }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Private).GetValue(o);

        static frmUsers NewUser(string fullName, string userName)
        {
            var frm = new frmUsers();
            frm.Show();
            frm.FNew();
            Field<TextBox>(frm, "txtName").Text = fullName;
            Field<TextBox>(frm, "txtUserName").Text = userName;
            Field<TextBox>(frm, "txtPassword").Text = Field<TextBox>(frm, "txtRePassword").Text = "pw";
            return frm;
        }

        [Fact]
        public void The_users_screen_shows_the_rights_of_the_first_menu_when_it_opens()
        {
            using (var frm = new frmUsers())
            {
                frm.Show();
                var rights = Field<DataGridView>(frm, "dgMenuPermisions").Rows.Cast<DataGridViewRow>().Select(r => (Entity.UserPermissions)r.DataBoundItem).ToList();
                Assert.NotEmpty(rights);
                Assert.All(rights, p => Assert.Equal(Field<ComboBox>(frm, "cmbMnu").SelectedValue, p.mnuID));
            }
        }

        [Fact]
        public void The_rights_grid_shows_only_the_columns_the_screen_names()
        {
            using (var frm = new frmUsers())
            {
                frm.Show();
                var shown = Field<DataGridView>(frm, "dgMenuPermisions").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.DataPropertyName);
                Assert.Equal(new[] { "Can_Delete", "Can_Edit", "Can_Print", "Can_Save", "Can_Search", "frmAlise" }, shown.OrderBy(n => n, System.StringComparer.Ordinal));
            }
        }

        [Fact]
        public void Rights_ticked_in_the_grid_right_after_new_are_saved_with_the_new_user()
        {
            using (var frm = NewUser("Huda", "huda"))
            {
                DataGridViewRow row = Field<DataGridView>(frm, "dgMenuPermisions").Rows[0];
                row.Cells["Can_Search"].Value = true;
                frm.FSave();
                var saved = new DAL.UserPermissions().ListUserPer(new Entity.User { ID = Field<Entity.cUsers>(frm, "UserObj").UserID });
                Assert.Equal(new[] { ((Entity.UserPermissions)row.DataBoundItem).frmID }, saved.Select(p => p.frmID));
            }
        }

        [Fact]
        public void A_new_user_logs_in_with_the_two_forms_ticked_and_a_taken_name_is_refused_naming_its_holder()
        {
            using (var frm = NewUser("Sara", "sara"))
            {
                Field<ComboBox>(frm, "cmbMnu").SelectedValue = 6;
                foreach (var p in Field<List<Entity.UserPermissions>>(frm, "AllPerList").Where(p => p.frmID == 13 || p.frmID == 72))
                    p.Can_Search = true;
                frm.FSave();
            }
            ZalveRixStartTests.Login("sara", "pw");
            Assert.Equal(new[] { 13, 72 }, cUserCookie.UserPermissions2.Select(p => p.frmID).OrderBy(i => i));
            cUserCookie.LoggOff();

            using (var frm = NewUser("Other", "sara"))
            {
                Assert.False((bool)frm.GetType().GetMethod("FValidate", Private).Invoke(frm, null));
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Controls.Count > 0 && f.Controls[0].Text.Contains("مكرر مع Sara"));
            }
        }
    }
}
