namespace POS
{
    partial class frmLoadInvoice
    {
        private void InitializeComponent()
        {
            this.lblINVNO = new System.Windows.Forms.Label();
            this.txtINVNO = new System.Windows.Forms.TextBox();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.SuspendLayout();
            // 
            // lblINVNO
            // 
            this.lblINVNO.AutoSize = true;
            this.lblINVNO.Location = new System.Drawing.Point(12, 15);
            this.lblINVNO.Name = "lblINVNO";
            this.lblINVNO.Text = "رقم الفاتورة :";
            // 
            // txtINVNO
            // 
            this.txtINVNO.Location = new System.Drawing.Point(110, 12);
            this.txtINVNO.Name = "txtINVNO";
            this.txtINVNO.Size = new System.Drawing.Size(120, 22);
            this.txtINVNO.TabIndex = 0;
            this.txtINVNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtINVNO_KeyDown);
            // 
            // dgResult
            // 
            this.dgResult.AllowUserToAddRows = false;
            this.dgResult.AutoGenerateColumns = false;
            this.dgResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "INVLN", HeaderText = "م", FillWeight = 40 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Item_Code", HeaderText = "الكود" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "ItemDescription", HeaderText = "الوصف", FillWeight = 250 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "UnitName", HeaderText = "الوحدة" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Item_qty", HeaderText = "الكمية" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Item_Price", HeaderText = "السعر" }});
            this.dgResult.Location = new System.Drawing.Point(12, 44);
            this.dgResult.MultiSelect = true;
            this.dgResult.Name = "dgResult";
            this.dgResult.ReadOnly = true;
            this.dgResult.RowHeadersVisible = false;
            this.dgResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgResult.Size = new System.Drawing.Size(560, 300);
            this.dgResult.TabIndex = 1;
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
            // btnLoad
            // 
            this.btnLoad.Image = global::POS.Properties.Resources.check24;
            this.btnLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoad.Location = new System.Drawing.Point(388, 352);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(94, 30);
            this.btnLoad.TabIndex = 3;
            this.btnLoad.Text = "تحميل";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new System.Drawing.Point(250, 15);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(322, 20);
            // 
            // frmLoadInvoice
            // 
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(584, 392);
            this.Controls.Add(this.lblINVNO);
            this.Controls.Add(this.txtINVNO);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.lblMsg);
            this.Name = "frmLoadInvoice";
            this.Text = "تحميل فاتورة للإرجاع";
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblINVNO;
        private System.Windows.Forms.TextBox txtINVNO;
        private System.Windows.Forms.DataGridView dgResult;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Label lblMsg;
    }
}
