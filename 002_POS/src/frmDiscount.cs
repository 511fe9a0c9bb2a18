/*
 * Shows an invoice's total, its VAT and their sum next to a discount box. The caller must set
 * Total and VATLIN before showing the form, because Load formats them only once with two decimals.
 * For example, 100 and 15 make the net label read 115.00.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DBL;


namespace POS
{
    public class frmDiscount : Form
    {
        private TextBox txtDiscount;
        private Label lblNet;
        private Button btnSave;
        private Button btnExit;
        private Label label4;
        private Label label1;
        private TextBox txtTotal;
        private TextBox txtVAT;
        private Label label2;
        private IContainer components = null;

        public frmDiscount()
        {
            InitializeComponent();
        }
        public decimal Total { get; set; }
        public decimal VATLIN { get; set; }
        public List<Entity.TransactionDT> InvDTs { get; set; }

        private decimal MinTotalSale = 0;

        private void frmDiscount_Load(object sender, EventArgs e)
        {
            txtTotal.Text = Total.ToString("n");
            txtVAT.Text = VATLIN.ToString("n");
            // Net is total plus VAT only; the discount box takes no part in this sum.
            lblNet.Text = (Total + VATLIN).ToString("n");
        }

        private void getMinTotalSales()
        {
            InvoiceTools T = new InvoiceTools();
            MinTotalSale = T.getMinItemsPrice(InvDTs);
        }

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
            this.txtDiscount = new TextBox();
            this.lblNet = new Label();
            this.btnSave = new Button();
            this.btnExit = new Button();
            this.label4 = new Label();
            this.label1 = new Label();
            this.txtTotal = new TextBox();
            this.txtVAT = new TextBox();
            this.label2 = new Label();
            this.SuspendLayout();
            // 
            // txtDiscount
            // 
            this.txtDiscount.BackColor = Color.FromArgb(224, 231, 255);
            this.txtDiscount.BorderStyle = BorderStyle.FixedSingle;
            this.txtDiscount.Font = new Font("Tempus Sans ITC", 12F);
            this.txtDiscount.ForeColor = Color.Red;
            this.txtDiscount.Location = new Point(159, 121);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new Size(82, 28);
            this.txtDiscount.TabIndex = 8;
            this.txtDiscount.Text = "00.00";
            this.txtDiscount.TextAlign = HorizontalAlignment.Center;
            // 
            // lblNet
            // 
            this.lblNet.AutoSize = true;
            this.lblNet.Font = new Font("Segoe UI", 24F, FontStyle.Bold);
            this.lblNet.Location = new Point(132, 64);
            this.lblNet.Name = "lblNet";
            this.lblNet.Size = new Size(109, 39);
            this.lblNet.TabIndex = 9;
            this.lblNet.Text = "00.00";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.FromArgb(224, 231, 255);
            this.btnSave.ForeColor = Color.Maroon;
            this.btnSave.Image = POS.Properties.Resources.check24;
            this.btnSave.ImageAlign = ContentAlignment.MiddleRight;
            this.btnSave.Location = new Point(154, 175);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(129, 28);
            this.btnSave.TabIndex = 33;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "F10";
            this.btnSave.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = Color.FromArgb(224, 231, 255);
            this.btnExit.ForeColor = Color.Maroon;
            this.btnExit.Image = POS.Properties.Resources.exit;
            this.btnExit.ImageAlign = ContentAlignment.MiddleRight;
            this.btnExit.Location = new Point(76, 175);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(72, 28);
            this.btnExit.TabIndex = 32;
            this.btnExit.TabStop = false;
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 12F);
            this.label4.Location = new Point(94, 125);
            this.label4.Name = "label4";
            this.label4.Size = new Size(63, 19);
            this.label4.TabIndex = 10;
            this.label4.Text = "الخصم :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 12F);
            this.label1.Location = new Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 19);
            this.label1.TabIndex = 34;
            this.label1.Text = "المجموع :";
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = Color.FromArgb(224, 231, 255);
            this.txtTotal.BorderStyle = BorderStyle.FixedSingle;
            this.txtTotal.Enabled = false;
            this.txtTotal.Font = new Font("Tempus Sans ITC", 12F);
            this.txtTotal.ForeColor = Color.Red;
            this.txtTotal.Location = new Point(89, 22);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new Size(82, 28);
            this.txtTotal.TabIndex = 35;
            this.txtTotal.TabStop = false;
            this.txtTotal.Text = "00.00";
            this.txtTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // txtVAT
            // 
            this.txtVAT.BackColor = Color.FromArgb(224, 231, 255);
            this.txtVAT.BorderStyle = BorderStyle.FixedSingle;
            this.txtVAT.Enabled = false;
            this.txtVAT.Font = new Font("Tempus Sans ITC", 12F);
            this.txtVAT.ForeColor = Color.Red;
            this.txtVAT.Location = new Point(263, 24);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Size = new Size(82, 28);
            this.txtVAT.TabIndex = 37;
            this.txtVAT.TabStop = false;
            this.txtVAT.Text = "00.00";
            this.txtVAT.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 12F);
            this.label2.Location = new Point(198, 26);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 19);
            this.label2.TabIndex = 36;
            this.label2.Text = "الضريبة :";
            // 
            // frmDiscount
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(224, 231, 255);
            this.ClientSize = new Size(357, 218);
            this.Controls.Add(this.txtVAT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblNet);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmDiscount";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "الخصم ";
            this.Load += new EventHandler(this.frmDiscount_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
