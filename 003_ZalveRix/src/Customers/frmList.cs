/*
 * Lists customers in a read-only grid that shows only name, mobile and VAT number, filters that
 * list in memory as the keyword changes, and opens the selected customer's record in a modal form
 * on double-click. The full list is fetched once on load into CustList. Searches only rebind the
 * shared BindingSource to a subset of it, so searching does not query the data layer again.
 */
using Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.Customers
{
    public class frmList : frmParent
    {
        /// <summary>
        /// The full list from BriefList, kept as the source every filter starts from.
        /// </summary>
        List<Customer> CustList;
        DAL.cCuostomer _dal = new DAL.cCuostomer();
        BindingSource BS = new BindingSource();

        private DataGridView dgList;
        private Button btnClose;
        private GroupBox groupBox1;
        private Label label1;
        private Button btnSearch;
        private TextBox txtKeyword;
        private System.ComponentModel.IContainer components = null;

        public frmList()
        {
            InitializeComponent();
        }

        private void frmList_Load(object sender, EventArgs e)
        {
            Load_Data();
        }

        private void Load_Data()
        {
            CustList = _dal.BriefList();
            BS.DataSource = CustList;
            dgList.DataSource = BS;
            FormatDG();
        }

        private void FormatDG()
        {
            foreach (DataGridViewColumn cl in dgList.Columns)
                cl.Visible = false;

            dgList.Columns["Customer_Name"].Visible = true;
            dgList.Columns["Customer_Name"].HeaderText = "اسم العميل";
            dgList.Columns["Customer_Name"].Width = 230;

            dgList.Columns["Customer_Mobile"].Visible = true;
            dgList.Columns["Customer_Mobile"].HeaderText = "رقم الجوال";
            dgList.Columns["Customer_Mobile"].Width = 100;

            dgList.Columns["VATNO"].Visible = true;
            dgList.Columns["VATNO"].HeaderText = "المعرف";
            dgList.Columns["VATNO"].Width = 130;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgList_DoubleClick(object sender, EventArgs e)
        {
            if (dgList.CurrentCell == null) return;
            // Reads the hidden Customer_ID cell of the current row; its text is parsed as the id
            // passed to frmCustomers.
            var Cust_ID = dgList["Customer_ID", dgList.CurrentCell.RowIndex].Value;
            if (Cust_ID != null)
            {
                frmCustomers ff = new frmCustomers(int.Parse(Cust_ID.ToString()));
                ff.ShowDialog();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e) => Find_Customer();

        private void Find_Customer()
        {
            string _str = txtKeyword.Text.Trim();
            if (!string.IsNullOrEmpty(_str))
            {
                // This is a case-sensitive substring match on name, mobile or VAT number; for
                // example, "055" keeps every customer whose mobile contains it. Every customer
                // must have all three values non-null.
                BS.DataSource = CustList.FindAll(x => x.Customer_Name.Contains(_str) || x.Customer_Mobile.Contains(_str) || x.VATNO.Contains(_str));
                dgList.DataSource = BS;
                FormatDG();
            }
            else if (CustList != null)
            {
                // A blank keyword rebinds the unfiltered list.
                BS.DataSource = CustList;
                dgList.DataSource = BS;
                FormatDG();
            }
        }

        /// <summary>
        /// Runs on every keystroke, so the search button only repeats the same filter.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            Find_Customer();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dgList = new DataGridView();
            btnClose = new Button();
            groupBox1 = new GroupBox();
            label1 = new Label();
            btnSearch = new Button();
            txtKeyword = new TextBox();
            ((System.ComponentModel.ISupportInitialize)dgList).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();

            dgList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgList.Location = new Point(12, 12);
            dgList.Name = "dgList";
            dgList.ReadOnly = true;
            dgList.Size = new Size(537, 464);
            dgList.TabIndex = 2;
            dgList.DoubleClick += new EventHandler(dgList_DoubleClick);

            btnClose.BackColor = Color.FromArgb(116, 116, 112);
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Image = ZalveRix.Properties.Resources.Exit24;
            btnClose.ImageAlign = ContentAlignment.MiddleRight;
            btnClose.Location = new Point(450, 544);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(99, 37);
            btnClose.TabIndex = 28;
            btnClose.Text = "إغلاق";
            btnClose.TextAlign = ContentAlignment.MiddleLeft;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new EventHandler(btnClose_Click);

            groupBox1.BackColor = Color.FromArgb(226, 222, 209);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(btnSearch);
            groupBox1.Controls.Add(txtKeyword);
            groupBox1.Location = new Point(12, 482);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(402, 48);
            groupBox1.TabIndex = 29;
            groupBox1.TabStop = false;

            label1.AutoSize = true;
            label1.ForeColor = Color.FromArgb(0, 0, 0);
            label1.Location = new Point(346, 16);
            label1.Name = "label1";
            label1.Size = new Size(52, 17);
            label1.TabIndex = 2;
            label1.Text = "البحث :";

            btnSearch.BackColor = Color.FromArgb(116, 116, 112);
            btnSearch.Image = ZalveRix.Properties.Resources.Search161;
            btnSearch.Location = new Point(55, 14);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(54, 23);
            btnSearch.TabIndex = 1;
            btnSearch.UseVisualStyleBackColor = false;
            btnSearch.Click += new EventHandler(btnSearch_Click);

            txtKeyword.BackColor = Color.FromArgb(226, 222, 209);
            txtKeyword.Location = new Point(115, 13);
            txtKeyword.Name = "txtKeyword";
            txtKeyword.Size = new Size(225, 24);
            txtKeyword.TabIndex = 0;
            txtKeyword.TextChanged += new EventHandler(textBox1_TextChanged);

            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(561, 615);
            Controls.Add(groupBox1);
            Controls.Add(btnClose);
            Controls.Add(dgList);
            Name = "frmList";
            Text = "قائمة العملاء";
            Load += new EventHandler(frmList_Load);
            Controls.SetChildIndex(dgList, 0);
            Controls.SetChildIndex(btnClose, 0);
            Controls.SetChildIndex(groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)dgList).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
