namespace ZalveRix.GUI.Reports.Accounting
{
    partial class rptAgingReport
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dg = new System.Windows.Forms.DataGridView();
            this.btnGenerate = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();
            this.btnExport.Location = new System.Drawing.Point(715, 29);
            this.btnExit.Location = new System.Drawing.Point(718, 371);
            this.btnPrint.Location = new System.Drawing.Point(617, 29);
            this.ptrInfo.Location = new System.Drawing.Point(12, 379);
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.AllowUserToOrderColumns = true;
            this.dg.AllowUserToResizeColumns = false;
            this.dg.AllowUserToResizeRows = false;
            this.dg.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg.DefaultCellStyle = dataGridViewCellStyle1;
            this.dg.Location = new System.Drawing.Point(12, 73);
            this.dg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dg.MultiSelect = false;
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            this.dg.RowHeadersVisible = false;
            this.dg.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dg.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Olive;
            this.dg.RowTemplate.Height = 30;
            this.dg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg.Size = new System.Drawing.Size(798, 293);
            this.dg.TabIndex = 141;
            this.dg.DoubleClick += new System.EventHandler(this.dg_DoubleClick);
            this.btnGenerate.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnGenerate.Location = new System.Drawing.Point(12, 29);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(120, 39);
            this.btnGenerate.TabIndex = 142;
            this.btnGenerate.Text = "تجهيز التقرير";
            this.btnGenerate.UseVisualStyleBackColor = false;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(822, 411);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.dg);
            this.Name = "rptAgingReport";
            this.Text = "تقرير اعمار الديون - Aging Report";
            this.Load += new System.EventHandler(this.rptAgingReport_Load);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.dg, 0);
            this.Controls.SetChildIndex(this.btnGenerate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.Button btnGenerate;
    }
}
