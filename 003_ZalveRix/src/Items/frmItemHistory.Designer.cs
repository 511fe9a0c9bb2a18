namespace ZalveRix.Items
{
    partial class frmItemHistory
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
            this.dgItemHistory = new System.Windows.Forms.DataGridView();
            this.lblItemLable = new System.Windows.Forms.Label();
            this.lblItemDescription = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblWherehouse = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnShowAccounts = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgItemHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(706, 47);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(709, 500);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(608, 47);
            // 
            // dgItemHistory
            // 
            this.dgItemHistory.AllowUserToAddRows = false;
            this.dgItemHistory.AllowUserToDeleteRows = false;
            this.dgItemHistory.AllowUserToResizeColumns = false;
            this.dgItemHistory.AllowUserToResizeRows = false;
            this.dgItemHistory.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgItemHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgItemHistory.EnableHeadersVisualStyles = false;
            this.dgItemHistory.GridColor = System.Drawing.Color.Black;
            this.dgItemHistory.Location = new System.Drawing.Point(12, 92);
            this.dgItemHistory.Name = "dgItemHistory";
            this.dgItemHistory.ReadOnly = true;
            this.dgItemHistory.RowHeadersVisible = false;
            this.dgItemHistory.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.dgItemHistory.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            this.dgItemHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgItemHistory.Size = new System.Drawing.Size(789, 390);
            this.dgItemHistory.TabIndex = 0;
            this.dgItemHistory.DoubleClick += new System.EventHandler(this.dgItemHistory_DoubleClick);
            this.dgItemHistory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgItemHistory_KeyDown);
            // 
            // lblItemLable
            // 
            this.lblItemLable.AutoSize = true;
            this.lblItemLable.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblItemLable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblItemLable.Location = new System.Drawing.Point(12, 60);
            this.lblItemLable.Name = "lblItemLable";
            this.lblItemLable.Size = new System.Drawing.Size(60, 13);
            this.lblItemLable.TabIndex = 3;
            this.lblItemLable.Text = "عرض حركة ";
            // 
            // lblItemDescription
            // 
            this.lblItemDescription.AutoSize = true;
            this.lblItemDescription.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblItemDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblItemDescription.Location = new System.Drawing.Point(95, 60);
            this.lblItemDescription.Name = "lblItemDescription";
            this.lblItemDescription.Size = new System.Drawing.Size(19, 13);
            this.lblItemDescription.TabIndex = 4;
            this.lblItemDescription.Text = "    ";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblFrom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblFrom.Location = new System.Drawing.Point(266, 60);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(20, 13);
            this.lblFrom.TabIndex = 6;
            this.lblFrom.Text = "من";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTo.Location = new System.Drawing.Point(373, 60);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(23, 13);
            this.lblTo.TabIndex = 7;
            this.lblTo.Text = "إلى";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblFromDate.Location = new System.Drawing.Point(295, 60);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(0, 13);
            this.lblFromDate.TabIndex = 8;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblToDate.Location = new System.Drawing.Point(408, 60);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(0, 13);
            this.lblToDate.TabIndex = 9;
            // 
            // lblWherehouse
            // 
            this.lblWherehouse.AutoSize = true;
            this.lblWherehouse.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblWherehouse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblWherehouse.Location = new System.Drawing.Point(653, 12);
            this.lblWherehouse.Name = "lblWherehouse";
            this.lblWherehouse.Size = new System.Drawing.Size(122, 21);
            this.lblWherehouse.TabIndex = 10;
            this.lblWherehouse.Text = "المستودع الرئيسي";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(582, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "المستودع :";
            // 
            // btnShowAccounts
            // 
            this.btnShowAccounts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowAccounts.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnShowAccounts.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnShowAccounts.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowAccounts.Location = new System.Drawing.Point(12, 488);
            this.btnShowAccounts.Name = "btnShowAccounts";
            this.btnShowAccounts.Size = new System.Drawing.Size(134, 29);
            this.btnShowAccounts.TabIndex = 141;
            this.btnShowAccounts.Text = "عرض الحسابات";
            this.btnShowAccounts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowAccounts.UseVisualStyleBackColor = false;
            this.btnShowAccounts.Click += new System.EventHandler(this.btnShowAccounts_Click);
            // 
            // frmItemHistory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(813, 539);
            this.Controls.Add(this.btnShowAccounts);
            this.Controls.Add(this.dgItemHistory);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblWherehouse);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.lblItemDescription);
            this.Controls.Add(this.lblItemLable);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmItemHistory";
            this.Text = "حركة صنف";
            this.Load += new System.EventHandler(this.frmItemHistory_Load);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.lblItemLable, 0);
            this.Controls.SetChildIndex(this.lblItemDescription, 0);
            this.Controls.SetChildIndex(this.lblFrom, 0);
            this.Controls.SetChildIndex(this.lblTo, 0);
            this.Controls.SetChildIndex(this.lblFromDate, 0);
            this.Controls.SetChildIndex(this.lblToDate, 0);
            this.Controls.SetChildIndex(this.lblWherehouse, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dgItemHistory, 0);
            this.Controls.SetChildIndex(this.btnShowAccounts, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgItemHistory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgItemHistory;
        private System.Windows.Forms.Label lblItemLable;
        private System.Windows.Forms.Label lblItemDescription;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblWherehouse;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnShowAccounts;
    }
}
