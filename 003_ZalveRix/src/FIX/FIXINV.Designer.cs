namespace ZalveRix.FIX
{
    partial class FIXINV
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdVersionCompatibilty = new System.Windows.Forms.RadioButton();
            this.rdNotCorrectTotal = new System.Windows.Forms.RadioButton();
            this.rdHidenDet = new System.Windows.Forms.RadioButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblMessages = new System.Windows.Forms.ToolStripStatusLabel();
            this.trMessage = new System.Windows.Forms.Timer(this.components);
            this.pnlDetails = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlVersionCompatibilty = new System.Windows.Forms.FlowLayoutPanel();
            this.ckISSYear = new System.Windows.Forms.CheckBox();
            this.ckINVNOMOV = new System.Windows.Forms.CheckBox();
            this.ckINVLN = new System.Windows.Forms.CheckBox();
            this.ckMCNO = new System.Windows.Forms.CheckBox();
            this.pnlOperation = new System.Windows.Forms.Panel();
            this.lblOperationType = new System.Windows.Forms.Label();
            this.cmbOperation = new System.Windows.Forms.ComboBox();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.lblFrom = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtToDay = new System.Windows.Forms.TextBox();
            this.txtToMonth = new System.Windows.Forms.TextBox();
            this.txtToYear = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtFromDay = new System.Windows.Forms.TextBox();
            this.txtFromMonth = new System.Windows.Forms.TextBox();
            this.txtFromYear = new System.Windows.Forms.TextBox();
            this.txtHTotal = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDTotal = new System.Windows.Forms.TextBox();
            this.txtDiff = new System.Windows.Forms.TextBox();
            this.pnlTotal = new System.Windows.Forms.Panel();
            this.btnFix = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnFindInv = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.pnlVersionCompatibilty.SuspendLayout();
            this.pnlOperation.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.pnlTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(7, 307);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(550, 23);
            this.progressBar1.TabIndex = 2;
            // 
            // dgResult
            // 
            this.dgResult.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgResult.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgResult.GridColor = System.Drawing.Color.Black;
            this.dgResult.Location = new System.Drawing.Point(7, 100);
            this.dgResult.Name = "dgResult";
            this.dgResult.ReadOnly = true;
            this.dgResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgResult.Size = new System.Drawing.Size(550, 201);
            this.dgResult.TabIndex = 3;
            this.dgResult.DoubleClick += new System.EventHandler(this.dgResult_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdVersionCompatibilty);
            this.groupBox1.Controls.Add(this.rdNotCorrectTotal);
            this.groupBox1.Controls.Add(this.rdHidenDet);
            this.groupBox1.Location = new System.Drawing.Point(7, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(548, 44);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "المشاكل";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // rdVersionCompatibilty
            // 
            this.rdVersionCompatibilty.AutoSize = true;
            this.rdVersionCompatibilty.Location = new System.Drawing.Point(159, 17);
            this.rdVersionCompatibilty.Name = "rdVersionCompatibilty";
            this.rdVersionCompatibilty.Size = new System.Drawing.Size(90, 17);
            this.rdVersionCompatibilty.TabIndex = 18;
            this.rdVersionCompatibilty.TabStop = true;
            this.rdVersionCompatibilty.Text = "توافقية النسخ";
            this.rdVersionCompatibilty.UseVisualStyleBackColor = true;
            this.rdVersionCompatibilty.CheckedChanged += new System.EventHandler(this.rdVersionCompatibilty_CheckedChanged);
            // 
            // rdNotCorrectTotal
            // 
            this.rdNotCorrectTotal.AutoSize = true;
            this.rdNotCorrectTotal.Location = new System.Drawing.Point(267, 17);
            this.rdNotCorrectTotal.Name = "rdNotCorrectTotal";
            this.rdNotCorrectTotal.Size = new System.Drawing.Size(118, 17);
            this.rdNotCorrectTotal.TabIndex = 1;
            this.rdNotCorrectTotal.TabStop = true;
            this.rdNotCorrectTotal.Text = "الإجمالي غير مطابق";
            this.rdNotCorrectTotal.UseVisualStyleBackColor = true;
            this.rdNotCorrectTotal.CheckedChanged += new System.EventHandler(this.selectProblems);
            // 
            // rdHidenDet
            // 
            this.rdHidenDet.AutoSize = true;
            this.rdHidenDet.Location = new System.Drawing.Point(408, 16);
            this.rdHidenDet.Name = "rdHidenDet";
            this.rdHidenDet.Size = new System.Drawing.Size(102, 17);
            this.rdHidenDet.TabIndex = 0;
            this.rdHidenDet.TabStop = true;
            this.rdHidenDet.Text = "محتوى غير ظاهر";
            this.rdHidenDet.UseVisualStyleBackColor = true;
            this.rdHidenDet.CheckedChanged += new System.EventHandler(this.selectProblems);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblMessages});
            this.statusStrip1.Location = new System.Drawing.Point(0, 379);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(568, 26);
            this.statusStrip1.TabIndex = 121;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblMessages
            // 
            this.lblMessages.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblMessages.ForeColor = System.Drawing.Color.Maroon;
            this.lblMessages.Name = "lblMessages";
            this.lblMessages.Size = new System.Drawing.Size(553, 21);
            this.lblMessages.Spring = true;
            this.lblMessages.Text = " ";
            this.lblMessages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trMessage
            // 
            this.trMessage.Interval = 1500;
            this.trMessage.Tick += new System.EventHandler(this.trMessage_Tick);
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.pnlVersionCompatibilty);
            this.pnlDetails.Controls.Add(this.pnlOperation);
            this.pnlDetails.Controls.Add(this.pnlDate);
            this.pnlDetails.Location = new System.Drawing.Point(5, 61);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(550, 37);
            this.pnlDetails.TabIndex = 122;
            // 
            // pnlVersionCompatibilty
            // 
            this.pnlVersionCompatibilty.Controls.Add(this.ckISSYear);
            this.pnlVersionCompatibilty.Controls.Add(this.ckINVNOMOV);
            this.pnlVersionCompatibilty.Controls.Add(this.ckINVLN);
            this.pnlVersionCompatibilty.Controls.Add(this.ckMCNO);
            this.pnlVersionCompatibilty.Location = new System.Drawing.Point(181, 3);
            this.pnlVersionCompatibilty.Name = "pnlVersionCompatibilty";
            this.pnlVersionCompatibilty.Size = new System.Drawing.Size(366, 21);
            this.pnlVersionCompatibilty.TabIndex = 123;
            this.pnlVersionCompatibilty.Visible = false;
            // 
            // ckISSYear
            // 
            this.ckISSYear.AutoSize = true;
            this.ckISSYear.ForeColor = System.Drawing.Color.Maroon;
            this.ckISSYear.Location = new System.Drawing.Point(285, 3);
            this.ckISSYear.Name = "ckISSYear";
            this.ckISSYear.Size = new System.Drawing.Size(78, 17);
            this.ckISSYear.TabIndex = 0;
            this.ckISSYear.Text = "حقل السنة";
            this.ckISSYear.UseVisualStyleBackColor = true;
            // 
            // ckINVNOMOV
            // 
            this.ckINVNOMOV.AutoSize = true;
            this.ckINVNOMOV.ForeColor = System.Drawing.Color.Maroon;
            this.ckINVNOMOV.Location = new System.Drawing.Point(169, 3);
            this.ckINVNOMOV.Name = "ckINVNOMOV";
            this.ckINVNOMOV.Size = new System.Drawing.Size(110, 17);
            this.ckINVNOMOV.TabIndex = 1;
            this.ckINVNOMOV.Text = "رقم الفاتورة ونوعها";
            this.ckINVNOMOV.UseVisualStyleBackColor = true;
            // 
            // ckINVLN
            // 
            this.ckINVLN.AutoSize = true;
            this.ckINVLN.ForeColor = System.Drawing.Color.Maroon;
            this.ckINVLN.Location = new System.Drawing.Point(86, 3);
            this.ckINVLN.Name = "ckINVLN";
            this.ckINVLN.Size = new System.Drawing.Size(77, 17);
            this.ckINVLN.TabIndex = 2;
            this.ckINVLN.Text = "رقم السطر";
            this.ckINVLN.UseVisualStyleBackColor = true;
            // 
            // ckMCNO
            // 
            this.ckMCNO.AutoSize = true;
            this.ckMCNO.ForeColor = System.Drawing.Color.Maroon;
            this.ckMCNO.Location = new System.Drawing.Point(8, 3);
            this.ckMCNO.Name = "ckMCNO";
            this.ckMCNO.Size = new System.Drawing.Size(72, 17);
            this.ckMCNO.TabIndex = 3;
            this.ckMCNO.Text = "رقم الجهاز";
            this.ckMCNO.UseVisualStyleBackColor = true;
            // 
            // pnlOperation
            // 
            this.pnlOperation.Controls.Add(this.lblOperationType);
            this.pnlOperation.Controls.Add(this.cmbOperation);
            this.pnlOperation.Location = new System.Drawing.Point(12, 3);
            this.pnlOperation.Name = "pnlOperation";
            this.pnlOperation.Size = new System.Drawing.Size(163, 30);
            this.pnlOperation.TabIndex = 126;
            this.pnlOperation.Visible = false;
            // 
            // lblOperationType
            // 
            this.lblOperationType.AutoSize = true;
            this.lblOperationType.Location = new System.Drawing.Point(104, 4);
            this.lblOperationType.Name = "lblOperationType";
            this.lblOperationType.Size = new System.Drawing.Size(58, 13);
            this.lblOperationType.TabIndex = 125;
            this.lblOperationType.Text = "نوع العملية";
            // 
            // cmbOperation
            // 
            this.cmbOperation.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.cmbOperation.FormattingEnabled = true;
            this.cmbOperation.Location = new System.Drawing.Point(3, 0);
            this.cmbOperation.Name = "cmbOperation";
            this.cmbOperation.Size = new System.Drawing.Size(95, 21);
            this.cmbOperation.TabIndex = 123;
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.lblFrom);
            this.pnlDate.Controls.Add(this.flowLayoutPanel3);
            this.pnlDate.Controls.Add(this.lblTo);
            this.pnlDate.Controls.Add(this.flowLayoutPanel2);
            this.pnlDate.Location = new System.Drawing.Point(262, 39);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(285, 30);
            this.pnlDate.TabIndex = 127;
            this.pnlDate.Visible = false;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.ForeColor = System.Drawing.Color.Maroon;
            this.lblFrom.Location = new System.Drawing.Point(260, 7);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(21, 13);
            this.lblFrom.TabIndex = 123;
            this.lblFrom.Text = "من";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.txtToDay);
            this.flowLayoutPanel3.Controls.Add(this.txtToMonth);
            this.flowLayoutPanel3.Controls.Add(this.txtToYear);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(1, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(114, 26);
            this.flowLayoutPanel3.TabIndex = 126;
            // 
            // txtToDay
            // 
            this.txtToDay.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtToDay.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtToDay.Location = new System.Drawing.Point(85, 3);
            this.txtToDay.Name = "txtToDay";
            this.txtToDay.Size = new System.Drawing.Size(26, 20);
            this.txtToDay.TabIndex = 0;
            // 
            // txtToMonth
            // 
            this.txtToMonth.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtToMonth.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtToMonth.Location = new System.Drawing.Point(53, 3);
            this.txtToMonth.Name = "txtToMonth";
            this.txtToMonth.Size = new System.Drawing.Size(26, 20);
            this.txtToMonth.TabIndex = 1;
            // 
            // txtToYear
            // 
            this.txtToYear.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtToYear.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtToYear.Location = new System.Drawing.Point(9, 3);
            this.txtToYear.Name = "txtToYear";
            this.txtToYear.Size = new System.Drawing.Size(38, 20);
            this.txtToYear.TabIndex = 2;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.ForeColor = System.Drawing.Color.Maroon;
            this.lblTo.Location = new System.Drawing.Point(113, 8);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(24, 13);
            this.lblTo.TabIndex = 124;
            this.lblTo.Text = "إلى";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.txtFromDay);
            this.flowLayoutPanel2.Controls.Add(this.txtFromMonth);
            this.flowLayoutPanel2.Controls.Add(this.txtFromYear);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(140, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(114, 27);
            this.flowLayoutPanel2.TabIndex = 125;
            // 
            // txtFromDay
            // 
            this.txtFromDay.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtFromDay.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFromDay.Location = new System.Drawing.Point(85, 3);
            this.txtFromDay.Name = "txtFromDay";
            this.txtFromDay.Size = new System.Drawing.Size(26, 20);
            this.txtFromDay.TabIndex = 0;
            // 
            // txtFromMonth
            // 
            this.txtFromMonth.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtFromMonth.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFromMonth.Location = new System.Drawing.Point(53, 3);
            this.txtFromMonth.Name = "txtFromMonth";
            this.txtFromMonth.Size = new System.Drawing.Size(26, 20);
            this.txtFromMonth.TabIndex = 1;
            // 
            // txtFromYear
            // 
            this.txtFromYear.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtFromYear.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFromYear.Location = new System.Drawing.Point(9, 3);
            this.txtFromYear.Name = "txtFromYear";
            this.txtFromYear.Size = new System.Drawing.Size(38, 20);
            this.txtFromYear.TabIndex = 2;
            // 
            // txtHTotal
            // 
            this.txtHTotal.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtHTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHTotal.Location = new System.Drawing.Point(205, 7);
            this.txtHTotal.Name = "txtHTotal";
            this.txtHTotal.ReadOnly = true;
            this.txtHTotal.Size = new System.Drawing.Size(50, 20);
            this.txtHTotal.TabIndex = 123;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(256, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 126;
            this.label1.Text = "النظري :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(151, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 128;
            this.label2.Text = "الفعلي :";
            // 
            // txtDTotal
            // 
            this.txtDTotal.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtDTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDTotal.Location = new System.Drawing.Point(91, 8);
            this.txtDTotal.Name = "txtDTotal";
            this.txtDTotal.ReadOnly = true;
            this.txtDTotal.Size = new System.Drawing.Size(59, 20);
            this.txtDTotal.TabIndex = 127;
            // 
            // txtDiff
            // 
            this.txtDiff.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtDiff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiff.Location = new System.Drawing.Point(21, 8);
            this.txtDiff.Name = "txtDiff";
            this.txtDiff.ReadOnly = true;
            this.txtDiff.Size = new System.Drawing.Size(59, 20);
            this.txtDiff.TabIndex = 129;
            // 
            // pnlTotal
            // 
            this.pnlTotal.Controls.Add(this.label1);
            this.pnlTotal.Controls.Add(this.txtDiff);
            this.pnlTotal.Controls.Add(this.txtHTotal);
            this.pnlTotal.Controls.Add(this.txtDTotal);
            this.pnlTotal.Controls.Add(this.label2);
            this.pnlTotal.Location = new System.Drawing.Point(8, 336);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(309, 33);
            this.pnlTotal.TabIndex = 130;
            this.pnlTotal.Visible = false;
            // 
            // btnFix
            // 
            this.btnFix.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnFix.Enabled = false;
            this.btnFix.ForeColor = System.Drawing.Color.Maroon;
            this.btnFix.Image = global::ZalveRix.Properties.Resources.Ok24;
            this.btnFix.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFix.Location = new System.Drawing.Point(408, 338);
            this.btnFix.Name = "btnFix";
            this.btnFix.Size = new System.Drawing.Size(83, 32);
            this.btnFix.TabIndex = 16;
            this.btnFix.Text = "إصلاح";
            this.btnFix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFix.UseVisualStyleBackColor = false;
            this.btnFix.Click += new System.EventHandler(this.btnFix_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnClose.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnClose.Location = new System.Drawing.Point(496, 338);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(62, 32);
            this.btnClose.TabIndex = 15;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnFindInv
            // 
            this.btnFindInv.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnFindInv.ForeColor = System.Drawing.Color.Maroon;
            this.btnFindInv.Image = global::ZalveRix.Properties.Resources.eye;
            this.btnFindInv.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFindInv.Location = new System.Drawing.Point(323, 338);
            this.btnFindInv.Name = "btnFindInv";
            this.btnFindInv.Size = new System.Drawing.Size(83, 32);
            this.btnFindInv.TabIndex = 1;
            this.btnFindInv.Text = "البحث ";
            this.btnFindInv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindInv.UseVisualStyleBackColor = false;
            this.btnFindInv.Click += new System.EventHandler(this.btnFindInv_Click);
            // 
            // FIXINV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.ClientSize = new System.Drawing.Size(568, 405);
            this.ControlBox = false;
            this.Controls.Add(this.pnlTotal);
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnFix);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnFindInv);
            this.Name = "FIXINV";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إصلاح الفواتير";
            this.Load += new System.EventHandler(this.FIXINV_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlDetails.ResumeLayout(false);
            this.pnlVersionCompatibilty.ResumeLayout(false);
            this.pnlVersionCompatibilty.PerformLayout();
            this.pnlOperation.ResumeLayout(false);
            this.pnlOperation.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnFindInv;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.DataGridView dgResult;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnFix;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdHidenDet;
        private System.Windows.Forms.RadioButton rdNotCorrectTotal;
        private System.Windows.Forms.RadioButton rdVersionCompatibilty;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblMessages;
        private System.Windows.Forms.Timer trMessage;
        private System.Windows.Forms.FlowLayoutPanel pnlDetails;
        private System.Windows.Forms.FlowLayoutPanel pnlVersionCompatibilty;
        private System.Windows.Forms.CheckBox ckISSYear;
        private System.Windows.Forms.CheckBox ckINVNOMOV;
        private System.Windows.Forms.CheckBox ckINVLN;
        private System.Windows.Forms.ComboBox cmbOperation;
        private System.Windows.Forms.Label lblOperationType;
        private System.Windows.Forms.Panel pnlOperation;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox txtFromDay;
        private System.Windows.Forms.TextBox txtFromMonth;
        private System.Windows.Forms.TextBox txtFromYear;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.TextBox txtToDay;
        private System.Windows.Forms.TextBox txtToMonth;
        private System.Windows.Forms.TextBox txtToYear;
        private System.Windows.Forms.Panel pnlDate;
        private System.Windows.Forms.TextBox txtHTotal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDTotal;
        private System.Windows.Forms.TextBox txtDiff;
        private System.Windows.Forms.Panel pnlTotal;
        private System.Windows.Forms.CheckBox ckMCNO;
    }
}
