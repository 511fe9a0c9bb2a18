/*
 * Lets the cashier remove lines from an invoice list owned by the caller. Typing an item code and
 * pressing Enter or the search button fills the grid with that code's lines, highest line number
 * first. F3 or the delete button then removes the top grid row from the list after a confirmation.
 * The delete-all button clears every positively numbered line and closes. All edits go straight
 * into the shared list, so the caller sees them once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Entity;


namespace POS
{
    public class frmDelete : ParentForm
    {
        private DataGridView dgInv;
        private Button btnDelete;
        private Button btnExit;
        private TextBox txtCode;
        private Label label1;
        private Button btnFindItem;
        private Button btnDeleteAll;
        private IContainer components = null;

        public frmDelete()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Invoice lines shared with the caller; it must be set before any search or delete, since
        /// every action reads from or removes from this list in place.
        /// </summary>
        public List<TransactionDT> lst { get; set; }

        private void frmDelete_Load(object sender, EventArgs e)
        {
            
        }

        private void Format_DataGrid()
        {
            dgInv.Columns["ItemDescription_En"].Visible = false;
            dgInv.Columns["En_UnitName"].Visible = false;
            dgInv.Columns["Unit_Qty"].Visible = false;

            dgInv.Columns["INVLN"].HeaderText = "م";
            dgInv.Columns["INVLN"].Width = 45;

            dgInv.Columns["Item_Code"].HeaderText = "الكود";
            dgInv.Columns["Item_Code"].Width = 85;

            dgInv.Columns["ItemDescription"].HeaderText = "الوصف";
            dgInv.Columns["ItemDescription"].Width = 200;

            dgInv.Columns["UnitName"].HeaderText = "الوحدة";
            dgInv.Columns["UnitName"].Width = 55;

            dgInv.Columns["Item_qty"].HeaderText = "الكمية";
            dgInv.Columns["Item_qty"].Width = 55;

            dgInv.Columns["Item_Price"].HeaderText = "السعر";
            dgInv.Columns["Item_Price"].Width = 55;
            dgInv.Columns["Item_Price"].DefaultCellStyle.Format = "n";

            dgInv.Columns["VATAMT"].Visible = DBL.VAT.VATOBJ.ISVAT;
            dgInv.Columns["VATAMT"].HeaderText = "الضريبة";
            dgInv.Columns["VATAMT"].Width = 55;
            dgInv.Columns["VATAMT"].DefaultCellStyle.Format = "n";

            dgInv.Columns["Item_Total"].HeaderText = "الإجمالي";
            dgInv.Columns["Item_Total"].Width = 55;
            dgInv.Columns["Item_Total"].DefaultCellStyle.Format = "n";

            dgInv.Columns["Item_Note"].HeaderText = "ملاحظات";
            dgInv.Columns["Item_Note"].Width = 100;
            dgInv.Columns["Item_Note"].Visible = false;

            if (DBL.AppSetting.Expired)
            {
                dgInv.Columns["Expired"].HeaderText = "الإنتهاء";
                dgInv.Columns["Expired"].Width = 85;
            }
            else
                dgInv.Columns["Expired"].Visible = false;
        }

        private void Delete_All()
        {
            if (MessageBox.Show("سوف تقوم بحذف كامل الفاتورة","هل انت متأكد",   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                lst.RemoveAll(x => x.INVLN >0);
                Close();
            }
        }

        /// <summary>
        /// Matches the trimmed code exactly; a blank code leaves the grid as it was but still
        /// selects the text for the next entry.
        /// </summary>
        private void Find()
        {
            if (txtCode.Text.Trim() != "")
            {
                var q = from c in lst
                        where c.Item_Code == txtCode.Text.Trim()
                        orderby c.INVLN descending
                        select new { INVLN = c.INVLN, ITMCODE = c.Item_Code, ITMNAME = c.ItemDescription , PRIC = c.Item_Price , ITMQTY =c.Item_qty };


                dgInv.DataSource = q.ToList();

                dgInv.Columns["INVLN"].HeaderText = "السطر";
                dgInv.Columns["INVLN"].Width = 55;

                dgInv.Columns["ITMCODE"].HeaderText = "الكود";
                dgInv.Columns["ITMCODE"].Width = 100;

                dgInv.Columns["ITMNAME"].HeaderText = "الوصف";
                dgInv.Columns["ITMNAME"].Width = 250;

                dgInv.Columns["ITMQTY"].HeaderText= "الكمية";
                dgInv.Columns["ITMQTY"].Width = 55;

                dgInv.Columns["PRIC"].HeaderText= "السعر";
                dgInv.Columns["PRIC"].Width = 65;

            }
            txtCode.SelectAll();
        }

        /// <summary>
        /// Always acts on the first grid row, which Find's descending order makes the highest line
        /// number for the searched code.
        /// </summary>
        private void DeleteSelected()
        {
            // Failures in parsing or lookup are swallowed here, and focus still returns to the
            // code box afterwards.
            try
            {
                if (dgInv.Rows.Count > 0 )
                {
                    // Both values are needed because one code can sit on several lines; matching
                    // line number and code together picks a single entry.
                    int INVLN = int.Parse(dgInv["INVLN",0].Value.ToString());
                    string barcode = dgInv["ITMCODE",0].Value.ToString().Trim();

                    // The second button is the default, so a stray Enter answers No.
                    if (MessageBox.Show("سوف تقوم بحذف هذا السطر", "هل انت متأكد", MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        lst.Remove(lst.Find(x => x.INVLN == INVLN && x.Item_Code == barcode));
                        // Clearing the grid stops a second F3 from targeting a line already
                        // removed; the user must search again.
                        dgInv.DataSource = null;
                    }
                }
            }
            catch 
            {
            }
            txtCode.Focus();
            txtCode.SelectAll();
        }

        private void btnFindItem_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteSelected();
        }

        /// <summary>
        /// Gets keys before the focused control because KeyPreview is set in InitializeComponent;
        /// Escape closes without further changes.
        /// </summary>
        private void frmDelete_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F3:
                    DeleteSelected();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            Delete_All();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Find();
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
            DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
            this.dgInv = new DataGridView();
            this.btnDelete = new Button();
            this.btnExit = new Button();
            this.txtCode = new TextBox();
            this.label1 = new Label();
            this.btnFindItem = new Button();
            this.btnDeleteAll = new Button();
            ((ISupportInitialize)(this.dgInv)).BeginInit();
            this.SuspendLayout();
            // 
            // dgInv
            // 
            this.dgInv.AllowUserToAddRows = false;
            this.dgInv.AllowUserToDeleteRows = false;
            this.dgInv.AllowUserToResizeColumns = false;
            this.dgInv.AllowUserToResizeRows = false;
            this.dgInv.BackgroundColor = Color.FromArgb(224, 231, 255);
            this.dgInv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridCellStyle.BackColor = Color.FromArgb(197, 211, 255);
            gridCellStyle.Font = new Font("Segoe UI", 9F);
            gridCellStyle.ForeColor = Color.Maroon;
            gridCellStyle.SelectionBackColor = Color.SteelBlue;
            gridCellStyle.SelectionForeColor = SystemColors.ControlText;
            gridCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgInv.DefaultCellStyle = gridCellStyle;
            this.dgInv.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgInv.GridColor = Color.Black;
            this.dgInv.Location = new Point(12, 46);
            this.dgInv.MultiSelect = false;
            this.dgInv.Name = "dgInv";
            this.dgInv.ReadOnly = true;
            this.dgInv.RowHeadersVisible = false;
            this.dgInv.RowTemplate.Height = 25;
            this.dgInv.RowTemplate.ReadOnly = true;
            this.dgInv.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgInv.ScrollBars = ScrollBars.Vertical;
            this.dgInv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgInv.Size = new Size(660, 279);
            this.dgInv.TabIndex = 31;
            this.dgInv.TabStop = false;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = Color.FromArgb(224, 231, 255);
            this.btnDelete.ForeColor = Color.MidnightBlue;
            this.btnDelete.Image = POS.Properties.Resources.erase;
            this.btnDelete.ImageAlign = ContentAlignment.MiddleRight;
            this.btnDelete.Location = new Point(274, 333);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(146, 28);
            this.btnDelete.TabIndex = 32;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "حذف الكود المحدد F3";
            this.btnDelete.TextAlign = ContentAlignment.MiddleLeft;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = Color.FromArgb(224, 231, 255);
            this.btnExit.ForeColor = Color.Maroon;
            this.btnExit.Image = POS.Properties.Resources.exit;
            this.btnExit.ImageAlign = ContentAlignment.MiddleRight;
            this.btnExit.Location = new Point(600, 331);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(72, 32);
            this.btnExit.TabIndex = 33;
            this.btnExit.TabStop = false;
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // txtCode
            // 
            this.txtCode.BackColor = Color.FromArgb(224, 231, 255);
            this.txtCode.BorderStyle = BorderStyle.FixedSingle;
            this.txtCode.Location = new Point(59, 17);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(146, 22);
            this.txtCode.TabIndex = 34;
            this.txtCode.KeyDown += new KeyEventHandler(this.txtCode_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 14);
            this.label1.TabIndex = 35;
            this.label1.Text = "الكود :";
            // 
            // btnFindItem
            // 
            this.btnFindItem.BackColor = Color.FromArgb(224, 231, 255);
            this.btnFindItem.ForeColor = Color.Maroon;
            this.btnFindItem.Image = POS.Properties.Resources.SMsearch;
            this.btnFindItem.ImageAlign = ContentAlignment.MiddleRight;
            this.btnFindItem.Location = new Point(211, 14);
            this.btnFindItem.Name = "btnFindItem";
            this.btnFindItem.Size = new Size(71, 27);
            this.btnFindItem.TabIndex = 40;
            this.btnFindItem.TabStop = false;
            this.btnFindItem.Text = "البحث";
            this.btnFindItem.TextAlign = ContentAlignment.MiddleLeft;
            this.btnFindItem.UseVisualStyleBackColor = false;
            this.btnFindItem.Click += new EventHandler(this.btnFindItem_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.BackColor = Color.FromArgb(224, 231, 255);
            this.btnDeleteAll.ForeColor = Color.MidnightBlue;
            this.btnDeleteAll.Image = POS.Properties.Resources.Stop16;
            this.btnDeleteAll.ImageAlign = ContentAlignment.MiddleRight;
            this.btnDeleteAll.Location = new Point(11, 333);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new Size(132, 28);
            this.btnDeleteAll.TabIndex = 41;
            this.btnDeleteAll.Text = "حذف كامل الفاتورة";
            this.btnDeleteAll.TextAlign = ContentAlignment.MiddleLeft;
            this.btnDeleteAll.UseVisualStyleBackColor = false;
            this.btnDeleteAll.Click += new EventHandler(this.btnDeleteAll_Click);
            // 
            // frmDelete
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 375);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.btnFindItem);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.dgInv);
            this.KeyPreview = true;
            this.Name = "frmDelete";
            this.Text = "حذف الأصناف";
            this.TopMost = false;
            this.Load += new EventHandler(this.frmDelete_Load);
            this.KeyDown += new KeyEventHandler(this.frmDelete_KeyDown);
            ((ISupportInitialize)(this.dgInv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
