namespace ZalveRix.Items
{
    partial class frmItemPricList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgView = new System.Windows.Forms.DataGridView();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtFromDay = new System.Windows.Forms.TextBox();
            this.txtFromMonth = new System.Windows.Forms.TextBox();
            this.txtFromYear = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtToDay = new System.Windows.Forms.TextBox();
            this.txtToMonth = new System.Windows.Forms.TextBox();
            this.txtToYear = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.pnlSuplier = new System.Windows.Forms.Panel();
            this.cmbSupplier = new System.Windows.Forms.ComboBox();
            this.btnSupList = new System.Windows.Forms.Button();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.txtInvNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlInvInfo = new System.Windows.Forms.Panel();
            this.pnlOptions = new System.Windows.Forms.FlowLayoutPanel();
            this.ckPerProfit = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.pnlFix = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.pBar = new System.Windows.Forms.ToolStripProgressBar();
            this.lblMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnByInvNo = new System.Windows.Forms.Button();
            this.btnAll = new System.Windows.Forms.Button();
            this.btnOnlyWithStock = new System.Windows.Forms.Button();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgView)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlSuplier.SuspendLayout();
            this.pnlInvInfo.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.pnlFix.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(853, 60);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(856, 440);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(755, 60);
            // 
            // ptrInfo
            // 
            this.ptrInfo.Location = new System.Drawing.Point(9, 441);
            this.ttInfo.SetToolTip(this.ptrInfo, "انقر على السطر المراد تعديل سعر البيع ضغطتين");
            this.ptrInfo.Visible = true;
            // 
            // dgView
            // 
            this.dgView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgView.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgView.GridColor = System.Drawing.Color.Black;
            this.dgView.Location = new System.Drawing.Point(11, 121);
            this.dgView.Name = "dgView";
            this.dgView.ReadOnly = true;
            this.dgView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgView.Size = new System.Drawing.Size(937, 293);
            this.dgView.TabIndex = 1;
            this.dgView.Click += new System.EventHandler(this.dgView_Click);
            this.dgView.DoubleClick += new System.EventHandler(this.dgView_DoubleClick);
            this.dgView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgView_KeyDown);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.txtFromDay);
            this.flowLayoutPanel2.Controls.Add(this.txtFromMonth);
            this.flowLayoutPanel2.Controls.Add(this.txtFromYear);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(225, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(114, 28);
            this.flowLayoutPanel2.TabIndex = 19;
            // 
            // txtFromDay
            // 
            this.txtFromDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtFromDay.Location = new System.Drawing.Point(85, 3);
            this.txtFromDay.Name = "txtFromDay";
            this.txtFromDay.Size = new System.Drawing.Size(26, 22);
            this.txtFromDay.TabIndex = 0;
            // 
            // txtFromMonth
            // 
            this.txtFromMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtFromMonth.Location = new System.Drawing.Point(53, 3);
            this.txtFromMonth.Name = "txtFromMonth";
            this.txtFromMonth.Size = new System.Drawing.Size(26, 22);
            this.txtFromMonth.TabIndex = 1;
            // 
            // txtFromYear
            // 
            this.txtFromYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtFromYear.Location = new System.Drawing.Point(9, 3);
            this.txtFromYear.Name = "txtFromYear";
            this.txtFromYear.Size = new System.Drawing.Size(38, 22);
            this.txtFromYear.TabIndex = 2;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.txtToDay);
            this.flowLayoutPanel3.Controls.Add(this.txtToMonth);
            this.flowLayoutPanel3.Controls.Add(this.txtToYear);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(76, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(114, 26);
            this.flowLayoutPanel3.TabIndex = 20;
            // 
            // txtToDay
            // 
            this.txtToDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtToDay.Location = new System.Drawing.Point(85, 3);
            this.txtToDay.Name = "txtToDay";
            this.txtToDay.Size = new System.Drawing.Size(26, 22);
            this.txtToDay.TabIndex = 0;
            // 
            // txtToMonth
            // 
            this.txtToMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtToMonth.Location = new System.Drawing.Point(53, 3);
            this.txtToMonth.Name = "txtToMonth";
            this.txtToMonth.Size = new System.Drawing.Size(26, 22);
            this.txtToMonth.TabIndex = 1;
            // 
            // txtToYear
            // 
            this.txtToYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtToYear.Location = new System.Drawing.Point(9, 3);
            this.txtToYear.Name = "txtToYear";
            this.txtToYear.Size = new System.Drawing.Size(38, 22);
            this.txtToYear.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(196, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "إلى";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(345, 0);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(20, 13);
            this.lblFrom.TabIndex = 17;
            this.lblFrom.Text = "من";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblFrom);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel1.Controls.Add(this.btnReport);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 14);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(368, 39);
            this.flowLayoutPanel1.TabIndex = 21;
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnReport.Image = global::ZalveRix.Properties.Resources.kchart16;
            this.btnReport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReport.Location = new System.Drawing.Point(6, 3);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(64, 36);
            this.btnReport.TabIndex = 21;
            this.btnReport.Text = "F12";
            this.btnReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnShow.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.btnShow.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.Location = new System.Drawing.Point(10, 3);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(70, 35);
            this.btnShow.TabIndex = 23;
            this.btnShow.Text = "عرض ";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // pnlSuplier
            // 
            this.pnlSuplier.Controls.Add(this.cmbSupplier);
            this.pnlSuplier.Controls.Add(this.btnSupList);
            this.pnlSuplier.Controls.Add(this.lblSupplier);
            this.pnlSuplier.Location = new System.Drawing.Point(227, 3);
            this.pnlSuplier.Name = "pnlSuplier";
            this.pnlSuplier.Size = new System.Drawing.Size(292, 35);
            this.pnlSuplier.TabIndex = 24;
            this.pnlSuplier.Visible = false;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.cmbSupplier.FormattingEnabled = true;
            this.cmbSupplier.Location = new System.Drawing.Point(35, 7);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(204, 21);
            this.cmbSupplier.TabIndex = 85;
            // 
            // btnSupList
            // 
            this.btnSupList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnSupList.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnSupList.Location = new System.Drawing.Point(3, 6);
            this.btnSupList.Name = "btnSupList";
            this.btnSupList.Size = new System.Drawing.Size(26, 23);
            this.btnSupList.TabIndex = 83;
            this.btnSupList.UseVisualStyleBackColor = false;
            this.btnSupList.Click += new System.EventHandler(this.btnSupList_Click);
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(245, 11);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(36, 13);
            this.lblSupplier.TabIndex = 84;
            this.lblSupplier.Text = "المورد";
            // 
            // txtInvNo
            // 
            this.txtInvNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtInvNo.Location = new System.Drawing.Point(6, 4);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Size = new System.Drawing.Size(62, 22);
            this.txtInvNo.TabIndex = 87;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(70, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 88;
            this.label2.Text = "رقم الفاتورة";
            // 
            // pnlInvInfo
            // 
            this.pnlInvInfo.Controls.Add(this.label2);
            this.pnlInvInfo.Controls.Add(this.txtInvNo);
            this.pnlInvInfo.Location = new System.Drawing.Point(86, 3);
            this.pnlInvInfo.Name = "pnlInvInfo";
            this.pnlInvInfo.Size = new System.Drawing.Size(135, 29);
            this.pnlInvInfo.TabIndex = 89;
            this.pnlInvInfo.Visible = false;
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.pnlSuplier);
            this.pnlOptions.Controls.Add(this.pnlInvInfo);
            this.pnlOptions.Controls.Add(this.btnShow);
            this.pnlOptions.Location = new System.Drawing.Point(11, 75);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(522, 42);
            this.pnlOptions.TabIndex = 90;
            this.pnlOptions.Visible = false;
            // 
            // ckPerProfit
            // 
            this.ckPerProfit.AutoSize = true;
            this.ckPerProfit.Checked = true;
            this.ckPerProfit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckPerProfit.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckPerProfit.Location = new System.Drawing.Point(12, 42);
            this.ckPerProfit.Name = "ckPerProfit";
            this.ckPerProfit.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.ckPerProfit.Size = new System.Drawing.Size(176, 27);
            this.ckPerProfit.TabIndex = 91;
            this.ckPerProfit.Text = "إضهار هامش الربح كنسبة مئوية ";
            this.ckPerProfit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckPerProfit.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.button1.Image = global::ZalveRix.Properties.Resources.fix24;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(8, 14);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(260, 35);
            this.button1.TabIndex = 92;
            this.button1.Text = "بدء عملية الإصلاح";
            this.ttInfo.SetToolTip(this.button1, "في حالة عدم ظهور سعر تكلفة للصنف يمكن إصلاح التكلفة وعرضها");
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnlFix
            // 
            this.pnlFix.Controls.Add(this.button1);
            this.pnlFix.Location = new System.Drawing.Point(419, 422);
            this.pnlFix.Name = "pnlFix";
            this.pnlFix.Size = new System.Drawing.Size(278, 49);
            this.pnlFix.TabIndex = 3;
            this.pnlFix.TabStop = false;
            this.pnlFix.Text = "إصلاح التكلفة";
            this.pnlFix.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.flowLayoutPanel1);
            this.groupBox3.Location = new System.Drawing.Point(39, 415);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(374, 59);
            this.groupBox3.TabIndex = 93;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "عرض حركة الصنف";
            // 
            // bgw
            // 
            this.bgw.WorkerReportsProgress = true;
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pBar,
            this.lblMessage});
            this.statusStrip1.Location = new System.Drawing.Point(0, 474);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(960, 22);
            this.statusStrip1.TabIndex = 141;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // pBar
            // 
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(200, 16);
            this.pBar.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(945, 17);
            this.lblMessage.Spring = true;
            this.lblMessage.Text = "  ";
            // 
            // btnByInvNo
            // 
            this.btnByInvNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnByInvNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnByInvNo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.btnByInvNo.ForeColor = System.Drawing.Color.Maroon;
            this.btnByInvNo.Location = new System.Drawing.Point(3, 3);
            this.btnByInvNo.Name = "btnByInvNo";
            this.btnByInvNo.Size = new System.Drawing.Size(114, 55);
            this.btnByInvNo.TabIndex = 2;
            this.btnByInvNo.Tag = "4";
            this.btnByInvNo.Text = "اصناف فاتورة شراء";
            this.btnByInvNo.UseVisualStyleBackColor = false;
            this.btnByInvNo.Click += new System.EventHandler(this.Select_Options);
            // 
            // btnAll
            // 
            this.btnAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAll.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.btnAll.ForeColor = System.Drawing.Color.Maroon;
            this.btnAll.Location = new System.Drawing.Point(363, 3);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(114, 55);
            this.btnAll.TabIndex = 0;
            this.btnAll.Tag = "1";
            this.btnAll.Text = " جميع الأصناف";
            this.btnAll.UseVisualStyleBackColor = false;
            this.btnAll.Click += new System.EventHandler(this.Select_Options);
            // 
            // btnOnlyWithStock
            // 
            this.btnOnlyWithStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnOnlyWithStock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOnlyWithStock.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.btnOnlyWithStock.ForeColor = System.Drawing.Color.Maroon;
            this.btnOnlyWithStock.Location = new System.Drawing.Point(243, 3);
            this.btnOnlyWithStock.Name = "btnOnlyWithStock";
            this.btnOnlyWithStock.Size = new System.Drawing.Size(114, 55);
            this.btnOnlyWithStock.TabIndex = 1;
            this.btnOnlyWithStock.Tag = "2";
            this.btnOnlyWithStock.Text = "الأصناف بأرصدة";
            this.btnOnlyWithStock.UseVisualStyleBackColor = false;
            this.btnOnlyWithStock.Click += new System.EventHandler(this.Select_Options);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.btnAll);
            this.flowLayoutPanel5.Controls.Add(this.btnOnlyWithStock);
            this.flowLayoutPanel5.Controls.Add(this.button2);
            this.flowLayoutPanel5.Controls.Add(this.btnByInvNo);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(235, 1);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(480, 61);
            this.flowLayoutPanel5.TabIndex = 142;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.button2.ForeColor = System.Drawing.Color.Maroon;
            this.button2.Location = new System.Drawing.Point(123, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(114, 55);
            this.button2.TabIndex = 3;
            this.button2.Tag = "3";
            this.button2.Text = "اصناف مورد";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.Select_Options);
            // 
            // frmItemPricList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.ClientSize = new System.Drawing.Size(960, 496);
            this.Controls.Add(this.ckPerProfit);
            this.Controls.Add(this.flowLayoutPanel5);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.pnlFix);
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.dgView);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.KeyPreview = true;
            this.Name = "frmItemPricList";
            this.Text = "قائمة اسعار الصناف";
            this.Load += new System.EventHandler(this.frmItemPricList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItemPricList_KeyDown);
            this.Controls.SetChildIndex(this.dgView, 0);
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.pnlFix, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.statusStrip1, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel5, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.ckPerProfit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgView)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.pnlSuplier.ResumeLayout(false);
            this.pnlSuplier.PerformLayout();
            this.pnlInvInfo.ResumeLayout(false);
            this.pnlInvInfo.PerformLayout();
            this.pnlOptions.ResumeLayout(false);
            this.pnlFix.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgView;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox txtFromDay;
        private System.Windows.Forms.TextBox txtFromMonth;
        private System.Windows.Forms.TextBox txtFromYear;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.TextBox txtToDay;
        private System.Windows.Forms.TextBox txtToMonth;
        private System.Windows.Forms.TextBox txtToYear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Panel pnlSuplier;
        private System.Windows.Forms.ComboBox cmbSupplier;
        private System.Windows.Forms.Button btnSupList;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.TextBox txtInvNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlInvInfo;
        private System.Windows.Forms.FlowLayoutPanel pnlOptions;
        private System.Windows.Forms.CheckBox ckPerProfit;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox pnlFix;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar pBar;
        private System.Windows.Forms.ToolStripStatusLabel lblMessage;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Button btnAll;
        private System.Windows.Forms.Button btnOnlyWithStock;
        private System.Windows.Forms.Button btnByInvNo;
        private System.Windows.Forms.Button button2;
    }
}
