namespace ZalveRix.Reports
{
    partial class frmSummaryReports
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSummaryReports));
            this.lblFrom = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pdPreview = new System.Windows.Forms.PrintPreviewDialog();
            this.tooltips = new System.Windows.Forms.ToolTip(this.components);
            this.err = new System.Windows.Forms.ErrorProvider(this.components);
            this.dtFrom = new ZalveRix.CustomControl.DateControl();
            this.dtTo = new ZalveRix.CustomControl.DateControl();
            this.label2 = new System.Windows.Forms.Label();
            this.dgReport = new System.Windows.Forms.DataGridView();
            this.ckShif = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgReport)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(500, 41);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(502, 285);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(402, 41);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // ptrInfo
            // 
            this.ptrInfo.Location = new System.Drawing.Point(5, 297);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblFrom.Location = new System.Drawing.Point(11, 50);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(26, 19);
            this.lblFrom.TabIndex = 2;
            this.lblFrom.Text = "من";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(152, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 19);
            this.label1.TabIndex = 3;
            this.label1.Text = "إلى";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnSearch.ForeColor = System.Drawing.Color.Maroon;
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(296, 45);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 33);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "تنفيذ";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tooltips.SetToolTip(this.btnSearch, "بحث");
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pdPreview
            // 
            this.pdPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pdPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pdPreview.ClientSize = new System.Drawing.Size(400, 300);
            this.pdPreview.Enabled = true;
            this.pdPreview.Icon = ((System.Drawing.Icon)(resources.GetObject("pdPreview.Icon")));
            this.pdPreview.Name = "pdPreview";
            this.pdPreview.Visible = false;
            // 
            // err
            // 
            this.err.ContainerControl = this;
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.dtFrom.CalenderType = '\0';
            this.dtFrom.Date = new System.DateTime(((long)(0)));
            this.dtFrom.Location = new System.Drawing.Point(32, 46);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(110, 30);
            this.dtFrom.TabIndex = 84;
            this.dtFrom.ValidateStatus = false;
            // 
            // dtTo
            // 
            this.dtTo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.dtTo.CalenderType = '\0';
            this.dtTo.Date = new System.DateTime(((long)(0)));
            this.dtTo.Location = new System.Drawing.Point(180, 46);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(110, 30);
            this.dtTo.TabIndex = 83;
            this.dtTo.ValidateStatus = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(240, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 19);
            this.label2.TabIndex = 141;
            this.label2.Text = "تقرير الإجمالية";
            // 
            // dgReport
            // 
            this.dgReport.AllowUserToAddRows = false;
            this.dgReport.AllowUserToDeleteRows = false;
            this.dgReport.AllowUserToOrderColumns = true;
            this.dgReport.AllowUserToResizeColumns = false;
            this.dgReport.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgReport.Location = new System.Drawing.Point(6, 82);
            this.dgReport.MultiSelect = false;
            this.dgReport.Name = "dgReport";
            this.dgReport.ReadOnly = true;
            this.dgReport.RowHeadersVisible = false;
            this.dgReport.Size = new System.Drawing.Size(588, 193);
            this.dgReport.TabIndex = 142;
            // 
            // ckShif
            // 
            this.ckShif.AutoSize = true;
            this.ckShif.ForeColor = System.Drawing.Color.Maroon;
            this.ckShif.Location = new System.Drawing.Point(46, 278);
            this.ckShif.Name = "ckShif";
            this.ckShif.Size = new System.Drawing.Size(111, 23);
            this.ckShif.TabIndex = 143;
            this.ckShif.Text = "نظام الشفتات";
            this.ckShif.UseVisualStyleBackColor = true;
            // 
            // frmSummaryReports
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.ClientSize = new System.Drawing.Size(606, 322);
            this.Controls.Add(this.ckShif);
            this.Controls.Add(this.dgReport);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtFrom);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.btnSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.Name = "frmSummaryReports";
            this.Text = "التقارير الإجمالية";
            this.Load += new System.EventHandler(this.frmSummaryReports_Load);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.lblFrom, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dtTo, 0);
            this.Controls.SetChildIndex(this.dtFrom, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dgReport, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.ckShif, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PrintPreviewDialog pdPreview;
        private System.Windows.Forms.ToolTip tooltips;
        private System.Windows.Forms.ErrorProvider err;
        private ZalveRix.CustomControl.DateControl dtFrom;
        private ZalveRix.CustomControl.DateControl dtTo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgReport;
        private System.Windows.Forms.CheckBox ckShif;
    }
}
