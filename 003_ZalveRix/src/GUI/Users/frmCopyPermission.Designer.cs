namespace ZalveRix.GUI.Users
{
    partial class frmCopyPermission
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnExit = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnGrantAll = new System.Windows.Forms.Button();
            this.gbUser01 = new System.Windows.Forms.GroupBox();
            this.btnUser01 = new System.Windows.Forms.Button();
            this.txtUserName01 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbUser02 = new System.Windows.Forms.GroupBox();
            this.btnUser02 = new System.Windows.Forms.Button();
            this.txtUserName02 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnRun = new System.Windows.Forms.Button();
            this.bgGrandAll = new System.ComponentModel.BackgroundWorker();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.bgCopy = new System.ComponentModel.BackgroundWorker();
            this.lblSelection = new System.Windows.Forms.Label();
            this.gbUser01.SuspendLayout();
            this.gbUser02.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(461, 227);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(87, 37);
            this.btnExit.TabIndex = 66;
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.button1.ForeColor = System.Drawing.Color.Maroon;
            this.button1.Location = new System.Drawing.Point(126, 34);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(123, 30);
            this.button1.TabIndex = 67;
            this.button1.Tag = "1";
            this.button1.Text = "نسخ الصلاحيات";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.MainOptionClick);
            // 
            // btnGrantAll
            // 
            this.btnGrantAll.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnGrantAll.ForeColor = System.Drawing.Color.Maroon;
            this.btnGrantAll.Location = new System.Drawing.Point(255, 34);
            this.btnGrantAll.Name = "btnGrantAll";
            this.btnGrantAll.Size = new System.Drawing.Size(170, 30);
            this.btnGrantAll.TabIndex = 68;
            this.btnGrantAll.Tag = "2";
            this.btnGrantAll.Text = "منح جميع الصلاحيات";
            this.btnGrantAll.UseVisualStyleBackColor = false;
            this.btnGrantAll.Click += new System.EventHandler(this.MainOptionClick);
            // 
            // gbUser01
            // 
            this.gbUser01.Controls.Add(this.btnUser01);
            this.gbUser01.Controls.Add(this.txtUserName01);
            this.gbUser01.Controls.Add(this.label1);
            this.gbUser01.Location = new System.Drawing.Point(12, 65);
            this.gbUser01.Name = "gbUser01";
            this.gbUser01.Size = new System.Drawing.Size(536, 46);
            this.gbUser01.TabIndex = 69;
            this.gbUser01.TabStop = false;
            // 
            // btnUser01
            // 
            this.btnUser01.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnUser01.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnUser01.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUser01.Location = new System.Drawing.Point(67, 15);
            this.btnUser01.Name = "btnUser01";
            this.btnUser01.Size = new System.Drawing.Size(70, 24);
            this.btnUser01.TabIndex = 72;
            this.btnUser01.Tag = "1";
            this.btnUser01.Text = "تحديد";
            this.btnUser01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUser01.UseVisualStyleBackColor = false;
            this.btnUser01.Click += new System.EventHandler(this.Select_User);
            // 
            // txtUserName01
            // 
            this.txtUserName01.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtUserName01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName01.Location = new System.Drawing.Point(143, 15);
            this.txtUserName01.Name = "txtUserName01";
            this.txtUserName01.ReadOnly = true;
            this.txtUserName01.Size = new System.Drawing.Size(291, 24);
            this.txtUserName01.TabIndex = 71;
            this.txtUserName01.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(440, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 17);
            this.label1.TabIndex = 70;
            this.label1.Text = "المستخدم :";
            // 
            // gbUser02
            // 
            this.gbUser02.Controls.Add(this.btnUser02);
            this.gbUser02.Controls.Add(this.txtUserName02);
            this.gbUser02.Controls.Add(this.label2);
            this.gbUser02.Location = new System.Drawing.Point(12, 110);
            this.gbUser02.Name = "gbUser02";
            this.gbUser02.Size = new System.Drawing.Size(536, 46);
            this.gbUser02.TabIndex = 73;
            this.gbUser02.TabStop = false;
            // 
            // btnUser02
            // 
            this.btnUser02.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnUser02.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnUser02.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUser02.Location = new System.Drawing.Point(67, 15);
            this.btnUser02.Name = "btnUser02";
            this.btnUser02.Size = new System.Drawing.Size(70, 24);
            this.btnUser02.TabIndex = 72;
            this.btnUser02.Tag = "2";
            this.btnUser02.Text = "تحديد";
            this.btnUser02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUser02.UseVisualStyleBackColor = false;
            this.btnUser02.Click += new System.EventHandler(this.Select_User);
            // 
            // txtUserName02
            // 
            this.txtUserName02.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.txtUserName02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName02.Location = new System.Drawing.Point(143, 15);
            this.txtUserName02.Name = "txtUserName02";
            this.txtUserName02.ReadOnly = true;
            this.txtUserName02.Size = new System.Drawing.Size(291, 24);
            this.txtUserName02.TabIndex = 71;
            this.txtUserName02.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(440, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 17);
            this.label2.TabIndex = 70;
            this.label2.Text = "المستخدم :";
            // 
            // btnRun
            // 
            this.btnRun.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnRun.ForeColor = System.Drawing.Color.Maroon;
            this.btnRun.Location = new System.Drawing.Point(126, 218);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(279, 30);
            this.btnRun.TabIndex = 74;
            this.btnRun.Text = "تنفيذ";
            this.btnRun.UseVisualStyleBackColor = false;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // bgGrandAll
            // 
            this.bgGrandAll.WorkerReportsProgress = true;
            this.bgGrandAll.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgGrandAll_DoWork);
            this.bgGrandAll.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgGrandAll_ProgressChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(13, 162);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(536, 23);
            this.progressBar1.TabIndex = 75;
            // 
            // bgCopy
            // 
            this.bgCopy.WorkerReportsProgress = true;
            this.bgCopy.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgCopy_DoWork);
            this.bgCopy.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgCopy_ProgressChanged);
            // 
            // lblSelection
            // 
            this.lblSelection.AutoSize = true;
            this.lblSelection.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblSelection.ForeColor = System.Drawing.Color.Navy;
            this.lblSelection.Location = new System.Drawing.Point(220, 193);
            this.lblSelection.Name = "lblSelection";
            this.lblSelection.Size = new System.Drawing.Size(99, 19);
            this.lblSelection.TabIndex = 76;
            this.lblSelection.Text = "---------------";
            // 
            // frmCopyPermission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(559, 290);
            this.Controls.Add(this.lblSelection);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.gbUser02);
            this.Controls.Add(this.gbUser01);
            this.Controls.Add(this.btnGrantAll);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnExit);
            this.Name = "frmCopyPermission";
            this.Text = "نسخ الصلاحيات ومنحها ";
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.btnGrantAll, 0);
            this.Controls.SetChildIndex(this.gbUser01, 0);
            this.Controls.SetChildIndex(this.gbUser02, 0);
            this.Controls.SetChildIndex(this.btnRun, 0);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.Controls.SetChildIndex(this.lblSelection, 0);
            this.gbUser01.ResumeLayout(false);
            this.gbUser01.PerformLayout();
            this.gbUser02.ResumeLayout(false);
            this.gbUser02.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnGrantAll;
        private System.Windows.Forms.GroupBox gbUser01;
        private System.Windows.Forms.TextBox txtUserName01;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnUser01;
        private System.Windows.Forms.GroupBox gbUser02;
        private System.Windows.Forms.Button btnUser02;
        private System.Windows.Forms.TextBox txtUserName02;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnRun;
        private System.ComponentModel.BackgroundWorker bgGrandAll;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker bgCopy;
        private System.Windows.Forms.Label lblSelection;
    }
}
