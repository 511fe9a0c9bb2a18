/*
 * A customer search dialog: it queries the data layer with the typed keyword as both name and
 * mobile, then shows the matches. On selection it stores the chosen record in the Customer
 * property and closes. The methods below are overrides of frmSearchParent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Entity;
using ZalveRix.Customers;

namespace ZalveRix.Customers
{
    public class frmSearch : frmSearchParent
    {
        public Customer Customer { get; set; }

        DAL.cCuostomer CustDAL = new DAL.cCuostomer();

        List<Customer> CustList = new List<Customer>();

        private System.ComponentModel.IContainer components = null;

        public frmSearch()
        {
            InitializeComponent();
        }

        protected override void FSearch()
        {
            // The criteria go in a separate search probe, so until a row is chosen the property
            // keeps null or an earlier choice.
            Customer probe = new Customer();
            probe.Customer_Mobile = txtKeyword.Text;
            probe.Customer_Name = txtKeyword.Text;

            CustList = CustDAL.Search(probe);
            dgResults.DataSource = CustList;
        }

        protected override void SelectObject()
        {
            try
            {
                // The grid is bound straight to CustList, so a row index is also a list index.
                // With no current cell or no results, the exception is swallowed and the dialog
                // stays open.
                Customer = CustList[dgResults.CurrentCell.RowIndex];
                Close();
            }
            catch
            {
            }
        }

        protected override void FFormat()
        {
            // Hides the id and the detailed address parts; street and city stay visible.
            dgResults.Columns["Customer_ID"].Visible = false;
            dgResults.Columns["Customer_Address"].Visible = false;
            dgResults.Columns["BuildingNumber"].Visible = false;
            dgResults.Columns["CitySubdivisionName"].Visible = false;
            dgResults.Columns["PlotIdentification"].Visible = false;
            dgResults.Columns["PostalZone"].Visible = false;

            dgResults.Columns["Customer_Name"].HeaderText = "اسم العميل";
            dgResults.Columns["Customer_Name"].Width = 200;
            dgResults.Columns["Customer_Mobile"].HeaderText = "الجوال";
            dgResults.Columns["Customer_Mobile"].Width = 100;

            dgResults.Columns["StreetName"].HeaderText = "الشارع";
            dgResults.Columns["StreetName"].Width = 100;

            dgResults.Columns["CityName"].HeaderText = "المدينه";
            dgResults.Columns["CityName"].Width = 85;
        }

        private void frmSearch_Load(object sender, EventArgs e)
        {
            txtKeyword.Select();
            txtKeyword.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(957, 428);
            Name = "frmSearch";
            Text = "البحث عن عميل";
            Load += new EventHandler(frmSearch_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
