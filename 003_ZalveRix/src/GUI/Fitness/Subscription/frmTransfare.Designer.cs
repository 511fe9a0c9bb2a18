namespace ZalveRix.GUI.Fitness.Subscription
{
    partial class frmTransfare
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

        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlSource = new System.Windows.Forms.Panel();
            this.btnMemberSearch = new System.Windows.Forms.Button();
            this.pnlOptions = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnOld = new System.Windows.Forms.Button();
            this.ptrSMembers = new System.Windows.Forms.PictureBox();
            this.lblSNumber = new System.Windows.Forms.Label();
            this.txtSKeyword = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSMobile = new System.Windows.Forms.TextBox();
            this.txtSStatus = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSEnd = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSName = new System.Windows.Forms.TextBox();
            this.txtSStart = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlDistination = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.ptrDMembers = new System.Windows.Forms.PictureBox();
            this.lblDNumber = new System.Windows.Forms.Label();
            this.txtDKeyword = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtDMobile = new System.Windows.Forms.TextBox();
            this.txtDStatus = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtDEnd = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtDName = new System.Windows.Forms.TextBox();
            this.txtDStart = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.pnlNew = new System.Windows.Forms.Panel();
            this.gbBio = new System.Windows.Forms.GroupBox();
            this.btnTakePicture = new System.Windows.Forms.Button();
            this.txtFingerTemplate = new System.Windows.Forms.TextBox();
            this.btnRegisterFinger = new System.Windows.Forms.Button();
            this.ptrMember = new System.Windows.Forms.PictureBox();
            this.gbAddress = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtCityName = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPostalZone = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPlotIdentification = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCitySubdivisionName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuildingNumber = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtStreetName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gbID = new System.Windows.Forms.GroupBox();
            this.cmbIdentificaiton = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtIdentificaitonNo = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtMobileNo = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbNationality = new System.Windows.Forms.ComboBox();
            this.dtpbirth = new System.Windows.Forms.DateTimePicker();
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.pnlSource.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptrSMembers)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnlDistination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptrDMembers)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.pnlNew.SuspendLayout();
            this.gbBio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptrMember)).BeginInit();
            this.gbAddress.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbID.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pnlMain.Controls.Add(this.pnlSource);
            this.pnlMain.Controls.Add(this.pnlDistination);
            this.pnlMain.Controls.Add(this.pnlNew);
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Location = new System.Drawing.Point(10, 10);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(766, 483);
            this.pnlMain.TabIndex = 123;
            // 
            // pnlSource
            // 
            this.pnlSource.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pnlSource.Controls.Add(this.btnMemberSearch);
            this.pnlSource.Controls.Add(this.pnlOptions);
            this.pnlSource.Controls.Add(this.ptrSMembers);
            this.pnlSource.Controls.Add(this.lblSNumber);
            this.pnlSource.Controls.Add(this.txtSKeyword);
            this.pnlSource.Controls.Add(this.label1);
            this.pnlSource.Controls.Add(this.groupBox1);
            this.pnlSource.Location = new System.Drawing.Point(12, 2);
            this.pnlSource.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlSource.Name = "pnlSource";
            this.pnlSource.Size = new System.Drawing.Size(751, 180);
            this.pnlSource.TabIndex = 0;
            // 
            // btnMemberSearch
            // 
            this.btnMemberSearch.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnMemberSearch.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnMemberSearch.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnMemberSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMemberSearch.Location = new System.Drawing.Point(134, 16);
            this.btnMemberSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnMemberSearch.Name = "btnMemberSearch";
            this.btnMemberSearch.Size = new System.Drawing.Size(121, 28);
            this.btnMemberSearch.TabIndex = 117;
            this.btnMemberSearch.Text = "قائمة البحث";
            this.btnMemberSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMemberSearch.UseVisualStyleBackColor = false;
            // 
            // pnlOptions
            // 
            this.pnlOptions.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pnlOptions.Controls.Add(this.btnNew);
            this.pnlOptions.Controls.Add(this.btnOld);
            this.pnlOptions.Location = new System.Drawing.Point(241, 145);
            this.pnlOptions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(264, 32);
            this.pnlOptions.TabIndex = 116;
            this.pnlOptions.Visible = false;
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnNew.ForeColor = System.Drawing.Color.Maroon;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.Location = new System.Drawing.Point(135, 2);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(126, 28);
            this.btnNew.TabIndex = 115;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "مشترك جديد";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnOld
            // 
            this.btnOld.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnOld.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOld.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnOld.ForeColor = System.Drawing.Color.Maroon;
            this.btnOld.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOld.Location = new System.Drawing.Point(3, 2);
            this.btnOld.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOld.Name = "btnOld";
            this.btnOld.Size = new System.Drawing.Size(126, 28);
            this.btnOld.TabIndex = 114;
            this.btnOld.TabStop = false;
            this.btnOld.Text = "مشترك سابق";
            this.btnOld.UseVisualStyleBackColor = false;
            this.btnOld.Click += new System.EventHandler(this.btnOld_Click);
            // 
            // ptrSMembers
            // 
            this.ptrSMembers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ptrSMembers.InitialImage = null;
            this.ptrSMembers.Location = new System.Drawing.Point(11, 7);
            this.ptrSMembers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ptrSMembers.Name = "ptrSMembers";
            this.ptrSMembers.Size = new System.Drawing.Size(107, 127);
            this.ptrSMembers.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ptrSMembers.TabIndex = 106;
            this.ptrSMembers.TabStop = false;
            // 
            // lblSNumber
            // 
            this.lblSNumber.AutoSize = true;
            this.lblSNumber.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSNumber.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblSNumber.Location = new System.Drawing.Point(33, 136);
            this.lblSNumber.Name = "lblSNumber";
            this.lblSNumber.Size = new System.Drawing.Size(69, 29);
            this.lblSNumber.TabIndex = 108;
            this.lblSNumber.Text = "0000";
            // 
            // txtSKeyword
            // 
            this.txtSKeyword.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtSKeyword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSKeyword.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.txtSKeyword.Location = new System.Drawing.Point(387, 17);
            this.txtSKeyword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSKeyword.MaxLength = 10;
            this.txtSKeyword.Name = "txtSKeyword";
            this.txtSKeyword.Size = new System.Drawing.Size(197, 33);
            this.txtSKeyword.TabIndex = 104;
            this.txtSKeyword.Tag = "S";
            this.txtSKeyword.Text = "0";
            this.txtSKeyword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDKeyword_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label1.Location = new System.Drawing.Point(590, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 23);
            this.label1.TabIndex = 105;
            this.label1.Text = "رقم الجوال :";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtSMobile);
            this.groupBox1.Controls.Add(this.txtSStatus);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSEnd);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtSName);
            this.groupBox1.Controls.Add(this.txtSStart);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(134, 50);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(606, 84);
            this.groupBox1.TabIndex = 107;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "بيانات المشترك";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label6.Location = new System.Drawing.Point(135, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 23);
            this.label6.TabIndex = 9;
            this.label6.Text = "الجوال :";
            // 
            // txtSMobile
            // 
            this.txtSMobile.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtSMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMobile.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.txtSMobile.Location = new System.Drawing.Point(3, 13);
            this.txtSMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSMobile.MaxLength = 10;
            this.txtSMobile.Name = "txtSMobile";
            this.txtSMobile.ReadOnly = true;
            this.txtSMobile.Size = new System.Drawing.Size(127, 33);
            this.txtSMobile.TabIndex = 8;
            this.txtSMobile.TabStop = false;
            // 
            // txtSStatus
            // 
            this.txtSStatus.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtSStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSStatus.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.txtSStatus.Location = new System.Drawing.Point(3, 50);
            this.txtSStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSStatus.MaxLength = 10;
            this.txtSStatus.Name = "txtSStatus";
            this.txtSStatus.Size = new System.Drawing.Size(97, 26);
            this.txtSStatus.TabIndex = 113;
            this.txtSStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label2.Location = new System.Drawing.Point(517, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 23);
            this.label2.TabIndex = 7;
            this.label2.Text = "الإسم :";
            // 
            // txtSEnd
            // 
            this.txtSEnd.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtSEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSEnd.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.txtSEnd.Location = new System.Drawing.Point(121, 50);
            this.txtSEnd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSEnd.MaxLength = 10;
            this.txtSEnd.Name = "txtSEnd";
            this.txtSEnd.ReadOnly = true;
            this.txtSEnd.Size = new System.Drawing.Size(119, 33);
            this.txtSEnd.TabIndex = 111;
            this.txtSEnd.TabStop = false;
            this.txtSEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label4.Location = new System.Drawing.Point(244, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 23);
            this.label4.TabIndex = 112;
            this.label4.Text = "الإنتهاء :";
            // 
            // txtSName
            // 
            this.txtSName.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtSName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSName.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.txtSName.Location = new System.Drawing.Point(262, 15);
            this.txtSName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSName.MaxLength = 10;
            this.txtSName.Name = "txtSName";
            this.txtSName.ReadOnly = true;
            this.txtSName.Size = new System.Drawing.Size(251, 33);
            this.txtSName.TabIndex = 6;
            this.txtSName.TabStop = false;
            // 
            // txtSStart
            // 
            this.txtSStart.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtSStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSStart.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.txtSStart.Location = new System.Drawing.Point(389, 50);
            this.txtSStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSStart.MaxLength = 10;
            this.txtSStart.Name = "txtSStart";
            this.txtSStart.ReadOnly = true;
            this.txtSStart.Size = new System.Drawing.Size(124, 33);
            this.txtSStart.TabIndex = 109;
            this.txtSStart.TabStop = false;
            this.txtSStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label3.Location = new System.Drawing.Point(517, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 23);
            this.label3.TabIndex = 110;
            this.label3.Text = "البداية :";
            // 
            // pnlDistination
            // 
            this.pnlDistination.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pnlDistination.Controls.Add(this.button4);
            this.pnlDistination.Controls.Add(this.ptrDMembers);
            this.pnlDistination.Controls.Add(this.lblDNumber);
            this.pnlDistination.Controls.Add(this.txtDKeyword);
            this.pnlDistination.Controls.Add(this.label16);
            this.pnlDistination.Controls.Add(this.groupBox2);
            this.pnlDistination.Location = new System.Drawing.Point(12, 186);
            this.pnlDistination.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlDistination.Name = "pnlDistination";
            this.pnlDistination.Size = new System.Drawing.Size(751, 159);
            this.pnlDistination.TabIndex = 1;
            this.pnlDistination.Visible = false;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.button4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.button4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button4.Location = new System.Drawing.Point(134, 9);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(121, 28);
            this.button4.TabIndex = 119;
            this.button4.Text = "قائمة البحث";
            this.button4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button4.UseVisualStyleBackColor = false;
            // 
            // ptrDMembers
            // 
            this.ptrDMembers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ptrDMembers.InitialImage = null;
            this.ptrDMembers.Location = new System.Drawing.Point(11, 9);
            this.ptrDMembers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ptrDMembers.Name = "ptrDMembers";
            this.ptrDMembers.Size = new System.Drawing.Size(107, 127);
            this.ptrDMembers.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ptrDMembers.TabIndex = 106;
            this.ptrDMembers.TabStop = false;
            // 
            // lblDNumber
            // 
            this.lblDNumber.AutoSize = true;
            this.lblDNumber.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDNumber.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblDNumber.Location = new System.Drawing.Point(33, 136);
            this.lblDNumber.Name = "lblDNumber";
            this.lblDNumber.Size = new System.Drawing.Size(69, 29);
            this.lblDNumber.TabIndex = 108;
            this.lblDNumber.Text = "0000";
            // 
            // txtDKeyword
            // 
            this.txtDKeyword.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtDKeyword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDKeyword.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.txtDKeyword.Location = new System.Drawing.Point(387, 11);
            this.txtDKeyword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDKeyword.MaxLength = 10;
            this.txtDKeyword.Name = "txtDKeyword";
            this.txtDKeyword.Size = new System.Drawing.Size(197, 33);
            this.txtDKeyword.TabIndex = 104;
            this.txtDKeyword.Tag = "D";
            this.txtDKeyword.Text = "0";
            this.txtDKeyword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDKeyword_KeyDown);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.label16.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label16.Location = new System.Drawing.Point(590, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(105, 23);
            this.label16.TabIndex = 105;
            this.label16.Text = "رقم الجوال :";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.txtDMobile);
            this.groupBox2.Controls.Add(this.txtDStatus);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.txtDEnd);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.txtDName);
            this.groupBox2.Controls.Add(this.txtDStart);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Location = new System.Drawing.Point(134, 42);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(555, 94);
            this.groupBox2.TabIndex = 107;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "بيانات المشترك";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.label17.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label17.Location = new System.Drawing.Point(135, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 23);
            this.label17.TabIndex = 9;
            this.label17.Text = "الجوال :";
            // 
            // txtDMobile
            // 
            this.txtDMobile.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtDMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDMobile.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.txtDMobile.Location = new System.Drawing.Point(3, 13);
            this.txtDMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDMobile.MaxLength = 10;
            this.txtDMobile.Name = "txtDMobile";
            this.txtDMobile.ReadOnly = true;
            this.txtDMobile.Size = new System.Drawing.Size(127, 33);
            this.txtDMobile.TabIndex = 8;
            this.txtDMobile.TabStop = false;
            // 
            // txtDStatus
            // 
            this.txtDStatus.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtDStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDStatus.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.txtDStatus.Location = new System.Drawing.Point(3, 50);
            this.txtDStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDStatus.MaxLength = 10;
            this.txtDStatus.Name = "txtDStatus";
            this.txtDStatus.Size = new System.Drawing.Size(97, 26);
            this.txtDStatus.TabIndex = 113;
            this.txtDStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.label18.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label18.Location = new System.Drawing.Point(491, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 23);
            this.label18.TabIndex = 7;
            this.label18.Text = "الإسم :";
            // 
            // txtDEnd
            // 
            this.txtDEnd.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtDEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDEnd.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.txtDEnd.Location = new System.Drawing.Point(121, 57);
            this.txtDEnd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDEnd.MaxLength = 10;
            this.txtDEnd.Name = "txtDEnd";
            this.txtDEnd.ReadOnly = true;
            this.txtDEnd.Size = new System.Drawing.Size(119, 33);
            this.txtDEnd.TabIndex = 111;
            this.txtDEnd.TabStop = false;
            this.txtDEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.label19.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label19.Location = new System.Drawing.Point(244, 63);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 23);
            this.label19.TabIndex = 112;
            this.label19.Text = "الإنتهاء :";
            // 
            // txtDName
            // 
            this.txtDName.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtDName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDName.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.txtDName.Location = new System.Drawing.Point(236, 15);
            this.txtDName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDName.MaxLength = 10;
            this.txtDName.Name = "txtDName";
            this.txtDName.ReadOnly = true;
            this.txtDName.Size = new System.Drawing.Size(251, 33);
            this.txtDName.TabIndex = 6;
            this.txtDName.TabStop = false;
            // 
            // txtDStart
            // 
            this.txtDStart.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtDStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDStart.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.txtDStart.Location = new System.Drawing.Point(363, 57);
            this.txtDStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDStart.MaxLength = 10;
            this.txtDStart.Name = "txtDStart";
            this.txtDStart.ReadOnly = true;
            this.txtDStart.Size = new System.Drawing.Size(124, 33);
            this.txtDStart.TabIndex = 109;
            this.txtDStart.TabStop = false;
            this.txtDStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.label20.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label20.Location = new System.Drawing.Point(491, 60);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 23);
            this.label20.TabIndex = 110;
            this.label20.Text = "البداية :";
            // 
            // pnlNew
            // 
            this.pnlNew.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pnlNew.Controls.Add(this.gbBio);
            this.pnlNew.Controls.Add(this.ptrMember);
            this.pnlNew.Controls.Add(this.gbAddress);
            this.pnlNew.Controls.Add(this.gbID);
            this.pnlNew.Controls.Add(this.gbInfo);
            this.pnlNew.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlNew.Location = new System.Drawing.Point(10, 349);
            this.pnlNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlNew.Name = "pnlNew";
            this.pnlNew.Size = new System.Drawing.Size(753, 258);
            this.pnlNew.TabIndex = 122;
            this.pnlNew.Visible = false;
            // 
            // gbBio
            // 
            this.gbBio.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbBio.Controls.Add(this.btnTakePicture);
            this.gbBio.Controls.Add(this.txtFingerTemplate);
            this.gbBio.Controls.Add(this.btnRegisterFinger);
            this.gbBio.Location = new System.Drawing.Point(47, 213);
            this.gbBio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbBio.Name = "gbBio";
            this.gbBio.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbBio.Size = new System.Drawing.Size(688, 42);
            this.gbBio.TabIndex = 108;
            this.gbBio.TabStop = false;
            this.gbBio.Text = "البيانات الحيوية ";
            // 
            // btnTakePicture
            // 
            this.btnTakePicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTakePicture.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnTakePicture.ForeColor = System.Drawing.Color.Maroon;
            this.btnTakePicture.Image = global::ZalveRix.Properties.Resources.takepic16;
            this.btnTakePicture.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTakePicture.Location = new System.Drawing.Point(20, 12);
            this.btnTakePicture.Name = "btnTakePicture";
            this.btnTakePicture.Size = new System.Drawing.Size(79, 27);
            this.btnTakePicture.TabIndex = 1;
            this.btnTakePicture.Text = "تصوير ";
            this.btnTakePicture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTakePicture.UseVisualStyleBackColor = false;
            this.btnTakePicture.Click += new System.EventHandler(this.btnTakePicture_Click);
            // 
            // txtFingerTemplate
            // 
            this.txtFingerTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFingerTemplate.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtFingerTemplate.Location = new System.Drawing.Point(231, 15);
            this.txtFingerTemplate.Name = "txtFingerTemplate";
            this.txtFingerTemplate.ReadOnly = true;
            this.txtFingerTemplate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFingerTemplate.Size = new System.Drawing.Size(445, 24);
            this.txtFingerTemplate.TabIndex = 101;
            // 
            // btnRegisterFinger
            // 
            this.btnRegisterFinger.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegisterFinger.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnRegisterFinger.ForeColor = System.Drawing.Color.Maroon;
            this.btnRegisterFinger.Image = global::ZalveRix.Properties.Resources.fingerprint241;
            this.btnRegisterFinger.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRegisterFinger.Location = new System.Drawing.Point(105, 13);
            this.btnRegisterFinger.Name = "btnRegisterFinger";
            this.btnRegisterFinger.Size = new System.Drawing.Size(109, 27);
            this.btnRegisterFinger.TabIndex = 0;
            this.btnRegisterFinger.Text = "تسجيل البصمة";
            this.btnRegisterFinger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRegisterFinger.UseVisualStyleBackColor = false;
            this.btnRegisterFinger.Click += new System.EventHandler(this.btnRegisterFinger_Click);
            // 
            // ptrMember
            // 
            this.ptrMember.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ptrMember.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ptrMember.Location = new System.Drawing.Point(13, 9);
            this.ptrMember.Margin = new System.Windows.Forms.Padding(2);
            this.ptrMember.Name = "ptrMember";
            this.ptrMember.Size = new System.Drawing.Size(107, 130);
            this.ptrMember.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ptrMember.TabIndex = 107;
            this.ptrMember.TabStop = false;
            // 
            // gbAddress
            // 
            this.gbAddress.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbAddress.Controls.Add(this.panel2);
            this.gbAddress.Enabled = false;
            this.gbAddress.Location = new System.Drawing.Point(135, 141);
            this.gbAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbAddress.Name = "gbAddress";
            this.gbAddress.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbAddress.Size = new System.Drawing.Size(610, 72);
            this.gbAddress.TabIndex = 106;
            this.gbAddress.TabStop = false;
            this.gbAddress.Text = "العنوان الوطني";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.panel2.Controls.Add(this.txtCityName);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.txtPostalZone);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtPlotIdentification);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.txtCitySubdivisionName);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.txtBuildingNumber);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtStreetName);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Location = new System.Drawing.Point(15, 15);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(585, 54);
            this.panel2.TabIndex = 0;
            // 
            // txtCityName
            // 
            this.txtCityName.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtCityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCityName.Location = new System.Drawing.Point(6, 31);
            this.txtCityName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCityName.MaxLength = 20;
            this.txtCityName.Name = "txtCityName";
            this.txtCityName.Size = new System.Drawing.Size(54, 24);
            this.txtCityName.TabIndex = 14;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label13.Location = new System.Drawing.Point(62, 33);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 17);
            this.label13.TabIndex = 15;
            this.label13.Text = "المدينه :";
            // 
            // txtPostalZone
            // 
            this.txtPostalZone.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtPostalZone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPostalZone.Location = new System.Drawing.Point(119, 30);
            this.txtPostalZone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPostalZone.MaxLength = 5;
            this.txtPostalZone.Name = "txtPostalZone";
            this.txtPostalZone.Size = new System.Drawing.Size(54, 24);
            this.txtPostalZone.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label5.Location = new System.Drawing.Point(171, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 17);
            this.label5.TabIndex = 13;
            this.label5.Text = "الرمز البريدي :";
            // 
            // txtPlotIdentification
            // 
            this.txtPlotIdentification.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtPlotIdentification.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlotIdentification.Location = new System.Drawing.Point(264, 30);
            this.txtPlotIdentification.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPlotIdentification.MaxLength = 4;
            this.txtPlotIdentification.Name = "txtPlotIdentification";
            this.txtPlotIdentification.Size = new System.Drawing.Size(54, 24);
            this.txtPlotIdentification.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label11.Location = new System.Drawing.Point(320, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 17);
            this.label11.TabIndex = 11;
            this.label11.Text = "الإضافي :";
            // 
            // txtCitySubdivisionName
            // 
            this.txtCitySubdivisionName.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtCitySubdivisionName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCitySubdivisionName.Location = new System.Drawing.Point(392, 30);
            this.txtCitySubdivisionName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCitySubdivisionName.Name = "txtCitySubdivisionName";
            this.txtCitySubdivisionName.Size = new System.Drawing.Size(122, 24);
            this.txtCitySubdivisionName.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label7.Location = new System.Drawing.Point(515, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 17);
            this.label7.TabIndex = 9;
            this.label7.Text = "الحي :";
            // 
            // txtBuildingNumber
            // 
            this.txtBuildingNumber.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtBuildingNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuildingNumber.Location = new System.Drawing.Point(165, 6);
            this.txtBuildingNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBuildingNumber.MaxLength = 4;
            this.txtBuildingNumber.Name = "txtBuildingNumber";
            this.txtBuildingNumber.Size = new System.Drawing.Size(54, 24);
            this.txtBuildingNumber.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label9.Location = new System.Drawing.Point(221, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 17);
            this.label9.TabIndex = 7;
            this.label9.Text = "المبنى :";
            // 
            // txtStreetName
            // 
            this.txtStreetName.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtStreetName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStreetName.Location = new System.Drawing.Point(312, 6);
            this.txtStreetName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtStreetName.Name = "txtStreetName";
            this.txtStreetName.Size = new System.Drawing.Size(201, 24);
            this.txtStreetName.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label8.Location = new System.Drawing.Point(515, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 5;
            this.label8.Text = "الشارع :";
            // 
            // gbID
            // 
            this.gbID.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbID.Controls.Add(this.cmbIdentificaiton);
            this.gbID.Controls.Add(this.label10);
            this.gbID.Controls.Add(this.txtIdentificaitonNo);
            this.gbID.Controls.Add(this.label12);
            this.gbID.Location = new System.Drawing.Point(135, 9);
            this.gbID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbID.Name = "gbID";
            this.gbID.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbID.Size = new System.Drawing.Size(609, 49);
            this.gbID.TabIndex = 104;
            this.gbID.TabStop = false;
            this.gbID.Text = "بيانات الهوية ";
            // 
            // cmbIdentificaiton
            // 
            this.cmbIdentificaiton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbIdentificaiton.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.cmbIdentificaiton.FormattingEnabled = true;
            this.cmbIdentificaiton.Items.AddRange(new object[] {
            "بطاقة هوية",
            "رخصة قيادة",
            "جواز",
            "إقامة",
            "أخرى"});
            this.cmbIdentificaiton.Location = new System.Drawing.Point(444, 18);
            this.cmbIdentificaiton.Name = "cmbIdentificaiton";
            this.cmbIdentificaiton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbIdentificaiton.Size = new System.Drawing.Size(99, 24);
            this.cmbIdentificaiton.TabIndex = 1;
            this.cmbIdentificaiton.Text = "بطاقة هوية";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label10.Location = new System.Drawing.Point(552, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 29);
            this.label10.TabIndex = 59;
            this.label10.Text = "النوع :";
            // 
            // txtIdentificaitonNo
            // 
            this.txtIdentificaitonNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIdentificaitonNo.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtIdentificaitonNo.Location = new System.Drawing.Point(234, 16);
            this.txtIdentificaitonNo.Name = "txtIdentificaitonNo";
            this.txtIdentificaitonNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIdentificaitonNo.Size = new System.Drawing.Size(127, 24);
            this.txtIdentificaitonNo.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label12.Location = new System.Drawing.Point(364, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 29);
            this.label12.TabIndex = 61;
            this.label12.Text = "رقم الهوية :";
            // 
            // gbInfo
            // 
            this.gbInfo.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbInfo.Controls.Add(this.label14);
            this.gbInfo.Controls.Add(this.txtMobileNo);
            this.gbInfo.Controls.Add(this.label15);
            this.gbInfo.Controls.Add(this.txtName);
            this.gbInfo.Controls.Add(this.label21);
            this.gbInfo.Controls.Add(this.label22);
            this.gbInfo.Controls.Add(this.label23);
            this.gbInfo.Controls.Add(this.cmbNationality);
            this.gbInfo.Controls.Add(this.dtpbirth);
            this.gbInfo.Controls.Add(this.cmbGender);
            this.gbInfo.Enabled = false;
            this.gbInfo.Location = new System.Drawing.Point(135, 58);
            this.gbInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbInfo.Size = new System.Drawing.Size(609, 80);
            this.gbInfo.TabIndex = 105;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "البيانات الشخصية";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label14.Location = new System.Drawing.Point(152, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 29);
            this.label14.TabIndex = 109;
            this.label14.Text = "رقم الجوال :";
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMobileNo.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtMobileNo.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.txtMobileNo.Location = new System.Drawing.Point(15, 16);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMobileNo.Size = new System.Drawing.Size(127, 30);
            this.txtMobileNo.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label15.Location = new System.Drawing.Point(321, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 29);
            this.label15.TabIndex = 108;
            this.label15.Text = "الجنس :";
            this.label15.Visible = false;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtName.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.txtName.Location = new System.Drawing.Point(239, 16);
            this.txtName.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtName.Name = "txtName";
            this.txtName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtName.Size = new System.Drawing.Size(289, 30);
            this.txtName.TabIndex = 0;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label21.Location = new System.Drawing.Point(172, 50);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(61, 29);
            this.label21.TabIndex = 58;
            this.label21.Text = "الجنسية :";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.label22.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label22.Location = new System.Drawing.Point(536, 16);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(52, 29);
            this.label22.TabIndex = 42;
            this.label22.Text = "الاسم :";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.label23.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label23.Location = new System.Drawing.Point(523, 50);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(84, 29);
            this.label23.TabIndex = 48;
            this.label23.Text = "تاريخ الميلاد :";
            // 
            // cmbNationality
            // 
            this.cmbNationality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNationality.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.cmbNationality.FormattingEnabled = true;
            this.cmbNationality.Items.AddRange(new object[] {
            "السعودية",
            "موروتانيا",
            "مصر",
            "ليبيا",
            "لبنان",
            "قطر",
            "فلسطين",
            "عمان",
            "سوريا",
            "تونس",
            "باكستان",
            "اليمن",
            "الهند",
            "المغرب",
            "العراق",
            "السودان",
            "الجزائر",
            "البحرين",
            "الأمارات",
            "الأردن",
            "اريتريا",
            "اثيوبيا",
            "أخرى"});
            this.cmbNationality.Location = new System.Drawing.Point(71, 51);
            this.cmbNationality.Name = "cmbNationality";
            this.cmbNationality.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbNationality.Size = new System.Drawing.Size(96, 24);
            this.cmbNationality.TabIndex = 4;
            this.cmbNationality.Text = "السعودية";
            // 
            // dtpbirth
            // 
            this.dtpbirth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpbirth.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpbirth.Location = new System.Drawing.Point(417, 53);
            this.dtpbirth.Name = "dtpbirth";
            this.dtpbirth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpbirth.RightToLeftLayout = true;
            this.dtpbirth.Size = new System.Drawing.Size(98, 24);
            this.dtpbirth.TabIndex = 2;
            // 
            // cmbGender
            // 
            this.cmbGender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbGender.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.cmbGender.FormattingEnabled = true;
            this.cmbGender.Items.AddRange(new object[] {
            "ذكر",
            "انثى"});
            this.cmbGender.Location = new System.Drawing.Point(256, 51);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbGender.Size = new System.Drawing.Size(63, 24);
            this.cmbGender.TabIndex = 3;
            this.cmbGender.Text = "ذكر";
            this.cmbGender.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.panel1.Controls.Add(this.btnBack);
            this.panel1.Location = new System.Drawing.Point(55, 611);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(708, 32);
            this.panel1.TabIndex = 123;
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnBack.ForeColor = System.Drawing.Color.Maroon;
            this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBack.Location = new System.Drawing.Point(600, 2);
            this.btnBack.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(105, 28);
            this.btnBack.TabIndex = 125;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "رجوع";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Visible = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Image = global::ZalveRix.Properties.Resources.Save161;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(402, 505);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(64, 27);
            this.btnSave.TabIndex = 131;
            this.btnSave.TabStop = false;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "حفظ";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.button1_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Image = global::ZalveRix.Properties.Resources.new16;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(331, 505);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 27);
            this.button1.TabIndex = 130;
            this.button1.TabStop = false;
            this.button1.Tag = "New";
            this.button1.Text = "جديد";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.Location = new System.Drawing.Point(696, 500);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(81, 27);
            this.btnClose.TabIndex = 132;
            this.btnClose.TabStop = false;
            this.btnClose.Tag = "";
            this.btnClose.Text = "Exit";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmTransfare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 565);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pnlMain);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmTransfare";
            this.Text = "تحويل بيانات الإشتراك";
            this.Load += new System.EventHandler(this.frmTransfare_Load);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.pnlMain.ResumeLayout(false);
            this.pnlSource.ResumeLayout(false);
            this.pnlSource.PerformLayout();
            this.pnlOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptrSMembers)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlDistination.ResumeLayout(false);
            this.pnlDistination.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptrDMembers)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlNew.ResumeLayout(false);
            this.gbBio.ResumeLayout(false);
            this.gbBio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptrMember)).EndInit();
            this.gbAddress.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gbID.ResumeLayout(false);
            this.gbID.PerformLayout();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.FlowLayoutPanel pnlMain;
        private System.Windows.Forms.Panel pnlSource;
        private System.Windows.Forms.Button btnMemberSearch;
        private System.Windows.Forms.FlowLayoutPanel pnlOptions;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnOld;
        private System.Windows.Forms.PictureBox ptrSMembers;
        private System.Windows.Forms.Label lblSNumber;
        private System.Windows.Forms.TextBox txtSKeyword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSMobile;
        private System.Windows.Forms.TextBox txtSStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSEnd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSName;
        private System.Windows.Forms.TextBox txtSStart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlDistination;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.PictureBox ptrDMembers;
        private System.Windows.Forms.Label lblDNumber;
        private System.Windows.Forms.TextBox txtDKeyword;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtDMobile;
        private System.Windows.Forms.TextBox txtDStatus;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtDEnd;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtDName;
        private System.Windows.Forms.TextBox txtDStart;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel pnlNew;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.PictureBox ptrMember;
        private System.Windows.Forms.GroupBox gbAddress;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtCityName;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtPostalZone;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPlotIdentification;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtCitySubdivisionName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBuildingNumber;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtStreetName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox gbID;
        private System.Windows.Forms.ComboBox cmbIdentificaiton;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtIdentificaitonNo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtMobileNo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbNationality;
        private System.Windows.Forms.DateTimePicker dtpbirth;
        private System.Windows.Forms.ComboBox cmbGender;
        private System.Windows.Forms.GroupBox gbBio;
        private System.Windows.Forms.Button btnTakePicture;
        private System.Windows.Forms.TextBox txtFingerTemplate;
        private System.Windows.Forms.Button btnRegisterFinger;
        private System.Windows.Forms.Button btnClose;
    }
}
