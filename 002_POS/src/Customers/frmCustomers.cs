using System;

namespace POS.Customers
{
    /// <summary>
    /// Adds a customer, or edits the one whose ID is passed, with the buyer data a tax invoice
    /// needs. After a save CustomerObj holds the stored customer; it stays null on Exit.
    /// </summary>
    public partial class frmCustomers : ParentForm
    {
        public Entity.Customer CustomerObj { get; set; }
        Entity.Customer cust = new Entity.Customer();

        public frmCustomers()
        {
            InitializeComponent();
        }

        public frmCustomers(int Customer_ID) : this()
        {
            cust = new DAL.cCuostomer().Find(new Entity.Customer() { Customer_ID = Customer_ID });
            txtName.Text = cust.Customer_Name;
            txtMobile.Text = cust.Customer_Mobile;
            txtVATNO.Text = cust.VATNO;
            txtIdentificationCode.Text = cust.IdentificationCode;
            txtStreetName.Text = cust.StreetName;
            txtBuildingNumber.Text = cust.BuildingNumber;
            txtCitySubdivisionName.Text = cust.CitySubdivisionName;
            txtCityName.Text = cust.CityName;
            txtPostalZone.Text = cust.PostalZone;
            txtPlotIdentification.Text = cust.PlotIdentification;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "" || txtMobile.Text.Trim() == "")
            {
                lblMsg.Text = "الرجاء إدخال الاسم والجوال";
                return;
            }
            cust.Customer_Name = txtName.Text.Trim();
            cust.Customer_Mobile = txtMobile.Text.Trim();
            cust.VATNO = txtVATNO.Text.Trim();
            cust.IdentificationCode = txtIdentificationCode.Text.Trim();
            cust.StreetName = txtStreetName.Text.Trim();
            cust.BuildingNumber = txtBuildingNumber.Text.Trim();
            cust.CitySubdivisionName = txtCitySubdivisionName.Text.Trim();
            cust.CityName = txtCityName.Text.Trim();
            cust.PostalZone = txtPostalZone.Text.Trim();
            cust.PlotIdentification = txtPlotIdentification.Text.Trim();
            cust.Customer_Address = cust.StreetName + " " + cust.BuildingNumber + " " + cust.CityName;
            if (cust.Birth_Date < (DateTime)System.Data.SqlTypes.SqlDateTime.MinValue)
                cust.Birth_Date = (DateTime)System.Data.SqlTypes.SqlDateTime.MinValue;
            cust.Customer_ID = new DAL.cCuostomer().PCustomer(cust);
            CustomerObj = cust;
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
