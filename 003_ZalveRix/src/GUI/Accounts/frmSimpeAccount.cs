/*
 * Shows and edits one account card for the category given by Acc_Desc. Load reads the category
 * list, the category's parent-account row and the buyer identification types, then leaves the
 * fields locked. The F1, F2, F3, F7 and Exit buttons all go through Do to the inherited
 * Form_Operation, and F4 clears and locks the form. AccObj holds the current record: setObject
 * copies the controls into it before FSave stores it, and getObject copies it back after FSearch
 * loads one. FSave writes only after FValidate finds no errors, and setObject reads ParentInfo,
 * which Load fills.
 */
using Entity.Accounting;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DBL;
using ZalveRix.Properties;
using DBL.Tools;

namespace ZalveRix.GUI.Accounts
{
    public partial class frmSimpeAccount : frmParent
    {
        /// <summary>
        /// Category id from the constructor. It picks the title, whether the credit group is shown,
        /// and the scope of new numbers, parent info and searches; the value 2 also turns on the
        /// national-address and identification checks.
        /// </summary>
        int Acc_Desc = 0;
        DAL.Accounting.Accounts AccDAL = new DAL.Accounting.Accounts();
        /// <summary>
        /// Current record. FClear replaces it with a new object and FSearch with a loaded one;
        /// FEdit unlocks the fields only when its Account_ID is above 0.
        /// </summary>
        cAccounts AccObj = new cAccounts();
        DAL.BuyerIdentification IdenDAL = new DAL.BuyerIdentification();


        List<Entity.Accounting.AccountsDesc> AccType = new List<Entity.Accounting.AccountsDesc>();
        cTools TooObj = new DBL.Tools.cTools();
        /// <summary>
        /// Its first row gives the level, parent, final account and state that setObject copies
        /// into every saved account.
        /// </summary>
        DataTable ParentInfo;
        /// <summary>
        /// Bound to the identification combo, and reused by getObject when it needs the "TIN"
        /// default.
        /// </summary>
        List<Entity.BuyerIdentification> Identification;

        public frmSimpeAccount(int Acc_Desc)
        {
            InitializeComponent();
            this.Acc_Desc = Acc_Desc;

        }

        private void frmSimpeAccount_Load(object sender, EventArgs e)
        {

            // Loaded before the title line, because the title is found in this list by Acc_Desc.
            AccType = new DAL.Accounting.AccountsDesc().ListType();
            switch (Acc_Desc)
            {
                case 1: //الصندوق
                    break;
                case 2: // العملاء
                    // The credit-limit group is hidden in the designer, so only category 2 shows
                    // it; any other value leaves it hidden.
                    gbLIMIT.Visible = true;
                    break;
            }

            this.lblTitle.Text = " بطاقة حساب " + AccType.Find(x => x.Acc_ID == this.Acc_Desc).Acc_Desc.ToString();
            // Fields stay read-only until New or Edit unlocks them.
            FControl(false);
            Verify_Permission();
            ParentInfo = AccDAL.getParentInfo(Acc_Desc);

            Identification = IdenDAL.List(false);
            cmbIdentificaiton.DataSource = Identification;
            cmbIdentificaiton.DisplayMember = ("DescAr");
            cmbIdentificaiton.ValueMember = ("code");

            // Set after DataSource is bound, so the entry whose code is "TIN" can be selected.
            cmbIdentificaiton.SelectedItem = Identification.FirstOrDefault(x => x.code == "TIN");

            // Users without AllowCreditSales can see but not change the credit-allow box.
            ckCR_ALLOW.Enabled = cUserCookie.UserObj.AllowCreditSales;



        }
        public override void FSave()
        {
            if (FValidate())
            {
                this.setObject();
                // The data layer returns the stored id. A value above 0 counts as success and
                // locks the form; anything else shows an error and leaves the fields editable.
                AccObj.Account_ID = AccDAL.FSave(AccObj);
                if (AccObj.Account_ID > 0)
                {
                    FControl(false);
                    User_Message.Show("تمت العملية بنجاح",null,ToastV2.ToastType.Success);
                }
                else User_Message.Show("الرجاء التحقق من البيانات", null, ToastV2.ToastType.Error);
            }
        }
        public override void FSearch()
        {
            // The list is limited to this category. AccObj is replaced only when the dialog
            // returns an account with a positive id, so closing it without a choice changes
            // nothing.
            frmListAccount f = new frmListAccount();
            f.Acc_Desc = Acc_Desc;
            f.ShowDialog();

            if (f.SelectedAccount != null && f.SelectedAccount.Account_ID > 0)
            {
                AccObj = AccDAL.getAccount(f.SelectedAccount.Account_ID);
                getObject();
                FControl(false);
            }



        }
        public override void FNew()
        {
            FClear();
            FControl(true);
            // Runs after FClear, which would otherwise blank the number just fetched.
            txtAccount_Number.Text = AccDAL.getNewNO(AppSetting.ATOACCNO, AppSetting.ACCNOLEN, Acc_Desc).ToString();

            txtAccount_Name.Focus();
        }
        public override void FClose()
        {
            base.FClose();
        }
        public override void FEdit()
        {
            if (AccObj != null)
                if (AccObj.Account_ID > 0) FControl(true);

        }

        private bool FValidate()
        {
            // Each check adds its result to Error. Every check runs, rather than stopping at the
            // first failure.
            int Error = 0;

            Error += TooObj.Validate_Control(txtAccount_Number); //رقم الحساب
            Error += TooObj.Validate_Control(txtAccount_Name); //اسم الحساب

            Error += TooObj.Validate_Control_Decemal(txtCrLMT);
            Error += TooObj.Validate_Control_Decemal(txtDISCPER);
            // Every national-address field is required only when the ckNationAdd setting is on,
            // the category is 2 and the account is marked VAT-registered.
            if (AppSetting.ckNationAdd && Acc_Desc == 2)
            {
                if (ckISVAT.Checked)
                {
                    Error += Validations.Check(txtStreetName);
                    Error += Validations.Check(txtBuildingNumber);
                    Error += Validations.Check(txtCitySubdivisionName);
                    Error += Validations.Check(txtPlotIdentification);
                    Error += Validations.Check(txtPostalZone);
                    Error += Validations.Check(txtCityName);

                }

            }

            // A ticked VAT box or a non-blank VAT number requires an identification type. With the
            // ZATCA setting and category 2, the number is also checked against that type.
            if (ckISVAT.Checked || txtVATNO.Text.Trim() != "")
            {
                Error += TooObj.Validate_Control(cmbIdentificaiton);

                if (AppSetting.ZATCA && Acc_Desc == 2)
                Error += Validations.CheckBuyer_Identification(txtVATNO, cmbIdentificaiton);
            }
            if (Error == 0) return true;
            else return false;




        }


        private void FClear()//تنظيف الشاشة
        {

            AccObj = new cAccounts();
            txtAccount_Name.Text = "";
            txtAccount_Name_En.Text = "";
            txtAccount_Number.Text = "";
            txtAddress.Text = "";
            txtMobile_Number.Text = "";
            txtNote.Text = "";

            txtPhone_Number.Text = "";
            txtVATNO.Text = "";
            ckISVAT.Checked = false;
            // Limit and discount are reset to "0" rather than blank, so they start as numbers.
            txtCrLMT.Text = "0";

            // The CRBLC setting sets the default: when it is on, new accounts start without credit
            // allowed, and when it is off they start with it.
            if (AppSetting.CRBLC)
            {
                ckCR_ALLOW.Checked = false;
            }
            else
                ckCR_ALLOW.Checked = true;

            txtDISCPER.Text = "0";

            txtStreetName.Text = "";
            txtBuildingNumber.Text = "";
            txtCitySubdivisionName.Text = "";
            txtPlotIdentification.Text = "";
            txtCityName.Text = "";
            txtPostalZone.Text = "";
            txtGLN.Text = "";


        }
        /// <summary>
        /// True unlocks and false locks. The account number is also toggled, so an edit can change
        /// it. The credit group is toggled even while hidden.
        /// </summary>
        private void FControl(Boolean Status)//التحكم في الادوات 
        {

            txtAccount_Name.Enabled = Status; //اسم الحساب
            txtAccount_Name_En.Enabled = Status;//اسم الحساب باللغة الانجليزية
            txtAccount_Number.Enabled = Status;//رقم الحساب
            txtAddress.Enabled = Status; // العنوان
            txtMobile_Number.Enabled = Status; //رقم الجوال
            txtNote.Enabled = Status; // الملاحظات

            txtPhone_Number.Enabled = Status;   //رقم الهاتف


            gbVAT.Enabled = Status;  //الرقم الضريبي


            gbLIMIT.Enabled = Status;

            gbNationalAddress.Enabled = Status;
            txtGLN.Enabled = Status;

        }

        public void setObject()
        {
            AccObj.Account_Name = txtAccount_Name.Text;
            AccObj.Account_Name_En = txtAccount_Name_En.Text;
            // int.Parse throws on an empty or non-numeric number. FValidate checks this box first,
            // and the KeyPress handler filters what is typed.
            AccObj.Account_Number = int.Parse(txtAccount_Number.Text);
            AccObj.Acc_Desc = Acc_Desc;
            AccObj.Account_Note = txtNote.Text;
            AccObj.Address = txtAddress.Text;
            AccObj.Phone_Number = txtPhone_Number.Text;
            AccObj.Mobile_Number = txtMobile_Number.Text;
            AccObj.ISVAT = ckISVAT.Checked;
            AccObj.VATNO = txtVATNO.Text;
            AccObj.isMain = false;
            AccObj.CR_ALLOW = ckCR_ALLOW.Checked;
            // TryParse writes 0 when it fails, and the same variable is reused for both fields.
            // For example, "12.5" stores 12.5 and "abc" stores 0.
            decimal _Limit;
            _Limit = 0;
            Decimal.TryParse(txtCrLMT.Text, out _Limit);
            AccObj.CR_LMT = _Limit;
            Decimal.TryParse(txtDISCPER.Text, out _Limit);
            AccObj.DISCPER = _Limit;






            // Hierarchy, national address and identification are set only when the parent row
            // exists; otherwise AccObj keeps its earlier values for them.
            if (ParentInfo != null && ParentInfo.Rows.Count > 0)
            {
                int _LevelID = 0;
                int _ParentID = 0;
                int _FinalAccount = 0;

                int.TryParse(ParentInfo.Rows[0]["levelid"].ToString(), out _LevelID);
                int.TryParse(ParentInfo.Rows[0]["parentid"].ToString(), out _ParentID);
                int.TryParse(ParentInfo.Rows[0]["finalaccount"].ToString(), out _FinalAccount);


                AccObj.levelid = _LevelID;
                AccObj.parentid = _ParentID;
                AccObj.FinalAccount = _FinalAccount;
                AccObj.Account_State = ParentInfo.Rows[0]["account_state"].ToString();
                AccObj.StreetName = txtStreetName.Text.Trim();
                AccObj.BuildingNumber = txtBuildingNumber.Text.Trim();
                AccObj.CitySubdivisionName = txtCitySubdivisionName.Text.Trim();
                AccObj.PlotIdentification = txtPlotIdentification.Text.Trim();
                AccObj.CityName = txtCityName.Text.Trim();
                AccObj.PostalZone = txtPostalZone.Text.Trim();
                // Because ValueMember is "code", SelectedValue is the chosen type's code; with no
                // selection an empty string is stored.
                if (cmbIdentificaiton.SelectedValue != null)
                    AccObj.IdentificationCode = cmbIdentificaiton.SelectedValue.ToString();
                else
                    AccObj.IdentificationCode = "";
                AccObj.isMain = false;



            }
            AccObj.GLN = txtGLN.Text;





        }
        public void getObject()
        {
            txtAccount_Number.Text = AccObj.Account_Number.ToString().Trim();
            txtAccount_Name.Text = AccObj.Account_Name.Trim();
            txtAccount_Name_En.Text = AccObj.Account_Name_En.Trim();
            txtNote.Text = AccObj.Account_Note.Trim();
            txtAddress.Text = AccObj.Address.Trim();
            txtPhone_Number.Text = AccObj.Phone_Number.Trim();
            txtMobile_Number.Text = AccObj.Mobile_Number.Trim();
            // ISVAT is converted through its string form, and any parse failure leaves the box
            // unchecked.
            try { ckISVAT.Checked = bool.Parse(AccObj.ISVAT.ToString()); } catch { ckISVAT.Checked = false; }
            txtVATNO.Text = AccObj.VATNO.Trim();
            ckCR_ALLOW.Checked = AccObj.CR_ALLOW;
            txtCrLMT.Text = AccObj.CR_LMT.ToString();
            txtDISCPER.Text = AccObj.DISCPER.ToString();

            txtStreetName.Text = AccObj.StreetName;
            txtBuildingNumber.Text = AccObj.BuildingNumber;
            txtCitySubdivisionName.Text = AccObj.CitySubdivisionName;
            txtPlotIdentification.Text = AccObj.PlotIdentification;
            txtCityName.Text = AccObj.CityName;
            txtPostalZone.Text = AccObj.PostalZone;
            txtGLN.Text = AccObj.GLN;
            // An empty stored code falls back to the same "TIN" default as Load.
            if (AccObj.IdentificationCode != "")
                cmbIdentificaiton.SelectedValue = AccObj.IdentificationCode;
            else
                cmbIdentificaiton.SelectedItem = Identification.FirstOrDefault(x => x.code == "TIN");
        }




        private void txtAccount_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnlyNumber(sender, e);
        }

        private void frmSimpeAccount_KeyDown(object sender, KeyEventArgs e)
        {
            Form_KeyDown(sender, e);
        }

        private void Do(object sender, EventArgs e)
        {
            Form_Operation(sender, e);
        }

        /// <summary>
        /// Cancel clears the screen and starts a new AccObj rather than reloading the shown record,
        /// then locks the fields.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            FClear();
            FControl(false);

        }
    }
}
