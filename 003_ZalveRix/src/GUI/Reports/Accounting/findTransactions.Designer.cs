using ZalveRix.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Reports.Accounting
{
    partial class findTransactions
    {
        private IContainer components = null;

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
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.btnFind = new Button();
            this.txtKeyword = new TextBox();
            this.label1 = new Label();
            this.dgResutl = new DataGridView();
            this.btnExit = new Button();
            ((ISupportInitialize)this.dgResutl).BeginInit();
            base.SuspendLayout();
            this.btnFind.BackColor = Color.FromArgb(226, 222, 208);
            this.btnFind.Image = Resources.Search161;
            this.btnFind.Location = new System.Drawing.Point(269, 28);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(47, 25);
            this.btnFind.TabIndex = 2;
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += this.btnFind_Click;
            this.txtKeyword.BackColor = Color.FromArgb(226, 222, 208);
            this.txtKeyword.BorderStyle = BorderStyle.FixedSingle;
            this.txtKeyword.Location = new System.Drawing.Point(90, 29);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(173, 24);
            this.txtKeyword.TabIndex = 3;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "البحث عن :";
            this.dgResutl.BackgroundColor = Color.FromArgb(226, 222, 208);
            this.dgResutl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(226, 222, 208);
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 10f);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = Color.Olive;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgResutl.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgResutl.GridColor = SystemColors.ActiveCaptionText;
            this.dgResutl.Location = new System.Drawing.Point(12, 73);
            this.dgResutl.MultiSelect = false;
            this.dgResutl.Name = "dgResutl";
            this.dgResutl.ReadOnly = true;
            this.dgResutl.RowHeadersVisible = false;
            this.dgResutl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgResutl.Size = new System.Drawing.Size(843, 204);
            this.dgResutl.TabIndex = 5;
            this.dgResutl.DoubleClick += this.dgResutl_DoubleClick;
            this.btnExit.BackColor = Color.FromArgb(226, 222, 208);
            this.btnExit.Image = Resources.Exit16;
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(788, 283);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(67, 25);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += this.btnExit_Click;
            base.AcceptButton = this.btnFind;
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(867, 337);
            base.Controls.Add(this.btnExit);
            base.Controls.Add(this.dgResutl);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtKeyword);
            base.Controls.Add(this.btnFind);
            base.Margin = new Padding(3, 5, 3, 5);
            base.Name = "findTransactions";
            this.Text = "البحث عن قيد";
            base.Controls.SetChildIndex(this.btnFind, 0);
            base.Controls.SetChildIndex(this.txtKeyword, 0);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.dgResutl, 0);
            base.Controls.SetChildIndex(this.btnExit, 0);
            ((ISupportInitialize)this.dgResutl).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private Button btnFind;
        private TextBox txtKeyword;
        private Label label1;
        private DataGridView dgResutl;
        private Button btnExit;
    }
}
