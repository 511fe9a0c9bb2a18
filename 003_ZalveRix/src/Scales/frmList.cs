/*
 * Fetches all scales through the data layer when shown and binds them to a grid that shows only
 * the description column. The user picks one by double-click or Enter, which stores it in
 * SelectedScale and closes the form, so a caller reads that property after the form returns. Exit
 * closes without setting it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Entity.Scale;
using DAL.Scale;

namespace ZalveRix.Scales
{
    public class frmList : frmParent
    {
        /// <summary>
        /// Bound directly as the grid's data source, so a grid row index is also an index into this
        /// list.
        /// </summary>
        private List<Entity.Scale.Scale> lst;
        private Button btnClose;
        private DataGridView dgResult;
        private IContainer components = null;

        public Entity.Scale.Scale SelectedScale { get; set; }

        public frmList()
        {
            InitializeComponent();
        }

        private void frmList_Load(object sender, EventArgs e)
        {
            DAL.Scale.Scale scaleObj = new DAL.Scale.Scale();
            lst = scaleObj.List();
            dgResult.DataSource = lst;
            // Column formatting is skipped when there are no scales.
            if (lst.Count > 0) DGFormate();
        }

        private void DGFormate()
        {
            dgResult.Columns["Scale_ID"].Visible = false;
            dgResult.Columns["Scale_Path"].Visible = false;
            dgResult.Columns["Scale_Type"].Visible = false;
            dgResult.Columns["Scale_Desc"].Width = 150;
            dgResult.Columns["Scale_Desc"].HeaderText = "الوصف";
        }

        private void SelectScale()
        {
            if (lst.Count > 0)
            {
                // The current cell's row picks the item; for example, a cell in the third row
                // yields lst[2].
                SelectedScale = lst[dgResult.CurrentCell.RowIndex];
                Close();
            }
        }

        private void dgResult_DoubleClick(object sender, EventArgs e)
        {
            SelectScale();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgResult_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts the same as a double-click.
            if (e.KeyCode == Keys.Return)
                SelectScale();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            btnClose = new Button();
            dgResult = new DataGridView();
            ((ISupportInitialize)dgResult).BeginInit();
            SuspendLayout();

            // btnClose
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.ImageAlign = ContentAlignment.MiddleRight;
            btnClose.Location = new Point(10, 342);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(232, 31);
            btnClose.TabIndex = 29;
            btnClose.Text = "Exit";
            btnClose.TextAlign = ContentAlignment.MiddleLeft;
            btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new EventHandler(btnClose_Click);

            // dgResult
            dgResult.BackgroundColor = Color.FromArgb(226, 222, 208);
            dgResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.FromArgb(226, 222, 208);
            cellStyle.Font = new Font("Segoe UI", 8f);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            dgResult.DefaultCellStyle = cellStyle;
            dgResult.EnableHeadersVisualStyles = false;
            dgResult.GridColor = Color.Black;
            dgResult.Location = new Point(10, 12);
            dgResult.Name = "dgResult";
            dgResult.Size = new Size(232, 324);
            dgResult.TabIndex = 28;
            dgResult.DoubleClick += new EventHandler(dgResult_DoubleClick);
            dgResult.KeyDown += new KeyEventHandler(dgResult_KeyDown);

            // frmList
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(250, 399);
            Controls.Add(btnClose);
            Controls.Add(dgResult);
            Font = new Font("Segoe UI", 8f);
            MinimumSize = new Size(0, 0);
            Name = "frmList";
            Text = "قائمة الموازين الحالية";
            Load += new EventHandler(frmList_Load);
            Controls.SetChildIndex(dgResult, 0);
            Controls.SetChildIndex(btnClose, 0);
            ((ISupportInitialize)dgResult).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
