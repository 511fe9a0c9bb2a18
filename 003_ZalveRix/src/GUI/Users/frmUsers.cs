/*
 * Runs a user administration screen. On load it reads every application form and fills the menu
 * combo for the selected application, which builds the permission grid. FSearch loads a user and
 * their per-form permissions. FNew and FEdit unlock the group boxes for input, and FSave writes
 * the user and then replaces that user's permission rows. AllPerList is shared by all of these
 * paths: it caches one permission row per form across every menu already visited, and the grid
 * shows only the rows for the current menu. Because the grid edits those same objects, ticks made
 * on one menu are still there after switching menus and are all saved together.
 */
using Entity;
using Entity.Accounting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZalveRix.GUI.Accounts;
using DBL;
using DBL.Tools;
using DBL.Security;
using DAL;
using DAL.Accounting;

#nullable disable
namespace ZalveRix.GUI.Users;

public class frmUsers : frmParent
{
    /// <summary>
    /// The user being edited. Its UserID tells the code whether it is a new user (0) or an existing
    /// one, and AppNo and mnuID follow the radio buttons and the menu combo.
    /// </summary>
    private Entity.cUsers UserObj = new Entity.cUsers();

    private DAL.cUsers dal = new DAL.cUsers();

    private DataTable dtUserPer = new DataTable();

    /// <summary>
    /// The cash account chosen in the F5 account search. FSave treats null and a non-positive
    /// Account_ID the same way and stores 0.
    /// </summary>
    private cAccounts Box_Acc_Obj;

    private DBL.Tools.cTools TooObj = new DBL.Tools.cTools();

    /// <summary>
    /// The warehouse found by number. Like Box_Acc_Obj, it is saved as 0 when it is null or its
    /// number is not positive.
    /// </summary>
    private Entity.wherehouses WH_Obj;

    private List<Entity.AppForm> AppFormList;

    /// <summary>
    /// Every form of every application, loaded once in frmUsers_Load. List_Permisions filters it by
    /// menu to create default permission rows.
    /// </summary>
    private List<Entity.AppForm> AllAppFormList;

    /// <summary>
    /// The permission rows stored in the database for the current user, or an empty list for a new
    /// user. It is used to look up existing flags before creating default ones.
    /// </summary>
    private List<Entity.UserPermissions> UserPerList;

    /// <summary>
    /// The working set of permission rows that FSave persists. Rows are added one menu at a time in
    /// List_Permisions, or for every form at once in Fill_User_Permision.
    /// </summary>
    private List<Entity.UserPermissions> AllPerList = new List<Entity.UserPermissions>();

    private IContainer components;

    private GroupBox gbGeneralInfo;

    private TextBox txtAddress;

    private Label lblAddress;

    private Label lblName;

    private TextBox txtName;

    private TextBox txtphone;

    private TextBox txtMobile;

    private Label lblPhoneNo;

    private Label lblMobileNo;

    private GroupBox gbLoginInfo;

    private TextBox txtPassword;

    private Label lblUserName;

    private Label label1;

    private Label lblPassword;

    private TextBox txtUserName;

    private TextBox txtRePassword;

    private ComboBox cmbMnu;

    private Label label2;

    private FlowLayoutPanel flowLayoutPanel3;

    private CheckBox ckCanSaleUnderCost;

    private CheckBox ckCanSeeCost;

    private CheckBox ckCanChangeCost;

    private GroupBox gbPer;

    private Timer tr;

    private GroupBox groupBox1;

    private RadioButton rdPOS;

    private RadioButton rdMainApp;

    private FlowLayoutPanel flowLayoutPanel1;

    private RadioButton rdResturents;

    private CheckBox ckObserver;

    private CheckBox ckChangeDate;

    private CheckBox ckChangeCompany;

    private Button btnChangePassword;

    private FlowLayoutPanel pnlPassword;

    private GroupBox gbOthers;

    private TextBox txtMCNO;

    private Label label3;

    private CheckBox ckChangeMCNO;

    private TextBox txtWHDesc;

    private TextBox txtWHNO;

    private Label label5;

    private TextBox txtBoxAccName;

    private TextBox txtBoxAccNo;

    private Label label4;

    private DataGridView dgMenuPermisions;

    private FlowLayoutPanel pnlControls;

    private Button btnNew;

    private Button btnEdit;

    private Button btnSave;

    private Button btnDelete;

    private Button btnSearch;

    private Button btnExit;

    private CheckBox ckLimitAccStatment;

    private CheckBox ckRestrictWH;

    private CheckBox ckRestShift;

    private Label label7;

    private TextBox txtCommPer;

    private Label label6;

    private CheckBox ckDashBoard;

    private CheckBox ckItemHistory;

    private CheckBox ckCanSeeStock;

    private Button btnClearWH;

    private Button btnClearAcc;

    private CheckBox ckAllowCreditSales;

    private ToolTip ttInfo;

    private CheckBox ckRestrictITMWH;

    public frmUsers()
    {
        InitializeComponent();
    }

    /// <summary>
    /// AppNo 1 matches the Tag of rdMainApp, which the designer checks by default. AllAppFormList
    /// must be filled before Fill_Mnu, because List_Permisions reads it. The form starts with its
    /// input groups locked until New, Edit or Search.
    /// </summary>
    private void frmUsers_Load(object sender, EventArgs e)
    {
        UserObj.AppNo = 1;
        DAL.AppForm dal = new DAL.AppForm();
        AllAppFormList = dal.ListAll();
        Fill_Mnu();
        FControl(State: false);
    }

    private void Fill_Mnu()
    {
        DAL.AppMnu appMnu = new DAL.AppMnu();
        appMnu.ListAppMnu(UserObj.AppNo);
        // Setting DataSource and the member names can raise SelectedValueChanged. List_Permisions
        // parses SelectedValue with TryParse and returns early for a value that is not a number,
        // and the explicit call afterwards builds the grid for the final selection.
        cmbMnu.DataSource = appMnu.ListAppMnu(UserObj.AppNo);
        cmbMnu.DisplayMember = "mnuName";
        cmbMnu.ValueMember = "mnuID";
        List_Permisions();
    }

    /// <summary>
    /// Does nothing when no menu is selected. Otherwise it records the menu id on UserObj and loads
    /// that menu's forms into AppFormList.
    /// </summary>
    private void Fill_Forms()
    {
        if (cmbMnu.SelectedValue != null)
        {
            UserObj.mnuID = int.Parse(cmbMnu.SelectedValue.ToString());
            DAL.AppForm appForm = new DAL.AppForm();
            AppFormList = appForm.List(UserObj.mnuID);
        }
    }

    /// <summary>
    /// Validation runs first and stops the save on any error. A password hash is computed only for
    /// a new user (UserID 0). Existing users keep their stored hash, and their password is changed
    /// only through btnChangePassword.
    /// </summary>
    public override void FSave()
    {
        if (!FValidate())
        {
            return;
        }
        UserObj.Full_Name = txtName.Text;
        UserObj.Mobile_No = txtMobile.Text;
        UserObj.Phone_No = txtphone.Text;
        UserObj.UserName = txtUserName.Text;
        Hash hash = new Hash();
        if (UserObj.UserID == 0)
        {
            string hash2 = hash.ByteArrayToString(hash.getSHA256Hash(txtPassword.Text.Trim()));
            UserObj.UserPassword = hash2;
        }
        UserObj.Address = txtAddress.Text;
        UserObj.CanSeeCost = ckCanSeeCost.Checked;
        UserObj.CanSaleUnderCost = ckCanSaleUnderCost.Checked;
        UserObj.CanChangeCost = ckCanChangeCost.Checked;
        UserObj.Observer = ckObserver.Checked;
        UserObj.CanChangeDate = ckChangeDate.Checked;
        UserObj.CanChangeCompany = ckChangeCompany.Checked;
        UserObj.CanChangeMCNO = ckChangeMCNO.Checked;
        int result = 0;
        // A box that is empty or not a number leaves result at 0, so MCNO is saved as 0. The
        // commission percentage below follows the same rule.
        int.TryParse(txtMCNO.Text, out result);
        UserObj.MCNO = result;
        if (WH_Obj != null && WH_Obj.wh_no > 0)
        {
            UserObj.wh_no = WH_Obj.wh_no;
        }
        else
        {
            UserObj.wh_no = 0;
        }

        if (Box_Acc_Obj != null && Box_Acc_Obj.Account_ID > 0)
        {
            UserObj.Box_Acc_ID = Box_Acc_Obj.Account_ID;
        }
        else
        {
            UserObj.Box_Acc_ID = 0;
        }

        UserObj.LimitAccountStatment = ckLimitAccStatment.Checked;
        UserObj.LimitDefaultWhearhouse = ckRestrictWH.Checked;
        UserObj.LimitShiftUser = ckRestShift.Checked;
        var result2 = 0m;
        decimal.TryParse(txtCommPer.Text, out result2);
        UserObj.CommitionsPerc = result2;
        UserObj.DashBoard = ckDashBoard.Checked;
        UserObj.ItemHistory = ckItemHistory.Checked;
        UserObj.CanSeeStock = ckCanSeeStock.Checked;
        UserObj.AllowCreditSales = ckAllowCreditSales.Checked;
        UserObj.RistItemSearch = ckRestrictITMWH.Checked;
        // Everything after this depends on UserObj.UserID being positive once PUser returns.
        // Otherwise no permissions are written and no success message is shown.
        dal.PUser(UserObj);
        if (UserObj.UserID > 0)
        {
            DAL.UserPermissions userPermissions = new DAL.UserPermissions();
            // Permissions are replaced rather than merged. All rows for the user are deleted, then
            // only rows with at least one flag set are inserted. For example, a row with only
            // Can_Search ticked is saved, and a row with every flag clear is simply not
            // re-created.
            userPermissions.DeleteUserAllPermition(new Entity.User { ID = UserObj.UserID });
            foreach (Entity.UserPermissions allPer in AllPerList)
            {
                if (allPer.Can_Save || allPer.Can_Edit || allPer.Can_Delete || allPer.Can_Print || allPer.Can_Search)
                {
                    allPer.UserID = UserObj.UserID;
                    userPermissions.PSave(allPer);
                }
            }

            User_Message.Show("تمت العملية بنجاح", null, DBL.ToastV2.ToastType.success);
            FControl(State: false);
        }
    }

    /// <summary>
    /// If the list dialog returns an ID that is not positive, nothing is loaded and only the
    /// change-password button is hidden. Otherwise every control is refilled from the stored user,
    /// and the warehouse and cash account are looked up only when their stored ids are positive.
    /// </summary>
    public override void FSearch()
    {
        frmList frmList2 = new frmList();
        frmList2.ShowDialog();
        if (frmList2.ID > 0)
        {
            FControl(State: false);
            UserObj.UserID = frmList2.ID;
            UserObj = dal.FillObject(UserObj);
            btnChangePassword.Visible = true;
            txtName.Text = UserObj.Full_Name;
            txtMobile.Text = UserObj.Mobile_No;
            txtAddress.Text = UserObj.Address;
            txtphone.Text = UserObj.Phone_No;
            txtUserName.Text = UserObj.UserName;
            txtCommPer.Text = UserObj.CommitionsPerc.ToString();
            ckCanSeeCost.Checked = UserObj.CanSeeCost;
            ckCanSaleUnderCost.Checked = UserObj.CanSaleUnderCost;
            ckCanChangeCost.Checked = UserObj.CanChangeCost;
            ckObserver.Checked = UserObj.Observer;
            ckChangeDate.Checked = UserObj.CanChangeDate;
            ckChangeCompany.Checked = UserObj.CanChangeCompany;
            ckChangeMCNO.Checked = UserObj.CanChangeMCNO;
            txtMCNO.Text = UserObj.MCNO.ToString();
            ckLimitAccStatment.Checked = UserObj.LimitAccountStatment;
            ckRestrictWH.Checked = UserObj.LimitDefaultWhearhouse;
            ckRestShift.Checked = UserObj.LimitShiftUser;
            ckDashBoard.Checked = UserObj.DashBoard;
            ckItemHistory.Checked = UserObj.ItemHistory;
            ckCanSeeStock.Checked = UserObj.CanSeeStock;
            ckAllowCreditSales.Checked = UserObj.AllowCreditSales;
            ckRestrictITMWH.Checked = UserObj.RistItemSearch;
            if (UserObj.wh_no > 0)
            {
                Find_Warehouse(UserObj.wh_no);
            }
            else
            {
                WH_Obj = null;
                txtWHNO.Text = "";
                txtWHDesc.Text = "";
            }

            if (UserObj.Box_Acc_ID > 0)
            {
                DAL.Accounting.Accounts accounts = new DAL.Accounting.Accounts();
                Box_Acc_Obj = accounts.getAccount(UserObj.Box_Acc_ID);
                txtBoxAccNo.Text = Box_Acc_Obj.Account_Number.ToString();
                txtBoxAccName.Text = Box_Acc_Obj.Account_Name;
            }
            else
            {
                Box_Acc_Obj = null;
                txtBoxAccNo.Text = "";
                txtBoxAccName.Text = "";
            }

            // Clearing AllPerList here makes sure no rows cached for the previous user survive.
            // Fill_User_Permision then rebuilds rows for all forms from the database.
            AllPerList = new List<Entity.UserPermissions>();
            Fill_User_Permision();
        }
        else
        {
            btnChangePassword.Visible = false;
        }
    }

    /// <summary>
    /// FClear must run before List_Permisions. It sets UserID to 0 and empties AllPerList, so the
    /// grid is rebuilt from default rows with every flag off instead of reusing the previous user's
    /// rows.
    /// </summary>
    public override void FNew()
    {
        FClear();
        List_Permisions();
        FControl(State: true);
    }

    /// <summary>
    /// Editing is allowed only after a user has been loaded. Hiding pnlPassword also makes
    /// FValidate skip the password checks, because an existing password is not edited here.
    /// </summary>
    public override void FEdit()
    {
        if (UserObj.UserID > 0)
        {
            FControl(State: true);
            pnlPassword.Visible = false;
        }
    }

    /// <summary>
    /// Only the input groups and the grid are toggled. The button panel and the application radio
    /// buttons stay usable in both states.
    /// </summary>
    private void FControl(bool State)
    {
        gbGeneralInfo.Enabled = State;
        gbLoginInfo.Enabled = State;
        gbPer.Enabled = State;
        gbOthers.Enabled = State;
        dgMenuPermisions.Enabled = State;
    }

    /// <summary>
    /// Besides the text boxes, this resets the lookup objects to new empty instances and sets
    /// ckCanSeeStock on as the default for a new user.
    /// </summary>
    private void FClear()
    {
        txtAddress.Text = "";
        txtMobile.Text = "";
        txtName.Text = "";
        txtPassword.Text = "";
        txtphone.Text = "";
        txtRePassword.Text = "";
        txtUserName.Text = "";
        ckChangeMCNO.Checked = false;
        txtMCNO.Text = "";
        UserObj.mnuID = 0;
        UserObj.frmID = 0;
        UserObj.UserID = 0;
        pnlPassword.Visible = true;
        btnChangePassword.Visible = false;
        AllPerList = new List<Entity.UserPermissions>();
        txtBoxAccName.Text = "";
        txtBoxAccNo.Text = "";
        txtWHNO.Text = "";
        txtWHDesc.Text = "";
        txtCommPer.Text = "0";
        Box_Acc_Obj = new cAccounts();
        WH_Obj = new Entity.wherehouses();
        ckRestShift.Checked = false;
        ckLimitAccStatment.Checked = false;
        ckDashBoard.Checked = false;
        ckCanSeeStock.Checked = true;
        ckRestrictITMWH.Checked = false;
    }

    /// <summary>
    /// Counts errors in num and passes only when the count is 0. Each Validate_Control call adds
    /// its result to num. The password checks apply only while pnlPassword is visible, which is the
    /// case for a new user.
    /// </summary>
    private bool FValidate()
    {
        int num = 0;
        num += TooObj.Validate_Control(txtName);
        num += TooObj.Validate_Control(txtUserName);
        if (pnlPassword.Visible)
        {
            num += TooObj.Validate_Control(txtPassword);
            num += TooObj.Validate_Control(txtPassword, txtRePassword);
        }

        if (!string.IsNullOrEmpty(txtUserName.Text))
        {
            // A name counts as a duplicate only when it belongs to a different user ID. For
            // example, re-saving user 5 under its own name adds nothing, but a match on user 8
            // adds 1 and shows a warning naming that user.
            List<Entity.User> source = dal.ListUsersAsObject();
            {
                foreach (Entity.User item in source.Where((Entity.User x) => x.UserName == txtUserName.Text))
                {
                    if (item.ID != UserObj.UserID)
                    {
                        num++;
                        User_Message.Show("اسم المستخدم مكرر مع " + item.Full_Name + "، الرجاء تغيير الاسم", null, DBL.ToastV2.ToastType.warning);
                    }
                }

                return num == 0;
            }
        }

        return num == 0;
    }

    /// <summary>
    /// The radio Tags are "1", "2" and "3". CheckedChanged fires for the radio being unchecked as
    /// well as the one being checked, so a switch runs this twice and the second call leaves AppNo
    /// at the checked radio's Tag.
    /// </summary>
    private void ChangeApp(object sender, EventArgs e)
    {
        UserObj.AppNo = int.Parse((sender as RadioButton).Tag.ToString());
        Fill_Mnu();
    }

    private void button1_Click(object sender, EventArgs e)
    {
        Hash hash = new Hash();
        MessageBox.Show(hash.ByteArrayToString(hash.getSHA256Hash(txtPassword.Text)));
    }

    /// <summary>
    /// Opens the password dialog for the loaded user only. A new, unsaved user has UserID 0 and is
    /// ignored.
    /// </summary>
    private void btnChangePassword_Click(object sender, EventArgs e)
    {
        if (UserObj != null && UserObj.UserID > 0)
        {
            frmAdminChangePassword frmAdminChangePassword = new frmAdminChangePassword();
            frmAdminChangePassword.User_ID = UserObj.UserID;
            frmAdminChangePassword.Full_Name = UserObj.Full_Name;
            frmAdminChangePassword.ShowDialog();
        }
    }

    private void cmbMnu_SelectedValueChanged(object sender, EventArgs e)
    {
        List_Permisions();
    }

    /// <summary>
    /// F5 in the account number box opens the account search. Typed numbers are not looked up
    /// directly.
    /// </summary>
    private void txtBoxAccNo_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F5)
        {
            Find_Account();
        }
    }

    /// <summary>
    /// The selection is taken only when the dialog returns an account with a positive id.
    /// Cancelling leaves the current account and its text unchanged.
    /// </summary>
    private void Find_Account()
    {
        frmAccountSearch frmAccountSearch2 = new frmAccountSearch(true);
        frmAccountSearch2.ShowDialog();
        if (frmAccountSearch2.SelectedAccount != null && frmAccountSearch2.SelectedAccount.Account_ID > 0)
        {
            Box_Acc_Obj = frmAccountSearch2.SelectedAccount;
            txtBoxAccNo.Text = frmAccountSearch2.SelectedAccount.Account_Number.ToString();
            txtBoxAccName.Text = frmAccountSearch2.SelectedAccount.Account_Name;
        }
    }

    /// <summary>
    /// Numbers that are not positive are ignored, which leaves WH_Obj and the text boxes as they
    /// are.
    /// </summary>
    private void Find_Warehouse(int _WHNO)
    {
        if (_WHNO > 0)
        {
            DAL.wherehouses wherehouses = new DAL.wherehouses();
            WH_Obj = wherehouses.getWherehouse(_WHNO);
            txtWHNO.Text = WH_Obj.wh_no.ToString();
            txtWHDesc.Text = WH_Obj.wh_desc;
        }
    }

    /// <summary>
    /// Enter looks up the typed number. Text that is empty, not a number, or not positive clears
    /// both warehouse boxes instead.
    /// </summary>
    private void txtWHNO_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            int result = 0;
            int.TryParse(txtWHNO.Text, out result);
            if (result > 0)
            {
                Find_Warehouse(result);
                return;
            }

            txtWHNO.Text = "";
            txtWHDesc.Text = "";
        }
    }

    /// <summary>
    /// Rows for a menu are created only the first time that menu is shown, meaning when AllPerList
    /// has no row with its mnuID. After that the cached objects are reused, so grid edits survive
    /// menu changes. Each form takes the user's stored row if one exists, or a new row with the
    /// flags cleared.
    /// </summary>
    private void List_Permisions()
    {
        BindingSource bindingSource = new BindingSource();
        DAL.UserPermissions userPermissions = new DAL.UserPermissions();
        if (UserObj != null && UserObj.UserID > 0)
        {
            UserPerList = userPermissions.ListUserPer(new Entity.User { ID = UserObj.UserID });
        }
        else
        {
            UserPerList = new List<Entity.UserPermissions>();
        }

        int result = 0;
        // An empty or non-numeric selection gives 0, and the method returns with the grid
        // unchanged.
        int.TryParse(cmbMnu.SelectedValue?.ToString(), out result);
        if (result <= 0)
        {
            return;
        }

        if (AllPerList.Count((Entity.UserPermissions x) => x.mnuID == result) == 0)
        {
            List<Entity.AppForm> list = AllAppFormList.FindAll((Entity.AppForm X) => X.mnuID == result).ToList();
            foreach (Entity.AppForm item in list)
            {
                Entity.UserPermissions userPermissions2 = UserPerList.Find((Entity.UserPermissions x) => x.frmID == item.frmID);
                if (userPermissions2 == null || userPermissions2.frmID == 0)
                {
                    userPermissions2 = new Entity.UserPermissions();
                    userPermissions2.frmID = item.frmID;
                    userPermissions2.UserID = UserObj.UserID;
                    userPermissions2.mnuID = item.mnuID;
                    userPermissions2.frmAlise = item.frmAlise;
                    userPermissions2.Can_Save = false;
                    userPermissions2.Can_Edit = false;
                    userPermissions2.Can_Delete = false;
                    userPermissions2.Can_Print = false;
                }

                AllPerList.Add(userPermissions2);
            }
        }

        // FindAll returns a new list holding the same row objects, so ticks in the grid change the
        // entries in AllPerList that FSave reads.
        bindingSource.DataSource = AllPerList.FindAll((Entity.UserPermissions x) => x.mnuID == result);
        dgMenuPermisions.DataSource = bindingSource;
        if (AllPerList != null && AllPerList.Count > 0)
        {
            Format_DG();
        }
    }

    /// <summary>
    /// Used only for a loaded user. Unlike List_Permisions, it builds rows for every form of every
    /// application in one pass, so the menu filter only limits what the grid shows.
    /// </summary>
    private void Fill_User_Permision()
    {
        BindingSource bindingSource = new BindingSource();
        if (UserObj != null && UserObj.UserID > 0)
        {
            AllPerList = new List<Entity.UserPermissions>();
            DAL.UserPermissions userPermissions = new DAL.UserPermissions();
            List<Entity.AppForm> all = new DAL.AppForm().ListAll();
            UserPerList = userPermissions.ListUserPer(new Entity.User { ID = UserObj.UserID });
            foreach (Entity.AppForm item in all)
            {
                Entity.UserPermissions userPermissions2 = UserPerList.Find((Entity.UserPermissions y) => y.frmID == item.frmID);
                if (userPermissions2 == null || userPermissions2.frmID == 0)
                {
                    userPermissions2 = new Entity.UserPermissions();
                    userPermissions2.UserID = UserObj.UserID;
                    userPermissions2.frmAlise = item.frmAlise;
                    userPermissions2.mnuID = item.mnuID;
                    userPermissions2.frmID = item.frmID;
                }

                AllPerList.Add(userPermissions2);
            }

            int result = 0;
            int.TryParse(cmbMnu.SelectedValue?.ToString(), out result);
            bindingSource.DataSource = AllPerList.FindAll((Entity.UserPermissions x) => x.mnuID == result);
            dgMenuPermisions.DataSource = bindingSource;
            if (AllPerList != null && AllPerList.Count > 0)
            {
                Format_DG();
            }
        }
    }

    /// <summary>
    /// The column names must match property names of the bound permission type. A missing name
    /// makes Columns return null and this throws, which is why callers skip it when AllPerList is
    /// empty.
    /// </summary>
    private void Format_DG()
    {
        dgMenuPermisions.Columns["frmID"].Visible = false;
        dgMenuPermisions.Columns["UserID"].Visible = false;
        dgMenuPermisions.Columns["mnuID"].Visible = false;
        dgMenuPermisions.Columns["frmName"].Visible = false;
        dgMenuPermisions.Columns["frmEnAlise"].Visible = false;
        dgMenuPermisions.Columns["CanSeeCost"].Visible = false;
        dgMenuPermisions.Columns["CanChangeCost"].Visible = false;
        dgMenuPermisions.Columns["CanSaleUnderCost"].Visible = false;
        dgMenuPermisions.Columns["frmOptions"].Visible = false;
        dgMenuPermisions.Columns["mnuIcon"].Visible = false;
        dgMenuPermisions.Columns["frmFilter"].Visible = false;
        dgMenuPermisions.Columns["AssemblyName"].Visible = false;
        dgMenuPermisions.Columns["ExternalAssembly"].Visible = false;
        dgMenuPermisions.Columns["ParentID"].Visible = false;
        dgMenuPermisions.Columns["mnuLevel"].Visible = false;
        dgMenuPermisions.Columns["frmAlise"].HeaderText = "القائمة";
        dgMenuPermisions.Columns["frmAlise"].Width = 120;
        dgMenuPermisions.Columns["Can_Edit"].HeaderText = "تعديل";
        dgMenuPermisions.Columns["Can_Edit"].Width = 55;
        dgMenuPermisions.Columns["Can_Save"].HeaderText = "حفظ";
        dgMenuPermisions.Columns["Can_Save"].Width = 55;
        dgMenuPermisions.Columns["Can_Delete"].HeaderText = "حذف";
        dgMenuPermisions.Columns["Can_Delete"].Width = 55;
        dgMenuPermisions.Columns["Can_Search"].HeaderText = "بحث";
        dgMenuPermisions.Columns["Can_Search"].Width = 55;
        dgMenuPermisions.Columns["Can_Print"].HeaderText = "طباعة";
        dgMenuPermisions.Columns["Can_Print"].Width = 55;
    }

    /// <summary>
    /// All six toolbar buttons share this handler, and Form_Operation in the base form tells them
    /// apart, presumably by their Tag values (New, Edit, Save, Delete, Search, Exit).
    /// </summary>
    private void Do(object sender, EventArgs e)
    {
        Form_Operation(sender, e);
    }

    private void frmUsers_KeyDown(object sender, KeyEventArgs e)
    {
        Form_KeyDown(sender, e);
    }

    /// <summary>
    /// Replaces the warehouse with an empty object, which FSave stores as warehouse 0.
    /// </summary>
    private void btnClearWH_Click(object sender, EventArgs e)
    {
        WH_Obj = new Entity.wherehouses();
        txtWHNO.Text = "";
        txtWHDesc.Text = "";
    }

    /// <summary>
    /// Replaces the cash account with an empty object, which FSave stores as account 0.
    /// </summary>
    private void btnClearAcc_Click(object sender, EventArgs e)
    {
        Box_Acc_Obj = new cAccounts();
        txtBoxAccNo.Text = "";
        txtBoxAccName.Text = "";
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and connects the events that drive the form: Load and KeyDown on the form,
    /// CheckedChanged on the three application radios, SelectedValueChanged on the menu combo,
    /// KeyDown on the warehouse and account boxes, and Click on the toolbar and clear buttons.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.gbGeneralInfo = new System.Windows.Forms.GroupBox();
        this.txtAddress = new System.Windows.Forms.TextBox();
        this.lblAddress = new System.Windows.Forms.Label();
        this.lblName = new System.Windows.Forms.Label();
        this.txtName = new System.Windows.Forms.TextBox();
        this.txtphone = new System.Windows.Forms.TextBox();
        this.txtMobile = new System.Windows.Forms.TextBox();
        this.lblPhoneNo = new System.Windows.Forms.Label();
        this.lblMobileNo = new System.Windows.Forms.Label();
        this.gbLoginInfo = new System.Windows.Forms.GroupBox();
        this.pnlPassword = new System.Windows.Forms.FlowLayoutPanel();
        this.lblPassword = new System.Windows.Forms.Label();
        this.txtPassword = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.txtRePassword = new System.Windows.Forms.TextBox();
        this.btnChangePassword = new System.Windows.Forms.Button();
        this.lblUserName = new System.Windows.Forms.Label();
        this.txtUserName = new System.Windows.Forms.TextBox();
        this.cmbMnu = new System.Windows.Forms.ComboBox();
        this.label2 = new System.Windows.Forms.Label();
        this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
        this.ckCanSaleUnderCost = new System.Windows.Forms.CheckBox();
        this.ckCanSeeCost = new System.Windows.Forms.CheckBox();
        this.ckCanChangeCost = new System.Windows.Forms.CheckBox();
        this.ckObserver = new System.Windows.Forms.CheckBox();
        this.ckChangeDate = new System.Windows.Forms.CheckBox();
        this.ckChangeCompany = new System.Windows.Forms.CheckBox();
        this.ckChangeMCNO = new System.Windows.Forms.CheckBox();
        this.ckLimitAccStatment = new System.Windows.Forms.CheckBox();
        this.ckRestrictWH = new System.Windows.Forms.CheckBox();
        this.ckRestShift = new System.Windows.Forms.CheckBox();
        this.ckDashBoard = new System.Windows.Forms.CheckBox();
        this.ckItemHistory = new System.Windows.Forms.CheckBox();
        this.ckCanSeeStock = new System.Windows.Forms.CheckBox();
        this.ckAllowCreditSales = new System.Windows.Forms.CheckBox();
        this.gbPer = new System.Windows.Forms.GroupBox();
        this.tr = new System.Windows.Forms.Timer(this.components);
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
        this.rdMainApp = new System.Windows.Forms.RadioButton();
        this.rdResturents = new System.Windows.Forms.RadioButton();
        this.rdPOS = new System.Windows.Forms.RadioButton();
        this.gbOthers = new System.Windows.Forms.GroupBox();
        this.btnClearWH = new System.Windows.Forms.Button();
        this.btnClearAcc = new System.Windows.Forms.Button();
        this.label7 = new System.Windows.Forms.Label();
        this.txtCommPer = new System.Windows.Forms.TextBox();
        this.label6 = new System.Windows.Forms.Label();
        this.txtWHDesc = new System.Windows.Forms.TextBox();
        this.txtWHNO = new System.Windows.Forms.TextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.txtBoxAccName = new System.Windows.Forms.TextBox();
        this.txtBoxAccNo = new System.Windows.Forms.TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.txtMCNO = new System.Windows.Forms.TextBox();
        this.label3 = new System.Windows.Forms.Label();
        this.dgMenuPermisions = new System.Windows.Forms.DataGridView();
        this.pnlControls = new System.Windows.Forms.FlowLayoutPanel();
        this.btnNew = new System.Windows.Forms.Button();
        this.btnEdit = new System.Windows.Forms.Button();
        this.btnSave = new System.Windows.Forms.Button();
        this.btnDelete = new System.Windows.Forms.Button();
        this.btnSearch = new System.Windows.Forms.Button();
        this.btnExit = new System.Windows.Forms.Button();
        this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
        this.ckRestrictITMWH = new System.Windows.Forms.CheckBox();
        this.gbGeneralInfo.SuspendLayout();
        this.gbLoginInfo.SuspendLayout();
        this.pnlPassword.SuspendLayout();
        this.flowLayoutPanel3.SuspendLayout();
        this.gbPer.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.flowLayoutPanel1.SuspendLayout();
        this.gbOthers.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.dgMenuPermisions).BeginInit();
        this.pnlControls.SuspendLayout();
        base.SuspendLayout();
        this.gbGeneralInfo.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.gbGeneralInfo.Controls.Add(this.txtAddress);
        this.gbGeneralInfo.Controls.Add(this.lblAddress);
        this.gbGeneralInfo.Controls.Add(this.lblName);
        this.gbGeneralInfo.Controls.Add(this.txtName);
        this.gbGeneralInfo.Controls.Add(this.txtphone);
        this.gbGeneralInfo.Controls.Add(this.txtMobile);
        this.gbGeneralInfo.Controls.Add(this.lblPhoneNo);
        this.gbGeneralInfo.Controls.Add(this.lblMobileNo);
        this.gbGeneralInfo.ForeColor = System.Drawing.Color.Maroon;
        this.gbGeneralInfo.Location = new System.Drawing.Point(456, 46);
        this.gbGeneralInfo.Name = "gbGeneralInfo";
        this.gbGeneralInfo.Size = new System.Drawing.Size(554, 104);
        this.gbGeneralInfo.TabIndex = 2;
        this.gbGeneralInfo.TabStop = false;
        this.gbGeneralInfo.Text = "البيانات الشخصية";
        this.txtAddress.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtAddress.Location = new System.Drawing.Point(28, 77);
        this.txtAddress.Name = "txtAddress";
        this.txtAddress.Size = new System.Drawing.Size(421, 22);
        this.txtAddress.TabIndex = 5;
        this.lblAddress.AutoSize = true;
        this.lblAddress.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.lblAddress.Location = new System.Drawing.Point(456, 81);
        this.lblAddress.Name = "lblAddress";
        this.lblAddress.Size = new System.Drawing.Size(40, 13);
        this.lblAddress.TabIndex = 4;
        this.lblAddress.Text = "العنوان";
        this.lblName.AutoSize = true;
        this.lblName.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.lblName.Location = new System.Drawing.Point(455, 25);
        this.lblName.Name = "lblName";
        this.lblName.Size = new System.Drawing.Size(35, 13);
        this.lblName.TabIndex = 0;
        this.lblName.Text = "الإسم ";
        this.txtName.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtName.Location = new System.Drawing.Point(142, 22);
        this.txtName.Name = "txtName";
        this.txtName.Size = new System.Drawing.Size(306, 22);
        this.txtName.TabIndex = 0;
        this.txtphone.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.txtphone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtphone.Location = new System.Drawing.Point(28, 50);
        this.txtphone.Name = "txtphone";
        this.txtphone.Size = new System.Drawing.Size(161, 22);
        this.txtphone.TabIndex = 2;
        this.txtMobile.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtMobile.Location = new System.Drawing.Point(304, 50);
        this.txtMobile.Name = "txtMobile";
        this.txtMobile.Size = new System.Drawing.Size(144, 22);
        this.txtMobile.TabIndex = 1;
        this.lblPhoneNo.AutoSize = true;
        this.lblPhoneNo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.lblPhoneNo.Location = new System.Drawing.Point(196, 53);
        this.lblPhoneNo.Name = "lblPhoneNo";
        this.lblPhoneNo.Size = new System.Drawing.Size(60, 13);
        this.lblPhoneNo.TabIndex = 3;
        this.lblPhoneNo.Text = "رقم التلفون";
        this.lblMobileNo.AutoSize = true;
        this.lblMobileNo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.lblMobileNo.Location = new System.Drawing.Point(456, 54);
        this.lblMobileNo.Name = "lblMobileNo";
        this.lblMobileNo.Size = new System.Drawing.Size(55, 13);
        this.lblMobileNo.TabIndex = 2;
        this.lblMobileNo.Text = "رقم الجوال";
        this.gbLoginInfo.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.gbLoginInfo.Controls.Add(this.pnlPassword);
        this.gbLoginInfo.Controls.Add(this.btnChangePassword);
        this.gbLoginInfo.Controls.Add(this.lblUserName);
        this.gbLoginInfo.Controls.Add(this.txtUserName);
        this.gbLoginInfo.ForeColor = System.Drawing.Color.Maroon;
        this.gbLoginInfo.Location = new System.Drawing.Point(456, 155);
        this.gbLoginInfo.Name = "gbLoginInfo";
        this.gbLoginInfo.Size = new System.Drawing.Size(554, 81);
        this.gbLoginInfo.TabIndex = 3;
        this.gbLoginInfo.TabStop = false;
        this.gbLoginInfo.Text = "بيانات الدخول";
        this.pnlPassword.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.pnlPassword.Controls.Add(this.lblPassword);
        this.pnlPassword.Controls.Add(this.txtPassword);
        this.pnlPassword.Controls.Add(this.label1);
        this.pnlPassword.Controls.Add(this.txtRePassword);
        this.pnlPassword.Location = new System.Drawing.Point(3, 42);
        this.pnlPassword.Name = "pnlPassword";
        this.pnlPassword.Size = new System.Drawing.Size(551, 32);
        this.pnlPassword.TabIndex = 73;
        this.lblPassword.AutoSize = true;
        this.lblPassword.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.lblPassword.Location = new System.Drawing.Point(488, 0);
        this.lblPassword.Name = "lblPassword";
        this.lblPassword.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.lblPassword.Size = new System.Drawing.Size(60, 18);
        this.lblPassword.TabIndex = 5;
        this.lblPassword.Text = "كلمة المرور";
        this.txtPassword.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtPassword.Location = new System.Drawing.Point(338, 3);
        this.txtPassword.Name = "txtPassword";
        this.txtPassword.Size = new System.Drawing.Size(144, 22);
        this.txtPassword.TabIndex = 1;
        this.txtPassword.UseSystemPasswordChar = true;
        this.label1.AutoSize = true;
        this.label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.label1.Location = new System.Drawing.Point(246, 0);
        this.label1.Name = "label1";
        this.label1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.label1.Size = new System.Drawing.Size(86, 18);
        this.label1.TabIndex = 10;
        this.label1.Text = "تأكيد كلمة المرور";
        this.txtRePassword.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.txtRePassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtRePassword.Location = new System.Drawing.Point(113, 3);
        this.txtRePassword.Name = "txtRePassword";
        this.txtRePassword.Size = new System.Drawing.Size(127, 22);
        this.txtRePassword.TabIndex = 2;
        this.txtRePassword.UseSystemPasswordChar = true;
        this.btnChangePassword.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
        this.btnChangePassword.ForeColor = System.Drawing.Color.Maroon;
        this.btnChangePassword.Image = ZalveRix.Properties.Resources.Edit16;
        this.btnChangePassword.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnChangePassword.Location = new System.Drawing.Point(171, 8);
        this.btnChangePassword.Name = "btnChangePassword";
        this.btnChangePassword.Size = new System.Drawing.Size(122, 28);
        this.btnChangePassword.TabIndex = 72;
        this.btnChangePassword.Text = "تغير كلمة المرور";
        this.btnChangePassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnChangePassword.UseVisualStyleBackColor = false;
        this.btnChangePassword.Visible = false;
        this.btnChangePassword.Click += new System.EventHandler(btnChangePassword_Click);
        this.lblUserName.AutoSize = true;
        this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.lblUserName.Location = new System.Drawing.Point(450, 16);
        this.lblUserName.Name = "lblUserName";
        this.lblUserName.Size = new System.Drawing.Size(72, 13);
        this.lblUserName.TabIndex = 1;
        this.lblUserName.Text = "اسم المستخدم";
        this.txtUserName.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtUserName.Location = new System.Drawing.Point(299, 12);
        this.txtUserName.Name = "txtUserName";
        this.txtUserName.Size = new System.Drawing.Size(144, 22);
        this.txtUserName.TabIndex = 0;
        this.cmbMnu.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.cmbMnu.Font = new System.Drawing.Font("Segoe UI", 10f);
        this.cmbMnu.FormattingEnabled = true;
        this.cmbMnu.Location = new System.Drawing.Point(299, 52);
        this.cmbMnu.Name = "cmbMnu";
        this.cmbMnu.Size = new System.Drawing.Size(146, 25);
        this.cmbMnu.TabIndex = 29;
        this.cmbMnu.SelectedValueChanged += new System.EventHandler(cmbMnu_SelectedValueChanged);
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Segoe UI", 18f);
        this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.label2.Location = new System.Drawing.Point(380, 8);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(256, 32);
        this.label2.TabIndex = 67;
        this.label2.Text = "المستخدمين والصلاحيات";
        this.flowLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.flowLayoutPanel3.Controls.Add(this.ckCanSaleUnderCost);
        this.flowLayoutPanel3.Controls.Add(this.ckCanSeeCost);
        this.flowLayoutPanel3.Controls.Add(this.ckCanChangeCost);
        this.flowLayoutPanel3.Controls.Add(this.ckObserver);
        this.flowLayoutPanel3.Controls.Add(this.ckChangeDate);
        this.flowLayoutPanel3.Controls.Add(this.ckChangeCompany);
        this.flowLayoutPanel3.Controls.Add(this.ckChangeMCNO);
        this.flowLayoutPanel3.Controls.Add(this.ckLimitAccStatment);
        this.flowLayoutPanel3.Controls.Add(this.ckRestrictWH);
        this.flowLayoutPanel3.Controls.Add(this.ckRestShift);
        this.flowLayoutPanel3.Controls.Add(this.ckDashBoard);
        this.flowLayoutPanel3.Controls.Add(this.ckItemHistory);
        this.flowLayoutPanel3.Controls.Add(this.ckCanSeeStock);
        this.flowLayoutPanel3.Controls.Add(this.ckAllowCreditSales);
        this.flowLayoutPanel3.Controls.Add(this.ckRestrictITMWH);
        this.flowLayoutPanel3.Location = new System.Drawing.Point(9, 18);
        this.flowLayoutPanel3.Name = "flowLayoutPanel3";
        this.flowLayoutPanel3.Size = new System.Drawing.Size(532, 97);
        this.flowLayoutPanel3.TabIndex = 0;
        this.ckCanSaleUnderCost.AutoSize = true;
        this.ckCanSaleUnderCost.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.ckCanSaleUnderCost.Location = new System.Drawing.Point(449, 3);
        this.ckCanSaleUnderCost.Name = "ckCanSaleUnderCost";
        this.ckCanSaleUnderCost.Size = new System.Drawing.Size(80, 17);
        this.ckCanSaleUnderCost.TabIndex = 10;
        this.ckCanSaleUnderCost.Text = "بيع بالتكلفة";
        this.ckCanSaleUnderCost.UseVisualStyleBackColor = true;
        this.ckCanSeeCost.AutoSize = true;
        this.ckCanSeeCost.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.ckCanSeeCost.Location = new System.Drawing.Point(360, 3);
        this.ckCanSeeCost.Name = "ckCanSeeCost";
        this.ckCanSeeCost.Size = new System.Drawing.Size(83, 17);
        this.ckCanSeeCost.TabIndex = 9;
        this.ckCanSeeCost.Text = "رؤية التكلفة";
        this.ckCanSeeCost.UseVisualStyleBackColor = true;
        this.ckCanChangeCost.AutoSize = true;
        this.ckCanChangeCost.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.ckCanChangeCost.Location = new System.Drawing.Point(256, 3);
        this.ckCanChangeCost.Name = "ckCanChangeCost";
        this.ckCanChangeCost.Size = new System.Drawing.Size(98, 17);
        this.ckCanChangeCost.TabIndex = 8;
        this.ckCanChangeCost.Text = "تغير سعر الشراء";
        this.ckCanChangeCost.UseVisualStyleBackColor = true;
        this.ckObserver.AutoSize = true;
        this.ckObserver.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.ckObserver.Location = new System.Drawing.Point(195, 3);
        this.ckObserver.Name = "ckObserver";
        this.ckObserver.Size = new System.Drawing.Size(55, 17);
        this.ckObserver.TabIndex = 11;
        this.ckObserver.Text = "مشرف";
        this.ckObserver.UseVisualStyleBackColor = true;
        this.ckChangeDate.AutoSize = true;
        this.ckChangeDate.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.ckChangeDate.Location = new System.Drawing.Point(76, 3);
        this.ckChangeDate.Name = "ckChangeDate";
        this.ckChangeDate.Size = new System.Drawing.Size(113, 17);
        this.ckChangeDate.TabIndex = 12;
        this.ckChangeDate.Text = "إمكانية تغير التاريخ";
        this.ckChangeDate.UseVisualStyleBackColor = true;
        this.ckChangeCompany.AutoSize = true;
        this.ckChangeCompany.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.ckChangeCompany.Location = new System.Drawing.Point(438, 26);
        this.ckChangeCompany.Name = "ckChangeCompany";
        this.ckChangeCompany.Size = new System.Drawing.Size(91, 17);
        this.ckChangeCompany.TabIndex = 13;
        this.ckChangeCompany.Text = "تغير المؤسسه";
        this.ckChangeCompany.UseVisualStyleBackColor = true;
        this.ckChangeMCNO.AutoSize = true;
        this.ckChangeMCNO.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.ckChangeMCNO.Location = new System.Drawing.Point(338, 26);
        this.ckChangeMCNO.Name = "ckChangeMCNO";
        this.ckChangeMCNO.Size = new System.Drawing.Size(94, 17);
        this.ckChangeMCNO.TabIndex = 14;
        this.ckChangeMCNO.Text = "تغير رقم الجهاز";
        this.ckChangeMCNO.UseVisualStyleBackColor = true;
        this.ckLimitAccStatment.AutoSize = true;
        this.ckLimitAccStatment.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.ckLimitAccStatment.Location = new System.Drawing.Point(182, 26);
        this.ckLimitAccStatment.Name = "ckLimitAccStatment";
        this.ckLimitAccStatment.Size = new System.Drawing.Size(150, 17);
        this.ckLimitAccStatment.TabIndex = 15;
        this.ckLimitAccStatment.Text = "تقيد كشوف الحساب العامة";
        this.ckLimitAccStatment.UseVisualStyleBackColor = true;
        this.ckRestrictWH.AutoSize = true;
        this.ckRestrictWH.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.ckRestrictWH.Location = new System.Drawing.Point(36, 26);
        this.ckRestrictWH.Name = "ckRestrictWH";
        this.ckRestrictWH.Size = new System.Drawing.Size(140, 17);
        this.ckRestrictWH.TabIndex = 16;
        this.ckRestrictWH.Text = "تقيد المستودع الإفتراضي";
        this.ckRestrictWH.UseVisualStyleBackColor = true;
        this.ckRestShift.AutoSize = true;
        this.ckRestShift.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.ckRestShift.Location = new System.Drawing.Point(412, 49);
        this.ckRestShift.Name = "ckRestShift";
        this.ckRestShift.Size = new System.Drawing.Size(117, 17);
        this.ckRestShift.TabIndex = 17;
        this.ckRestShift.Text = "تقيد بنظام الشفتات";
        this.ckRestShift.UseVisualStyleBackColor = true;
        this.ckDashBoard.AutoSize = true;
        this.ckDashBoard.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.ckDashBoard.Location = new System.Drawing.Point(335, 49);
        this.ckDashBoard.Name = "ckDashBoard";
        this.ckDashBoard.Size = new System.Drawing.Size(71, 17);
        this.ckDashBoard.TabIndex = 18;
        this.ckDashBoard.Text = "داش بورد";
        this.ckDashBoard.UseVisualStyleBackColor = true;
        this.ckItemHistory.AutoSize = true;
        this.ckItemHistory.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.ckItemHistory.Location = new System.Drawing.Point(217, 49);
        this.ckItemHistory.Name = "ckItemHistory";
        this.ckItemHistory.Size = new System.Drawing.Size(112, 17);
        this.ckItemHistory.TabIndex = 19;
        this.ckItemHistory.Text = "عرض حركة الصنف";
        this.ckItemHistory.UseVisualStyleBackColor = true;
        this.ckCanSeeStock.AutoSize = true;
        this.ckCanSeeStock.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.ckCanSeeStock.Location = new System.Drawing.Point(124, 49);
        this.ckCanSeeStock.Name = "ckCanSeeStock";
        this.ckCanSeeStock.Size = new System.Drawing.Size(87, 17);
        this.ckCanSeeStock.TabIndex = 20;
        this.ckCanSeeStock.Text = "رؤية الأرصدة";
        this.ckCanSeeStock.UseVisualStyleBackColor = true;
        this.ckAllowCreditSales.AutoSize = true;
        this.ckAllowCreditSales.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.ckAllowCreditSales.Location = new System.Drawing.Point(407, 72);
        this.ckAllowCreditSales.Name = "ckAllowCreditSales";
        this.ckAllowCreditSales.Size = new System.Drawing.Size(122, 17);
        this.ckAllowCreditSales.TabIndex = 21;
        this.ckAllowCreditSales.Text = "السماح للعملاء بالآجل";
        this.ttInfo.SetToolTip(this.ckAllowCreditSales, "فقط عند تفعيل خاصيه تحديد الحد الإئتماني للعملاء");
        this.ckAllowCreditSales.UseVisualStyleBackColor = true;
        this.gbPer.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.gbPer.Controls.Add(this.flowLayoutPanel3);
        this.gbPer.ForeColor = System.Drawing.Color.Maroon;
        this.gbPer.Location = new System.Drawing.Point(456, 321);
        this.gbPer.Name = "gbPer";
        this.gbPer.Size = new System.Drawing.Size(553, 121);
        this.gbPer.TabIndex = 14;
        this.gbPer.TabStop = false;
        this.gbPer.Text = "صلاحيات على النظام";
        this.tr.Interval = 3000;
        this.groupBox1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.groupBox1.Controls.Add(this.flowLayoutPanel1);
        this.groupBox1.Location = new System.Drawing.Point(15, 40);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(276, 40);
        this.groupBox1.TabIndex = 71;
        this.groupBox1.TabStop = false;
        this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.flowLayoutPanel1.Controls.Add(this.rdMainApp);
        this.flowLayoutPanel1.Controls.Add(this.rdResturents);
        this.flowLayoutPanel1.Controls.Add(this.rdPOS);
        this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 6);
        this.flowLayoutPanel1.Name = "flowLayoutPanel1";
        this.flowLayoutPanel1.Size = new System.Drawing.Size(264, 32);
        this.flowLayoutPanel1.TabIndex = 75;
        this.rdMainApp.AutoSize = true;
        this.rdMainApp.Checked = true;
        this.rdMainApp.ForeColor = System.Drawing.Color.Maroon;
        this.rdMainApp.Location = new System.Drawing.Point(207, 3);
        this.rdMainApp.Name = "rdMainApp";
        this.rdMainApp.Size = new System.Drawing.Size(54, 17);
        this.rdMainApp.TabIndex = 72;
        this.rdMainApp.TabStop = true;
        this.rdMainApp.Tag = "1";
        this.rdMainApp.Text = "النظام";
        this.rdMainApp.UseVisualStyleBackColor = true;
        this.rdMainApp.CheckedChanged += new System.EventHandler(ChangeApp);
        this.rdResturents.AutoSize = true;
        this.rdResturents.ForeColor = System.Drawing.Color.Maroon;
        this.rdResturents.Location = new System.Drawing.Point(139, 3);
        this.rdResturents.Name = "rdResturents";
        this.rdResturents.Size = new System.Drawing.Size(62, 17);
        this.rdResturents.TabIndex = 74;
        this.rdResturents.Tag = "3";
        this.rdResturents.Text = "المطاعم";
        this.rdResturents.UseVisualStyleBackColor = true;
        this.rdResturents.CheckedChanged += new System.EventHandler(ChangeApp);
        this.rdPOS.AutoSize = true;
        this.rdPOS.ForeColor = System.Drawing.Color.Maroon;
        this.rdPOS.Location = new System.Drawing.Point(62, 3);
        this.rdPOS.Name = "rdPOS";
        this.rdPOS.Size = new System.Drawing.Size(71, 17);
        this.rdPOS.TabIndex = 73;
        this.rdPOS.Tag = "2";
        this.rdPOS.Text = "نقاط البيع";
        this.rdPOS.UseVisualStyleBackColor = true;
        this.rdPOS.CheckedChanged += new System.EventHandler(ChangeApp);
        this.gbOthers.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.gbOthers.Controls.Add(this.btnClearWH);
        this.gbOthers.Controls.Add(this.btnClearAcc);
        this.gbOthers.Controls.Add(this.label7);
        this.gbOthers.Controls.Add(this.txtCommPer);
        this.gbOthers.Controls.Add(this.label6);
        this.gbOthers.Controls.Add(this.txtWHDesc);
        this.gbOthers.Controls.Add(this.txtWHNO);
        this.gbOthers.Controls.Add(this.label5);
        this.gbOthers.Controls.Add(this.txtBoxAccName);
        this.gbOthers.Controls.Add(this.txtBoxAccNo);
        this.gbOthers.Controls.Add(this.label4);
        this.gbOthers.Controls.Add(this.txtMCNO);
        this.gbOthers.Controls.Add(this.label3);
        this.gbOthers.Location = new System.Drawing.Point(456, 239);
        this.gbOthers.Name = "gbOthers";
        this.gbOthers.Size = new System.Drawing.Size(554, 80);
        this.gbOthers.TabIndex = 74;
        this.gbOthers.TabStop = false;
        this.btnClearWH.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
        this.btnClearWH.ForeColor = System.Drawing.Color.Maroon;
        this.btnClearWH.Image = ZalveRix.Properties.Resources.delete16;
        this.btnClearWH.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnClearWH.Location = new System.Drawing.Point(9, 44);
        this.btnClearWH.Name = "btnClearWH";
        this.btnClearWH.Size = new System.Drawing.Size(29, 28);
        this.btnClearWH.TabIndex = 75;
        this.btnClearWH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnClearWH.UseVisualStyleBackColor = false;
        this.btnClearWH.Click += new System.EventHandler(btnClearWH_Click);
        this.btnClearAcc.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
        this.btnClearAcc.ForeColor = System.Drawing.Color.Maroon;
        this.btnClearAcc.Image = ZalveRix.Properties.Resources.delete16;
        this.btnClearAcc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnClearAcc.Location = new System.Drawing.Point(9, 14);
        this.btnClearAcc.Name = "btnClearAcc";
        this.btnClearAcc.Size = new System.Drawing.Size(29, 28);
        this.btnClearAcc.TabIndex = 74;
        this.btnClearAcc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnClearAcc.UseVisualStyleBackColor = false;
        this.btnClearAcc.Click += new System.EventHandler(btnClearAcc_Click);
        this.label7.AutoSize = true;
        this.label7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.label7.Location = new System.Drawing.Point(373, 51);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(16, 13);
        this.label7.TabIndex = 16;
        this.label7.Text = "%";
        this.txtCommPer.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.txtCommPer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtCommPer.Location = new System.Drawing.Point(401, 47);
        this.txtCommPer.Name = "txtCommPer";
        this.txtCommPer.Size = new System.Drawing.Size(39, 22);
        this.txtCommPer.TabIndex = 15;
        this.txtCommPer.Text = "0";
        this.txtCommPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.label6.AutoSize = true;
        this.label6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.label6.Location = new System.Drawing.Point(446, 51);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(79, 13);
        this.label6.TabIndex = 14;
        this.label6.Text = "نسبة المبيعات :";
        this.txtWHDesc.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.txtWHDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtWHDesc.Location = new System.Drawing.Point(44, 47);
        this.txtWHDesc.Name = "txtWHDesc";
        this.txtWHDesc.ReadOnly = true;
        this.txtWHDesc.Size = new System.Drawing.Size(152, 22);
        this.txtWHDesc.TabIndex = 13;
        this.txtWHNO.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.txtWHNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtWHNO.Location = new System.Drawing.Point(203, 47);
        this.txtWHNO.Name = "txtWHNO";
        this.txtWHNO.Size = new System.Drawing.Size(49, 22);
        this.txtWHNO.TabIndex = 12;
        this.txtWHNO.KeyDown += new System.Windows.Forms.KeyEventHandler(txtWHNO_KeyDown);
        this.label5.AutoSize = true;
        this.label5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.label5.Location = new System.Drawing.Point(259, 53);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(57, 13);
        this.label5.TabIndex = 11;
        this.label5.Text = "المستودع :";
        this.txtBoxAccName.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.txtBoxAccName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtBoxAccName.Location = new System.Drawing.Point(44, 17);
        this.txtBoxAccName.Name = "txtBoxAccName";
        this.txtBoxAccName.ReadOnly = true;
        this.txtBoxAccName.Size = new System.Drawing.Size(152, 22);
        this.txtBoxAccName.TabIndex = 10;
        this.txtBoxAccNo.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.txtBoxAccNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtBoxAccNo.Location = new System.Drawing.Point(203, 17);
        this.txtBoxAccNo.Name = "txtBoxAccNo";
        this.txtBoxAccNo.Size = new System.Drawing.Size(86, 22);
        this.txtBoxAccNo.TabIndex = 9;
        this.txtBoxAccNo.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBoxAccNo_KeyDown);
        this.label4.AutoSize = true;
        this.label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.label4.Location = new System.Drawing.Point(296, 21);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(77, 13);
        this.label4.TabIndex = 8;
        this.label4.Text = "حساب النقدية :";
        this.txtMCNO.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
        this.txtMCNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtMCNO.Location = new System.Drawing.Point(401, 17);
        this.txtMCNO.Name = "txtMCNO";
        this.txtMCNO.Size = new System.Drawing.Size(67, 22);
        this.txtMCNO.TabIndex = 7;
        this.label3.AutoSize = true;
        this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.label3.Location = new System.Drawing.Point(474, 21);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(59, 13);
        this.label3.TabIndex = 6;
        this.label3.Text = "رقم الجهاز :";
        this.dgMenuPermisions.AllowUserToAddRows = false;
        this.dgMenuPermisions.AllowUserToDeleteRows = false;
        this.dgMenuPermisions.AllowUserToResizeColumns = false;
        this.dgMenuPermisions.AllowUserToResizeRows = false;
        this.dgMenuPermisions.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
        this.dgMenuPermisions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgMenuPermisions.EnableHeadersVisualStyles = false;
        this.dgMenuPermisions.GridColor = System.Drawing.Color.Black;
        this.dgMenuPermisions.Location = new System.Drawing.Point(15, 90);
        this.dgMenuPermisions.Name = "dgMenuPermisions";
        this.dgMenuPermisions.RowHeadersVisible = false;
        this.dgMenuPermisions.Size = new System.Drawing.Size(430, 376);
        this.dgMenuPermisions.TabIndex = 75;
        this.pnlControls.Controls.Add(this.btnNew);
        this.pnlControls.Controls.Add(this.btnEdit);
        this.pnlControls.Controls.Add(this.btnSave);
        this.pnlControls.Controls.Add(this.btnDelete);
        this.pnlControls.Controls.Add(this.btnSearch);
        this.pnlControls.Controls.Add(this.btnExit);
        this.pnlControls.Location = new System.Drawing.Point(452, 447);
        this.pnlControls.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.pnlControls.Name = "pnlControls";
        this.pnlControls.Size = new System.Drawing.Size(559, 36);
        this.pnlControls.TabIndex = 84;
        this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnNew.Font = new System.Drawing.Font("Segoe UI", 9f);
        this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnNew.Location = new System.Drawing.Point(464, 2);
        this.btnNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.btnNew.Name = "btnNew";
        this.btnNew.Size = new System.Drawing.Size(92, 28);
        this.btnNew.TabIndex = 14;
        this.btnNew.TabStop = false;
        this.btnNew.Tag = "New";
        this.btnNew.Text = "جديد F1";
        this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnNew.UseVisualStyleBackColor = false;
        this.btnNew.Click += new System.EventHandler(Do);
        this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 9f);
        this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnEdit.Location = new System.Drawing.Point(365, 2);
        this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.btnEdit.Name = "btnEdit";
        this.btnEdit.Size = new System.Drawing.Size(93, 28);
        this.btnEdit.TabIndex = 15;
        this.btnEdit.TabStop = false;
        this.btnEdit.Tag = "Edit";
        this.btnEdit.Text = "تعديل F3";
        this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnEdit.UseVisualStyleBackColor = false;
        this.btnEdit.Click += new System.EventHandler(Do);
        this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9f);
        this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnSave.Location = new System.Drawing.Point(275, 2);
        this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(84, 28);
        this.btnSave.TabIndex = 13;
        this.btnSave.TabStop = false;
        this.btnSave.Tag = "Save";
        this.btnSave.Text = "حفظ F2";
        this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnSave.UseVisualStyleBackColor = false;
        this.btnSave.Click += new System.EventHandler(Do);
        this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 9f);
        this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnDelete.Location = new System.Drawing.Point(181, 2);
        this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new System.Drawing.Size(88, 28);
        this.btnDelete.TabIndex = 18;
        this.btnDelete.TabStop = false;
        this.btnDelete.Tag = "Delete";
        this.btnDelete.Text = "حذف F11";
        this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnDelete.UseVisualStyleBackColor = false;
        this.btnDelete.Click += new System.EventHandler(Do);
        this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnSearch.Font = new System.Drawing.Font("Segoe UI", 9f);
        this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnSearch.Location = new System.Drawing.Point(97, 2);
        this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.btnSearch.Name = "btnSearch";
        this.btnSearch.Size = new System.Drawing.Size(78, 28);
        this.btnSearch.TabIndex = 17;
        this.btnSearch.TabStop = false;
        this.btnSearch.Tag = "Search";
        this.btnSearch.Text = "بحث F7";
        this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnSearch.UseVisualStyleBackColor = false;
        this.btnSearch.Click += new System.EventHandler(Do);
        this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnExit.Font = new System.Drawing.Font("Segoe UI", 9f);
        this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnExit.Location = new System.Drawing.Point(7, 2);
        this.btnExit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(84, 28);
        this.btnExit.TabIndex = 16;
        this.btnExit.TabStop = false;
        this.btnExit.Tag = "Exit";
        this.btnExit.Text = "خروج Esc";
        this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnExit.UseVisualStyleBackColor = false;
        this.btnExit.Click += new System.EventHandler(Do);
        this.ckRestrictITMWH.AutoSize = true;
        this.ckRestrictITMWH.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.ckRestrictITMWH.Location = new System.Drawing.Point(227, 72);
        this.ckRestrictITMWH.Name = "ckRestrictITMWH";
        this.ckRestrictITMWH.Size = new System.Drawing.Size(174, 17);
        this.ckRestrictITMWH.TabIndex = 22;
        this.ckRestrictITMWH.Text = "تقيد البحث بالمستودع الإفتراضي";
        this.ttInfo.SetToolTip(this.ckRestrictITMWH, "تقيد المستخدم في بالبحث داخل المستودع الإفتراضي له ");
        this.ckRestrictITMWH.UseVisualStyleBackColor = true;
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.SystemColors.Control;
        this.ClientSize = new System.Drawing.Size(1014, 514);
        base.Controls.Add(this.pnlControls);
        base.Controls.Add(this.dgMenuPermisions);
        base.Controls.Add(this.gbOthers);
        base.Controls.Add(this.groupBox1);
        base.Controls.Add(this.gbPer);
        base.Controls.Add(this.label2);
        base.Controls.Add(this.cmbMnu);
        base.Controls.Add(this.gbGeneralInfo);
        base.Controls.Add(this.gbLoginInfo);
        this.Font = new System.Drawing.Font("Segoe UI", 8f);
        base.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
        base.MinimumSize = new System.Drawing.Size(1014, 497);
        base.Name = "frmUsers";
        this.Text = "المستخدمين";
        base.Load += new System.EventHandler(frmUsers_Load);
        base.KeyDown += new System.Windows.Forms.KeyEventHandler(frmUsers_KeyDown);
        base.Controls.SetChildIndex(this.gbLoginInfo, 0);
        base.Controls.SetChildIndex(this.gbGeneralInfo, 0);
        base.Controls.SetChildIndex(this.cmbMnu, 0);
        base.Controls.SetChildIndex(this.label2, 0);
        base.Controls.SetChildIndex(this.gbPer, 0);
        base.Controls.SetChildIndex(this.groupBox1, 0);
        base.Controls.SetChildIndex(this.gbOthers, 0);
        base.Controls.SetChildIndex(this.dgMenuPermisions, 0);
        base.Controls.SetChildIndex(this.pnlControls, 0);
        this.gbGeneralInfo.ResumeLayout(false);
        this.gbGeneralInfo.PerformLayout();
        this.gbLoginInfo.ResumeLayout(false);
        this.gbLoginInfo.PerformLayout();
        this.pnlPassword.ResumeLayout(false);
        this.pnlPassword.PerformLayout();
        this.flowLayoutPanel3.ResumeLayout(false);
        this.flowLayoutPanel3.PerformLayout();
        this.gbPer.ResumeLayout(false);
        this.groupBox1.ResumeLayout(false);
        this.flowLayoutPanel1.ResumeLayout(false);
        this.flowLayoutPanel1.PerformLayout();
        this.gbOthers.ResumeLayout(false);
        this.gbOthers.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.dgMenuPermisions).EndInit();
        this.pnlControls.ResumeLayout(false);
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
