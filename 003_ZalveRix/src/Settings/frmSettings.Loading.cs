/*
 * Fills a settings form from stored application, per-PC and per-company settings and writes the
 * edits back. On load it binds lookup lists to combo boxes before any stored value is selected in
 * them. It then fills each tab, mostly through LoadSetting, which walks a tab's controls and gives
 * each tagged control the value of the setting named by its Tag. Several tabs edit in-memory lists
 * (extra systems, reservation accounts, favourite forms) that handlers change and save loops write
 * out. btnSave_Click always saves the tagged settings and themes, then runs a save chosen by the
 * selected tab, then reloads the shared settings. The branch, warehouse and company editors each
 * follow the same steps: select an item, fill the fields, save or delete, then list again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Ent = Entity;


namespace ZalveRix.Settings
{
    public partial class frmSettings : ZalveRix.frmParent
    {
        DBL.Tools.cTools ToolObj = new DBL.Tools.cTools();
        Entity.MCSettings settingsObj = new Entity.MCSettings();
        DAL.MCSettings dal = new DAL.MCSettings();
        object tmpValue = new object();
        DAL.AppSettings GenDAL = new DAL.AppSettings();
        /// <summary>
        /// Holds the two anonymous ID/DESC items bound to cmbACCSYSTEM; with ValueMember "ID" its
        /// SelectedValue is the string "S" or "A".
        /// </summary>
        System.Collections.Generic.List<object> ACCSYSTEMTYPE = new System.Collections.Generic.List<object>();
        DAL.wherehouses whDAL = new DAL.wherehouses();
        /// <summary>
        /// The same list instance that is the DataSource of lstWherehouse, so
        /// lstWherehouse.SelectedIndex can index into it directly.
        /// </summary>
        System.Collections.Generic.List<Entity.wherehouses> whlst = new System.Collections.Generic.List<Entity.wherehouses>();
        /// <summary>
        /// Element i matches the checkbox whose Tag is i, because List_ExtaSystem adds to both in
        /// the same order.
        /// </summary>
        List<Entity.Extra.ExtraSystem> extasystemlist = new List<Entity.Extra.ExtraSystem>();
        /// <summary>
        /// Bound to lstResAccSetting; the list box's SelectedIndex is used as the index into this
        /// list.
        /// </summary>
        List<Entity.Settings.SystemsAccountSettings> AccList = new List<Entity.Settings.SystemsAccountSettings>();
        /// <summary>
        /// The branch being edited; the field editors write into it, and Clear_BranchDB replaces it
        /// with a new object.
        /// </summary>
        Entity.BranchDB.BranchDB BranchDBObj = new Entity.BranchDB.BranchDB();
        DAL.BranchDB.BranchDB BranchDBDAL = new DAL.BranchDB.BranchDB();
        DAL.ZATCA.ZatcaCert zatkaCerDAL = new DAL.ZATCA.ZatcaCert();
        string SecCode = "";
        //  Salla Variables

        Salla.Entity.Oauth2Info OthInfo = new Salla.Entity.Oauth2Info();
        Salla.Entity.Token tok = null;
        DAL.SALLA.SALLA_Oauth2Info SalDAL = new DAL.SALLA.SALLA_Oauth2Info();
        Entity.SALLA_Oauth2Info SALLASetting = null;
        List<Entity.Fitness.FreezingConstant> ConsList = null;
        DAL.Fitness.FreezingConstant FitConstDAL = new DAL.Fitness.FreezingConstant();
        Entity.Fitness.FreezingConstant fcActiveObject = null;
        BindingSource FCBs = new BindingSource();
        Entity.cYear YearObj = new Entity.cYear();
        DAL.cYear YearDAL = new DAL.cYear();
        Entity.BankDevice.BankDevice _ActiveBankDevice = null;
        string LogoPath = "";
        List<Entity.Logo> LogoList = null;
        private System.ComponentModel.IContainer components = null;
        
       

        public frmSettings()
        {
            InitializeComponent();
            // Formatting of dgMcList and the enable-state refresh run again after every rebinding
            // of the grid, not only once at load.
            dgMcList.DataBindingComplete += (s, e) => { Format_McList(); List_WhatsApp_Enable(); };
        }

        /// <summary>
        /// The order matters here: Load_Settings fills the shared setting list that LoadSetting
        /// reads, and the combo boxes need their DataSource set before a stored value can be
        /// selected in them.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            DBL.AppSetting.Load_Settings();
            ACCSYSTEMTYPE.Add(new { ID = "S", DESC = "مبسط" });
            ACCSYSTEMTYPE.Add(new { ID = "A", DESC = "محاسبي" });

            LoadSMSProvider();

            #region Reservation
            Entity.CalenersType ReservationDateType = new Entity.CalenersType();
            cmbReservationDate.DataSource = ReservationDateType.lst();
            cmbReservationDate.DisplayMember = "CalenderName";
            cmbReservationDate.ValueMember = "CalenderID";

            #endregion Reservation

            cmbACCSYSTEM.DataSource = ACCSYSTEMTYPE;
            cmbACCSYSTEM.DisplayMember = "DESC";
            cmbACCSYSTEM.ValueMember = "ID";

            cmbTrlCpyTp.DataSource = new DBL.AppCopyies().getList();
            cmbTrlCpyTp.DisplayMember = "Copy_Desc";
            cmbTrlCpyTp.ValueMember = "Copy_ID";

            // Fill_Account_Desc has to fill _AccDescs before the next line binds it.
            Fill_Account_Desc();
            cmbMAccDesc.DataSource = _AccDescs;
            cmbMAccDesc.DisplayMember = "Acc_Desc";
            cmbMAccDesc.ValueMember = "Acc_ID";

            LoadComanies();
            Fill_Currancy();
            Fill_Current_POSSettings();
            // Sets cmbACCSYSTEM.SelectedValue, which only finds an item because cmbACCSYSTEM was
            // bound a few lines above.
            Fill_Current_GeneralSetting();
            Fill_Current_PCInfo();
            List_ExtaSystem();
            List_Reservation_Settigns();
            List_BranchesDB();
            ListMainMnu();
            LoadStyles();
            LoadWherehosue();
            LoadComanySetting();

            // Only the first tab page is filled from tagged settings here; the theme tab is filled
            // in txtBGColor_BackColorChanged.
            LoadSetting(SetMnu.TabPages[0]);
            LoadAppTheam();
            LoadSystemsNeedCertificate();
            Fill_Zata_Setting();
            // Gives the tools object the label it uses for messages.
            ToolObj.lblMsg = lblMessage;
            List_Certificates();
            Load_Sala_Setting();
            getCurrYear();
            Fill_GUI_Serivce(DBL.AppSetting.GUISYS);
            Update_Bank_Device_List();
            LoadLogos();
            List_Mchaines();
            List_WhatsApp_Enable();

            

            txtSecCode.Text = getSecCode();

            

        }

        /// <summary>
        /// Shows the current financial year and its start and end dates; when no year above 0
        /// exists, it falls back to the previous calendar year.
        /// </summary>
        private void getCurrYear()
        {
            DBL.Year YearDAL = new DBL.Year();
            Entity.cYear CurrYearObj = YearDAL.getCurrYear();
            if (CurrYearObj != null && CurrYearObj.year > 0)
            {
                // The calendar type from the user's cookie is applied only in this branch; the
                // fallback branch leaves the pickers as they are.
                dtFrom.Set_Calender(cUserCookie.DatType);
                dtTo.Set_Calender(cUserCookie.DatType);

                dtFrom.setDateAdInt(CurrYearObj.startDate);
                dtTo.setDateAdInt(CurrYearObj.endDate);

                txtYear.Text = CurrYearObj.year.ToString();



            }
            else
            {
                // A year text of YYYY gives the integers YYYY0101 and YYYY1231, so the range
                // covers that whole calendar year in yyyyMMdd form.
                txtYear.Text= DateTime.Now.AddYears(-1).ToString("yyyy");
                String fromDate = txtYear.Text + "0101";
                String toDate = txtYear.Text + "1231";
                
                dtFrom.setDateAdInt(Int32.Parse(fromDate));
                dtTo.setDateAdInt(Int32.Parse(toDate));

            }
        }

        private void Fill_GUI_Serivce(int GUISYS)
        {
            // The service list is filtered by the GUISYS value that Load_Settings read, so the
            // choices depend on the loaded settings.
            cmbDefaultGUIService.DataSource = new DAL.RestaurantService().list(GUISYS);
            cmbDefaultGUIService.DisplayMember = "Service_Desc_Ar";
            cmbDefaultGUIService.ValueMember = "Service_ID";
        }

        private void LoadSMSProvider()
        {
            // ValueMember is the provider class string, which matches the string that
            // LoadControlValue assigns for the "SMSPVD" tag.
            cmbSMSProvider.DataSource = new DAL.SMSProviders().list();
            cmbSMSProvider.ValueMember = "ProviderClass";
            cmbSMSProvider.DisplayMember = "ProviderName";
        }

        /// <summary>
        /// Each account setting is looked up by name. A null or blank value leaves its text box
        /// unchanged, so earlier content stays.
        /// </summary>
        private void Fill_Current_GeneralSetting()
        {
            #region BoxBankAcc
            Entity.AppSetting s = new Entity.AppSetting();
            s.SettingName = "BOXACC";
            s = GenDAL.getSetting(s);
            if (s.SettingValue != null && s.SettingValue.ToString().Trim() != "")
                txtBOXACCOUNT.Text = s.SettingValue.Trim();


            s = new Entity.AppSetting();

            s.SettingName = "BANKACC";
            s = GenDAL.getSetting(s);
            if (s.SettingValue != null && s.SettingValue.ToString().Trim() != "")
                txtBANKACC.Text = s.SettingValue.Trim();

            s = new Entity.AppSetting();

            s.SettingName = "BANKTRACC";
            s = GenDAL.getSetting(s);
            if (s.SettingValue != null && s.SettingValue.ToString().Trim() != "")
                txtBANKTRACC.Text = s.SettingValue.Trim();

            // From here on, s is the object returned by the previous lookup with only SettingName
            // changed, not a new one.
            s.SettingName = "TROUND";
            s = GenDAL.getSetting(s);
            if (s.SettingValue != null && s.SettingValue.ToString().Trim() != "")
                txtTRound.Text = s.SettingValue.Trim();

            s.SettingName = "ACCSYSTEM";
            s = GenDAL.getSetting(s);
            if (s.SettingValue != null && s.SettingValue.ToString().Trim() != "")
                cmbACCSYSTEM.SelectedValue = s.SettingValue.Trim();
            #endregion BoxBank
        }
        private void Fill_Current_POSSettings()
        {
        }

        private void SavePOSSettings()
        {
        }
        private void Fill_Current_PCInfo()
        {
            // The PC identifier comes from the user cookie and is shown here for reading.
            txtPCID.Text = cUserCookie.PCID;
        }

        /// <summary>
        /// SaveSetting and Save_App_Themes run for whatever tab is selected; the switch adds the
        /// tab-specific save, and tabs not listed get only the common ones. The final Load_Settings
        /// reloads the shared list so later reads see the saved values.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            TabPage t = SetMnu.SelectedTab;
            SaveSetting(t);
            Save_App_Themes();
            switch (t.Name) {
                // Both the general and the other tab save the extra-system states, so the
                // checkboxes can be saved from either tab.
                case "tbGeneral":
                case "tbOther":
                    Save_Exta_System();
                    break;
                case "tbPOS":
                    SavePOSSettings();
                    break;
                case "tbFavorite":
                    SaveMnuFavoite();
                    break;
                case "tbCompnay":
                    SaveCompanySetting();
                    break;
                case "tbReservation":
                    Save_Reservation_Account();
                    break;
            
            }
            DBL.AppSetting.Load_Settings();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tr_Tick(object sender, EventArgs e)
        {
            // Disabling the timer makes it a one-shot: the message clears once each time the timer
            // is enabled.
            this.tr.Enabled = false;
            this.lblMessage.Text = "";
        }

        private void Show_Message(string Message)
        {
            DBL.User_Message.Show(Message, null, DBL.ToastV2.ToastType.Success);
        }

        /// <summary>
        /// Attached to KeyPress. Control keys such as Backspace still pass. Char.IsDigit accepts
        /// any Unicode decimal digit, so Arabic-Indic digits are accepted as well.
        /// </summary>
        private void Only_Number(object sender, KeyPressEventArgs e)
        {
            // Allow digits and control keys
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;  // Suppress non-numeric input
            }
        }

        /// <summary>
        /// Each row of the table becomes an entity and a checkbox. int.Parse and bool.Parse throw
        /// if a column cannot be parsed, which stops the rest of the rows from loading.
        /// </summary>
        private void List_ExtaSystem()
        {
            DAL.Extra.SystemDAL dal = new DAL.Extra.SystemDAL();

            System.Data.DataTable t = dal.List_Extra_System();
            for (int i = 0; i < t.Rows.Count; i++)
            {
                Entity.Extra.ExtraSystem ExtS = new Entity.Extra.ExtraSystem();
                ExtS.System_ID = int.Parse(t.Rows[i]["System_ID"].ToString());
                ExtS.System_Name = t.Rows[i]["System_Name"].ToString().Trim();
                ExtS.System_State = bool.Parse(t.Rows[i]["System_State"].ToString());

                CheckBox ckSys = new CheckBox();
                ckSys.Text = ExtS.System_Name.Trim();
                ckSys.Checked = ExtS.System_State;
                // The row index links the checkbox back to its entity in extasystemlist, which
                // ck_CheckedChanged relies on.
                ckSys.Tag = i;

                ckSys.CheckedChanged += ck_CheckedChanged;


                pnlExtraSystem.Controls.Add(ckSys);

                 

                extasystemlist.Add(ExtS);
            }


        }

        /// <summary>
        /// Only changes the entity in memory; nothing is stored until Save_Exta_System runs from
        /// the Save button.
        /// </summary>
        private void ck_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ck = (CheckBox)sender;
            int i = int.Parse(ck.Tag.ToString());
            Entity.Extra.ExtraSystem ExtS = extasystemlist[i];
            ExtS.System_State = ck.Checked;


        }

        /// <summary>
        /// Writes every entry whether or not its checkbox changed, then shows a success toast.
        /// </summary>
        private void Save_Exta_System()
        {
            DAL.Extra.SystemDAL dal = new DAL.Extra.SystemDAL();
            foreach (Entity.Extra.ExtraSystem ExtS in extasystemlist)
            {
                dal.Update_System_State(ExtS);
            }

            Show_Message("تمت عملية الحفظ");

        }

        /// <summary>
        /// Replaces AccList with the account settings filtered by System_ID 2 and binds it, so list
        /// positions and AccList indices line up.
        /// </summary>
        private void List_Reservation_Settigns()
        {
            Entity.Settings.SystemsAccountSettings Obj = new Entity.Settings.SystemsAccountSettings();
            DAL.Settings.SystemsAccountSettings Dal = new DAL.Settings.SystemsAccountSettings();
            Obj.System_ID = 2;

            AccList = Dal.List(Obj);

            lstResAccSetting.DataSource = AccList;
            lstResAccSetting.DisplayMember = "AccDesc";
            lstResAccSetting.ValueMember = "ID";
        }

        private void btnFindAccount_Click(object sender, EventArgs e)
        {
            Entity.Accounting.cAccounts tmpAcc = ZalveRix.Accounts.cAccountsTools.Select_Account();
            // An account is applied only when one with an ID above 0 was picked and a list row is
            // selected; the change stays in memory until Save_Reservation_Account runs.
            if (tmpAcc.Account_ID > 0 && lstResAccSetting.SelectedIndex >= 0)
            {
                AccList[lstResAccSetting.SelectedIndex].Account_ID = tmpAcc.Account_ID;
                AccList[lstResAccSetting.SelectedIndex].Account_Name = tmpAcc.Account_Name;
                AccList[lstResAccSetting.SelectedIndex].Account_Number = tmpAcc.Account_Number;
                Display_Account();
            }
        }

        private void lstResAccSetting_DoubleClick(object sender, EventArgs e)
        {
            Display_Account();
        }

        /// <summary>
        /// Needs a selected row: with SelectedIndex -1 the indexing into AccList throws.
        /// </summary>
        private void Display_Account() {
            lblReservationAccDesc.Text = AccList[lstResAccSetting.SelectedIndex].AccDesc;
            txtRersAccName.Text = AccList[lstResAccSetting.SelectedIndex].Account_Name;
            txtReserAccNo.Text = AccList[lstResAccSetting.SelectedIndex].Account_Number.ToString(); }

        /// <summary>
        /// Saves every row of AccList, changed or not.
        /// </summary>
        private void Save_Reservation_Account()
        {
            DAL.Settings.SystemsAccountSettings Dal = new DAL.Settings.SystemsAccountSettings();
            foreach (Entity.Settings.SystemsAccountSettings Acc in AccList)
            {
                Dal.Save(Acc);
            }
            Show_Message("تمت عملية الحفظ بنجاح");

        }


        private void btnPrinters_Click(object sender, EventArgs e)
        {
            ZalveRix.GUI.Settings.Printers.frmResturantPrinter frmResturantPriner = new ZalveRix.GUI.Settings.Printers.frmResturantPrinter();
            frmResturantPriner.ShowDialog();
        }

        private void tbResturnat_Click(object sender, EventArgs e)
        {

        }

        private void btnWorkers_Click(object sender, EventArgs e)
        {
            ZalveRix.GUI.Restaurants.frmWorkers frmWorkers = new GUI.Restaurants.frmWorkers();
            frmWorkers.Show();
        }

        private void btnSeats_Click(object sender, EventArgs e)
        {
            ZalveRix.GUI.Restaurants.frmSeats frmSeats = new GUI.Restaurants.frmSeats();
            frmSeats.Show();
        }

        private void btnSections_Click(object sender, EventArgs e)
        {
            ZalveRix.GUI.Restaurants.frmSections frmSections = new GUI.Restaurants.frmSections();
            frmSections.Show();

        }

        private void btnDistrict_Click(object sender, EventArgs e)
        {
            ZalveRix.GUI.Restaurants.frmDistricts frmDistricts = new GUI.Restaurants.frmDistricts();
            frmDistricts.Show();
        }

        private void txtRounding_TextChanged(object sender, EventArgs e)
        {

        }

        private void label17_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Seeds the font dialog from the box's current text and writes the result back as
        /// "Name,Size,Bold", for example "Name,10,True". DBL.FontTools.getFont reads that same
        /// text.
        /// </summary>
        private void SelectFont(object sender, EventArgs e)
        {
            TextBox sd = (TextBox)sender;

            ftDailog.Font = DBL.FontTools.getFont(sd.Text);

            ftDailog.ShowDialog();
            if (ftDailog.Font != null && ftDailog.Font.Name != "")
                sd.Text = ftDailog.Font.Name + "," + ftDailog.Font.Size.ToString() + "," + ftDailog.Font.Bold.ToString();
        }

        private void ckInforePaymentAmount_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box forces ckRCalc on, while unchecking leaves ckRCalc as it is.
            if (ckInforePaymentAmount.Checked) ckRCalc.Checked = true;
        }

        private void tbGeneral_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            FSaveBranches();
        }


        /// <summary>
        /// Copies the editor fields into BranchDBObj, saves it and lists the branches again.
        /// </summary>
        private void FSaveBranches()
        {
            BranchDBObj.Branch_Name = txtBranch_Name.Text.Trim();
            BranchDBObj.DB_NAME = txtDB_NAME.Text.Trim();
            BranchDBObj.SQLIns = txtSQL.Text.Trim();
            BranchDBObj.IP_Adr = txtIP.Text.Trim();
            BranchDBObj.DB_PASSWORD = txtDB_PASSWORD.Text.Trim();
            BranchDBObj.DB_USER = txtDB_USER.Text;
            BranchDBObj.Current_Branch =ckCurrent_Branch.Checked;

            int tint = 0;
            // A branch number that is not a number becomes 0 instead of throwing.
            int.TryParse(txtDBBranchNumber.Text, out tint);
            BranchDBObj.Branch_No = tint;


            if (txtBranchDBAccountID.Text.Trim() != "")
            {
                // Unlike the branch number, a non-blank account ID that is not numeric throws
                // here.
                BranchDBObj.Account_ID = int.Parse(txtBranchDBAccountID.Text);
                BranchDBObj.Account_Name = txtBranchDBAccountName.Text;
            }
            else
            {
                // A blank account ID clears both the ID and the name, so the branch has no linked
                // account.
                BranchDBObj.Account_ID = 0;
                BranchDBObj.Account_Name = "";
            }
            BranchDBObj.MainBR = ckBDMainBR.Checked;
            BranchDBDAL.Save(BranchDBObj);
            List_BranchesDB();
        }

        /// <summary>
        /// When the result is null or empty, the list box is not rebound and keeps what it showed
        /// before.
        /// </summary>
        private void List_BranchesDB()
        {
            BranchDBList = BranchDBDAL.List();
            if (BranchDBList != null && BranchDBList.Count > 0)
            {
                lstBranchDB.DataSource = BranchDBList;
                lstBranchDB.DisplayMember = "Branch_Name";
            }
        }

        /// <summary>
        /// Fills the editor from the selected branch; the empty catch swallows failures such as an
        /// index of -1 while the list is rebinding.
        /// </summary>
        private void listBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                BranchDBObj = BranchDBList[lstBranchDB.SelectedIndex];
                txtBranch_Name.Text = BranchDBObj.Branch_Name;
                txtDB_NAME.Text = BranchDBObj.DB_NAME;
                txtSQL.Text = BranchDBObj.SQLIns;
                txtIP.Text = BranchDBObj.IP_Adr;
                txtDB_PASSWORD.Text = BranchDBObj.DB_PASSWORD;
                txtDB_USER.Text = BranchDBObj.DB_USER;
                txtDBBranchNumber.Text = BranchDBObj.Branch_No.ToString();
                ckCurrent_Branch.Checked = BranchDBObj.Current_Branch;
                if (BranchDBObj.Account_ID > 0)
                {
                    txtBranchDBAccountID.Text = BranchDBObj.Account_ID.ToString();
                    txtBranchDBAccountName.Text = BranchDBObj.Account_Name;
                }
                else
                {
                    txtBranchDBAccountID.Text = "";
                    txtBranchDBAccountName.Text = "";
                }
                ckBDMainBR.Checked = BranchDBObj.MainBR;
            }
            catch { }
        }

        private void btnBrDelete_Click(object sender, EventArgs e)
        {
            // Only a branch with an ID above 0 can be deleted; after that the list reloads and the
            // editor clears.
            if (BranchDBObj != null && BranchDBObj.Branch_ID > 0)
            {
                BranchDBDAL.Delete(BranchDBObj);
                List_BranchesDB();
                Clear_BranchDB();
            }
        }

        private void Clear_BranchDB()
        {
            BranchDBObj = new Entity.BranchDB.BranchDB();
            txtBranch_Name.Text = "";
            txtDB_NAME.Text = "";
            txtSQL.Text = "";
            txtDBBranchNumber.Text = "";
            txtIP.Text = "";
            txtDB_PASSWORD.Text = "";
            txtDB_USER.Text = "";
            txtBranchDBAccountID.Text = "";
            txtBranchDBAccountName.Text = "";
            ckCurrent_Branch.Checked = false;
            ckBDMainBR.Checked = false;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            Clear_BranchDB();
        }

        private void btnSelectAccount_Click(object sender, EventArgs e)
        {
            ZalveRix.GUI.Accounts.frmListAccount frmSelAcc = new GUI.Accounts.frmListAccount();
            // Acc_Desc is set to 2 before the dialog opens, and only a selected account with an ID
            // above 0 is copied back.
            frmSelAcc.Acc_Desc = 2;
            frmSelAcc.ShowDialog();
            if (frmSelAcc.SelectedAccount != null && frmSelAcc.SelectedAccount.Account_ID > 0)
            {
                txtBranchDBAccountID.Text = frmSelAcc.SelectedAccount.Account_ID.ToString();
                txtBranchDBAccountName.Text = frmSelAcc.SelectedAccount.Account_Name;
            }

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads all forms once into AppForms and the menus for the cookie's AppNO. Favourite edits
        /// then change AppForms, which SaveMnuFavoite writes out.
        /// </summary>
        private void ListMainMnu()
        {
            DAL.AppMnu tDAL = new DAL.AppMnu();
            DAL.AppForm fDal = new DAL.AppForm();
            AppForms = fDal.ListMnu();
            AppMnu = tDAL.ListAppMnu(cUserCookie.AppNO);
            lstMainMnu.DataSource = AppMnu;
            lstMainMnu.DisplayMember = "mnuName";
        }

        private void lstMainMnu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Disposing a control removes it from its parent's Controls, so the loop runs
                // backwards to avoid skipping items.
                for (int i = pnlMnuForms.Controls.Count - 1; i >= 0; i--)
                    pnlMnuForms.Controls[i].Dispose();
                pnlMnuForms.Controls.Clear();
                int MnuID = AppMnu[lstMainMnu.SelectedIndex].mnuID;

                // Picks the forms that belong to the selected menu and makes one checkbox per
                // form, each keeping its entity in Tag.
                SFRM = AppForms.FindAll(delegate (Entity.AppForm x)
                {
                    return x.mnuID == MnuID;
                });
                foreach (Entity.AppForm tEnt in SFRM)
                {
                    CheckBox ck = new CheckBox();
                    ck.Text = tEnt.frmAlise.Trim();
                    ck.Checked = tEnt.isFavorite;
                    ck.Tag = tEnt;
                    ck.Width = 150;

                    ck.CheckedChanged += Ck_CheckedChanged;
                    pnlMnuForms.Controls.Add(ck);
                }

            }
            catch { }

        }

        /// <summary>
        /// Finds the form in AppForms by frmID and sets isFavorite there, so the change survives
        /// when the panel is rebuilt for another menu.
        /// </summary>
        private void Ck_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ck = (CheckBox)sender;
            Entity.AppForm fEnt = (Entity.AppForm)ck.Tag;
            AppForms.Find(delegate (Entity.AppForm x)
            {
                return x.frmID == fEnt.frmID;
            }).isFavorite = ck.Checked;

        }

        /// <summary>
        /// Writes the favourite flag of every form in AppForms, not only the forms that changed.
        /// </summary>
        private void SaveMnuFavoite()
        {
            DAL.AppForm fDal = new DAL.AppForm();
            foreach (Entity.AppForm tEnt in AppForms)
            {
                fDal.UpdateMnuFavorites(tEnt);
            }
            Show_Message("تمت عملية الحفظ بنجاح");
        }

        private void LoadStyles()
        {

            // A stored 0 leaves the box's own color, so 0 means the color was not set.
            if (DBL.AppSetting.FRMBGCLR != 0)
                txtBGColor.BackColor = System.Drawing.Color.FromArgb(DBL.AppSetting.FRMBGCLR);

            // When txtBGColor_BackColorChanged runs on the change above, it derives the text and
            // button colors. These lines then replace those with the stored values when they are
            // set.
            if (DBL.AppSetting.TXTBGCLR != 0)
                txtTxtBG.BackColor = System.Drawing.Color.FromArgb(DBL.AppSetting.TXTBGCLR);

            if (DBL.AppSetting.BTNBGCLR != 0)
                txtBtnBG.BackColor = System.Drawing.Color.FromArgb(DBL.AppSetting.BTNBGCLR);
        }

        private void LoadAppThems()
        {

        }

        private void tbOther_Click(object sender, EventArgs e)
        {

        }

        private void tbReservation_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            ZalveRix.GUI.Restaurants.frmServices frmServ = new ZalveRix.GUI.Restaurants.frmServices();
            frmServ.Show();
        }

        /// <summary>
        /// Stores the chosen color as its signed ARGB integer, for example opaque white as -1 and
        /// opaque black as -16777216. LoadStyles turns that number back into a color.
        /// </summary>
        private void Selct_Color(object sender, EventArgs e)
        {
            TextBox ck = (TextBox)sender;
            dgColor.ShowDialog();
            ck.BackColor = dgColor.Color;
            ck.Text = dgColor.Color.ToArgb().ToString();

        }

        private void txtBGColor_BackColorChanged(object sender, EventArgs e)
        {
            // Refills the theme tab's tagged controls from the shared settings before the two
            // other colors are derived again.
            LoadSetting(SetMnu.TabPages["tbTheam"]);

            pnlBackExample.BackColor = txtBGColor.BackColor;
            try
            {
                // The text color is a much lighter form of the background and the button color a
                // darker one. Setting these BackColors also fires their handlers, which update the
                // example controls.
                txtTxtBG.BackColor = ControlPaint.LightLight(txtBGColor.BackColor);
                txtTxtBG.Text = ControlPaint.LightLight(txtBGColor.BackColor).ToArgb().ToString();
                txtBtnBG.BackColor = ControlPaint.Dark(txtBGColor.BackColor);
                txtBtnBG.Text = ControlPaint.Dark(txtBGColor.BackColor).ToArgb().ToString();
            }
            catch
            {

            }
        }

        private void txtBtnBG_BackColorChanged(object sender, EventArgs e)
        {
            btnBTNEXMPLE.BackColor = txtBtnBG.BackColor;
        }

        private void txtTxtBG_BackColorChanged(object sender, EventArgs e)
        {
            txtTextExample.BackColor = txtTxtBG.BackColor;
        }

        private void tbWhereHouse_Click(object sender, EventArgs e)
        {

        }

        private void btnWHNew_Click(object sender, EventArgs e)
        {
            FClearWherehouse();
        }

        private void FClearWherehouse()
        {
            // A new warehouse object means the next save works on a new entity and not on the one
            // last selected.
            CurrWherehouse = new Entity.wherehouses();
            txtWHDESC.Text = "";
            txtWHNO.Text = "";
        }

        private void btnWHSave_Click(object sender, EventArgs e)
        {
            // A blank description is ignored. After saving, the editor clears and the list
            // reloads.
            if (txtWHDESC.Text.Trim() != "")
            {
                CurrWherehouse.wh_desc = txtWHDESC.Text.Trim();
                whDAL.FSave(CurrWherehouse);
                FClearWherehouse();
                LoadWherehosue();
            }

        }

        private void btnWHDelete_Click(object sender, EventArgs e)
        {
            // Only a warehouse with a number above 0 can be deleted.
            if (CurrWherehouse != null && CurrWherehouse.wh_no > 0)
            {
                whDAL.FDelete(CurrWherehouse);
                FClearWherehouse();
                LoadWherehosue();
            }
        }

        private void LoadWherehosue()
        {
            // Replaces whlst and rebinds it, so double-click indexing stays in step with the list
            // box.
            whlst = whDAL.getList();
            lstWherehouse.DataSource = whlst;
            lstWherehouse.DisplayMember = "WH_DESC";

        }

        private void lstWherehouse_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lstWherehouse_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Loads the double-clicked warehouse into the editor; the empty catch swallows
                // errors such as an index of -1.
                CurrWherehouse = whlst[lstWherehouse.SelectedIndex];
                txtWHDESC.Text = CurrWherehouse.wh_desc;
                txtWHNO.Text = CurrWherehouse.wh_no.ToString();
            }
            catch { }
        }

        private void txtDFWHNO_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, a number above 0 is looked up and its trimmed description shown; text that
            // is not a number parses to 0 and is ignored.
            if (e.KeyCode == Keys.Enter)
            {

                int wh_no = 0;
                int.TryParse(txtDFWHNO.Text, out wh_no);

                if (wh_no > 0)
                {
                    txtDFWHDESC.Text = whDAL.getWherehouse(wh_no).wh_desc.Trim();
                }


            }
        }

        private void LoadComanies()
        {
            DAL.Company cmpDAl = new DAL.Company();
            // The combo box and the list box each get their own list from a separate call. Bound
            // to the same list, they would share one current position and selecting in one would
            // move the other.
            cmbCompanies.DataSource = cmpDAl.ListCompnies();
            cmbCompanies.DisplayMember = "Compony_Name";
            cmbCompanies.ValueMember = "ID";

            lstCompanys.DataSource = cmpDAl.ListCompnies();
            lstCompanys.DisplayMember = "Compony_Name";
            lstCompanys.ValueMember = "ID";
        }

        private void SaveCompanySetting()
        {
            // The company number is stored per PC under "COMPNO" as the text of the combo box's
            // SelectedValue.
            settingsObj.PCID = cUserCookie.PCID;
            settingsObj.SettingName = "COMPNO";
            settingsObj.SettingValue = cmbCompanies.SelectedValue.ToString();
            dal.Save(settingsObj);
        }
        private void LoadComanySetting()
        {
            settingsObj.PCID = cUserCookie.PCID;
            settingsObj.SettingName = "COMPNO";

            // settingsObj is replaced by the result of the lookup; a null or blank value leaves
            // the combo box unchanged.
            settingsObj = dal.getValue(settingsObj);

            if (settingsObj != null && settingsObj.SettingValue != null && settingsObj.SettingValue.Trim() != "")
                cmbCompanies.SelectedValue = int.Parse(settingsObj.SettingValue);
        }

        /// <summary>
        /// Loads the settings of the double-clicked company. With no record, or a Company_ID of 0,
        /// the fields clear; the warehouse description is looked up only for a number above 0. Any
        /// failure is swallowed.
        /// </summary>
        private void lstCompanys_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int CompID = int.Parse(lstCompanys.SelectedValue.ToString());
                DAL.CompanySetting dal = new DAL.CompanySetting();
                CompSetting = dal.get(CompID);

                if (CompSetting != null && CompSetting.Company_ID > 0)
                {
                    txtCompanyBank.Text = CompSetting.BANKACC.ToString();
                    txtCompanyBox.Text = CompSetting.BOXACC.ToString();
                    txtCompMCust.Text = CompSetting.CUSTACC.ToString();
                    txtComWHNO.Text = CompSetting.WHNO.ToString();

                    if (CompSetting.WHNO > 0)
                    {
                        txtComWHDESC.Text = whDAL.getWherehouse(CompSetting.WHNO).wh_desc.Trim();
                    }
                }
                else
                {
                    ClearCompnaySetting();
                }




            }
            catch
            {

            }
        }

        /// <summary>
        /// Always builds a new setting from the text boxes. A field that is blank or not a number
        /// saves as 0; for example "abc" in the box field gives BOXACC 0. Nothing is saved unless a
        /// company with an ID above 0 is selected.
        /// </summary>
        private void btnComSettingSave_Click(object sender, EventArgs e)
        {

            CompSetting = new Entity.CompanySetting();

            int CompID = 0;
            int BOXACC = 0;
            int BANKACC = 0;
            int CUSTACC = 0;
            int WHNO = 0;

            int.TryParse(txtCompanyBox.Text, out BOXACC);
            int.TryParse(txtCompanyBank.Text, out BANKACC);
            int.TryParse(txtCompMCust.Text, out CUSTACC);
            int.TryParse(txtComWHNO.Text, out WHNO);
            int.TryParse(lstCompanys.SelectedValue.ToString(), out CompID);

            if (CompID > 0)
            {
                CompSetting.Company_ID = CompID;
                CompSetting.BANKACC = BANKACC;
                CompSetting.BOXACC = BOXACC;
                CompSetting.CUSTACC = CUSTACC;
                CompSetting.WHNO = WHNO;

                DAL.CompanySetting dal = new DAL.CompanySetting();
                dal.FSave(CompSetting);
            }

        }

        private void btnCompSettingNew_Click(object sender, EventArgs e)
        {
            ClearCompnaySetting();
        }

        /// <summary>
        /// Resets the edited company setting and clears its five fields.
        /// </summary>
        private void ClearCompnaySetting()
        {
            CompSetting = new Entity.CompanySetting();
            txtCompanyBox.Text = "";
            txtCompanyBank.Text = "";
            txtCompMCust.Text = "";
            txtComWHNO.Text = "";
            txtComWHDESC.Text = "";
        }

        /// <summary>
        /// On Enter, shows the description of a warehouse number above 0; other input is ignored.
        /// </summary>
        private void txtComWHNO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                int wh_no = 0;
                int.TryParse(txtComWHNO.Text, out wh_no);

                if (wh_no > 0)
                {
                    txtComWHDESC.Text = whDAL.getWherehouse(wh_no).wh_desc.Trim();
                }


            }
        }

        /// <summary>
        /// The same folder dialog serves both path buttons, and only a non-empty SelectedPath is
        /// copied into the box.
        /// </summary>
        private void btnSelectBackupPath_Click(object sender, EventArgs e)
        {
            fdBrowse.ShowDialog();
            if (fdBrowse.SelectedPath != "")
            {
                txtBackupPath.Text = fdBrowse.SelectedPath;
            }
        }

        private void btnSelectExcelFolder_Click(object sender, EventArgs e)
        {
            fdBrowse.ShowDialog();
            if (fdBrowse.SelectedPath != "")
            {
                txtExcelPth.Text = fdBrowse.SelectedPath;
            }
        }

        /// <summary>
        /// Walks up to four levels below the tab page. At the first three levels a control with
        /// children is treated as a container and only its children are loaded. Controls at the
        /// fourth level are loaded whether or not they have children. For example, a TextBox inside
        /// a Panel inside a GroupBox on the tab is reached at the third level.
        /// </summary>
        private void LoadSetting(TabPage AcTb)
        {

            foreach (Control item in AcTb.Controls)
            {

                if (item.HasChildren) //  In case of container controls
                {
                    foreach (Control ckIn in item.Controls)
                    {
                        if (ckIn.HasChildren)
                        {   //  In case of Panel container
                            foreach (Control ckInIn in ckIn.Controls)
                            {
                                if (ckInIn.HasChildren)

                                {   //  In case of Panel container
                                    foreach (Control x in ckInIn.Controls)
                                    {
                                        LoadControlValue(x);
                                    }

                                }
                                else
                                {
                                    LoadControlValue(ckInIn);
                                }
                            }
                        }
                        else
                        {
                            LoadControlValue(ckIn);
                        }
                    }
                }
                else
                {

                    LoadControlValue(item);   // not tabpage controls
                }
            }
        }

        /// <summary>
        /// The control's Tag names the setting. Only TextBox, CheckBox and ComboBox controls are
        /// filled; the name is matched against the trimmed stored setting names, and an empty value
        /// leaves the control untouched.
        /// </summary>
        private void LoadControlValue(Control c)
        {
            if (c.Tag != null && c.Tag.ToString() != "")
            {
                if (c is TextBox || c is CheckBox || c is ComboBox)
                {
                    string tName = c.Tag.ToString().Trim();

                    if (c is TextBox)
                    {
                        TextBox t = (TextBox)c;
                        Entity.AppSetting tEnt = DBL.AppSetting.AppSetList.Find(delegate (Entity.AppSetting x) { return x.SettingName.Trim() == tName; });

                        if (tEnt != null && tEnt.SettingValue != "")
                            t.Text = tEnt.SettingValue.Trim();

                    }
                    else if (c is CheckBox)
                    {
                        CheckBox ck = (CheckBox)c;
                        Entity.AppSetting tEnt = DBL.AppSetting.AppSetList.Find(delegate (Entity.AppSetting x) { return x.SettingName.Trim() == tName; });
                        if (tEnt != null && tEnt.SettingValue != "")
                        {
                            bool b = false;
                            // bool.TryParse accepts only "true" or "false" in any case, so a
                            // stored "1" leaves the box unchecked.
                            Boolean.TryParse(tEnt.SettingValue, out b);
                            ck.Checked = b;
                        }



                    }
                    else if (c is ComboBox)
                    {
                        ComboBox cm = (ComboBox)c;
                        Entity.AppSetting tEnt = DBL.AppSetting.AppSetList.Find(delegate (Entity.AppSetting x) { return x.SettingName.Trim() == tName; });
                        int val = -1;
                        if (tEnt != null && tEnt.SettingValue != "")
                        {

                            switch (tName)
                            {
                                case "ACCSYSTEM":
                                case "SMSPVD":
                                case "COMPNO":
                                case "GUIDfServ":
                                    // These settings hold string values that match the combo box's
                                    // ValueMember directly.
                                    cm.SelectedValue = tEnt.SettingValue.Trim();
                                    break;
                                case "ResDT":
                                    // char.Parse needs exactly one character; a longer or empty
                                    // value throws.
                                    cm.SelectedValue = char.Parse(tEnt.SettingValue);
                                    break;
                                case "TIHS":
                                    // Stored one-based: "3" selects index 2. A value that cannot
                                    // be parsed gives 0, which becomes index -1 and clears the
                                    // selection.
                                    val = 0;
                                    int.TryParse(tEnt.SettingValue, out val);
                                    cm.SelectedIndex = val - 1;
                                    break;
                                case "DISCTYPE":
                                case "SCALETYPE":
                                case "SIDEMNU":
                                case "CostMethod":
                                    // These combo boxes are matched by their displayed text, not
                                    // by a value member.
                                    cm.Text = tEnt.SettingValue.Trim();
                                    break;
                                case "DefCur":
                                case "TrlCpyTp":
                                case "MExAccTp":
                                    // These values are parsed to int to match integer value
                                    // members; a value that is not a number throws.
                                    cm.SelectedValue = int.Parse(tEnt.SettingValue.Trim());
                                    break;
                                default:
                                    // Any other tagged combo box stores a zero-based index, so "2"
                                    // selects the third item; an index outside the item range
                                    // throws.
                                    val = 0;
                                    int.TryParse(tEnt.SettingValue, out val);
                                    cm.SelectedIndex = val;
                                    break;
                            }
                        }

                    }
                }
            }
        }

    }
}
