namespace ZalveRix.Reports
{
    partial class frmTransactionsReport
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
            this.lblOperationType = new System.Windows.Forms.Label();
            this.cmbOperations = new System.Windows.Forms.ComboBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.ckDisplayAccounts = new System.Windows.Forms.CheckBox();
            this.txtTransactionTotal = new System.Windows.Forms.TextBox();
            this.txtTransactionNo = new System.Windows.Forms.TextBox();
            this.lblTransactionNo = new System.Windows.Forms.Label();
            this.lblTransactionTotal = new System.Windows.Forms.Label();
            this.dg = new System.Windows.Forms.DataGridView();
            this.txtBook = new System.Windows.Forms.TextBox();
            this.btnBook = new System.Windows.Forms.Button();
            this.lblVAT = new System.Windows.Forms.Label();
            this.txtVATTotal = new System.Windows.Forms.TextBox();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.lblNET = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlTAX1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTAXTotal = new System.Windows.Forms.TextBox();
            this.pnlVAT = new System.Windows.Forms.Panel();
            this.pnlTotal = new System.Windows.Forms.Panel();
            this.dtFrom = new ZalveRix.CustomControl.DateControl();
            this.dtTo = new ZalveRix.CustomControl.DateControl();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlTAX1.SuspendLayout();
            this.pnlVAT.SuspendLayout();
            this.pnlTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(757, 46);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(761, 459);
            this.btnExit.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(659, 46);
            // 
            // ptrInfo
            // 
            this.ptrInfo.Location = new System.Drawing.Point(12, 477);
            // 
            // lblOperationType
            // 
            this.lblOperationType.AutoSize = true;
            this.lblOperationType.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblOperationType.ForeColor = System.Drawing.Color.Red;
            this.lblOperationType.Location = new System.Drawing.Point(30, 20);
            this.lblOperationType.Name = "lblOperationType";
            this.lblOperationType.Size = new System.Drawing.Size(60, 13);
            this.lblOperationType.TabIndex = 0;
            this.lblOperationType.Text = "نوع العملية";
            // 
            // cmbOperations
            // 
            this.cmbOperations.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.cmbOperations.FormattingEnabled = true;
            this.cmbOperations.Location = new System.Drawing.Point(111, 16);
            this.cmbOperations.Name = "cmbOperations";
            this.cmbOperations.Size = new System.Drawing.Size(120, 21);
            this.cmbOperations.TabIndex = 1;
            this.cmbOperations.SelectedIndexChanged += new System.EventHandler(this.cmbOperations_SelectedIndexChanged);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblFrom.ForeColor = System.Drawing.Color.Red;
            this.lblFrom.Location = new System.Drawing.Point(62, 54);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(50, 13);
            this.lblFrom.TabIndex = 2;
            this.lblFrom.Text = "من الفترة";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblTo.ForeColor = System.Drawing.Color.Red;
            this.lblTo.Location = new System.Drawing.Point(250, 54);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(53, 13);
            this.lblTo.TabIndex = 3;
            this.lblTo.Text = "إلى الفترة";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(430, 47);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 28);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "تنفيذ";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // ckDisplayAccounts
            // 
            this.ckDisplayAccounts.AutoSize = true;
            this.ckDisplayAccounts.Location = new System.Drawing.Point(12, 71);
            this.ckDisplayAccounts.Name = "ckDisplayAccounts";
            this.ckDisplayAccounts.Size = new System.Drawing.Size(96, 17);
            this.ckDisplayAccounts.TabIndex = 8;
            this.ckDisplayAccounts.Text = "عرض الحسابات";
            this.ckDisplayAccounts.UseVisualStyleBackColor = true;
            // 
            // txtTransactionTotal
            // 
            this.txtTransactionTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransactionTotal.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.txtTransactionTotal.Location = new System.Drawing.Point(454, 5);
            this.txtTransactionTotal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtTransactionTotal.Name = "txtTransactionTotal";
            this.txtTransactionTotal.ReadOnly = true;
            this.txtTransactionTotal.Size = new System.Drawing.Size(85, 22);
            this.txtTransactionTotal.TabIndex = 14;
            this.txtTransactionTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTransactionNo
            // 
            this.txtTransactionNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransactionNo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.txtTransactionNo.Location = new System.Drawing.Point(59, 458);
            this.txtTransactionNo.Name = "txtTransactionNo";
            this.txtTransactionNo.ReadOnly = true;
            this.txtTransactionNo.Size = new System.Drawing.Size(59, 22);
            this.txtTransactionNo.TabIndex = 15;
            this.txtTransactionNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTransactionNo
            // 
            this.lblTransactionNo.AutoSize = true;
            this.lblTransactionNo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblTransactionNo.Location = new System.Drawing.Point(17, 461);
            this.lblTransactionNo.Name = "lblTransactionNo";
            this.lblTransactionNo.Size = new System.Drawing.Size(38, 13);
            this.lblTransactionNo.TabIndex = 16;
            this.lblTransactionNo.Text = "العدد :";
            // 
            // lblTransactionTotal
            // 
            this.lblTransactionTotal.AutoSize = true;
            this.lblTransactionTotal.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblTransactionTotal.Location = new System.Drawing.Point(545, 7);
            this.lblTransactionTotal.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblTransactionTotal.Name = "lblTransactionTotal";
            this.lblTransactionTotal.Size = new System.Drawing.Size(53, 13);
            this.lblTransactionTotal.TabIndex = 17;
            this.lblTransactionTotal.Text = "العمليات :";
            this.lblTransactionTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dg
            // 
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.AllowUserToResizeColumns = false;
            this.dg.AllowUserToResizeRows = false;
            this.dg.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.EnableHeadersVisualStyles = false;
            this.dg.Location = new System.Drawing.Point(12, 91);
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            this.dg.RowHeadersVisible = false;
            this.dg.Size = new System.Drawing.Size(840, 356);
            this.dg.TabIndex = 7;
            this.dg.DoubleClick += new System.EventHandler(this.dg_DoubleClick);
            // 
            // txtBook
            // 
            this.txtBook.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBook.Enabled = false;
            this.txtBook.Location = new System.Drawing.Point(235, 17);
            this.txtBook.Name = "txtBook";
            this.txtBook.Size = new System.Drawing.Size(27, 22);
            this.txtBook.TabIndex = 51;
            // 
            // btnBook
            // 
            this.btnBook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBook.Location = new System.Drawing.Point(265, 14);
            this.btnBook.Name = "btnBook";
            this.btnBook.Size = new System.Drawing.Size(27, 25);
            this.btnBook.TabIndex = 50;
            this.btnBook.UseVisualStyleBackColor = false;
            this.btnBook.Click += new System.EventHandler(this.btnBook_Click);
            // 
            // lblVAT
            // 
            this.lblVAT.AutoSize = true;
            this.lblVAT.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblVAT.Location = new System.Drawing.Point(89, 5);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(57, 13);
            this.lblVAT.TabIndex = 53;
            this.lblVAT.Text = "ضريبة ق.م";
            // 
            // txtVATTotal
            // 
            this.txtVATTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVATTotal.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.txtVATTotal.Location = new System.Drawing.Point(6, 3);
            this.txtVATTotal.Name = "txtVATTotal";
            this.txtVATTotal.ReadOnly = true;
            this.txtVATTotal.Size = new System.Drawing.Size(71, 22);
            this.txtVATTotal.TabIndex = 52;
            this.txtVATTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNet
            // 
            this.txtNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNet.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.txtNet.Location = new System.Drawing.Point(8, 3);
            this.txtNet.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.txtNet.Name = "txtNet";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new System.Drawing.Size(71, 22);
            this.txtNet.TabIndex = 54;
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblNET
            // 
            this.lblNET.AutoSize = true;
            this.lblNET.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblNET.Location = new System.Drawing.Point(80, 1);
            this.lblNET.Name = "lblNET";
            this.lblNET.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblNET.Size = new System.Drawing.Size(51, 18);
            this.lblNET.TabIndex = 55;
            this.lblNET.Text = "المجموع :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(126, 448);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(610, 46);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "إجمالي";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblTransactionTotal);
            this.flowLayoutPanel1.Controls.Add(this.txtTransactionTotal);
            this.flowLayoutPanel1.Controls.Add(this.pnlTAX1);
            this.flowLayoutPanel1.Controls.Add(this.pnlVAT);
            this.flowLayoutPanel1.Controls.Add(this.pnlTotal);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 13);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(601, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // pnlTAX1
            // 
            this.pnlTAX1.Controls.Add(this.label1);
            this.pnlTAX1.Controls.Add(this.txtTAXTotal);
            this.pnlTAX1.Location = new System.Drawing.Point(313, 3);
            this.pnlTAX1.Name = "pnlTAX1";
            this.pnlTAX1.Size = new System.Drawing.Size(135, 26);
            this.pnlTAX1.TabIndex = 56;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(81, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 55;
            this.label1.Text = "ضريبة 1";
            // 
            // txtTAXTotal
            // 
            this.txtTAXTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTAXTotal.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.txtTAXTotal.Location = new System.Drawing.Point(4, 3);
            this.txtTAXTotal.Name = "txtTAXTotal";
            this.txtTAXTotal.ReadOnly = true;
            this.txtTAXTotal.Size = new System.Drawing.Size(71, 22);
            this.txtTAXTotal.TabIndex = 54;
            this.txtTAXTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlVAT
            // 
            this.pnlVAT.Controls.Add(this.txtVATTotal);
            this.pnlVAT.Controls.Add(this.lblVAT);
            this.pnlVAT.Location = new System.Drawing.Point(152, 3);
            this.pnlVAT.Name = "pnlVAT";
            this.pnlVAT.Size = new System.Drawing.Size(155, 26);
            this.pnlVAT.TabIndex = 141;
            // 
            // pnlTotal
            // 
            this.pnlTotal.Controls.Add(this.lblNET);
            this.pnlTotal.Controls.Add(this.txtNet);
            this.pnlTotal.Location = new System.Drawing.Point(6, 3);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(140, 26);
            this.pnlTotal.TabIndex = 142;
            // 
            // dtFrom
            // 
            this.dtFrom.CalenderType = '\0';
            this.dtFrom.Date = new System.DateTime(((long)(0)));
            this.dtFrom.Location = new System.Drawing.Point(126, 47);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(110, 26);
            this.dtFrom.TabIndex = 88;
            this.dtFrom.ValidateStatus = false;
            // 
            // dtTo
            // 
            this.dtTo.CalenderType = '\0';
            this.dtTo.Date = new System.DateTime(((long)(0)));
            this.dtTo.Location = new System.Drawing.Point(311, 47);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(110, 26);
            this.dtTo.TabIndex = 87;
            this.dtTo.ValidateStatus = false;
            // 
            // frmTransactionsReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(866, 509);
            this.Controls.Add(this.dtFrom);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtBook);
            this.Controls.Add(this.btnBook);
            this.Controls.Add(this.lblTransactionNo);
            this.Controls.Add(this.txtTransactionNo);
            this.Controls.Add(this.ckDisplayAccounts);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.cmbOperations);
            this.Controls.Add(this.lblOperationType);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.Name = "frmTransactionsReport";
            this.Text = "تقارير العمليات";
            this.Load += new System.EventHandler(this.frmTransactionsReport_Load);
            this.Controls.SetChildIndex(this.lblOperationType, 0);
            this.Controls.SetChildIndex(this.cmbOperations, 0);
            this.Controls.SetChildIndex(this.lblFrom, 0);
            this.Controls.SetChildIndex(this.lblTo, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.dg, 0);
            this.Controls.SetChildIndex(this.ckDisplayAccounts, 0);
            this.Controls.SetChildIndex(this.txtTransactionNo, 0);
            this.Controls.SetChildIndex(this.lblTransactionNo, 0);
            this.Controls.SetChildIndex(this.btnBook, 0);
            this.Controls.SetChildIndex(this.txtBook, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.dtTo, 0);
            this.Controls.SetChildIndex(this.dtFrom, 0);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.pnlTAX1.ResumeLayout(false);
            this.pnlTAX1.PerformLayout();
            this.pnlVAT.ResumeLayout(false);
            this.pnlVAT.PerformLayout();
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblOperationType;
        private System.Windows.Forms.ComboBox cmbOperations;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.CheckBox ckDisplayAccounts;
        private System.Windows.Forms.TextBox txtTransactionTotal;
        private System.Windows.Forms.TextBox txtTransactionNo;
        private System.Windows.Forms.Label lblTransactionNo;
        private System.Windows.Forms.Label lblTransactionTotal;
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.TextBox txtBook;
        private System.Windows.Forms.Button btnBook;
        private System.Windows.Forms.Label lblVAT;
        private System.Windows.Forms.TextBox txtVATTotal;
        private System.Windows.Forms.TextBox txtNet;
        private System.Windows.Forms.Label lblNET;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ZalveRix.CustomControl.DateControl dtFrom;
        private ZalveRix.CustomControl.DateControl dtTo;
        private System.Windows.Forms.Panel pnlTAX1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTAXTotal;
        private System.Windows.Forms.Panel pnlVAT;
        private System.Windows.Forms.Panel pnlTotal;
    }
}
