/*
 * Moves a member's subscription either to another existing member or to a newly entered customer,
 * and logs the move. Pressing Enter in either keyword box looks up a member and fills the source
 * or destination side. Filling the source reveals the choice between an existing destination and a
 * new one, which switches the visible panels. On save, FSave creates the customer first when no
 * destination member is held, then transfers the subscription and writes the log row. Finally it
 * clears every field through FNew.
 */
using DAL;
using Entity;
using ZalveRix.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZKFinger.GUI;
using DAL.Fitness;
using DBL;
using Entity.Fitness;
using System.Drawing;
using ZalveRix.GUI.Fitness.Members;
using DBL.Tools;
namespace ZalveRix.GUI.Fitness.Subscription
{
    public partial class frmTransfare : frmParent
    {
        /// <summary>
        /// Members chosen on each side; FSave treats null or an ID of zero as "not chosen".
        /// </summary>
        Entity.Fitness.Members Src_MemberObj;
        Entity.Fitness.Members Dis_MemberObj;
        /// <summary>
        /// Built from the new-customer fields only when FSave finds no destination member.
        /// </summary>
        Entity.Customer New_MemberObj;
        DAL.Fitness.Members MembersDAL = new DAL.Fitness.Members();
        /// <summary>
        /// The same value is passed both to the transfer and to its log row, so the two records
        /// always match.
        /// </summary>
        int MOVMNT = 31;
        DAL.BuyerIdentification IdenDAL = new DAL.BuyerIdentification();
        /// <summary>
        /// Loaded once when the form is constructed, then bound to the gender combo in
        /// Fill_Basic_Data.
        /// </summary>
        List<Entity.Gender> Genders = new DAL.Gender().getList();
        List<Entity.EMP.Nationality> Nationlites;
        List<Entity.BuyerIdentification> Identification;
        public frmTransfare()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Resets all three sides: the member objects are replaced with fresh instances and the
        /// text and picture controls are blanked.
        /// </summary>
        void FClear()
        {
            Src_MemberObj = new Entity.Fitness.Members();
            txtSEnd.Text = "";
            txtSKeyword.Text = "";
            txtSMobile.Text = "";
            txtSName.Text = "";
            txtSStart.Text = "";
            txtSStatus.Text = "";
            ptrSMembers.Image = null;

            Dis_MemberObj = new Entity.Fitness.Members();
            txtDEnd.Text = "";
            txtDKeyword.Text = "";
            txtDMobile.Text = "";
            txtDName.Text = "";
            txtDStart.Text = "";
            txtDStatus.Text = "";
            lblDNumber.Text = "";
            lblSNumber.Text = "";
            ptrDMembers.Image = null;


            New_MemberObj = new Entity.Customer();
            txtIdentificaitonNo.Text = "";
            txtName.Text = "";
            txtMobileNo.Text = "";
            txtStreetName.Text = "";
            txtBuildingNumber.Text = "";
            txtCitySubdivisionName.Text = "";
            txtPlotIdentification.Text = "";
            txtPostalZone.Text = "";
            txtCityName.Text = "";
            txtFingerTemplate.Text = "";
            ptrMember.Image = null;

        }
        /// <summary>
        /// Option selects the side, 'S' for source and 'D' for destination; any other character
        /// changes nothing. Dates are shown as yyyy-MM-dd.
        /// </summary>
        void Fill_Member(char Option, Entity.Fitness.Members Obj)
        {
            string fName = Obj.Full_Name;
            string Mobile = Obj.Mobile;
            DateTime sDate = Obj.S_Date;
            DateTime eDate = Obj.E_Date;
            byte[] pic = Obj.Pic;
            int invno = Obj.INVNO;

            if (Option == 'S')
            {
                Src_MemberObj = Obj;
                txtSName.Text = fName;
                txtSMobile.Text = Mobile;
                txtSStart.Text = sDate.ToString("yyyy-MM-dd");
                txtSEnd.Text = eDate.ToString("yyyy-MM-dd");
                // When there is no stored picture, the previous image stays in the box.
                if (pic != null && !pic.Equals(DBNull.Value))
                    ptrSMembers.Image = new DBL.Tools.Images().getImage(pic);

                lblSNumber.Text = invno.ToString();

                // Only a source hit offers the existing-or-new choice, since a destination only
                // makes sense once a source is set.
                pnlOptions.Visible = true;
            }
            else if (Option == 'D')
            {
                Dis_MemberObj = Obj;
                txtDName.Text = fName;
                txtDMobile.Text = Mobile;
                txtDStart.Text = sDate.ToString("yyyy-MM-dd");
                txtDEnd.Text = eDate.ToString("yyyy-MM-dd");
                if (pic != null && !pic.Equals(DBNull.Value))
ptrDMembers.Image = new DBL.Tools.Images().getImage(pic);
                lblDNumber.Text = invno.ToString();
            }
        }
        /// <summary>
        /// The trimmed template is kept only when the dialog returns one; FSave later copies it to
        /// the new customer.
        /// </summary>
        private void btnRegisterFinger_Click(object sender, EventArgs e)
        {
            frmRegisterFP FRP = new frmRegisterFP() { Return = true };
            FRP.ShowDialog();
            if (FRP.FPTemplate != null)
                txtFingerTemplate.Text = FRP.FPTemplate.Trim();
        }

        /// <summary>
        /// Leaves the current picture unchanged when the dialog reports no picture.
        /// </summary>
        private void btnTakePicture_Click(object sender, EventArgs e)
        {
            frmTakePicture frm = new frmTakePicture();
            frm.ShowDialog();

            if (frm.MemberPicture != null)
            {
                ptrMember.Image = frm.SelectedPic;
            }
        }
        /// <summary>
        /// Both the save and new buttons use this handler; each carries its own Tag ("Save" or
        /// "New") and passes itself on to the base form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Form_Operation(sender, e);
        }
        /// <summary>
        /// Switches to entering a new customer as the destination and enables its groups; the ID
        /// group is not toggled here.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            pnlSource.Visible = false;
            pnlNew.Visible = true;
            pnlDistination.Visible = false;
            btnBack.Visible = true;
            gbInfo.Enabled = true;
            gbAddress.Enabled = true;
            gbBio.Enabled = true;
        }
        /// <summary>
        /// Switches to choosing an existing destination and disables the new-customer groups.
        /// </summary>
        private void btnOld_Click(object sender, EventArgs e)
        {
            pnlSource.Visible = false;
            pnlNew.Visible = false;
            pnlDistination.Visible = true;
            btnBack.Visible = true;
            gbInfo.Enabled = false;
            gbAddress.Enabled = false;
            gbBio.Enabled = false;
        }

        /// <summary>
        /// Only changes visibility; any member already loaded stays in place for FSave.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            pnlSource.Visible = true;
            pnlDistination.Visible = false;
            pnlNew.Visible = false;
            btnBack.Visible = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        public override void FNew()
        {
            FClear();
        }
        /// <summary>
        /// Without a source, saving does nothing.
        /// </summary>
        public override void FSave()
        {
            if (Src_MemberObj == null || Src_MemberObj.ID == 0)
                return;
            // An existing destination takes precedence; the new-customer fields are read only when
            // no destination member is held.
            if (Dis_MemberObj == null || Dis_MemberObj.ID == 0)
            {
                SetNewCustomer();
                // The customer must be stored first so that its returned ID can serve as the
                // destination for the transfer.
                New_MemberObj.Customer_ID = new cCuostomer().PCustomer(New_MemberObj);
                Dis_MemberObj = new Entity.Fitness.Members();
                Dis_MemberObj.ID = New_MemberObj.Customer_ID;
            }

            // Uses the source's invoice number and year to identify the subscription being moved.
            MembersDAL.TransfareSubscription(Src_MemberObj.ID, Dis_MemberObj.ID, MOVMNT, Src_MemberObj.INVNO, Src_MemberObj.ISSYEAR);
            DAL.Fitness.SubscriptionTransfareLog Logtrans = new DAL.Fitness.SubscriptionTransfareLog();
            // The log records both member IDs, the invoice, the movement value and the logged-in
            // user.
            Logtrans.Save(new Entity.Fitness.SubscriptionTransfareLog()
            {
                S_Member = Src_MemberObj.ID,
                D_Member = Dis_MemberObj.ID,
                INVNO = Src_MemberObj.INVNO,
                MOVMNT = MOVMNT,
                User_ID = cUserCookie.UserObj.ID,
                ISSYEAR = Src_MemberObj.ISSYEAR
            });
            DBL.User_Message.Show("تمت العملية بنجاح", null, DBL.ToastV2.ToastType.success);
            FNew();
        }

        /// <summary>
        /// Shared by both keyword boxes; the box's designer Tag ("S" or "D") decides which side
        /// Fill_Member fills.
        /// </summary>
        private void txtDKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TextBox txt = (TextBox)sender;
                Entity.Fitness.Members Obj = MembersDAL.Find_Member(txt.Text.Trim());
                // When no member is found, the fields stay as they were.
                if (Obj != null && Obj.ID > 0)
                    Fill_Member(Char.Parse(txt.Tag.ToString()), Obj);

                // The box keeps focus and its text is selected, so the next entry replaces it.
                txt.Focus();
                txt.SelectAll();
            }
        }
        /// <summary>
        /// Reads SelectedValue from the combos, so it depends on the ValueMember bindings set in
        /// Fill_Basic_Data. The identification type code goes to IdentificationCode, while the
        /// typed ID number goes to VATNO.
        /// </summary>
        void SetNewCustomer()
        {
            New_MemberObj = new Entity.Customer();
            New_MemberObj.Customer_Name = txtName.Text.Trim();
            New_MemberObj.IdentificationCode = cmbIdentificaiton.SelectedValue.ToString();
            New_MemberObj.Customer_Mobile = txtMobileNo.Text;
            New_MemberObj.Birth_Date = dtpbirth.Value;
            New_MemberObj.Nationality = (int)cmbNationality.SelectedValue;
            New_MemberObj.BuildingNumber = txtBuildingNumber.Text;
            New_MemberObj.StreetName = txtStreetName.Text;
            New_MemberObj.PlotIdentification = txtPlotIdentification.Text;
            New_MemberObj.CitySubdivisionName = txtCitySubdivisionName.Text;
            New_MemberObj.PostalZone = txtPostalZone.Text;
            New_MemberObj.CityName = txtCityName.Text;
            New_MemberObj.Gender = (int)cmbGender.SelectedValue;
            New_MemberObj.VATNO = txtIdentificaitonNo.Text.Trim();
            New_MemberObj.GLN = "";
            New_MemberObj.Customer_Address = "";
            // Picture and fingerprint are set only when present, so an empty box leaves those
            // properties unset.
            if (ptrMember.Image != null)
                New_MemberObj.Pic = new Images().ImageToByteArray(ptrMember.Image);
            if (!string.IsNullOrEmpty(txtFingerTemplate.Text))
                New_MemberObj.FingerPrint = txtFingerTemplate.Text.Trim();
        }
        void Fill_Basic_Data()
        {
            //Identification
            Identification = IdenDAL.List(false);
            // If the list is null or empty, the combo keeps the fixed items from the designer.
            if (Identification != null && Identification.Count > 0)
            {
                cmbIdentificaiton.DataSource = Identification;
                cmbIdentificaiton.DisplayMember = "DescAr";
                cmbIdentificaiton.ValueMember = "code";
                // Preselects the entry whose trimmed code is "NAT".
                cmbIdentificaiton.SelectedItem = Identification.Find(x => x.code.Trim() == "NAT");
            }

            //Nationality
            Nationlites = new DAL.EMP.Nationlity().list();
            cmbNationality.DataSource = Nationlites;
            cmbNationality.DisplayMember = "Nationality_Desc";
            cmbNationality.ValueMember = "Nationlity_ID";
            // The bound lists take the place of the fixed nationality and gender items set in the
            // designer.
            cmbGender.DataSource = Genders;
            cmbGender.DisplayMember = "GenderDesc";
            cmbGender.ValueMember = "GenderID";
        }

        /// <summary>
        /// Binding happens on load, before the user can open the new-customer panel.
        /// </summary>
        private void frmTransfare_Load(object sender, EventArgs e)
        {

            Fill_Basic_Data();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
    }
}
