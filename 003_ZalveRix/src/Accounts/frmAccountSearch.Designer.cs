using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ZalveRix.Accounts
{
    partial class frmAccountSearch
    {
        private System.Windows.Forms.Label lblSearchKeyword;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.DataGridView dgSearchResult;
        private System.Windows.Forms.ErrorProvider err;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAccountAmount;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnAcReport;
        private Button btnCancel;
        private FlowLayoutPanel flPanel;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Button btnClose;
        private FlowLayoutPanel flowLayoutPanel3;
        private TextBox txtToDay;
        private TextBox txtToMonth;
        private TextBox txtToYear;
        private FlowLayoutPanel flowLayoutPanel2;
        private TextBox txtFromDay;
        private TextBox txtFromMonth;
        private TextBox txtFromYear;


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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblSearchKeyword = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.dgSearchResult = new System.Windows.Forms.DataGridView();
            this.err = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnAcReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblAccountAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.lblFrom = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtFromDay = new System.Windows.Forms.TextBox();
            this.txtFromMonth = new System.Windows.Forms.TextBox();
            this.txtFromYear = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtToDay = new System.Windows.Forms.TextBox();
            this.txtToMonth = new System.Windows.Forms.TextBox();
            this.txtToYear = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgSearchResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.err)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.flPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSearchKeyword
            // 
            this.lblSearchKeyword.AutoSize = true;
            this.lblSearchKeyword.Location = new System.Drawing.Point(13, 15);
            this.lblSearchKeyword.Name = "lblSearchKeyword";
            this.lblSearchKeyword.Size = new System.Drawing.Size(34, 13);
            this.lblSearchKeyword.TabIndex = 2;
            this.lblSearchKeyword.Text = "البحث";
            // 
            // txtKeyword
            // 
            this.txtKeyword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtKeyword.Location = new System.Drawing.Point(62, 13);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(204, 20);
            this.txtKeyword.TabIndex = 4;
            this.txtKeyword.TextChanged += new System.EventHandler(this.txtKeyword_TextChanged);
            this.txtKeyword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKeyword_KeyPress);
            // 
            // dgSearchResult
            // 
            this.dgSearchResult.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSearchResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgSearchResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSearchResult.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgSearchResult.GridColor = System.Drawing.Color.Black;
            this.dgSearchResult.Location = new System.Drawing.Point(5, 38);
            this.dgSearchResult.Name = "dgSearchResult";
            this.dgSearchResult.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSearchResult.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgSearchResult.RowHeadersVisible = false;
            this.dgSearchResult.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgSearchResult.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dgSearchResult.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            this.dgSearchResult.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgSearchResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSearchResult.Size = new System.Drawing.Size(350, 178);
            this.dgSearchResult.TabIndex = 5;
            this.dgSearchResult.CellBorderStyleChanged += new System.EventHandler(this.dgSearchResult_CellBorderStyleChanged);
            this.dgSearchResult.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSearchResult_CellClick);
            this.dgSearchResult.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSearchResult_CellDoubleClick);
            this.dgSearchResult.SelectionChanged += new System.EventHandler(this.dgSearchResult_SelectionChanged);
            this.dgSearchResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgSearchResult_KeyDown);
            // 
            // err
            // 
            this.err.ContainerControl = this;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnSearch.Location = new System.Drawing.Point(2, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 30);
            this.btnSearch.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnSearch, "بحث");
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnClose.Location = new System.Drawing.Point(2, 147);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(33, 30);
            this.btnClose.TabIndex = 9;
            this.toolTip1.SetToolTip(this.btnClose, "خروج");
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnNew.Image = global::ZalveRix.Properties.Resources.new16;
            this.btnNew.Location = new System.Drawing.Point(2, 39);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(33, 30);
            this.btnNew.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnNew, "جديد");
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnAcReport
            // 
            this.btnAcReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnAcReport.Image = global::ZalveRix.Properties.Resources.kchart16;
            this.btnAcReport.Location = new System.Drawing.Point(2, 75);
            this.btnAcReport.Name = "btnAcReport";
            this.btnAcReport.Size = new System.Drawing.Size(33, 30);
            this.btnAcReport.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btnAcReport, "حركة الحساب");
            this.btnAcReport.UseVisualStyleBackColor = false;
            this.btnAcReport.Click += new System.EventHandler(this.btnAcReport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnCancel.Image = global::ZalveRix.Properties.Resources.Stop24;
            this.btnCancel.Location = new System.Drawing.Point(2, 111);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(33, 30);
            this.btnCancel.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btnCancel, "إلغاء");
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblAccountAmount
            // 
            this.lblAccountAmount.AutoSize = true;
            this.lblAccountAmount.Location = new System.Drawing.Point(315, -3);
            this.lblAccountAmount.Name = "lblAccountAmount";
            this.lblAccountAmount.Size = new System.Drawing.Size(23, 13);
            this.lblAccountAmount.TabIndex = 7;
            this.lblAccountAmount.Text = "----";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtAmount.Location = new System.Drawing.Point(310, 13);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(86, 20);
            this.txtAmount.TabIndex = 8;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Controls.Add(this.btnNew);
            this.flowLayoutPanel1.Controls.Add(this.btnAcReport);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(360, 38);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(38, 184);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // flPanel
            // 
            this.flPanel.Controls.Add(this.lblFrom);
            this.flPanel.Controls.Add(this.flowLayoutPanel2);
            this.flPanel.Controls.Add(this.lblTo);
            this.flPanel.Controls.Add(this.flowLayoutPanel3);
            this.flPanel.Location = new System.Drawing.Point(25, 219);
            this.flPanel.Name = "flPanel";
            this.flPanel.Size = new System.Drawing.Size(308, 37);
            this.flPanel.TabIndex = 10;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(284, 0);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(21, 13);
            this.lblFrom.TabIndex = 12;
            this.lblFrom.Text = "من";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.txtFromDay);
            this.flowLayoutPanel2.Controls.Add(this.txtFromMonth);
            this.flowLayoutPanel2.Controls.Add(this.txtFromYear);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(164, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(114, 26);
            this.flowLayoutPanel2.TabIndex = 20;
            // 
            // txtFromDay
            // 
            this.txtFromDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtFromDay.Location = new System.Drawing.Point(85, 3);
            this.txtFromDay.Name = "txtFromDay";
            this.txtFromDay.Size = new System.Drawing.Size(26, 20);
            this.txtFromDay.TabIndex = 0;
            // 
            // txtFromMonth
            // 
            this.txtFromMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtFromMonth.Location = new System.Drawing.Point(53, 3);
            this.txtFromMonth.Name = "txtFromMonth";
            this.txtFromMonth.Size = new System.Drawing.Size(26, 20);
            this.txtFromMonth.TabIndex = 1;
            // 
            // txtFromYear
            // 
            this.txtFromYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtFromYear.Location = new System.Drawing.Point(9, 3);
            this.txtFromYear.Name = "txtFromYear";
            this.txtFromYear.Size = new System.Drawing.Size(38, 20);
            this.txtFromYear.TabIndex = 2;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(134, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(24, 13);
            this.lblTo.TabIndex = 13;
            this.lblTo.Text = "إلى";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.txtToDay);
            this.flowLayoutPanel3.Controls.Add(this.txtToMonth);
            this.flowLayoutPanel3.Controls.Add(this.txtToYear);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(14, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(114, 26);
            this.flowLayoutPanel3.TabIndex = 21;
            // 
            // txtToDay
            // 
            this.txtToDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtToDay.Location = new System.Drawing.Point(85, 3);
            this.txtToDay.Name = "txtToDay";
            this.txtToDay.Size = new System.Drawing.Size(26, 20);
            this.txtToDay.TabIndex = 0;
            // 
            // txtToMonth
            // 
            this.txtToMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtToMonth.Location = new System.Drawing.Point(53, 3);
            this.txtToMonth.Name = "txtToMonth";
            this.txtToMonth.Size = new System.Drawing.Size(26, 20);
            this.txtToMonth.TabIndex = 1;
            // 
            // txtToYear
            // 
            this.txtToYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtToYear.Location = new System.Drawing.Point(9, 3);
            this.txtToYear.Name = "txtToYear";
            this.txtToYear.Size = new System.Drawing.Size(38, 20);
            this.txtToYear.TabIndex = 2;
            // 
            // frmAccountSearch
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(402, 258);
            this.ControlBox = false;
            this.Controls.Add(this.flPanel);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblAccountAmount);
            this.Controls.Add(this.dgSearchResult);
            this.Controls.Add(this.lblSearchKeyword);
            this.Controls.Add(this.txtKeyword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccountSearch";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "البحث عن بطاقة حساب";
            this.Load += new System.EventHandler(this.frmAccountSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgSearchResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.err)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flPanel.ResumeLayout(false);
            this.flPanel.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
    
}
