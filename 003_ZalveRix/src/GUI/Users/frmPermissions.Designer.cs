namespace ZalveRix.GUI.Users
{
    partial class frmPermissions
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ckSave = new System.Windows.Forms.CheckBox();
            this.ckEdit = new System.Windows.Forms.CheckBox();
            this.ckDelete = new System.Windows.Forms.CheckBox();
            this.ckSearch = new System.Windows.Forms.CheckBox();
            this.ckPrint = new System.Windows.Forms.CheckBox();
            this.ckAll = new System.Windows.Forms.CheckBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Controls.Add(this.ckAll);
            this.groupBox1.Location = new System.Drawing.Point(10, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(425, 43);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "الصلاحيات";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ckSave);
            this.flowLayoutPanel1.Controls.Add(this.ckEdit);
            this.flowLayoutPanel1.Controls.Add(this.ckDelete);
            this.flowLayoutPanel1.Controls.Add(this.ckSearch);
            this.flowLayoutPanel1.Controls.Add(this.ckPrint);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(13, 13);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(286, 21);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // ckSave
            // 
            this.ckSave.AutoSize = true;
            this.ckSave.Checked = true;
            this.ckSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckSave.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.ckSave.Location = new System.Drawing.Point(236, 3);
            this.ckSave.Name = "ckSave";
            this.ckSave.Size = new System.Drawing.Size(47, 17);
            this.ckSave.TabIndex = 10;
            this.ckSave.Text = "حفظ";
            this.ckSave.UseVisualStyleBackColor = true;
            // 
            // ckEdit
            // 
            this.ckEdit.AutoSize = true;
            this.ckEdit.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.ckEdit.Location = new System.Drawing.Point(178, 3);
            this.ckEdit.Name = "ckEdit";
            this.ckEdit.Size = new System.Drawing.Size(52, 17);
            this.ckEdit.TabIndex = 9;
            this.ckEdit.Text = "تعديل";
            this.ckEdit.UseVisualStyleBackColor = true;
            // 
            // ckDelete
            // 
            this.ckDelete.AutoSize = true;
            this.ckDelete.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.ckDelete.Location = new System.Drawing.Point(123, 3);
            this.ckDelete.Name = "ckDelete";
            this.ckDelete.Size = new System.Drawing.Size(49, 17);
            this.ckDelete.TabIndex = 8;
            this.ckDelete.Text = "حذف";
            this.ckDelete.UseVisualStyleBackColor = true;
            // 
            // ckSearch
            // 
            this.ckSearch.AutoSize = true;
            this.ckSearch.Checked = true;
            this.ckSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckSearch.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.ckSearch.Location = new System.Drawing.Point(71, 3);
            this.ckSearch.Name = "ckSearch";
            this.ckSearch.Size = new System.Drawing.Size(46, 17);
            this.ckSearch.TabIndex = 11;
            this.ckSearch.Text = "بحث";
            this.ckSearch.UseVisualStyleBackColor = true;
            // 
            // ckPrint
            // 
            this.ckPrint.AutoSize = true;
            this.ckPrint.Checked = true;
            this.ckPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckPrint.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.ckPrint.Location = new System.Drawing.Point(12, 3);
            this.ckPrint.Name = "ckPrint";
            this.ckPrint.Size = new System.Drawing.Size(53, 17);
            this.ckPrint.TabIndex = 12;
            this.ckPrint.Text = "طباعة";
            this.ckPrint.UseVisualStyleBackColor = true;
            // 
            // ckAll
            // 
            this.ckAll.AutoSize = true;
            this.ckAll.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.ckAll.Location = new System.Drawing.Point(335, 17);
            this.ckAll.Name = "ckAll";
            this.ckAll.Size = new System.Drawing.Size(74, 17);
            this.ckAll.TabIndex = 13;
            this.ckAll.Text = "إختيار الكل";
            this.ckAll.UseVisualStyleBackColor = true;
            this.ckAll.CheckedChanged += new System.EventHandler(this.ckAll_CheckedChanged);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::ZalveRix.Properties.Resources.Exit16;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(235, 52);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(64, 24);
            this.btnExit.TabIndex = 72;
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnSelect.Image = global::ZalveRix.Properties.Resources.mdown;
            this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelect.Location = new System.Drawing.Point(161, 52);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(68, 24);
            this.btnSelect.TabIndex = 71;
            this.btnSelect.Text = "اختيار";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // frmPermissions
            // 
            this.AcceptButton = this.btnSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(443, 80);
            this.ControlBox = false;
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmPermissions";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmPermissions_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox ckSave;
        private System.Windows.Forms.CheckBox ckEdit;
        private System.Windows.Forms.CheckBox ckDelete;
        private System.Windows.Forms.CheckBox ckSearch;
        private System.Windows.Forms.CheckBox ckPrint;
        private System.Windows.Forms.CheckBox ckAll;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSelect;
    }
}
