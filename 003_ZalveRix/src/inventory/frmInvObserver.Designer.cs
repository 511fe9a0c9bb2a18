namespace ZalveRix.inventory
{
    partial class frmInvObserver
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label3 = new System.Windows.Forms.Label();
            this.txtItemsQty = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPaperNo = new System.Windows.Forms.TextBox();
            this.dgPaper = new System.Windows.Forms.DataGridView();
            this.ckNew = new System.Windows.Forms.CheckBox();
            this.pd = new System.Drawing.Printing.PrintDocument();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.ckAll = new System.Windows.Forms.CheckBox();
            this.ckPrinted = new System.Windows.Forms.CheckBox();
            this.txtMonth = new System.Windows.Forms.TextBox();
            this.txtDay = new System.Windows.Forms.TextBox();
            this.lstLocation = new System.Windows.Forms.ListBox();
            this.ckChecked = new System.Windows.Forms.CheckBox();
            this.dgPerTime = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAddToPapers = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.btmAmounts = new System.Windows.Forms.Button();
            this.btnChecked = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgPaper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPerTime)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            this.label3.Location = new System.Drawing.Point(103, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 54;
            this.label3.Text = "العدد :";
            // 
            // txtItemsQty
            // 
            this.txtItemsQty.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtItemsQty.Location = new System.Drawing.Point(62, 7);
            this.txtItemsQty.Name = "txtItemsQty";
            this.txtItemsQty.ReadOnly = true;
            this.txtItemsQty.Size = new System.Drawing.Size(35, 22);
            this.txtItemsQty.TabIndex = 53;
            this.txtItemsQty.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(654, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 47;
            this.label2.Text = "عدد المحاضر:";
            // 
            // txtPaperNo
            // 
            this.txtPaperNo.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtPaperNo.Location = new System.Drawing.Point(613, 5);
            this.txtPaperNo.Name = "txtPaperNo";
            this.txtPaperNo.ReadOnly = true;
            this.txtPaperNo.Size = new System.Drawing.Size(35, 22);
            this.txtPaperNo.TabIndex = 46;
            this.txtPaperNo.Text = "0";
            // 
            // dgPaper
            // 
            this.dgPaper.AllowUserToAddRows = false;
            this.dgPaper.AllowUserToDeleteRows = false;
            this.dgPaper.AllowUserToResizeColumns = false;
            this.dgPaper.AllowUserToResizeRows = false;
            this.dgPaper.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPaper.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPaper.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Khaki;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPaper.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgPaper.GridColor = System.Drawing.Color.Black;
            this.dgPaper.Location = new System.Drawing.Point(65, 5);
            this.dgPaper.MultiSelect = false;
            this.dgPaper.Name = "dgPaper";
            this.dgPaper.ReadOnly = true;
            this.dgPaper.RowHeadersVisible = false;
            this.dgPaper.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPaper.Size = new System.Drawing.Size(536, 330);
            this.dgPaper.TabIndex = 37;
            this.dgPaper.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPaper_RowEnter);
            this.dgPaper.DoubleClick += new System.EventHandler(this.dgPaper_DoubleClick);
            // 
            // ckNew
            // 
            this.ckNew.AutoSize = true;
            this.ckNew.Checked = true;
            this.ckNew.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckNew.ForeColor = System.Drawing.Color.Navy;
            this.ckNew.Location = new System.Drawing.Point(400, 16);
            this.ckNew.Name = "ckNew";
            this.ckNew.Size = new System.Drawing.Size(48, 17);
            this.ckNew.TabIndex = 9;
            this.ckNew.Text = "جديد";
            this.ckNew.UseVisualStyleBackColor = true;
            this.ckNew.Click += new System.EventHandler(this.ckNew_CheckedChanged);
            // 
            // pd
            // 
            this.pd.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pd_BeginPrint);
            this.pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
            // 
            // txtYear
            // 
            this.txtYear.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYear.Location = new System.Drawing.Point(6, 16);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(41, 22);
            this.txtYear.TabIndex = 34;
            // 
            // ckAll
            // 
            this.ckAll.AutoSize = true;
            this.ckAll.ForeColor = System.Drawing.Color.Navy;
            this.ckAll.Location = new System.Drawing.Point(278, 15);
            this.ckAll.Name = "ckAll";
            this.ckAll.Size = new System.Drawing.Size(46, 17);
            this.ckAll.TabIndex = 10;
            this.ckAll.Text = "الكل";
            this.ckAll.UseVisualStyleBackColor = true;
            this.ckAll.Click += new System.EventHandler(this.ckAll_CheckedChanged);
            // 
            // ckPrinted
            // 
            this.ckPrinted.AutoSize = true;
            this.ckPrinted.ForeColor = System.Drawing.Color.Navy;
            this.ckPrinted.Location = new System.Drawing.Point(131, 15);
            this.ckPrinted.Name = "ckPrinted";
            this.ckPrinted.Size = new System.Drawing.Size(70, 17);
            this.ckPrinted.TabIndex = 7;
            this.ckPrinted.Text = "المطبوعة";
            this.ckPrinted.UseVisualStyleBackColor = true;
            this.ckPrinted.Click += new System.EventHandler(this.ckChecked_CheckedChanged);
            // 
            // txtMonth
            // 
            this.txtMonth.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonth.Location = new System.Drawing.Point(53, 16);
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.Size = new System.Drawing.Size(25, 22);
            this.txtMonth.TabIndex = 33;
            // 
            // txtDay
            // 
            this.txtDay.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDay.Location = new System.Drawing.Point(84, 16);
            this.txtDay.Name = "txtDay";
            this.txtDay.Size = new System.Drawing.Size(25, 22);
            this.txtDay.TabIndex = 32;
            // 
            // lstLocation
            // 
            this.lstLocation.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.lstLocation.FormattingEnabled = true;
            this.lstLocation.Location = new System.Drawing.Point(843, 3);
            this.lstLocation.Name = "lstLocation";
            this.lstLocation.Size = new System.Drawing.Size(62, 329);
            this.lstLocation.TabIndex = 36;
            this.lstLocation.DoubleClick += new System.EventHandler(this.lstLocation_DoubleClick);
            // 
            // ckChecked
            // 
            this.ckChecked.AutoSize = true;
            this.ckChecked.ForeColor = System.Drawing.Color.Navy;
            this.ckChecked.Location = new System.Drawing.Point(6, 15);
            this.ckChecked.Name = "ckChecked";
            this.ckChecked.Size = new System.Drawing.Size(64, 17);
            this.ckChecked.TabIndex = 8;
            this.ckChecked.Text = "المراجعة";
            this.ckChecked.UseVisualStyleBackColor = true;
            this.ckChecked.Click += new System.EventHandler(this.ckChecked_CheckedChanged);
            // 
            // dgPerTime
            // 
            this.dgPerTime.AllowUserToAddRows = false;
            this.dgPerTime.AllowUserToDeleteRows = false;
            this.dgPerTime.AllowUserToResizeColumns = false;
            this.dgPerTime.AllowUserToResizeRows = false;
            this.dgPerTime.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dgPerTime.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Khaki;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPerTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgPerTime.GridColor = System.Drawing.Color.Black;
            this.dgPerTime.Location = new System.Drawing.Point(607, 4);
            this.dgPerTime.Name = "dgPerTime";
            this.dgPerTime.ReadOnly = true;
            this.dgPerTime.RowHeadersVisible = false;
            this.dgPerTime.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPerTime.Size = new System.Drawing.Size(230, 330);
            this.dgPerTime.TabIndex = 41;
            this.dgPerTime.DoubleClick += new System.EventHandler(this.dgPerTime_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckAll);
            this.groupBox1.Controls.Add(this.ckNew);
            this.groupBox1.Controls.Add(this.ckPrinted);
            this.groupBox1.Controls.Add(this.ckChecked);
            this.groupBox1.Location = new System.Drawing.Point(431, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(474, 39);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtDay);
            this.groupBox2.Controls.Add(this.txtMonth);
            this.groupBox2.Controls.Add(this.txtYear);
            this.groupBox2.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox2.Location = new System.Drawing.Point(3, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(126, 42);
            this.groupBox2.TabIndex = 55;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "التاريخ";
            // 
            // btnAddToPapers
            // 
            this.btnAddToPapers.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnAddToPapers.Image = global::ZalveRix.Properties.Resources.Edit32;
            this.btnAddToPapers.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddToPapers.Location = new System.Drawing.Point(498, 2);
            this.btnAddToPapers.Name = "btnAddToPapers";
            this.btnAddToPapers.Size = new System.Drawing.Size(100, 28);
            this.btnAddToPapers.TabIndex = 52;
            this.btnAddToPapers.Text = "إضافة صنف";
            this.btnAddToPapers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddToPapers.UseVisualStyleBackColor = false;
            this.btnAddToPapers.Click += new System.EventHandler(this.btnAddToPapers_Click);
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnReport.Image = global::ZalveRix.Properties.Resources.kchart;
            this.btnReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReport.Location = new System.Drawing.Point(313, 2);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(158, 29);
            this.btnReport.TabIndex = 45;
            this.btnReport.Text = "تقرير اللجان";
            this.btnReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btmAmounts
            // 
            this.btmAmounts.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btmAmounts.Location = new System.Drawing.Point(170, 2);
            this.btmAmounts.Name = "btmAmounts";
            this.btmAmounts.Size = new System.Drawing.Size(130, 29);
            this.btmAmounts.TabIndex = 46;
            this.btmAmounts.Text = "قيمة الجرد";
            this.btmAmounts.UseVisualStyleBackColor = false;
            this.btmAmounts.Click += new System.EventHandler(this.btmAmounts_Click);
            // 
            // btnChecked
            // 
            this.btnChecked.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnChecked.Image = global::ZalveRix.Properties.Resources.eye;
            this.btnChecked.Location = new System.Drawing.Point(8, 54);
            this.btnChecked.Name = "btnChecked";
            this.btnChecked.Size = new System.Drawing.Size(49, 281);
            this.btnChecked.TabIndex = 44;
            this.btnChecked.UseVisualStyleBackColor = false;
            this.btnChecked.Click += new System.EventHandler(this.btnChecked_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnExit.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnExit.Location = new System.Drawing.Point(3, 448);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(97, 32);
            this.btnExit.TabIndex = 43;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnPrint.Image = global::ZalveRix.Properties.Resources.Print32;
            this.btnPrint.Location = new System.Drawing.Point(8, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 41);
            this.btnPrint.TabIndex = 42;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnSearch.ForeColor = System.Drawing.Color.Maroon;
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Ok24;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(371, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(54, 32);
            this.btnSearch.TabIndex = 39;
            this.btnSearch.Text = "F10";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnExit, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(920, 483);
            this.tableLayoutPanel1.TabIndex = 69;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lstLocation);
            this.panel3.Controls.Add(this.dgPerTime);
            this.panel3.Controls.Add(this.btnPrint);
            this.panel3.Controls.Add(this.btnChecked);
            this.panel3.Controls.Add(this.dgPaper);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 63);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(914, 339);
            this.panel3.TabIndex = 46;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtPaperNo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnAddToPapers);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btnReport);
            this.panel1.Controls.Add(this.btmAmounts);
            this.panel1.Controls.Add(this.txtItemsQty);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 408);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(914, 34);
            this.panel1.TabIndex = 44;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.btnSearch);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(914, 54);
            this.panel2.TabIndex = 45;
            // 
            // frmInvObserver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.ClientSize = new System.Drawing.Size(920, 483);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(923, 522);
            this.Name = "frmInvObserver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مراقب الجرد";
            this.Load += new System.EventHandler(this.frmInvObserver_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgPaper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPerTime)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtItemsQty;
        private System.Windows.Forms.Button btnAddToPapers;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPaperNo;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btmAmounts;
        private System.Windows.Forms.Button btnChecked;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridView dgPaper;
        private System.Windows.Forms.CheckBox ckNew;
        private System.Drawing.Printing.PrintDocument pd;
        private System.Windows.Forms.TextBox txtYear;
        private System.Windows.Forms.CheckBox ckAll;
        private System.Windows.Forms.CheckBox ckPrinted;
        private System.Windows.Forms.TextBox txtMonth;
        private System.Windows.Forms.TextBox txtDay;
        private System.Windows.Forms.ListBox lstLocation;
        private System.Windows.Forms.CheckBox ckChecked;
        private System.Windows.Forms.DataGridView dgPerTime;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
    }
}
