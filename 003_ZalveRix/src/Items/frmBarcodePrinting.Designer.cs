namespace ZalveRix.Items
{
    partial class frmBarcodePrinting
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBarcodePrinting));
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.dgSearchResults = new System.Windows.Forms.DataGridView();
            this.dgItemToPrint = new System.Windows.Forms.DataGridView();
            this.lblKeyword = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.cmbSearchType = new System.Windows.Forms.ComboBox();
            this.gbSearchInfo = new System.Windows.Forms.GroupBox();
            this.pdLable = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.btnAddToList = new System.Windows.Forms.Button();
            this.ckPrice = new System.Windows.Forms.CheckBox();
            this.pdSmallLable = new System.Drawing.Printing.PrintDocument();
            this.ckDescription = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgSearchResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgItemToPrint)).BeginInit();
            this.gbSearchInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtKeyword
            // 
            this.txtKeyword.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtKeyword.Location = new System.Drawing.Point(152, 18);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(136, 20);
            this.txtKeyword.TabIndex = 0;
            // 
            // dgSearchResults
            // 
            this.dgSearchResults.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dgSearchResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSearchResults.Location = new System.Drawing.Point(12, 65);
            this.dgSearchResults.Name = "dgSearchResults";
            this.dgSearchResults.Size = new System.Drawing.Size(371, 143);
            this.dgSearchResults.TabIndex = 2;
            this.dgSearchResults.DoubleClick += new System.EventHandler(this.dgSearchResults_DoubleClick);
            // 
            // dgItemToPrint
            // 
            this.dgItemToPrint.AllowUserToAddRows = false;
            this.dgItemToPrint.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dgItemToPrint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgItemToPrint.Location = new System.Drawing.Point(12, 214);
            this.dgItemToPrint.Name = "dgItemToPrint";
            this.dgItemToPrint.Size = new System.Drawing.Size(423, 150);
            this.dgItemToPrint.TabIndex = 3;
            this.dgItemToPrint.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgItemToPrint_CellValueChanged);
            this.dgItemToPrint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgItemToPrint_KeyPress);
            // 
            // lblKeyword
            // 
            this.lblKeyword.AutoSize = true;
            this.lblKeyword.Location = new System.Drawing.Point(294, 21);
            this.lblKeyword.Name = "lblKeyword";
            this.lblKeyword.Size = new System.Drawing.Size(59, 13);
            this.lblKeyword.TabIndex = 5;
            this.lblKeyword.Text = "كلمة البحث";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnSearch.Location = new System.Drawing.Point(9, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(35, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnExit.Location = new System.Drawing.Point(389, 370);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(46, 46);
            this.btnExit.TabIndex = 7;
            this.btnExit.Tag = "خروج";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnPrint.Image = global::ZalveRix.Properties.Resources.Print32;
            this.btnPrint.Location = new System.Drawing.Point(337, 370);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(46, 46);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Tag = "طباعة";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.cmbSearchType.FormattingEnabled = true;
            this.cmbSearchType.Items.AddRange(new object[] {
            "الرمز",
            "الوصف"});
            this.cmbSearchType.Location = new System.Drawing.Point(50, 18);
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(96, 21);
            this.cmbSearchType.TabIndex = 1;
            // 
            // gbSearchInfo
            // 
            this.gbSearchInfo.Controls.Add(this.cmbSearchType);
            this.gbSearchInfo.Controls.Add(this.txtKeyword);
            this.gbSearchInfo.Controls.Add(this.btnSearch);
            this.gbSearchInfo.Controls.Add(this.lblKeyword);
            this.gbSearchInfo.Location = new System.Drawing.Point(12, 12);
            this.gbSearchInfo.Name = "gbSearchInfo";
            this.gbSearchInfo.Size = new System.Drawing.Size(371, 47);
            this.gbSearchInfo.TabIndex = 8;
            this.gbSearchInfo.TabStop = false;
            this.gbSearchInfo.Text = "بيانات البحث";
            // 
            // pdLable
            // 
            this.pdLable.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdLable_PrintPage);
            this.pdLable.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pdLable_BeginPrint);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.pdLable;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // btnAddToList
            // 
            this.btnAddToList.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnAddToList.Image = global::ZalveRix.Properties.Resources.mdown;
            this.btnAddToList.Location = new System.Drawing.Point(389, 65);
            this.btnAddToList.Name = "btnAddToList";
            this.btnAddToList.Size = new System.Drawing.Size(46, 143);
            this.btnAddToList.TabIndex = 6;
            this.btnAddToList.Tag = "";
            this.btnAddToList.UseVisualStyleBackColor = false;
            this.btnAddToList.Click += new System.EventHandler(this.btnAddToList_Click);
            // 
            // ckPrice
            // 
            this.ckPrice.AutoSize = true;
            this.ckPrice.Location = new System.Drawing.Point(12, 386);
            this.ckPrice.Name = "ckPrice";
            this.ckPrice.Size = new System.Drawing.Size(84, 17);
            this.ckPrice.TabIndex = 9;
            this.ckPrice.Text = "اضافة السعر";
            this.ckPrice.UseVisualStyleBackColor = true;
            // 
            // pdSmallLable
            // 
            this.pdSmallLable.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdSmallLable_PrintPage);
            // 
            // ckDescription
            // 
            this.ckDescription.AutoSize = true;
            this.ckDescription.Location = new System.Drawing.Point(134, 386);
            this.ckDescription.Name = "ckDescription";
            this.ckDescription.Size = new System.Drawing.Size(85, 17);
            this.ckDescription.TabIndex = 10;
            this.ckDescription.Text = "إضافة الوصف";
            this.ckDescription.UseVisualStyleBackColor = true;
            // 
            // frmBarcodePrinting
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(447, 421);
            this.Controls.Add(this.ckDescription);
            this.Controls.Add(this.ckPrice);
            this.Controls.Add(this.btnAddToList);
            this.Controls.Add(this.gbSearchInfo);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.dgItemToPrint);
            this.Controls.Add(this.dgSearchResults);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBarcodePrinting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "طباعة الملصقات";
            this.Load += new System.EventHandler(this.frmBarcodePrinting_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBarcodePrinting_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBarcodePrinting_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgSearchResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgItemToPrint)).EndInit();
            this.gbSearchInfo.ResumeLayout(false);
            this.gbSearchInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgSearchResults;
        private System.Windows.Forms.DataGridView dgItemToPrint;
        private System.Windows.Forms.Label lblKeyword;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ComboBox cmbSearchType;
        private System.Windows.Forms.GroupBox gbSearchInfo;
        private System.Drawing.Printing.PrintDocument pdLable;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Button btnAddToList;
        private System.Windows.Forms.CheckBox ckPrice;
        private System.Drawing.Printing.PrintDocument pdSmallLable;
        private System.Windows.Forms.CheckBox ckDescription;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
