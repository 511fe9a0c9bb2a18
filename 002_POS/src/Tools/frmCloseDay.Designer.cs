namespace POS.Tools
{
    partial class frmCloseDay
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
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.ckYes = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblDate = new System.Windows.Forms.Label();
            this.strlblDate = new System.Windows.Forms.Label();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.txtCashTotal = new System.Windows.Forms.TextBox();
            this.lblCash = new System.Windows.Forms.Label();
            this.lblCard = new System.Windows.Forms.Label();
            this.txtCardTotal = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTransfare = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 400);
            this.progressBar1.Maximum = 10;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(484, 25);
            this.progressBar1.TabIndex = 85;
            // 
            // ckYes
            // 
            this.ckYes.AutoSize = true;
            this.ckYes.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.ckYes.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ckYes.Location = new System.Drawing.Point(70, 87);
            this.ckYes.Name = "ckYes";
            this.ckYes.Size = new System.Drawing.Size(52, 25);
            this.ckYes.TabIndex = 84;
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
            this.btnClose.Location = new System.Drawing.Point(155, 114);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(190, 40);
            this.btnClose.TabIndex = 83;
            this.btnClose.Text = "قفل";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDate.ForeColor = System.Drawing.Color.Navy;
            this.lblDate.Location = new System.Drawing.Point(380, 20);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(19, 19);
            this.lblDate.TabIndex = 82;
            this.lblDate.Text = "//";
            // 
            // strlblDate
            // 
            this.strlblDate.AutoSize = true;
            this.strlblDate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.strlblDate.ForeColor = System.Drawing.Color.Navy;
            this.strlblDate.Location = new System.Drawing.Point(322, 20);
            this.strlblDate.Name = "strlblDate";
            this.strlblDate.Size = new System.Drawing.Size(54, 19);
            this.strlblDate.TabIndex = 81;
            this.strlblDate.Text = "التاريخ :";
            // 
            // lblQuestion
            // 
            this.lblQuestion.AutoSize = true;
            this.lblQuestion.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblQuestion.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblQuestion.Location = new System.Drawing.Point(8, 59);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(279, 21);
            this.lblQuestion.TabIndex = 80;
            this.lblQuestion.Text = "هل انت متأكد سوف تقوم بإغلاق اليوم ؟؟؟";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::POS.Properties.Resources.logout16;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(391, 431);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(105, 31);
            this.btnExit.TabIndex = 79;
            this.btnExit.Text = "Esc";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgResult
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dgResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgResult.BackgroundColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.Enabled = false;
            this.dgResult.GridColor = System.Drawing.Color.Black;
            this.dgResult.Location = new System.Drawing.Point(12, 160);
            this.dgResult.Name = "dgResult";
            this.dgResult.RowHeadersVisible = false;
            this.dgResult.Size = new System.Drawing.Size(484, 161);
            this.dgResult.TabIndex = 86;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtTransfare);
            this.groupBox1.Controls.Add(this.lblTotal);
            this.groupBox1.Controls.Add(this.txtNet);
            this.groupBox1.Controls.Add(this.txtCashTotal);
            this.groupBox1.Controls.Add(this.lblCash);
            this.groupBox1.Controls.Add(this.lblCard);
            this.groupBox1.Controls.Add(this.txtCardTotal);
            this.groupBox1.Location = new System.Drawing.Point(12, 327);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(484, 66);
            this.groupBox1.TabIndex = 98;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "إجمالي ";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblTotal.Location = new System.Drawing.Point(26, 12);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(70, 21);
            this.lblTotal.TabIndex = 96;
            this.lblTotal.Text = "المجموع :";
            // 
            // txtNet
            // 
            this.txtNet.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNet.Location = new System.Drawing.Point(15, 36);
            this.txtNet.Name = "txtNet";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new System.Drawing.Size(96, 23);
            this.txtNet.TabIndex = 95;
            this.txtNet.TabStop = false;
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCashTotal
            // 
            this.txtCashTotal.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtCashTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashTotal.Location = new System.Drawing.Point(367, 36);
            this.txtCashTotal.Name = "txtCashTotal";
            this.txtCashTotal.ReadOnly = true;
            this.txtCashTotal.Size = new System.Drawing.Size(94, 23);
            this.txtCashTotal.TabIndex = 92;
            this.txtCashTotal.TabStop = false;
            this.txtCashTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblCash.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblCash.Location = new System.Drawing.Point(388, 13);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(51, 21);
            this.lblCash.TabIndex = 93;
            this.lblCash.Text = "النقد : ";
            // 
            // lblCard
            // 
            this.lblCard.AutoSize = true;
            this.lblCard.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblCard.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblCard.Location = new System.Drawing.Point(256, 12);
            this.lblCard.Name = "lblCard";
            this.lblCard.Size = new System.Drawing.Size(64, 21);
            this.lblCard.TabIndex = 94;
            this.lblCard.Text = "البطاقة :";
            // 
            // txtCardTotal
            // 
            this.txtCardTotal.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtCardTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardTotal.Location = new System.Drawing.Point(242, 35);
            this.txtCardTotal.Name = "txtCardTotal";
            this.txtCardTotal.ReadOnly = true;
            this.txtCardTotal.Size = new System.Drawing.Size(96, 23);
            this.txtCardTotal.TabIndex = 91;
            this.txtCardTotal.TabStop = false;
            this.txtCardTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(421, 97);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.TabIndex = 99;
            this.button1.Text = "print";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label1.Location = new System.Drawing.Point(151, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 21);
            this.label1.TabIndex = 98;
            this.label1.Text = "تحويل:";
            // 
            // txtTransfare
            // 
            this.txtTransfare.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtTransfare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransfare.Location = new System.Drawing.Point(130, 35);
            this.txtTransfare.Name = "txtTransfare";
            this.txtTransfare.ReadOnly = true;
            this.txtTransfare.Size = new System.Drawing.Size(96, 23);
            this.txtTransfare.TabIndex = 97;
            this.txtTransfare.TabStop = false;
            this.txtTransfare.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frmCloseDay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 470);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.ckYes);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.strlblDate);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.btnExit);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "frmCloseDay";
            this.Text = "إغلاق اليوم";
            this.Load += new System.EventHandler(this.frmCloseDay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.CheckBox ckYes;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label strlblDate;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.DataGridView dgResult;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtNet;
        private System.Windows.Forms.TextBox txtCashTotal;
        private System.Windows.Forms.Label lblCash;
        private System.Windows.Forms.Label lblCard;
        private System.Windows.Forms.TextBox txtCardTotal;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTransfare;
    }
}
