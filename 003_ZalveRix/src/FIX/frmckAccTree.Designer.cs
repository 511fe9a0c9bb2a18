namespace ZalveRix.FIX
{
    partial class frmckAccTree
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnckMain = new System.Windows.Forms.Button();
            this.btnckAccounts = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgMsg = new System.Windows.Forms.DataGridView();
            this.pbar = new System.Windows.Forms.ProgressBar();
            this.btnFix = new System.Windows.Forms.Button();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnCheckCustSup = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgMsg)).BeginInit();
            this.SuspendLayout();
            // 
            // btnckMain
            // 
            this.btnckMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnckMain.Location = new System.Drawing.Point(12, 12);
            this.btnckMain.Name = "btnckMain";
            this.btnckMain.Size = new System.Drawing.Size(167, 29);
            this.btnckMain.TabIndex = 2;
            this.btnckMain.Tag = "يقوم بالتحقق من جميع الحسابات الأستاذ ";
            this.btnckMain.Text = "فحص حسابات الأستاذ";
            this.btnckMain.UseVisualStyleBackColor = false;
            this.btnckMain.Click += new System.EventHandler(this.btnckMain_Click);
            // 
            // btnckAccounts
            // 
            this.btnckAccounts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnckAccounts.Location = new System.Drawing.Point(12, 47);
            this.btnckAccounts.Name = "btnckAccounts";
            this.btnckAccounts.Size = new System.Drawing.Size(167, 29);
            this.btnckAccounts.TabIndex = 3;
            this.btnckAccounts.Tag = "التأكد ان جميع  حسابات العمليات هي بالفعل حسابات عادية وليست حسابات استاذ .. في " +
    "حالة وجود خطأ يجب احلال حركة الحساب يدويا قبل عملية الإصلاح ";
            this.btnckAccounts.Text = "فحص حسابات العمليات";
            this.btnckAccounts.UseVisualStyleBackColor = false;
            this.btnckAccounts.Click += new System.EventHandler(this.btnckAccounts_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Navy;
            this.btnClose.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.Location = new System.Drawing.Point(675, 288);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(114, 34);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "خروج";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgMsg
            // 
            this.dgMsg.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgMsg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMsg.GridColor = System.Drawing.Color.Black;
            this.dgMsg.Location = new System.Drawing.Point(185, 12);
            this.dgMsg.Name = "dgMsg";
            this.dgMsg.RowHeadersVisible = false;
            this.dgMsg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMsg.Size = new System.Drawing.Size(604, 241);
            this.dgMsg.TabIndex = 17;
            this.dgMsg.DoubleClick += new System.EventHandler(this.dgMsg_DoubleClick);
            // 
            // pbar
            // 
            this.pbar.Location = new System.Drawing.Point(185, 259);
            this.pbar.Name = "pbar";
            this.pbar.Size = new System.Drawing.Size(604, 23);
            this.pbar.TabIndex = 18;
            // 
            // btnFix
            // 
            this.btnFix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnFix.ForeColor = System.Drawing.Color.Maroon;
            this.btnFix.Image = global::ZalveRix.Properties.Resources.OK16;
            this.btnFix.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFix.Location = new System.Drawing.Point(0, 224);
            this.btnFix.Name = "btnFix";
            this.btnFix.Size = new System.Drawing.Size(179, 29);
            this.btnFix.TabIndex = 19;
            this.btnFix.Text = "بدء عملية الإصلاح";
            this.btnFix.UseVisualStyleBackColor = false;
            this.btnFix.Visible = false;
            this.btnFix.Click += new System.EventHandler(this.btnFix_Click);
            // 
            // bgw
            // 
            this.bgw.WorkerReportsProgress = true;
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNote.ForeColor = System.Drawing.Color.Maroon;
            this.txtNote.Location = new System.Drawing.Point(12, 288);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(657, 34);
            this.txtNote.TabIndex = 20;
            // 
            // btnCheckCustSup
            // 
            this.btnCheckCustSup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnCheckCustSup.Location = new System.Drawing.Point(12, 82);
            this.btnCheckCustSup.Name = "btnCheckCustSup";
            this.btnCheckCustSup.Size = new System.Drawing.Size(167, 29);
            this.btnCheckCustSup.TabIndex = 21;
            this.btnCheckCustSup.Tag = "فحص حسابات الذمم والتأكد من طبيعتها";
            this.btnCheckCustSup.Text = "فحص حسابات الذمم";
            this.btnCheckCustSup.UseVisualStyleBackColor = false;
            this.btnCheckCustSup.Click += new System.EventHandler(this.btnCheckCustSup_Click);
            // 
            // frmckAccTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(801, 350);
            this.Controls.Add(this.btnCheckCustSup);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.btnFix);
            this.Controls.Add(this.pbar);
            this.Controls.Add(this.dgMsg);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnckAccounts);
            this.Controls.Add(this.btnckMain);
            this.Name = "frmckAccTree";
            this.Text = "فحص الدليل المحاسبي";
            this.Load += new System.EventHandler(this.frmckAccTree_Load);
            this.Controls.SetChildIndex(this.btnckMain, 0);
            this.Controls.SetChildIndex(this.btnckAccounts, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.dgMsg, 0);
            this.Controls.SetChildIndex(this.pbar, 0);
            this.Controls.SetChildIndex(this.btnFix, 0);
            this.Controls.SetChildIndex(this.txtNote, 0);
            this.Controls.SetChildIndex(this.btnCheckCustSup, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgMsg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
