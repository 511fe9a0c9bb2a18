/*
 * Windows Forms screen for updating one member's fingerprint template and photo. A search by the
 * keyword box, on Enter, the Find button or at load, fills MemberObj and the read-only fields. The
 * fingerprint and picture dialogs then replace what is shown. FSave writes the shown template and
 * image back through the data layer. MemberObj is the shared state: each search replaces it, and
 * saving requires it to hold a positive Customer_ID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Fitness.Members
{
    public class frmUpdateFP : frmParent
    {
        private Button button1;
        private Button btnTakePicture;
        private Button btnRegisterFinger;
        private Button btnUpdate;
        private Label lblNumber;
        private Label label9;
        private Label label3;
        private TextBox txtFingerTemplate;
        private GroupBox groupBox1;
        private Label label6;
        private TextBox txtMobile;
        private Label label2;
        private TextBox txtName;
        private PictureBox ptrMembers;
        private Label label1;
        private TextBox txtKeyword;
        private Button btnClose;
        private Button btnFind;

        /// <summary>
        /// A caller can set this before the form loads so that it opens already searched by that
        /// member's mobile; after that, each search overwrites it.
        /// </summary>
        public Entity.Customer MemberObj { get; set; }
        private DAL.cCuostomer dal = new DAL.cCuostomer();
        private ZKFinger.DAL.Fingers fpDAL = new ZKFinger.DAL.Fingers();
        private IContainer components = null;
        
        public frmUpdateFP()
        {
            InitializeComponent();
        }

        private void frmUpdateFP_Load(object sender, EventArgs e)
        {
            txtKeyword.SelectAll();
            txtKeyword.Focus();
            // Without a preset member, the form waits for the user to type a keyword.
            if (MemberObj != null && MemberObj.Customer_ID > 0)
            {
                txtKeyword.Text = MemberObj.Customer_Mobile;
                Find_Member();
            }
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Find_Member();
        }

        private void Fill_Member(Entity.Customer MemberObj)
        {
            lblNumber.Text = MemberObj.Customer_ID.ToString();
            txtName.Text = MemberObj.Customer_Name;
            txtMobile.Text = MemberObj.Customer_Mobile;

            // With no stored picture, the box keeps the null image that FClear set.
            if (MemberObj.Pic != null) ptrMembers.Image = new DBL.Tools.Images().getImage(MemberObj.Pic);

            if (MemberObj.FingerPrint != null) txtFingerTemplate.Text = MemberObj.FingerPrint.Trim();
        }
        private void Find_Member()
        {
            // Clearing first means a failed search never leaves the previous member's details on
            // screen.
            FClear();

            MemberObj = dal.Find(txtKeyword.Text.Trim());

            if (MemberObj != null && MemberObj.Customer_ID > 0)
            {
                Fill_Member(MemberObj);
            }
            else FClear();
            txtKeyword.Focus();
            txtKeyword.SelectAll();
        }

        private void FClear()
        {
            txtMobile.Text = "";
            txtName.Text = "";
            txtFingerTemplate.Text = "";
            ptrMembers.Image = null;
            lblNumber.Text = "";
            lblMessage.Text = "";
        }

        private void btnRegisterFinger_Click(object sender, EventArgs e)
        {
            ZKFinger.GUI.frmRegisterFP object1 = new ZKFinger.GUI.frmRegisterFP();
            object1.Return = true;
            object1.ShowDialog();
            // The template box is read-only, so this dialog is the only way to change it; without
            // a returned template the old value stays.
            if (object1.FPTemplate != null) txtFingerTemplate.Text = object1.FPTemplate.Trim();
            object1.Dispose();
        }

        private void btnTakePicture_Click(object sender, EventArgs e)
        {
            frmTakePicture object1 = new frmTakePicture();
            object1.ShowDialog();
            // Only a non-null MemberPicture changes the preview; otherwise the current image stays
            // and is what FSave stores.
            if (object1.MemberPicture != null)
            {
                ptrMembers.Image = object1.SelectedPic;
            }
            object1.Dispose();
        }

        public override void FSave()
        {
            // Without a found member or a non-empty template, nothing is saved and no message
            // appears.
            if (MemberObj != null && MemberObj.Customer_ID > 0 && txtFingerTemplate.Text.Trim() != "")
            {
                if (dal.UpdateBIO(MemberObj.Customer_ID, txtFingerTemplate.Text.Trim(), new DBL.Tools.Images().ImageToByteArray(ptrMembers.Image)) > 0)
                {
                    FClear();
                    lblMessage.Text = "تمت عملية التحديث بنجاح";
                    txtKeyword.Focus();
                    // Reloaded after every successful update so the shared finger list includes
                    // the new template.
                    cSingleTone.FingerList = fpDAL.ListMembersFinger();
                }
            }
        }
        public override void FNew()
        {
            FClear();
            txtKeyword.SelectAll();
            txtKeyword.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            Find_Member();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The New and Save buttons go through the inherited Form_Operation handler by their Tag
        /// values. Each SetChildIndex(…, 0) brings a control to the front, so btnFind ends topmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.btnTakePicture = new Button();
            this.btnRegisterFinger = new Button();
            this.btnUpdate = new Button();
            this.lblNumber = new Label();
            this.label9 = new Label();
            this.label3 = new Label();
            this.txtFingerTemplate = new TextBox();
            this.groupBox1 = new GroupBox();
            this.label6 = new Label();
            this.txtMobile = new TextBox();
            this.label2 = new Label();
            this.txtName = new TextBox();
            this.ptrMembers = new PictureBox();
            this.label1 = new Label();
            this.txtKeyword = new TextBox();
            this.btnClose = new Button();
            this.btnFind = new Button();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.ptrMembers)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(116, 116, 112);
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.button1.ForeColor = Color.Navy;
            this.button1.Image = ZalveRix.Properties.Resources.new16;
            this.button1.ImageAlign = ContentAlignment.MiddleRight;
            this.button1.Location = new Point(345, 276);
            this.button1.Margin = new Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new Size(99, 32);
            this.button1.TabIndex = 120;
            this.button1.Text = "جديد";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Tag = "New";
            this.button1.Click += new EventHandler(this.Form_Operation);
            // 
            // btnTakePicture
            // 
            this.btnTakePicture.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnTakePicture.BackColor = Color.FromArgb(116, 116, 112);
            this.btnTakePicture.Font = new Font("Segoe UI", 10F);
            this.btnTakePicture.ForeColor = Color.Maroon;
            this.btnTakePicture.Image = ZalveRix.Properties.Resources.takepic16;
            this.btnTakePicture.ImageAlign = ContentAlignment.MiddleRight;
            this.btnTakePicture.Location = new Point(607, 236);
            this.btnTakePicture.Name = "btnTakePicture";
            this.btnTakePicture.Size = new Size(93, 27);
            this.btnTakePicture.TabIndex = 119;
            this.btnTakePicture.Text = "تصوير ";
            this.btnTakePicture.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTakePicture.UseVisualStyleBackColor = false;
            this.btnTakePicture.Click += new EventHandler(this.btnTakePicture_Click);
            // 
            // btnRegisterFinger
            // 
            this.btnRegisterFinger.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRegisterFinger.BackColor = Color.FromArgb(116, 116, 112);
            this.btnRegisterFinger.Font = new Font("Segoe UI", 10F);
            this.btnRegisterFinger.ForeColor = Color.Maroon;
            this.btnRegisterFinger.Image = ZalveRix.Properties.Resources.fingerprint241;
            this.btnRegisterFinger.ImageAlign = ContentAlignment.MiddleRight;
            this.btnRegisterFinger.Location = new Point(484, 236);
            this.btnRegisterFinger.Name = "btnRegisterFinger";
            this.btnRegisterFinger.Size = new Size(116, 27);
            this.btnRegisterFinger.TabIndex = 118;
            this.btnRegisterFinger.Text = "تسجيل البصمة";
            this.btnRegisterFinger.TextAlign = ContentAlignment.MiddleLeft;
            this.btnRegisterFinger.UseVisualStyleBackColor = false;
            this.btnRegisterFinger.Click += new EventHandler(this.btnRegisterFinger_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = Color.FromArgb(116, 116, 112);
            this.btnUpdate.FlatStyle = FlatStyle.Flat;
            this.btnUpdate.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.btnUpdate.ForeColor = Color.Navy;
            this.btnUpdate.Image = ZalveRix.Properties.Resources.Save161;
            this.btnUpdate.ImageAlign = ContentAlignment.MiddleRight;
            this.btnUpdate.Location = new Point(240, 276);
            this.btnUpdate.Margin = new Padding(3, 2, 3, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(99, 32);
            this.btnUpdate.TabIndex = 117;
            this.btnUpdate.Text = "حفظ";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Tag = "Save";
            this.btnUpdate.Click += new EventHandler(this.Form_Operation);
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.ForeColor = Color.FromArgb(0, 0, 0);
            this.lblNumber.Location = new Point(604, 6);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new Size(69, 29);
            this.lblNumber.TabIndex = 116;
            this.lblNumber.Text = "0000";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI", 18F, FontStyle.Bold);
            this.label9.ForeColor = Color.FromArgb(0, 0, 0);
            this.label9.Location = new Point(246, 7);
            this.label9.Name = "label9";
            this.label9.Size = new Size(228, 37);
            this.label9.TabIndex = 115;
            this.label9.Text = "تحديث البيانات الحيوية للمشتركين";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 14F);
            this.label3.ForeColor = Color.FromArgb(0, 0, 0);
            this.label3.Location = new Point(37, 197);
            this.label3.Name = "label3";
            this.label3.Size = new Size(78, 23);
            this.label3.TabIndex = 113;
            this.label3.Text = "البصمة :";
            // 
            // txtFingerTemplate
            // 
            this.txtFingerTemplate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtFingerTemplate.BackColor = Color.FromArgb(226, 222, 209);
            this.txtFingerTemplate.Font = new Font("Segoe UI", 16F);
            this.txtFingerTemplate.Location = new Point(115, 193);
            this.txtFingerTemplate.Name = "txtFingerTemplate";
            this.txtFingerTemplate.ReadOnly = true;
            this.txtFingerTemplate.RightToLeft = RightToLeft.Yes;
            this.txtFingerTemplate.Size = new Size(472, 33);
            this.txtFingerTemplate.TabIndex = 114;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.FromArgb(226, 222, 209);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtMobile);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Location = new Point(21, 90);
            this.groupBox1.Margin = new Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(3, 2, 3, 2);
            this.groupBox1.Size = new Size(531, 98);
            this.groupBox1.TabIndex = 112;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "بيانات المشترك";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 14F);
            this.label6.ForeColor = Color.FromArgb(0, 0, 0);
            this.label6.Location = new Point(447, 67);
            this.label6.Name = "label6";
            this.label6.Size = new Size(71, 23);
            this.label6.TabIndex = 9;
            this.label6.Text = "الجوال :";
            // 
            // txtMobile
            // 
            this.txtMobile.BackColor = Color.FromArgb(226, 222, 209);
            this.txtMobile.BorderStyle = BorderStyle.FixedSingle;
            this.txtMobile.Font = new Font("Segoe UI", 16F);
            this.txtMobile.Location = new Point(295, 61);
            this.txtMobile.Margin = new Padding(3, 2, 3, 2);
            this.txtMobile.MaxLength = 10;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ReadOnly = true;
            this.txtMobile.Size = new Size(148, 33);
            this.txtMobile.TabIndex = 8;
            this.txtMobile.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 14F);
            this.label2.ForeColor = Color.FromArgb(0, 0, 0);
            this.label2.Location = new Point(447, 29);
            this.label2.Name = "label2";
            this.label2.Size = new Size(72, 23);
            this.label2.TabIndex = 7;
            this.label2.Text = "الإسم :";
            // 
            // txtName
            // 
            this.txtName.BackColor = Color.FromArgb(226, 222, 209);
            this.txtName.BorderStyle = BorderStyle.FixedSingle;
            this.txtName.Font = new Font("Segoe UI", 16F);
            this.txtName.Location = new Point(152, 24);
            this.txtName.Margin = new Padding(3, 2, 3, 2);
            this.txtName.MaxLength = 10;
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new Size(291, 33);
            this.txtName.TabIndex = 6;
            this.txtName.TabStop = false;
            // 
            // ptrMembers
            // 
            this.ptrMembers.BorderStyle = BorderStyle.FixedSingle;
            this.ptrMembers.InitialImage = null;
            this.ptrMembers.Location = new Point(560, 32);
            this.ptrMembers.Margin = new Padding(3, 2, 3, 2);
            this.ptrMembers.Name = "ptrMembers";
            this.ptrMembers.Size = new Size(146, 156);
            this.ptrMembers.SizeMode = PictureBoxSizeMode.StretchImage;
            this.ptrMembers.TabIndex = 111;
            this.ptrMembers.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 14F);
            this.label1.ForeColor = Color.FromArgb(0, 0, 0);
            this.label1.Location = new Point(19, 63);
            this.label1.Name = "label1";
            this.label1.Size = new Size(105, 23);
            this.label1.TabIndex = 110;
            this.label1.Text = "رقم الجوال :";
            // 
            // txtKeyword
            // 
            this.txtKeyword.BackColor = Color.FromArgb(226, 222, 209);
            this.txtKeyword.BorderStyle = BorderStyle.FixedSingle;
            this.txtKeyword.Font = new Font("Segoe UI", 16F);
            this.txtKeyword.Location = new Point(130, 53);
            this.txtKeyword.Margin = new Padding(3, 2, 3, 2);
            this.txtKeyword.MaxLength = 10;
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new Size(197, 33);
            this.txtKeyword.TabIndex = 109;
            this.txtKeyword.Text = "0";
            this.txtKeyword.TextAlign = HorizontalAlignment.Center;
            this.txtKeyword.KeyDown += new KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.FromArgb(116, 116, 112);
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Segoe UI", 10F);
            this.btnClose.ForeColor = Color.Black;
            this.btnClose.Image = ZalveRix.Properties.Resources.Exit24;
            this.btnClose.ImageAlign = ContentAlignment.MiddleRight;
            this.btnClose.Location = new Point(625, 289);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(81, 27);
            this.btnClose.TabIndex = 121;
            this.btnClose.TabStop = false;
            this.btnClose.Tag = "";
            this.btnClose.Text = "Exit";
            this.btnClose.TextAlign = ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnFind
            // 
            this.btnFind.BackColor = Color.FromArgb(116, 116, 112);
            this.btnFind.Font = new Font("Segoe UI", 10F);
            this.btnFind.ForeColor = Color.Maroon;
            this.btnFind.Image = ZalveRix.Properties.Resources.Search24;
            this.btnFind.ImageAlign = ContentAlignment.MiddleRight;
            this.btnFind.Location = new Point(333, 53);
            this.btnFind.Margin = new Padding(3, 2, 3, 2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(64, 28);
            this.btnFind.TabIndex = 130;
            this.btnFind.Text = "بحث";
            this.btnFind.TextAlign = ContentAlignment.MiddleLeft;
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            // 
            // frmUpdateFP
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(716, 339);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnTakePicture);
            this.Controls.Add(this.btnRegisterFinger);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFingerTemplate);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ptrMembers);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKeyword);
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = "frmUpdateFP";
            this.Text = "تحديث بيانات الحيوية للمشتركين";
            this.Load += new EventHandler(this.frmUpdateFP_Load);
            this.Controls.SetChildIndex(this.txtKeyword, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.ptrMembers, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.txtFingerTemplate, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.lblNumber, 0);
            this.Controls.SetChildIndex(this.btnUpdate, 0);
            this.Controls.SetChildIndex(this.btnRegisterFinger, 0);
            this.Controls.SetChildIndex(this.btnTakePicture, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.ptrMembers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
