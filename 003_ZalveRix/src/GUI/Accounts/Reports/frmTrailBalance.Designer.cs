namespace ZalveRix.GUI.Accounts.Reports
{
    partial class frmTrailBalance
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtFrom = new ZalveRix.CustomControl.DateControl();
            this.dtTo = new ZalveRix.CustomControl.DateControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dgReport = new System.Windows.Forms.DataGridView();
            this.btnExecute = new System.Windows.Forms.Button();
            this.txtLevel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlLevel = new System.Windows.Forms.Panel();
            this.ckQuarterReport = new System.Windows.Forms.CheckBox();
            this.ckWithBalance = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdAll = new System.Windows.Forms.RadioButton();
            this.rdOperationAccount = new System.Windows.Forms.RadioButton();
            this.rdMainAccounts = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgReport)).BeginInit();
            this.pnlLevel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(981, 57);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(983, 577);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(883, 57);
            // 
            // ptrInfo
            // 
            this.ptrInfo.Location = new System.Drawing.Point(24, 577);
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.dtFrom.CalenderType = '\0';
            this.dtFrom.Date = new System.DateTime(0L);
            this.dtFrom.Location = new System.Drawing.Point(63, 64);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(112, 31);
            this.dtFrom.TabIndex = 2;
            this.dtFrom.ValidateStatus = false;
            // 
            // dtTo
            // 
            this.dtTo.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.dtTo.CalenderType = '\0';
            this.dtTo.Date = new System.DateTime(0L);
            this.dtTo.Location = new System.Drawing.Point(236, 64);
            this.dtTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(110, 29);
            this.dtTo.TabIndex = 3;
            this.dtTo.ValidateStatus = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.label1.Location = new System.Drawing.Point(28, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "من :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.label2.Location = new System.Drawing.Point(201, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 19);
            this.label2.TabIndex = 5;
            this.label2.Text = "إلى :";
            // 
            // dgReport
            // 
            this.dgReport.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dgReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgReport.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgReport.GridColor = System.Drawing.Color.Black;
            this.dgReport.Location = new System.Drawing.Point(26, 102);
            this.dgReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgReport.Name = "dgReport";
            this.dgReport.Size = new System.Drawing.Size(1049, 469);
            this.dgReport.TabIndex = 6;
            this.dgReport.DoubleClick += new System.EventHandler(this.dgReport_DoubleClick);
            // 
            // btnExecute
            // 
            this.btnExecute.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnExecute.Location = new System.Drawing.Point(355, 64);
            this.btnExecute.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(64, 29);
            this.btnExecute.TabIndex = 7;
            this.btnExecute.Text = "تنفيذ";
            this.btnExecute.UseVisualStyleBackColor = false;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // txtLevel
            // 
            this.txtLevel.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLevel.Location = new System.Drawing.Point(7, 4);
            this.txtLevel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLevel.Name = "txtLevel";
            this.txtLevel.Size = new System.Drawing.Size(43, 25);
            this.txtLevel.TabIndex = 75;
            this.txtLevel.Text = "2";
            this.txtLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            this.label3.Location = new System.Drawing.Point(53, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 19);
            this.label3.TabIndex = 76;
            this.label3.Text = "المستوى :";
            // 
            // pnlLevel
            // 
            this.pnlLevel.Controls.Add(this.txtLevel);
            this.pnlLevel.Controls.Add(this.label3);
            this.pnlLevel.Location = new System.Drawing.Point(93, 2);
            this.pnlLevel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlLevel.Name = "pnlLevel";
            this.pnlLevel.Size = new System.Drawing.Size(123, 31);
            this.pnlLevel.TabIndex = 78;
            this.pnlLevel.Visible = false;
            // 
            // ckQuarterReport
            // 
            this.ckQuarterReport.AutoSize = true;
            this.ckQuarterReport.ForeColor = System.Drawing.Color.Maroon;
            this.ckQuarterReport.Location = new System.Drawing.Point(279, 580);
            this.ckQuarterReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckQuarterReport.Name = "ckQuarterReport";
            this.ckQuarterReport.Size = new System.Drawing.Size(97, 23);
            this.ckQuarterReport.TabIndex = 141;
            this.ckQuarterReport.Text = "تقرير ربعي ";
            this.ckQuarterReport.UseVisualStyleBackColor = true;
            // 
            // ckWithBalance
            // 
            this.ckWithBalance.AutoSize = true;
            this.ckWithBalance.Checked = true;
            this.ckWithBalance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckWithBalance.ForeColor = System.Drawing.Color.Maroon;
            this.ckWithBalance.Location = new System.Drawing.Point(71, 580);
            this.ckWithBalance.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckWithBalance.Name = "ckWithBalance";
            this.ckWithBalance.Size = new System.Drawing.Size(168, 23);
            this.ckWithBalance.TabIndex = 142;
            this.ckWithBalance.Text = "فقط الحسابات بالأرصدة";
            this.ckWithBalance.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.rdAll);
            this.flowLayoutPanel1.Controls.Add(this.rdOperationAccount);
            this.flowLayoutPanel1.Controls.Add(this.rdMainAccounts);
            this.flowLayoutPanel1.Controls.Add(this.pnlLevel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(26, 26);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(590, 33);
            this.flowLayoutPanel1.TabIndex = 144;
            // 
            // rdAll
            // 
            this.rdAll.AutoSize = true;
            this.rdAll.Checked = true;
            this.rdAll.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.rdAll.ForeColor = System.Drawing.Color.Navy;
            this.rdAll.Location = new System.Drawing.Point(495, 3);
            this.rdAll.Name = "rdAll";
            this.rdAll.Size = new System.Drawing.Size(92, 17);
            this.rdAll.TabIndex = 145;
            this.rdAll.TabStop = true;
            this.rdAll.Text = "جميع الحسابات";
            this.rdAll.UseVisualStyleBackColor = true;
            this.rdAll.CheckedChanged += new System.EventHandler(this.rdOperationAccount_CheckedChanged);
            // 
            // rdOperationAccount
            // 
            this.rdOperationAccount.AutoSize = true;
            this.rdOperationAccount.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.rdOperationAccount.ForeColor = System.Drawing.Color.Navy;
            this.rdOperationAccount.Location = new System.Drawing.Point(369, 3);
            this.rdOperationAccount.Name = "rdOperationAccount";
            this.rdOperationAccount.Size = new System.Drawing.Size(120, 17);
            this.rdOperationAccount.TabIndex = 146;
            this.rdOperationAccount.Text = "حسابات الفرعية فقط";
            this.rdOperationAccount.UseVisualStyleBackColor = true;
            this.rdOperationAccount.CheckedChanged += new System.EventHandler(this.rdOperationAccount_CheckedChanged);
            // 
            // rdMainAccounts
            // 
            this.rdMainAccounts.AutoSize = true;
            this.rdMainAccounts.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.rdMainAccounts.ForeColor = System.Drawing.Color.Navy;
            this.rdMainAccounts.Location = new System.Drawing.Point(222, 3);
            this.rdMainAccounts.Name = "rdMainAccounts";
            this.rdMainAccounts.Size = new System.Drawing.Size(141, 17);
            this.rdMainAccounts.TabIndex = 147;
            this.rdMainAccounts.Text = "حسابات رئيسية بالمستوى";
            this.rdMainAccounts.UseVisualStyleBackColor = true;
            this.rdMainAccounts.CheckedChanged += new System.EventHandler(this.rdOperationAccount_CheckedChanged);
            // 
            // frmTrailBalance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1087, 615);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.ckWithBalance);
            this.Controls.Add(this.ckQuarterReport);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.dgReport);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.dtFrom);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmTrailBalance";
            this.Text = "ميزان المراجعة";
            this.Load += new System.EventHandler(this.frmTrailBalance_Load);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.dtFrom, 0);
            this.Controls.SetChildIndex(this.dtTo, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dgReport, 0);
            this.Controls.SetChildIndex(this.btnExecute, 0);
            this.Controls.SetChildIndex(this.ckQuarterReport, 0);
            this.Controls.SetChildIndex(this.ckWithBalance, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgReport)).EndInit();
            this.pnlLevel.ResumeLayout(false);
            this.pnlLevel.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZalveRix.CustomControl.DateControl dtFrom;
        private ZalveRix.CustomControl.DateControl dtTo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgReport;
        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.TextBox txtLevel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlLevel;
        private System.Windows.Forms.CheckBox ckQuarterReport;
        private System.Windows.Forms.CheckBox ckWithBalance;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.RadioButton rdAll;
        private System.Windows.Forms.RadioButton rdOperationAccount;
        private System.Windows.Forms.RadioButton rdMainAccounts;
    }
}
