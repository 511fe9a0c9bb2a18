namespace ZalveRix.inventory
{
    partial class frmFillInventory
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
            this.label2 = new System.Windows.Forms.Label();
            this.txtINVNO = new System.Windows.Forms.TextBox();
            this.btnLoadInv = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.sfD = new System.Windows.Forms.SaveFileDialog();
            this.lblDate = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.gbFromFile = new System.Windows.Forms.GroupBox();
            this.gbManule = new System.Windows.Forms.GroupBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.btnLoadManualInventory = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtInvDate = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnManual = new System.Windows.Forms.Button();
            this.btnFromFile = new System.Windows.Forms.Button();
            this.btnCancelFilling = new System.Windows.Forms.Button();
            this.btnNewInv = new System.Windows.Forms.Button();
            this.btnPost = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbWherehouse = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblWhouseDesc = new System.Windows.Forms.Label();
            this.gbFromFile.SuspendLayout();
            this.gbManule.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(348, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 15);
            this.label2.TabIndex = 51;
            this.label2.Text = "محظر الجرد :";
            // 
            // txtINVNO
            // 
            this.txtINVNO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtINVNO.Location = new System.Drawing.Point(432, 14);
            this.txtINVNO.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtINVNO.Name = "txtINVNO";
            this.txtINVNO.Size = new System.Drawing.Size(59, 23);
            this.txtINVNO.TabIndex = 50;
            // 
            // btnLoadInv
            // 
            this.btnLoadInv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnLoadInv.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnLoadInv.Image = global::ZalveRix.Properties.Resources.new16;
            this.btnLoadInv.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoadInv.Location = new System.Drawing.Point(498, 9);
            this.btnLoadInv.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLoadInv.Name = "btnLoadInv";
            this.btnLoadInv.Size = new System.Drawing.Size(114, 30);
            this.btnLoadInv.TabIndex = 53;
            this.btnLoadInv.Text = "تحميل المحضر";
            this.btnLoadInv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadInv.UseVisualStyleBackColor = false;
            this.btnLoadInv.Click += new System.EventHandler(this.btnLoadInv_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(490, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 15);
            this.label1.TabIndex = 55;
            this.label1.Text = "ملف الجرد :";
            // 
            // txtFilePath
            // 
            this.txtFilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtFilePath.Location = new System.Drawing.Point(132, 15);
            this.txtFilePath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(350, 23);
            this.txtFilePath.TabIndex = 54;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Image = global::ZalveRix.Properties.Resources.Search161;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(45, 13);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(77, 24);
            this.button1.TabIndex = 56;
            this.button1.Text = "تحديد";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnStart.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStart.Image = global::ZalveRix.Properties.Resources.new16;
            this.btnStart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStart.Location = new System.Drawing.Point(304, 300);
            this.btnStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(180, 32);
            this.btnStart.TabIndex = 58;
            this.btnStart.Text = "الترصيد";
            this.btnStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Visible = false;
            this.btnStart.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(519, 300);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(87, 32);
            this.btnExit.TabIndex = 57;
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.ForeColor = System.Drawing.Color.Navy;
            this.lblDate.Location = new System.Drawing.Point(31, 15);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(57, 15);
            this.lblDate.TabIndex = 59;
            this.lblDate.Text = "00/00/0000";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(15, 253);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(593, 22);
            this.progressBar1.TabIndex = 60;
            // 
            // bgw
            // 
            this.bgw.WorkerReportsProgress = true;
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            // 
            // gbFromFile
            // 
            this.gbFromFile.Controls.Add(this.label1);
            this.gbFromFile.Controls.Add(this.txtFilePath);
            this.gbFromFile.Controls.Add(this.button1);
            this.gbFromFile.Location = new System.Drawing.Point(9, 2);
            this.gbFromFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbFromFile.Name = "gbFromFile";
            this.gbFromFile.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbFromFile.Size = new System.Drawing.Size(593, 44);
            this.gbFromFile.TabIndex = 61;
            this.gbFromFile.TabStop = false;
            this.gbFromFile.Text = "ترصيد من ملف ";
            this.gbFromFile.Visible = false;
            // 
            // gbManule
            // 
            this.gbManule.Controls.Add(this.lblNote);
            this.gbManule.Controls.Add(this.btnLoadManualInventory);
            this.gbManule.Controls.Add(this.label3);
            this.gbManule.Controls.Add(this.txtInvDate);
            this.gbManule.Location = new System.Drawing.Point(9, 50);
            this.gbManule.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbManule.Name = "gbManule";
            this.gbManule.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbManule.Size = new System.Drawing.Size(593, 78);
            this.gbManule.TabIndex = 62;
            this.gbManule.TabStop = false;
            this.gbManule.Text = "الترصيد من حاضر جرد يدوية";
            this.gbManule.Visible = false;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.ForeColor = System.Drawing.Color.Maroon;
            this.lblNote.Location = new System.Drawing.Point(402, 51);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(16, 15);
            this.lblNote.TabIndex = 58;
            this.lblNote.Text = "   ";
            // 
            // btnLoadManualInventory
            // 
            this.btnLoadManualInventory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnLoadManualInventory.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnLoadManualInventory.Image = global::ZalveRix.Properties.Resources.new16;
            this.btnLoadManualInventory.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoadManualInventory.Location = new System.Drawing.Point(230, 18);
            this.btnLoadManualInventory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLoadManualInventory.Name = "btnLoadManualInventory";
            this.btnLoadManualInventory.Size = new System.Drawing.Size(77, 24);
            this.btnLoadManualInventory.TabIndex = 57;
            this.btnLoadManualInventory.Text = "تحميل ";
            this.btnLoadManualInventory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadManualInventory.UseVisualStyleBackColor = false;
            this.btnLoadManualInventory.Click += new System.EventHandler(this.btnLoadManualInventory_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(481, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 15);
            this.label3.TabIndex = 55;
            this.label3.Text = "تاريخ المحاضر ";
            // 
            // txtInvDate
            // 
            this.txtInvDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtInvDate.Location = new System.Drawing.Point(313, 21);
            this.txtInvDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtInvDate.Name = "txtInvDate";
            this.txtInvDate.Size = new System.Drawing.Size(161, 23);
            this.txtInvDate.TabIndex = 54;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.gbFromFile);
            this.flowLayoutPanel1.Controls.Add(this.gbManule);
            this.flowLayoutPanel1.Enabled = false;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(7, 133);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(605, 88);
            this.flowLayoutPanel1.TabIndex = 63;
            // 
            // btnManual
            // 
            this.btnManual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnManual.Enabled = false;
            this.btnManual.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.btnManual.ForeColor = System.Drawing.Color.Maroon;
            this.btnManual.Location = new System.Drawing.Point(189, 88);
            this.btnManual.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnManual.Name = "btnManual";
            this.btnManual.Size = new System.Drawing.Size(118, 36);
            this.btnManual.TabIndex = 64;
            this.btnManual.Tag = "M";
            this.btnManual.Text = "من محاضر جرد";
            this.btnManual.UseVisualStyleBackColor = false;
            this.btnManual.Click += new System.EventHandler(this.btnManual_Click_1);
            // 
            // btnFromFile
            // 
            this.btnFromFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnFromFile.Enabled = false;
            this.btnFromFile.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.btnFromFile.ForeColor = System.Drawing.Color.Maroon;
            this.btnFromFile.Location = new System.Drawing.Point(313, 88);
            this.btnFromFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnFromFile.Name = "btnFromFile";
            this.btnFromFile.Size = new System.Drawing.Size(139, 36);
            this.btnFromFile.TabIndex = 65;
            this.btnFromFile.Tag = "F";
            this.btnFromFile.Text = "من ملف";
            this.btnFromFile.UseVisualStyleBackColor = false;
            this.btnFromFile.Click += new System.EventHandler(this.btnManual_Click_1);
            // 
            // btnNewInv
            // 
            this.btnNewInv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnNewInv.Location = new System.Drawing.Point(460, 88);
            this.btnNewInv.Name = "btnNewInv";
            this.btnNewInv.Size = new System.Drawing.Size(146, 36);
            this.btnNewInv.Text = "محضر جديد";
            this.btnNewInv.UseVisualStyleBackColor = false;
            this.btnNewInv.Click += new System.EventHandler(this.btnNewInv_Click);
            // 
            // btnPost
            // 
            this.btnPost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnPost.Location = new System.Drawing.Point(37, 88);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(146, 36);
            this.btnPost.Text = "اعتماد المحضر";
            this.btnPost.UseVisualStyleBackColor = false;
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // btnCancelFilling
            // 
            this.btnCancelFilling.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnCancelFilling.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelFilling.ForeColor = System.Drawing.Color.Maroon;
            this.btnCancelFilling.Image = global::ZalveRix.Properties.Resources.stop16;
            this.btnCancelFilling.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelFilling.Location = new System.Drawing.Point(113, 302);
            this.btnCancelFilling.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancelFilling.Name = "btnCancelFilling";
            this.btnCancelFilling.Size = new System.Drawing.Size(184, 31);
            this.btnCancelFilling.TabIndex = 66;
            this.btnCancelFilling.Text = "إلغاء الترصيد";
            this.btnCancelFilling.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelFilling.UseVisualStyleBackColor = false;
            this.btnCancelFilling.Visible = false;
            this.btnCancelFilling.Click += new System.EventHandler(this.btnCancelFilling_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(17, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 15);
            this.label5.TabIndex = 67;
            this.label5.Text = "المستودع :";
            // 
            // cmbWherehouse
            // 
            this.cmbWherehouse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.cmbWherehouse.FormattingEnabled = true;
            this.cmbWherehouse.Location = new System.Drawing.Point(92, 16);
            this.cmbWherehouse.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbWherehouse.Name = "cmbWherehouse";
            this.cmbWherehouse.Size = new System.Drawing.Size(137, 23);
            this.cmbWherehouse.TabIndex = 68;
            this.cmbWherehouse.TextChanged += new System.EventHandler(this.cmbWherehouse_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblWhouseDesc);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Location = new System.Drawing.Point(115, 45);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(415, 39);
            this.groupBox1.TabIndex = 69;
            this.groupBox1.TabStop = false;
            // 
            // lblWhouseDesc
            // 
            this.lblWhouseDesc.AutoSize = true;
            this.lblWhouseDesc.ForeColor = System.Drawing.Color.Maroon;
            this.lblWhouseDesc.Location = new System.Drawing.Point(279, 15);
            this.lblWhouseDesc.Name = "lblWhouseDesc";
            this.lblWhouseDesc.Size = new System.Drawing.Size(102, 15);
            this.lblWhouseDesc.TabIndex = 70;
            this.lblWhouseDesc.Text = "-------------------";
            // 
            // frmFillInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.ClientSize = new System.Drawing.Size(618, 359);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmbWherehouse);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnCancelFilling);
            this.Controls.Add(this.btnNewInv);
            this.Controls.Add(this.btnPost);
            this.Controls.Add(this.btnFromFile);
            this.Controls.Add(this.btnManual);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnLoadInv);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtINVNO);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(618, 379);
            this.Name = "frmFillInventory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الترصيد على محضر جرد";
            this.Load += new System.EventHandler(this.frmFillInventory_Load);
            this.Controls.SetChildIndex(this.txtINVNO, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.btnLoadInv, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnStart, 0);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.btnManual, 0);
            this.Controls.SetChildIndex(this.btnFromFile, 0);
            this.Controls.SetChildIndex(this.btnCancelFilling, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cmbWherehouse, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.gbFromFile.ResumeLayout(false);
            this.gbFromFile.PerformLayout();
            this.gbManule.ResumeLayout(false);
            this.gbManule.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtINVNO;
        private System.Windows.Forms.Button btnLoadInv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.SaveFileDialog sfD;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.GroupBox gbFromFile;
        private System.Windows.Forms.GroupBox gbManule;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtInvDate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnManual;
        private System.Windows.Forms.Button btnFromFile;
        private System.Windows.Forms.Button btnLoadManualInventory;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Button btnCancelFilling;
        private System.Windows.Forms.Button btnNewInv;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbWherehouse;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblWhouseDesc;
    }
}
