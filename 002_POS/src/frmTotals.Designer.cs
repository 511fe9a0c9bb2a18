namespace POS
{
    partial class frmTotals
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
            this.lblBeforeDiscount = new System.Windows.Forms.Label();
            this.txtVAT = new System.Windows.Forms.TextBox();
            this.lblVAT = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblRequired = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.txtRemining = new System.Windows.Forms.TextBox();
            this.lblRemining = new System.Windows.Forms.Label();
            this.txtCard = new System.Windows.Forms.TextBox();
            this.lblCard = new System.Windows.Forms.Label();
            this.txtCASH = new System.Windows.Forms.TextBox();
            this.lblCash = new System.Windows.Forms.Label();
            this.lblNet = new System.Windows.Forms.Label();
            this.lblDISCTYPE = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBeforeDiscount
            // 
            this.lblBeforeDiscount.AutoSize = true;
            this.lblBeforeDiscount.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblBeforeDiscount.Location = new System.Drawing.Point(36, 75);
            this.lblBeforeDiscount.Name = "lblBeforeDiscount";
            this.lblBeforeDiscount.Size = new System.Drawing.Size(93, 19);
            this.lblBeforeDiscount.TabIndex = 42;
            this.lblBeforeDiscount.Text = "قبل الخصم :";
            // 
            // txtVAT
            // 
            this.txtVAT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVAT.Enabled = false;
            this.txtVAT.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.txtVAT.ForeColor = System.Drawing.Color.Red;
            this.txtVAT.Location = new System.Drawing.Point(253, 14);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Size = new System.Drawing.Size(82, 32);
            this.txtVAT.TabIndex = 41;
            this.txtVAT.TabStop = false;
            this.txtVAT.Text = "00.00";
            this.txtVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblVAT
            // 
            this.lblVAT.AutoSize = true;
            this.lblVAT.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblVAT.Location = new System.Drawing.Point(188, 16);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(67, 19);
            this.lblVAT.TabIndex = 40;
            this.lblVAT.Text = "الضريبة :";
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Enabled = false;
            this.txtTotal.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.txtTotal.ForeColor = System.Drawing.Color.Red;
            this.txtTotal.Location = new System.Drawing.Point(83, 12);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(82, 32);
            this.txtTotal.TabIndex = 39;
            this.txtTotal.TabStop = false;
            this.txtTotal.Text = "00.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTotal.Location = new System.Drawing.Point(6, 14);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(77, 19);
            this.lblTotal.TabIndex = 38;
            this.lblTotal.Text = "المجموع :";
            // 
            // lblRequired
            // 
            this.lblRequired.AutoSize = true;
            this.lblRequired.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblRequired.Location = new System.Drawing.Point(71, 184);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(76, 19);
            this.lblRequired.TabIndex = 32;
            this.lblRequired.Text = "المطلوب :";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.btnSave.ForeColor = System.Drawing.Color.Maroon;
            this.btnSave.Image = global::POS.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(152, 317);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(129, 28);
            this.btnSave.TabIndex = 31;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "F10";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.btnExit.ForeColor = System.Drawing.Color.Maroon;
            this.btnExit.Image = global::POS.Properties.Resources.exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(74, 317);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(72, 28);
            this.btnExit.TabIndex = 30;
            this.btnExit.TabStop = false;
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // txtDiscount
            // 
            this.txtDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscount.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.txtDiscount.ForeColor = System.Drawing.Color.Red;
            this.txtDiscount.Location = new System.Drawing.Point(119, 130);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(151, 32);
            this.txtDiscount.TabIndex = 0;
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtChange);
            this.txtDiscount.Enter += new System.EventHandler(this.txtActive);
            this.txtDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyDown);
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblDiscount.Location = new System.Drawing.Point(50, 135);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(63, 19);
            this.lblDiscount.TabIndex = 7;
            this.lblDiscount.Text = "الخصم :";
            // 
            // txtRemining
            // 
            this.txtRemining.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtRemining.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRemining.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.txtRemining.Location = new System.Drawing.Point(149, 277);
            this.txtRemining.Name = "txtRemining";
            this.txtRemining.ReadOnly = true;
            this.txtRemining.Size = new System.Drawing.Size(82, 25);
            this.txtRemining.TabIndex = 6;
            this.txtRemining.TabStop = false;
            this.txtRemining.Text = "00.00";
            this.txtRemining.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRemining.Enter += new System.EventHandler(this.txtActive);
            this.txtRemining.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyDown);
            // 
            // lblRemining
            // 
            this.lblRemining.AutoSize = true;
            this.lblRemining.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblRemining.Location = new System.Drawing.Point(74, 278);
            this.lblRemining.Name = "lblRemining";
            this.lblRemining.Size = new System.Drawing.Size(75, 19);
            this.lblRemining.TabIndex = 5;
            this.lblRemining.Text = "المتبقي :";
            // 
            // txtCard
            // 
            this.txtCard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCard.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.txtCard.ForeColor = System.Drawing.Color.Navy;
            this.txtCard.Location = new System.Drawing.Point(239, 225);
            this.txtCard.Name = "txtCard";
            this.txtCard.Size = new System.Drawing.Size(82, 32);
            this.txtCard.TabIndex = 3;
            this.txtCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCard.TextChanged += new System.EventHandler(this.txtChange);
            this.txtCard.Enter += new System.EventHandler(this.txtActive);
            this.txtCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyDown);
            // 
            // lblCard
            // 
            this.lblCard.AutoSize = true;
            this.lblCard.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblCard.Location = new System.Drawing.Point(183, 229);
            this.lblCard.Name = "lblCard";
            this.lblCard.Size = new System.Drawing.Size(56, 19);
            this.lblCard.TabIndex = 3;
            this.lblCard.Text = "بطاقة :";
            // 
            // txtCASH
            // 
            this.txtCASH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtCASH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCASH.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.txtCASH.ForeColor = System.Drawing.Color.Navy;
            this.txtCASH.Location = new System.Drawing.Point(67, 225);
            this.txtCASH.Name = "txtCASH";
            this.txtCASH.Size = new System.Drawing.Size(82, 32);
            this.txtCASH.TabIndex = 2;
            this.txtCASH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCASH.TextChanged += new System.EventHandler(this.txtChange);
            this.txtCASH.Enter += new System.EventHandler(this.txtActive);
            this.txtCASH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyDown);
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblCash.Location = new System.Drawing.Point(24, 229);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(41, 19);
            this.lblCash.TabIndex = 1;
            this.lblCash.Text = "نقد :";
            // 
            // lblNet
            // 
            this.lblNet.AutoSize = true;
            this.lblNet.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.lblNet.Location = new System.Drawing.Point(132, 65);
            this.lblNet.Name = "lblNet";
            this.lblNet.Size = new System.Drawing.Size(109, 39);
            this.lblNet.TabIndex = 0;
            this.lblNet.Text = "00.00";
            // 
            // lblDISCTYPE
            // 
            this.lblDISCTYPE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.lblDISCTYPE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblDISCTYPE.Font = new System.Drawing.Font("Tempus Sans ITC", 18F, System.Drawing.FontStyle.Bold);
            this.lblDISCTYPE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblDISCTYPE.Location = new System.Drawing.Point(276, 131);
            this.lblDISCTYPE.Name = "lblDISCTYPE";
            this.lblDISCTYPE.ReadOnly = true;
            this.lblDISCTYPE.Size = new System.Drawing.Size(30, 32);
            this.lblDISCTYPE.TabIndex = 43;
            this.lblDISCTYPE.TabStop = false;
            this.lblDISCTYPE.Text = "%";
            this.lblDISCTYPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDISCTYPE.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.label9.Location = new System.Drawing.Point(7, 357);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(299, 13);
            this.label9.TabIndex = 44;
            this.label9.Text = "* إستخدام السهم الأسفل لإدخال إجمالي المبلغ المطلوب كاملا ";
            // 
            // txtNet
            // 
            this.txtNet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNet.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.txtNet.ForeColor = System.Drawing.Color.Navy;
            this.txtNet.Location = new System.Drawing.Point(149, 179);
            this.txtNet.Name = "txtNet";
            this.txtNet.Size = new System.Drawing.Size(82, 32);
            this.txtNet.TabIndex = 1;
            this.txtNet.Text = "00.00";
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNet_KeyDown);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblMessage});
            this.statusStrip1.Location = new System.Drawing.Point(0, 377);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(339, 22);
            this.statusStrip1.TabIndex = 45;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblMessage
            // 
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(293, 17);
            this.lblMessage.Spring = true;
            this.lblMessage.Text = " ";
            // 
            // frmTotals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 399);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.txtNet);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblDISCTYPE);
            this.Controls.Add(this.lblBeforeDiscount);
            this.Controls.Add(this.txtVAT);
            this.Controls.Add(this.lblVAT);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblRequired);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.txtRemining);
            this.Controls.Add(this.lblRemining);
            this.Controls.Add(this.txtCard);
            this.Controls.Add(this.lblCard);
            this.Controls.Add(this.txtCASH);
            this.Controls.Add(this.lblCash);
            this.Controls.Add(this.lblNet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.Name = "frmTotals";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmTotals_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTotals_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNet;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label lblCash;
        private System.Windows.Forms.TextBox txtCASH;
        private System.Windows.Forms.Label lblCard;
        private System.Windows.Forms.TextBox txtCard;
        private System.Windows.Forms.Label lblRemining;
        private System.Windows.Forms.TextBox txtRemining;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblRequired;
        private System.Windows.Forms.TextBox txtVAT;
        private System.Windows.Forms.Label lblVAT;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblBeforeDiscount;
        private System.Windows.Forms.TextBox lblDISCTYPE;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtNet;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblMessage;
    }
}
