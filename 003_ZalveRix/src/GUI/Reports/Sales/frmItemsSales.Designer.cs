namespace ZalveRix.GUI.Reports.Sales
{
    partial class frmItemsSales
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label2 = new System.Windows.Forms.Label();
            this.dtTo = new ZalveRix.CustomControl.DateControl();
            this.label1 = new System.Windows.Forms.Label();
            this.dtFrom = new ZalveRix.CustomControl.DateControl();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.gbGroups = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGroup = new System.Windows.Forms.TextBox();
            this.btnGroupsList = new System.Windows.Forms.Button();
            this.ckGroup = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.gbGroups.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(698, 41);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(701, 376);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(600, 41);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label2.Location = new System.Drawing.Point(185, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 19);
            this.label2.TabIndex = 10;
            this.label2.Text = "إلى :";
            // 
            // dtTo
            // 
            this.dtTo.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dtTo.CalenderType = '\0';
            this.dtTo.Date = new System.DateTime(0);
            this.dtTo.Location = new System.Drawing.Point(223, 63);
            this.dtTo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(110, 30);
            this.dtTo.TabIndex = 9;
            this.dtTo.ValidateStatus = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label1.Location = new System.Drawing.Point(16, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 19);
            this.label1.TabIndex = 8;
            this.label1.Text = "من :";
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dtFrom.CalenderType = '\0';
            this.dtFrom.Date = new System.DateTime(0);
            this.dtFrom.Location = new System.Drawing.Point(53, 63);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(111, 30);
            this.dtFrom.TabIndex = 7;
            this.dtFrom.ValidateStatus = false;
            // 
            // dgResult
            // 
            this.dgResult.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.Location = new System.Drawing.Point(10, 97);
            this.dgResult.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgResult.Name = "dgResult";
            this.dgResult.Size = new System.Drawing.Size(783, 222);
            this.dgResult.TabIndex = 12;
            // 
            // gbGroups
            // 
            this.gbGroups.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbGroups.Controls.Add(this.label3);
            this.gbGroups.Controls.Add(this.txtGroup);
            this.gbGroups.Controls.Add(this.btnGroupsList);
            this.gbGroups.Location = new System.Drawing.Point(224, 11);
            this.gbGroups.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbGroups.Name = "gbGroups";
            this.gbGroups.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbGroups.Size = new System.Drawing.Size(315, 39);
            this.gbGroups.TabIndex = 14;
            this.gbGroups.TabStop = false;
            this.gbGroups.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label3.Location = new System.Drawing.Point(228, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 19);
            this.label3.TabIndex = 15;
            this.label3.Text = "المجموعة :";
            // 
            // txtGroup
            // 
            this.txtGroup.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtGroup.Location = new System.Drawing.Point(75, 11);
            this.txtGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Size = new System.Drawing.Size(149, 25);
            this.txtGroup.TabIndex = 16;
            // 
            // btnGroupsList
            // 
            this.btnGroupsList.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnGroupsList.ForeColor = System.Drawing.Color.Maroon;
            this.btnGroupsList.Image = ZalveRix.Properties.Resources.Filter16;
            this.btnGroupsList.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGroupsList.Location = new System.Drawing.Point(6, 9);
            this.btnGroupsList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGroupsList.Name = "btnGroupsList";
            this.btnGroupsList.Size = new System.Drawing.Size(64, 29);
            this.btnGroupsList.TabIndex = 15;
            this.btnGroupsList.Text = "عرض";
            this.btnGroupsList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGroupsList.UseVisualStyleBackColor = false;
            this.btnGroupsList.Click += new System.EventHandler(this.btnGroupsList_Click);
            // 
            // ckGroup
            // 
            this.ckGroup.AutoSize = true;
            this.ckGroup.ForeColor = System.Drawing.Color.Maroon;
            this.ckGroup.Location = new System.Drawing.Point(14, 25);
            this.ckGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckGroup.Name = "ckGroup";
            this.ckGroup.Size = new System.Drawing.Size(203, 23);
            this.ckGroup.TabIndex = 23;
            this.ckGroup.TabStop = false;
            this.ckGroup.Text = "مبيعات اصناف مجموعة معينة";
            this.ckGroup.UseVisualStyleBackColor = true;
            this.ckGroup.CheckedChanged += new System.EventHandler(this.ckGroup_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label4.Location = new System.Drawing.Point(19, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 19);
            this.label4.TabIndex = 24;
            this.label4.Text = "من :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label5.Location = new System.Drawing.Point(633, 333);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 19);
            this.label5.TabIndex = 17;
            this.label5.Text = "الإجمالي :";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblTotal.Location = new System.Drawing.Point(714, 333);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(37, 19);
            this.lblTotal.TabIndex = 25;
            this.lblTotal.Text = "00.00";
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnShow.ForeColor = System.Drawing.Color.Maroon;
            this.btnShow.Image = ZalveRix.Properties.Resources.start16;
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.Location = new System.Drawing.Point(338, 63);
            this.btnShow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(71, 30);
            this.btnShow.TabIndex = 11;
            this.btnShow.Text = "تنفيذ";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmItemsSales
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(805, 420);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ckGroup);
            this.Controls.Add(this.gbGroups);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtFrom);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(796, 421);
            this.Name = "frmItemsSales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقرير مبيعات الأصناف";
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.dtFrom, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dtTo, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.dgResult, 0);
            this.Controls.SetChildIndex(this.gbGroups, 0);
            this.Controls.SetChildIndex(this.ckGroup, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.lblTotal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.gbGroups.ResumeLayout(false);
            this.gbGroups.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Label label2;
        private ZalveRix.CustomControl.DateControl dtTo;
        private System.Windows.Forms.Label label1;
        private ZalveRix.CustomControl.DateControl dtFrom;
        private System.Windows.Forms.DataGridView dgResult;
        private System.Windows.Forms.GroupBox gbGroups;
        private System.Windows.Forms.TextBox txtGroup;
        private System.Windows.Forms.Button btnGroupsList;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox ckGroup;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTotal;
    }
}
