namespace ZalveRix.GUI.Accounts
{
    partial class PostJR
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
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtFrom = new ZalveRix.CustomControl.DateControl();
            this.dtTo = new ZalveRix.CustomControl.DateControl();
            this.label3 = new System.Windows.Forms.Label();
            this.pbWaiting = new System.Windows.Forms.ProgressBar();
            this.bgP = new System.ComponentModel.BackgroundWorker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlCheck = new System.Windows.Forms.GroupBox();
            this.btnCheck = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblErrorCount = new System.Windows.Forms.Label();
            this.txtTotals = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdByMOVMNT = new System.Windows.Forms.RadioButton();
            this.rdAll = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gbOperations = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdFromList = new System.Windows.Forms.RadioButton();
            this.txtTransNo = new System.Windows.Forms.TextBox();
            this.rdSpeDoc = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.rdAllDocs = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbOperations = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnOperation = new System.Windows.Forms.Button();
            this.dgOperationsList = new System.Windows.Forms.DataGridView();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.bgP2 = new System.ComponentModel.BackgroundWorker();
            this.groupBox1.SuspendLayout();
            this.pnlCheck.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gbOperations.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOperationsList)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(223, -1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(205, 25);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "ترحيل العمليات للحسابات";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(127, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 19);
            this.label2.TabIndex = 109;
            this.label2.Text = "من :";
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dtFrom.CalenderType = '\0';
            this.dtFrom.Date = new System.DateTime(0L);
            this.dtFrom.Location = new System.Drawing.Point(8, 17);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(117, 31);
            this.dtFrom.TabIndex = 108;
            this.dtFrom.ValidateStatus = false;
            // 
            // dtTo
            // 
            this.dtTo.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dtTo.CalenderType = '\0';
            this.dtTo.Date = new System.DateTime(0L);
            this.dtTo.Location = new System.Drawing.Point(7, 50);
            this.dtTo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(117, 31);
            this.dtTo.TabIndex = 111;
            this.dtTo.ValidateStatus = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            this.label3.Location = new System.Drawing.Point(127, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 19);
            this.label3.TabIndex = 112;
            this.label3.Text = "إلى :";
            // 
            // pbWaiting
            // 
            this.pbWaiting.Location = new System.Drawing.Point(12, 387);
            this.pbWaiting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pbWaiting.Name = "pbWaiting";
            this.pbWaiting.Size = new System.Drawing.Size(620, 19);
            this.pbWaiting.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbWaiting.TabIndex = 113;
            this.pbWaiting.Visible = false;
            // 
            // bgP
            // 
            this.bgP.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgP_DoWork);
            this.bgP.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgP_RunWorkerCompleted);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtFrom);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtTo);
            this.groupBox1.Location = new System.Drawing.Point(458, 2);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(167, 88);
            this.groupBox1.TabIndex = 117;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "الفترة";
            // 
            // pnlCheck
            // 
            this.pnlCheck.Controls.Add(this.btnCheck);
            this.pnlCheck.Location = new System.Drawing.Point(296, 167);
            this.pnlCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlCheck.Name = "pnlCheck";
            this.pnlCheck.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlCheck.Size = new System.Drawing.Size(346, 55);
            this.pnlCheck.TabIndex = 119;
            this.pnlCheck.TabStop = false;
            this.pnlCheck.Text = "الفحص والتحقق";
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnCheck.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.btnCheck.ForeColor = System.Drawing.Color.Navy;
            this.btnCheck.Image = ZalveRix.Properties.Resources.Search161;
            this.btnCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheck.Location = new System.Drawing.Point(9, 16);
            this.btnCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(315, 35);
            this.btnCheck.TabIndex = 116;
            this.btnCheck.Text = "عرض القيـــــــــــــود";
            this.btnCheck.UseVisualStyleBackColor = false;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(15, 417);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 19);
            this.label1.TabIndex = 113;
            this.label1.Text = "عدد الأخطاء في القيود المرحلة :";
            // 
            // lblErrorCount
            // 
            this.lblErrorCount.AutoSize = true;
            this.lblErrorCount.ForeColor = System.Drawing.Color.Black;
            this.lblErrorCount.Location = new System.Drawing.Point(221, 417);
            this.lblErrorCount.Name = "lblErrorCount";
            this.lblErrorCount.Size = new System.Drawing.Size(15, 19);
            this.lblErrorCount.TabIndex = 120;
            this.lblErrorCount.Text = "0";
            // 
            // txtTotals
            // 
            this.txtTotals.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtTotals.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotals.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtTotals.Location = new System.Drawing.Point(108, 358);
            this.txtTotals.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTotals.Name = "txtTotals";
            this.txtTotals.Size = new System.Drawing.Size(448, 18);
            this.txtTotals.TabIndex = 121;
            this.txtTotals.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdByMOVMNT);
            this.groupBox2.Controls.Add(this.rdAll);
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(14, 24);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(279, 47);
            this.groupBox2.TabIndex = 122;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "خيارات الترحيل";
            // 
            // rdByMOVMNT
            // 
            this.rdByMOVMNT.AutoSize = true;
            this.rdByMOVMNT.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.rdByMOVMNT.Location = new System.Drawing.Point(12, 18);
            this.rdByMOVMNT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdByMOVMNT.Name = "rdByMOVMNT";
            this.rdByMOVMNT.Size = new System.Drawing.Size(107, 23);
            this.rdByMOVMNT.TabIndex = 1;
            this.rdByMOVMNT.Text = "عمليات معينة";
            this.rdByMOVMNT.UseVisualStyleBackColor = true;
            this.rdByMOVMNT.Click += new System.EventHandler(this.PostingOptionsChange);
            // 
            // rdAll
            // 
            this.rdAll.AutoSize = true;
            this.rdAll.Checked = true;
            this.rdAll.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.rdAll.Location = new System.Drawing.Point(154, 19);
            this.rdAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdAll.Name = "rdAll";
            this.rdAll.Size = new System.Drawing.Size(116, 23);
            this.rdAll.TabIndex = 0;
            this.rdAll.TabStop = true;
            this.rdAll.Text = "جميع العمليات ";
            this.rdAll.UseVisualStyleBackColor = true;
            this.rdAll.Click += new System.EventHandler(this.PostingOptionsChange);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.gbOperations);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(14, 72);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(628, 96);
            this.flowLayoutPanel1.TabIndex = 123;
            // 
            // gbOperations
            // 
            this.gbOperations.Controls.Add(this.panel1);
            this.gbOperations.Controls.Add(this.label4);
            this.gbOperations.Controls.Add(this.cmbOperations);
            this.gbOperations.Enabled = false;
            this.gbOperations.Location = new System.Drawing.Point(13, 2);
            this.gbOperations.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbOperations.Name = "gbOperations";
            this.gbOperations.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbOperations.Size = new System.Drawing.Size(439, 88);
            this.gbOperations.TabIndex = 124;
            this.gbOperations.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdFromList);
            this.panel1.Controls.Add(this.txtTransNo);
            this.panel1.Controls.Add(this.rdSpeDoc);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.rdAllDocs);
            this.panel1.Location = new System.Drawing.Point(3, 43);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(431, 41);
            this.panel1.TabIndex = 120;
            // 
            // rdFromList
            // 
            this.rdFromList.AutoSize = true;
            this.rdFromList.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.rdFromList.Location = new System.Drawing.Point(218, 9);
            this.rdFromList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdFromList.Name = "rdFromList";
            this.rdFromList.Size = new System.Drawing.Size(88, 23);
            this.rdFromList.TabIndex = 127;
            this.rdFromList.Text = "من القائمة";
            this.rdFromList.UseVisualStyleBackColor = true;
            this.rdFromList.CheckedChanged += new System.EventHandler(this.DocTypeOp);
            // 
            // txtTransNo
            // 
            this.txtTransNo.BackColor = System.Drawing.SystemColors.Info;
            this.txtTransNo.Enabled = false;
            this.txtTransNo.Location = new System.Drawing.Point(5, 9);
            this.txtTransNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTransNo.Name = "txtTransNo";
            this.txtTransNo.Size = new System.Drawing.Size(67, 25);
            this.txtTransNo.TabIndex = 125;
            this.txtTransNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTransNo_KeyPress);
            // 
            // rdSpeDoc
            // 
            this.rdSpeDoc.AutoSize = true;
            this.rdSpeDoc.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.rdSpeDoc.Location = new System.Drawing.Point(119, 8);
            this.rdSpeDoc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdSpeDoc.Name = "rdSpeDoc";
            this.rdSpeDoc.Size = new System.Drawing.Size(98, 23);
            this.rdSpeDoc.TabIndex = 126;
            this.rdSpeDoc.Text = "مستند معين";
            this.rdSpeDoc.UseVisualStyleBackColor = true;
            this.rdSpeDoc.CheckedChanged += new System.EventHandler(this.DocTypeOp);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(74, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 19);
            this.label5.TabIndex = 113;
            this.label5.Text = "الرقم :";
            // 
            // rdAllDocs
            // 
            this.rdAllDocs.AutoSize = true;
            this.rdAllDocs.Checked = true;
            this.rdAllDocs.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.rdAllDocs.Location = new System.Drawing.Point(305, 8);
            this.rdAllDocs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdAllDocs.Name = "rdAllDocs";
            this.rdAllDocs.Size = new System.Drawing.Size(123, 23);
            this.rdAllDocs.TabIndex = 123;
            this.rdAllDocs.TabStop = true;
            this.rdAllDocs.Text = "جميع المستندات";
            this.rdAllDocs.UseVisualStyleBackColor = true;
            this.rdAllDocs.CheckedChanged += new System.EventHandler(this.DocTypeOp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(373, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 19);
            this.label4.TabIndex = 110;
            this.label4.Text = "العملية : ";
            // 
            // cmbOperations
            // 
            this.cmbOperations.BackColor = System.Drawing.Color.LemonChiffon;
            this.cmbOperations.FormattingEnabled = true;
            this.cmbOperations.Location = new System.Drawing.Point(230, 13);
            this.cmbOperations.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbOperations.Name = "cmbOperations";
            this.cmbOperations.Size = new System.Drawing.Size(139, 25);
            this.cmbOperations.TabIndex = 119;
            this.cmbOperations.SelectedIndexChanged += new System.EventHandler(this.cmbOperations_SelectedIndexChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.button1);
            this.flowLayoutPanel2.Controls.Add(this.button2);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(421, 28);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(212, 39);
            this.flowLayoutPanel2.TabIndex = 124;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.YellowGreen;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Image = ZalveRix.Properties.Resources.posticon;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(112, 2);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(97, 33);
            this.button1.TabIndex = 111;
            this.button1.Tag = "1";
            this.button1.Text = "ترحيل";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.ChangeFormType);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Tomato;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Image = ZalveRix.Properties.Resources.unposticon;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.Location = new System.Drawing.Point(9, 2);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(97, 33);
            this.button2.TabIndex = 112;
            this.button2.Tag = "2";
            this.button2.Text = "فك ترحيل";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.ChangeFormType);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.ForeColor = System.Drawing.Color.Maroon;
            this.btnExit.Image = ZalveRix.Properties.Resources.Exit24;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(554, 411);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(79, 40);
            this.btnExit.TabIndex = 115;
            this.btnExit.TabStop = false;
            this.btnExit.Tag = "Exit";
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOperation
            // 
            this.btnOperation.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnOperation.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnOperation.ForeColor = System.Drawing.Color.Maroon;
            this.btnOperation.Image = ZalveRix.Properties.Resources.OK16;
            this.btnOperation.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOperation.Location = new System.Drawing.Point(13, 179);
            this.btnOperation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOperation.Name = "btnOperation";
            this.btnOperation.Size = new System.Drawing.Size(264, 37);
            this.btnOperation.TabIndex = 110;
            this.btnOperation.Text = "بدء العملية";
            this.btnOperation.UseVisualStyleBackColor = false;
            this.btnOperation.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // dgOperationsList
            // 
            this.dgOperationsList.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dgOperationsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            gridCellStyle.Font = new System.Drawing.Font("Segoe UI", 10F);
            gridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgOperationsList.DefaultCellStyle = gridCellStyle;
            this.dgOperationsList.GridColor = System.Drawing.Color.Black;
            this.dgOperationsList.Location = new System.Drawing.Point(15, 2);
            this.dgOperationsList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgOperationsList.Name = "dgOperationsList";
            this.dgOperationsList.RowHeadersVisible = false;
            this.dgOperationsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgOperationsList.Size = new System.Drawing.Size(612, 121);
            this.dgOperationsList.TabIndex = 125;
            this.dgOperationsList.DoubleClick += new System.EventHandler(this.dgOperationsList_DoubleClick);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.dgOperationsList);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(12, 225);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(630, 125);
            this.flowLayoutPanel3.TabIndex = 126;
            // 
            // bgP2
            // 
            this.bgP2.WorkerReportsProgress = true;
            this.bgP2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgP2_DoWork);
            this.bgP2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgP2_ProgressChanged);
            this.bgP2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgP2_RunWorkerCompleted);
            // 
            // PostJR
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(648, 479);
            this.Controls.Add(this.flowLayoutPanel3);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.txtTotals);
            this.Controls.Add(this.lblErrorCount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlCheck);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pbWaiting);
            this.Controls.Add(this.btnOperation);
            this.Controls.Add(this.lblTitle);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PostJR";
            this.Text = "PostJR";
            this.Load += new System.EventHandler(this.PostJR_Load);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.btnOperation, 0);
            this.Controls.SetChildIndex(this.pbWaiting, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.pnlCheck, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lblErrorCount, 0);
            this.Controls.SetChildIndex(this.txtTotals, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel3, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlCheck.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gbOperations.ResumeLayout(false);
            this.gbOperations.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgOperationsList)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnOperation;
        private System.Windows.Forms.Label label2;
        private ZalveRix.CustomControl.DateControl dtFrom;
        private ZalveRix.CustomControl.DateControl dtTo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ProgressBar pbWaiting;
        private System.Windows.Forms.Button btnExit;
        private System.ComponentModel.BackgroundWorker bgP;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox pnlCheck;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblErrorCount;
        private System.Windows.Forms.TextBox txtTotals;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdByMOVMNT;
        private System.Windows.Forms.RadioButton rdAll;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox gbOperations;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rdAllDocs;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbOperations;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RadioButton rdSpeDoc;
        private System.Windows.Forms.TextBox txtTransNo;
        private System.Windows.Forms.RadioButton rdFromList;
        private System.Windows.Forms.DataGridView dgOperationsList;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.ComponentModel.BackgroundWorker bgP2;
    }
}
