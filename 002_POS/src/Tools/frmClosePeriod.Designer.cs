namespace POS.Tools
{
    partial class frmClosePeriod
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
            this.ckYes = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblDate = new System.Windows.Forms.Label();
            this.strlblDate = new System.Windows.Forms.Label();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblShift = new System.Windows.Forms.Label();
            this.lblCard = new System.Windows.Forms.Label();
            this.lblCash = new System.Windows.Forms.Label();
            this.txtCashTotal = new System.Windows.Forms.TextBox();
            this.txtCardTotal = new System.Windows.Forms.TextBox();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.gbTotals = new System.Windows.Forms.GroupBox();
            this.pnlTotals = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTransfare = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.gbTotals.SuspendLayout();
            this.pnlTotals.SuspendLayout();
            this.SuspendLayout();
            // 
            // ckYes
            // 
            this.ckYes.AutoSize = true;
            this.ckYes.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.ckYes.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ckYes.Location = new System.Drawing.Point(73, 75);
            this.ckYes.Name = "ckYes";
            this.ckYes.Size = new System.Drawing.Size(52, 25);
            this.ckYes.TabIndex = 91;
            this.ckYes.Text = "نعم";
            this.ckYes.UseVisualStyleBackColor = true;
            this.ckYes.CheckedChanged += new System.EventHandler(this.ckYes_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(214, 231, 255);
            this.btnClose.Enabled = false;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.Navy;
            this.btnClose.Location = new System.Drawing.Point(191, 102);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(190, 40);
            this.btnClose.TabIndex = 90;
            this.btnClose.Text = "قفل";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDate.ForeColor = System.Drawing.Color.Navy;
            this.lblDate.Location = new System.Drawing.Point(459, 10);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(19, 19);
            this.lblDate.TabIndex = 89;
            this.lblDate.Text = "//";
            // 
            // strlblDate
            // 
            this.strlblDate.AutoSize = true;
            this.strlblDate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.strlblDate.ForeColor = System.Drawing.Color.Navy;
            this.strlblDate.Location = new System.Drawing.Point(401, 10);
            this.strlblDate.Name = "strlblDate";
            this.strlblDate.Size = new System.Drawing.Size(54, 19);
            this.strlblDate.TabIndex = 88;
            this.strlblDate.Text = "التاريخ :";
            // 
            // lblQuestion
            // 
            this.lblQuestion.AutoSize = true;
            this.lblQuestion.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblQuestion.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblQuestion.Location = new System.Drawing.Point(12, 42);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(287, 21);
            this.lblQuestion.TabIndex = 87;
            this.lblQuestion.Text = "هل انت متأكد سوف تقوم بإغلاق هذه الفترة";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::POS.Properties.Resources.logout16;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(436, 399);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(105, 31);
            this.btnExit.TabIndex = 86;
            this.btnExit.Text = "Esc";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblShift
            // 
            this.lblShift.AutoSize = true;
            this.lblShift.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.lblShift.ForeColor = System.Drawing.Color.Navy;
            this.lblShift.Location = new System.Drawing.Point(318, 40);
            this.lblShift.Name = "lblShift";
            this.lblShift.Size = new System.Drawing.Size(17, 28);
            this.lblShift.TabIndex = 93;
            this.lblShift.Text = "1";
            // 
            // lblCard
            // 
            this.lblCard.AutoSize = true;
            this.lblCard.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblCard.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblCard.Location = new System.Drawing.Point(305, 0);
            this.lblCard.Name = "lblCard";
            this.lblCard.Size = new System.Drawing.Size(64, 21);
            this.lblCard.TabIndex = 99;
            this.lblCard.Text = "البطاقة :";
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblCash.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblCash.Location = new System.Drawing.Point(467, 0);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(47, 21);
            this.lblCash.TabIndex = 98;
            this.lblCash.Text = "النقد :";
            // 
            // txtCashTotal
            // 
            this.txtCashTotal.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtCashTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashTotal.Location = new System.Drawing.Point(375, 3);
            this.txtCashTotal.Name = "txtCashTotal";
            this.txtCashTotal.ReadOnly = true;
            this.txtCashTotal.Size = new System.Drawing.Size(86, 23);
            this.txtCashTotal.TabIndex = 97;
            this.txtCashTotal.TabStop = false;
            // 
            // txtCardTotal
            // 
            this.txtCardTotal.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtCardTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardTotal.Location = new System.Drawing.Point(207, 3);
            this.txtCardTotal.Name = "txtCardTotal";
            this.txtCardTotal.ReadOnly = true;
            this.txtCardTotal.Size = new System.Drawing.Size(92, 23);
            this.txtCardTotal.TabIndex = 96;
            this.txtCardTotal.TabStop = false;
            // 
            // dgResult
            // 
            this.dgResult.BackgroundColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.Location = new System.Drawing.Point(12, 148);
            this.dgResult.Name = "dgResult";
            this.dgResult.ReadOnly = true;
            this.dgResult.RowHeadersVisible = false;
            this.dgResult.Size = new System.Drawing.Size(529, 161);
            this.dgResult.TabIndex = 95;
            // 
            // gbTotals
            // 
            this.gbTotals.Controls.Add(this.pnlTotals);
            this.gbTotals.Location = new System.Drawing.Point(14, 312);
            this.gbTotals.Name = "gbTotals";
            this.gbTotals.Size = new System.Drawing.Size(526, 89);
            this.gbTotals.TabIndex = 100;
            this.gbTotals.TabStop = false;
            this.gbTotals.Text = "الإجمـــــــــالي";
            // 
            // pnlTotals
            // 
            this.pnlTotals.Controls.Add(this.lblCash);
            this.pnlTotals.Controls.Add(this.txtCashTotal);
            this.pnlTotals.Controls.Add(this.lblCard);
            this.pnlTotals.Controls.Add(this.txtCardTotal);
            this.pnlTotals.Controls.Add(this.label1);
            this.pnlTotals.Controls.Add(this.txtTransfare);
            this.pnlTotals.Controls.Add(this.lblTotal);
            this.pnlTotals.Controls.Add(this.txtNet);
            this.pnlTotals.Location = new System.Drawing.Point(0, 17);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.Size = new System.Drawing.Size(517, 64);
            this.pnlTotals.TabIndex = 102;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblTotal.Location = new System.Drawing.Point(444, 29);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(70, 21);
            this.lblTotal.TabIndex = 101;
            this.lblTotal.Text = "المجموع :";
            // 
            // txtNet
            // 
            this.txtNet.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNet.Location = new System.Drawing.Point(346, 32);
            this.txtNet.Name = "txtNet";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new System.Drawing.Size(92, 23);
            this.txtNet.TabIndex = 100;
            this.txtNet.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label1.Location = new System.Drawing.Point(145, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 21);
            this.label1.TabIndex = 103;
            this.label1.Text = "تحويل :";
            // 
            // txtTransfare
            // 
            this.txtTransfare.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtTransfare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransfare.Location = new System.Drawing.Point(47, 3);
            this.txtTransfare.Name = "txtTransfare";
            this.txtTransfare.ReadOnly = true;
            this.txtTransfare.Size = new System.Drawing.Size(92, 23);
            this.txtTransfare.TabIndex = 102;
            this.txtTransfare.TabStop = false;
            // 
            // frmClosePeriod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 442);
            this.Controls.Add(this.gbTotals);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.lblShift);
            this.Controls.Add(this.ckYes);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.strlblDate);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.btnExit);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "frmClosePeriod";
            this.Text = "إغلاق فترة ";
            this.Load += new System.EventHandler(this.frmClosePeriod_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.gbTotals.ResumeLayout(false);
            this.pnlTotals.ResumeLayout(false);
            this.pnlTotals.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox ckYes;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label strlblDate;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblShift;
        private System.Windows.Forms.Label lblCard;
        private System.Windows.Forms.Label lblCash;
        private System.Windows.Forms.TextBox txtCashTotal;
        private System.Windows.Forms.TextBox txtCardTotal;
        private System.Windows.Forms.DataGridView dgResult;
        private System.Windows.Forms.GroupBox gbTotals;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtNet;
        private System.Windows.Forms.FlowLayoutPanel pnlTotals;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTransfare;
    }
}
