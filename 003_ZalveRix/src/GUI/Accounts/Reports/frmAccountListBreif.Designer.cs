namespace ZalveRix.GUI.Accounts.Reports
{
    partial class frmAccountListBreif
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuWhatsAppMsg = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckDesc = new System.Windows.Forms.CheckBox();
            this.ckSortByBalance = new System.Windows.Forms.CheckBox();
            this.ckHideZeroAcc = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(698, 38);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(701, 418);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(600, 38);
            // 
            // ptrInfo
            // 
            this.ptrInfo.Location = new System.Drawing.Point(10, 431);
            // 
            // dgResult
            // 
            this.dgResult.AllowUserToAddRows = false;
            this.dgResult.AllowUserToDeleteRows = false;
            this.dgResult.AllowUserToOrderColumns = true;
            this.dgResult.AllowUserToResizeColumns = false;
            this.dgResult.AllowUserToResizeRows = false;
            this.dgResult.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgResult.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgResult.Location = new System.Drawing.Point(10, 125);
            this.dgResult.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgResult.MultiSelect = false;
            this.dgResult.Name = "dgResult";
            this.dgResult.RowHeadersVisible = false;
            this.dgResult.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgResult.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Olive;
            this.dgResult.RowTemplate.Height = 30;
            this.dgResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgResult.Size = new System.Drawing.Size(783, 266);
            this.dgResult.TabIndex = 70;
            this.dgResult.DoubleClick += new System.EventHandler(this.Disply_Statment);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuWhatsAppMsg});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(138, 26);
            // 
            // mnuWhatsAppMsg
            // 
            this.mnuWhatsAppMsg.Image = global::ZalveRix.Properties.Resources.whatsapp16;
            this.mnuWhatsAppMsg.Name = "mnuWhatsAppMsg";
            this.mnuWhatsAppMsg.Size = new System.Drawing.Size(137, 22);
            this.mnuWhatsAppMsg.Text = "تبليغ بالرصيد";
            this.mnuWhatsAppMsg.Click += new System.EventHandler(this.mnuWhatsAppMsg_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(10, 397);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 19);
            this.label1.TabIndex = 78;
            this.label1.Text = "الرصيد الكلي : ";
            // 
            // txtNet
            // 
            this.txtNet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(209)))));
            this.txtNet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNet.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtNet.Location = new System.Drawing.Point(113, 398);
            this.txtNet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNet.Name = "txtNet";
            this.txtNet.Size = new System.Drawing.Size(104, 18);
            this.txtNet.TabIndex = 79;
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNet.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTitle.Location = new System.Drawing.Point(361, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(145, 21);
            this.lblTitle.TabIndex = 81;
            this.lblTitle.Text = "قائمة حسابات العملاء";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(209)))));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 83);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(783, 38);
            this.flowLayoutPanel1.TabIndex = 82;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(209)))));
            this.groupBox1.Controls.Add(this.ckDesc);
            this.groupBox1.Controls.Add(this.ckSortByBalance);
            this.groupBox1.Controls.Add(this.ckHideZeroAcc);
            this.groupBox1.Location = new System.Drawing.Point(10, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(570, 51);
            this.groupBox1.TabIndex = 141;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "خيارات العرض";
            // 
            // ckDesc
            // 
            this.ckDesc.AutoSize = true;
            this.ckDesc.ForeColor = System.Drawing.Color.Maroon;
            this.ckDesc.Location = new System.Drawing.Point(20, 20);
            this.ckDesc.Name = "ckDesc";
            this.ckDesc.Size = new System.Drawing.Size(86, 23);
            this.ckDesc.TabIndex = 3;
            this.ckDesc.Text = "فرز تنازلي";
            this.ckDesc.UseVisualStyleBackColor = true;
            // 
            // ckSortByBalance
            // 
            this.ckSortByBalance.AutoSize = true;
            this.ckSortByBalance.ForeColor = System.Drawing.Color.Maroon;
            this.ckSortByBalance.Location = new System.Drawing.Point(185, 20);
            this.ckSortByBalance.Name = "ckSortByBalance";
            this.ckSortByBalance.Size = new System.Drawing.Size(101, 23);
            this.ckSortByBalance.TabIndex = 2;
            this.ckSortByBalance.Text = "فرز بالأرصدة";
            this.ckSortByBalance.UseVisualStyleBackColor = true;
            // 
            // ckHideZeroAcc
            // 
            this.ckHideZeroAcc.AutoSize = true;
            this.ckHideZeroAcc.Checked = true;
            this.ckHideZeroAcc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckHideZeroAcc.ForeColor = System.Drawing.Color.Maroon;
            this.ckHideZeroAcc.Location = new System.Drawing.Point(368, 21);
            this.ckHideZeroAcc.Name = "ckHideZeroAcc";
            this.ckHideZeroAcc.Size = new System.Drawing.Size(181, 23);
            this.ckHideZeroAcc.TabIndex = 1;
            this.ckHideZeroAcc.Text = "فقط الحسابات ذو الأرصدة";
            this.ckHideZeroAcc.UseVisualStyleBackColor = true;
            // 
            // frmAccountListBreif
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(805, 462);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtNet);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgResult);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmAccountListBreif";
            this.Text = "قائمة بملخص الحسابات";
            this.Load += new System.EventHandler(this.frmAccountListBreif_Load);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.dgResult, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtNet, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
