namespace ZalveRix.GUI.Accounts.FinalReport {
    partial class frmBalanceSheet {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            btnExecute = new System.Windows.Forms.Button();
            dgReport = new System.Windows.Forms.DataGridView();
            label2 = new System.Windows.Forms.Label();
            dtTo = new CustomControl.DateControl();
            txtLevel = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            ckCurrentLevel = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)ptrInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgReport).BeginInit();
            SuspendLayout();
            // 
            // btnExport
            // 
            btnExport.Location = new System.Drawing.Point(695, 32);
            // 
            // btnExit
            // 
            btnExit.Location = new System.Drawing.Point(698, 462);
            // 
            // btnPrint
            // 
            btnPrint.Location = new System.Drawing.Point(597, 32);
            // 
            // ptrInfo
            // 
            ptrInfo.Location = new System.Drawing.Point(12, 489);
            // 
            // btnExecute
            // 
            btnExecute.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            btnExecute.Location = new System.Drawing.Point(314, 44);
            btnExecute.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnExecute.Name = "btnExecute";
            btnExecute.Size = new System.Drawing.Size(74, 27);
            btnExecute.TabIndex = 11;
            btnExecute.Text = "تنفــــيذ";
            btnExecute.UseVisualStyleBackColor = false;
            btnExecute.Click += btnExecute_Click;
            // 
            // dgReport
            // 
            dgReport.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dgReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgReport.DefaultCellStyle = dataGridViewCellStyle1;
            dgReport.GridColor = System.Drawing.Color.Black;
            dgReport.Location = new System.Drawing.Point(12, 76);
            dgReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dgReport.Name = "dgReport";
            dgReport.Size = new System.Drawing.Size(778, 381);
            dgReport.TabIndex = 10;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            label2.Location = new System.Drawing.Point(13, 48);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(37, 19);
            label2.TabIndex = 9;
            label2.Text = "إلى :";
            // 
            // dtTo
            // 
            dtTo.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            dtTo.CalenderType = '\0';
            dtTo.Date = new System.DateTime(0L);
            dtTo.Location = new System.Drawing.Point(56, 40);
            dtTo.Name = "dtTo";
            dtTo.Size = new System.Drawing.Size(125, 32);
            dtTo.TabIndex = 8;
            dtTo.ValidateStatus = false;
            // 
            // txtLevel
            // 
            txtLevel.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            txtLevel.Location = new System.Drawing.Point(255, 45);
            txtLevel.Name = "txtLevel";
            txtLevel.Size = new System.Drawing.Size(50, 25);
            txtLevel.TabIndex = 141;
            txtLevel.Text = "4";
            txtLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            label1.Location = new System.Drawing.Point(187, 48);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(68, 19);
            label1.TabIndex = 142;
            label1.Text = "المستوى :";
            // 
            // ckCurrentLevel
            // 
            ckCurrentLevel.AutoSize = true;
            ckCurrentLevel.ForeColor = System.Drawing.Color.Maroon;
            ckCurrentLevel.Location = new System.Drawing.Point(25, 462);
            ckCurrentLevel.Name = "ckCurrentLevel";
            ckCurrentLevel.Size = new System.Drawing.Size(188, 23);
            ckCurrentLevel.TabIndex = 143;
            ckCurrentLevel.Text = "عرض المستوى الحالي فقط";
            ckCurrentLevel.UseVisualStyleBackColor = true;
            // 
            // frmBalanceSheet
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(809, 523);
            Controls.Add(ckCurrentLevel);
            Controls.Add(label1);
            Controls.Add(txtLevel);
            Controls.Add(btnExecute);
            Controls.Add(dgReport);
            Controls.Add(label2);
            Controls.Add(dtTo);
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Name = "frmBalanceSheet";
            Text = "الميزانية العمومية";
            Load += frmBalanceSheet_Load;
            Controls.SetChildIndex(btnPrint, 0);
            Controls.SetChildIndex(btnExit, 0);
            Controls.SetChildIndex(btnExport, 0);
            Controls.SetChildIndex(ptrInfo, 0);
            Controls.SetChildIndex(dtTo, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(dgReport, 0);
            Controls.SetChildIndex(btnExecute, 0);
            Controls.SetChildIndex(txtLevel, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(ckCurrentLevel, 0);
            ((System.ComponentModel.ISupportInitialize)ptrInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgReport).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.DataGridView dgReport;
        private System.Windows.Forms.Label label2;
        private CustomControl.DateControl dtTo;
        private System.Windows.Forms.TextBox txtLevel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckCurrentLevel;
    }
}
