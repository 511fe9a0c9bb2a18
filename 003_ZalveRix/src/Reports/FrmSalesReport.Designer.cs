namespace ZalveRix.Reports
{
    partial class frmSalesReport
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
            this.btnBook = new System.Windows.Forms.Button();
            this.lblTransactionTotal = new System.Windows.Forms.Label();
            this.lblTransactionNo = new System.Windows.Forms.Label();
            this.txtBook = new System.Windows.Forms.TextBox();
            this.txtTransactionNo = new System.Windows.Forms.TextBox();
            this.txtTransactionTotal = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.cmbOperations = new System.Windows.Forms.ComboBox();
            this.dg = new System.Windows.Forms.DataGridView();
            this.lblOperationType = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVATTOTAL = new System.Windows.Forms.TextBox();
            this.dtTo = new ZalveRix.CustomControl.DateControl();
            this.dtFrom = new ZalveRix.CustomControl.DateControl();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTAX1Total = new System.Windows.Forms.TextBox();
            this.pnlTAX1 = new System.Windows.Forms.Panel();
            this.pnlVAT = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.pnlTAX1.SuspendLayout();
            this.pnlVAT.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(638, 49);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(647, 399);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(540, 49);
            // 
            // ptrInfo
            // 
            this.ptrInfo.Location = new System.Drawing.Point(12, 404);
            // 
            // btnBook
            // 
            this.btnBook.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnBook.Image = global::ZalveRix.Properties.Resources.book16;
            this.btnBook.Location = new System.Drawing.Point(250, 14);
            this.btnBook.Name = "btnBook";
            this.btnBook.Size = new System.Drawing.Size(27, 25);
            this.btnBook.TabIndex = 69;
            this.btnBook.UseVisualStyleBackColor = false;
            this.btnBook.Click += new System.EventHandler(this.btnBook_Click);
            // 
            // lblTransactionTotal
            // 
            this.lblTransactionTotal.AutoSize = true;
            this.lblTransactionTotal.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblTransactionTotal.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblTransactionTotal.Location = new System.Drawing.Point(472, 26);
            this.lblTransactionTotal.Name = "lblTransactionTotal";
            this.lblTransactionTotal.Size = new System.Drawing.Size(40, 13);
            this.lblTransactionTotal.TabIndex = 66;
            this.lblTransactionTotal.Text = "المبلغ :";
            // 
            // lblTransactionNo
            // 
            this.lblTransactionNo.AutoSize = true;
            this.lblTransactionNo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblTransactionNo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblTransactionNo.Location = new System.Drawing.Point(629, 25);
            this.lblTransactionNo.Name = "lblTransactionNo";
            this.lblTransactionNo.Size = new System.Drawing.Size(68, 13);
            this.lblTransactionNo.TabIndex = 65;
            this.lblTransactionNo.Text = "عدد العمليات";
            // 
            // txtBook
            // 
            this.txtBook.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtBook.Enabled = false;
            this.txtBook.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtBook.Location = new System.Drawing.Point(220, 13);
            this.txtBook.Name = "txtBook";
            this.txtBook.Size = new System.Drawing.Size(27, 25);
            this.txtBook.TabIndex = 70;
            // 
            // txtTransactionNo
            // 
            this.txtTransactionNo.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtTransactionNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransactionNo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.txtTransactionNo.Location = new System.Drawing.Point(566, 21);
            this.txtTransactionNo.Name = "txtTransactionNo";
            this.txtTransactionNo.ReadOnly = true;
            this.txtTransactionNo.Size = new System.Drawing.Size(59, 22);
            this.txtTransactionNo.TabIndex = 64;
            this.txtTransactionNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTransactionTotal
            // 
            this.txtTransactionTotal.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtTransactionTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransactionTotal.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.txtTransactionTotal.Location = new System.Drawing.Point(381, 21);
            this.txtTransactionTotal.Name = "txtTransactionTotal";
            this.txtTransactionTotal.ReadOnly = true;
            this.txtTransactionTotal.Size = new System.Drawing.Size(86, 22);
            this.txtTransactionTotal.TabIndex = 63;
            this.txtTransactionTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnSearch.Location = new System.Drawing.Point(394, 54);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(53, 33);
            this.btnSearch.TabIndex = 56;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblTo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblTo.Location = new System.Drawing.Point(212, 65);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(53, 13);
            this.lblTo.TabIndex = 55;
            this.lblTo.Text = "إلى الفترة";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblFrom.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblFrom.Location = new System.Drawing.Point(15, 65);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(50, 13);
            this.lblFrom.TabIndex = 54;
            this.lblFrom.Text = "من الفترة";
            // 
            // cmbOperations
            // 
            this.cmbOperations.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.cmbOperations.FormattingEnabled = true;
            this.cmbOperations.Location = new System.Drawing.Point(96, 14);
            this.cmbOperations.Name = "cmbOperations";
            this.cmbOperations.Size = new System.Drawing.Size(120, 25);
            this.cmbOperations.TabIndex = 53;
            this.cmbOperations.SelectedIndexChanged += new System.EventHandler(this.cmbOperations_SelectedIndexChanged);
            // 
            // dg
            // 
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.AllowUserToResizeColumns = false;
            this.dg.AllowUserToResizeRows = false;
            this.dg.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Location = new System.Drawing.Point(12, 91);
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            this.dg.RowHeadersVisible = false;
            this.dg.Size = new System.Drawing.Size(721, 258);
            this.dg.TabIndex = 57;
            // 
            // lblOperationType
            // 
            this.lblOperationType.AutoSize = true;
            this.lblOperationType.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblOperationType.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblOperationType.Location = new System.Drawing.Point(15, 18);
            this.lblOperationType.Name = "lblOperationType";
            this.lblOperationType.Size = new System.Drawing.Size(60, 13);
            this.lblOperationType.TabIndex = 52;
            this.lblOperationType.Text = "نوع العملية";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label1.Location = new System.Drawing.Point(93, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 72;
            this.label1.Text = "ضريبة ق . م";
            // 
            // txtVATTOTAL
            // 
            this.txtVATTOTAL.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtVATTOTAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVATTOTAL.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.txtVATTOTAL.Location = new System.Drawing.Point(6, 6);
            this.txtVATTOTAL.Name = "txtVATTOTAL";
            this.txtVATTOTAL.ReadOnly = true;
            this.txtVATTOTAL.Size = new System.Drawing.Size(81, 22);
            this.txtVATTOTAL.TabIndex = 71;
            this.txtVATTOTAL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dtTo
            // 
            this.dtTo.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.dtTo.CalenderType = '\0';
            this.dtTo.Date = new System.DateTime(0L);
            this.dtTo.Location = new System.Drawing.Point(273, 56);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(110, 30);
            this.dtTo.TabIndex = 81;
            this.dtTo.ValidateStatus = false;
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.dtFrom.CalenderType = '\0';
            this.dtFrom.Date = new System.DateTime(0L);
            this.dtFrom.Location = new System.Drawing.Point(77, 56);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(110, 31);
            this.dtFrom.TabIndex = 82;
            this.dtFrom.ValidateStatus = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label2.Location = new System.Drawing.Point(107, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 142;
            this.label2.Text = "ضريبة 1";
            // 
            // txtTAX1Total
            // 
            this.txtTAX1Total.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtTAX1Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTAX1Total.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.txtTAX1Total.Location = new System.Drawing.Point(11, 5);
            this.txtTAX1Total.Name = "txtTAX1Total";
            this.txtTAX1Total.ReadOnly = true;
            this.txtTAX1Total.Size = new System.Drawing.Size(81, 22);
            this.txtTAX1Total.TabIndex = 141;
            this.txtTAX1Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlTAX1
            // 
            this.pnlTAX1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pnlTAX1.Controls.Add(this.label2);
            this.pnlTAX1.Controls.Add(this.txtTAX1Total);
            this.pnlTAX1.Location = new System.Drawing.Point(175, 3);
            this.pnlTAX1.Name = "pnlTAX1";
            this.pnlTAX1.Size = new System.Drawing.Size(156, 30);
            this.pnlTAX1.TabIndex = 143;
            // 
            // pnlVAT
            // 
            this.pnlVAT.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pnlVAT.Controls.Add(this.label1);
            this.pnlVAT.Controls.Add(this.txtVATTOTAL);
            this.pnlVAT.Location = new System.Drawing.Point(4, 3);
            this.pnlVAT.Name = "pnlVAT";
            this.pnlVAT.Size = new System.Drawing.Size(165, 31);
            this.pnlVAT.TabIndex = 144;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.flowLayoutPanel1.Controls.Add(this.pnlTAX1);
            this.flowLayoutPanel1.Controls.Add(this.pnlVAT);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 9);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(334, 39);
            this.flowLayoutPanel1.TabIndex = 145;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.groupBox1.Controls.Add(this.txtTransactionNo);
            this.groupBox1.Controls.Add(this.lblTransactionNo);
            this.groupBox1.Controls.Add(this.txtTransactionTotal);
            this.groupBox1.Controls.Add(this.lblTransactionTotal);
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(14, 350);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(719, 51);
            this.groupBox1.TabIndex = 146;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "إجمــــــــــــالي";
            // 
            // frmSalesReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.ClientSize = new System.Drawing.Size(751, 436);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dtFrom);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.btnBook);
            this.Controls.Add(this.txtBook);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.cmbOperations);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.lblOperationType);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmSalesReport";
            this.Text = "تقرير المبيعات";
            this.Load += new System.EventHandler(this.frmSalesReport_Load);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.lblOperationType, 0);
            this.Controls.SetChildIndex(this.dg, 0);
            this.Controls.SetChildIndex(this.cmbOperations, 0);
            this.Controls.SetChildIndex(this.lblFrom, 0);
            this.Controls.SetChildIndex(this.lblTo, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.txtBook, 0);
            this.Controls.SetChildIndex(this.btnBook, 0);
            this.Controls.SetChildIndex(this.dtTo, 0);
            this.Controls.SetChildIndex(this.dtFrom, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.pnlTAX1.ResumeLayout(false);
            this.pnlTAX1.PerformLayout();
            this.pnlVAT.ResumeLayout(false);
            this.pnlVAT.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnBook;
        private System.Windows.Forms.Label lblTransactionTotal;
        private System.Windows.Forms.Label lblTransactionNo;
        private System.Windows.Forms.TextBox txtBook;
        private System.Windows.Forms.TextBox txtTransactionNo;
        private System.Windows.Forms.TextBox txtTransactionTotal;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.ComboBox cmbOperations;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.Label lblOperationType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtVATTOTAL;
        private ZalveRix.CustomControl.DateControl dtTo;
        private ZalveRix.CustomControl.DateControl dtFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTAX1Total;
        private System.Windows.Forms.Panel pnlTAX1;
        private System.Windows.Forms.Panel pnlVAT;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
