/*
 * Runs the chart-of-accounts screen: it loads the top two account levels into a tree, loads deeper
 * levels on double-click, and shows the selected account's fields read-only. The New, Save, Edit,
 * Delete and related toolbar actions are routed through the inherited Form_Operation and
 * overridden here. ActiveNode, ActiveAccount and ParentAcc carry the current selection between
 * handlers. ParentAcc is set when an account is displayed or a parent is chosen for a new one, and
 * Form_To_Object, FValidate and FNew all read it. The constructor binds the lookup combos, but dbl
 * only exists after Load, so tree, detail and balance calls depend on Load having run first.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DBL;
using DBL.Tools;
using ZalveRix.GUI.Accounts.Reports;
using Entity;
using Entity.Accounting;
using AppSetting = DBL.AppSetting;
namespace ZalveRix.GUI.Accounts {
    public partial class frmAccounts : frmParent {

        /// <summary>
        /// Built in frmAccounts_Load from the company name and null before that; every tree,
        /// number-generation and balance call goes through it.
        /// </summary>
        private DBL.Accounting.cAccounts dbl;
        private DAL.Accounting.Accounts dal = new DAL.Accounting.Accounts();
        private List<AccountsDesc> AccDescs;
        private List<FinalAccount> FinalAccounts;
        /// <summary>
        /// Tree node whose account is on display; FDelete removes this node from the tree after a
        /// successful delete.
        /// </summary>
        private TreeNode ActiveNode;
        /// <summary>
        /// Account shown or being edited. Clear_Baic_Account_Info swaps in a fresh instance, so the
        /// next save fills a new object instead of overwriting the previously shown one.
        /// </summary>
        private cAccounts ActiveAccount;
        private List<BuyerIdentification> Identification;
        /// <summary>
        /// Parent used for the shown or new account. Its Account_ID and levelid place a new
        /// account, and its number supplies the prefix that FValidate checks.
        /// </summary>
        private cAccounts ParentAcc;
        private DAL.BuyerIdentification IdenDAL = new DAL.BuyerIdentification();
        private DBL.Tools.cTools TooObj = new DBL.Tools.cTools();

        /// <summary>
        /// Combos are bound here, before Load, so Display_Account_Details can set SelectedValue on
        /// them.
        /// </summary>
        public frmAccounts() {
            InitializeComponent();
            Fill_Basic_Info();
        }

        private void frmAccounts_Load(object sender, EventArgs e) {
            
            // Fallback company name, used when the cookie has no company info or no company name.
            var CompName = "منشأة جديدة";
            if (cUserCookie.componyInfo != null && cUserCookie.componyInfo.Compony_Name != null)
	            {
                CompName = cUserCookie.componyInfo.Compony_Name.Trim();

            }
            dbl = new DBL.Accounting.cAccounts(CompName);
            ListRootAccount();
            // Caps typing at AppSetting.TrAccLn, the same length FValidate passes to
            // Validate_Control.
            txtAccount_Number.MaxLength = AppSetting.TrAccLn;
            Identification = IdenDAL.List(false);
            cmbIdentificaiton.DataSource = Identification;
            cmbIdentificaiton.DisplayMember = "DescAr";
            cmbIdentificaiton.ValueMember = "code";
            // Preselects the entry whose code is TIN; if the list has no such entry, nothing is
            // selected.
            cmbIdentificaiton.SelectedItem = Identification.FirstOrDefault(x => x.code == "TIN");
            // The credit checkbox can only be toggled when the logged-in user is allowed credit
            // sales.
            ckCR_ALLOW.Enabled = cUserCookie.UserObj.AllowCreditSales;


        }

        #region Display Account in Tree View
        /// <summary>
        /// Only level 0 and level 1 are loaded up front, and the level-1 accounts all go under the
        /// first root node. Deeper levels appear when a node is double-clicked.
        /// </summary>
        private void ListRootAccount() {
            DisplayAccountInTree(dbl.getAccountsByLevel(0));
            if (trAccount.Nodes.Count > 0) {
                DisplayAccountInTree(dbl.getAccountsByLevel(1), trAccount.Nodes[0]);
            }
        }

        /// <summary>
        /// Root overload; unlike the child overload below, it leaves the node Name unset.
        /// </summary>
        private void DisplayAccountInTree(List<cAccounts> Accs) {
            foreach (cAccounts AccNo in Accs) {
                String AccName = AccNo.Account_Number + "- " + AccNo.Account_Name;
                TreeNode trNode = new TreeNode(AccName);
                trNode.Tag = AccNo;
                trAccount.Nodes.Add(trNode);
            }
        }
        private void DisplayAccountInTree(List<cAccounts> Accs, TreeNode TrNode) {

            foreach (cAccounts AccNo in Accs) {
                String AccName = AccNo.Account_Number + "- " + AccNo.Account_Name;
                TreeNode trNode = new TreeNode(AccName);
                trNode.Tag = AccNo;
                // The node Name is set to the account number, so child nodes can be located by
                // number.
                trNode.Name = AccNo.Account_Number.ToString();
                TrNode.Nodes.Add(trNode);
            }
        }

        

        
        #endregion

        #region Selected Account 
        /// <summary>
        /// "+" checks rdDebit and "-" checks rdCredit, matching the radio buttons' Tags. Any other
        /// value leaves both radio buttons as they were, so the previous account's state stays
        /// visible.
        /// </summary>
        private void SelectAccNatraul(string N) {
            switch (N.Trim()) {
                case "+":
                    rdDebit.Checked = true;
                    rdCredit.Checked = false;
                    break;
                case "-":
                    rdCredit.Checked = true;
                    rdDebit.Checked = false;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Returns the checked radio button's Tag, so Account_State round-trips with
        /// SelectAccNatraul.
        /// </summary>
        private string getSelectedNatrual() {
            RadioButton RB = null;
            if (rdCredit.Checked) {
                RB = rdCredit;
            } else if (rdDebit.Checked) {
                RB = rdDebit;
            }
            return RB.Tag.ToString().Trim();
        }

        
        /// <summary>
        /// Loads the parent by parentid to fill the level and main-account boxes. txtLevelID
        /// therefore holds the parent's level, which FValidate later uses as the prefix length. The
        /// method ends with FControl(false), so the view stays read-only until Edit.
        /// </summary>
        private void Display_Account_Details(cAccounts Acc,int Level) {
			ParentAcc = dbl.getAccountsByID(Acc.parentid);
			txtLevelID.Text = ParentAcc.levelid.ToString();
			txtMainAcc.Text = ParentAcc.Account_Name;
			txtAccount_Number.Text = Acc.Account_Number.ToString();
			txtAccount_Name.Text = Acc.Account_Name;
			txtAccount_Name_En.Text = Acc.Account_Name_En;
			cmbFinalAccount.SelectedValue = Acc.FinalAccount;
			cmbAcc_Desc.SelectedValue = Acc.Acc_Desc;
			SelectAccNatraul(Acc.Account_State);
			ckMainAcc.Checked = Acc.isMain;
            ckISVAT.Checked = Acc.ISVAT;
            txtVATNO.Text = Acc.VATNO;
            ckCR_ALLOW.Checked= Acc.CR_ALLOW;
            txtCrLMT.Text = Acc.CR_LMT.ToString();
            txtDISCPER.Text = Acc.DISCPER.ToString();
			txtPhone_Number.Text = Acc.Phone_Number;
			txtMobile_Number.Text = Acc.Mobile_Number;
			txtAddress.Text = Acc.Address;
			txtAccount_Note.Text = Acc.Account_Note;
			txtStreetName.Text = Acc.StreetName;
			txtBuildingNumber.Text = Acc.BuildingNumber;
			txtCitySubdivisionName.Text = Acc.CitySubdivisionName;
			txtPlotIdentification.Text = Acc.PlotIdentification;
			txtCityName.Text = Acc.CityName;
			txtPostalZone.Text = Acc.PostalZone;
			// The balance is only queried when the display checkbox is on. It is queried for
			// cUserCookie.Year and formatted as currency after the currency symbol is set;
			// otherwise "0.0" is shown.
			if (ckDisplayAccountBalance.Checked) {
				DBL.CurrancyTools.setCurrSymbole();
				txtBalance.Text = dbl.getAccountBalance(Acc,cUserCookie.Year).ToString("c");
			}
			else {
				txtBalance.Text = "0.0";
			}
			txtGLN.Text = Acc.GLN;
            // An empty identification code falls back to the TIN entry, the same default used on
            // Load.
            if (Acc.IdentificationCode != "")
                cmbIdentificaiton.SelectedValue = Acc.IdentificationCode;
            else
                cmbIdentificaiton.SelectedItem = Identification.FirstOrDefault(x => x.code == "TIN");                
            FControl(false);
		}


        #endregion

        #region Select Nodes
        /// <summary>
        /// Clearing a non-root node's children before reloading them from dbl makes each
        /// double-click refresh that branch instead of adding duplicates. A node whose account has
        /// Account_ID 0 gets no children.
        /// </summary>
        private void trAccount_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) {
            if (e.Node.Level != 0)
                e.Node.Nodes.Clear();

            try {
                ActiveAccount = ((cAccounts)e.Node.Tag);
                if (ActiveAccount.Account_ID != 0)
                    DisplayAccountInTree(dbl.getAccountsByParent(ActiveAccount.Account_ID), e.Node);
            } catch (Exception ex) {
                DBL.User_Message.Show(ex.Message, (string)null, DBL.ToastV2.ToastType.Error);
            }
        }


        #endregion

        /// <summary>
        /// Value members are Acc_ID and ID, whose values Form_To_Object casts straight to int from
        /// SelectedValue.
        /// </summary>
        private void Fill_Basic_Info() {
            FControl(false);
            DAL.Accounting.AccountsDesc D = new DAL.Accounting.AccountsDesc();
            AccDescs = D.ListType();

            cmbAcc_Desc.DataSource = AccDescs;
            cmbAcc_Desc.DisplayMember = "Acc_Desc";
            cmbAcc_Desc.ValueMember = "Acc_ID";

            DAL.Accounting.FinalAccount F = new DAL.Accounting.FinalAccount();
            FinalAccounts = F.ListType();
            cmbFinalAccount.DataSource = FinalAccounts;
            cmbFinalAccount.DisplayMember = "TypeName";
            cmbFinalAccount.ValueMember = "ID";
        }

        private void trAccount_AfterSelect(object sender, TreeViewEventArgs e) {
            Select_Account(e.Node);
        }

        /// <summary>
        /// Any exception, including one from a null node or a Tag that is not a cAccounts, resets
        /// both the node and the account to null, so later actions see no selection.
        /// </summary>
        private void Select_Account(TreeNode node) {
            try {
                ActiveNode = node;
                ActiveAccount = (cAccounts)ActiveNode.Tag;
                Display_Account_Details(ActiveAccount, node.Level);
            } catch {
                ActiveNode = null;
                ActiveAccount = null;
            }
        }

        /// <summary>
        /// Toggles every editable group together. gbMainAcc is not in this list and stays disabled
        /// as set in the designer.
        /// </summary>
        private void FControl(bool Status) {
            gbAccInfo.Enabled = Status;
            gbAccNatrual.Enabled = Status;
            gbAccType.Enabled = Status;
            gbContact.Enabled = Status;
            gbLIMIT.Enabled = Status;
            gbNotes.Enabled = Status;
            gbVAT.Enabled = Status;
            gbNationalAddress.Enabled = Status;
            gbGLN.Enabled = Status;
        }

        private void Clear_Baic_Account_Info() {
            ActiveAccount = new Entity.Accounting.cAccounts();

            txtAccount_Number.Text = "";
            txtAccount_Name.Text = "";
            txtAccount_Name_En.Text = "";
            txtBalance.Text = "0.0";
            ckISVAT.Checked = false;
            txtVATNO.Text = "";

            // The credit default is the inverse of AppSetting.CRBLC: when that setting is true,
            // new accounts start with credit off.
            if (AppSetting.CRBLC)
                ckCR_ALLOW.Checked = false;
            else
                ckCR_ALLOW.Checked = true;

            txtDISCPER.Text = "0";
            txtCrLMT.Text = "0";
            txtMobile_Number.Text = "";
            txtPhone_Number.Text = "";
            txtAddress.Text = "";
            txtAccount_Note.Text = "";

            txtBuildingNumber.Text = "";
            txtStreetName.Text = "";
            txtPlotIdentification.Text = "";
            txtCitySubdivisionName.Text = "";
            txtCityName.Text = "";
            txtPostalZone.Text = "";
            txtGLN.Text = "";

        }
        #region Toolbar Buttons
        /// <summary>
        /// Only a main account can be a parent. It becomes ParentAcc, and the new number is
        /// generated one level below it; for example, a parent at level 2 yields an account at
        /// level 3. gbAccType is locked so the menu item alone decides main or sub. With no
        /// selection the method does nothing.
        /// </summary>
        private void CreateNewAccount(bool isMain) {

            if (ActiveAccount != null) {
                if (ActiveAccount.isMain) {
                    ParentAcc = ActiveAccount;
                    txtLevelID.Text = ParentAcc.levelid.ToString();
                    txtMainAcc.Text = ParentAcc.Account_Name;
                    long AccNo = dbl.GenerateAccountNumber(ActiveAccount.Account_ID, isMain,(ParentAcc.levelid + 1));
                    Clear_Baic_Account_Info();
                    txtAccount_Number.Text = AccNo.ToString();
                    FControl(true);
                    gbAccType.Enabled = false;
                    ckMainAcc.Checked = isMain;
                }
                else
                DBL.User_Message.Show("يجب ان يكون الحساب الرئيسي حساب استاذ  (رئيسي )", (string)null, DBL.ToastV2.ToastType.Error);
                return;
            }else
                return;
        }
        private void mnuNewMain_Click(object sender, EventArgs e) {
            CreateNewAccount(true);
        }

        private void mnuNewAccount_Click(object sender, EventArgs e) {
            CreateNewAccount(false);
        }


        /// <summary>
        /// An unsaved account (Account_ID 0) takes its parent and level from ParentAcc, while saved
        /// accounts keep theirs. Unparsable numbers and decimals become 0, and a missing
        /// identification selection becomes "TIN".
        /// </summary>
        private cAccounts Form_To_Object() {
            if (ActiveAccount.Account_ID == 0) {
                ActiveAccount.parentid = ParentAcc.Account_ID;
                ActiveAccount.levelid = ParentAcc.levelid + 1;
            }
            int AccNum = 0;
            int.TryParse(txtAccount_Number.Text, out AccNum);
            ActiveAccount.Account_Number = AccNum;
            ActiveAccount.Account_Name = txtAccount_Name.Text.Trim();
            ActiveAccount.Account_Name_En = txtAccount_Name_En.Text.Trim();
            ActiveAccount.Acc_Desc = (int)cmbAcc_Desc.SelectedValue;
            ActiveAccount.FinalAccount = (int)cmbFinalAccount.SelectedValue;
            ActiveAccount.Account_State = getSelectedNatrual();
            ActiveAccount.isMain = ckMainAcc.Checked;

            ActiveAccount.ISVAT = ckISVAT.Checked;
            ActiveAccount.VATNO = txtVATNO.Text.Trim();
            ActiveAccount.CR_ALLOW = ckCR_ALLOW.Checked;
            decimal CR_LMT = 0;
            decimal DISCPER = 0;
            decimal.TryParse(txtCrLMT.Text, out CR_LMT);
            decimal.TryParse(txtDISCPER.Text, out DISCPER);

            ActiveAccount.CR_LMT = CR_LMT;
            ActiveAccount.DISCPER = DISCPER;
            ActiveAccount.Phone_Number = txtPhone_Number.Text.Trim();
            ActiveAccount.Mobile_Number = txtMobile_Number.Text.Trim();
            ActiveAccount.Address = txtAddress.Text.Trim();
            ActiveAccount.Account_Note = txtAccount_Note.Text.Trim();
            ActiveAccount.StreetName = txtStreetName.Text.Trim();
            ActiveAccount.BuildingNumber = txtBuildingNumber.Text.Trim();
            ActiveAccount.CitySubdivisionName = txtCitySubdivisionName.Text.Trim();
            ActiveAccount.PlotIdentification = txtPlotIdentification.Text.Trim();
            ActiveAccount.CityName = txtCityName.Text.Trim();
            ActiveAccount.PostalZone = txtPostalZone.Text.Trim();
            ActiveAccount.GLN = txtGLN.Text.Trim();
            // set identifiction code 
            if (cmbIdentificaiton.SelectedValue != null)
                ActiveAccount.IdentificationCode = cmbIdentificaiton.SelectedValue.ToString();
            else
                ActiveAccount.IdentificationCode = "TIN";



            return ActiveAccount;
        }
        /// <summary>
        /// Every toolbar button is wired to this handler, and frmParent.Form_Operation decides
        /// which override runs.
        /// </summary>
        private void Do(object sender, EventArgs e) {
            Form_Operation(sender, e); // We Send Everything To Form Operation From Frm Parent
        }
        /// <summary>
        /// Creates a sibling under the same ParentAcc, keeping the current main-account checkbox
        /// state when generating the number. It does nothing until some account has been displayed
        /// or chosen as a parent.
        /// </summary>
        public override void FNew() {
            if (ParentAcc != null) {
                bool isMain = ckMainAcc.Checked;
                long AccNo = dbl.GenerateAccountNumber(ParentAcc.Account_ID, isMain, (ParentAcc.levelid + 1));
                Clear_Baic_Account_Info();
                txtAccount_Number.Text = AccNo.ToString();
                ckMainAcc.Checked = isMain;
                FControl(true);
                txtAccount_Number.Focus();
                txtAccount_Number.SelectAll();
            } else
                return;
        }

        /// <summary>
        /// Validates the form, copies it into ActiveAccount and saves. A positive returned id is
        /// written back, so a later save of the same object is treated as existing. The account
        /// cache is reloaded, but the tree is only rebuilt through mnuRefresh.
        /// </summary>
        public override void FSave() {

            if (FValidate()) {
                Form_To_Object();
                var SavedID = dal.FSave(ActiveAccount);
                if (SavedID > 0) {
                    ActiveAccount.Account_ID = SavedID;
                    dbl.ReloadAccounts();
                    FControl(false);
                }
                else
                    DBL.User_Message.Show("عفوا .. لم تتم العملية .. تأكد من البيانات", (string)null, DBL.ToastV2.ToastType.Error);

            }
        }

        /// <summary>
        /// Adds up the error counts returned by cTools, then checks the account-number prefix. The
        /// first LN digits of the parent's number must match the first LN digits typed, where LN is
        /// the parent's level. For example, parent 1201 at level 2 gives "12", so 12015 passes and
        /// 13015 fails. A level box that is empty or 0 returns false with no message.
        /// </summary>
        public bool FValidate() {
            int Err = 0;
            int AccLn = txtAccount_Number.Text.Length;
            Err += TooObj.Validate_Control(txtAccount_Number, AppSetting.TrAccLn);
            Err += TooObj.Validate_Control_Decemal(txtCrLMT);
            Err += TooObj.Validate_Control_Decemal(txtDISCPER);
            Err += TooObj.Validate_Control(txtAccount_Name);
            int LN = 0;
           int.TryParse(txtLevelID.Text,out LN);
            if (LN == 0)
                return false;
            string AccountNo = ParentAcc.Account_Number.ToString().Substring(0, LN);
            // If fewer than LN digits were typed, the whole text is compared, so the comparison
            // fails unless the texts match exactly.
            string ParentAccNo = AccLn >= LN ? txtAccount_Number.Text.Substring(0, LN) : txtAccount_Number.Text;
            if (AccountNo != ParentAccNo) {
                Err++;
                DBL.User_Message.Show("تأكد من رقم الحساب", (string)null, DBL.ToastV2.ToastType.Error);
            }
            if (Err == 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Only saved accounts (ID &gt; 0) can be unlocked for editing.
        /// </summary>
        public override void FEdit() {
            if (ActiveAccount != null) {
                if (ActiveAccount.Account_ID > 0) {
                    FControl(true);
                }
            }
        }
        /// <summary>
        /// After the user confirms, a result above 0 from dal.Delete removes the node, clears the
        /// fields, locks them and reloads the cache. A result of 0 shows a message that the account
        /// may still have transactions or sub-accounts.
        /// </summary>
        public override void FDelete() {
            if (ActiveAccount != null) {
                if (ActiveAccount.Account_ID > 0) {
                    if (MessageBox.Show("سوف تقوم بحذف " + ActiveAccount.Account_Name + " ", "هل انت متأكد", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
                       
                        if (dal.Delete(ActiveAccount.Account_ID)>0) {
                            trAccount.Nodes.Remove(ActiveNode);
                            Clear_Baic_Account_Info();
                            FControl(false);
                            dbl.ReloadAccounts();
                        }
                        else
                        DBL.User_Message.Show("لم تتم العملية تأكد من عدم وجود عمليات او حسابات فرعية", (string)null, DBL.ToastV2.ToastType.Error);

                    }
                }
            }

        }


        #endregion

        private void frmAccounts_KeyDown(object sender, KeyEventArgs e) {
            Form_KeyDown(sender, e);
        }

        /// <summary>
        /// Reloads the cache, then rebuilds only the top two levels, so expanded branches collapse.
        /// </summary>
        private void mnuRefresh_Click(object sender, EventArgs e) {
            dbl.ReloadAccounts();
            trAccount.Nodes.Clear();
            ListRootAccount();
        }

        /// <summary>
        /// Redisplays the tree's current node without requiring a new click on it.
        /// </summary>
        private void mnuSelectAccount_Click(object sender, EventArgs e) {
            Select_Account(trAccount.SelectedNode);
        }

        private void mnuDelete_Click(object sender, EventArgs e) {
            FDelete();
        }

        /// <summary>
        /// Hides the balance panel; Display_Account_Details also skips the balance query while this
        /// box is unchecked.
        /// </summary>
        private void ckDisplayAccountBalance_CheckedChanged(object sender, EventArgs e) {
            pnlBalance.Visible = ckDisplayAccountBalance.Checked;
        }

        /// <summary>
        /// A statement is only opened, modally, for a non-main account; a main account gets an
        /// error message instead.
        /// </summary>
        private void mnuAccountStatment_Click(object sender, EventArgs e) {
            if (ActiveAccount == null)
                return;
            if (!ActiveAccount.isMain) {
                frmAccountStatment FR= new frmAccountStatment();
                FR.AccObj = ActiveAccount;
                FR.ShowDialog();
            }
            else
                DBL.User_Message.Show("لا يمكن عرض كشف حساب استاذ", (string)null, DBL.ToastV2.ToastType.Error);
        }

        private void Only_Number(object sender, KeyPressEventArgs e) {
            OnlyNumber(sender, e);
        }

        /// <summary>
        /// Requires a saved account and the user's confirmation, then opens the transfer form
        /// non-modally for it.
        /// </summary>
        private void TransfareAccount() {
            if (ActiveAccount != null) {
                if (ActiveAccount.Account_ID > 0) {
                    if (MessageBox.Show("سوف تقوم بإحلال حركة  " + ActiveAccount.Account_Name + " ", "هل انت متأكد", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
                        frmAccTransfare FF = new frmAccTransfare();
                        FF.AccObj = ActiveAccount;
                        FF.Show();
                    }
                }
            }
        }
        private void mnuTransfareAccount_Click(object sender, EventArgs e) {
            TransfareAccount();              
        }

        /// <summary>
        /// Opens the account list form non-modally, independent of the current selection.
        /// </summary>
        private void button2_Click(object sender, EventArgs e) {
            frmAccountTreeList frm = new frmAccountTreeList();
            frm.Show();
        }
     
    }
}
