/*
 * Lays out an account description form with a number field, Arabic and English description boxes,
 * a checkbox and a row of toolbar buttons. Of those buttons, only Save has a click handler in this
 * class, and that handler has an empty body. The other buttons carry only Tag strings such as
 * "New" and "Edit".
 */
using DAL.Accounting;
using Entity.Accounting;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalveRix.Properties;

namespace ZalveRix.GUI.Accounts
{
    public class frmAccounts_Desc:frmParent
    {
        private TextBox txtAcc_Desc_En;
        private Label label1;
        private TextBox txtAcc_Desc;
        private Label label4;
        private FlowLayoutPanel pnlControls;
        private Button btnNew;
        private Button btnEdit;
        private Button btnSave;
        private Button btnDelete;
        private Button btnSearch;
        private Button btnExit;
        private TextBox txtAcc_ID;
        private Label label2;
        private CheckBox checkBox1;

        public frmAccounts_Desc()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        #region Designer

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

        /// <summary>
        /// All toolbar buttons have TabStop false, so the Tab key moves only among the text fields
        /// and the checkbox.
        /// </summary>
        void InitializeComponent()
        {
            txtAcc_Desc_En = new TextBox();
            label1 = new Label();
            txtAcc_Desc = new TextBox();
            label4 = new Label();
            pnlControls = new FlowLayoutPanel();
            btnNew = new Button();
            btnEdit = new Button();
            btnSave = new Button();
            btnDelete = new Button();
            btnSearch = new Button();
            btnExit = new Button();
            txtAcc_ID = new TextBox();
            label2 = new Label();
            checkBox1 = new CheckBox();
            pnlControls.SuspendLayout();
            SuspendLayout();
            // 
            // txtAcc_Desc_En
            // 
            txtAcc_Desc_En.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            txtAcc_Desc_En.Location = new System.Drawing.Point(132, 63);
            txtAcc_Desc_En.Margin = new Padding(3, 2, 3, 2);
            txtAcc_Desc_En.Name = "txtAcc_Desc_En";
            txtAcc_Desc_En.Size = new System.Drawing.Size(210, 22);
            txtAcc_Desc_En.TabIndex = 93;
            txtAcc_Desc_En.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label1.Location = new System.Drawing.Point(37, 66);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(84, 13);
            label1.TabIndex = 97;
            label1.Text = "الوصف إنجليزي :";
            // 
            // txtAcc_Desc
            // 
            txtAcc_Desc.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            txtAcc_Desc.Location = new System.Drawing.Point(132, 35);
            txtAcc_Desc.Margin = new Padding(3, 2, 3, 2);
            txtAcc_Desc.Name = "txtAcc_Desc";
            txtAcc_Desc.Size = new System.Drawing.Size(210, 22);
            txtAcc_Desc.TabIndex = 92;
            txtAcc_Desc.TextAlign = HorizontalAlignment.Center;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label4.Location = new System.Drawing.Point(48, 37);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(75, 13);
            label4.TabIndex = 96;
            label4.Text = "الوصف عربي :";
            // 
            // pnlControls
            // 
            pnlControls.BackColor = System.Drawing.Color.FromArgb(255, 251, 233);
            pnlControls.Controls.Add(btnNew);
            pnlControls.Controls.Add(btnEdit);
            pnlControls.Controls.Add(btnSave);
            pnlControls.Controls.Add(btnDelete);
            pnlControls.Controls.Add(btnSearch);
            pnlControls.Controls.Add(btnExit);
            pnlControls.Location = new System.Drawing.Point(12, 128);
            pnlControls.Margin = new Padding(3, 2, 3, 2);
            pnlControls.Name = "pnlControls";
            pnlControls.Size = new System.Drawing.Size(463, 56);
            pnlControls.TabIndex = 95;
            // 
            // btnNew
            // 
            btnNew.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            btnNew.Font = new Font("Segoe UI", 9F);
            btnNew.ForeColor = System.Drawing.Color.Maroon;
            btnNew.Image = Resources.new16;
            btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnNew.Location = new System.Drawing.Point(390, 2);
            btnNew.Margin = new Padding(3, 2, 3, 2);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(70, 44);
            btnNew.TabIndex = 14;
            btnNew.TabStop = false;
            btnNew.Tag = "New";
            btnNew.Text = "جديد F1";
            btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNew.UseVisualStyleBackColor = false;
            // 
            // btnEdit
            // 
            btnEdit.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            btnEdit.Font = new Font("Segoe UI", 9F);
            btnEdit.ForeColor = System.Drawing.Color.Maroon;
            btnEdit.Image = Resources.Edit16;
            btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnEdit.Location = new System.Drawing.Point(314, 2);
            btnEdit.Margin = new Padding(3, 2, 3, 2);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(70, 44);
            btnEdit.TabIndex = 15;
            btnEdit.TabStop = false;
            btnEdit.Tag = "Edit";
            btnEdit.Text = "تعديل F3";
            btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnEdit.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            btnSave.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            btnSave.Font = new Font("Segoe UI", 9F);
            btnSave.ForeColor = System.Drawing.Color.Maroon;
            btnSave.Image = Resources.Save16;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.Location = new System.Drawing.Point(238, 2);
            btnSave.Margin = new Padding(3, 2, 3, 2);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(70, 44);
            btnSave.TabIndex = 13;
            btnSave.TabStop = false;
            btnSave.Tag = "Save";
            btnSave.Text = "حفظ F2";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += btnSave_Click;
            // 
            // btnDelete
            // 
            btnDelete.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            btnDelete.Font = new Font("Segoe UI", 9F);
            btnDelete.ForeColor = System.Drawing.Color.Maroon;
            btnDelete.Image = Resources.delete16;
            btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnDelete.Location = new System.Drawing.Point(162, 2);
            btnDelete.Margin = new Padding(3, 2, 3, 2);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(70, 44);
            btnDelete.TabIndex = 18;
            btnDelete.TabStop = false;
            btnDelete.Tag = "Delete";
            btnDelete.Text = "حذف F11";
            btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDelete.UseVisualStyleBackColor = false;
            // 
            // btnSearch
            // 
            btnSearch.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            btnSearch.Font = new Font("Segoe UI", 9F);
            btnSearch.ForeColor = System.Drawing.Color.Maroon;
            btnSearch.Image = Resources.Search161;
            btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSearch.Location = new System.Drawing.Point(86, 2);
            btnSearch.Margin = new Padding(3, 2, 3, 2);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(70, 44);
            btnSearch.TabIndex = 17;
            btnSearch.TabStop = false;
            btnSearch.Tag = "Search";
            btnSearch.Text = "بحث F7";
            btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSearch.UseVisualStyleBackColor = false;
            // 
            // btnExit
            // 
            btnExit.BackColor = System.Drawing.Color.FromArgb(218, 226, 182);
            btnExit.Font = new Font("Segoe UI", 9F);
            btnExit.ForeColor = System.Drawing.Color.Maroon;
            btnExit.Image = Resources.Exit16;
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.Location = new System.Drawing.Point(5, 2);
            btnExit.Margin = new Padding(3, 2, 3, 2);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(75, 44);
            btnExit.TabIndex = 16;
            btnExit.TabStop = false;
            btnExit.Tag = "Exit";
            btnExit.Text = "خروج Esc";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.UseVisualStyleBackColor = false;
            // 
            // txtAcc_ID
            // 
            txtAcc_ID.BackColor = System.Drawing.Color.FromArgb(244, 234, 213);
            txtAcc_ID.Location = new System.Drawing.Point(132, 9);
            txtAcc_ID.Margin = new Padding(3, 2, 3, 2);
            txtAcc_ID.Name = "txtAcc_ID";
            txtAcc_ID.Size = new System.Drawing.Size(63, 22);
            txtAcc_ID.TabIndex = 98;
            txtAcc_ID.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            label2.Location = new System.Drawing.Point(86, 11);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(36, 13);
            label2.TabIndex = 99;
            label2.Text = "الرقم :";
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            checkBox1.Location = new System.Drawing.Point(102, 96);
            checkBox1.Margin = new Padding(3, 2, 3, 2);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(92, 17);
            checkBox1.TabIndex = 19;
            checkBox1.Text = "عرض بصلاحية";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // frmAccounts_Desc
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(487, 208);
            Controls.Add(label2);
            Controls.Add(txtAcc_ID);
            Controls.Add(txtAcc_Desc_En);
            Controls.Add(label1);
            Controls.Add(txtAcc_Desc);
            Controls.Add(label4);
            Controls.Add(checkBox1);
            Controls.Add(pnlControls);
            Font = new Font("Segoe UI", 10F);
            Location = new System.Drawing.Point(0, 0);
            Margin = new Padding(3, 2, 3, 2);
            Name = "frmAccounts_Desc";
            Text = "وصف الحسابات";
            Controls.SetChildIndex(pnlControls, 0);
            Controls.SetChildIndex(checkBox1, 0);
            Controls.SetChildIndex(label4, 0);
            Controls.SetChildIndex(txtAcc_Desc, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(txtAcc_Desc_En, 0);
            Controls.SetChildIndex(txtAcc_ID, 0);
            Controls.SetChildIndex(label2, 0);
            pnlControls.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        #endregion
    }
}
