namespace ZalveRix.AdvAccounting.Reports
{
    partial class frmReports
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblReportTitle = new System.Windows.Forms.Label();
            this.dgReports = new System.Windows.Forms.DataGridView();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.RepDate = new ZalveRix.CustomControl.DateControl();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgReports)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(715, 36);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(718, 494);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(617, 36);
            // 
            // ptrInfo
            // 
            this.ptrInfo.Location = new System.Drawing.Point(12, 494);
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.AutoSize = true;
            this.lblReportTitle.Font = new System.Drawing.Font("Times New Roman", 14F);
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblReportTitle.Location = new System.Drawing.Point(378, 12);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new System.Drawing.Size(53, 21);
            this.lblReportTitle.TabIndex = 0;
            this.lblReportTitle.Text = "label1";
            // 
            // dgReports
            // 
            this.dgReports.AllowUserToAddRows = false;
            this.dgReports.AllowUserToDeleteRows = false;
            this.dgReports.AllowUserToResizeColumns = false;
            this.dgReports.AllowUserToResizeRows = false;
            this.dgReports.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgReports.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgReports.ColumnHeadersHeight = 30;
            this.dgReports.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(5);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgReports.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgReports.GridColor = System.Drawing.Color.Black;
            this.dgReports.Location = new System.Drawing.Point(12, 81);
            this.dgReports.Name = "dgReports";
            this.dgReports.ReadOnly = true;
            this.dgReports.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgReports.RowHeadersVisible = false;
            this.dgReports.RowHeadersWidth = 65;
            this.dgReports.Size = new System.Drawing.Size(798, 407);
            this.dgReports.TabIndex = 1;
            this.dgReports.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgReports_RowsAdded);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnRefresh.Image = global::ZalveRix.Properties.Resources.refresh16;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefresh.Location = new System.Drawing.Point(135, 44);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(102, 28);
            this.btnRefresh.TabIndex = 114;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Text = "إنشاء التقرير";
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.button1_Click);
            // 
            // RepDate
            // 
            this.RepDate.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.RepDate.CalenderType = '\0';
            this.RepDate.Date = new System.DateTime(((long)(0)));
            this.RepDate.Location = new System.Drawing.Point(12, 46);
            this.RepDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RepDate.Name = "RepDate";
            this.RepDate.Size = new System.Drawing.Size(115, 28);
            this.RepDate.TabIndex = 141;
            this.RepDate.ValidateStatus = false;
            // 
            // frmReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.ClientSize = new System.Drawing.Size(822, 546);
            this.Controls.Add(this.RepDate);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.dgReports);
            this.Controls.Add(this.lblReportTitle);
            this.Name = "frmReports";
            this.Text = "التقارير";
            this.Load += new System.EventHandler(this.frmReports_Load);
            this.Controls.SetChildIndex(this.lblReportTitle, 0);
            this.Controls.SetChildIndex(this.dgReports, 0);
            this.Controls.SetChildIndex(this.btnRefresh, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.RepDate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgReports)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblReportTitle;
        private System.Windows.Forms.DataGridView dgReports;
        private System.Windows.Forms.Button btnRefresh;
        private ZalveRix.CustomControl.DateControl RepDate;
    }
}
