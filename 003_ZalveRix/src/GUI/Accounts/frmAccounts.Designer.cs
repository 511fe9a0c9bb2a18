namespace ZalveRix.GUI.Accounts {

    partial class frmAccounts {
       
        private System.ComponentModel.IContainer components = null;

        
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pnlControl = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.trAccount = new System.Windows.Forms.TreeView();
            this.mnuTools = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewMain = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSelectAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccountStatment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTransfareAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.gbMainAcc = new System.Windows.Forms.GroupBox();
            this.txtMainAcc = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLevelID = new System.Windows.Forms.TextBox();
            this.lblLevel = new System.Windows.Forms.Label();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlBalance = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBalance = new System.Windows.Forms.TextBox();
            this.gbAccInfo = new System.Windows.Forms.GroupBox();
            this.cmbFinalAccount = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbAcc_Desc = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAccount_Name_En = new System.Windows.Forms.TextBox();
            this.txtAccount_Name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAccount_Number = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbAccNatrual = new System.Windows.Forms.GroupBox();
            this.rdDebit = new System.Windows.Forms.RadioButton();
            this.rdCredit = new System.Windows.Forms.RadioButton();
            this.gbAccType = new System.Windows.Forms.GroupBox();
            this.ckMainAcc = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gbGLN = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtGLN = new System.Windows.Forms.TextBox();
            this.gbLIMIT = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDISCPER = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ckCR_ALLOW = new System.Windows.Forms.CheckBox();
            this.txtCrLMT = new System.Windows.Forms.TextBox();
            this.gbVAT = new System.Windows.Forms.GroupBox();
            this.cmbIdentificaiton = new System.Windows.Forms.ComboBox();
            this.txtVATNO = new System.Windows.Forms.TextBox();
            this.ckISVAT = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gbNationalAddress = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtCityName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPostalZone = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPlotIdentification = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCitySubdivisionName = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtBuildingNumber = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtStreetName = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.gbContact = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtMobile_Number = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPhone_Number = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.gbNotes = new System.Windows.Forms.GroupBox();
            this.txtAccount_Note = new System.Windows.Forms.TextBox();
            this.ckDisplayAccountBalance = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.pnlControl.SuspendLayout();
            this.mnuTools.SuspendLayout();
            this.gbMainAcc.SuspendLayout();
            this.tabs.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlBalance.SuspendLayout();
            this.gbAccInfo.SuspendLayout();
            this.gbAccNatrual.SuspendLayout();
            this.gbAccType.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbGLN.SuspendLayout();
            this.gbLIMIT.SuspendLayout();
            this.gbVAT.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gbNationalAddress.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbContact.SuspendLayout();
            this.gbNotes.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.btnNew);
            this.pnlControl.Controls.Add(this.btnSave);
            this.pnlControl.Controls.Add(this.btnEdit);
            this.pnlControl.Controls.Add(this.btnDelete);
            this.pnlControl.Controls.Add(this.btnSearch);
            this.pnlControl.Controls.Add(this.button1);
            this.pnlControl.Controls.Add(this.btnExit);
            this.pnlControl.Location = new System.Drawing.Point(351, 369);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(583, 51);
            this.pnlControl.TabIndex = 133;
            // 
            // btnNew
            // 
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.Location = new System.Drawing.Point(514, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(66, 43);
            this.btnNew.TabIndex = 0;
            this.btnNew.TabStop = false;
            this.btnNew.Tag = "New";
            this.btnNew.Text = "F1";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.Do);
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(442, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 43);
            this.btnSave.TabIndex = 1;
            this.btnSave.TabStop = false;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "F2";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.Do);
            // 
            // btnEdit
            // 
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(370, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(66, 43);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.TabStop = false;
            this.btnEdit.Tag = "Edit";
            this.btnEdit.Text = "F3";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.Do);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.Location = new System.Drawing.Point(298, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(66, 43);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.TabStop = false;
            this.btnDelete.Tag = "Delete";
            this.btnDelete.Text = "F4";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.Do);
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(226, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(66, 43);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = "Search";
            this.btnSearch.Text = "F7";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.Do);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(154, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(66, 43);
            this.button1.TabIndex = 66;
            this.button1.TabStop = false;
            this.button1.Tag = "Print";
            this.button1.Text = "F8";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.Do);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(82, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(66, 43);
            this.btnExit.TabIndex = 65;
            this.btnExit.TabStop = false;
            this.btnExit.Tag = "Exit";
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.Do);
            // 
            // trAccount
            // 
            this.trAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.trAccount.ContextMenuStrip = this.mnuTools;
            this.trAccount.Location = new System.Drawing.Point(6, 16);
            this.trAccount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.trAccount.Name = "trAccount";
            this.trAccount.RightToLeftLayout = true;
            this.trAccount.Size = new System.Drawing.Size(335, 348);
            this.trAccount.TabIndex = 134;
            this.trAccount.TabStop = false;
            this.trAccount.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trAccount_AfterSelect);
            this.trAccount.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trAccount_NodeMouseDoubleClick);
            // 
            // mnuTools
            // 
            this.mnuTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemNew,
            this.mnuSelectAccount,
            this.mnuAccountStatment,
            this.mnuRefresh,
            this.mnuEdit});
            this.mnuTools.Name = "contextMenuStrip1";
            this.mnuTools.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mnuTools.Size = new System.Drawing.Size(155, 114);
            // 
            // mnuItemNew
            // 
            this.mnuItemNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewMain,
            this.mnuNewAccount});
            this.mnuItemNew.Name = "mnuItemNew";
            this.mnuItemNew.Size = new System.Drawing.Size(154, 22);
            this.mnuItemNew.Text = "جديد";
            // 
            // mnuNewMain
            // 
            this.mnuNewMain.Name = "mnuNewMain";
            this.mnuNewMain.Size = new System.Drawing.Size(137, 22);
            this.mnuNewMain.Text = "حساب رئيسي";
            this.mnuNewMain.Click += new System.EventHandler(this.mnuNewMain_Click);
            // 
            // mnuNewAccount
            // 
            this.mnuNewAccount.Name = "mnuNewAccount";
            this.mnuNewAccount.Size = new System.Drawing.Size(137, 22);
            this.mnuNewAccount.Text = "حساب فرعي";
            this.mnuNewAccount.Click += new System.EventHandler(this.mnuNewAccount_Click);
            // 
            // mnuSelectAccount
            // 
            this.mnuSelectAccount.Name = "mnuSelectAccount";
            this.mnuSelectAccount.Size = new System.Drawing.Size(154, 22);
            this.mnuSelectAccount.Text = "تحديد حساب";
            this.mnuSelectAccount.Click += new System.EventHandler(this.mnuSelectAccount_Click);
            // 
            // mnuAccountStatment
            // 
            this.mnuAccountStatment.Name = "mnuAccountStatment";
            this.mnuAccountStatment.Size = new System.Drawing.Size(154, 22);
            this.mnuAccountStatment.Text = "كشف حساب";
            this.mnuAccountStatment.Click += new System.EventHandler(this.mnuAccountStatment_Click);
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.Name = "mnuRefresh";
            this.mnuRefresh.Size = new System.Drawing.Size(154, 22);
            this.mnuRefresh.Text = "تحديث الحسابات";
            this.mnuRefresh.Click += new System.EventHandler(this.mnuRefresh_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDelete,
            this.mnuTransfareAccount});
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new System.Drawing.Size(154, 22);
            this.mnuEdit.Text = "ادوات";
            // 
            // mnuDelete
            // 
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new System.Drawing.Size(166, 22);
            this.mnuDelete.Text = "حذف حساب";
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // mnuTransfareAccount
            // 
            this.mnuTransfareAccount.Name = "mnuTransfareAccount";
            this.mnuTransfareAccount.Size = new System.Drawing.Size(166, 22);
            this.mnuTransfareAccount.Text = "إحلال حركة الحساب";
            this.mnuTransfareAccount.Click += new System.EventHandler(this.mnuTransfareAccount_Click);
            // 
            // gbMainAcc
            // 
            this.gbMainAcc.Controls.Add(this.txtMainAcc);
            this.gbMainAcc.Controls.Add(this.label5);
            this.gbMainAcc.Controls.Add(this.txtLevelID);
            this.gbMainAcc.Controls.Add(this.lblLevel);
            this.gbMainAcc.Enabled = false;
            this.gbMainAcc.Location = new System.Drawing.Point(5, 0);
            this.gbMainAcc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbMainAcc.Name = "gbMainAcc";
            this.gbMainAcc.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbMainAcc.Size = new System.Drawing.Size(555, 60);
            this.gbMainAcc.TabIndex = 4;
            this.gbMainAcc.TabStop = false;
            this.gbMainAcc.Text = "الحساب الرئيسي";
            // 
            // txtMainAcc
            // 
            this.txtMainAcc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMainAcc.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtMainAcc.Location = new System.Drawing.Point(8, 21);
            this.txtMainAcc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMainAcc.Name = "txtMainAcc";
            this.txtMainAcc.Size = new System.Drawing.Size(144, 25);
            this.txtMainAcc.TabIndex = 1;
            this.txtMainAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(156, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 144;
            this.label5.Text = "الحساب الرئيسي :";
            // 
            // txtLevelID
            // 
            this.txtLevelID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLevelID.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtLevelID.Location = new System.Drawing.Point(433, 24);
            this.txtLevelID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLevelID.Name = "txtLevelID";
            this.txtLevelID.Size = new System.Drawing.Size(39, 25);
            this.txtLevelID.TabIndex = 143;
            this.txtLevelID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new System.Drawing.Point(475, 26);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(53, 13);
            this.lblLevel.TabIndex = 142;
            this.lblLevel.Text = "المستوى :";
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tabPage1);
            this.tabs.Controls.Add(this.tabPage2);
            this.tabs.Controls.Add(this.tabPage3);
            this.tabs.Location = new System.Drawing.Point(345, 14);
            this.tabs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(589, 350);
            this.tabs.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlBalance);
            this.tabPage1.Controls.Add(this.gbMainAcc);
            this.tabPage1.Controls.Add(this.gbAccInfo);
            this.tabPage1.Controls.Add(this.gbAccNatrual);
            this.tabPage1.Controls.Add(this.gbAccType);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage1.Size = new System.Drawing.Size(581, 324);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "البيانات الأساسية";
            // 
            // pnlBalance
            // 
            this.pnlBalance.Controls.Add(this.label8);
            this.pnlBalance.Controls.Add(this.txtBalance);
            this.pnlBalance.Location = new System.Drawing.Point(5, 281);
            this.pnlBalance.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlBalance.Name = "pnlBalance";
            this.pnlBalance.Size = new System.Drawing.Size(166, 29);
            this.pnlBalance.TabIndex = 156;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(102, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 13);
            this.label8.TabIndex = 154;
            this.label8.Text = "الرصيد :";
            // 
            // txtBalance
            // 
            this.txtBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBalance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtBalance.Location = new System.Drawing.Point(3, 2);
            this.txtBalance.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.ReadOnly = true;
            this.txtBalance.Size = new System.Drawing.Size(94, 25);
            this.txtBalance.TabIndex = 155;
            this.txtBalance.TabStop = false;
            this.txtBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbAccInfo
            // 
            this.gbAccInfo.Controls.Add(this.cmbFinalAccount);
            this.gbAccInfo.Controls.Add(this.label7);
            this.gbAccInfo.Controls.Add(this.cmbAcc_Desc);
            this.gbAccInfo.Controls.Add(this.label6);
            this.gbAccInfo.Controls.Add(this.label3);
            this.gbAccInfo.Controls.Add(this.txtAccount_Name_En);
            this.gbAccInfo.Controls.Add(this.txtAccount_Name);
            this.gbAccInfo.Controls.Add(this.label2);
            this.gbAccInfo.Controls.Add(this.txtAccount_Number);
            this.gbAccInfo.Controls.Add(this.label1);
            this.gbAccInfo.Location = new System.Drawing.Point(5, 58);
            this.gbAccInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbAccInfo.Name = "gbAccInfo";
            this.gbAccInfo.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbAccInfo.Size = new System.Drawing.Size(555, 161);
            this.gbAccInfo.TabIndex = 5;
            this.gbAccInfo.TabStop = false;
            this.gbAccInfo.Text = "بيانات الحساب";
            // 
            // cmbFinalAccount
            // 
            this.cmbFinalAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbFinalAccount.FormattingEnabled = true;
            this.cmbFinalAccount.Location = new System.Drawing.Point(8, 121);
            this.cmbFinalAccount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbFinalAccount.Name = "cmbFinalAccount";
            this.cmbFinalAccount.Size = new System.Drawing.Size(121, 21);
            this.cmbFinalAccount.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(135, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 152;
            this.label7.Text = "الحساب الختامي :";
            // 
            // cmbAcc_Desc
            // 
            this.cmbAcc_Desc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAcc_Desc.FormattingEnabled = true;
            this.cmbAcc_Desc.Location = new System.Drawing.Point(342, 122);
            this.cmbAcc_Desc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbAcc_Desc.Name = "cmbAcc_Desc";
            this.cmbAcc_Desc.Size = new System.Drawing.Size(104, 21);
            this.cmbAcc_Desc.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(445, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 142;
            this.label6.Text = "الوصف :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(446, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 141;
            this.label3.Text = "الإسم إنجليزي :";
            // 
            // txtAccount_Name_En
            // 
            this.txtAccount_Name_En.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccount_Name_En.Location = new System.Drawing.Point(121, 88);
            this.txtAccount_Name_En.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAccount_Name_En.Name = "txtAccount_Name_En";
            this.txtAccount_Name_En.Size = new System.Drawing.Size(325, 22);
            this.txtAccount_Name_En.TabIndex = 2;
            // 
            // txtAccount_Name
            // 
            this.txtAccount_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccount_Name.Location = new System.Drawing.Point(121, 53);
            this.txtAccount_Name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAccount_Name.Name = "txtAccount_Name";
            this.txtAccount_Name.Size = new System.Drawing.Size(325, 22);
            this.txtAccount_Name.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(449, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 137;
            this.label2.Text = "الإسم :";
            // 
            // txtAccount_Number
            // 
            this.txtAccount_Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccount_Number.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtAccount_Number.Location = new System.Drawing.Point(353, 22);
            this.txtAccount_Number.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAccount_Number.Name = "txtAccount_Number";
            this.txtAccount_Number.Size = new System.Drawing.Size(94, 25);
            this.txtAccount_Number.TabIndex = 0;
            this.txtAccount_Number.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAccount_Number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Only_Number);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(449, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 135;
            this.label1.Text = "الرقم :";
            // 
            // gbAccNatrual
            // 
            this.gbAccNatrual.Controls.Add(this.rdDebit);
            this.gbAccNatrual.Controls.Add(this.rdCredit);
            this.gbAccNatrual.Location = new System.Drawing.Point(5, 223);
            this.gbAccNatrual.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbAccNatrual.Name = "gbAccNatrual";
            this.gbAccNatrual.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbAccNatrual.Size = new System.Drawing.Size(193, 47);
            this.gbAccNatrual.TabIndex = 1;
            this.gbAccNatrual.TabStop = false;
            this.gbAccNatrual.Text = "طبيعة الحساب";
            // 
            // rdDebit
            // 
            this.rdDebit.AutoSize = true;
            this.rdDebit.Location = new System.Drawing.Point(17, 15);
            this.rdDebit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdDebit.Name = "rdDebit";
            this.rdDebit.Size = new System.Drawing.Size(45, 17);
            this.rdDebit.TabIndex = 148;
            this.rdDebit.Tag = "+";
            this.rdDebit.Text = "دائن";
            this.rdDebit.UseVisualStyleBackColor = true;
            // 
            // rdCredit
            // 
            this.rdCredit.AutoSize = true;
            this.rdCredit.Checked = true;
            this.rdCredit.Location = new System.Drawing.Point(120, 16);
            this.rdCredit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdCredit.Name = "rdCredit";
            this.rdCredit.Size = new System.Drawing.Size(51, 17);
            this.rdCredit.TabIndex = 147;
            this.rdCredit.TabStop = true;
            this.rdCredit.Tag = "-";
            this.rdCredit.Text = "مدين ";
            this.rdCredit.UseVisualStyleBackColor = true;
            // 
            // gbAccType
            // 
            this.gbAccType.Controls.Add(this.ckMainAcc);
            this.gbAccType.Location = new System.Drawing.Point(332, 223);
            this.gbAccType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbAccType.Name = "gbAccType";
            this.gbAccType.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbAccType.Size = new System.Drawing.Size(228, 47);
            this.gbAccType.TabIndex = 0;
            this.gbAccType.TabStop = false;
            // 
            // ckMainAcc
            // 
            this.ckMainAcc.AutoSize = true;
            this.ckMainAcc.Location = new System.Drawing.Point(119, 15);
            this.ckMainAcc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckMainAcc.Name = "ckMainAcc";
            this.ckMainAcc.Size = new System.Drawing.Size(84, 17);
            this.ckMainAcc.TabIndex = 0;
            this.ckMainAcc.Text = "حساب رئيسي";
            this.ckMainAcc.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gbGLN);
            this.tabPage2.Controls.Add(this.gbLIMIT);
            this.tabPage2.Controls.Add(this.gbVAT);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage2.Size = new System.Drawing.Size(581, 324);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "بيانات آخرى";
            // 
            // gbGLN
            // 
            this.gbGLN.Controls.Add(this.label21);
            this.gbGLN.Controls.Add(this.txtGLN);
            this.gbGLN.Location = new System.Drawing.Point(6, 170);
            this.gbGLN.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbGLN.Name = "gbGLN";
            this.gbGLN.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbGLN.Size = new System.Drawing.Size(567, 50);
            this.gbGLN.TabIndex = 153;
            this.gbGLN.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(448, 22);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(81, 13);
            this.label21.TabIndex = 149;
            this.label21.Text = "رقم التتبع GLN :";
            // 
            // txtGLN
            // 
            this.txtGLN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGLN.Location = new System.Drawing.Point(124, 18);
            this.txtGLN.Multiline = true;
            this.txtGLN.Name = "txtGLN";
            this.txtGLN.Size = new System.Drawing.Size(319, 25);
            this.txtGLN.TabIndex = 2;
            this.txtGLN.Tag = "";
            this.txtGLN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbLIMIT
            // 
            this.gbLIMIT.Controls.Add(this.label22);
            this.gbLIMIT.Controls.Add(this.label20);
            this.gbLIMIT.Controls.Add(this.label13);
            this.gbLIMIT.Controls.Add(this.txtDISCPER);
            this.gbLIMIT.Controls.Add(this.label14);
            this.gbLIMIT.Controls.Add(this.ckCR_ALLOW);
            this.gbLIMIT.Controls.Add(this.txtCrLMT);
            this.gbLIMIT.Location = new System.Drawing.Point(5, 95);
            this.gbLIMIT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbLIMIT.Name = "gbLIMIT";
            this.gbLIMIT.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbLIMIT.Size = new System.Drawing.Size(570, 71);
            this.gbLIMIT.TabIndex = 152;
            this.gbLIMIT.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 50);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(284, 13);
            this.label22.TabIndex = 155;
            this.label22.Text = "في حالة السماح بالآجل وتحديد الحد ألإتماني 0 ( آجل بدون حد )";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(335, 48);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0, 13);
            this.label20.TabIndex = 154;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(283, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(62, 13);
            this.label13.TabIndex = 151;
            this.label13.Text = "نسبة خصم :";
            // 
            // txtDISCPER
            // 
            this.txtDISCPER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDISCPER.Location = new System.Drawing.Point(242, 17);
            this.txtDISCPER.Multiline = true;
            this.txtDISCPER.Name = "txtDISCPER";
            this.txtDISCPER.Size = new System.Drawing.Size(36, 25);
            this.txtDISCPER.TabIndex = 1;
            this.txtDISCPER.Tag = "S";
            this.txtDISCPER.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(83, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 13);
            this.label14.TabIndex = 149;
            this.label14.Text = "الحد الآئتماني :";
            // 
            // ckCR_ALLOW
            // 
            this.ckCR_ALLOW.AutoSize = true;
            this.ckCR_ALLOW.Location = new System.Drawing.Point(460, 18);
            this.ckCR_ALLOW.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckCR_ALLOW.Name = "ckCR_ALLOW";
            this.ckCR_ALLOW.Size = new System.Drawing.Size(87, 17);
            this.ckCR_ALLOW.TabIndex = 0;
            this.ckCR_ALLOW.Text = "السماح بالآجل";
            this.ckCR_ALLOW.UseVisualStyleBackColor = true;
            // 
            // txtCrLMT
            // 
            this.txtCrLMT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCrLMT.Location = new System.Drawing.Point(12, 18);
            this.txtCrLMT.Multiline = true;
            this.txtCrLMT.Name = "txtCrLMT";
            this.txtCrLMT.Size = new System.Drawing.Size(66, 25);
            this.txtCrLMT.TabIndex = 2;
            this.txtCrLMT.Tag = "S";
            this.txtCrLMT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbVAT
            // 
            this.gbVAT.Controls.Add(this.cmbIdentificaiton);
            this.gbVAT.Controls.Add(this.txtVATNO);
            this.gbVAT.Controls.Add(this.ckISVAT);
            this.gbVAT.Controls.Add(this.label9);
            this.gbVAT.Location = new System.Drawing.Point(6, 11);
            this.gbVAT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbVAT.Name = "gbVAT";
            this.gbVAT.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbVAT.Size = new System.Drawing.Size(569, 80);
            this.gbVAT.TabIndex = 151;
            this.gbVAT.TabStop = false;
            this.gbVAT.Text = "ضريبة القيمة المضافة";
            // 
            // cmbIdentificaiton
            // 
            this.cmbIdentificaiton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbIdentificaiton.FormattingEnabled = true;
            this.cmbIdentificaiton.Location = new System.Drawing.Point(379, 46);
            this.cmbIdentificaiton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbIdentificaiton.Name = "cmbIdentificaiton";
            this.cmbIdentificaiton.Size = new System.Drawing.Size(128, 21);
            this.cmbIdentificaiton.TabIndex = 154;
            // 
            // txtVATNO
            // 
            this.txtVATNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVATNO.Location = new System.Drawing.Point(5, 47);
            this.txtVATNO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtVATNO.Name = "txtVATNO";
            this.txtVATNO.Size = new System.Drawing.Size(198, 22);
            this.txtVATNO.TabIndex = 153;
            // 
            // ckISVAT
            // 
            this.ckISVAT.AutoSize = true;
            this.ckISVAT.Location = new System.Drawing.Point(450, 22);
            this.ckISVAT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckISVAT.Name = "ckISVAT";
            this.ckISVAT.Size = new System.Drawing.Size(96, 17);
            this.ckISVAT.TabIndex = 29;
            this.ckISVAT.Text = "خاضع للضريبة ";
            this.ckISVAT.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(208, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 152;
            this.label9.Text = "الرقم :";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.gbNationalAddress);
            this.tabPage3.Controls.Add(this.gbContact);
            this.tabPage3.Controls.Add(this.gbNotes);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(581, 324);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "العناوين والأرقام";
            // 
            // gbNationalAddress
            // 
            this.gbNationalAddress.Controls.Add(this.panel1);
            this.gbNationalAddress.Location = new System.Drawing.Point(10, 117);
            this.gbNationalAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbNationalAddress.Name = "gbNationalAddress";
            this.gbNationalAddress.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbNationalAddress.Size = new System.Drawing.Size(566, 121);
            this.gbNationalAddress.TabIndex = 161;
            this.gbNationalAddress.TabStop = false;
            this.gbNationalAddress.Text = "العنوان الوطني";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtCityName);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtPostalZone);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.txtPlotIdentification);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txtCitySubdivisionName);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.txtBuildingNumber);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.txtStreetName);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(557, 94);
            this.panel1.TabIndex = 1;
            // 
            // txtCityName
            // 
            this.txtCityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCityName.Location = new System.Drawing.Point(104, 64);
            this.txtCityName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCityName.MaxLength = 20;
            this.txtCityName.Name = "txtCityName";
            this.txtCityName.Size = new System.Drawing.Size(54, 22);
            this.txtCityName.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(160, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "المدينه :";
            // 
            // txtPostalZone
            // 
            this.txtPostalZone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPostalZone.Location = new System.Drawing.Point(327, 63);
            this.txtPostalZone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPostalZone.MaxLength = 5;
            this.txtPostalZone.Name = "txtPostalZone";
            this.txtPostalZone.Size = new System.Drawing.Size(54, 22);
            this.txtPostalZone.TabIndex = 12;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(379, 65);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 13);
            this.label15.TabIndex = 13;
            this.label15.Text = "الرمز البريدي :";
            // 
            // txtPlotIdentification
            // 
            this.txtPlotIdentification.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlotIdentification.Location = new System.Drawing.Point(8, 37);
            this.txtPlotIdentification.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPlotIdentification.MaxLength = 4;
            this.txtPlotIdentification.Name = "txtPlotIdentification";
            this.txtPlotIdentification.Size = new System.Drawing.Size(54, 22);
            this.txtPlotIdentification.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(64, 39);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 13);
            this.label16.TabIndex = 11;
            this.label16.Text = "الإضافي :";
            // 
            // txtCitySubdivisionName
            // 
            this.txtCitySubdivisionName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCitySubdivisionName.Location = new System.Drawing.Point(369, 34);
            this.txtCitySubdivisionName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCitySubdivisionName.Name = "txtCitySubdivisionName";
            this.txtCitySubdivisionName.Size = new System.Drawing.Size(122, 22);
            this.txtCitySubdivisionName.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(493, 36);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 13);
            this.label17.TabIndex = 9;
            this.label17.Text = "الحي :";
            // 
            // txtBuildingNumber
            // 
            this.txtBuildingNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuildingNumber.Location = new System.Drawing.Point(9, 6);
            this.txtBuildingNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBuildingNumber.MaxLength = 4;
            this.txtBuildingNumber.Name = "txtBuildingNumber";
            this.txtBuildingNumber.Size = new System.Drawing.Size(54, 22);
            this.txtBuildingNumber.TabIndex = 6;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(64, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 13);
            this.label18.TabIndex = 7;
            this.label18.Text = "المبنى :";
            // 
            // txtStreetName
            // 
            this.txtStreetName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStreetName.Location = new System.Drawing.Point(327, 5);
            this.txtStreetName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtStreetName.Name = "txtStreetName";
            this.txtStreetName.Size = new System.Drawing.Size(164, 22);
            this.txtStreetName.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(493, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(44, 13);
            this.label19.TabIndex = 5;
            this.label19.Text = "الشارع :";
            // 
            // gbContact
            // 
            this.gbContact.Controls.Add(this.label12);
            this.gbContact.Controls.Add(this.txtAddress);
            this.gbContact.Controls.Add(this.txtMobile_Number);
            this.gbContact.Controls.Add(this.label11);
            this.gbContact.Controls.Add(this.txtPhone_Number);
            this.gbContact.Controls.Add(this.label10);
            this.gbContact.Location = new System.Drawing.Point(8, 8);
            this.gbContact.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbContact.Name = "gbContact";
            this.gbContact.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbContact.Size = new System.Drawing.Size(568, 105);
            this.gbContact.TabIndex = 155;
            this.gbContact.TabStop = false;
            this.gbContact.Text = "ارقام الإتصال ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(499, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 13);
            this.label12.TabIndex = 157;
            this.label12.Text = "العنوان :";
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Location = new System.Drawing.Point(14, 46);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(481, 53);
            this.txtAddress.TabIndex = 156;
            // 
            // txtMobile_Number
            // 
            this.txtMobile_Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobile_Number.Location = new System.Drawing.Point(14, 15);
            this.txtMobile_Number.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMobile_Number.Name = "txtMobile_Number";
            this.txtMobile_Number.Size = new System.Drawing.Size(131, 22);
            this.txtMobile_Number.TabIndex = 155;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(149, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 13);
            this.label11.TabIndex = 154;
            this.label11.Text = "الجوال :";
            // 
            // txtPhone_Number
            // 
            this.txtPhone_Number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone_Number.Location = new System.Drawing.Point(364, 19);
            this.txtPhone_Number.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPhone_Number.Name = "txtPhone_Number";
            this.txtPhone_Number.Size = new System.Drawing.Size(131, 22);
            this.txtPhone_Number.TabIndex = 153;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(499, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 152;
            this.label10.Text = "التلفون :";
            // 
            // gbNotes
            // 
            this.gbNotes.Controls.Add(this.txtAccount_Note);
            this.gbNotes.Location = new System.Drawing.Point(8, 242);
            this.gbNotes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbNotes.Name = "gbNotes";
            this.gbNotes.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbNotes.Size = new System.Drawing.Size(568, 68);
            this.gbNotes.TabIndex = 158;
            this.gbNotes.TabStop = false;
            this.gbNotes.Text = "ملاحظات";
            // 
            // txtAccount_Note
            // 
            this.txtAccount_Note.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccount_Note.Location = new System.Drawing.Point(5, 23);
            this.txtAccount_Note.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAccount_Note.Multiline = true;
            this.txtAccount_Note.Name = "txtAccount_Note";
            this.txtAccount_Note.Size = new System.Drawing.Size(556, 37);
            this.txtAccount_Note.TabIndex = 156;
            // 
            // ckDisplayAccountBalance
            // 
            this.ckDisplayAccountBalance.AutoSize = true;
            this.ckDisplayAccountBalance.Checked = true;
            this.ckDisplayAccountBalance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckDisplayAccountBalance.Location = new System.Drawing.Point(6, 386);
            this.ckDisplayAccountBalance.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckDisplayAccountBalance.Name = "ckDisplayAccountBalance";
            this.ckDisplayAccountBalance.Size = new System.Drawing.Size(117, 17);
            this.ckDisplayAccountBalance.TabIndex = 135;
            this.ckDisplayAccountBalance.Text = "عرض رصيد الحساب";
            this.ckDisplayAccountBalance.UseVisualStyleBackColor = true;
            this.ckDisplayAccountBalance.CheckedChanged += new System.EventHandler(this.ckDisplayAccountBalance_CheckedChanged);
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.button2.Location = new System.Drawing.Point(205, 378);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(137, 36);
            this.button2.TabIndex = 136;
            this.button2.Text = "قائمة الحسابات";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmAccounts
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(946, 446);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.ckDisplayAccountBalance);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.trAccount);
            this.Controls.Add(this.pnlControl);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmAccounts";
            this.Text = "الدليل المحاسبي ";
            this.Load += new System.EventHandler(this.frmAccounts_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccounts_KeyDown);
            this.Controls.SetChildIndex(this.pnlControl, 0);
            this.Controls.SetChildIndex(this.trAccount, 0);
            this.Controls.SetChildIndex(this.tabs, 0);
            this.Controls.SetChildIndex(this.ckDisplayAccountBalance, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.pnlControl.ResumeLayout(false);
            this.mnuTools.ResumeLayout(false);
            this.gbMainAcc.ResumeLayout(false);
            this.gbMainAcc.PerformLayout();
            this.tabs.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pnlBalance.ResumeLayout(false);
            this.pnlBalance.PerformLayout();
            this.gbAccInfo.ResumeLayout(false);
            this.gbAccInfo.PerformLayout();
            this.gbAccNatrual.ResumeLayout(false);
            this.gbAccNatrual.PerformLayout();
            this.gbAccType.ResumeLayout(false);
            this.gbAccType.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.gbGLN.ResumeLayout(false);
            this.gbGLN.PerformLayout();
            this.gbLIMIT.ResumeLayout(false);
            this.gbLIMIT.PerformLayout();
            this.gbVAT.ResumeLayout(false);
            this.gbVAT.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.gbNationalAddress.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbContact.ResumeLayout(false);
            this.gbContact.PerformLayout();
            this.gbNotes.ResumeLayout(false);
            this.gbNotes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlControl;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TreeView trAccount;
        private System.Windows.Forms.GroupBox gbMainAcc;
        private System.Windows.Forms.TextBox txtMainAcc;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtLevelID;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox gbAccInfo;
        private System.Windows.Forms.ComboBox cmbAcc_Desc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAccount_Name_En;
        private System.Windows.Forms.TextBox txtAccount_Name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAccount_Number;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbAccNatrual;
        private System.Windows.Forms.RadioButton rdDebit;
        private System.Windows.Forms.RadioButton rdCredit;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtBalance;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbFinalAccount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox gbVAT;
        private System.Windows.Forms.CheckBox ckISVAT;
        private System.Windows.Forms.TextBox txtVATNO;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox gbNotes;
        private System.Windows.Forms.TextBox txtAccount_Note;
        private System.Windows.Forms.GroupBox gbContact;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.TextBox txtMobile_Number;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtPhone_Number;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox gbLIMIT;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtDISCPER;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox ckCR_ALLOW;
        private System.Windows.Forms.TextBox txtCrLMT;
        private System.Windows.Forms.ContextMenuStrip mnuTools;
        private System.Windows.Forms.ToolStripMenuItem mnuItemNew;
        private System.Windows.Forms.GroupBox gbAccType;
        private System.Windows.Forms.CheckBox ckMainAcc;
        private System.Windows.Forms.ToolStripMenuItem mnuNewMain;
        private System.Windows.Forms.ToolStripMenuItem mnuNewAccount;
        private System.Windows.Forms.ToolStripMenuItem mnuAccountStatment;
        private System.Windows.Forms.ToolStripMenuItem mnuRefresh;
        private System.Windows.Forms.ToolStripMenuItem mnuSelectAccount;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private System.Windows.Forms.CheckBox ckDisplayAccountBalance;
        private System.Windows.Forms.Panel pnlBalance;
        private System.Windows.Forms.ToolStripMenuItem mnuTransfareAccount;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox gbNationalAddress;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtCityName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPostalZone;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtPlotIdentification;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtCitySubdivisionName;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtBuildingNumber;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtStreetName;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox gbGLN;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtGLN;
        private System.Windows.Forms.ComboBox cmbIdentificaiton;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
    }
}
