using ZalveRix.CustomControl;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ZalveRix.GUI.Reservation
{
    public partial class frmFinishing
    {
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            btnExit = new Button();
            btnShowDetails = new Button();
            txtReservationNo = new TextBox();
            label1 = new Label();
            groupBox1 = new GroupBox();
            dt = new DateTimeControl();
            txtRemining = new TextBox();
            label6 = new Label();
            txtPaid = new TextBox();
            label5 = new Label();
            txtTotal = new TextBox();
            label4 = new Label();
            label3 = new Label();
            txtMobileNo = new TextBox();
            label2 = new Label();
            txtCustomerName = new TextBox();
            btnDo = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // btnExit
            // 
            btnExit.BackColor = Color.FromArgb(226, 222, 208);
            btnExit.ForeColor = Color.Maroon;
            btnExit.Image = Properties.Resources.Exit16;
            btnExit.ImageAlign = ContentAlignment.MiddleRight;
            btnExit.Location = new Point(614, 271);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(92, 29);
            btnExit.TabIndex = 14;
            btnExit.Text = "خروج";
            btnExit.TextAlign = ContentAlignment.MiddleLeft;
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += btnExit_Click;
            // 
            // btnShowDetails
            // 
            btnShowDetails.BackColor = Color.FromArgb(226, 222, 208);
            btnShowDetails.ForeColor = Color.DarkRed;
            btnShowDetails.Image = Properties.Resources.Search161;
            btnShowDetails.ImageAlign = ContentAlignment.MiddleRight;
            btnShowDetails.Location = new Point(199, 26);
            btnShowDetails.Name = "btnShowDetails";
            btnShowDetails.Size = new Size(67, 28);
            btnShowDetails.TabIndex = 13;
            btnShowDetails.Text = "عرض";
            btnShowDetails.TextAlign = ContentAlignment.MiddleLeft;
            btnShowDetails.UseVisualStyleBackColor = false;
            btnShowDetails.Click += btnShowDetails_Click;
            // 
            // txtReservationNo
            // 
            txtReservationNo.BackColor = Color.FromArgb(226, 222, 208);
            txtReservationNo.BorderStyle = BorderStyle.FixedSingle;
            txtReservationNo.Location = new Point(93, 28);
            txtReservationNo.Name = "txtReservationNo";
            txtReservationNo.Size = new Size(100, 24);
            txtReservationNo.TabIndex = 15;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = Color.Navy;
            label1.Location = new Point(12, 32);
            label1.Name = "label1";
            label1.Size = new Size(75, 17);
            label1.TabIndex = 16;
            label1.Text = "رقم الحجز :";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(dt);
            groupBox1.Controls.Add(txtRemining);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(txtPaid);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(txtTotal);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(txtMobileNo);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txtCustomerName);
            groupBox1.Location = new Point(15, 60);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(691, 148);
            groupBox1.TabIndex = 17;
            groupBox1.TabStop = false;
            groupBox1.Text = "بيانات الحجز";
            // 
            // dt
            // 
            dt.BackColor = Color.FromArgb(226, 222, 208);
            dt.CalenderType = '\0';
            dt.Date = new System.DateTime(0L);
            dt.Location = new Point(6, 12);
            dt.Margin = new Padding(3, 4, 3, 4);
            dt.Name = "dt";
            dt.Size = new Size(223, 33);
            dt.TabIndex = 20;
            dt.ValidateStatus = false;
            // 
            // txtRemining
            // 
            txtRemining.BackColor = Color.FromArgb(226, 222, 208);
            txtRemining.BorderStyle = BorderStyle.FixedSingle;
            txtRemining.Location = new Point(28, 112);
            txtRemining.Name = "txtRemining";
            txtRemining.ReadOnly = true;
            txtRemining.Size = new Size(74, 24);
            txtRemining.TabIndex = 26;
            txtRemining.TabStop = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = Color.Maroon;
            label6.Location = new Point(106, 114);
            label6.Name = "label6";
            label6.Size = new Size(64, 17);
            label6.TabIndex = 25;
            label6.Text = "المتبقي :";
            // 
            // txtPaid
            // 
            txtPaid.BackColor = Color.FromArgb(226, 222, 208);
            txtPaid.BorderStyle = BorderStyle.FixedSingle;
            txtPaid.Location = new Point(280, 112);
            txtPaid.Name = "txtPaid";
            txtPaid.ReadOnly = true;
            txtPaid.Size = new Size(74, 24);
            txtPaid.TabIndex = 24;
            txtPaid.TabStop = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = Color.Maroon;
            label5.Location = new Point(358, 114);
            label5.Name = "label5";
            label5.Size = new Size(61, 17);
            label5.TabIndex = 23;
            label5.Text = "المدفوع :";
            // 
            // txtTotal
            // 
            txtTotal.BackColor = Color.FromArgb(226, 222, 208);
            txtTotal.BorderStyle = BorderStyle.FixedSingle;
            txtTotal.Location = new Point(513, 112);
            txtTotal.Name = "txtTotal";
            txtTotal.ReadOnly = true;
            txtTotal.Size = new Size(74, 24);
            txtTotal.TabIndex = 22;
            txtTotal.TabStop = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = Color.Maroon;
            label4.Location = new Point(591, 114);
            label4.Name = "label4";
            label4.Size = new Size(82, 17);
            label4.TabIndex = 21;
            label4.Text = "قيمة الحجز :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = Color.Navy;
            label3.Location = new Point(591, 81);
            label3.Name = "label3";
            label3.Size = new Size(77, 17);
            label3.TabIndex = 19;
            label3.Text = "رقم الجوال :";
            // 
            // txtMobileNo
            // 
            txtMobileNo.BackColor = Color.FromArgb(226, 222, 208);
            txtMobileNo.BorderStyle = BorderStyle.FixedSingle;
            txtMobileNo.Location = new Point(460, 77);
            txtMobileNo.Name = "txtMobileNo";
            txtMobileNo.ReadOnly = true;
            txtMobileNo.Size = new Size(127, 24);
            txtMobileNo.TabIndex = 20;
            txtMobileNo.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = Color.Navy;
            label2.Location = new Point(591, 47);
            label2.Name = "label2";
            label2.Size = new Size(86, 17);
            label2.TabIndex = 18;
            label2.Text = "اسم العميل :";
            // 
            // txtCustomerName
            // 
            txtCustomerName.BackColor = Color.FromArgb(226, 222, 208);
            txtCustomerName.BorderStyle = BorderStyle.FixedSingle;
            txtCustomerName.Location = new Point(256, 43);
            txtCustomerName.Name = "txtCustomerName";
            txtCustomerName.ReadOnly = true;
            txtCustomerName.Size = new Size(331, 24);
            txtCustomerName.TabIndex = 18;
            txtCustomerName.TabStop = false;
            // 
            // btnDo
            // 
            btnDo.BackColor = Color.FromArgb(226, 222, 208);
            btnDo.Enabled = false;
            btnDo.ForeColor = Color.DarkRed;
            btnDo.Location = new Point(15, 218);
            btnDo.Name = "btnDo";
            btnDo.Size = new Size(691, 47);
            btnDo.TabIndex = 18;
            btnDo.Text = "تسليم";
            btnDo.UseVisualStyleBackColor = false;
            btnDo.Click += btnDo_Click;
            // 
            // frmFinishing
            // 
            AcceptButton = btnShowDetails;
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(715, 328);
            Controls.Add(btnDo);
            Controls.Add(groupBox1);
            Controls.Add(label1);
            Controls.Add(txtReservationNo);
            Controls.Add(btnExit);
            Controls.Add(btnShowDetails);
            Margin = new Padding(3, 5, 3, 5);
            Name = "frmFinishing";
            Text = "التسليم";
            Load += frmFinishing_Load;
            Controls.SetChildIndex(btnShowDetails, 0);
            Controls.SetChildIndex(btnExit, 0);
            Controls.SetChildIndex(txtReservationNo, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(groupBox1, 0);
            Controls.SetChildIndex(btnDo, 0);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        private Button btnExit;
        private Button btnShowDetails;
        private TextBox txtReservationNo;
        private Label label1;
        private GroupBox groupBox1;
        private TextBox txtRemining;
        private Label label6;
        private TextBox txtPaid;
        private Label label5;
        private TextBox txtTotal;
        private Label label4;
        private Label label3;
        private TextBox txtMobileNo;
        private Label label2;
        private TextBox txtCustomerName;
        private Button btnDo;
        private DateTimeControl dt;
    }
}
