/*
 * Starts the point-of-sale session and hosts every other screen as an MDI child. The load handler
 * fills the shared cSingleTone and DBL singletons with connection, company, machine and settings
 * data, then builds the theme and status bar, logs the user in and builds the menus, in an order
 * where each step relies on the ones before it. Each permitted form is kept as a DBL.Form_Object
 * in its menu item's Tag. Clicking the item creates the form by reflection and passes it through
 * Display_Child_Form, which checks the lock flag, the open-form limit and duplicates. The
 * announcement fetch can set or clear the persisted ISBLOCKED value that the same check reads.
 */
using DAL;
using DBL;
using Entity;
using FontAwesome.Sharp;
using Newtonsoft.Json;
using POS.Theme;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZATCA;
namespace POS
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Created only when POSSyncDB is on; its token is handed to SynClientDB in frmMain_Load.
        /// </summary>
        CancellationTokenSource cancellationToken;
        IconToolStripButton itbTheme;
        /// <summary>
        /// These status-bar buttons exist only after Display_Bottom_Bar runs, so Login,
        /// Change_Language and Load_Zatca_Setting must come after it because they write to them.
        /// </summary>
        IconToolStripButton _CurrDateMnu;
        IconToolStripButton _ShiftMnu;
        IconToolStripButton _DayCodeMnu;
        IconToolStripButton _UserMnu;
        IconToolStripButton _BrNoMnu;
        IconToolStripButton _McNoMnu;
        IconToolStripButton _CustomerInfoMnu;
        IconToolStripButton _InfoMnu;
        IconToolStripButton _SuppMnu;
        IconToolStripButton _ZatcaMnu;
        ToolStripStatusLabel _MsgMnu;
        /// <summary>
        /// Filled in Update_News with the announcements stored locally for this PC.
        /// </summary>
        List<Entity.Ann> AnnList;
        public frmMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order below is required: machine settings load before the theme and printer values
        /// are read, the status bar exists before Login fills it, and MCNO is known before the
        /// ZATCA certificate is loaded for that machine.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            Change_MDI_BK();
            // Both data layers are pointed at the same connection info.
            DAL.cSingletone.db = DBL.DBSettings.getDBInfo();
            DBL.GSingleTone.db = DBL.DBSettings.getDBInfo();
            // The company number is fixed at 1 and copied to GSingleTone before getCompanyInfo,
            // which reads it.
            DBL.MCSetting.Company_NO = 1;
            DBL.GSingleTone.Company_NO = DBL.MCSetting.Company_NO;
            DBL.GSingleTone.getCompanyInfo();

            cSingleTone.componyInfo = DBL.GSingleTone.companyinfo;

            AppSecurity.DBL.cTools tools = new AppSecurity.DBL.cTools();
            cSingleTone.PCID = tools.PCID;
            cSingleTone.PCNO = tools.PCIDNO;
            cSingleTone.APIURL = ConfigurationManager.AppSettings["APIURL"];
            cSingleTone.APIID = ConfigurationManager.AppSettings["APIID"];
            cSingleTone.APIKey = ConfigurationManager.AppSettings["APIKEY"];
            // Repeats until a machine record exists for this PC number; each failed lookup opens
            // frmMachine modally and then looks up again, so closing that dialog without
            // registering reopens it.
            while (true)
            {
                Entity.Machines m = DBL.Machines.getMachineInfo(tools.PCIDNO);
                if (m == null)
                {
                    frmMachine f1 = new frmMachine();
                    f1.ShowDialog();
                }
                else
                {
                    cSingleTone.MCNO = m.MCNO;
                    break;
                }
            }

            // Machine settings are keyed by PCID, while the lookup above used PCIDNO.
            DBL.MCSetting.LoadSetting(cSingleTone.PCID);
            DBL.AppSetting.Load_Settings();   

            cSingleTone.PrinterName = DBL.MCSetting.INVPRINTER;




            PrePareTheme();
            Display_Bottom_Bar();
            Login();

            cSingleTone.POSINVPAPER = DBL.MCSetting.INVPAPER;
            getCurrYear();

            Change_Language();
            Load_Zatca_Setting();

            // The background check receives the issue year, the current date and the ZTCSedRpR
            // setting.
            DBL.ZATCA.Notifications.StartZatcaBackgroundCheck(cSingleTone.ISSYEAR,cSingleTone.CurrDate,DBL.AppSetting.ZTCSedRpR);

            Update_News();
            if (DBL.AppSetting.POSSyncDB)
            {
                cancellationToken = new CancellationTokenSource();
                CancellationToken cancellationTokenValue = cancellationToken.Token;
                DBL.WebReport.SynClient.SynClientDB(cancellationTokenValue);
            }
            
        }

        #region FormEvent

        /// <summary>
        /// Only the value 'E' changes anything; any other language keeps the designer's
        /// right-to-left layout and texts. _SuppMnu must already exist.
        /// </summary>
        private void Change_Language()
        {
            if (cSingleTone.Lang == 'E')
            {
                RightToLeftLayout = false;
                this.RightToLeft = RightToLeft.No;
                this.mnuFile.Text = "File";
                this.mnuClose.Text = "Exit";
                this._SuppMnu.Text = "Click to Call Support";
            }

        }

        /// <summary>
        /// The login dialog is modal, and success is judged only by whether it left
        /// cSingleTone.UserInfo non-null. Null exits the application; otherwise the status bar is
        /// filled and the permission menus are built. Logoff reuses this method.
        /// </summary>
        private void Login()
        {
            frmLogin frm = new frmLogin();
            frm.ShowDialog();
            frm.Dispose();
            if (cSingleTone.UserInfo == null)
                Application.Exit();
            else
            {
                this._UserMnu.Text = cSingleTone.UserInfo.Full_Name;
                this._CurrDateMnu.Text = cSingleTone.issdat.ToString("yyyy/MM/dd");
                this._McNoMnu.Text = cSingleTone.MCNO;
                this._ShiftMnu.Text = cSingleTone.Shift.ToString();
                this._DayCodeMnu.Text = cSingleTone.ShfitDay.ToString();
                Disply_User_Menus();
            }



        }
        /// <summary>
        /// Matches by trimmed caption, not by type, so any open child whose title equals frm's
        /// title counts as a copy; for example, an open "Items" form makes a new "Items" instance
        /// report true.
        /// </summary>
        private bool Is_Opened(Form frm)
        {
            Form[] fr = this.MdiChildren;
            int cnt = 0;
            for (int i = 0; i < fr.Length; i++)
            {
                if (fr[i].Text.Trim() == frm.Text.Trim())
                    cnt++;
            }
            if (cnt > 0)
                return true;
            else return false;
        }
        /// <summary>
        /// Adds one top-level menu per entry from getUserAppMnu, with a sub-item for each
        /// permission whose mnuID matches. The permission list is shared through both cSingleTone
        /// and cPermissionsTool. Titles come from the English or the default fields depending on
        /// Lang.
        /// </summary>
        private void Disply_User_Menus()
        {

            DAL.AppMnu dal = new DAL.AppMnu();
            DAL.UserPermissions perdal = new DAL.UserPermissions();
            List<Entity.AppMnu> AppMnuList = dal.getUserAppMnu(cSingleTone.UserInfo);
            cSingleTone.PermissionList = perdal.getUserPer(cSingleTone.UserInfo);
            DBL.cPermissionsTool.UserPermissionList = cSingleTone.PermissionList;
            foreach (var item in AppMnuList)
            {
                string mnuTitle = "";
                if (cSingleTone.Lang == 'E')
                    mnuTitle = item.mnuEnName;
                else
                    mnuTitle = item.mnuName;

                ToolStripMenuItem newStrip = new ToolStripMenuItem(mnuTitle);
                List<Entity.UserPermissions> ListMnu = cSingleTone.PermissionList.Where(x => x.mnuID == item.mnuID).ToList();
                foreach (Entity.UserPermissions Dmm in ListMnu)
                {
                    string FrmTilte = "";
                    if (cSingleTone.Lang == 'E')
                        FrmTilte = Dmm.frmEnAlise;
                    else
                        FrmTilte = Dmm.frmAlise;
                    ToolStripMenuItem SubMnuStrip = new ToolStripMenuItem(FrmTilte);
                    DBL.Form_Object tmp = new DBL.Form_Object();
                    tmp.Form_Name = Dmm.frmName;
                    tmp.Options = Dmm.frmOptions;
                    tmp.frmFilter = Dmm.frmFilter;
                    tmp.AssemblyName = Dmm.AssemblyName;
                    tmp.ExternalAssembly = Dmm.ExternalAssembly;
                    // Forms that are not external are resolved in the POS assembly.
                    if (!tmp.ExternalAssembly)
                        tmp.AssemblyName = "POS";
                    SubMnuStrip.Click += SubMnu_Click;
                    // The Tag carries the form description to SubMnu_Click, which needs nothing
                    // else to open the form.
                    SubMnuStrip.Tag = tmp;
                    newStrip.DropDownItems.Add(SubMnuStrip);

                }

                MainMnu.Items.Add(newStrip);
            }


        }
        private void SubMnu_Click(object sender, EventArgs e)
        {
            var submnu = (ToolStripMenuItem)sender;
            DBL.Form_Object tmp = (DBL.Form_Object)submnu.Tag;
            Show_Form(tmp);

        }
        /// <summary>
        /// Creates the form by reflection from getClassName. Internal forms are resolved with
        /// Type.GetType; external ones are looked up in the assembly loaded by AssemblyName.
        /// Options and frmFilter decide which constructor is used.
        /// </summary>
        private void Show_Form(DBL.Form_Object tmp)
        {
            object obj = null;
           
            if (!tmp.ExternalAssembly)
            {
                // For example, Options "3" calls the constructor taking int 3, while "0" or null
                // calls the parameterless one.
                if (tmp.Options != null && int.Parse(tmp.Options.ToString()) > 0)
                    obj = Activator.CreateInstance(Type.GetType(tmp.getClassName), int.Parse(tmp.Options.ToString()));
                else
                    obj = Activator.CreateInstance(Type.GetType(tmp.getClassName));
            }
            else
            {
                Assembly assembly = Assembly.Load(tmp.AssemblyName);
                // Any Options text other than "0" selects the int constructor. At "0", an empty
                // filter uses the parameterless constructor and filter "U" passes cSingleTone.db
                // and 1.
                if (tmp.Options != null && tmp.Options.ToString().Trim() != "0")
                    obj = Activator.CreateInstance(assembly.GetType(tmp.getClassName), int.Parse(tmp.Options.ToString()));
                else if (tmp.frmFilter == null || tmp.frmFilter.Trim() == "")
                    obj = Activator.CreateInstance(assembly.GetType(tmp.getClassName));
                else if (tmp.frmFilter == "U")
                    obj = Activator.CreateInstance(assembly.GetType(tmp.getClassName), cSingleTone.db,1);
            }
            Form frmShow = (Form)obj;
            Display_Child_Form(frmShow);
        }
        /// <summary>
        /// Checks run in this order: the remote lock flag, the open-form limit, then the duplicate
        /// check when MORINV is false. Only then is the form attached, themed, shown and logged.
        /// </summary>
        private void Display_Child_Form(Form frm)
        {
            if (DBL.AppSetting.ISBLOCKED == 1)
            {
                System.Windows.Forms.MessageBox.Show("عفوا لا يمكن إستخدام النظام");
                return;
            }

            var totopened = MdiChildren.Length;
            // For example, with MAXFORM 5 and five children open, the request returns without
            // showing anything.
            if (totopened >= DBL.AppSetting.MAXFORM)
            {
                frm.Dispose();
                return;
            }

            // When multiple instances are not allowed, the new instance is disposed and the
            // existing one is left as it is.
            if (DBL.AppSetting.MORINV == false)
                if (Is_Opened(frm))
                {
                    frm.Dispose();
                    frm = null;
                    return;
                }

            frm.MdiParent = (Form)this;
            // Keeps children from being moved past the left edge of the MDI area.
            frm.LocationChanged += chFram_LocationChanged;
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (frm != null && !frm.IsDisposed)
            {
                // The current theme is applied to each child before it is shown.
                POS.Theme.ThemeManager.Apply(frm);
                frm.Show();
                // Records the user, the machine and the form title for every form opened.
                DBL.UserLog.Create(new Entity.UserLogs()
                {
                    UserID = cSingleTone.UserInfo.ID,
                    MCNO = cSingleTone.MCNO,
                    Action_ID = 7, //فتح قائمة
                    Form_Title = frm.Text,
                    LogNote = "" 
                });
            }
        }

        /// <summary>
        /// Snaps a child whose X is 0 or less back to X=5 and keeps Y; for example, (-20, 100)
        /// becomes (5, 100). The reassignment raises this event again, but 5 &gt; 0 returns at
        /// once, so there is no recursion.
        /// </summary>
        private void chFram_LocationChanged(object sender, EventArgs e)
        {

            Form frm = (Form)sender;
            Point p = new Point(5, frm.Location.Y);
            if (frm.Location.X > 0)
                return;
            else
                frm.Location = p;
        }
        /// <summary>
        /// The MDI client area is a child control of type MdiClient. The cast fails for the menu
        /// and status strip, and those exceptions are swallowed so that only the client gets the
        /// color.
        /// </summary>
        private void Change_MDI_BK()
        {

            MdiClient ctlMDI;
            foreach (Control ctl in this.Controls)
            {
                try
                {
                    ctlMDI = (MdiClient)ctl;
                    ctlMDI.BackColor = Color.FromArgb(224, 231, 255);
                }
                catch (InvalidCastException)
                {
                }
            }

        }
        private void mnuClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears the session user and permissions, then runs the same login flow as startup.
        /// </summary>
        private void mnuLogoff_Click(object sender, EventArgs e)
        {
            cSingleTone.UserInfo = null;
            cSingleTone.UserPermissions = null;
            while (MainMnu.Items.Count > 1)
                MainMnu.Items.RemoveAt(1);
            Login();
        }
        /// <summary>
        /// Takes the accounting type of the open year. A missing year, or year 0, falls back to
        /// 'S'.
        /// </summary>
        public void getCurrYear()
        {
            DAL.cYear Yr = new DAL.cYear();
            Entity.cYear cYr = Yr.geCurrentYear();
            if (cYr != null && cYr.year != 0)
            {
                cSingleTone.AccountingType = cYr.accountingType;
                return;
            }//معدوم الصلاحية - لا يوجد سنة مالية مفتوحة
                cSingleTone.AccountingType = 'S';
        }
        private void lkSupport_Click(object sender, EventArgs e)
        {
            
            System.Diagnostics.Process.Start("http://support.example/");


        }
        #endregion
        #region Zatca Egnine
        /// <summary>
        /// The Cookies statics must be set before Load_Zatca_Setting reads them. A null certificate
        /// hides the ZATCA indicator. A failed terminal check disables the whole main menu and
        /// shows the errors joined by carriage returns. The folder check runs in every case.
        /// </summary>
        private void Load_Zatca_Setting()
        {
            DBL.ZATCA.Cookies.AppPath = Application.StartupPath;
            DBL.ZATCA.Cookies.CompInfo = cSingleTone.componyInfo;
            DBL.ZATCA.Cookies.VATOBJ = DBL.VAT.VATOBJ;
            X509Certificate2 certificate = DBL.ZATCA.Cookies.Load_Zatca_Setting(cSingleTone.MCNO);
            if (certificate != null)
            {
                _ZatcaMnu.ToolTipText = " Expiration :" + certificate.GetExpirationDateString();
                _ZatcaMnu.Text = "API : " + cCookies.getAPIDec();
                if (DBL.ZATCA.ZatcaSetting.CheckTerminal() == false)
                {
                    string Err = "";
                    foreach (string s in DBL.ZATCA.ZatcaSetting.Errs)
                        Err += s + "\r";
                    this.MainMnu.Enabled = false;
                    System.Windows.Forms.MessageBox.Show(Err);
                }
                
            }
            else
                _ZatcaMnu.Visible = false;
            DBL.Tools.SystemValidation.CheckRequiredFolders(Application.StartupPath);
        }
        #endregion

        #region Theme Engine
        /// <summary>
        /// Reads the persisted variant, flips it, applies it, persists it and refreshes the icon.
        /// </summary>
        private void ToggleTheme()
        {
            var current = getCurrTheme();
            var next = current == ThemeVariant.Dark ? ThemeVariant.Light : ThemeVariant.Dark;
            ApplyTheme(next);
            SaveCurrTheme(next);
            UpdateThemeIcon(next);
        }
        /// <summary>
        /// The button is created and added before ApplyTheme, because UpdateThemeIcon writes to
        /// itbTheme. It runs before Display_Bottom_Bar, so the bar's icons take their colors from
        /// the theme already applied.
        /// </summary>
        public void PrePareTheme()
        {
            itbTheme = new IconToolStripButton();
            itbTheme.Click += ItbTheme_Click;
            statusStrip1.Items.Add(itbTheme);
            ApplyTheme();
        }
        private void ItbTheme_Click(object sender, EventArgs e)
        {
            ToggleTheme();
        }
        /// <summary>
        /// The icon shows the variant that a click would switch to: a sun while dark, a moon while
        /// light.
        /// </summary>
        private void UpdateThemeIcon(ThemeVariant variant)
        {
            if (variant == ThemeVariant.Dark)
            {
                itbTheme.IconChar = FontAwesome.Sharp.IconChar.Sun; // زر يظهر في الوضع الفاتح
                itbTheme.IconColor = System.Drawing.Color.Gold;
                itbTheme.ToolTipText = "الوضع الفاتح";
                itbTheme.Text = "";
            }
            else
            {
                itbTheme.IconChar = FontAwesome.Sharp.IconChar.Moon; // زر يظهر في الوضع الداكن
                itbTheme.IconColor = System.Drawing.Color.MediumSlateBlue;
                itbTheme.ToolTipText = "الوضع الداكن";
                itbTheme.Text = "";
            }
        }

        private void ApplyTheme()
        {
            ThemeVariant curThem = getCurrTheme();
            ApplyTheme(curThem);
        }

        /// <summary>
        /// Sets the AppTheme variant, restyles this form through ThemeManager, then selects the
        /// matching palette. Children already open are not restyled here.
        /// </summary>
        private void ApplyTheme(ThemeVariant variant)
        {
            AppTheme.Apply(variant);
            POS.Theme.ThemeManager.Apply(this);
            if(variant==ThemeVariant.Dark)
                AppTheme.UseDark();
            else
                AppTheme.UseLight();
            UpdateThemeIcon(variant);

        }
        private ThemeVariant getCurrTheme()
        {
            // Any stored value other than "Light" maps to Dark.
            string currTheme = Properties.Settings.Default.Theme;
            return currTheme == "Light" ? ThemeVariant.Light : ThemeVariant.Dark;
        }
        private void SaveCurrTheme(ThemeVariant variant)
        {
            string currTheme = variant == ThemeVariant.Dark ? "Dark" : "Light";
            Properties.Settings.Default.Theme = currTheme;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// The order of adds sets the order on the bar. The Spring label takes the leftover width,
        /// pushing the support button to the far end.
        /// </summary>
        private void Display_Bottom_Bar()
        {
            _UserMnu = getBottonBarIcon("", FontAwesome.Sharp.IconChar.IdCard);
            statusStrip1.Items.Add(_UserMnu);
            _CurrDateMnu = getBottonBarIcon("", FontAwesome.Sharp.IconChar.CalendarDay);
            statusStrip1.Items.Add(_CurrDateMnu);
            _DayCodeMnu = getBottonBarIcon("", FontAwesome.Sharp.IconChar.CalendarDays);
            statusStrip1.Items.Add(_DayCodeMnu);
            _ShiftMnu = getBottonBarIcon("", FontAwesome.Sharp.IconChar.BriefcaseClock);
            statusStrip1.Items.Add(_ShiftMnu);
            _McNoMnu = getBottonBarIcon("0", IconChar.Computer);
            statusStrip1.Items.Add(_McNoMnu);
            _ZatcaMnu = this.getBottonBarIcon("ZATCA", IconChar.Link);
            statusStrip1.Items.Add(this._ZatcaMnu);
            _MsgMnu = new System.Windows.Forms.ToolStripStatusLabel();
            _MsgMnu.Spring = true;
            _MsgMnu.Text = "  ";
            statusStrip1.Items.Add(_MsgMnu);
            _SuppMnu = getBottonBarIcon("الدعم الفني", IconChar.Headset);
            _SuppMnu.Click += this._SuppMnu_Click;
            statusStrip1.Items.Add(_SuppMnu);
        }


        #region Bottom Menu
        /// <summary>
        /// Icon and text colors are read from AppTheme when the button is created, so they reflect
        /// the theme active at that moment.
        /// </summary>
        private IconToolStripButton getBottonBarIcon(string DispText, IconChar Icon)
        {
            IconToolStripButton _ItbBottomMnu = new IconToolStripButton();
            _ItbBottomMnu.Height = 60;
            _ItbBottomMnu.IconChar = Icon;
            _ItbBottomMnu.IconFont = FontAwesome.Sharp.IconFont.Auto;
            _ItbBottomMnu.IconColor = AppTheme.Text;
            _ItbBottomMnu.IconSize = 48;
            _ItbBottomMnu.AutoSize = true;
            _ItbBottomMnu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;// Display both icon and text
            _ItbBottomMnu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            _ItbBottomMnu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _ItbBottomMnu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _ItbBottomMnu.Text = DispText;
            _ItbBottomMnu.ForeColor = AppTheme.TextMuted;

            return _ItbBottomMnu;
        }
        #endregion
        /// <summary>
        /// Opens the support address through the shell's default handler; without one, nothing happens.
        /// </summary>
        private void _SuppMnu_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://support.example/");
            }
            catch (System.ComponentModel.Win32Exception) { }
        }

        /// <summary>
        /// Runs as async void from frmMain_Load, so the load finishes before the announcements
        /// arrive. Announcements whose Id is among the recent local records are skipped. The rest
        /// are toasted and stored locally only if they have no expiry or have expired. For example,
        /// an announcement with no expiry is shown once, while one expiring tomorrow is shown at
        /// every start until it lapses.
        /// </summary>
        private async void Update_News()
        {
            List<int> _Rec = new DAL.Ann().getLast10(cSingleTone.PCID);
            AnnList=new DAL.Ann().List(cSingleTone.PCID);
            List<Entity.Ann> _News = await getAnnouncment();
            foreach (Entity.Ann x in _News)
            {
                if (!_Rec.Contains(x.Id))
                {
                    DBL.ToastV2.ToastManager.Show(
                           "", x.Ann_Body,
                           DBL.ToastV2.ToastType.Info,
                              null, false, null, DBL.ToastV2.ToastCloseMode.Click);
                    if (x.Ann_ExpiresAt == null || x.Ann_ExpiresAt <= DateTime.Now)
                    {
                        new DAL.Ann().PAnn(new Entity.Ann() { Id = x.Id, Ann_Body = x.Ann_Body,CreateAt=x.CreateAt,PCNO=cSingleTone.PCID.Trim() });
                    }
                }
            }
        }
        /// <summary>
        /// Fetches announcements for this PC. When the request fails or returns nothing, an empty
        /// list is returned and the lock setting is left unchanged.
        /// </summary>
        private async Task<List<Entity.Ann>> getAnnouncment()
        {
            List<Entity.Ann> _News = new List<Entity.Ann>();
            ApiClient.AppClient obj = new ApiClient.AppClient(cSingleTone.APIID, cSingleTone.APIKey);
            obj.URI = cSingleTone.APIURL; 
            string url = "EAnnouncment?PCNO=" + cSingleTone.PCID;
            var resp = await obj.Get(url);
            int isBlockSystem = 0;
            if (resp != null)
            {
                if (resp.IsSuccessStatusCode)
                {

                    var Content = await resp.Content.ReadAsStringAsync();
                    List<dynamic> AnnList = JsonConvert.DeserializeObject<List<dynamic>>(Content);
                    // An empty list returns before the lock switch, so the stored lock state stays
                    // as it was.
                    if (AnnList == null || AnnList.Count == 0)
                    {
                        return new List<Entity.Ann>();
                    }
                    //check if the system is blocked
                    var Ann_0 = AnnList[0];
                    // Only the first element's isBlocked flag decides the lock state.
                    isBlockSystem = Ann_0.isBlocked;

                    foreach (var x in AnnList)
                    {
                        try
                        {

                            // Items that fail conversion are skipped silently; the others are
                            // still returned.
                            DateTime? _Exp = x["Ann_ExpiresAt"];
                            _News.Add(new Entity.Ann() { Id = (int)x["Id"], Ann_Body = x["Ann_body"], CreateAt = (DateTime)x["CreatedAt"], PCNO = cSingleTone.PCID, Ann_ExpiresAt = _Exp });
                        }
                        catch (Exception)
                        {
                        }

                    }
                }
            }
            //Update the local system lock
            DAL.AppSettings GenDAL = new DAL.AppSettings();
            // 1 persists and applies the lock, 2 clears it, and 0 or any other value leaves it
            // unchanged.
            switch(isBlockSystem)
            {
                case 1: //Block
                    GenDAL.PAppSettings(new Entity.AppSetting() { SettingName = "ISBLOCKED", SettingValue = "1" });
                    DBL.AppSetting.ISBLOCKED = 1;
                    break;
                case 2: //Unblock
                    GenDAL.PAppSettings(new Entity.AppSetting() { SettingName = "ISBLOCKED", SettingValue = "0" });
                    DBL.AppSetting.ISBLOCKED = 0;
                    break;
                case 0:
                    break;
            }
            return _News;

        }
#endregion
    }
}
