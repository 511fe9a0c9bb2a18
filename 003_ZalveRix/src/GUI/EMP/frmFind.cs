/*
 * Searches employees by keyword and lets the user pick one. FSearch fills the grid from the data
 * layer and keeps the same list in lst. SelectObject then maps the current grid row straight back
 * to an employee and leaves it in SelectedObj for the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.EMP
{
    public class frmFind : frmSearchParent
    {
        private List<Entity.EMP.EMP> lst;
        public Entity.EMP.EMP SelectedObj { get; set; }
        private DAL.EMP.EMP dal = new DAL.EMP.EMP();
        private System.ComponentModel.IContainer components = null;

        public frmFind()
        {
            InitializeComponent();
        }

        protected override void FSearch()
        {
            lst = dal.Find(txtKeyword.Text.Trim());
            dgResults.DataSource = lst;
        }

        protected override void SelectObject()
        {
            try
            {
                // Row index equals list index because the grid is bound to lst. The form closes
                // only for a positive EMP_ID, and any failure, such as having no current cell,
                // keeps it open.
                SelectedObj = lst[dgResults.CurrentCell.RowIndex];
                if (SelectedObj.EMP_ID > 0)
                    Close();
            }
            catch { }
        }

        private void frmFind_Load(object sender, EventArgs e)
        {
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(962, 428);
            this.Name = "frmFind";
            this.Text = "البحث عن موظف";
            this.Load += new EventHandler(this.frmFind_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
