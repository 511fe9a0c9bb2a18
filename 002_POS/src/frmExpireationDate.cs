/*
 * Lets the cashier pick one expiry for an item. Load binds the rows returned for Item_ID. A
 * double-click or Enter on a row copies that row's Expired value into the Expired property, which
 * the caller reads after the dialog closes. The close button or Escape leaves Expired unchanged.
 */
using DAL;
using DBL;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POS
{
    public class frmExpireationDate : ParentForm
    {
        private Button btnClose;
        private DataGridView dgDates;
        private IContainer components = null;

        public frmExpireationDate()
        {
            InitializeComponent();
        }

        public int Item_ID { get; set; }
        public int Expired { get; set; }
        private Item itmDAL = new Item();

        private void frmExpireationDate_Load(object sender, EventArgs e)
        {
            dgDates.DataSource = itmDAL.getItemExpireation(Item_ID);
            // Column setup runs only when rows came back; with no rows, the grid stays as bound.
            if (dgDates.DataSource != null && dgDates.Rows.Count > 0)
            {
                dgDates.Columns["Qty"].HeaderText = "الكمية";
                dgDates.Columns["Qty"].Width = 55;

                dgDates.Columns["Expired"].HeaderText = "الإنتهاء";
                dgDates.Columns["Expired"].Width = 85;
                dgDates.Columns["Expired"].DefaultCellStyle.Format = DateTools.getExpireationFormat();
            }
          
        }

        private void Select_Date()
        {
            if (dgDates.CurrentCell == null)
                return;

            // An empty cell, including a database null whose text is empty, leaves Expired as it
            // was. The cast unboxes, so the cell must hold an Int32.
            object obj = dgDates["Expired", dgDates.CurrentCell.RowIndex].Value;

            if (obj != null && obj.ToString() !="")
                Expired = (int)obj;
           
            // The dialog stays open while Expired is zero or less, so a row without a positive
            // value cannot be chosen.
            if (Expired > 0)
                Close();
        }

        private void dgDates_DoubleClick(object sender, EventArgs e)
        {
            Select_Date();
        }

        private void dgDates_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Select_Date();
        }
      
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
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
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            this.btnClose = new Button();
            this.dgDates = new DataGridView();
            ((ISupportInitialize)(this.dgDates)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(224, 231, 255);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Image = POS.Properties.Resources.exit;
            this.btnClose.ImageAlign = ContentAlignment.MiddleRight;
            this.btnClose.Location = new Point(228, 167);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(92, 27);
            this.btnClose.TabIndex = 9;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "خروج";
            this.btnClose.TextAlign = ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // dgDates
            // 
            this.dgDates.BackgroundColor = Color.FromArgb(224, 231, 255);
            this.dgDates.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = Color.FromArgb(224, 231, 255);
            gridCellStyle.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridCellStyle.ForeColor = Color.Maroon;
            gridCellStyle.SelectionBackColor = SystemColors.Highlight;
            gridCellStyle.SelectionForeColor = SystemColors.HighlightText;
            gridCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgDates.DefaultCellStyle = gridCellStyle;
            this.dgDates.GridColor = Color.FromArgb(224, 231, 255);
            this.dgDates.Location = new Point(12, 12);
            this.dgDates.Name = "dgDates";
            this.dgDates.RowHeadersVisible = false;
            rowsCellStyle.BackColor = Color.FromArgb(224, 231, 255);
            rowsCellStyle.SelectionBackColor = Color.FromArgb(128, 128, 255);
            rowsCellStyle.SelectionForeColor = Color.Black;
            this.dgDates.RowsDefaultCellStyle = rowsCellStyle;
            this.dgDates.ScrollBars = ScrollBars.None;
            this.dgDates.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgDates.Size = new Size(308, 150);
            this.dgDates.TabIndex = 8;
            this.dgDates.DoubleClick += new EventHandler(this.dgDates_DoubleClick);
            this.dgDates.KeyDown += new KeyEventHandler(this.dgDates_KeyDown);
            // 
            // frmExpireationDate
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(329, 200);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgDates);
            this.Name = "frmExpireationDate";
            this.Text = "الصلاحيات";
            this.Load += new EventHandler(this.frmExpireationDate_Load);
            ((ISupportInitialize)(this.dgDates)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
