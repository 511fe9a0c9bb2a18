using System;
using System.Windows.Forms;

namespace ZalveRix.Customers
{
    /// <summary>Adds a customer, or edits the one whose id it is given; CustomerObj holds the saved customer.</summary>
    public class frmCustomers : BaseForm
    {
        public Entity.Customer CustomerObj { get; private set; }
        private readonly DAL.cCuostomer dal = new DAL.cCuostomer();
        private readonly Entity.Customer customer;
        private readonly TableLayoutPanel tbl = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
        private readonly TextBox txtName, txtMobile, txtVATNO, txtStreet, txtBuilding, txtDistrict, txtCity, txtPostal, txtPlot, txtAddress;

        public frmCustomers() : this(0) { }

        public frmCustomers(int Customer_ID)
        {
            Text = "العملاء";
            Size = new System.Drawing.Size(420, 420);
            StartPosition = FormStartPosition.CenterScreen;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            customer = Customer_ID > 0 ? dal.Find(new Entity.Customer() { Customer_ID = Customer_ID }) : new Entity.Customer();
            txtName = Field("اسم العميل", customer.Customer_Name);
            txtMobile = Field("الجوال", customer.Customer_Mobile);
            txtVATNO = Field("الرقم الضريبي", customer.VATNO);
            txtStreet = Field("الشارع", customer.StreetName);
            txtBuilding = Field("رقم المبنى", customer.BuildingNumber);
            txtDistrict = Field("الحي", customer.CitySubdivisionName);
            txtCity = Field("المدينة", customer.CityName);
            txtPostal = Field("الرمز البريدي", customer.PostalZone);
            txtPlot = Field("الرقم الإضافي", customer.PlotIdentification);
            txtAddress = Field("العنوان", customer.Customer_Address);
            var btnSave = new Button() { Text = "حفظ" };
            btnSave.Click += btnSave_Click;
            tbl.Controls.Add(btnSave);
            Controls.Add(tbl);
        }

        private TextBox Field(string caption, string value)
        {
            tbl.Controls.Add(new Label() { Text = caption, AutoSize = true });
            var txt = new TextBox() { Text = value ?? "", Width = 250 };
            tbl.Controls.Add(txt);
            return txt;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
                return;
            customer.Customer_Name = txtName.Text.Trim();
            customer.Customer_Mobile = txtMobile.Text.Trim();
            customer.VATNO = txtVATNO.Text.Trim();
            customer.StreetName = txtStreet.Text.Trim();
            customer.BuildingNumber = txtBuilding.Text.Trim();
            customer.CitySubdivisionName = txtDistrict.Text.Trim();
            customer.CityName = txtCity.Text.Trim();
            customer.PostalZone = txtPostal.Text.Trim();
            customer.PlotIdentification = txtPlot.Text.Trim();
            customer.Customer_Address = txtAddress.Text.Trim();
            if (customer.Birth_Date == DateTime.MinValue)
                customer.Birth_Date = DateTime.Today;
            int id = dal.PCustomer(customer);
            if (id > 0)
                customer.Customer_ID = id;
            CustomerObj = customer;
            Close();
        }
    }
}
