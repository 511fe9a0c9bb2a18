using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    [Collection("Database")]
    public class SettingsFormTests
    {
        public SettingsFormTests(DatabaseFixture fx) { }

        static T Field<T>(object form, string name)
        {
            return (T)typeof(global::ZalveRix.Settings.frmSettings).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void Save_keeps_the_backup_folder_for_the_next_opening()
        {
            using (var frm = new global::ZalveRix.Settings.frmSettings())
            {
                frm.Show();
                Field<TabControl>(frm, "SetMnu").SelectedTab = Field<TabPage>(frm, "tbBackup");
                Field<TextBox>(frm, "txtBackupPath").Text = "/srv/backup";
                Field<Button>(frm, "btnSave").PerformClick();
            }

            Assert.Equal("/srv/backup", DBL.AppSetting.BKPATH);
            using (var frm = new global::ZalveRix.Settings.frmSettings())
            {
                frm.Show();
                Field<TabControl>(frm, "SetMnu").SelectedTab = Field<TabPage>(frm, "tbBackup");
                Assert.Equal("/srv/backup", Field<TextBox>(frm, "txtBackupPath").Text);
            }
        }

        [Fact]
        public void A_warehouse_with_no_stock_is_deleted_and_leaves_the_list()
        {
            using (var frm = new global::ZalveRix.Settings.frmSettings())
            {
                frm.Show();
                Field<TabControl>(frm, "SetMnu").SelectedTab = Field<TabPage>(frm, "tbWherehouse");
                Field<Button>(frm, "btnWHNew").PerformClick();
                Field<TextBox>(frm, "txtWHDESC").Text = "Spare store";
                Field<Button>(frm, "btnWHSave").PerformClick();
                var list = Field<ListBox>(frm, "lstWherehouse");
                list.SelectedIndex = list.Items.Cast<Entity.wherehouses>().ToList().FindIndex(w => w.wh_desc == "Spare store");
                typeof(global::ZalveRix.Settings.frmSettings).GetMethod("lstWherehouse_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, System.EventArgs.Empty });
                Field<Button>(frm, "btnWHDelete").PerformClick();
                Assert.DoesNotContain(list.Items.Cast<Entity.wherehouses>(), w => w.wh_desc == "Spare store");
            }
            Assert.DoesNotContain(new DAL.wherehouses().getList(), w => w.wh_desc == "Spare store");
        }

        [Fact]
        public void Save_on_the_companies_page_keeps_the_company_of_this_machine()
        {
            global::ZalveRix.cUserCookie.PCID = "PC-SET";
            using (var frm = new global::ZalveRix.Settings.frmSettings())
            {
                frm.Show();
                Field<TabControl>(frm, "SetMnu").SelectedTab = Field<TabPage>(frm, "tbCompnay");
                Field<ComboBox>(frm, "cmbCompanies").SelectedValue = 1;
                Field<Button>(frm, "btnSave").PerformClick();
            }

            DBL.MCSetting.LoadSetting("PC-SET");
            Assert.Equal(1, DBL.MCSetting.Company_NO);
        }
    }
}
