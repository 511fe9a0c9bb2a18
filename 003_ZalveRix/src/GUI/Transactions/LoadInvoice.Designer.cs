namespace ZalveRix.GUI.Transactions
{
    partial class LoadInvoice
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
            this.txtInvoce = new System.Windows.Forms.TextBox();
            this.dgDT = new System.Windows.Forms.DataGridView();
            this.ckAll = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdCredit = new System.Windows.Forms.RadioButton();
            this.rdCash = new System.Windows.Forms.RadioButton();
            this.btnBooks = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBookNO = new System.Windows.Forms.TextBox();
            this.pnl = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtItemCode = new System.Windows.Forms.TextBox();
            this.btnFindItem = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblItemCount = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgDT)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtInvoce
            // 
            this.txtInvoce.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtInvoce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInvoce.Location = new System.Drawing.Point(96, 25);
            this.txtInvoce.Name = "txtInvoce";
            this.txtInvoce.Size = new System.Drawing.Size(100, 22);
            this.txtInvoce.TabIndex = 3;
            this.txtInvoce.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInvoce_KeyDown);
            // 
            // dgDT
            // 
            this.dgDT.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dgDT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDT.EnableHeadersVisualStyles = false;
            this.dgDT.GridColor = System.Drawing.Color.Black;
            this.dgDT.Location = new System.Drawing.Point(15, 64);
            this.dgDT.Name = "dgDT";
            this.dgDT.RowHeadersVisible = false;
            this.dgDT.Size = new System.Drawing.Size(768, 199);
            this.dgDT.TabIndex = 5;
            this.dgDT.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDT_CellValueChanged);
            // 
            // ckAll
            // 
            this.ckAll.AutoSize = true;
            this.ckAll.Location = new System.Drawing.Point(15, 310);
            this.ckAll.Name = "ckAll";
            this.ckAll.Size = new System.Drawing.Size(75, 17);
            this.ckAll.TabIndex = 123;
            this.ckAll.Text = "تحديد الكل";
            this.ckAll.UseVisualStyleBackColor = true;
            this.ckAll.CheckedChanged += new System.EventHandler(this.ckAll_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdCredit);
            this.groupBox1.Controls.Add(this.rdCash);
            this.groupBox1.Controls.Add(this.btnBooks);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtBookNO);
            this.groupBox1.Location = new System.Drawing.Point(398, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(385, 44);
            this.groupBox1.TabIndex = 124;
            this.groupBox1.TabStop = false;
            // 
            // rdCredit
            // 
            this.rdCredit.AutoSize = true;
            this.rdCredit.Location = new System.Drawing.Point(224, 15);
            this.rdCredit.Name = "rdCredit";
            this.rdCredit.Size = new System.Drawing.Size(41, 17);
            this.rdCredit.TabIndex = 118;
            this.rdCredit.Text = "آجل";
            this.rdCredit.UseVisualStyleBackColor = true;
            this.rdCredit.CheckedChanged += new System.EventHandler(this.ChangeMovmnt);
            // 
            // rdCash
            // 
            this.rdCash.AutoSize = true;
            this.rdCash.Checked = true;
            this.rdCash.Location = new System.Drawing.Point(316, 15);
            this.rdCash.Name = "rdCash";
            this.rdCash.Size = new System.Drawing.Size(49, 17);
            this.rdCash.TabIndex = 117;
            this.rdCash.TabStop = true;
            this.rdCash.Text = "نقدي";
            this.rdCash.UseVisualStyleBackColor = true;
            this.rdCash.CheckedChanged += new System.EventHandler(this.ChangeMovmnt);
            // 
            // btnBooks
            // 
            this.btnBooks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBooks.Location = new System.Drawing.Point(10, 12);
            this.btnBooks.Name = "btnBooks";
            this.btnBooks.Size = new System.Drawing.Size(32, 25);
            this.btnBooks.TabIndex = 116;
            this.btnBooks.TabStop = false;
            this.btnBooks.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(82, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "دفتر رقم :";
            // 
            // txtBookNO
            // 
            this.txtBookNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBookNO.Location = new System.Drawing.Point(48, 14);
            this.txtBookNO.Name = "txtBookNO";
            this.txtBookNO.Size = new System.Drawing.Size(28, 22);
            this.txtBookNO.TabIndex = 2;
            this.txtBookNO.TabStop = false;
            this.txtBookNO.Text = "1";
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.label3);
            this.pnl.Controls.Add(this.txtItemCode);
            this.pnl.Controls.Add(this.btnFindItem);
            this.pnl.Location = new System.Drawing.Point(15, 267);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(285, 37);
            this.pnl.TabIndex = 127;
            this.pnl.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(244, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 126;
            this.label3.Text = "الكود :";
            // 
            // txtItemCode
            // 
            this.txtItemCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemCode.Location = new System.Drawing.Point(98, 3);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new System.Drawing.Size(140, 22);
            this.txtItemCode.TabIndex = 127;
            this.txtItemCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemCode_KeyDown);
            // 
            // btnFindItem
            // 
            this.btnFindItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindItem.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFindItem.Location = new System.Drawing.Point(21, 3);
            this.btnFindItem.Name = "btnFindItem";
            this.btnFindItem.Size = new System.Drawing.Size(71, 34);
            this.btnFindItem.TabIndex = 128;
            this.btnFindItem.Text = "تحديد";
            this.btnFindItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFindItem.UseVisualStyleBackColor = false;
            this.btnFindItem.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label1.Location = new System.Drawing.Point(13, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "رقم الفاتورة :";
            // 
            // lblItemCount
            // 
            this.lblItemCount.AutoSize = true;
            this.lblItemCount.Location = new System.Drawing.Point(662, 266);
            this.lblItemCount.Name = "lblItemCount";
            this.lblItemCount.Size = new System.Drawing.Size(73, 13);
            this.lblItemCount.TabIndex = 129;
            this.lblItemCount.Text = "عدد الأصناف :";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(752, 266);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(12, 13);
            this.lblCount.TabIndex = 130;
            this.lblCount.Text = "0";
            // 
            // btnSelect
            // 
            this.btnSelect.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Image = global::ZalveRix.Properties.Resources.Ok24;
            this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelect.Location = new System.Drawing.Point(216, 314);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(350, 49);
            this.btnSelect.TabIndex = 122;
            this.btnSelect.Text = "اختيار";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(683, 320);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(101, 49);
            this.btnExit.TabIndex = 121;
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnLoad.Image = global::ZalveRix.Properties.Resources.refresh16;
            this.btnLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoad.Location = new System.Drawing.Point(301, 16);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(91, 37);
            this.btnLoad.TabIndex = 4;
            this.btnLoad.Text = "تحميل";
            this.btnLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // cmbYear
            // 
            this.cmbYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Location = new System.Drawing.Point(202, 25);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(91, 21);
            this.cmbYear.TabIndex = 131;
            this.cmbYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbYear_KeyPress);
            // 
            // LoadInvoice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(795, 398);
            this.Controls.Add(this.cmbYear);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblItemCount);
            this.Controls.Add(this.ckAll);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.dgDT);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.txtInvoce);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.Name = "LoadInvoice";
            this.Text = "تحميل فاتورة";
            this.Load += new System.EventHandler(this.LoadInvoice_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtInvoce, 0);
            this.Controls.SetChildIndex(this.btnLoad, 0);
            this.Controls.SetChildIndex(this.dgDT, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnSelect, 0);
            this.Controls.SetChildIndex(this.ckAll, 0);
            this.Controls.SetChildIndex(this.lblItemCount, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.pnl, 0);
            this.Controls.SetChildIndex(this.lblCount, 0);
            this.Controls.SetChildIndex(this.cmbYear, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgDT)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtInvoce;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.DataGridView dgDT;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.CheckBox ckAll;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdCredit;
        private System.Windows.Forms.RadioButton rdCash;
        private System.Windows.Forms.Button btnBooks;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBookNO;
        private System.Windows.Forms.FlowLayoutPanel pnl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtItemCode;
        private System.Windows.Forms.Button btnFindItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblItemCount;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.ComboBox cmbYear;
    }
}
