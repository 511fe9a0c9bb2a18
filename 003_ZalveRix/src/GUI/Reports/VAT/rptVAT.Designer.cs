namespace ZalveRix.GUI.Reports.VAT
{
    partial class rptVAT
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
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtTo = new ZalveRix.CustomControl.DateControl();
            this.dtFrom = new ZalveRix.CustomControl.DateControl();
            this.btnShow = new System.Windows.Forms.Button();
            this.dgVAT = new System.Windows.Forms.DataGridView();
            this.ckPurchase = new System.Windows.Forms.CheckBox();
            this.ckSales = new System.Windows.Forms.CheckBox();
            this.txtPurchaseNet = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSalesNet = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtVATNet = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNVPurchaseNet = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNVSalesNet = new System.Windows.Forms.TextBox();
            this.gbPurchase = new System.Windows.Forms.GroupBox();
            this.gbSales = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVAT)).BeginInit();
            this.gbPurchase.SuspendLayout();
            this.gbSales.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(786, 55);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(790, 425);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(688, 55);
            // 
            // ptrInfo
            // 
            this.ptrInfo.Location = new System.Drawing.Point(10, 433);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.Location = new System.Drawing.Point(348, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(166, 21);
            this.label9.TabIndex = 58;
            this.label9.Text = "تقرير العمليات الضريبية ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(25, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 56;
            this.label4.Text = "من :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(235, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 54;
            this.label2.Text = "إلى :";
            // 
            // dtTo
            // 
            this.dtTo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dtTo.CalenderType = '\0';
            this.dtTo.Date = new System.DateTime(((long)(0)));
            this.dtTo.Location = new System.Drawing.Point(232, 46);
            this.dtTo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(149, 31);
            this.dtTo.TabIndex = 53;
            this.dtTo.ValidateStatus = false;
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dtFrom.CalenderType = '\0';
            this.dtFrom.Date = new System.DateTime(((long)(0)));
            this.dtFrom.Location = new System.Drawing.Point(15, 46);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(152, 31);
            this.dtFrom.TabIndex = 52;
            this.dtFrom.ValidateStatus = false;
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnShow.ForeColor = System.Drawing.Color.Maroon;
            this.btnShow.Image = global::ZalveRix.Properties.Resources.start16;
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.Location = new System.Drawing.Point(387, 47);
            this.btnShow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(64, 30);
            this.btnShow.TabIndex = 55;
            this.btnShow.Text = "تنفيذ";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dgVAT
            // 
            this.dgVAT.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgVAT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgVAT.EnableHeadersVisualStyles = false;
            this.dgVAT.GridColor = System.Drawing.Color.Black;
            this.dgVAT.Location = new System.Drawing.Point(10, 104);
            this.dgVAT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgVAT.Name = "dgVAT";
            this.dgVAT.ReadOnly = true;
            this.dgVAT.RowHeadersVisible = false;
            this.dgVAT.Size = new System.Drawing.Size(871, 242);
            this.dgVAT.TabIndex = 59;
            // 
            // ckPurchase
            // 
            this.ckPurchase.AutoSize = true;
            this.ckPurchase.Location = new System.Drawing.Point(15, 81);
            this.ckPurchase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckPurchase.Name = "ckPurchase";
            this.ckPurchase.Size = new System.Drawing.Size(78, 17);
            this.ckPurchase.TabIndex = 61;
            this.ckPurchase.Tag = "1,2,26,27,25,30";
            this.ckPurchase.Text = "المشتريات ";
            this.ckPurchase.UseVisualStyleBackColor = true;
            // 
            // ckSales
            // 
            this.ckSales.AutoSize = true;
            this.ckSales.Location = new System.Drawing.Point(141, 81);
            this.ckSales.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckSales.Name = "ckSales";
            this.ckSales.Size = new System.Drawing.Size(66, 17);
            this.ckSales.TabIndex = 62;
            this.ckSales.Tag = "3,4,7,20,31,32,33,34";
            this.ckSales.Text = "المبيعات";
            this.ckSales.UseVisualStyleBackColor = true;
            // 
            // txtPurchaseNet
            // 
            this.txtPurchaseNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPurchaseNet.Location = new System.Drawing.Point(23, 15);
            this.txtPurchaseNet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPurchaseNet.Name = "txtPurchaseNet";
            this.txtPurchaseNet.Size = new System.Drawing.Size(86, 22);
            this.txtPurchaseNet.TabIndex = 63;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(114, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 64;
            this.label1.Text = "خاضعة للضريبة :";
            // 
            // txtSalesNet
            // 
            this.txtSalesNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSalesNet.Location = new System.Drawing.Point(17, 19);
            this.txtSalesNet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSalesNet.Name = "txtSalesNet";
            this.txtSalesNet.Size = new System.Drawing.Size(86, 22);
            this.txtSalesNet.TabIndex = 65;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(514, 395);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 68;
            this.label5.Text = "مبلغ الضريبة :";
            // 
            // txtVATNet
            // 
            this.txtVATNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVATNet.Location = new System.Drawing.Point(594, 392);
            this.txtVATNet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtVATNet.Name = "txtVATNet";
            this.txtVATNet.Size = new System.Drawing.Size(86, 22);
            this.txtVATNet.TabIndex = 67;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(114, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 13);
            this.label6.TabIndex = 130;
            this.label6.Text = "خاضعة بنسبة 0 %:";
            // 
            // txtNVPurchaseNet
            // 
            this.txtNVPurchaseNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNVPurchaseNet.Location = new System.Drawing.Point(23, 46);
            this.txtNVPurchaseNet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNVPurchaseNet.Name = "txtNVPurchaseNet";
            this.txtNVPurchaseNet.Size = new System.Drawing.Size(86, 22);
            this.txtNVPurchaseNet.TabIndex = 131;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(108, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 133;
            this.label3.Text = " خاضعة بنسبة 0% :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(108, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 132;
            this.label7.Text = "خاضعة للضريبة :";
            // 
            // txtNVSalesNet
            // 
            this.txtNVSalesNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNVSalesNet.Location = new System.Drawing.Point(17, 43);
            this.txtNVSalesNet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNVSalesNet.Name = "txtNVSalesNet";
            this.txtNVSalesNet.Size = new System.Drawing.Size(86, 22);
            this.txtNVSalesNet.TabIndex = 134;
            // 
            // gbPurchase
            // 
            this.gbPurchase.Controls.Add(this.label1);
            this.gbPurchase.Controls.Add(this.label6);
            this.gbPurchase.Controls.Add(this.txtPurchaseNet);
            this.gbPurchase.Controls.Add(this.txtNVPurchaseNet);
            this.gbPurchase.Location = new System.Drawing.Point(10, 349);
            this.gbPurchase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbPurchase.Name = "gbPurchase";
            this.gbPurchase.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbPurchase.Size = new System.Drawing.Size(225, 77);
            this.gbPurchase.TabIndex = 135;
            this.gbPurchase.TabStop = false;
            this.gbPurchase.Text = "المشتريات";
            // 
            // gbSales
            // 
            this.gbSales.Controls.Add(this.label7);
            this.gbSales.Controls.Add(this.label3);
            this.gbSales.Controls.Add(this.txtNVSalesNet);
            this.gbSales.Controls.Add(this.txtSalesNet);
            this.gbSales.Location = new System.Drawing.Point(245, 349);
            this.gbSales.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbSales.Name = "gbSales";
            this.gbSales.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbSales.Size = new System.Drawing.Size(231, 77);
            this.gbSales.TabIndex = 136;
            this.gbSales.TabStop = false;
            this.gbSales.Text = "المبيعات";
            // 
            // rptVAT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(894, 466);
            this.Controls.Add(this.gbSales);
            this.Controls.Add(this.gbPurchase);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtVATNet);
            this.Controls.Add(this.ckSales);
            this.Controls.Add(this.ckPurchase);
            this.Controls.Add(this.dgVAT);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.dtFrom);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "rptVAT";
            this.Text = "تقرير العمليات الضريبيه ";
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.dtFrom, 0);
            this.Controls.SetChildIndex(this.dtTo, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.dgVAT, 0);
            this.Controls.SetChildIndex(this.ckPurchase, 0);
            this.Controls.SetChildIndex(this.ckSales, 0);
            this.Controls.SetChildIndex(this.txtVATNet, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.gbPurchase, 0);
            this.Controls.SetChildIndex(this.gbSales, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVAT)).EndInit();
            this.gbPurchase.ResumeLayout(false);
            this.gbPurchase.PerformLayout();
            this.gbSales.ResumeLayout(false);
            this.gbSales.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Label label2;
        private ZalveRix.CustomControl.DateControl dtTo;
        private ZalveRix.CustomControl.DateControl dtFrom;
        private System.Windows.Forms.DataGridView dgVAT;
        private System.Windows.Forms.CheckBox ckPurchase;
        private System.Windows.Forms.CheckBox ckSales;
        private System.Windows.Forms.TextBox txtPurchaseNet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSalesNet;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtVATNet;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNVPurchaseNet;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtNVSalesNet;
        private System.Windows.Forms.GroupBox gbPurchase;
        private System.Windows.Forms.GroupBox gbSales;
    }
}
