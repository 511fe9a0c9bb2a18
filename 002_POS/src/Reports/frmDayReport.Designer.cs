using System.Drawing;
namespace POS.Reports
{
    partial class frmDayReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDate = new System.Windows.Forms.Label();
            this.strlblDate = new System.Windows.Forms.Label();
            this.lblReportTitle = new System.Windows.Forms.Label();
            this.lblMCNO = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.dtResult = new System.Windows.Forms.DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.txtCardTotal = new System.Windows.Forms.TextBox();
            this.txtCashTotal = new System.Windows.Forms.TextBox();
            this.lblCash = new System.Windows.Forms.Label();
            this.lblCard = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblSheft = new System.Windows.Forms.Label();
            this.gbTotal = new System.Windows.Forms.GroupBox();
            this.pnlSummary = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTransfare = new System.Windows.Forms.Label();
            this.txtTransfare = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtNet = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtResult)).BeginInit();
            this.gbTotal.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDate.ForeColor = System.Drawing.Color.Navy;
            this.lblDate.Location = new System.Drawing.Point(462, 10);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(19, 19);
            this.lblDate.TabIndex = 84;
            this.lblDate.Text = "//";
            // 
            // strlblDate
            // 
            this.strlblDate.AutoSize = true;
            this.strlblDate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.strlblDate.ForeColor = System.Drawing.Color.Navy;
            this.strlblDate.Location = new System.Drawing.Point(390, 10);
            this.strlblDate.Name = "strlblDate";
            this.strlblDate.Size = new System.Drawing.Size(54, 19);
            this.strlblDate.TabIndex = 83;
            this.strlblDate.Text = "التاريخ :";
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.AutoSize = true;
            this.lblReportTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblReportTitle.Location = new System.Drawing.Point(21, 48);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new System.Drawing.Size(180, 21);
            this.lblReportTitle.TabIndex = 85;
            this.lblReportTitle.Text = "التقرير اليومي للجهاز رقم : ";
            // 
            // lblMCNO
            // 
            this.lblMCNO.AutoSize = true;
            this.lblMCNO.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblMCNO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblMCNO.Location = new System.Drawing.Point(220, 48);
            this.lblMCNO.Name = "lblMCNO";
            this.lblMCNO.Size = new System.Drawing.Size(24, 21);
            this.lblMCNO.TabIndex = 86;
            this.lblMCNO.Text = "00";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::POS.Properties.Resources.logout16;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(476, 369);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(78, 31);
            this.btnExit.TabIndex = 87;
            this.btnExit.Text = "Esc";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dtResult
            // 
            this.dtResult.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.dtResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtResult.Location = new System.Drawing.Point(25, 110);
            this.dtResult.Name = "dtResult";
            this.dtResult.ReadOnly = true;
            this.dtResult.RowHeadersVisible = false;
            this.dtResult.Size = new System.Drawing.Size(529, 161);
            this.dtResult.TabIndex = 89;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.btnPrint.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnPrint.ForeColor = System.Drawing.Color.Navy;
            this.btnPrint.Image = global::POS.Properties.Resources.smPrinter;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(454, 64);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 40);
            this.btnPrint.TabIndex = 90;
            this.btnPrint.Text = "طباعة";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // txtCardTotal
            // 
            this.txtCardTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtCardTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardTotal.Location = new System.Drawing.Point(201, 3);
            this.txtCardTotal.Name = "txtCardTotal";
            this.txtCardTotal.ReadOnly = true;
            this.txtCardTotal.Size = new System.Drawing.Size(96, 23);
            this.txtCardTotal.TabIndex = 91;
            this.txtCardTotal.TabStop = false;
            this.txtCardTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCashTotal
            // 
            this.txtCashTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtCashTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashTotal.Location = new System.Drawing.Point(373, 3);
            this.txtCashTotal.Name = "txtCashTotal";
            this.txtCashTotal.ReadOnly = true;
            this.txtCashTotal.Size = new System.Drawing.Size(94, 23);
            this.txtCashTotal.TabIndex = 92;
            this.txtCashTotal.TabStop = false;
            this.txtCashTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblCash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblCash.Location = new System.Drawing.Point(473, 0);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(51, 21);
            this.lblCash.TabIndex = 93;
            this.lblCash.Text = "النقد : ";
            // 
            // lblCard
            // 
            this.lblCard.AutoSize = true;
            this.lblCard.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblCard.Location = new System.Drawing.Point(303, 0);
            this.lblCard.Name = "lblCard";
            this.lblCard.Size = new System.Drawing.Size(64, 21);
            this.lblCard.TabIndex = 94;
            this.lblCard.Text = "البطاقة :";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 414);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(566, 22);
            this.statusStrip1.TabIndex = 95;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblSheft
            // 
            this.lblSheft.AutoSize = true;
            this.lblSheft.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblSheft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSheft.Location = new System.Drawing.Point(253, 48);
            this.lblSheft.Name = "lblSheft";
            this.lblSheft.Size = new System.Drawing.Size(24, 21);
            this.lblSheft.TabIndex = 96;
            this.lblSheft.Text = "00";
            this.lblSheft.Visible = false;
            // 
            // gbTotal
            // 
            this.gbTotal.Controls.Add(this.pnlSummary);
            this.gbTotal.Location = new System.Drawing.Point(25, 276);
            this.gbTotal.Name = "gbTotal";
            this.gbTotal.Size = new System.Drawing.Size(529, 94);
            this.gbTotal.TabIndex = 97;
            this.gbTotal.TabStop = false;
            this.gbTotal.Text = "إجمالي ";
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.lblCash);
            this.pnlSummary.Controls.Add(this.txtCashTotal);
            this.pnlSummary.Controls.Add(this.lblCard);
            this.pnlSummary.Controls.Add(this.txtCardTotal);
            this.pnlSummary.Controls.Add(this.lblTransfare);
            this.pnlSummary.Controls.Add(this.txtTransfare);
            this.pnlSummary.Controls.Add(this.lblTotal);
            this.pnlSummary.Controls.Add(this.txtNet);
            this.pnlSummary.Location = new System.Drawing.Point(1, 14);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(527, 73);
            this.pnlSummary.TabIndex = 97;
            // 
            // lblTransfare
            // 
            this.lblTransfare.AutoSize = true;
            this.lblTransfare.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTransfare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTransfare.Location = new System.Drawing.Point(130, 0);
            this.lblTransfare.Name = "lblTransfare";
            this.lblTransfare.Size = new System.Drawing.Size(65, 21);
            this.lblTransfare.TabIndex = 100;
            this.lblTransfare.Text = "التحويل :";
            // 
            // txtTransfare
            // 
            this.txtTransfare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtTransfare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransfare.Location = new System.Drawing.Point(28, 3);
            this.txtTransfare.Name = "txtTransfare";
            this.txtTransfare.ReadOnly = true;
            this.txtTransfare.Size = new System.Drawing.Size(96, 23);
            this.txtTransfare.TabIndex = 99;
            this.txtTransfare.TabStop = false;
            this.txtTransfare.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTotal.Location = new System.Drawing.Point(454, 29);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(70, 21);
            this.lblTotal.TabIndex = 98;
            this.lblTotal.Text = "المجموع :";
            // 
            // txtNet
            // 
            this.txtNet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.txtNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNet.Location = new System.Drawing.Point(352, 32);
            this.txtNet.Name = "txtNet";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new System.Drawing.Size(96, 23);
            this.txtNet.TabIndex = 97;
            this.txtNet.TabStop = false;
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frmDayReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 436);
            this.Controls.Add(this.gbTotal);
            this.Controls.Add(this.lblSheft);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.dtResult);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblMCNO);
            this.Controls.Add(this.lblReportTitle);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.strlblDate);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "frmDayReport";
            this.Text = "تقرير اليوم";
            this.Load += new System.EventHandler(this.frmDayReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtResult)).EndInit();
            this.gbTotal.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.pnlSummary.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label strlblDate;
        private System.Windows.Forms.Label lblReportTitle;
        private System.Windows.Forms.Label lblMCNO;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.DataGridView dtResult;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TextBox txtCardTotal;
        private System.Windows.Forms.TextBox txtCashTotal;
        private System.Windows.Forms.Label lblCash;
        private System.Windows.Forms.Label lblCard;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label lblSheft;
        private System.Windows.Forms.GroupBox gbTotal;
        private System.Windows.Forms.FlowLayoutPanel pnlSummary;
        private System.Windows.Forms.Label lblTransfare;
        private System.Windows.Forms.TextBox txtTransfare;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtNet;
    }
}
