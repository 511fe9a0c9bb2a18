/*
 * Lets the user pick a cost center by number and a date range, then loads that cost center's
 * statement rows and opens them in a separate report form. In the number box, Enter looks the
 * number up through the cost center data layer, and F5 opens a search dialog. Either way, the
 * number and the read-only description box are filled together. On load, both date controls get
 * the user's calendar type, today's date and the working year from cUserCookie. Show parses the
 * number box again, turns both dates into integers and queries the report data layer. It opens
 * rptStatement only when at least one row comes back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DAL;
using ZalveRix;
using ZalveRix.GUI;


namespace ZalveRix.GUI.Accounts.CostCenter.rpt
{
    public partial class rptStatOp : Form
    {
        private TextBox txtCostCenterNo;
        private TextBox txtCostCenterDesc;
        private Label label4;
        private Label label2;
        private ZalveRix.CustomControl.DateControl dtTo;
        private ZalveRix.CustomControl.DateControl dtFrom;
        private Button btnExit;
        private Label label1;
        private GroupBox groupBox1;
        private Button btnShow;

        /// <summary>
        /// Lookup data layer used by Cost_Center_Find; btnShow_Click declares a local of the same
        /// name for the report query, which hides this field there.
        /// </summary>
        DAL.Accounting.CostCenters dal = new DAL.Accounting.CostCenters();

        /// <summary>
        /// Integer forms of the chosen range, set in btnShow_Click just before the query and then
        /// handed to the report form.
        /// </summary>
        int FDate = 0;
        int TDate = 0;

        private IContainer components = null;


        public rptStatOp()
        {
            InitializeComponent();
        }

        private void rptStatOptio_Load(object sender, EventArgs e)
        {
            // The same three steps run for both controls: calendar type, today's date, then the
            // working year.
            dtFrom.Set_Calender(cUserCookie.DatType);
            dtFrom.CurrentDate();
            dtFrom.SetYear(cUserCookie.Year, false);

            dtTo.Set_Calender(cUserCookie.DatType);
            dtTo.CurrentDate();
            dtTo.SetYear(cUserCookie.Year, false);
        }

        private void txtCostCenterNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Cost_Center_Find();
            else if (e.KeyCode == Keys.F5)
                Cost_Center_Search();
        }

        private void Cost_Center_Search()
        {
            var frm = new frmSearch();
            frm.ShowDialog();
            if (frm.SelectedObject != null)
            {
                txtCostCenterNo.Text = frm.SelectedObject.cs_no.ToString();
                txtCostCenterDesc.Text = frm.SelectedObject.cs_Desc_Ar;
            }
            frm.Dispose();
        }

        private void Cost_Center_Find()
        {
            int no = 0;

            // TryParse leaves no at 0 on empty or non-numeric text, so the lookup is skipped and
            // both boxes keep their text.
            int.TryParse(txtCostCenterNo.Text, out no);
            if (no > 0)
            {

                // find 
                var costCenter = dal.Find(no);
                // Only cost centers with cs_level above 0 are taken; a missing one or a level of 0
                // leaves both boxes unchanged.
                if (costCenter != null && costCenter.cs_level > 0)
                {

                    txtCostCenterNo.Text = costCenter.cs_no.ToString();
                    txtCostCenterDesc.Text = costCenter.cs_Desc_Ar;

                }

            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            int costID = 0;
            // costID stays 0 for blank or non-numeric text, so Show does nothing.
            int.TryParse(txtCostCenterNo.Text, out costID);

            if (costID > 0)
            {

                FDate = dtFrom.getDateAsInt();
                TDate= dtTo.getDateAsInt();
                

                DAL.Reports.CostCenters dal = new DAL.Reports.CostCenters();
                List<object> rpt = dal.getStatement(costID, FDate, TDate);

                // A null or empty statement opens no form.
                if (rpt != null && rpt.Count > 0)
                {
                    var frm = new rptStatement();

                    frm.FDate = FDate;
                    frm.TDate = TDate;

                    // The cost center given to the report is looked up by the same number as the
                    // rows, so its description matches them.
                    var found = this.dal.Find(costID);
                    frm.CostCenter = new Entity.Accounting.CostCenters()
                    {
                        cs_Desc_Ar = found != null ? found.cs_Desc_Ar : "",
                        cs_no = int.Parse(txtCostCenterNo.Text)
                    };
                    frm.Report = rpt;

                    frm.Show();
                }

            }
        }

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
            txtCostCenterNo = new TextBox();
            txtCostCenterDesc = new TextBox();
            label4 = new Label();
            label2 = new Label();
            dtTo = new ZalveRix.CustomControl.DateControl();
            dtFrom = new ZalveRix.CustomControl.DateControl();
            label1 = new Label();
            groupBox1 = new GroupBox();
            btnExit = new Button();
            btnShow = new Button();
            groupBox1.SuspendLayout();
            this.SuspendLayout();

            txtCostCenterNo.BackColor = Color.FromArgb(226, 222, 208);
            txtCostCenterNo.Location = new Point(80, 24);
            txtCostCenterNo.Margin = new Padding(3, 2, 3, 2);
            txtCostCenterNo.Name = "txtCostCenterNo";
            txtCostCenterNo.Size = new Size(86, 20);
            txtCostCenterNo.TabIndex = 2;
            txtCostCenterNo.KeyDown += new KeyEventHandler(txtCostCenterNo_KeyDown);

            txtCostCenterDesc.BackColor = Color.FromArgb(226, 222, 208);
            txtCostCenterDesc.Location = new Point(171, 24);
            txtCostCenterDesc.Margin = new Padding(3, 2, 3, 2);
            txtCostCenterDesc.Name = "txtCostCenterDesc";
            txtCostCenterDesc.ReadOnly = true;
            txtCostCenterDesc.Size = new Size(211, 20);
            txtCostCenterDesc.TabIndex = 3;

            label4.AutoSize = true;
            label4.Location = new Point(334, 20);
            label4.Name = "label4";
            label4.Size = new Size(25, 13);
            label4.TabIndex = 34;
            label4.Text = "من :";

            label2.AutoSize = true;
            label2.Location = new Point(145, 20);
            label2.Name = "label2";
            label2.Size = new Size(30, 13);
            label2.TabIndex = 32;
            label2.Text = "إلى :";

            dtTo.BackColor = Color.FromArgb(226, 222, 208);
            dtTo.CalenderType = '\0';
            dtTo.Date = new DateTime(0L);
            dtTo.Location = new Point(29, 15);
            dtTo.Margin = new Padding(3, 2, 3, 2);
            dtTo.Name = "dtTo";
            dtTo.Size = new Size(111, 24);
            dtTo.TabIndex = 31;
            dtTo.ValidateStatus = false;

            dtFrom.BackColor = Color.FromArgb(226, 222, 208);
            dtFrom.CalenderType = '\0';
            dtFrom.Date = new DateTime(0L);
            dtFrom.Location = new Point(216, 15);
            dtFrom.Margin = new Padding(3, 2, 3, 2);
            dtFrom.Name = "dtFrom";
            dtFrom.Size = new Size(118, 24);
            dtFrom.TabIndex = 30;
            dtFrom.ValidateStatus = false;

            label1.AutoSize = true;
            label1.ForeColor = Color.Maroon;
            label1.Location = new Point(9, 26);
            label1.Name = "label1";
            label1.Size = new Size(62, 13);
            label1.TabIndex = 36;
            label1.Text = "مركز التكلفة";

            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(dtFrom);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(dtTo);
            groupBox1.Location = new Point(7, 48);
            groupBox1.Margin = new Padding(3, 2, 3, 2);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(3, 2, 3, 2);
            groupBox1.Size = new Size(378, 45);
            groupBox1.TabIndex = 37;
            groupBox1.TabStop = false;
            groupBox1.Text = "خلال الفترة";

            btnExit.BackColor = Color.FromArgb(226, 222, 208);
            btnExit.ForeColor = Color.Maroon;
            btnExit.Image = ZalveRix.Properties.Resources.Exit16;
            btnExit.ImageAlign = ContentAlignment.MiddleRight;
            btnExit.Location = new Point(309, 138);
            btnExit.Margin = new Padding(3, 2, 3, 2);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(79, 25);
            btnExit.TabIndex = 35;
            btnExit.Text = "خروج";
            btnExit.TextAlign = ContentAlignment.MiddleLeft;
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += new EventHandler(button1_Click);

            btnShow.BackColor = Color.FromArgb(226, 222, 208);
            btnShow.ForeColor = Color.Maroon;
            btnShow.Image = ZalveRix.Properties.Resources.start16;
            btnShow.ImageAlign = ContentAlignment.MiddleRight;
            btnShow.Location = new Point(152, 108);
            btnShow.Margin = new Padding(3, 2, 3, 2);
            btnShow.Name = "btnShow";
            btnShow.Size = new Size(98, 25);
            btnShow.TabIndex = 33;
            btnShow.Text = "عرض التقرير ";
            btnShow.TextAlign = ContentAlignment.MiddleLeft;
            btnShow.UseVisualStyleBackColor = false;
            btnShow.Click += new EventHandler(btnShow_Click);

            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(400, 193);
            this.Controls.Add(groupBox1);
            this.Controls.Add(label1);
            this.Controls.Add(btnExit);
            this.Controls.Add(btnShow);
            this.Controls.Add(txtCostCenterDesc);
            this.Controls.Add(txtCostCenterNo);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "rptStatOp";
            this.Text = "كشف حركة مركز تكلفة";
            this.Load += new EventHandler(rptStatOptio_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
