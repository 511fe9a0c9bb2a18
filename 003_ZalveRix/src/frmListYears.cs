/*
 * Shows one button for each accounting year returned by Year.ListYear. Clicking a button copies
 * that year and its start and end dates into cUserCookie, then closes the form. The close button
 * exits without changing the selection.
 */
using ZalveRix.Properties;
using System;
using System.Data;
using System.Windows.Forms;
using DBL;
using DAL;
using Entity;

namespace ZalveRix
{
    public class frmListYears : BaseForm
    {
        DataTable dtYears;
        private FlowLayoutPanel pnlYears;
        private Button btnClose;
        Year yearDBL = new Year();
        Entity.cYear YearObj = new Entity.cYear();
        DAL.cYear dal = new DAL.cYear();
        private System.ComponentModel.IContainer components = null;
        public frmListYears()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each button is 8 pixels narrower than the panel and carries its year object in Tag for
        /// Year_Select to read.
        /// </summary>
        private void Fill()
        {
            foreach (var item in yearDBL.ListYear())
            {
                var btn = new Button();
                btn.Height = 30;
                btn.Width = this.pnlYears.Width - 8;
                btn.Text = item.year.ToString();
                btn.MouseClick += new MouseEventHandler(Year_Select);
                btn.Tag = item;
                this.pnlYears.Controls.Add(btn);
            }

        }
        /// <summary>
        /// Any failure while reading Tag or setting cUserCookie is swallowed, and the form closes
        /// either way.
        /// </summary>
        void Year_Select(object sender, EventArgs args)
        {
            Button btn = (Button)sender;
            try
            {
                Entity.cYear temp = (Entity.cYear)btn.Tag;
                cUserCookie.Year = temp.year;
                cUserCookie.Start_Year = temp.startDate;
                cUserCookie.End_Year = temp.endDate;
            }
            catch { }
            Close();
        }
        /// <summary>
        /// Fill runs on Load, so the buttons are sized from the panel's width as set in
        /// InitializeComponent.
        /// </summary>
        private void frmListYears_Load(object sender, EventArgs e)
        {
            Fill();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.pnlYears = new FlowLayoutPanel();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // pnlYears
            // 
            this.pnlYears.Location = new System.Drawing.Point(12, 12);
            this.pnlYears.Name = "pnlYears";
            this.pnlYears.Size = new System.Drawing.Size(214, 330);
            this.pnlYears.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Maroon;
            this.btnClose.Image = Resources.Exit24;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.Location = new System.Drawing.Point(12, 348);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(214, 30);
            this.btnClose.TabIndex = 4;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "خروج";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmListYears
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.ClientSize = new System.Drawing.Size(238, 383);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlYears);
            this.Name = "frmListYears";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "السنوات المحاسبية";
            this.Load += new EventHandler(this.frmListYears_Load);
            this.ResumeLayout(false);
        }
    }
}
