namespace ZalveRix.Accounting.Reports
{
    partial class frmTrailBalanceDet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrailBalanceDet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnExit = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTrailBalance = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.cmbAccount = new System.Windows.Forms.ComboBox();
            this.pdN = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.ckOtherAccounts = new System.Windows.Forms.CheckBox();
            this.gbPeriod = new System.Windows.Forms.GroupBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.plDate = new System.Windows.Forms.FlowLayoutPanel();
            this.txtFDay = new System.Windows.Forms.TextBox();
            this.txtFMonth = new System.Windows.Forms.TextBox();
            this.txtFYear = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTDay = new System.Windows.Forms.TextBox();
            this.txtTMonth = new System.Windows.Forms.TextBox();
            this.txtTYear = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.gbPeriod.SuspendLayout();
            this.plDate.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(238, 226, 217);
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::ZalveRix.Properties.Resources.Exit16;
            this.btnExit.Location = new System.Drawing.Point(878, 606);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(59, 30);
            this.btnExit.TabIndex = 34;
            this.btnExit.TabStop = false;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(751, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 23);
            this.label4.TabIndex = 33;
            this.label4.Text = "الرصيد";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(565, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 23);
            this.label3.TabIndex = 32;
            this.label3.Text = "الحركة ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(335, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 23);
            this.label2.TabIndex = 31;
            this.label2.Text = "الرصيد المدور";
            // 
            // lblTrailBalance
            // 
            this.lblTrailBalance.AutoSize = true;
            this.lblTrailBalance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblTrailBalance.ForeColor = System.Drawing.Color.Maroon;
            this.lblTrailBalance.Location = new System.Drawing.Point(397, 9);
            this.lblTrailBalance.Name = "lblTrailBalance";
            this.lblTrailBalance.Size = new System.Drawing.Size(144, 23);
            this.lblTrailBalance.TabIndex = 28;
            this.lblTrailBalance.Text = "ميزان المراجعة";
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(238, 226, 217);
            this.btnPrint.Image = global::ZalveRix.Properties.Resources.Print32;
            this.btnPrint.Location = new System.Drawing.Point(894, 108);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(41, 43);
            this.btnPrint.TabIndex = 26;
            this.btnPrint.TabStop = false;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.FromArgb(238, 226, 217);
            this.btnShow.Image = global::ZalveRix.Properties.Resources.Calendar48;
            this.btnShow.Location = new System.Drawing.Point(850, 108);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(38, 43);
            this.btnShow.TabIndex = 25;
            this.btnShow.TabStop = false;
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // cmbAccount
            // 
            this.cmbAccount.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.cmbAccount.FormattingEnabled = true;
            this.cmbAccount.Location = new System.Drawing.Point(339, 85);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(218, 21);
            this.cmbAccount.TabIndex = 35;
            this.cmbAccount.TabStop = false;
            // 
            // pdN
            // 
            this.pdN.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pdN_BeginPrint);
            this.pdN.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdN_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.pdN;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // ckOtherAccounts
            // 
            this.ckOtherAccounts.AutoSize = true;
            this.ckOtherAccounts.ForeColor = System.Drawing.Color.Navy;
            this.ckOtherAccounts.Location = new System.Drawing.Point(339, 65);
            this.ckOtherAccounts.Name = "ckOtherAccounts";
            this.ckOtherAccounts.Size = new System.Drawing.Size(104, 17);
            this.ckOtherAccounts.TabIndex = 36;
            this.ckOtherAccounts.TabStop = false;
            this.ckOtherAccounts.Text = "الحسابات الآخرى";
            this.ckOtherAccounts.UseVisualStyleBackColor = true;
            this.ckOtherAccounts.CheckedChanged += new System.EventHandler(this.ckOtherAccounts_CheckedChanged);
            // 
            // gbPeriod
            // 
            this.gbPeriod.Controls.Add(this.lblFrom);
            this.gbPeriod.Controls.Add(this.plDate);
            this.gbPeriod.Controls.Add(this.label8);
            this.gbPeriod.Controls.Add(this.flowLayoutPanel5);
            this.gbPeriod.Location = new System.Drawing.Point(12, 58);
            this.gbPeriod.Name = "gbPeriod";
            this.gbPeriod.Size = new System.Drawing.Size(311, 47);
            this.gbPeriod.TabIndex = 37;
            this.gbPeriod.TabStop = false;
            this.gbPeriod.Text = "الفترة الزمنية";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.ForeColor = System.Drawing.Color.Navy;
            this.lblFrom.Location = new System.Drawing.Point(279, 21);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(21, 13);
            this.lblFrom.TabIndex = 111;
            this.lblFrom.Text = "من";
            // 
            // plDate
            // 
            this.plDate.Controls.Add(this.txtFDay);
            this.plDate.Controls.Add(this.txtFMonth);
            this.plDate.Controls.Add(this.txtFYear);
            this.plDate.Controls.Add(this.flowLayoutPanel2);
            this.plDate.Controls.Add(this.flowLayoutPanel3);
            this.plDate.Location = new System.Drawing.Point(159, 14);
            this.plDate.Name = "plDate";
            this.plDate.Size = new System.Drawing.Size(114, 26);
            this.plDate.TabIndex = 112;
            // 
            // txtFDay
            // 
            this.txtFDay.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.txtFDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFDay.Location = new System.Drawing.Point(85, 3);
            this.txtFDay.Name = "txtFDay";
            this.txtFDay.Size = new System.Drawing.Size(26, 20);
            this.txtFDay.TabIndex = 0;
            // 
            // txtFMonth
            // 
            this.txtFMonth.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.txtFMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFMonth.Location = new System.Drawing.Point(53, 3);
            this.txtFMonth.Name = "txtFMonth";
            this.txtFMonth.Size = new System.Drawing.Size(26, 20);
            this.txtFMonth.TabIndex = 1;
            // 
            // txtFYear
            // 
            this.txtFYear.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.txtFYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFYear.Location = new System.Drawing.Point(9, 3);
            this.txtFYear.Name = "txtFYear";
            this.txtFYear.Size = new System.Drawing.Size(38, 20);
            this.txtFYear.TabIndex = 2;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.textBox1);
            this.flowLayoutPanel2.Controls.Add(this.textBox2);
            this.flowLayoutPanel2.Controls.Add(this.textBox3);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(-3, 29);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(114, 26);
            this.flowLayoutPanel2.TabIndex = 106;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox1.Location = new System.Drawing.Point(85, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(26, 20);
            this.textBox1.TabIndex = 0;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox2.Location = new System.Drawing.Point(53, 3);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(26, 20);
            this.textBox2.TabIndex = 1;
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox3.Location = new System.Drawing.Point(9, 3);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(38, 20);
            this.textBox3.TabIndex = 2;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.textBox4);
            this.flowLayoutPanel3.Controls.Add(this.textBox5);
            this.flowLayoutPanel3.Controls.Add(this.textBox6);
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(-3, 61);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(114, 26);
            this.flowLayoutPanel3.TabIndex = 107;
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox4.Location = new System.Drawing.Point(85, 3);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(26, 20);
            this.textBox4.TabIndex = 0;
            // 
            // textBox5
            // 
            this.textBox5.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox5.Location = new System.Drawing.Point(53, 3);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(26, 20);
            this.textBox5.TabIndex = 1;
            // 
            // textBox6
            // 
            this.textBox6.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox6.Location = new System.Drawing.Point(9, 3);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(38, 20);
            this.textBox6.TabIndex = 2;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.textBox7);
            this.flowLayoutPanel4.Controls.Add(this.textBox8);
            this.flowLayoutPanel4.Controls.Add(this.textBox9);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(-3, 29);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(114, 26);
            this.flowLayoutPanel4.TabIndex = 106;
            // 
            // textBox7
            // 
            this.textBox7.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox7.Location = new System.Drawing.Point(85, 3);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(26, 20);
            this.textBox7.TabIndex = 0;
            // 
            // textBox8
            // 
            this.textBox8.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox8.Location = new System.Drawing.Point(53, 3);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(26, 20);
            this.textBox8.TabIndex = 1;
            // 
            // textBox9
            // 
            this.textBox9.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox9.Location = new System.Drawing.Point(9, 3);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(38, 20);
            this.textBox9.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(126, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 13);
            this.label8.TabIndex = 114;
            this.label8.Text = "إلى ";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.txtTDay);
            this.flowLayoutPanel5.Controls.Add(this.txtTMonth);
            this.flowLayoutPanel5.Controls.Add(this.txtTYear);
            this.flowLayoutPanel5.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel5.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(6, 14);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(114, 26);
            this.flowLayoutPanel5.TabIndex = 113;
            // 
            // txtTDay
            // 
            this.txtTDay.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.txtTDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTDay.Location = new System.Drawing.Point(85, 3);
            this.txtTDay.Name = "txtTDay";
            this.txtTDay.Size = new System.Drawing.Size(26, 20);
            this.txtTDay.TabIndex = 0;
            // 
            // txtTMonth
            // 
            this.txtTMonth.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.txtTMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTMonth.Location = new System.Drawing.Point(53, 3);
            this.txtTMonth.Name = "txtTMonth";
            this.txtTMonth.Size = new System.Drawing.Size(26, 20);
            this.txtTMonth.TabIndex = 1;
            // 
            // txtTYear
            // 
            this.txtTYear.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.txtTYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTYear.Location = new System.Drawing.Point(9, 3);
            this.txtTYear.Name = "txtTYear";
            this.txtTYear.Size = new System.Drawing.Size(38, 20);
            this.txtTYear.TabIndex = 2;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.textBox13);
            this.flowLayoutPanel6.Controls.Add(this.textBox14);
            this.flowLayoutPanel6.Controls.Add(this.textBox15);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(-3, 29);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(114, 26);
            this.flowLayoutPanel6.TabIndex = 106;
            // 
            // textBox13
            // 
            this.textBox13.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox13.Location = new System.Drawing.Point(85, 3);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(26, 20);
            this.textBox13.TabIndex = 0;
            // 
            // textBox14
            // 
            this.textBox14.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox14.Location = new System.Drawing.Point(53, 3);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(26, 20);
            this.textBox14.TabIndex = 1;
            // 
            // textBox15
            // 
            this.textBox15.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox15.Location = new System.Drawing.Point(9, 3);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(38, 20);
            this.textBox15.TabIndex = 2;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.textBox16);
            this.flowLayoutPanel7.Controls.Add(this.textBox17);
            this.flowLayoutPanel7.Controls.Add(this.textBox18);
            this.flowLayoutPanel7.Controls.Add(this.flowLayoutPanel8);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(-3, 61);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(114, 26);
            this.flowLayoutPanel7.TabIndex = 107;
            // 
            // textBox16
            // 
            this.textBox16.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox16.Location = new System.Drawing.Point(85, 3);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(26, 20);
            this.textBox16.TabIndex = 0;
            // 
            // textBox17
            // 
            this.textBox17.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox17.Location = new System.Drawing.Point(53, 3);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(26, 20);
            this.textBox17.TabIndex = 1;
            // 
            // textBox18
            // 
            this.textBox18.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox18.Location = new System.Drawing.Point(9, 3);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(38, 20);
            this.textBox18.TabIndex = 2;
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Controls.Add(this.textBox19);
            this.flowLayoutPanel8.Controls.Add(this.textBox20);
            this.flowLayoutPanel8.Controls.Add(this.textBox21);
            this.flowLayoutPanel8.Location = new System.Drawing.Point(-3, 29);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(114, 26);
            this.flowLayoutPanel8.TabIndex = 106;
            // 
            // textBox19
            // 
            this.textBox19.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox19.Location = new System.Drawing.Point(85, 3);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(26, 20);
            this.textBox19.TabIndex = 0;
            // 
            // textBox20
            // 
            this.textBox20.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox20.Location = new System.Drawing.Point(53, 3);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(26, 20);
            this.textBox20.TabIndex = 1;
            // 
            // textBox21
            // 
            this.textBox21.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.textBox21.Location = new System.Drawing.Point(9, 3);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(38, 20);
            this.textBox21.TabIndex = 2;
            // 
            // dgResult
            // 
            this.dgResult.BackgroundColor = System.Drawing.Color.FromArgb(238, 226, 216);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(238, 236, 200);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgResult.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgResult.GridColor = System.Drawing.Color.Black;
            this.dgResult.Location = new System.Drawing.Point(12, 159);
            this.dgResult.MultiSelect = false;
            this.dgResult.Name = "dgResult";
            this.dgResult.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgResult.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgResult.RowHeadersVisible = false;
            this.dgResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgResult.Size = new System.Drawing.Size(925, 441);
            this.dgResult.TabIndex = 38;
            // 
            // frmTrailBalanceDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(238, 226, 216);
            this.ClientSize = new System.Drawing.Size(949, 642);
            this.ControlBox = false;
            this.Controls.Add(this.cmbAccount);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.gbPeriod);
            this.Controls.Add(this.ckOtherAccounts);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblTrailBalance);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnShow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTrailBalanceDet";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "ميزان المراجعه";
            this.Load += new System.EventHandler(this.frmTrailBalanceDet_Load);
            this.gbPeriod.ResumeLayout(false);
            this.gbPeriod.PerformLayout();
            this.plDate.ResumeLayout(false);
            this.plDate.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTrailBalance;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.ComboBox cmbAccount;
        private System.Drawing.Printing.PrintDocument pdN;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.CheckBox ckOtherAccounts;
        private System.Windows.Forms.GroupBox gbPeriod;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.FlowLayoutPanel plDate;
        private System.Windows.Forms.TextBox txtFDay;
        private System.Windows.Forms.TextBox txtFMonth;
        private System.Windows.Forms.TextBox txtFYear;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.TextBox txtTDay;
        private System.Windows.Forms.TextBox txtTMonth;
        private System.Windows.Forms.TextBox txtTYear;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.DataGridView dgResult;
    }
}
