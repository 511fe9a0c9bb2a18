namespace ZalveRix.GUI.Reports
{
    partial class rptDailyNote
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
            this.label2 = new System.Windows.Forms.Label();
            this.dgReport = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.dt = new ZalveRix.CustomControl.DateControl();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.ckAllTransaction = new System.Windows.Forms.CheckBox();
            this.txtCr = new System.Windows.Forms.TextBox();
            this.txtDb = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgReport)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(701, 44);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(704, 340);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(603, 44);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label2.Location = new System.Drawing.Point(345, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 21);
            this.label2.TabIndex = 133;
            this.label2.Text = "قيد اليومية للصندوق";
            // 
            // dgReport
            // 
            this.dgReport.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dgReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgReport.GridColor = System.Drawing.Color.Black;
            this.dgReport.Location = new System.Drawing.Point(10, 89);
            this.dgReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgReport.Name = "dgReport";
            this.dgReport.Size = new System.Drawing.Size(786, 246);
            this.dgReport.TabIndex = 130;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label1.Location = new System.Drawing.Point(11, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 129;
            this.label1.Text = "التاريخ :";
            // 
            // dt
            // 
            this.dt.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.dt.CalenderType = '\0';
            this.dt.Date = new System.DateTime(0L);
            this.dt.Location = new System.Drawing.Point(60, 32);
            this.dt.Name = "dt";
            this.dt.Size = new System.Drawing.Size(111, 24);
            this.dt.TabIndex = 128;
            this.dt.ValidateStatus = false;
            // 
            // btnGenerate
            // 
            this.btnGenerate.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnGenerate.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnGenerate.ForeColor = System.Drawing.Color.Navy;
            this.btnGenerate.Image = ZalveRix.Properties.Resources.start16;
            this.btnGenerate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGenerate.Location = new System.Drawing.Point(177, 26);
            this.btnGenerate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(85, 35);
            this.btnGenerate.TabIndex = 132;
            this.btnGenerate.Text = "تنفيذ";
            this.btnGenerate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenerate.UseVisualStyleBackColor = false;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // ckAllTransaction
            // 
            this.ckAllTransaction.AutoSize = true;
            this.ckAllTransaction.Location = new System.Drawing.Point(28, 67);
            this.ckAllTransaction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckAllTransaction.Name = "ckAllTransaction";
            this.ckAllTransaction.Size = new System.Drawing.Size(102, 17);
            this.ckAllTransaction.TabIndex = 135;
            this.ckAllTransaction.Text = "العمليات اليومية";
            this.ckAllTransaction.UseVisualStyleBackColor = true;
            // 
            // txtCr
            // 
            this.txtCr.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtCr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCr.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCr.Location = new System.Drawing.Point(10, 340);
            this.txtCr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCr.Name = "txtCr";
            this.txtCr.Size = new System.Drawing.Size(95, 25);
            this.txtCr.TabIndex = 136;
            this.txtCr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDb
            // 
            this.txtDb.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtDb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDb.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDb.Location = new System.Drawing.Point(127, 340);
            this.txtDb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDb.Name = "txtDb";
            this.txtDb.Size = new System.Drawing.Size(95, 25);
            this.txtDb.TabIndex = 137;
            this.txtDb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rptDailyNote
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(807, 384);
            this.Controls.Add(this.txtDb);
            this.Controls.Add(this.txtCr);
            this.Controls.Add(this.ckAllTransaction);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.dgReport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dt);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "rptDailyNote";
            this.Text = "اليومية";
            this.Load += new System.EventHandler(this.rptDailyNote_Load);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.dt, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dgReport, 0);
            this.Controls.SetChildIndex(this.btnGenerate, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.ckAllTransaction, 0);
            this.Controls.SetChildIndex(this.txtCr, 0);
            this.Controls.SetChildIndex(this.txtDb, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.DataGridView dgReport;
        private System.Windows.Forms.Label label1;
        private ZalveRix.CustomControl.DateControl dt;
        private System.Windows.Forms.CheckBox ckAllTransaction;
        private System.Windows.Forms.TextBox txtCr;
        private System.Windows.Forms.TextBox txtDb;
    }
}
