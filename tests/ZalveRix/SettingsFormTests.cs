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
