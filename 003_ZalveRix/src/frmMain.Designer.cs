namespace ZalveRix
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.النسخالإحتياطيToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.المستخدمينToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnMainMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.btnMNotes = new System.Windows.Forms.Button();
            this.btnMPurchase = new System.Windows.Forms.Button();
            this.btnMSales = new System.Windows.Forms.Button();
            this.btnMItems = new System.Windows.Forms.Button();
            this.btnMAccount = new System.Windows.Forms.Button();
            this.btnVouchers = new System.Windows.Forms.Button();
            this.btnReservations = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btnMReports = new System.Windows.Forms.Button();
            this.btnMSettings = new System.Windows.Forms.Button();
            this.btmLogoff = new System.Windows.Forms.Button();
            this.btnInfo = new System.Windows.Forms.Button();
            this.toolStripStatuslblUserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.fpnlTop = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlSubMnu = new System.Windows.Forms.FlowLayoutPanel();
            this.bgErrChecker = new System.ComponentModel.BackgroundWorker();
            this.AppMnu = new System.Windows.Forms.MenuStrip();
            this.ملفToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoggOff = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAppExit = new System.Windows.Forms.ToolStripMenuItem();
            this.ScroolingTimer = new System.Windows.Forms.Timer(this.components);
            this.bgwCheckTime = new System.ComponentModel.BackgroundWorker();
            this.btnBack = new System.Windows.Forms.Button();
            this.bgpRSD = new System.ComponentModel.BackgroundWorker();
            this.ttips = new System.Windows.Forms.ToolTip(this.components);
            this.bgZatcaUpdate = new System.ComponentModel.BackgroundWorker();
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.pnuSideSumMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlSideMnu = new System.Windows.Forms.Panel();
            this.pnMainMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.fpnlTop.SuspendLayout();
            this.AppMnu.SuspendLayout();
            this.pnlSideMnu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuFile
            // 
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(32, 19);
            // 
            // النسخالإحتياطيToolStripMenuItem
            // 
            this.النسخالإحتياطيToolStripMenuItem.Name = "النسخالإحتياطيToolStripMenuItem";
            this.النسخالإحتياطيToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // المستخدمينToolStripMenuItem
            // 
            this.المستخدمينToolStripMenuItem.Name = "المستخدمينToolStripMenuItem";
            this.المستخدمينToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // pnMainMenu
            // 
            this.pnMainMenu.Controls.Add(this.btnMNotes);
            this.pnMainMenu.Controls.Add(this.btnMPurchase);
            this.pnMainMenu.Controls.Add(this.btnMSales);
            this.pnMainMenu.Controls.Add(this.btnMItems);
            this.pnMainMenu.Controls.Add(this.btnMAccount);
            this.pnMainMenu.Controls.Add(this.btnVouchers);
            this.pnMainMenu.Controls.Add(this.btnReservations);
            this.pnMainMenu.Controls.Add(this.button3);
            this.pnMainMenu.Controls.Add(this.btnMReports);
            this.pnMainMenu.Controls.Add(this.btnMSettings);
            this.pnMainMenu.Controls.Add(this.btmLogoff);
            this.pnMainMenu.Controls.Add(this.btnInfo);
            this.pnMainMenu.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnMainMenu.Location = new System.Drawing.Point(-290, 3);
            this.pnMainMenu.Name = "pnMainMenu";
            this.pnMainMenu.Size = new System.Drawing.Size(1389, 107);
            this.pnMainMenu.TabIndex = 1;
            this.pnMainMenu.Tag = "MAIN";
            // 
            // btnMNotes
            // 
            this.btnMNotes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMNotes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnMNotes.Location = new System.Drawing.Point(1386, 3);
            this.btnMNotes.Name = "btnMNotes";
            this.btnMNotes.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnMNotes.Size = new System.Drawing.Size(0, 0);
            this.btnMNotes.TabIndex = 2;
            this.btnMNotes.UseVisualStyleBackColor = false;
            // 
            // btnMPurchase
            // 
            this.btnMPurchase.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnMPurchase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMPurchase.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnMPurchase.Image = ((System.Drawing.Image)(resources.GetObject("btnMPurchase.Image")));
            this.btnMPurchase.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMPurchase.Location = new System.Drawing.Point(1269, 3);
            this.btnMPurchase.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnMPurchase.Name = "btnMPurchase";
            this.btnMPurchase.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnMPurchase.Size = new System.Drawing.Size(113, 100);
            this.btnMPurchase.TabIndex = 0;
            this.btnMPurchase.Tag = "1";
            this.btnMPurchase.Text = "المشتريات";
            this.btnMPurchase.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMPurchase.UseVisualStyleBackColor = false;
            this.btnMPurchase.Click += new System.EventHandler(this.Show_Sub_Menu);
            // 
            // btnMSales
            // 
            this.btnMSales.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnMSales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMSales.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnMSales.Image = global::ZalveRix.Properties.Resources.SalesIcon64;
            this.btnMSales.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMSales.Location = new System.Drawing.Point(1154, 3);
            this.btnMSales.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnMSales.Name = "btnMSales";
            this.btnMSales.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnMSales.Size = new System.Drawing.Size(113, 100);
            this.btnMSales.TabIndex = 1;
            this.btnMSales.Tag = "2";
            this.btnMSales.Text = "المبيعات";
            this.btnMSales.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMSales.UseVisualStyleBackColor = false;
            this.btnMSales.Click += new System.EventHandler(this.Show_Sub_Menu);
            // 
            // btnMItems
            // 
            this.btnMItems.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnMItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMItems.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnMItems.Image = global::ZalveRix.Properties.Resources.ItemIcons64;
            this.btnMItems.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMItems.Location = new System.Drawing.Point(1039, 3);
            this.btnMItems.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnMItems.Name = "btnMItems";
            this.btnMItems.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnMItems.Size = new System.Drawing.Size(113, 100);
            this.btnMItems.TabIndex = 3;
            this.btnMItems.Tag = "7";
            this.btnMItems.Text = "الأصناف";
            this.btnMItems.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMItems.UseVisualStyleBackColor = false;
            this.btnMItems.Click += new System.EventHandler(this.Show_Sub_Menu);
            // 
            // btnMAccount
            // 
            this.btnMAccount.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnMAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMAccount.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnMAccount.Image = global::ZalveRix.Properties.Resources.AccountingIcon64;
            this.btnMAccount.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMAccount.Location = new System.Drawing.Point(924, 3);
            this.btnMAccount.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnMAccount.Name = "btnMAccount";
            this.btnMAccount.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnMAccount.Size = new System.Drawing.Size(113, 100);
            this.btnMAccount.TabIndex = 5;
            this.btnMAccount.Tag = "3";
            this.btnMAccount.Text = "الحسابات";
            this.btnMAccount.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMAccount.UseVisualStyleBackColor = false;
            this.btnMAccount.Click += new System.EventHandler(this.Show_Sub_Menu);
            // 
            // btnVouchers
            // 
            this.btnVouchers.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnVouchers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVouchers.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnVouchers.Image = global::ZalveRix.Properties.Resources.NotesIcon64;
            this.btnVouchers.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnVouchers.Location = new System.Drawing.Point(809, 3);
            this.btnVouchers.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnVouchers.Name = "btnVouchers";
            this.btnVouchers.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnVouchers.Size = new System.Drawing.Size(113, 100);
            this.btnVouchers.TabIndex = 14;
            this.btnVouchers.Tag = "4";
            this.btnVouchers.Text = "السندات";
            this.btnVouchers.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnVouchers.UseVisualStyleBackColor = false;
            this.btnVouchers.Click += new System.EventHandler(this.Show_Sub_Menu);
            // 
            // btnReservations
            // 
            this.btnReservations.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnReservations.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReservations.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnReservations.Image = global::ZalveRix.Properties.Resources.ReservationIcon64;
            this.btnReservations.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReservations.Location = new System.Drawing.Point(694, 3);
            this.btnReservations.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnReservations.Name = "btnReservations";
            this.btnReservations.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnReservations.Size = new System.Drawing.Size(113, 100);
            this.btnReservations.TabIndex = 16;
            this.btnReservations.Tag = "11";
            this.btnReservations.Text = "الحجوزات";
            this.btnReservations.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReservations.UseVisualStyleBackColor = false;
            this.btnReservations.Click += new System.EventHandler(this.Show_Sub_Menu);
            // 
            // button3
            // 
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.button3.Image = global::ZalveRix.Properties.Resources.BranchesIcons64;
            this.button3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button3.Location = new System.Drawing.Point(579, 3);
            this.button3.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.button3.Name = "button3";
            this.button3.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.button3.Size = new System.Drawing.Size(113, 100);
            this.button3.TabIndex = 19;
            this.button3.Tag = "12";
            this.button3.Text = "الفروع";
            this.button3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.Show_Sub_Menu);
            // 
            // btnMReports
            // 
            this.btnMReports.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnMReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMReports.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnMReports.Image = global::ZalveRix.Properties.Resources.ReportItem64;
            this.btnMReports.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMReports.Location = new System.Drawing.Point(464, 3);
            this.btnMReports.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnMReports.Name = "btnMReports";
            this.btnMReports.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnMReports.Size = new System.Drawing.Size(113, 100);
            this.btnMReports.TabIndex = 6;
            this.btnMReports.Tag = "5";
            this.btnMReports.Text = "التقارير";
            this.btnMReports.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMReports.UseVisualStyleBackColor = false;
            this.btnMReports.Click += new System.EventHandler(this.Show_Sub_Menu);
            // 
            // btnMSettings
            // 
            this.btnMSettings.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnMSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMSettings.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnMSettings.Image = global::ZalveRix.Properties.Resources.settingIcon64;
            this.btnMSettings.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMSettings.Location = new System.Drawing.Point(349, 3);
            this.btnMSettings.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnMSettings.Name = "btnMSettings";
            this.btnMSettings.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnMSettings.Size = new System.Drawing.Size(113, 100);
            this.btnMSettings.TabIndex = 9;
            this.btnMSettings.Tag = "6";
            this.btnMSettings.Text = "الإعدادات";
            this.btnMSettings.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMSettings.UseVisualStyleBackColor = false;
            this.btnMSettings.Click += new System.EventHandler(this.Show_Sub_Menu);
            // 
            // btmLogoff
            // 
            this.btmLogoff.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btmLogoff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btmLogoff.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btmLogoff.Image = global::ZalveRix.Properties.Resources.signout264;
            this.btmLogoff.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btmLogoff.Location = new System.Drawing.Point(234, 3);
            this.btmLogoff.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btmLogoff.Name = "btmLogoff";
            this.btmLogoff.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btmLogoff.Size = new System.Drawing.Size(113, 100);
            this.btmLogoff.TabIndex = 10;
            this.btmLogoff.Text = "خروج";
            this.btmLogoff.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btmLogoff.UseVisualStyleBackColor = false;
            this.btmLogoff.Click += new System.EventHandler(this.btmLogoff_Click);
            // 
            // btnInfo
            // 
            this.btnInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnInfo.Image = global::ZalveRix.Properties.Resources.AboutIcon64;
            this.btnInfo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInfo.Location = new System.Drawing.Point(117, 3);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnInfo.Size = new System.Drawing.Size(113, 100);
            this.btnInfo.TabIndex = 8;
            this.btnInfo.Text = "معلومات";
            this.btnInfo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnInfo.UseVisualStyleBackColor = false;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // toolStripStatuslblUserName
            // 
            this.toolStripStatuslblUserName.Name = "toolStripStatuslblUserName";
            this.toolStripStatuslblUserName.Size = new System.Drawing.Size(0, 17);
            // 
            // pnlTop
            // 
            this.pnlTop.AutoScroll = true;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTop.CausesValidation = false;
            this.pnlTop.Controls.Add(this.fpnlTop);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(264, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1106, 110);
            this.pnlTop.TabIndex = 28;
            // 
            // fpnlTop
            // 
            this.fpnlTop.Controls.Add(this.pnMainMenu);
            this.fpnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpnlTop.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.fpnlTop.Location = new System.Drawing.Point(0, 0);
            this.fpnlTop.Name = "fpnlTop";
            this.fpnlTop.Size = new System.Drawing.Size(1102, 106);
            this.fpnlTop.TabIndex = 0;
            this.fpnlTop.Tag = "MAIN";
            // 
            // pnlSubMnu
            // 
            this.pnlSubMnu.Location = new System.Drawing.Point(143, 282);
            this.pnlSubMnu.Name = "pnlSubMnu";
            this.pnlSubMnu.Size = new System.Drawing.Size(1431, 107);
            this.pnlSubMnu.TabIndex = 48;
            this.pnlSubMnu.Tag = "MAIN";
            this.pnlSubMnu.Visible = false;
            this.pnlSubMnu.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSubMnu_Paint);
            // 
            // AppMnu
            // 
            this.AppMnu.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.AppMnu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.AppMnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ملفToolStripMenuItem});
            this.AppMnu.Location = new System.Drawing.Point(0, 0);
            this.AppMnu.MinimumSize = new System.Drawing.Size(0, 40);
            this.AppMnu.Name = "AppMnu";
            this.AppMnu.Size = new System.Drawing.Size(1423, 40);
            this.AppMnu.TabIndex = 50;
            this.AppMnu.Visible = false;
            // 
            // ملفToolStripMenuItem
            // 
            this.ملفToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInfo,
            this.mnuLoggOff,
            this.mnuAppExit});
            this.ملفToolStripMenuItem.Name = "ملفToolStripMenuItem";
            this.ملفToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F10;
            this.ملفToolStripMenuItem.ShowShortcutKeys = false;
            this.ملفToolStripMenuItem.Size = new System.Drawing.Size(48, 36);
            this.ملفToolStripMenuItem.Text = "ملف";
            // 
            // mnuInfo
            // 
            this.mnuInfo.Image = global::ZalveRix.Properties.Resources.info24;
            this.mnuInfo.Name = "mnuInfo";
            this.mnuInfo.Size = new System.Drawing.Size(162, 26);
            this.mnuInfo.Text = "معلومات ";
            this.mnuInfo.Click += new System.EventHandler(this.mnuInfo_Click);
            // 
            // mnuLoggOff
            // 
            this.mnuLoggOff.Image = global::ZalveRix.Properties.Resources.loggoff24;
            this.mnuLoggOff.Name = "mnuLoggOff";
            this.mnuLoggOff.Size = new System.Drawing.Size(162, 26);
            this.mnuLoggOff.Text = "تسجيل خروج";
            this.mnuLoggOff.Click += new System.EventHandler(this.mnuLoggOff_Click);
            // 
            // mnuAppExit
            // 
            this.mnuAppExit.Image = global::ZalveRix.Properties.Resources.Exit16;
            this.mnuAppExit.Name = "mnuAppExit";
            this.mnuAppExit.Size = new System.Drawing.Size(162, 26);
            this.mnuAppExit.Text = "إغلاق البرنامج";
            this.mnuAppExit.Click += new System.EventHandler(this.mnuAppExit_Click);
            // 
            // ScroolingTimer
            // 
            this.ScroolingTimer.Tick += new System.EventHandler(this.txtScrooling);
            // 
            // bgwCheckTime
            // 
            this.bgwCheckTime.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgwCheckTime.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCheckTime_RunWorkerCompleted);
            // 
            // btnBack
            // 
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Image = global::ZalveRix.Properties.Resources.BackIcon;
            this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBack.Location = new System.Drawing.Point(1198, 128);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(79, 101);
            this.btnBack.TabIndex = 46;
            this.btnBack.Text = "رجوع";
            this.btnBack.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Visible = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // bgpRSD
            // 
            this.bgpRSD.WorkerReportsProgress = true;
            this.bgpRSD.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgpRSD_DoWork);
            // 
            // bgZatcaUpdate
            // 
            this.bgZatcaUpdate.WorkerReportsProgress = true;
            this.bgZatcaUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgZatcaUpdate_DoWork);
            // 
            // ssMain
            // 
            this.ssMain.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.ssMain.Location = new System.Drawing.Point(264, 581);
            this.ssMain.Name = "ssMain";
            this.ssMain.Size = new System.Drawing.Size(1106, 22);
            this.ssMain.TabIndex = 56;
            this.ssMain.Text = "statusStrip1";
            // 
            // pnuSideSumMenu
            // 
            this.pnuSideSumMenu.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnuSideSumMenu.Location = new System.Drawing.Point(8, 0);
            this.pnuSideSumMenu.Name = "pnuSideSumMenu";
            this.pnuSideSumMenu.Size = new System.Drawing.Size(256, 601);
            this.pnuSideSumMenu.TabIndex = 48;
            // 
            // pnlSideMnu
            // 
            this.pnlSideMnu.Controls.Add(this.pnuSideSumMenu);
            this.pnlSideMnu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSideMnu.Location = new System.Drawing.Point(0, 0);
            this.pnlSideMnu.Name = "pnlSideMnu";
            this.pnlSideMnu.Size = new System.Drawing.Size(264, 603);
            this.pnlSideMnu.TabIndex = 0;
            this.pnlSideMnu.Visible = false;
            this.pnlSideMnu.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSideMnu_Paint);
            this.pnlSideMnu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlMnu1_MouseClick);
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1370, 603);
            this.ControlBox = true;
            this.Controls.Add(this.ssMain);
            this.Controls.Add(this.pnlSubMnu);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.AppMnu);
            this.Controls.Add(this.pnlSideMnu);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.AppMnu;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(1364, 606);
            this.Name = "frmMain";
            this.Text = "برنامج ادارة المبيعات";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.pnMainMenu.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.fpnlTop.ResumeLayout(false);
            this.AppMnu.ResumeLayout(false);
            this.AppMnu.PerformLayout();
            this.pnlSideMnu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatuslblUserName;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem النسخالإحتياطيToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem المستخدمينToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuReports;
        private System.Windows.Forms.ToolStripMenuItem mnuCars;
        private System.Windows.Forms.ToolStripMenuItem mnuReturnInovice;
        private System.Windows.Forms.ToolStripMenuItem mnuItemCarsReports;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSearchForCar;
        private System.Windows.Forms.ToolStripMenuItem mnuItemStock;
        private System.Windows.Forms.Button btnMPurchase;
        private System.Windows.Forms.Button btnMSales;
        private System.Windows.Forms.Button btnMNotes;
        private System.Windows.Forms.Button btnMItems;
        private System.Windows.Forms.Button btnMReports;
        private System.Windows.Forms.Button btnMAccount;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.Button btnMSettings;
        private System.Windows.Forms.FlowLayoutPanel pnMainMenu;
        private System.Windows.Forms.Button btmLogoff;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.FlowLayoutPanel fpnlTop;
        private System.Windows.Forms.Button btnVouchers;
        private System.Windows.Forms.Button btnReservations;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.FlowLayoutPanel pnlSubMnu;
        private System.ComponentModel.BackgroundWorker bgErrChecker;
        private System.Windows.Forms.MenuStrip AppMnu;
        private System.Windows.Forms.ToolStripMenuItem ملفToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuInfo;
        private System.Windows.Forms.ToolStripMenuItem mnuLoggOff;
        private System.Windows.Forms.ToolStripMenuItem mnuAppExit;
        private System.Windows.Forms.Timer ScroolingTimer;
        private System.ComponentModel.BackgroundWorker bgwCheckTime;
        private System.ComponentModel.BackgroundWorker bgpRSD;
        private System.Windows.Forms.ToolTip ttips;
        private System.ComponentModel.BackgroundWorker bgZatcaUpdate;
        private System.Windows.Forms.StatusStrip ssMain;
        private System.Windows.Forms.FlowLayoutPanel pnuSideSumMenu;
        private System.Windows.Forms.Panel pnlSideMnu;
    }
}
