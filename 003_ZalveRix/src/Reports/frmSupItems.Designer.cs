using ZalveRix.Properties;

namespace ZalveRix.Reports
{
    partial class frmSupItems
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.cmbSupplier = new System.Windows.Forms.ComboBox();
            this.btnSupList = new System.Windows.Forms.Button();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtInvNo = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlSupplier = new System.Windows.Forms.Panel();
            this.dtFrom = new ZalveRix.CustomControl.DateControl();
            this.dtTo = new ZalveRix.CustomControl.DateControl();
            this.pnlInv = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.ckCost = new System.Windows.Forms.CheckBox();
            this.ckSupplier = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlSupplier.SuspendLayout();
            this.pnlInv.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(741, 9);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(742, 521);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(643, 9);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Ok24;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(10, 33);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(109, 31);
            this.btnSearch.TabIndex = 36;
            this.btnSearch.Text = "عرض التقرير";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.ForeColor = System.Drawing.Color.Maroon;
            this.lblTo.Location = new System.Drawing.Point(286, 43);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(30, 19);
            this.lblTo.TabIndex = 33;
            this.lblTo.Text = "إلى";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.ForeColor = System.Drawing.Color.Maroon;
            this.lblFrom.Location = new System.Drawing.Point(497, 43);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(26, 19);
            this.lblFrom.TabIndex = 32;
            this.lblFrom.Text = "من";
            // 
            // dgResult
            // 
            this.dgResult.AllowUserToAddRows = false;
            this.dgResult.AllowUserToDeleteRows = false;
            this.dgResult.AllowUserToResizeColumns = false;
            this.dgResult.AllowUserToResizeRows = false;
            this.dgResult.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgResult.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgResult.GridColor = System.Drawing.SystemColors.ControlText;
            this.dgResult.Location = new System.Drawing.Point(12, 129);
            this.dgResult.Name = "dgResult";
            this.dgResult.RowHeadersVisible = false;
            this.dgResult.Size = new System.Drawing.Size(820, 356);
            this.dgResult.TabIndex = 31;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.cmbSupplier.FormattingEnabled = true;
            this.cmbSupplier.Location = new System.Drawing.Point(383, 6);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(204, 25);
            this.cmbSupplier.TabIndex = 82;
            // 
            // btnSupList
            // 
            this.btnSupList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnSupList.Image = global::ZalveRix.Properties.Resources.Filter16;
            this.btnSupList.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSupList.Location = new System.Drawing.Point(263, 3);
            this.btnSupList.Name = "btnSupList";
            this.btnSupList.Size = new System.Drawing.Size(114, 32);
            this.btnSupList.TabIndex = 80;
            this.btnSupList.Text = "قائمة المرودين";
            this.btnSupList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSupList.UseVisualStyleBackColor = false;
            this.btnSupList.Click += new System.EventHandler(this.btnSupList_Click);
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(593, 9);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(45, 19);
            this.lblSupplier.TabIndex = 81;
            this.lblSupplier.Text = "المورد";
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtTotal.Location = new System.Drawing.Point(732, 490);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 25);
            this.txtTotal.TabIndex = 83;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(677, 494);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 19);
            this.label1.TabIndex = 84;
            this.label1.Text = "الرصيد";
            // 
            // txtInvNo
            // 
            this.txtInvNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtInvNo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtInvNo.Location = new System.Drawing.Point(221, 3);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Size = new System.Drawing.Size(46, 25);
            this.txtInvNo.TabIndex = 85;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.button1.Image = global::ZalveRix.Properties.Resources.Ok24;
            this.button1.Location = new System.Drawing.Point(3, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(93, 27);
            this.button1.TabIndex = 86;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlSupplier);
            this.flowLayoutPanel1.Controls.Add(this.pnlInv);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 38);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(649, 82);
            this.flowLayoutPanel1.TabIndex = 87;
            // 
            // pnlSupplier
            // 
            this.pnlSupplier.Controls.Add(this.dtFrom);
            this.pnlSupplier.Controls.Add(this.dtTo);
            this.pnlSupplier.Controls.Add(this.lblSupplier);
            this.pnlSupplier.Controls.Add(this.cmbSupplier);
            this.pnlSupplier.Controls.Add(this.btnSupList);
            this.pnlSupplier.Controls.Add(this.lblFrom);
            this.pnlSupplier.Controls.Add(this.lblTo);
            this.pnlSupplier.Controls.Add(this.btnSearch);
            this.pnlSupplier.Location = new System.Drawing.Point(0, 3);
            this.pnlSupplier.Name = "pnlSupplier";
            this.pnlSupplier.Size = new System.Drawing.Size(646, 77);
            this.pnlSupplier.TabIndex = 0;
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.dtFrom.CalenderType = '\0';
            this.dtFrom.Date = new System.DateTime(((long)(0)));
            this.dtFrom.Location = new System.Drawing.Point(381, 38);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(110, 31);
            this.dtFrom.TabIndex = 86;
            this.dtFrom.ValidateStatus = false;
            // 
            // dtTo
            // 
            this.dtTo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.dtTo.CalenderType = '\0';
            this.dtTo.Date = new System.DateTime(((long)(0)));
            this.dtTo.Location = new System.Drawing.Point(171, 38);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(110, 31);
            this.dtTo.TabIndex = 85;
            this.dtTo.ValidateStatus = false;
            // 
            // pnlInv
            // 
            this.pnlInv.Controls.Add(this.label2);
            this.pnlInv.Controls.Add(this.txtInvNo);
            this.pnlInv.Controls.Add(this.ckCost);
            this.pnlInv.Controls.Add(this.button1);
            this.pnlInv.Location = new System.Drawing.Point(249, 86);
            this.pnlInv.Name = "pnlInv";
            this.pnlInv.Size = new System.Drawing.Size(397, 27);
            this.pnlInv.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(273, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 19);
            this.label2.TabIndex = 83;
            this.label2.Text = "رقم فاتورة الشراء";
            // 
            // ckCost
            // 
            this.ckCost.AutoSize = true;
            this.ckCost.ForeColor = System.Drawing.Color.Maroon;
            this.ckCost.Location = new System.Drawing.Point(102, 4);
            this.ckCost.Name = "ckCost";
            this.ckCost.Size = new System.Drawing.Size(103, 23);
            this.ckCost.TabIndex = 2;
            this.ckCost.Text = "بسعر التلكفه";
            this.ckCost.UseVisualStyleBackColor = true;
            // 
            // ckSupplier
            // 
            this.ckSupplier.AutoSize = true;
            this.ckSupplier.Checked = true;
            this.ckSupplier.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckSupplier.Location = new System.Drawing.Point(12, 13);
            this.ckSupplier.Name = "ckSupplier";
            this.ckSupplier.Size = new System.Drawing.Size(102, 23);
            this.ckSupplier.TabIndex = 88;
            this.ckSupplier.Text = "مبيعات مورد";
            this.ckSupplier.UseVisualStyleBackColor = true;
            this.ckSupplier.CheckedChanged += new System.EventHandler(this.ckSupplier_CheckedChanged);
            // 
            // frmSupItems
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.ClientSize = new System.Drawing.Size(846, 562);
            this.Controls.Add(this.ckSupplier);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.dgResult);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(839, 515);
            this.Name = "frmSupItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقرير مبيعات اصناف مورد";
            this.Load += new System.EventHandler(this.frmSupItems_Load);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.dgResult, 0);
            this.Controls.SetChildIndex(this.txtTotal, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.ckSupplier, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlSupplier.ResumeLayout(false);
            this.pnlSupplier.PerformLayout();
            this.pnlInv.ResumeLayout(false);
            this.pnlInv.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DataGridView dgResult;
        private System.Windows.Forms.ComboBox cmbSupplier;
        private System.Windows.Forms.Button btnSupList;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtInvNo;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox ckSupplier;
        private System.Windows.Forms.Panel pnlSupplier;
        private System.Windows.Forms.Panel pnlInv;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ckCost;
        private CustomControl.DateControl dtFrom;
        private CustomControl.DateControl dtTo;
    }
}
