using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalveRix;
using ZalveRix.Settings;

namespace Tests
{
    /// <summary>The fitness menu, the WhatsApp gateway and the online store, reached as a user reaches them from the settings screen.</summary>
    [Collection("Database")]
    public class SocialTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly DatabaseFixture fx;
        readonly string data = Path.Combine(Path.GetTempPath(), "tests-social-" + Guid.NewGuid().ToString("N"));

        public SocialTests(DatabaseFixture fx)
        {
            this.fx = fx;
            cUserCookie.db = fx.Db;
        }

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Private).GetValue(o);
        static void Call(object o, string name) => o.GetType().GetMethod(name, Private).Invoke(o, null);

        static void Until(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++) { Application.DoEvents(); Thread.Sleep(50); }
            Assert.True(done());
        }

        /// <summary>Starts stubs/NAME on the port with this test's data folder and returns once it listens.</summary>
        Process StartStub(string name, int port)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Enterprise.sln")))
                root = Path.GetDirectoryName(root);
            string dll = Directory.GetFiles(Path.Combine(root, "stubs", name, "bin"), name + ".dll", SearchOption.AllDirectories).First();
            Process p = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" {port} \"{data}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            p.StandardOutput.ReadLine();
            return p;
        }

        void Save(frmSettings frm, string tab)
        {
            Field<TabControl>(frm, "SetMnu").SelectedTab = Field<TabPage>(frm, tab);
            Field<Button>(frm, "btnSave").PerformClick();
        }

        [Fact]
        public void Ticking_the_fitness_system_with_the_classic_menu_shows_the_fitness_menu_at_the_next_login()
        {
            using (var frm = new frmSettings())
            {
                frm.Show();
                Field<TabControl>(frm, "SetMnu").SelectedTab = Field<TabPage>(frm, "tbOther");
                Field<FlowLayoutPanel>(frm, "pnlExtraSystem").Controls.OfType<CheckBox>().Single(c => c.Text == "نظام اللياقة").Checked = true;
                Field<ComboBox>(frm, "txtAppMnu").Text = "3";
                Field<Button>(frm, "btnSave").PerformClick();
            }
            try
            {
                ZalveRixStartTests.Login("admin", "admin");
                using (var main = new frmMain())
                {
                    DBL.AppSetting.Load_Settings();
                    Call(main, "Extra_System");
                    Call(main, "PrepareAppMenu");
                    ToolStripMenuItem fitness = Field<MenuStrip>(main, "AppMnu").Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "اللياقة");
                    Assert.Equal(new[] { "اشتراكات", "نقل اشتراك", "تحديث البصمة" }, fitness.DropDownItems.Cast<ToolStripItem>().Select(m => m.Text));
                }
            }
            finally
            {
                fx.Execute("UPDATE Extra_Systems SET System_State = 0; UPDATE AppSettings SET SettingValue = '1' WHERE SettingName = 'SIDEMNU'");
                DBL.AppSetting.Load_Settings();
                cUserCookie.LoggOff();
            }
        }

        [Fact]
        public void The_settings_screens_test_message_goes_through_the_gateway_linked_there_once_the_machine_has_whatsapp_on()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Process gateway = StartStub("WhatsAppGateway", port);
            try
            {
                using (var frm = new frmSettings())
                {
                    frm.Show();
                    Field<TabControl>(frm, "SetMnu").SelectedTab = Field<TabPage>(frm, "tbSocial");
                    Field<TextBox>(frm, "txtWsApi").Text = $"http://127.0.0.1:{port}/";
                    Field<TextBox>(frm, "txtWaSecToken").Text = "key-1";
                    Field<Button>(frm, "btnWhatsappLink").PerformClick();
                    Until(() => Field<PictureBox>(frm, "ptrWhatsappQR").Image != null);
                    Save(frm, "tbSocial");
                }
                cUserCookie.PCID = "1A2B-3C4D";
                // as the machines grid's double-click keeps it: under the machine's number
                new DAL.MCSettings().Save(new Entity.MCSettings { PCID = "1234", SettingName = "EnWhatsUp", SettingValue = "True" });
                DBL.AppSetting.Load_Settings();
                DBL.MCSetting.LoadSetting(cUserCookie.PCID);
                using (var main = new frmMain())
                    Call(main, "Run_WhatsAppWeb");
                using (var frm = new frmSettings())
                {
                    frm.Show();
                    Field<TabControl>(frm, "SetMnu").SelectedTab = Field<TabPage>(frm, "tbSocial");
                    Field<Button>(frm, "button10").PerformClick();
                    string file = Path.Combine(data, "messages.json");
                    Until(() => File.Exists(file));
                    JToken msg = JArray.Parse(File.ReadAllText(file)).Single();
                    Assert.Equal(("967000000000", "قيد عليكم فاتورة"), ((string)msg["to"], (string)msg["text"]));
                }
            }
            finally
            {
                gateway.Kill();
                DBL.MCSetting.enWhatsapp = false;
            }
        }

        [Fact]
        public void An_item_card_uploads_its_item_and_picture_to_the_store_connected_from_the_settings_screen()
        {
            Process store = StartStub("StoreApi", new Uri(System.Configuration.ConfigurationManager.AppSettings["SALLAURL"]).Port);
            try
            {
                using (var frm = new frmSettings())
                {
                    frm.Show();
                    Field<TabControl>(frm, "SetMnu").SelectedTab = Field<TabPage>(frm, "tbSala");
                    Field<TextBox>(frm, "txtClientID").Text = "app-1";
                    Field<TextBox>(frm, "txtClientSecKey").Text = "secret-1";
                    Field<Button>(frm, "btnSalaToken").PerformClick();
                    Until(() => Field<TextBox>(frm, "txtSecToken").Text != "");
                    Field<Button>(frm, "btnSaveSallaSetting").PerformClick();
                }
                using (var main = new frmMain())
                    Call(main, "Load_Sala_Setting");
                var png = new MemoryStream();
                new System.Drawing.Bitmap(4, 4).Save(png, System.Drawing.Imaging.ImageFormat.Png);
                fx.Execute("UPDATE ItemsTable SET ItemPic = @p WHERE ItemCode = '1002'", new SqlParameter("@p", png.ToArray()));
                int id;
                using (var con = new SqlConnection(fx.Db.getConnectionString()))
                using (var cmd = new SqlCommand("SELECT ID FROM ItemsTable WHERE ItemCode = '1002'", con))
                {
                    con.Open();
                    id = (int)cmd.ExecuteScalar();
                }
                cUserCookie.UserObj = new Entity.User { ID = 1 }; // the card shows its tabs by the user's rights
                DBL.cPermissionsTool.UserPermissionList = new DAL.UserPermissions().getUserPer(new Entity.User { ID = 1, AppNo = cUserCookie.AppNO });
                using (var card = new ZalveRix.Items.frmAddItem(id))
                {
                    card.Show();
                    TabPage others = Field<TabPage>(card, "tbOthers");
                    ((TabControl)others.Parent).SelectedTab = others;
                    Button upload = Field<Button>(card, "button1");
                    // pressed where it stands: a click on its middle reaches the topmost control there, the first in z-order
                    var middle = new System.Drawing.Point(upload.Left + upload.Width / 2, upload.Top + upload.Height / 2);
                    ((Button)others.Controls.Cast<Control>().First(c => c.Bounds.Contains(middle))).PerformClick();
                    Until(() => File.Exists(Path.Combine(data, "products.json")));
                    Until(() => File.Exists(Path.Combine(data, "images.json")));
                }
                JToken product = JArray.Parse(File.ReadAllText(Path.Combine(data, "products.json"))).Single();
                Assert.Equal(("1002", "app-1"), ((string)product["sku"], (string)product["client"]));
                Assert.Equal(png.ToArray(), File.ReadAllBytes(Path.Combine(data, "images", "1.png")));
            }
            finally
            {
                store.Kill();
                fx.Execute("DELETE FROM SALLA_Oauth2Info");
                cUserCookie.SallOaut = null;
            }
        }

        [Fact]
        public void The_machines_grid_shows_just_its_two_named_columns_and_the_machine_with_whatsapp_on_in_green()
        {
            new DAL.Machines().FSave(new Entity.Machines { MCNO = "8", PC_NO = "PC-WA", MC_Name = "Till 8" });
            new DAL.MCSettings().Save(new Entity.MCSettings { PCID = "PC-WA", SettingName = "EnWhatsUp", SettingValue = "True" });
            using (var frm = new frmSettings())
            {
                frm.Show();
                Field<TabControl>(frm, "SetMnu").SelectedTab = Field<TabPage>(frm, "tbSocial");
                DataGridViewRow row = Field<DataGridView>(frm, "dgMcList").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PC_NO"].Value.ToString() == "PC-WA");
                Assert.Equal(System.Drawing.Color.LightGreen, row.DefaultCellStyle.BackColor);
                Assert.Equal(new[] { "الرقم", "الجهاز" }, Field<DataGridView>(frm, "dgMcList").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
            }
        }
    }
}
