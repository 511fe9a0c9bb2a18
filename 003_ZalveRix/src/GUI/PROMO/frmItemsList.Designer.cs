namespace ZalveRix.GUI.PROMO
{
    partial class frmItemsList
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
            this.gbItemsList = new System.Windows.Forms.DataGridView();
            this.btnExit = new System.Windows.Forms.Button();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.pnlGroups = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLoadAllItems = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gbItemsList)).BeginInit();
            this.SuspendLayout();
            // 
            // gbItemsList
            // 
            this.gbItemsList.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbItemsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gbItemsList.DefaultCellStyle = dataGridViewCellStyle1;
            this.gbItemsList.Location = new System.Drawing.Point(10, 113);
            this.gbItemsList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbItemsList.Name = "gbItemsList";
            this.gbItemsList.Size = new System.Drawing.Size(651, 193);
            this.gbItemsList.TabIndex = 3;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnExit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnExit.ForeColor = System.Drawing.Color.Maroon;
            this.btnExit.Image = global::ZalveRix.Properties.Resources.Exit16;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(590, 310);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(72, 25);
            this.btnExit.TabIndex = 17;
            this.btnExit.TabStop = false;
            this.btnExit.Tag = "Exit";
            this.btnExit.Text = "خروج Esc";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtAmount.Location = new System.Drawing.Point(96, 314);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(86, 20);
            this.txtAmount.TabIndex = 18;
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label1.Location = new System.Drawing.Point(13, 318);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "نسبة الخصم :";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.button1.Location = new System.Drawing.Point(187, 311);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 26);
            this.button1.TabIndex = 20;
            this.button1.Text = "تطبيق";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnlGroups
            // 
            this.pnlGroups.AutoScroll = true;
            this.pnlGroups.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pnlGroups.Location = new System.Drawing.Point(93, 10);
            this.pnlGroups.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlGroups.Name = "pnlGroups";
            this.pnlGroups.Size = new System.Drawing.Size(568, 98);
            this.pnlGroups.TabIndex = 21;
            // 
            // btnLoadAllItems
            // 
            this.btnLoadAllItems.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnLoadAllItems.ForeColor = System.Drawing.Color.Maroon;
            this.btnLoadAllItems.Image = global::ZalveRix.Properties.Resources.import48;
            this.btnLoadAllItems.Location = new System.Drawing.Point(10, 10);
            this.btnLoadAllItems.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLoadAllItems.Name = "btnLoadAllItems";
            this.btnLoadAllItems.Size = new System.Drawing.Size(81, 98);
            this.btnLoadAllItems.TabIndex = 22;
            this.btnLoadAllItems.Text = "جميع الأصناف";
            this.btnLoadAllItems.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLoadAllItems.UseVisualStyleBackColor = false;
            this.btnLoadAllItems.Click += new System.EventHandler(this.btnLoadAllItems_Click);
            // 
            // frmItemsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(672, 360);
            this.Controls.Add(this.btnLoadAllItems);
            this.Controls.Add(this.pnlGroups);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.gbItemsList);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmItemsList";
            this.Text = "قائمة الأصناف";
            this.Load += new System.EventHandler(this.frmItemsList_Load);
            this.Controls.SetChildIndex(this.gbItemsList, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.pnlGroups, 0);
            this.Controls.SetChildIndex(this.btnLoadAllItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gbItemsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView gbItemsList;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.FlowLayoutPanel pnlGroups;
        private System.Windows.Forms.Button btnLoadAllItems;
    }
}
