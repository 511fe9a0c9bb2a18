namespace ZalveRix.Accounts
{
    partial class frmAcReports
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcReports));
            this.dgAccountSummary = new System.Windows.Forms.DataGridView();
            this.lblAccountReport = new System.Windows.Forms.Label();
            this.txtTotalAccount = new System.Windows.Forms.TextBox();
            this.lblAccountState = new System.Windows.Forms.Label();
            this.pdAccountReport = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.ckBalance = new System.Windows.Forms.CheckBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgAccountSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // dgAccountSummary
            // 
            this.dgAccountSummary.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dgAccountSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgAccountSummary.GridColor = System.Drawing.SystemColors.ControlText;
            this.dgAccountSummary.Location = new System.Drawing.Point(12, 50);
            this.dgAccountSummary.MultiSelect = false;
            this.dgAccountSummary.Name = "dgAccountSummary";
            this.dgAccountSummary.ReadOnly = true;
            this.dgAccountSummary.RowHeadersVisible = false;
            this.dgAccountSummary.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dgAccountSummary.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgAccountSummary.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            this.dgAccountSummary.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.dgAccountSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgAccountSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgAccountSummary.Size = new System.Drawing.Size(668, 475);
            this.dgAccountSummary.TabIndex = 0;
            this.dgAccountSummary.DoubleClick += new System.EventHandler(this.dgAccountSummary_DoubleClick);
            this.dgAccountSummary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAcReports_KeyDown);
            // 
            // lblAccountReport
            // 
            this.lblAccountReport.AutoSize = true;
            this.lblAccountReport.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountReport.ForeColor = System.Drawing.Color.Navy;
            this.lblAccountReport.Location = new System.Drawing.Point(260, 10);
            this.lblAccountReport.Name = "lblAccountReport";
            this.lblAccountReport.Size = new System.Drawing.Size(129, 25);
            this.lblAccountReport.TabIndex = 1;
            this.lblAccountReport.Text = "كشف حساب";
            // 
            // txtTotalAccount
            // 
            this.txtTotalAccount.Location = new System.Drawing.Point(594, 531);
            this.txtTotalAccount.Name = "txtTotalAccount";
            this.txtTotalAccount.ReadOnly = true;
            this.txtTotalAccount.Size = new System.Drawing.Size(86, 20);
            this.txtTotalAccount.TabIndex = 3;
            // 
            // lblAccountState
            // 
            this.lblAccountState.AutoSize = true;
            this.lblAccountState.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountState.ForeColor = System.Drawing.Color.Red;
            this.lblAccountState.Location = new System.Drawing.Point(558, 534);
            this.lblAccountState.Name = "lblAccountState";
            this.lblAccountState.Size = new System.Drawing.Size(30, 13);
            this.lblAccountState.TabIndex = 4;
            this.lblAccountState.Text = "دائن";
            // 
            // pdAccountReport
            // 
            this.pdAccountReport.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pdAccountReport_BeginPrint);
            this.pdAccountReport.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdAccountReport_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.pdAccountReport;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = global::ZalveRix.Properties.Resources.Print32;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(621, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(60, 39);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "F8";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnExit.Location = new System.Drawing.Point(492, 5);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(55, 39);
            this.btnExit.TabIndex = 6;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // ckBalance
            // 
            this.ckBalance.AutoSize = true;
            this.ckBalance.Checked = true;
            this.ckBalance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckBalance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.ckBalance.Location = new System.Drawing.Point(12, 533);
            this.ckBalance.Name = "ckBalance";
            this.ckBalance.Size = new System.Drawing.Size(121, 17);
            this.ckBalance.TabIndex = 7;
            this.ckBalance.Text = "عرض الرصيد السابق";
            this.ckBalance.UseVisualStyleBackColor = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnRefresh.ForeColor = System.Drawing.Color.Black;
            this.btnRefresh.Image = global::ZalveRix.Properties.Resources.reload;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefresh.Location = new System.Drawing.Point(553, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(60, 39);
            this.btnRefresh.TabIndex = 8;
            this.btnRefresh.Text = "F6";
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // frmAcReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(691, 558);
            this.ControlBox = false;
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.ckBalance);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblAccountState);
            this.Controls.Add(this.txtTotalAccount);
            this.Controls.Add(this.lblAccountReport);
            this.Controls.Add(this.dgAccountSummary);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcReports";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "كشف حساب";
            this.Load += new System.EventHandler(this.frmAcReports_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAcReports_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgAccountSummary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgAccountSummary;
        private System.Windows.Forms.Label lblAccountReport;
        private System.Windows.Forms.TextBox txtTotalAccount;
        private System.Windows.Forms.Label lblAccountState;
        private System.Drawing.Printing.PrintDocument pdAccountReport;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.CheckBox ckBalance;
        private System.Windows.Forms.Button btnRefresh;
    }
}
