/*
 * Main MDI window of the application: the constructor builds the status strip and the logo
 * watermark, and Form1_Load then runs a modal login and, only when it succeeds, loads settings,
 * activation, company data and the menu. The menu is built in one of three styles chosen by
 * AppSetting.SIDEMNU. Its buttons and items carry a Form_Object tag that Show_Form turns into a
 * child form by reflection, and Display_Child_Form opens that form under a block flag, a count
 * limit and a duplicate check. Most state is shared through the static cUserCookie and AppSetting,
 * so the order of steps in PrepareApplicationSettings matters. Log off, database change and year
 * change first close the child forms and then rerun the same preparation. Background workers and
 * async loops handle the internet time check, RSD sync, ZATCA reporting, announcements and a
 * notification hub; a CancellationTokenSource made at each login ends the loops that receive its
 * token.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using DBL;
using Entity;
using DAL;
using DBL.Tools;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Dynamic;
using Newtonsoft.Json;
using ZalveRix.Items;
using ZalveRix.Settings;
using ZalveRix.DB;
using ZKFinger.DAL;
using ApiClient;
using DBL.WebReport;
using RSDLib;
using BackupSystem;
using DBL.Notifications;
using ZalveRix.GUI;
using static DBL.ToastV2;
using ZalveRix.Theme;
using System.Reflection.Emit;
using System.Xml.Linq;
using ZalveRix.Properties;
using DBL.RSD;
using DBL.ZATCA;
using ZATCA;
using Entity.Reports;
using DAL.Reports.Statistic;
using AppSetting = DBL.AppSetting;
using Ann = Entity.Ann;
using UserPermissions = Entity.UserPermissions;


namespace ZalveRix
{
    public partial class frmMain : BaseForm
    {

        /// <summary>
        /// Logo painted faintly in the MDI client area. The constructor sets it, and Mdi_Paint
        /// draws nothing when it is null.
        /// </summary>
        Image mdiLogo;

        cTools ToolObj;
        /// <summary>
        /// Localized texts filled by ChangeLanguage: msg1 and msg2 are the question and caption
        /// used by btnExit_Click, and msg3 is the log-off confirmation in LogOff.
        /// </summary>
        private string msg1;
        private string msg2;
        private string msg3;

        /// <summary>
        /// Also filled by ChangeLanguage. strCloseForm is the caption of each per-form prompt in
        /// Close_All_Open_Forms, and strCloseApplication is the question asked in
        /// frmMain_FormClosing.
        /// </summary>
        string strCloseForm, strCloseApplication, strCloseAllForm;
        
        Point pLocation = new Point(2, 130);
        /// <summary>
        /// Stock alarm child created by QtyAlarmSystem. Close_All_Open_Forms compares children
        /// against this reference so it can close the alarm without asking.
        /// </summary>
        Items.frmQtyAlarm QtyAlarm = null;
        bool QtyAlarmState = false;

        /// <summary>
        /// Passed by ref to frmQtyAlarm. QtyAlarmSystem reads QtyAlarmState back from it right
        /// after the alarm is shown.
        /// </summary>
        Items.cMessenger msgr = new Items.cMessenger();
        /// <summary>
        /// Shortcut map that GetShortCut fills through an out parameter. frmMain_KeyDown hands it
        /// to csOp on every key press.
        /// </summary>
        Settings.cMessenger mKeys = new Settings.cMessenger();

        cShortCutsOperations csOp = new cShortCutsOperations("frmMain");

        /// <summary>
        /// Taken from cUserCookie.Lang when the form is constructed. btnLangauge_Click flips it;
        /// slLang_DoubleClick changes the language without touching it.
        /// </summary>
        char Lang = cUserCookie.Lang;

        /// <summary>
        /// Basic_Settrings records the current date through this object on each settings load.
        /// </summary>
        DB.CSendReport dbSendReport = new CSendReport();

        AppSecurity.DBL.cTools SecTools = new AppSecurity.DBL.cTools();

        /// <summary>
        /// Full list of stored announcements. Update_News loads it and _MediaCenter_Click binds it
        /// to the media center form.
        /// </summary>
        List<Ann> AnnList;
        bool _PrintedLogo = false;
        Panel Active_Panel = null;


        int _scrollOffset = 0;
        string Announcment_Line = "";

        /// <summary>
        /// A new source is created on each successful login. LogOff, EnforeLogOff and
        /// frmMain_FormClosing cancel it, and this ends the sync loops that were given its token.
        /// </summary>
        CancellationTokenSource cancellationToken;
        /// <summary>
        /// Notification hub client. Connect_To_Notification_Hub disposes any earlier one before
        /// creating a new one, so a second login does not leave two connections open.
        /// </summary>
        INotificationsClient _notifier;
        /// <summary>
        /// UI synchronization context captured when the hub connects. Hub events may arrive on
        /// other threads, and they post their UI work through it.
        /// </summary>
        SynchronizationContext _ui;
        string txtLog = "";
        /// <summary>
        /// Dashboard child docked to the right. The MdiChildActivate handler sends it to the back
        /// whenever another child becomes active, and ShowHomeWidgets replaces it on every refresh.
        /// </summary>
        frmHome _home;

        /// <summary>
        /// Status strip items created in BuildStatusBar. Login, Check_Activation_Info,
        /// Fill_Compnay_Info and other methods write their Text and Visible values, so they must
        /// exist before Form1_Load runs.
        /// </summary>
        FontAwesome.Sharp.IconToolStripButton itbTheme;
        FontAwesome.Sharp.IconToolStripButton _Hubico;
        FontAwesome.Sharp.IconToolStripButton _CopyTypico;
        FontAwesome.Sharp.IconToolStripButton _DBico;
        FontAwesome.Sharp.IconToolStripButton _Userico;
        FontAwesome.Sharp.IconToolStripButton _CurYearico;
        FontAwesome.Sharp.IconToolStripButton _CurDateico;
        FontAwesome.Sharp.IconToolStripButton _EntDateico;
        FontAwesome.Sharp.IconToolStripButton _MCNOico;
        FontAwesome.Sharp.IconToolStripButton _Supportico;
        FontAwesome.Sharp.IconToolStripButton _WHico;
        FontAwesome.Sharp.IconToolStripButton _BranchConnico;
        FontAwesome.Sharp.IconToolStripButton _ZatcaReport;
        FontAwesome.Sharp.IconToolStripButton _ZatcaCertInfo;
        FontAwesome.Sharp.IconToolStripButton _CompInfoico;
        FontAwesome.Sharp.IconToolStripButton _MediaCenter;
        ZalveRix.GUI.FrmMediaCenter _frmMediCenter;
        /// <summary>
        /// The order matters here. InitializeComponent creates the designer controls, ChangeLayout
        /// sets the captions and right-to-left layout, and BuildStatusBar creates the status items
        /// that Login fills later.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            ChangeLayout(Lang);
            BuildStatusBar();
            // Keeps the dashboard behind any other active child so that it acts as a backdrop
            // rather than covering the forms the user opens.
            MdiChildActivate += (s, e) => 
            {
                if (_home != null && !_home.IsDisposed && this.ActiveMdiChild != _home)
                    _home.SendToBack();
            };

            mdiLogo = Resources.ZalveRixLogo;
            // The MdiClient exists once IsMdiContainer is set in the designer, so the paint hook
            // can be attached here; mdiLogo must be assigned first.
            InitMDIWatermark();

        }
        private void InitMDIWatermark()
        {
            // WinForms adds an MdiClient control for an MDI container. If none is found the
            // watermark is skipped without an error.
            var mdi = this.Controls.OfType<MdiClient>().FirstOrDefault();
            if (mdi == null) return;

            mdi.Paint += Mdi_Paint;
            // Invalidate forces an immediate repaint, so the logo appears before any child window
            // is opened.
            mdi.Invalidate();
        }
        /// <summary>
        /// Repaints the whole MDI background and then the logo, scaled to 180 pixels wide, 20
        /// pixels in from the bottom-right corner, at 12% opacity. Example: a client area of
        /// 1106x500 and a 400x200 logo give a 180x90 image at x = 1106-180-20 = 906 and y =
        /// 500-90-20 = 390.
        /// </summary>
        private void Mdi_Paint(object sender, PaintEventArgs e)
        {
            if (mdiLogo == null) return;

            // The handler is attached only to the MdiClient in InitMDIWatermark, so the sender is
            // always that control.
            MdiClient mdi = sender as MdiClient;

            // Fill background first
            using (var bg = new SolidBrush(mdi.BackColor))
                e.Graphics.FillRectangle(bg, mdi.ClientRectangle);

            // Target watermark size by WIDTH (180px wide)
            int targetW = 180;

            // The height follows the logo's aspect ratio, so the logo is never stretched whatever
            // the target width.
            Size finalSize = GetProportionalSize(mdiLogo, targetW);

            // Position bottom-right
            int x = mdi.ClientSize.Width - finalSize.Width - 20;
            int y = mdi.ClientSize.Height - finalSize.Height - 20;


            // Maximum quality drawing
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // High-quality bicubic interpolation keeps the logo smooth when it is reduced to 180
            // pixels.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // Apply opacity via ColorMatrix
            using (var wm = GetTransparentImage(mdiLogo, 0.12f))
                e.Graphics.DrawImage(wm, new Rectangle(x, y, finalSize.Width, finalSize.Height));
        }
        /// <summary>
        /// Keeps the aspect ratio by scaling the height with height/width. Example: a 400x200 image
        /// and a target width of 180 give a ratio of 0.5 and a size of 180x90. The height is
        /// truncated to an int.
        /// </summary>
        private Size GetProportionalSize(Image img, int targetWidth)
        {
            float ratio = (float)img.Height / img.Width;
            return new Size(targetWidth, (int)(targetWidth * ratio));
        }
        /// <summary>
        /// Returns a new bitmap of the same size with every pixel's alpha multiplied by opacity,
        /// leaving the source image untouched. The caller owns the result and must dispose it, as
        /// Mdi_Paint does with using; a fresh bitmap is made on each paint.
        /// </summary>
        private Image GetTransparentImage(Image img, float opacity)
        {
            var transparentImage = new Bitmap(img.Width, img.Height);
            using (var g = Graphics.FromImage(transparentImage))
            {
                // A new ColorMatrix is the identity matrix, so setting only Matrix33 scales alpha
                // and leaves the colours as they are. With 0.12 a fully opaque pixel (alpha 255)
                // becomes about 31.
                var matrix = new System.Drawing.Imaging.ColorMatrix(){	Matrix33 = opacity };
	            var attributes = new System.Drawing.Imaging.ImageAttributes();
	            attributes.SetColorMatrix(matrix, System.Drawing.Imaging.ColorMatrixFlag.Default,
	                System.Drawing.Imaging.ColorAdjustType.Bitmap);
	
	            // Draws the whole source rectangle onto the whole target rectangle at the same
	            // size, so only the opacity changes.
	            g.DrawImage(img,
	                new Rectangle(0, 0, transparentImage.Width, transparentImage.Height),
	                0, 0, img.Width, img.Height,
	                GraphicsUnit.Pixel, attributes);
            }
            return transparentImage;
        }
        /// <summary>
        /// Shows the modal login. On success it fills the user, branch, entry date, year and
        /// warehouse items, loads the branch databases and machine info, creates a new cancellation
        /// source, starts syncing and connects to the hub. On failure it calls Application.Exit.
        /// That call returns here, which is why Form1_Load and LogOff check cUserCookie.Authorized
        /// again.
        /// </summary>
        void Login()
        {
            frmLogin frmlg = new frmLogin();
            frmlg.ShowDialog();

            if (cUserCookie.Authorized)
            {
                _Userico.Text = cUserCookie.UserObj.UserName;
                _DBico.Text = cUserCookie.BrName;
                // The custom numeric format puts slashes after the fourth and sixth digits, so an
                // eight-digit value such as 12345678 is shown as 1234/56/78.
                _EntDateico.Text = string.Format("{0:####/##/##}", cUserCookie.CurrDate);
                _CurYearico.Text = cUserCookie.Year.ToString();
                _WHico.Text = AppSetting.WH_DESC;

                LoadBranchesDB();
                LoadMachineInfo();
                cancellationToken = new CancellationTokenSource();
                // The external client sync runs only when POSSyncDB is false, and it receives the
                // token created just above.
                if(AppSetting.POSSyncDB == false)
                 SynClient.SynClientDB(cancellationToken.Token);
                // Runs bgpRSD_DoWork on a pool thread. SynRSD is async void, so DoWork returns at
                // its first await and the worker becomes free again; this is what lets a later
                // login call RunWorkerAsync once more.
                bgpRSD.RunWorkerAsync();
                Connect_To_Notification_Hub();
            }
            else
                Application.Exit();
        }
        /// <summary>
        /// Caches the members' fingerprint list in the fitness module's singleton so that later
        /// screens read it from memory.
        /// </summary>
        void Load_FingerPrint()
        {
           Fingers dal = new Fingers();
           ZalveRix.GUI.Fitness.cSingleTone.FingerList = dal.ListMembersFinger();
        }
        private void LblBrName_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Caches the list of branch databases in GSingleTone.BranchDBs for the rest of the
        /// application.
        /// </summary>
        void LoadBranchesDB()
        {
            DAL.BranchDB.BranchDB dal = new DAL.BranchDB.BranchDB();
            GSingleTone.BranchDBs = dal.List();
        }
        /// <summary>
        /// Looks up this PC by cUserCookie.PCNO. An unknown PC gets the registration dialog and
        /// then Application.Exit. A known PC stores its machine number in the cookie and shows it
        /// on the status strip.
        /// </summary>
        void LoadMachineInfo()
        {
            Entity.Machines _Machine = DBL.Machines.getMachineInfo(cUserCookie.PCNO);
            if (_Machine == null)
            {
                GUI.Machines.frmRegister frmreg = new GUI.Machines.frmRegister();
                frmreg.ShowDialog();
                Application.Exit();
            }
            else
            {
                cUserCookie.MCNO = _Machine.MCNO;
                _MCNOico.Text = _Machine.MCNO;
            }
        }
        /// <summary>
        /// Shown only when AppSetting.ResART is on. The alert is placed 30 pixels from the top and
        /// 30 pixels in from the right edge. Example: a form 1370 wide and an alert 300 wide give x
        /// = 1370 - 330 = 1040.
        /// </summary>
        void ReservationAlert()
        {
            if (AppSetting.ResART)
            {
                GUI.Reservation.frmAlert frm = new GUI.Reservation.frmAlert();
                frm.Location = new Point((Width - (frm.Width + 30)), 30);
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens the stock alarm as an MDI child when STKALERT is on. It shares msgr with the alarm
        /// by ref and then loads the keyboard shortcuts.
        /// </summary>
        void QtyAlarmSystem()
        {
            if (AppSetting.STKALERT)
            {
                QtyAlarm = new Items.frmQtyAlarm(ref msgr);
                QtyAlarm.MdiParent = this;
                QtyAlarm.Show();
                QtyAlarmState = this.msgr.QtyAlarmState;
                GetShortCut();
            }
        }
        /// <summary>
        /// Sets the window title and the top panel direction, copies the API settings from
        /// app.config into the cookie, and records the current date. It then points several library
        /// singletons at cUserCookie.db and creates the Log folder if it is missing. It must run
        /// after AppSetting.Load_Settings and MCSetting.LoadSetting, because it reads DateFormat,
        /// BKPATH and Company_NO.
        /// </summary>
        void Basic_Settrings() {


            // This title replaces the one that ChangeLanguage set in the constructor.
            this.Text = "برنامج إدارة المخزون والمبيعات  - " + cUserCookie.BrName;

            if (cUserCookie.Lang == (char)cLanguages.Arabic)
                pnlTop.RightToLeft = RightToLeft.Yes;
            else
                pnlTop.RightToLeft = RightToLeft.No;

            // These keys feed getAnnouncment. ConfigurationManager.AppSettings returns null for a
            // key that is missing from the config file.
            cUserCookie.APIURL = ConfigurationManager.AppSettings["APIURL"];
            cUserCookie.APIID = ConfigurationManager.AppSettings["APIID"];
            cUserCookie.APIKey = ConfigurationManager.AppSettings["APIKEY"];
            int currDate = new DBL.Tools.cTools().get_Curr_Date(AppSetting.DateFormat);
            dbSendReport.Insert_Current_Date(currDate);
            GSingleTone.db = cUserCookie.db;
            GSingleTone.Company_NO = MCSetting.Company_NO;
            GSingleTone.getCompanyInfo();

            BackupSystem.cSingltone.Backup_Path = AppSetting.BKPATH;

            // Each library keeps its own static connection, so all of them must be reset here
            // after login or after a database change, or they keep the old database.
            DAL.cSingletone.db = cUserCookie.db;

            ZKFinger.DBL.Singletone.db = cUserCookie.db;


            RSDLib.cSingletone.db = cUserCookie.db;

            // Directory.CreateDirectory would also succeed for an existing folder; the check only
            // skips the call.
            if (!Directory.Exists(Application.StartupPath+"\\Log"))
                Directory.CreateDirectory(Application.StartupPath + "\\Log");
        }
        /// <summary>
        /// Runs the security check for application 1 and stores the activation result in the
        /// cookie. An activated copy takes its copy type from AFS for this PC; an unactivated one
        /// is marked as a trial and uses AppSetting.TrlCpyTp. The copy type's name is shown on the
        /// status strip.
        /// </summary>
        private void Check_Activation_Info()
        {
            AppSecurity.cSinglton.db = cUserCookie.db;
            AppSecurity.cSinglton.Transaction_ISSDAT = "Transaction_Dates";

            AppSecurity.DBL.cTools ToolsCls = new AppSecurity.DBL.cTools() { AppNo = 1, db = cUserCookie.db, Tril_Time = 15, Transaction_Table_Name = "TransactionsTable" };

            ToolsCls.Check();

            cUserCookie.Activation_Status = ToolsCls.Activation_Status;

            if (!cUserCookie.Activation_Status)
            {

                AFS.IS_TRAIL = !cUserCookie.Activation_Status;
                cUserCookie.CopyType = AppSetting.TrlCpyTp;
            }
            else
                cUserCookie.CopyType = AFS.Get_Copy_Type(cUserCookie.PCID);


            _CopyTypico.Text = AFS.getCopyName(cUserCookie.CopyType);


            // A copy that is neither activated nor in trial gets its main buttons, the classic
            // menu strip and the whole top panel disabled. The log-off and info buttons sit inside
            // pnlTop, so they are disabled too.
            if (!ToolsCls.Activation_Status && !ToolsCls.Trail_Status)
            {
                btnMPurchase.Enabled = false;
                btnMSales.Enabled = false;
                btnMReports.Enabled = false;
                btnMItems.Enabled = false;
                btnMAccount.Enabled = false;
                btnMNotes.Enabled = false;
                btnVouchers.Enabled = false;
                AppMnu.Enabled = false;
                pnlTop.Enabled = false;
            }
        }
        /// <summary>
        /// Closes the MDI children in order. The dashboard, the stock alarm and any child named
        /// frmQtyAlarm close without a prompt, and every other child is closed only when the user
        /// answers Yes. It returns the number closed minus the number open: 0 means none are left,
        /// and callers go on only on 0. Example: children [home, A, B, C], Yes for A and No for B
        /// gives 2 - 4 = -2. With no children it returns 0.
        /// </summary>
        int Close_All_Open_Forms()
        {
            Form[] formsArray = MdiChildren;
            string txtMsg = "";
            int close_counter = 0;
            for (int cnt = 0; cnt < formsArray.Length; cnt++)
            {
                Form frm = formsArray[cnt];

                if (frm == _home || frm == QtyAlarm)
                {
                    frm.Close();
                    frm.Dispose();
                    close_counter += 1;
                    continue;
                }
                if (formsArray[cnt].Name == "frmQtyAlarm")
                {

                    formsArray[cnt].Close();
                    formsArray[cnt].Dispose();
                    close_counter += 1;

                }
                else
                {
                    // The first No stops the loop, so that form and every form after it stay open.
                    if (System.Windows.Forms.MessageBox.Show(txtMsg, strCloseForm, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        formsArray[cnt].Close();
                        formsArray[cnt].Dispose();
                        close_counter += 1;
                    }
                    else
                        break;
                }
            }
            return (close_counter - formsArray.Length);
           

        }
        /// <summary>
        /// Closes children without asking but stops at the first child named frmQtyAlarm. Example:
        /// [A, alarm, B] closes A and returns 1 - 3 = -2, so EnforeLogOff goes no further. It
        /// returns 0 only when the alarm is absent or is the last child.
        /// </summary>
        int Enfore_Close_All_Open_Forms()
        {
            Form[] formsArray = MdiChildren;
            string txtMsg = "";
            int close_counter = 0;
            
            for (int cnt = 0; cnt < formsArray.Length; cnt++)
            {
                txtMsg = formsArray[cnt].Text;
                if (formsArray[cnt].Name != "frmQtyAlarm")
                {
                    formsArray[cnt].Close();
                    formsArray[cnt].Dispose();
                    close_counter += 1;

                }
                else
                    break;
            }
            return (close_counter - formsArray.Length);
        }
        /// <summary>
        /// Counts the MDI children except those named frmQtyAlarm; the dashboard is counted.
        /// frmMain_FormClosing uses the count to decide whether child forms have to be closed
        /// first.
        /// </summary>
        public int Opened_Form_Count()
        {
            int counter = 0;
            Form[] formsArray = MdiChildren;
            for (int cnt = 0; cnt < formsArray.Length; cnt++)
            {
                if (formsArray[cnt].Name != "frmQtyAlarm")
                    counter += 1;
            }
            return counter;
        }
        /// <summary>
        /// Matches by trimmed caption only, so two different form classes with the same caption
        /// count as the same open form.
        /// </summary>
        bool Is_Opened(Form frm)
        {
            Form[] formsArray = MdiChildren;
            int counter = 0;
            for (int cnt = 0; cnt < formsArray.Length; cnt++)
            {
                if (formsArray[cnt].Text.Trim() == frm.Text.Trim())
                    counter += 1;
            }
            if (counter > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Opens a menu-created form as an MDI child. It refuses when ISBLOCKED is 1, shows nothing
        /// once the number of children has reached MAXFORM (the dashboard and the alarm count
        /// toward the limit), and disposes a duplicate unless MORINV allows more than one copy.
        /// Each form shown writes a user-log entry with action 7 and its caption.
        /// </summary>
        void Display_Child_Form(Form frm)
        {

            if (!(AppSetting.ISBLOCKED == 1))
            {
                int OpenedForm = MdiChildren.Length;

                if (OpenedForm < AppSetting.MAXFORM)
                {
                    if (AppSetting.MORINV || !Is_Opened(frm))
                    {
                        frm.MdiParent = this;
                        // Hooking LocationChanged stops the child from being dragged past the left
                        // edge of the MDI area.
                        frm.LocationChanged += new EventHandler(chFram_LocationChanged);
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        if (frm != null && !frm.IsDisposed)
                        {
                            // The theme is applied before Show, so the form never appears in the
                            // default colours.
                            ThemeManager.Apply(frm);
                            frm.Show();
                            frm.BringToFront();
                            DBL.UserLog.Create(new Entity.UserLogs()
                            {
                                UserID = cUserCookie.UserObj.ID,
                                MCNO = cUserCookie.MCNO,
                                Action_ID = 7,
                                Form_Title = frm.Text,
                                LogNote = ""
                            }
                           );
                        }
                    }
                    else
                    {
                        // A form whose caption is already open is dropped and only the existing
                        // window stays.
                        frm.Dispose();
                        frm = null;
                    }
                }
            }
            else
                MessageBox.Show("عفوا لا يمكن إستخدام النظام ... الرجاء التواصل مع الدعم الفني ");
        }
        /// <summary>
        /// Loads the shortcut map for "frmMain" into mKeys, which frmMain_KeyDown then uses.
        /// </summary>
        void GetShortCut()
        {

            csOp.GetShortCuts(out mKeys);
        }
        /// <summary>
        /// Loads the company for MCSetting.Company_NO into the cookie and shows its name when it is
        /// not empty, then refreshes GSingleTone. When the company setting has a warehouse number
        /// above 0, that number and its description replace AppSetting's warehouse; otherwise the
        /// warehouse already in AppSetting is shown.
        /// </summary>
        void Fill_Compnay_Info()
        {
            DAL.Company dals = new DAL.Company();

            cUserCookie.componyInfo = dals.getCompany(MCSetting.Company_NO);
            if (cUserCookie.componyInfo != null)
            {
                if (cUserCookie.componyInfo.Compony_Name != "")
                    _CompInfoico.Text = cUserCookie.componyInfo.Compony_Name;
                
            }

            GSingleTone.Company_NO = MCSetting.Company_NO;
            GSingleTone.getCompanyInfo();

            cUserCookie.CompanySetting = new DAL.CompanySetting().get(MCSetting.Company_NO);
            if (cUserCookie.CompanySetting != null)
            {
                if (cUserCookie.CompanySetting.WHNO > 0)
                {
                    AppSetting.WH_NO = cUserCookie.CompanySetting.WHNO;
                    // Reads the description from the warehouse record returned for WHNO and stores
                    // it for the whole application.
                    AppSetting.WH_DESC = new DAL.wherehouses().getWherehouse(cUserCookie.CompanySetting.WHNO).wh_desc;
                    _WHico.Text = AppSetting.WH_DESC;
                }
                else
                    _WHico.Text = AppSetting.WH_DESC;
            }
            else
                _WHico.Text = AppSetting.WH_DESC;
        }
        /// <summary>
        /// Keeps a child from moving past the left edge: any X of 0 or less becomes 5 and Y is
        /// kept. Example: a form dragged to (-40, 120) moves to (5, 120). Setting Location raises
        /// this event again, but X is then 5, so it does not repeat.
        /// </summary>
        void chFram_LocationChanged(object sender, EventArgs e)
        {
            Form fr = (Form)sender;
            Point ps = new Point(5, fr.Location.Y);
            if (!(fr.Location.X > 0))
                fr.Location = ps;
        }

        /// <summary>
        /// Stores the language in the cookie and sets the title and message texts for it. Arabic
        /// places the main menu flush right, at the form width minus the menu width minus 20; for
        /// example 1600 - 1389 - 20 = 191. English puts it at the left. Any other value changes
        /// nothing.
        /// </summary>
        void ChangeLanguage(char Lang)
        {
            cUserCookie.Lang = Lang;

            switch (cUserCookie.Lang)
            {
                case (char)cLanguages.Arabic:
                    this.Text = "برنامج إدارة المخزون الأصدار رقم 2.5";
                    msg1 = "إنتهت مدة البرنامج";
                    msg2 = "عفوا";
                    strCloseForm = "سوف تقوم بإغلاق هذا الإطار";
                    msg3 = "سوف تقوم بتسجيل الخروج";
                    strCloseAllForm = "يجب إغلاق كافة الإطارات";
                    strCloseApplication = "سوف تقوم بإغلاق البرنامج";


                    Point p1 = new Point(this.Width - pnMainMenu.Width - 20, -1);
                    pnMainMenu.Location = p1;

                    break;
                case (char)cLanguages.English:
                    this.Text = "Stock Managment Software V 2.5";
                    strCloseForm = "You will Close This Form";
                    strCloseAllForm = "You should close All Form";
                    strCloseApplication = "You are going to close this application";
                    msg1 = "Trial License has been Completed";
                    msg2 = "Sorry";
                    msg3 = "You will Log off from Application";
                    pnMainMenu.Location = new Point(3, -1);

                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Sets the texts first, then mirrors the whole form for Arabic with RightToLeftLayout, or
        /// restores left-to-right for English.
        /// </summary>
        void ChangeLayout(char Lang)
        {
            // ====== LAYOUT BASED ON LANG ======
            ChangeLanguage(Lang);

            switch (cUserCookie.Lang)
            {
                case (char)cLanguages.Arabic:
                    RightToLeft = RightToLeft.Yes;
                    RightToLeftLayout = true;
                    break;

                case (char)cLanguages.English:
                    RightToLeft = RightToLeft.No;
                    RightToLeftLayout = false;
                    break;
            }
        }

        /// <summary>
        /// Hides the sub-menu and its back button and shows the main button panel again inside
        /// fpnlTop.
        /// </summary>
        void Show_Main_Menu()
        {
            pnlSubMnu.Visible = false;
            btnBack.Visible = false;
            fpnlTop.Controls.Add(pnMainMenu);
            pnMainMenu.Visible = true;
        }

        /// <summary>
        /// The order matters. Settings must load before anything reads AppSetting or MCSetting.
        /// Extra_System sets FitnessSystem and Check_Activation_Info sets CopyType, and
        /// PrepareAppMenu reads both after this. Fill_Compnay_Info must come before
        /// Load_Zatca_Setting, which copies cUserCookie.componyInfo.
        /// </summary>
        void PrepareApplicationSettings()
        {
            AppSetting.Load_Settings();
            MCSetting.LoadSetting(cUserCookie.PCID);
            Basic_Settrings();
            Extra_System();
            Check_Activation_Info();
            Entity.AppSetting personalSetting = new Entity.AppSetting();
            AppSettings Gen_dal = new AppSettings();
            cUserCookie.GenAppSetting = Gen_dal.List();
            Fill_Compnay_Info();
            Prepare_Rerervtion();
            ReservationAlert();
            Load_Zatca_Setting();
            Load_Sala_Setting();
        }
        /// <summary>
        /// Loads the OAuth setting into the cookie. When a record exists, its trimmed code becomes
        /// the static access token used by that integration.
        /// </summary>
        void Load_Sala_Setting()
        {
            cUserCookie.SallOaut = new DAL.SALLA.SALLA_Oauth2Info().getSetting();
            if (cUserCookie.SallOaut != null)
               Salla.Cookies.Acc_Token = cUserCookie.SallOaut.code.Trim();
        }
        /// <summary>
        /// Login runs first, and everything else depends on it succeeding. The theme is applied
        /// before the menus are built, PrepareAppMenu follows PrepareApplicationSettings because it
        /// needs CopyType and FitnessSystem, and the dashboard comes last because it needs the year
        /// and date set at login. bgErrChecker is started whether or not login succeeded.
        /// </summary>
        void Form1_Load(object sender, EventArgs e)
        {
            Login();
            if (cUserCookie.Authorized)
            {
                ApplyTheme();
                PrepareApplicationSettings();
                PrepareAppMenu();
                Status_Bar_Display_Item();
                Update_News();
                bgwCheckTime.RunWorkerAsync();
                bgZatcaUpdate.RunWorkerAsync();
                // Starts the ZATCA background check for the session's year and current date, with
                // AppSetting.ZTCSedRpR as its third argument.
                DBL.ZATCA.Notifications.StartZatcaBackgroundCheck(cUserCookie.Year,cUserCookie.CurrDate, AppSetting.ZTCSedRpR);
                Load_FingerPrint();
                Run_WhatsAppWeb();
               
                ShowHomeWidgets();
            }

            bgErrChecker.RunWorkerAsync();
            
        }
        /// <summary>
        /// Runs after Status_Bar_Display_Item, so the Visible value it gives _WHico is the one that
        /// stays. The client is created only when enWhatsapp is set; otherwise null is stored, and
        /// the same object goes into both statics.
        /// </summary>
        void Run_WhatsAppWeb()
        {
            _WHico.Visible = MCSetting.enWhatsapp;
            cUserCookie.WhatsApp = WhatsAppTool.Client = MCSetting.enWhatsapp ? new WhatsApp.Baileys(AppSetting.waApi, AppSetting.waClientID, AppSetting.waSecKey) : null;
        }
        /// <summary>
        /// Filters the forms by copy type and loads the user's menus for this application. It drops
        /// menu 22 when the fitness system is off and filters the permissions. SIDEMNU 1 and 2
        /// build the top button bar and 3 builds the classic menu strip; any other value leaves the
        /// menus as they were.
        /// </summary>
        void PrepareAppMenu()
        {
            AFS.Current_Copy_Tpye = cUserCookie.CopyType;
            AFS.getForsmLevels();
            Entity.User _User = new Entity.User() { ID = cUserCookie.UserObj.ID, AppNo = cUserCookie.AppNO };
            List<Entity.AppMnu> mnuList = new DAL.AppMnu().getUserAppMnu(_User);
            if (!AppSetting.FitnessSystem)
                mnuList.Remove(mnuList.Find(x => x.mnuID == 22));
            cUserCookie.UserPermissions2 = AFS.FilterApplication(cUserCookie.UserPermissions2);
            switch (AppSetting.SIDEMNU)
            {
                case 1:
                    Check_Main_Mnu(mnuList, cUserCookie.UserPermissions2);
                    break;
                case 2:
                    Check_Main_Mnu(mnuList, cUserCookie.UserPermissions2);
                    break;
                case 3:
                    Clasic_MainMnu(mnuList, cUserCookie.UserPermissions2);
                    break;
            }
        }
        /// <summary>
        /// Returns from a sub-menu to the main button panel.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            pnlSubMnu.Visible = false;
            pnMainMenu.Visible = true;
            btnBack.Visible = false;
        }
        /// <summary>
        /// Exits the application only when the user answers Yes to msg1, captioned msg2.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(msg1, msg2, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Application.Exit();
        }
        /// <summary>
        /// Opens the About window as an MDI child directly, without the block, limit and duplicate
        /// checks in Display_Child_Form.
        /// </summary>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.MdiParent = this;
            frm.LocationChanged += new EventHandler(chFram_LocationChanged);
            if (frm != null && !frm.IsDisposed)
                frm.Show();
        }
        /// <summary>
        /// Keeps the main button panel aligned to the right edge on every resize, whatever the
        /// language, using the same formula as the Arabic branch of ChangeLanguage.
        /// </summary>
        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            Point p1 = new Point(this.Width - pnMainMenu.Width - 20, -1);
            pnMainMenu.Location = p1;
        }
        private void btmLogoff_Click(object sender, EventArgs e)
        {
            LogOff();
        }
        /// <summary>
        /// With no logged-in user it skips the confirmation. All children must close
        /// (Close_All_Open_Forms returns 0), or it stops. It then logs action 6, clears the
        /// session, cancels the sync token and shows the login again. A failed login exits the
        /// application inside Login; a successful one rebuilds settings, menus, dashboard and
        /// theme.
        /// </summary>
        void LogOff()
        {
            if (cUserCookie.UserObj == null || MessageBox.Show(msg3, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (Close_All_Open_Forms() == 0)
                {
                    if (cUserCookie.UserObj != null)
                        DBL.UserLog.Create(new Entity.UserLogs()
                        {
                            UserID = cUserCookie.UserObj.ID,
                            MCNO = cUserCookie.MCNO,
                            Action_ID = 6,
                            Form_Title = this.Text,
                            LogNote = ""
                        });
                    cUserCookie.LoggOff();
                    if (cancellationToken != null)
                        cancellationToken.Cancel();
                    Login();
                    if (cUserCookie.Authorized)
                    {
                        PrepareApplicationSettings();
                        PrepareAppMenu();
                        ShowHomeWidgets();
                        ApplyTheme();
                    }
                }
            }
        }
        /// <summary>
        /// Can be called from outside, and acts only when the session's user is already null. It
        /// closes the children without prompts; if that leaves any open, or stops at the alarm,
        /// nothing else happens. Otherwise it cancels the token, logs in again and rebuilds
        /// settings, menu and theme, but not the dashboard.
        /// </summary>
        public void EnforeLogOff()
        {
            if (cUserCookie.UserObj == null)
            {
                if (Enfore_Close_All_Open_Forms() == 0)
                {
                    cUserCookie.LoggOff();
                    if (cancellationToken != null)
                        cancellationToken.Cancel();
                    Login();
                    if (cUserCookie.Authorized)
                    {
                        PrepareApplicationSettings();
                        PrepareAppMenu();
                        ApplyTheme();
                    }
                }
            }
        }
        /// <summary>
        /// Goes through Display_Child_Form, so the block, limit and duplicate rules apply.
        /// </summary>
        private void btnLablePrinting_Click(object sender, EventArgs e)
        {
            Items.frmBarcodePrinting frm = new Items.frmBarcodePrinting();
            Display_Child_Form(frm);
        }
        /// <summary>
        /// KeyPreview is set on the form, so this sees keys before the active child and the
        /// shortcuts work from anywhere.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            csOp.ShortCuts(e, mKeys);
        }
        /// <summary>
        /// Saves the other language with cXml and then relayouts. ChangeLanguage updates
        /// cUserCookie.Lang, which the next toggle reads.
        /// </summary>
        private void slLang_DoubleClick(object sender, EventArgs e)
        {
            if (cUserCookie.Lang == (char)cLanguages.English)
            {
                cXml.WriteLangauge((char)cLanguages.Arabic);
                ChangeLayout((char)cLanguages.Arabic);
            }
            else
            {
                cXml.WriteLangauge((char)cLanguages.English);
                ChangeLayout((char)cLanguages.English);
            }
        }
        /// <summary>
        /// Switches between Arabic and English, saves the choice and relayouts. Any other stored
        /// language makes this do nothing.
        /// </summary>
        private void btnLangauge_Click(object sender, EventArgs e)
        {
            switch (cUserCookie.Lang)
            {
                case (char)cLanguages.Arabic:
                    cXml.WriteLangauge((char)cLanguages.English);
                    Lang = (char)cLanguages.English;
                    ChangeLayout(Lang);
                    break;
                case (char)cLanguages.English:
                    cXml.WriteLangauge((char)cLanguages.Arabic);
                    Lang = (char)cLanguages.Arabic;
                    ChangeLayout(Lang);
                    break;
            }
        }
        /// <summary>
        /// Asks only when a user is logged in, so the close that follows a failed login does not
        /// prompt. A No cancels the close. A Yes with child forms open (the alarm not counted)
        /// cancels the sync token and tries to close them all; if any remain, the window stays
        /// open.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cUserCookie.Authorized)
            {
                if (MessageBox.Show(strCloseApplication, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (Opened_Form_Count() != 0)
                    {
                        if (cancellationToken != null)
                            cancellationToken.Cancel();
                        int result = Close_All_Open_Forms();
                        if (result != 0)
                            e.Cancel = true;
                        else
                            e.Cancel = false;
                    }
                    else
                        e.Cancel = false;
                }
                else
                    e.Cancel = true;
            }
        }
        private void lblCurrentYear_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Each main button's Tag holds its menu ID as text, for example "2" on btnMSales. SIDEMNU
        /// 1 opens the top sub-menu and 2 opens the side panel; other styles do nothing here.
        /// </summary>
        void Show_Sub_Menu(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (AppSetting.SIDEMNU == 1)
                Show_Sub_Mnu(int.Parse(btn.Tag.ToString()), btn);
            else if (AppSetting.SIDEMNU == 2)
                Show_Sub_Mnu2(int.Parse(btn.Tag.ToString()), btn);
        }
        /// <summary>
        /// Async void, called from Form1_Load. It reads the IDs already recorded for this PC and
        /// the full stored list, fetches the current announcements, and shows a manually closed
        /// toast for each one not yet recorded.
        /// </summary>
        async void Update_News()
        {
            List<int> _Rec = (new DAL.Ann()).getLast10(cUserCookie.PCID);
           AnnList= (new DAL.Ann()).List(cUserCookie.PCID);
            List<Ann> _News = await getAnnouncment();
           foreach (var x in _News)
            {
                if (!_Rec.Contains(x.Id))
                {
                    ToastManager.Show("", x.Ann_Body, ToastType.Info, null, false, null, ToastCloseMode.Manual);
                    
                    // Only announcements with no expiry or with an expiry already passed are saved
                    // as seen. One still running is not saved, so it is shown again at the next
                    // start until it expires.
                    if (x.Ann_ExpiresAt == null || x.Ann_ExpiresAt <= DateTime.Now)
                        new DAL.Ann().PAnn(new Ann() { Id=x.Id,Ann_Body= x.Ann_Body,CreateAt=x.CreateAt,PCNO=cUserCookie.PCID.Trim() });
                }
            }
           
        }
        /// <summary>
        /// Fetches EAnnouncment for this PC and parses the JSON array into Ann objects; an item
        /// that fails to convert is skipped. The first element's isBlocked value sets the system
        /// block: 1 saves and applies a block, 2 saves and lifts it, and any other value changes
        /// nothing. A null or failed response returns an empty list and changes nothing. An empty
        /// array returns before the block check.
        /// </summary>
        async Task<List<Ann>> getAnnouncment()
        {
            List<Ann> _News = new List<Ann>();
            AppClient obj = new AppClient(cUserCookie.APIID, cUserCookie.APIKey);
            obj.URI = cUserCookie.APIURL;
            string url = "EAnnouncment?PCNO=" + cUserCookie.PCID;
            HttpResponseMessage resp = await obj.Get(url);
            int isBlockSystem = 0;
            if (resp != null)
            {
                if (resp.IsSuccessStatusCode)
                {
                    string Content = await resp.Content.ReadAsStringAsync();

                    // Parsed as dynamic, so each field is read by name and converted at run time;
                    // a conversion error on one item is caught by the try below.
                    List<dynamic> AnnList = JsonConvert.DeserializeObject<List<dynamic>>(Content);
                    if (AnnList == null || AnnList.Count == 0)
                        return new List<Ann>();
                    dynamic _Tmp = AnnList[0];
                    isBlockSystem = _Tmp.isBlocked;
                    foreach (var x in AnnList)
                    {
                        try
                        {
                            string _body = x["Ann_body"];
                            // The JSON value is converted to a nullable DateTime, so a null in the
                            // JSON gives an announcement with no expiry.
                            var _Exp = (DateTime?)x["Ann_ExpiresAt"];
                            _News.Add(new Ann()
                            {
                                Id = (int)x["Id"],
                                Ann_Body = x["Ann_body"],

                                CreateAt = (DateTime)(x["CreatedAt"]),
                                PCNO = cUserCookie.PCID,
                                Ann_ExpiresAt = _Exp
                            });
                        }
                        catch(Exception e)
                        {
                            string Err = e.ToString();
                        }
                        
                    }
                }
            }
            AppSettings Gen_dal = new AppSettings();
            // The value is saved in the settings table and also set in memory, so
            // Display_Child_Form sees it at once and later runs start blocked as well.
            switch (isBlockSystem)
            {
                case 1:
                    Gen_dal.PAppSettings(new Entity.AppSetting() { SettingName = "ISBLOCKED", SettingValue = "1" });
                    AppSetting.ISBLOCKED = 1;
                    break;
                case 2:
                    Gen_dal.PAppSettings(new Entity.AppSetting() { SettingName = "ISBLOCKED", SettingValue = "0" });
                    AppSetting.ISBLOCKED = 0;
                    break;
               
            }        
            return _News;
        }
        private void bgwCheckTime_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {


        }
        /// <summary>
        /// Hides whichever panel the current menu style does not use: the side panel for style 1
        /// and the top sub-menu for style 2.
        /// </summary>
        void Application_MNU()
        {
            switch (AppSetting.SIDEMNU)
            {
                case 1:
                    pnlSideMnu.Visible = false;
                    break;
                case 2:
                    pnlSubMnu.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// Builds the top button style. It hides and clears the classic menu strip and shows
        /// pnMainMenu in a 110-pixel top panel. Each button with a numeric Tag is shown only when
        /// the user has at least one permission with that menu ID; buttons with no Tag or an empty
        /// one, such as log off and info, keep their current visibility.
        /// </summary>
        void Check_Main_Mnu(List<Entity.AppMnu> mnuList, List<UserPermissions> PermissionList)
        {

            AppMnu.Visible = false;
            AppMnu.Items.Clear();

            pnMainMenu.Visible = true;
            pnlTop.Height = 110;
            pnlTop.Visible = true;
            foreach (var btnc in pnMainMenu.Controls)
            {
                // Every control placed in pnMainMenu by the designer is a Button, so the cast
                // holds.
                Button btn = (Button)btnc;

                if (btn.Tag != null)
                {
                    if (btn.Tag.ToString() != "")
                    {
                        int mnu_tag = int.Parse(btn.Tag.ToString());

                        List<UserPermissions> _UserMnu = PermissionList.FindAll(x => x.mnuID == mnu_tag);
                        if ((_UserMnu == null) || _UserMnu.Count == 0)
                            btn.Visible = false;
                        else
                            btn.Visible = true;
                    }
                }
            }

            pnlSubMnu.Visible = false;
            pnlSideMnu.Visible = false;

        }
        /// <summary>
        /// Builds the classic menu strip. A fixed file menu with log off and close comes first,
        /// then one top item per menu with its level-1 forms and their level-2 children (matched by
        /// ParentID equal to frmID), then Info, and finally the favourites bar from
        /// Show_MostUsedMenu. A top item with no entries is not added.
        /// </summary>
        void Clasic_MainMnu(List<Entity.AppMnu> mnuList, List<UserPermissions> PermissionList)
        {
            AppMnu.BackColor = this.BackColor;
            AppMnu.Visible = true;
            pnlTop.Visible = false;

            pnlSubMnu.Visible = false;
            pnlSideMnu.Visible = false;
            AppMnu.Items.Clear();

            ToolStripMenuItem OldMnu = new ToolStripMenuItem("ملف");
            OldMnu.Image = GetImage("start16");

            ToolStripMenuItem mnuLoggOff = new ToolStripMenuItem("تسجيل خروج");
            mnuLoggOff.Image = GetImage("loggoff24");
            mnuLoggOff.Click += new System.EventHandler(this.mnuLoggOff_Click);
            OldMnu.DropDownItems.Add(mnuLoggOff);
            mnuLoggOff = new ToolStripMenuItem("إغلاق");
            mnuLoggOff.Image = GetImage("Exit24");
            OldMnu.DropDownItems.Add(mnuLoggOff);
            AppMnu.Items.Add(OldMnu);


            foreach (var x in mnuList)
            {
                List<UserPermissions> _UserMnu = null;
                // Menu 3 keeps only entries whose frmFilter matches ACCSYSTEM or is blank. For
                // example, with ACCSYSTEM 2 the entries with filter "2" or "" stay and others are
                // dropped.
                if (x.mnuID != 3)
                {
                    _UserMnu = PermissionList.FindAll(z => z.mnuID == x.mnuID);
                }
                else
                    _UserMnu = PermissionList.FindAll(z => z.mnuID == x.mnuID).FindAll(g => g.frmFilter == AppSetting.ACCSYSTEM.ToString() || g.frmFilter.Trim() == "");

                ToolStripMenuItem NewMnu = new ToolStripMenuItem(x.mnuName);
                NewMnu.Image = GetImage(x.mnuIcon.Trim());
                {
                    // Get Level 1
                    foreach (var mnu in _UserMnu.FindAll(k => k.mnuLevel == 1))
                    {
                        // Permission entries for menu 22 are skipped while the fitness system is
                        // off, even though PrepareAppMenu already removed that menu from the list.
                        if (mnu.mnuID == 22 && AppSetting.FitnessSystem == false)
                        {
                            continue;
                        }

                         ToolStripMenuItem SubModule = new ToolStripMenuItem(mnu.frmAlise);
                        SubModule.Image = GetImage(mnu.mnuIcon.Trim());
                        DBL.Form_Object FObj = new DBL.Form_Object();
                        FObj.Form_Name = mnu.frmName;
                        FObj.Options = mnu.frmOptions;
                        FObj.frmFilter = mnu.frmFilter;
                        FObj.AssemblyName=mnu.AssemblyName;
                        FObj.ExternalAssembly=mnu.ExternalAssembly;
                        // Forms that are not external are resolved in the main "ZalveRix"
                        // assembly, whatever name the row holds.
                        if (!FObj.ExternalAssembly)
                            FObj.AssemblyName = "ZalveRix";
                        // Only a level-1 entry with no children gets a click handler and a tag; a
                        // parent item only opens its submenu.
                        if (_UserMnu.FindAll(k => k.ParentID == mnu.frmID).Count == 0)
                        {
                            SubModule.Click += new System.EventHandler(this.SubMnu_Click);
                            SubModule.Tag = FObj;
                        }

                        NewMnu.DropDownItems.Add(SubModule);
                        {
                            // Get Level 2
                            foreach (var SubMnu in _UserMnu.FindAll(k => k.ParentID == mnu.frmID))
                            {
                                ToolStripMenuItem NewSubMnu = new ToolStripMenuItem(SubMnu.frmAlise);
                                NewSubMnu.Image = GetImage(SubMnu.mnuIcon.Trim());
                                DBL.Form_Object _FObj = new DBL.Form_Object();
                                _FObj.Form_Name = SubMnu.frmName;
                                _FObj.Options = SubMnu.frmOptions;
                                _FObj.frmFilter = SubMnu.frmFilter;
                                _FObj.AssemblyName = SubMnu.AssemblyName;
                                // The external flag comes from the level-1 parent, while the
                                // assembly name comes from the child row.
                                _FObj.ExternalAssembly = mnu.ExternalAssembly;
                                if (!_FObj.ExternalAssembly)
                                    _FObj.AssemblyName = "ZalveRix";
                                NewSubMnu.Click += new System.EventHandler(this.SubMnu_Click);
                                NewSubMnu.Tag = _FObj;
                                SubModule.DropDownItems.Add(NewSubMnu);

                            }
                        }
                    }
                }
                // A menu whose items were all filtered out is left off the strip.
                if(NewMnu.DropDownItems.Count>0)
                  AppMnu.Items.Add(NewMnu);
            }


            OldMnu = new ToolStripMenuItem("معلومات");
            OldMnu.Image = GetImage("info24");
            OldMnu.Click += new System.EventHandler(this.mnuInfo_Click);
            AppMnu.Items.Add(OldMnu);

            // The classic style also shows the favourites bar in the top panel.
            Show_MostUsedMenu();


        }
        /// <summary>
        /// Menu strip items carry the Form_Object in Tag and go through the Form_Object overload of
        /// Show_Form.
        /// </summary>
        private void SubMnu_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem m = (ToolStripMenuItem)sender;
            DBL.Form_Object Obj = (DBL.Form_Object)m.Tag;

            Show_Form(Obj);
        }
        private void lblSystemErrors_DoubleClick(object sender, EventArgs e)
        {

        }

        private void lblSystemErrors_Click(object sender, EventArgs e)
        {
            // Opened as a separate window, not as an MDI child, so the child limits do not apply.
            GUI.Maintenance.frmSystemErrors frmErrors = new GUI.Maintenance.frmSystemErrors();

            frmErrors.Show();


            
        }

        /// <summary>
        /// Toggles the side panel between 38 and 297 pixels wide.
        /// </summary>
        private void button2_Click_3(object sender, EventArgs e)
        {
            if (pnlSideMnu.Width == 38)
            {
                pnlSideMnu.Width = 297;


            }
            else
            {
                pnlSideMnu.Width = 38;
            }
        }
        /// <summary>
        /// Rebuilds the top sub-menu for one menu. Each permission with a form name becomes a
        /// 76x100 button that opens it through Show_Form; menu 3 keeps only entries matching
        /// ACCSYSTEM or with an empty filter. The back button is moved into the panel. The width is
        /// the sum of button width + 5, plus the back button, plus 100; for example 3 buttons give
        /// 3*81 + 79 + 100 = 422. The main panel is hidden and the sub panel is placed in fpnlTop.
        /// </summary>
        void Show_Sub_Mnu(int mnuID, Button Sender)
        {
            List<UserPermissions> PermissionList;
            if (mnuID != 3)
                PermissionList = cUserCookie.UserPermissions2.FindAll(x => x.mnuID == mnuID);
            else
                PermissionList = cUserCookie.UserPermissions2.FindAll(x => x.mnuID == mnuID & (x.frmFilter == AppSetting.ACCSYSTEM.ToString() || x.frmFilter == ""));
            pnlSubMnu.Controls.Clear();
            int TotalWidth = 0;
            foreach (var x in PermissionList)
            {
                Form_Object Obj = new Form_Object();
                Button btn = new Button();

                if (x.ExternalAssembly == true)
                {
                    Obj.ExternalAssembly = x.ExternalAssembly;
                    Obj.AssemblyName = x.AssemblyName;
                }
                else
                {
                    Obj.ExternalAssembly = false;
                    Obj.AssemblyName = "ZalveRix";

                }
                Obj.Form_Name = x.frmName.Trim();
                Obj.frmFilter = x.frmFilter.Trim();

                // An options value of 0 means none, so Show_Form calls the form's parameterless
                // constructor.
                if (x.frmOptions != 0)
                    Obj.Options = x.frmOptions;
                else
                    Obj.Options = null;
                btn.Text = x.frmAlise.ToString();
                // Rows with an empty form name get no button; they exist only to group the menu.
                if (Obj.Form_Name != "")
                {
                    btn.Image = GetImage(x.mnuIcon.ToString().Trim());
                    btn.Tag = Obj;
                    btn.Size = new System.Drawing.Size(76, 100);
                    btn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                    btn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                    pnlSubMnu.Controls.Add(btn);
                    btn.Click += new System.EventHandler(this.Show_Form);
                    TotalWidth += btn.Width + 5;
                }
            }
            TotalWidth += (btnBack.Width);
            pnlSubMnu.Controls.Add(btnBack);
            btnBack.Visible = true;
            // The extra 100 pixels add room beside the buttons and the back button.
            pnlSubMnu.Width = TotalWidth + 100;
            pnMainMenu.Visible = false;
            fpnlTop.Controls.Add(pnlSubMnu);
            pnlSubMnu.Visible = true;

        }
        /// <summary>
        /// Fills the top sub panel with the user's favourite forms or, when there are none, with
        /// the permissions whose frmID is in DefaultIDs, and adds a log-off button at the end. On a
        /// primary screen shorter than 1000 pixels the bar is 70 pixels high instead of 85, and the
        /// icons are scaled to 32x32 with a font one point smaller and bold.
        /// </summary>
        void Show_MostUsedMenu()
        {
             int l_h = 85;
            bool smallScreen = false; 
            Image btnBackIcon = Resources.loggoff48;
            if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height < 1000)
            {
                l_h -= 15;
                 smallScreen = true;
                btnBackIcon = new Bitmap(btnBackIcon, new Size(32, 32));
            }
            Image _img;
            pnlSubMnu.Controls.Clear();
            List<UserPermissions> PermissionList = null;
            PermissionList = cUserCookie.UserPermissions2.FindAll(x => x.isFavorite == true);

            HashSet<int> DefaultIDs = new HashSet<int>() { 1,6,7,8,9,12,16,17, 20, 43,62 };
            // FindAll never returns null, so in practice this tests for an empty favourites list.
            if (PermissionList==null || PermissionList.Count == 0 ) {
                PermissionList =  new List<UserPermissions>() ;
                foreach (UserPermissions Sm in cUserCookie.UserPermissions2)
                                if (DefaultIDs.Contains(Sm.frmID))
                        PermissionList.Add(Sm);
            }
                // The top panel is shown and its height set only when there is at least one entry;
                // otherwise it keeps its earlier height.
                if (PermissionList != null && PermissionList.Count > 0)
            {
                pnlTop.Visible = true;
                pnlTop.Height = l_h;
            }

            int TotalWidth = 0;
            foreach (var x in PermissionList)
            {
                Form_Object Obj = new Form_Object();
                Button btn = new Button();
                if (x.ExternalAssembly == true)
                {
                    Obj.ExternalAssembly = x.ExternalAssembly;
                    Obj.AssemblyName = x.AssemblyName;
                }
                else
                {
                    Obj.ExternalAssembly = false;
                    Obj.AssemblyName = "ZalveRix";

                }
                Obj.Form_Name = x.frmName.ToString().Trim();
                Obj.frmFilter = x.frmFilter.ToString().Trim();

                if (x.frmOptions != 0)
                    Obj.Options = x.frmOptions.ToString();
                else
                    Obj.Options = null;
                btn.Text = x.frmAlise.ToString();
                _img = GetImage(x.mnuIcon.ToString().Trim());
                if (smallScreen)
                {
                    btn.Font = new Font(btn.Font.FontFamily, btn.Font.Size - 1, FontStyle.Bold);
                    _img = new Bitmap(_img, new Size(32, 32));
                }
                btn.Image = _img;
               
                btn.ForeColor = Color.DarkBlue;
                btn.Tag = Obj;
                // Each button is 10 pixels shorter than the bar: 75 on normal screens and 60 on
                // small ones.
                btn.Size = new Size(80, pnlTop.Height-10);
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 1;
                btn.FlatAppearance.BorderColor = Color.Black;
                btn.Margin = new Padding(2, 0, 2, 0);
                btn.ImageAlign = ContentAlignment.TopCenter;
                btn.TextAlign = ContentAlignment.BottomCenter;
                btn.Click += new System.EventHandler(this.Show_Form);
                pnlSubMnu.Controls.Add(btn);
                TotalWidth += btn.Width;
            }
            //btn exit
            Button btnlogOff = new System.Windows.Forms.Button();
            // The log-off button copies the first button's size and look; with no buttons it keeps
            // the default button look.
            if (pnlSubMnu.Controls.Count > 0) { 
                Button NewBtn = (Button)(pnlSubMnu.Controls[0]);
                btnlogOff.Size = NewBtn.Size;
                btnlogOff.FlatStyle = FlatStyle.Flat;
                btnlogOff.FlatAppearance.BorderSize = 1;
                btnlogOff.FlatAppearance.BorderColor = Color.Black;
                btnlogOff.ImageAlign = NewBtn.ImageAlign;
                btnlogOff.TextAlign = NewBtn.TextAlign;
                btnlogOff.ForeColor = NewBtn.ForeColor;
                btnlogOff.Margin = new Padding(2, 0, 2, 0);
            }
            btnlogOff.Image = btnBackIcon;
            btnlogOff.Text = "خروج";
            if (smallScreen)
                btnlogOff.Font = new Font(btnlogOff.Font.FontFamily, btnlogOff.Font.Size - 1, FontStyle.Bold);
            // Goes through btmLogoff_Click, so the same confirmation and close-all rules as the
            // main log-off button apply.
            btnlogOff.Click += new System.EventHandler(this.btmLogoff_Click);
            pnlSubMnu.Controls.Add(btnlogOff);

            pnMainMenu.Visible = false;
            fpnlTop.Controls.Add(pnlSubMnu);

            if (pnlSubMnu != null && !pnlSideMnu.IsDisposed)
            pnlSubMnu.Visible = true;


        }

        /// <summary>
        /// Draws a flat 3D border over the button's client area.
        /// </summary>
        void Btn_Paint(object sender, PaintEventArgs e)
        {
            Button btn = (Button)sender;
            Rectangle rec = btn.ClientRectangle;
            ControlPaint.DrawBorder3D(e.Graphics, rec, System.Windows.Forms.Border3DStyle.Flat);

        }
        /// <summary>
        /// A click on the side panel itself opens or collapses it.
        /// </summary>
        private void pnlMnu1_MouseClick(object sender, MouseEventArgs e)
        {
            HideShowSideMenu();
        }
        /// <summary>
        /// A panel 260 pixels or wider collapses to a 10-pixel strip, and anything narrower opens
        /// to 264.
        /// </summary>
        void HideShowSideMenu()
        {
            if (pnlSideMnu.Width >= 260)
                pnlSideMnu.Width = 10;
            else
            {
                pnlSideMnu.Width = 264;

            }
        }
        /// <summary>
        /// Side-panel version of Show_Sub_Mnu. It opens the panel to its full 264 pixels and lists
        /// one 120x35 button per form, with the icon on the right and the text on the left. Rows
        /// with an empty form name are skipped, and menu 3 keeps only entries matching ACCSYSTEM or
        /// with an empty filter.
        /// </summary>
        void Show_Sub_Mnu2(int mnuID, Button Sender)
        {
            pnlSideMnu.Width = 264;
            List<UserPermissions> PermissionList;
            if (mnuID != 3)
                PermissionList = cUserCookie.UserPermissions2.FindAll(x => x.mnuID == mnuID);
            else
                PermissionList = cUserCookie.UserPermissions2.FindAll(x => x.mnuID == mnuID && (x.frmFilter == AppSetting.ACCSYSTEM.ToString() || x.frmFilter == ""));

            pnuSideSumMenu.Controls.Clear();
            int TotalWidth = 0;
            foreach (var x in PermissionList)
            {
                Form_Object Obj = new Form_Object();
                Button btn = new Button();
                if (x.ExternalAssembly == true)
                {
                    Obj.ExternalAssembly = x.ExternalAssembly;
                    Obj.AssemblyName = x.AssemblyName;
                }
                else
                {
                    Obj.ExternalAssembly = false;

                    Obj.AssemblyName = "ZalveRix";
                }
                Obj.Form_Name = x.frmName.ToString().Trim();
                if (Obj.Form_Name != "")
                {
                    Obj.frmFilter = x.frmFilter.ToString().Trim();

                    if (x.frmOptions != 0)
                        Obj.Options = x.frmOptions.ToString();
                    else
                        Obj.Options = null;
                    btn.Text = x.frmAlise.ToString();
                    btn.Image = GetImage(x.mnuIcon.ToString().Trim());
                    btn.Tag = Obj;
                    btn.Size = new System.Drawing.Size(120, 35);
                    btn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                    btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    pnuSideSumMenu.Controls.Add(btn);
                    btn.Click += new System.EventHandler(this.Show_Form);
                }
            }
            pnlSideMnu.Visible = true;
        }

        private void pnlSideMnu_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblBranchesConnection_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Click handler for the generated buttons. With no logged-in user it logs off instead of
        /// opening anything. It creates the form by reflection: an internal type through
        /// Type.GetType, and an external one from the assembly loaded by name. Options are passed
        /// as an int constructor argument; an external form with filter "U" gets the database and
        /// the application number. A non-empty filter other than "U" creates nothing.
        /// </summary>
        void Show_Form(Object sender, EventArgs e)
        {
            if (cUserCookie.UserObj == null)
            {
                LogOff();
                return;
            }
            Button btn = (Button)sender;
            Form_Object Tmp = (Form_Object)btn.Tag;

            dynamic Obj = null;
            
            if (!Tmp.ExternalAssembly)
            {
                if (Tmp.Options != null)
                    Obj = Activator.CreateInstance(Type.GetType(Tmp.getClassName), int.Parse(Tmp.Options.ToString()));
                else
                    Obj = Activator.CreateInstance(Type.GetType(Tmp.getClassName));

            }
            else
            {
                Assembly MyAssemblyName = Assembly.Load(Tmp.AssemblyName);
                if (Tmp.Options != null)
                    Obj = Activator.CreateInstance(MyAssemblyName.GetType(Tmp.getClassName), int.Parse(Tmp.Options.ToString()));
                else
                    if (Tmp.frmFilter == null || Tmp.frmFilter.Trim() == "")
                    Obj = Activator.CreateInstance(MyAssemblyName.GetType(Tmp.getClassName));
                else
                {
                    if (Tmp.frmFilter == "U")
                        Obj = Activator.CreateInstance(MyAssemblyName.GetType(Tmp.getClassName), cUserCookie.db, cUserCookie.AppNO);
                }
            }
            // Collapses an open side panel so the new form is not covered.
            if (pnlSideMnu.Visible == true)
                HideShowSideMenu();
            Form frm = (Form)Obj;
            // The options value is also kept in the form's Tag so the form can read it after it is
            // created.
            if (Tmp.Options != null && !string.IsNullOrEmpty(Tmp.Options.ToString()))
            {
                frm.Tag = Tmp.Options;
            }
            Display_Child_Form(frm);
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            LogOff();
        }

        private void mnuLoggOff_Click(object sender, EventArgs e)
        {
            LogOff();
        }

        private void mnuAppExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Menu-strip version of Show_Form. Clasic_MainMnu copies frmOptions without checking for
        /// zero, so here an options value of "0" also means no constructor argument; the Tag still
        /// receives it.
        /// </summary>
        void Show_Form(DBL.Form_Object tmp)
        {
            dynamic Obj = null;
            if (!tmp.ExternalAssembly)
            {
                if (tmp.Options != null && tmp.Options.ToString().Trim() != "0")
                    Obj = Activator.CreateInstance(Type.GetType(tmp.getClassName), int.Parse(tmp.Options.ToString()));
                else
                    Obj = Activator.CreateInstance(Type.GetType(tmp.getClassName));
            }
            else
            {
                Assembly MyAssemblyName = Assembly.Load(tmp.AssemblyName);
                if (tmp.Options != null && tmp.Options.ToString().Trim() != "0")
                    Obj = Activator.CreateInstance(MyAssemblyName.GetType(tmp.getClassName), int.Parse(tmp.Options.ToString()));
                else
                    if (tmp.frmFilter == null || tmp.frmFilter.Trim() == "")
                    Obj = Activator.CreateInstance(MyAssemblyName.GetType(tmp.getClassName));
                else
                    if (tmp.frmFilter == "U")
                    Obj = Activator.CreateInstance(MyAssemblyName.GetType(tmp.getClassName), cUserCookie.db, cUserCookie.AppNO);
            }
            if (pnlSideMnu.Visible == true)
                HideShowSideMenu();
            Form frm = (Form)Obj;
            if (tmp.Options != null && !string.IsNullOrEmpty(tmp.Options.ToString()))
            {
                frm.Tag = tmp.Options;
            }
            Display_Child_Form(frm);
        }
        void mnuInfo_Click(object sender, EventArgs e)
        {
            Disply_App_Info();

        }
        /// <summary>
        /// Looks up a resource by name and returns a copy of the image, or null when the name is
        /// unknown or is not an image. Returning a copy lets callers resize it or give it to a
        /// control without touching the shared resource object.
        /// </summary>
        public static Image GetImage(string ImageName)
        {
            Image img = null;

            object obj = Properties.Resources.ResourceManager.GetObject(ImageName);

            if (obj != null && obj is System.Drawing.Image)
            {
                img = (Image)((Image)obj).Clone();
            }


            return img;
        }

        void txtScrooling(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the dictionary of active extra systems into the cookie; menu building depends on
        /// the FitnessSystem flag set here.
        /// </summary>
        void Extra_System()
        {
            DAL.Extra.SystemDAL dal = new DAL.Extra.SystemDAL();
            cUserCookie.Extra_System = dal.List_Active_System();
            AppSetting.FitnessSystem = cUserCookie.Extra_System.ContainsKey(1); // Extra_Systems row 1: the fitness system
        }

        /// <summary>
        /// Reads the account settings of system 2 and stores rows 1 to 4 as the box, sales, sales
        /// return and customer account IDs. If any rows exist, all four IDs are expected; an empty
        /// list leaves the cookie unchanged.
        /// </summary>
        void Prepare_Rerervtion() {

            Entity.Settings.SystemsAccountSettings _Entites = new Entity.Settings.SystemsAccountSettings();
            DAL.Settings.SystemsAccountSettings _DAL = new DAL.Settings.SystemsAccountSettings();
            _Entites.System_ID = 2;
            List<Entity.Settings.SystemsAccountSettings> _AcceList = _DAL.List(_Entites);
            if (_AcceList.Count > 0)
            {
                cUserCookie.Box_Account_ID = _AcceList.Find(x => x.ID == 1).Account_ID;
                cUserCookie.Sales_Account_ID = _AcceList.Find(x => x.ID == 2).Account_ID;
                cUserCookie.SalesReturn_Account_ID = _AcceList.Find(x => x.ID == 3).Account_ID;
                cUserCookie.Customer_Account_ID = _AcceList.Find(x => x.ID == 4).Account_ID;

            }

        }
        #region Sync DATA
        /// <summary>
        /// Runs on a worker thread from Form1_Load. It asks for the internet UTC time, passing
        /// 3000, and DateTime.MinValue signals that no time was read. Only then is the date item
        /// updated and made visible, in yyyy/MM/dd form.
        /// </summary>
        public void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            DateTime onlineTime = DateTime.UtcNow;
            
            // Read the current UTC time from the internet
            onlineTime = OnlineDateTime.GetInternetUtcNow(3000);

            // Check if the time could be read
            if (onlineTime != DateTime.MinValue)
            {
                _CurDateico.Visible = true;
                _CurDateico.Text = onlineTime.ToString("yyyy/MM/dd");
            }
        }

        #endregion

        private void lblSupportLink_Click(object sender, EventArgs e)
        {
           
        }

        private void bgpRSD_DoWork(object sender, DoWorkEventArgs e)
        {
           // Uses the token from the latest login, so Login must have created it before this
           // worker starts.
           SynRSD(cancellationToken.Token);
          
        }

        /// <summary>
        /// Same as btnInfo_Click: opens About directly as an MDI child without the checks in
        /// Display_Child_Form.
        /// </summary>
        void Disply_App_Info()
        {
            frmAbout frm = new frmAbout();
            frm.MdiParent = this;
            frm.LocationChanged += new EventHandler(chFram_LocationChanged);
            if (frm != null && !frm.IsDisposed)
                frm.Show();
        }
   
        private void pnlSubMnu_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ZatcaReporter_Click(object sender, EventArgs e)
        {

        }

        private void lblZatcaInfo_Click(object sender, EventArgs e)
        {



        }

        private void bgZatcaAlert_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void tsWhtasAppIcon_Click(object sender, EventArgs e)
        {

        }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only machine number "1" reports. Reporting also needs both ZATCA and ZTCATOREP to be on
        /// and a certificate loaded by Load_Zatca_Setting, which PrepareApplicationSettings runs
        /// before this worker starts. The reporter runs with the ZTCREPINT interval.
        /// </summary>
        private void bgZatcaUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            if (cUserCookie.MCNO.Trim() != "1")
                return;
            if (AppSetting.ZATCA && AppSetting.ZTCATOREP)
            {
                if (DBL.ZATCA.Cookies.ZCertificate != null)
                {
                    DBL.ZATCA.Reporter reporter = new DBL.ZATCA.Reporter(DBL.ZATCA.Cookies.ZCertificate, cUserCookie.R_PCNO);
                    reporter.Run(AppSetting.ZTCREPINT);
                }
            }
        }
        /// <summary>
        /// Shows or hides the company, branch-connection and warehouse items according to their
        /// settings.
        /// </summary>
        void Status_Bar_Display_Item()
        {
            _CompInfoico.Visible = AppSetting.MLBCOMP;
            _BranchConnico.Visible = AppSetting.MLBBR;
            _WHico.Visible = AppSetting.MLBWH;
            
        }
        

        /// <summary>
        /// While not cancelled, each pass asks the server for its last update number, collects the
        /// local rows reported after it, posts them, and waits synctm minutes; for example synctm 5
        /// waits 300000 ms. It runs when syncsrv is on or an API address is set. Cancellation is
        /// checked only between passes.
        /// </summary>
        async void SynClientDB(CancellationToken token)
        {
            if (AppSetting.syncsrv == true || AppSetting.apiurl != "")
            {

                while (!token.IsCancellationRequested)
                {
                    AppClient obj = new AppClient(AppSetting.appid, AppSetting.seckey);
                    obj.URI = AppSetting.apiurl;
                    string uri = "api/Transactions/MaxUpdate?AppID=" + AppSetting.appid.Trim();
                    HttpResponseMessage rs = await obj.Get(uri);

                    if (rs != null)
                    {
                        if (rs.IsSuccessStatusCode)
                        {
                            obj = new AppClient(AppSetting.appid, AppSetting.seckey);
                            obj.URI = AppSetting.apiurl;
                            string msg;
                            string tmp = await rs.Content.ReadAsStringAsync();
                            if ((tmp != null) && tmp != "")
                            {
                                // The response body must be a plain integer; the rows compared
                                // against it come from RepDBSync.SyncReport.
                                int MaxDat = int.Parse(tmp);
                                DAL.RepDBSync dal = new DAL.RepDBSync();
                                List<object> lst = dal.SyncReport(AppSetting.appid, MaxDat);
                                if (lst != null && lst.Count > 0)
                                {
                                    msg = await obj.Post("api/Transactions", lst);
                                }
                            }
                        }
                    }
                    await Task.Delay(AppSetting.synctm * (60000));


                }
            }
        }
        /// <summary>
        /// While the token is not cancelled, syncs RSD data and then waits synrsd minutes. It does
        /// nothing unless rsd_sys is on. Cancellation is seen only after the current wait ends.
        /// </summary>
        async void SynRSD(CancellationToken token)
        {
            if (AppSetting.rsd_sys == true)
            {
                while (!token.IsCancellationRequested)
                {
                    DBL.RSD.Services serv = new DBL.RSD.Services();
                    serv.SyncData();
                    await Task.Delay(AppSetting.synrsd * (60000));
                }
            }
        }
        /// <summary>
        /// Gives the ZATCA libraries the application path, the company data and the VAT object,
        /// then loads the certificate for the current machine number. With a certificate the report
        /// and certificate items are shown, with the expiry in the tooltip and the API description
        /// as text; without one both are hidden. Required folders are checked in either case. Runs
        /// again whenever the machine number changes.
        /// </summary>
        void Load_Zatca_Setting()
        {
            DBL.ZATCA.Cookies.AppPath = Application.StartupPath;
            ZATCA.cCookies.AppPath = Application.StartupPath;
            DBL.ZATCA.Cookies.CompInfo = cUserCookie.componyInfo;
            DBL.ZATCA.Cookies.VATOBJ = DBL.VAT.VATOBJ;
            X509Certificate2 tmp = DBL.ZATCA.Cookies.Load_Zatca_Setting(cUserCookie.MCNO);
            if (tmp != null)
            {
                _ZatcaCertInfo.Visible = true;
                _ZatcaReport.Visible = true;
                _ZatcaCertInfo.ToolTipText = " Expiration :" + tmp.GetExpirationDateString();
                _ZatcaCertInfo.Text = "API : " + ZATCA.cCookies.getAPIDec();
            }
            else
            {
                _ZatcaCertInfo.Visible = false;
                _ZatcaReport.Visible = false;
                _ZatcaReport.Visible = false;
            }
            DBL.Tools.SystemValidation.CheckRequiredFolders(Application.StartupPath);
        }

        private void toolStripStatusLabel2_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Called from Login on the UI thread, which makes the captured context the UI one. Any
        /// earlier client is disposed first. Status changes update the hub item and notifications
        /// appear as auto-closing toasts, both posted through the UI context. It connects to APIURL
        /// plus hubs/notify with this PC's number, and the token factory returns an empty string.
        /// Any exception is swallowed, so a hub failure never stops the login.
        /// </summary>
        private async void Connect_To_Notification_Hub()
        {
            try
            {
                
            _ui = SynchronizationContext.Current;

            _notifier?.Dispose();
                _notifier = new NotificationsClient(log =>
                _ui.Post(_ => { }, null));
                _notifier.StatusChanged += (s, msg) => _ui.Post(_ => _Hubico.Text = msg, null);

            _notifier.NotifyReceived += (s, payload) =>
                _ui.Post(_ =>
                {
                    ToastManager.Show(payload.Title, payload.Message, ToastType.Info, null, false, null, ToastCloseMode.Auto);
                }, null);
                await _notifier.ConnectAsync(ConfigurationManager.AppSettings["APIURL"] + "hubs/notify?PCNO=" + cUserCookie.PCID.Trim(), () => Task.FromResult(""));
            }
            catch
            {

            }
        }

        private void itbTheme_Click(object sender, EventArgs e)
        {
            ToggleTheme();
        }
       
        /// <summary>
        /// Skipped unless the user has the dashboard flag. CurrDate is read as eight digits: the
        /// first six give the month key for the sales, purchase and expense totals, and characters
        /// 4 and 5 give the month for cash and credit sales. For example 12345678 gives "123456"
        /// and "56". Any earlier dashboard is closed and a new one is docked right and sent behind
        /// the other children; missing totals fall back to an empty DailyFinancial.
        /// </summary>
        void ShowHomeWidgets()
        {
            if (cUserCookie.UserObj.DashBoard == false)
                return;

            string _currMonth = cUserCookie.CurrDate.ToString().Substring(0, 6);
            var _MFDAL = new DAL.Reports.Analysis.MonthlyFinancial();
            var _data = _MFDAL.getSalesPurchase(cUserCookie.Year, _currMonth);
            var _Exp= _MFDAL.getExpenses(cUserCookie.Year, AppSetting.PurACC, AppSetting.ExpACC, _currMonth);
            
            if (_home != null && !_home.IsDisposed)
                _home.Close();

            _home = new frmHome();
            _home.MdiParent = this;
            _home.Dock = DockStyle.Right;
            DailyFinancial _totals;
            if (_data?.Count > 0) _totals = _data[0]; else _totals = new DailyFinancial();
            DailyFinancial _Exptotals;
            if (_Exp?.Count > 0) _Exptotals = _Exp[0]; else _Exptotals = new DailyFinancial();
            
            _home.SetBarsData(_totals.NetSales, _Exptotals.Expenses, _totals.NetPurchases);
           var _CashSales= new DashBoard().getCashSales(cUserCookie.Year,cUserCookie.CurrDate.ToString().Substring(4,2));
            var _CreditSales = new DashBoard().getCreditSales(cUserCookie.Year, cUserCookie.CurrDate.ToString().Substring(4,2));
            _home.SetPieData(_CashSales, _CreditSales);
            _home.Show();
            _home.SendToBack();
            // The box balance is read after the dashboard is shown, for the BOXACC account, the
            // current year and the accounting system.
            decimal _BoxBalance =  new DAL.Accounting.cReports().getAccountBalance(AppSetting.BOXACC, cUserCookie.Year, AppSetting.ACCSYSTEM);
            _home.KpiBoxAmount.ValueText = _BoxBalance.ToString("n");
        }

        /// <summary>
        /// Creates every status strip item, wires its click handler and lays out the strip once;
        /// the constructor calls it before any other code writes to these items. Most items show an
        /// icon with text and size themselves to it; the report and messaging buttons are fixed at
        /// 28 pixels wide.
        /// </summary>
        private void BuildStatusBar()
        {
            itbTheme = new FontAwesome.Sharp.IconToolStripButton();

            itbTheme.Click += ItbTheme_Click;

            FontAwesome.Sharp.IconToolStripButton itbWhatsApp = new FontAwesome.Sharp.IconToolStripButton
            {
                IconChar = FontAwesome.Sharp.IconChar.Whatsapp,
                IconFont = FontAwesome.Sharp.IconFont.Brands,
                IconColor = Color.FromArgb(37,211,102),
                DisplayStyle = ToolStripItemDisplayStyle.Image,
                AutoSize = false,
                Width = 28,
                Height = 22
            };
            itbWhatsApp.Click+= Wa_Click;
            ToolStripButton btnLangauge = new ToolStripButton("ع / E");
            btnLangauge.Click += btnLangauge_Click;

            _Hubico = new FontAwesome.Sharp.IconToolStripButton
            {
                IconChar = FontAwesome.Sharp.IconChar.Link,
                IconFont = FontAwesome.Sharp.IconFont.Regular,
                ImageScaling = ToolStripItemImageScaling.None,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,   // icon + text
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = true,                                          // let it size to icon + text
                Height = 22,
                IconSize = 24
            };
            _CopyTypico = new FontAwesome.Sharp.IconToolStripButton
            {
                IconChar = FontAwesome.Sharp.IconChar.Tags,
                IconFont = FontAwesome.Sharp.IconFont.Regular,
                ImageScaling = ToolStripItemImageScaling.None,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,   // icon + text
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = true,                                          // let it size to icon + text
                Height = 22,
                IconSize = 24
            };
            _DBico = new FontAwesome.Sharp.IconToolStripButton
            {
                IconChar = FontAwesome.Sharp.IconChar.Database,
                IconFont = FontAwesome.Sharp.IconFont.Regular,
                ImageScaling = ToolStripItemImageScaling.None,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,   // icon + text
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = true,                                          // let it size to icon + text
                Height = 22,
                IconSize = 24
            };
            _Userico = new FontAwesome.Sharp.IconToolStripButton
            {
                IconChar = FontAwesome.Sharp.IconChar.User,
                IconFont = FontAwesome.Sharp.IconFont.Regular,
                ImageScaling = ToolStripItemImageScaling.None,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,   // icon + text
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = true,                                          // let it size to icon + text
                Height = 22,
                IconSize = 24
            };
            _CurYearico = new FontAwesome.Sharp.IconToolStripButton
            {
                IconChar = FontAwesome.Sharp.IconChar.CalendarDays,
                IconFont = FontAwesome.Sharp.IconFont.Regular,
                ImageScaling = ToolStripItemImageScaling.None,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,   // icon + text
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = true,                                          // let it size to icon + text
                Height = 22,
                IconSize = 24
            };
            _CurDateico = new FontAwesome.Sharp.IconToolStripButton
            {
                IconChar = FontAwesome.Sharp.IconChar.Calendar,
                IconFont = FontAwesome.Sharp.IconFont.Regular,
                ImageScaling = ToolStripItemImageScaling.None,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,   // icon + text
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = true,                                          // let it size to icon + text
                Height = 22,
                IconSize = 24
            };
            _EntDateico = new FontAwesome.Sharp.IconToolStripButton
            {
                IconChar = FontAwesome.Sharp.IconChar.Calendar,
                IconFont = FontAwesome.Sharp.IconFont.Regular,
                ImageScaling = ToolStripItemImageScaling.None,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,   // icon + text
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = true,                                          // let it size to icon + text
                Height = 22,
                IconSize = 24
            };
            _MCNOico = new FontAwesome.Sharp.IconToolStripButton
            {
                IconChar = FontAwesome.Sharp.IconChar.Computer,
                IconFont = FontAwesome.Sharp.IconFont.Regular,
                ImageScaling = ToolStripItemImageScaling.None,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,   // icon + text
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = true,                                          // let it size to icon + text
                Height = 22,
                IconSize = 24
            };
            _Supportico = new FontAwesome.Sharp.IconToolStripButton
            {
                IconChar = FontAwesome.Sharp.IconChar.Headset,
                IconFont = FontAwesome.Sharp.IconFont.Regular,
                ImageScaling = ToolStripItemImageScaling.None,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,   // icon + text
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = true,                                          // let it size to icon + text
                Height = 22,
                IconSize = 24,
                Text = "الدعم الفني"
            };

            _WHico = new FontAwesome.Sharp.IconToolStripButton
            {
                IconChar = FontAwesome.Sharp.IconChar.Tags,
                IconFont = FontAwesome.Sharp.IconFont.Regular,
                ImageScaling = ToolStripItemImageScaling.None,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,   // icon + text
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = true,                                          // let it size to icon + text
                Height = 22,
                IconSize = 24
            };
            _BranchConnico = new FontAwesome.Sharp.IconToolStripButton
            {
                IconChar = FontAwesome.Sharp.IconChar.Sitemap,
                IconFont = FontAwesome.Sharp.IconFont.Regular,
                ImageScaling = ToolStripItemImageScaling.None,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,   // icon + text
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = true,                                          // let it size to icon + text
                Height = 22,
                IconSize = 24
            };
            _ZatcaReport = new FontAwesome.Sharp.IconToolStripButton
            {
                IconChar = FontAwesome.Sharp.IconChar.ArrowsRotate,
                IconFont = FontAwesome.Sharp.IconFont.Regular,
                ImageScaling = ToolStripItemImageScaling.None,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,   // icon + text
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = false,
                Width = 28,
                Height = 22,
                IconSize = 24
            };
            _ZatcaCertInfo = new FontAwesome.Sharp.IconToolStripButton
            {
                IconChar = FontAwesome.Sharp.IconChar.Certificate,
                IconFont = FontAwesome.Sharp.IconFont.Regular,
                ImageScaling = ToolStripItemImageScaling.None,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,   // icon + text
                TextImageRelation = TextImageRelation.ImageBeforeText,
                Height = 22,
                IconSize = 24
            };
            _CompInfoico = new FontAwesome.Sharp.IconToolStripButton
            {
                IconChar = FontAwesome.Sharp.IconChar.Info,
                IconFont = FontAwesome.Sharp.IconFont.Regular,
                ImageScaling = ToolStripItemImageScaling.None,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,   // icon + text
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = true,                                          // let it size to icon + text
                Height = 22,
                IconSize = 24
            };
            _MediaCenter = new FontAwesome.Sharp.IconToolStripButton
            {
                IconChar = FontAwesome.Sharp.IconChar.Bullhorn,
                IconFont = FontAwesome.Sharp.IconFont.Regular,
                ImageScaling = ToolStripItemImageScaling.None,
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText,   // icon + text
                TextImageRelation = TextImageRelation.ImageBeforeText,
                AutoSize = true,                                          // let it size to icon + text
                Height = 22,
                IconSize = 24,
                Text = "المركز الإعلامي",
                Padding = new Padding(0, 10, 10, 0)
              
            };
            
            _CompInfoico.Click += new System.EventHandler(this._CompInfoico_Click);

            _DBico.Click += new System.EventHandler(this._DBico_Click);
            _Userico.Click += new System.EventHandler(this._Userico_Click);
            _CurYearico.Click += new System.EventHandler(this._CurYearico_Click);
            _BranchConnico.Click+= _BranchConnico_Click;
            _MCNOico.Click+= _MCNOico_Click;
            _ZatcaReport.Click+= _ZatcaReport_Click;
            _ZatcaCertInfo.Click+= _ZatcaCertInfo_Click;
            _Supportico.Click += new System.EventHandler(this._Supportico_Click);
            _MediaCenter.Click+= _MediaCenter_Click;


            // The strip is forced to left-to-right even in Arabic, so the item order below does
            // not depend on the language.
            ssMain.RightToLeft = RightToLeft.No;

            // Layout is suspended while the items are added and is done once at ResumeLayout.
            ssMain.SuspendLayout();

            // add spacer so your items can be right-aligned
            ToolStripStatusLabel spacer = new ToolStripStatusLabel
            {
                Spring = true,
                Text = string.Empty,
                BorderSides = ToolStripStatusLabelBorderSides.None,
                Margin = new Padding(0),
                AutoSize = false
            };
            // These two items never move into the overflow menu, so they stay visible on a narrow
            // window.
            _MediaCenter.Overflow=ToolStripItemOverflow.Never;
            _Supportico.Overflow=ToolStripItemOverflow.Never;
            ssMain.Items.Add(_MediaCenter);
            ssMain.Items.Add(_Supportico);
            // The spring label takes all the free width and pushes the items after it to the right
            // edge.
            ssMain.Items.Add(spacer);
            // The array is reversed before it is added, so the language button comes first after
            // the spacer and the messaging icon ends up at the far right.
            ssMain.Items.AddRange(
                new ToolStripItem[] { 
                    itbWhatsApp,
                    _Hubico,_CopyTypico,_DBico,_Userico,
                    _WHico,_CompInfoico,
                    _CurYearico,_CurDateico,_EntDateico,
                    _MCNOico,
                    _ZatcaReport,_ZatcaCertInfo,
                    itbTheme, btnLangauge
                }.Reverse().ToArray()
            );
           
            ssMain.ResumeLayout();
        }

        /// <summary>
        /// Opens the bill of materials and production order forms as separate windows, not as MDI
        /// children.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            GUI.Manufacturing.frmBOM frm = new GUI.Manufacturing.frmBOM();
            frm.Show();
            GUI.Manufacturing.frmProductionOrder frm1= new GUI.Manufacturing.frmProductionOrder();
            frm1.Show();    
        }

        /// <summary>
        /// Keeps a single media center: an open one is activated, otherwise a new child is created,
        /// bound to the announcements that Update_News loaded, given the theme and shown.
        /// </summary>
        private void _MediaCenter_Click(object sender, EventArgs e)
        {
            foreach (Form frm in MdiChildren)
            {
                if (frm is ZalveRix.GUI.FrmMediaCenter)
                {
                    frm.Activate();
                    return;
                }
            }
            _frmMediCenter = new GUI.FrmMediaCenter();
            _frmMediCenter.MdiParent = this;
            _frmMediCenter.LocationChanged += new EventHandler(chFram_LocationChanged);
            _frmMediCenter.StartPosition = FormStartPosition.CenterScreen;
            _frmMediCenter.BindData(AnnList);
            ThemeManager.Apply(_frmMediCenter);
            _frmMediCenter.Show();
        }

        /// <summary>
        /// Opens the support address through the shell so the default browser handles it; any
        /// failure is shown in a message box.
        /// </summary>
        private void _Supportico_Click(object sender, EventArgs e)
        {
            string helpURL = "http://support.example/";

            try
            {
                System.Diagnostics.Process.Start(new ProcessStartInfo
                {
                    FileName = helpURL,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطأ: " + ex.Message);
            }
        }

        private void ItbTheme_Click(object sender, EventArgs e)
        {
            ToggleTheme();
        }

        /// <summary>
        /// Lets a user with CanChangeCompany pick another company, but only when no other windows
        /// are open. OpenForms counts the main window, so the limit is 1, or 2 when the stock alarm
        /// is open. Example: main window plus alarm plus one child gives 3 and is refused. A
        /// selection with an ID above 0 reloads the company through Fill_Compnay_Info.
        /// </summary>
        private void _CompInfoico_Click(object sender, EventArgs e)
        {
            bool _flg = false;

            if (Application.OpenForms["frmQtyAlarm"] != null)
            {
                if (Application.OpenForms.Count > 2)
                    _flg = false;
                else
                    _flg = true;
            }
            else
            {
                if (Application.OpenForms.Count > 1)
                    _flg = false;
                else
                    _flg = true;
            }
           if (cUserCookie.UserObj.CanChangeCompany==true)
           {
                if (_flg == true)
                {
                    frmCompaniesList fm = new frmCompaniesList();
                    fm.ShowDialog();
                    if (fm.SelectedCompany != null)
                    {
                        if (fm.SelectedCompany.ID > 0)
                            Fill_Compnay_Info();
                    }
                }
                else
                    MessageBox.Show("الرجاء إغلاق كافة النوافذ");
           }
           
        }

        /// <summary>
        /// Reloads the certificate for the current machine and shows its API description, expiry
        /// and DNS name in a popup; nothing happens when none is found.
        /// </summary>
        private void _ZatcaCertInfo_Click(object sender, EventArgs e)
        {
            X509Certificate2 tmp = DBL.ZATCA.Cookies.Load_Zatca_Setting(cUserCookie.MCNO);
            if (tmp != null)
            {
                string ftm = "API : " + ZATCA.cCookies.getAPIDec() + " \n\r Expiration : " + tmp.GetExpirationDateString()+" \r\n" + tmp.GetNameInfo(X509NameType.DnsName, false);
                InvoiceTools.ShowPopInfo("بيانات الشهادة", ftm);
            }
        }

        /// <summary>
        /// Opened directly as an MDI child, without the checks in Display_Child_Form.
        /// </summary>
        private void _ZatcaReport_Click(object sender, EventArgs e)
        {
            ZalveRix.GUI.Zatca.frmReport frm = new GUI.Zatca.frmReport();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.MdiParent = this;
            frm.Show();
            frm.BringToFront();
        }

        /// <summary>
        /// Lets a user with CanChangeMCNO pick another machine. A non-empty machine number replaces
        /// the session's number and reloads the ZATCA settings, because the certificate is loaded
        /// per machine.
        /// </summary>
        private void _MCNOico_Click(object sender, EventArgs e)
        {
            if (cUserCookie.UserObj.CanChangeMCNO)
            {
                GUI.Machines.frmList frmlist = new GUI.Machines.frmList();

                frmlist.ShowDialog();

                if (frmlist.MachineObject != null && frmlist.MachineObject.MCNO != "")
                {
                    _MCNOico.Text = frmlist.MachineObject.MCNO;
                    cUserCookie.MCNO = frmlist.MachineObject.MCNO;
                    Load_Zatca_Setting();
                }

            }
        }

        /// <summary>
        /// Shows the branch connection status as an MDI child.
        /// </summary>
        private void _BranchConnico_Click(object sender, EventArgs e)
        {
            GUI.Branches.frmStatus frm= new GUI.Branches.frmStatus();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The year can change only after every child form has closed; the status item then shows
        /// the year that the dialog left in the cookie.
        /// </summary>
        private void _CurYearico_Click(object sender, EventArgs e)
        {

            if (Close_All_Open_Forms() == 0)
            {
                frmListYears frm = new frmListYears();
                frm.ShowDialog();
                _CurYearico.Text = cUserCookie.Year.ToString();
            }
        }
        /// <summary>
        /// Opens the change-password dialog modally.
        /// </summary>
        private void _Userico_Click(object sender, EventArgs e)
        {
            GUI.Users.frmChangePassword frm = new GUI.Users.frmChangePassword();
            frm.ShowDialog();
        }

        /// <summary>
        /// Requires every child to close first. After a successful database login it reloads the
        /// settings, menus, machine info, dashboard and theme in the same order as a new login,
        /// because all of them read the new cUserCookie.db.
        /// </summary>
        private void _DBico_Click(object sender, EventArgs e)
        {
            if (Close_All_Open_Forms() == 0)
            {
                GUI.frmListDBs frm = new GUI.frmListDBs();
                frm.ShowDialog();
                if (frm.LoginStatus)
                {
                    _DBico.Text = frm.NewDB.desc;
                    PrepareApplicationSettings();
                    PrepareAppMenu();
                    LoadMachineInfo();
                    ShowHomeWidgets();
                    ApplyTheme();
                }
            }
        }
        /// <summary>
        /// Guard flag that Wa_Click sets during a status check and clears afterwards.
        /// </summary>
        bool _CanCheckWhatsStatus = true;
        /// <summary>
        /// Shows the wait cursor, asks WhatsAppTool for its status, sleeps 5 seconds on the calling
        /// thread, then restores the cursor and the guard flag.
        /// </summary>
        private void Wa_Click(object sender, EventArgs e)
        {
            if(_CanCheckWhatsStatus)
            {
                this.Cursor = Cursors.WaitCursor;
                _CanCheckWhatsStatus = false;
                DBL.WhatsAppTool.Check();
                Thread.Sleep(5000);
                _CanCheckWhatsStatus= true;
                this.Cursor = Cursors.Default;
            }
          
        }

        /// <summary>
        /// Reads the saved theme, switches to the other one, then applies it, saves it and updates
        /// the icon. Example: a saved "Light" becomes Dark.
        /// </summary>
        void ToggleTheme()
        {
            var cur = getCurrTheme();
            var next = cur == ThemeVariant.Dark ? ThemeVariant.Light : ThemeVariant.Dark;

            ApplyTheme(next);
            SaveCurrTheme(next);
            UpdateThemeIcon(next);
        }

        /// <summary>
        /// The icon shows the theme the click will switch to: a gold sun while Dark is active and a
        /// slate-blue moon while Light is active. The text stays empty so that only the icon is
        /// shown.
        /// </summary>
        void UpdateThemeIcon(ThemeVariant variant)
        {
            if (variant == ThemeVariant.Dark)
            {
                itbTheme.Text = "";                                    // المفروض يظهر الأيقونة بس
                itbTheme.IconChar = FontAwesome.Sharp.IconChar.Sun;
                itbTheme.IconColor = Color.Gold;
                itbTheme.ToolTipText = "الوضع الفاتح";    // اختياري
                itbTheme.Text = ""; // Light
            }
            else
            {
                itbTheme.Text = ""; // Dark
                itbTheme.IconChar = FontAwesome.Sharp.IconChar.Moon;
                itbTheme.IconColor = Color.MediumSlateBlue;
                itbTheme.ToolTipText = "الوضع الداكن";    // اختياري
            }
        }

        /// <summary>
        /// Applies the saved theme at startup and after each login, and syncs the toggle icon with
        /// it.
        /// </summary>
        void ApplyTheme()
        {
            var currVariant = getCurrTheme();
            ApplyTheme(currVariant);
            UpdateThemeIcon(currVariant);
        }
        // 1) السمة الفعّالة في الجلسة
        void ApplyTheme(ThemeVariant variant)
        {
            // The global theme is set first so that ThemeManager colours this form with it; the
            // UseDark or UseLight call that follows selects the matching palette.
            AppTheme.Apply(variant);
            ZalveRix.Theme.ThemeManager.Apply(this);
            if (variant == ThemeVariant.Dark)
                AppTheme.UseDark();
            else
                AppTheme.UseLight();
        }

        // 2) قراءة الخيار من إعدادات المستخدم
        ThemeVariant getCurrTheme()
        {
            // Any stored value other than "Light" selects Dark.
            string name = Properties.Settings.Default.Theme;
            return (name == "Light") ? ThemeVariant.Light : ThemeVariant.Dark;
        }

        // 3) حفظ الخيار في إعدادات المستخدم ثم Save
        void SaveCurrTheme(ThemeVariant variant)
        {
            // Saves right away, so the choice survives a restart even if the application later
            // exits abnormally.
            string tokens = variant == ThemeVariant.Dark ? "Dark" : "Light";
            Properties.Settings.Default.Theme = tokens;
            Properties.Settings.Default.Save();
        }
    }

}
