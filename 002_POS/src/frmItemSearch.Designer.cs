namespace POS
{
    partial class frmItemSearch
    {
        private void InitializeComponent()
        {
            this.lblKeyword = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.btnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKeyword
            // 
            this.lblKeyword.AutoSize = true;
            this.lblKeyword.Location = new System.Drawing.Point(12, 15);
            this.lblKeyword.Name = "lblKeyword";
            this.lblKeyword.Text = "الوصف :";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(80, 12);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(300, 22);
            this.txtKeyword.TabIndex = 0;
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // dgResult
            // 
            this.dgResult.AllowUserToAddRows = false;
            this.dgResult.AutoGenerateColumns = false;
            this.dgResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "ItemCode", HeaderText = "الكود" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "ItemDescription", HeaderText = "الوصف", FillWeight = 250 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "UnitName", HeaderText = "الوحدة" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "SalesPrice", HeaderText = "السعر" }});
            this.dgResult.Location = new System.Drawing.Point(12, 44);
            this.dgResult.MultiSelect = false;
            this.dgResult.Name = "dgResult";
            this.dgResult.ReadOnly = true;
            this.dgResult.RowHeadersVisible = false;
            this.dgResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgResult.Size = new System.Drawing.Size(560, 300);
            this.dgResult.TabIndex = 1;
            this.dgResult.DoubleClick += new System.EventHandler(this.dgResult_DoubleClick);
            this.dgResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgResult_KeyDown);
            // 
            // btnExit
            // 
            this.btnExit.Image = global::POS.Properties.Resources.exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(488, 352);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 30);
            this.btnExit.TabIndex = 2;
            this.btnExit.TabStop = false;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmItemSearch
            // 
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(584, 392);
            this.Controls.Add(this.lblKeyword);
            this.Controls.Add(this.txtKeyword);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.btnExit);
            this.Name = "frmItemSearch";
            this.Text = "البحث عن صنف";
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblKeyword;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.DataGridView dgResult;
        private System.Windows.Forms.Button btnExit;
    }
}
