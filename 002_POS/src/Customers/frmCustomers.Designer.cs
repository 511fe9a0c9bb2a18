namespace POS.Customers
{
    partial class frmCustomers
    {
        private void InitializeComponent()
        {
            this.tblFields = new System.Windows.Forms.TableLayoutPanel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.txtVATNO = new System.Windows.Forms.TextBox();
            this.txtIdentificationCode = new System.Windows.Forms.TextBox();
            this.txtStreetName = new System.Windows.Forms.TextBox();
            this.txtBuildingNumber = new System.Windows.Forms.TextBox();
            this.txtCitySubdivisionName = new System.Windows.Forms.TextBox();
            this.txtCityName = new System.Windows.Forms.TextBox();
            this.txtPostalZone = new System.Windows.Forms.TextBox();
            this.txtPlotIdentification = new System.Windows.Forms.TextBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.tblFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblFields
            // 
            this.tblFields.AutoSize = true;
            this.tblFields.ColumnCount = 2;
            this.tblFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tblFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblFields.Location = new System.Drawing.Point(12, 12);
            this.tblFields.Name = "tblFields";
            this.tblFields.Size = new System.Drawing.Size(400, 300);
            this.AddField("الاسم :", this.txtName);
            this.AddField("الجوال :", this.txtMobile);
            this.AddField("الرقم الضريبي :", this.txtVATNO);
            this.AddField("نوع الهوية :", this.txtIdentificationCode);
            this.AddField("الشارع :", this.txtStreetName);
            this.AddField("رقم المبنى :", this.txtBuildingNumber);
            this.AddField("الحي :", this.txtCitySubdivisionName);
            this.AddField("المدينة :", this.txtCityName);
            this.AddField("الرمز البريدي :", this.txtPostalZone);
            this.AddField("الرقم الإضافي :", this.txtPlotIdentification);
            // 
            // lblMsg
            // 
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(12, 320);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(210, 30);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::POS.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(228, 320);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 30);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Image = global::POS.Properties.Resources.exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(328, 320);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 30);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmCustomers
            // 
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(424, 362);
            this.Controls.Add(this.tblFields);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.Name = "frmCustomers";
            this.Text = "العملاء";
            this.tblFields.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void AddField(string title, System.Windows.Forms.TextBox txt)
        {
            txt.Dock = System.Windows.Forms.DockStyle.Fill;
            txt.TabIndex = this.tblFields.Controls.Count / 2;
            this.tblFields.Controls.Add(new System.Windows.Forms.Label() { Text = title, AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Left });
            this.tblFields.Controls.Add(txt);
        }

        private System.Windows.Forms.TableLayoutPanel tblFields;
        private System.Windows.Forms.TextBox txtName;
        public System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.TextBox txtVATNO;
        private System.Windows.Forms.TextBox txtIdentificationCode;
        private System.Windows.Forms.TextBox txtStreetName;
        private System.Windows.Forms.TextBox txtBuildingNumber;
        private System.Windows.Forms.TextBox txtCitySubdivisionName;
        private System.Windows.Forms.TextBox txtCityName;
        private System.Windows.Forms.TextBox txtPostalZone;
        private System.Windows.Forms.TextBox txtPlotIdentification;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
    }
}
