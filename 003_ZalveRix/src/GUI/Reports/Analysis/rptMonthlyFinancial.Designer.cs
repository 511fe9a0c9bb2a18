namespace ZalveRix.GUI.Reports.Analysis
{
    partial class rptMonthlyFinancial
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
            this.dg = new System.Windows.Forms.DataGridView();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnShowChart = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();
            this.btnExport.Location = new System.Drawing.Point(549, 30);
            this.btnExit.Location = new System.Drawing.Point(552, 376);
            this.btnPrint.Location = new System.Drawing.Point(451, 30);
            this.ptrInfo.Location = new System.Drawing.Point(179, 361);
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Location = new System.Drawing.Point(12, 74);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(632, 281);
            this.dg.TabIndex = 141;
            this.btnGenerate.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnGenerate.Location = new System.Drawing.Point(12, 36);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(112, 27);
            this.btnGenerate.TabIndex = 143;
            this.btnGenerate.Text = "تجهيز التقرير";
            this.btnGenerate.UseVisualStyleBackColor = false;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnShowChart.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnShowChart.Location = new System.Drawing.Point(12, 360);
            this.btnShowChart.Name = "btnShowChart";
            this.btnShowChart.Size = new System.Drawing.Size(161, 31);
            this.btnShowChart.TabIndex = 148;
            this.btnShowChart.Text = "عرض الرسم البياني";
            this.btnShowChart.UseVisualStyleBackColor = false;
            this.btnShowChart.Click += new System.EventHandler(this.btnShowChart_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(663, 412);
            this.Controls.Add(this.btnShowChart);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.dg);
            this.Name = "rptMonthlyFinancial";
            this.Text = "التقرير المالي";
            this.Load += new System.EventHandler(this.rptMonthlyFinancial_Load);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.dg, 0);
            this.Controls.SetChildIndex(this.btnGenerate, 0);
            this.Controls.SetChildIndex(this.btnShowChart, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Button btnShowChart;
    }
}
