namespace POS
{
    partial class frmMachine
    {
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblPCNO = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(12, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "رقم الجهاز :";
            // 
            // lblPCNO
            // 
            this.lblPCNO.AutoSize = true;
            this.lblPCNO.Location = new System.Drawing.Point(110, 15);
            this.lblPCNO.Name = "lblPCNO";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 47);
            this.lblName.Name = "lblName";
            this.lblName.Text = "اسم الجهاز :";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(110, 44);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(180, 22);
            this.txtName.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::POS.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(190, 80);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "تسجيل";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmMachine
            // 
            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(304, 122);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblPCNO);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnSave);
            this.Name = "frmMachine";
            this.Text = "تسجيل الجهاز";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblPCNO;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Button btnSave;
    }
}
