/*
 * Runs an item card window for creating, viewing, editing, deleting, searching, paging through and
 * label-printing one inventory item, together with its priced add-ons and its component items.
 * Toolbar buttons and function keys route into the F-prefixed methods. Each of those first checks
 * a permission flag set at load and the Enabled state of its button, which ButtonsState switches
 * between new, modify and view modes. Fill_Info copies one item's data row into the controls and
 * into itmObj. FSave copies the controls back into itmObj and inserts or updates it through the
 * data layer, then saves the component list. itmObj.ID, Form_Operation and the _Old_* fields carry
 * state between loading and saving; the _Old_* values also decide whether price and description
 * change logs are written. Label printing runs through a PrintDocument whose page events read the
 * copy count and label object that FPrint sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DBL.Printing.Lables;
using ZalveRix.DB;
using ZalveRix.GUI.Items;
using ZalveRix.PrintingSetting;
using ZalveRix.Properties;
using DBL;
using DBL.Scale;
using DBL.Tools;
using Entity;
using Entity.Printing;
using ZalveRix.Theme;
using AppSetting = DBL.AppSetting;

namespace ZalveRix.Items
{
    /// <summary>
    /// Window class built on BaseForm; one constructor opens it empty and the other opens it
    /// already showing an item chosen by ID.
    /// </summary>
    public class frmAddItem : BaseForm
    {

        /// <summary>
        /// Label layout object loaded by class name in FPrint; the BeginPrint and PrintPage
        /// handlers call into it, so those events only work after FPrint has assigned it.
        /// </summary>
        DBL.Printing.Lables.cPrintLable lable;

        /// <summary>
        /// Description as last loaded or saved. FSave compares it with the trimmed description box
        /// to decide whether Add_Desc_Log runs, and Add_Desc_Log records it as the old value.
        /// </summary>
        string _Old_Desc = "";
        /// <summary>
        /// Message texts used by the dialogs below. Set_Arabic writes the same texts again, and
        /// ChageLanguage swaps in English texts when the user language is 'E'.
        /// </summary>
        string msg1 = "لا يمكن تغير البيانات";
        string msg2 = "لا تملك صلاحية كافية";
        string msg3 = "لا يمكن إستخدام هذا الكود بسبب استخدمه من قبل لصنف آخر";
        string msg4 = "عفوا";
        string msg5 = "الرجاء تحديد صنف لطباعة";
        string msg6 = "سوف تقوم بحذف هذا الصنف";
        string msg7 = "هل انت متأكد";
        string msg8 = "لا يمكن حذف هذا الصنف لوجود عمليات متعلقة";
        string msgItemCode = "لا يمكن تغير كود الصنف لوجود عمليات سابقة";
        string strAskToClose = "سوف تقوم بإغلاق هذا الإطار";

        /// <summary>
        /// Print options returned by the barcode quantity dialog in FPrint and passed to the
        /// label's Print call on each page.
        /// </summary>
        bool Print_Desc = false;
        /// <summary>
        /// Full path of an image picked by double-clicking the picture box. A non-blank path makes
        /// FSave read that file's bytes into ItemPic. ClearForm clears it, and so does an oversize
        /// or unreadable file.
        /// </summary>
        string LogoPath = "";

        cDB dbObj = new cDB();
        /// <summary>
        /// Item data access used for item info, units, code checks, navigation, deletion and the
        /// price and description logs.
        /// </summary>
        cDbItemsOperations dbItems = new cDbItemsOperations();
        /// <summary>
        /// Used only by Fill_Info to read the current stock quantity of the loaded item.
        /// </summary>
        cItemQty dbQty = new cItemQty();
        cComponyInfo cpInfo = new cComponyInfo();
        cSettings stnObj = new cSettings();

        cSettings dbSetting = new ZalveRix.DB.cSettings();
        /// <summary>
        /// The item being shown or edited. ID 0 means no stored item, so FSave inserts it; any
        /// other value makes FSave update it. Several handlers test ID &gt; 0 to mean an item is
        /// loaded.
        /// </summary>
        public item itmObj = new item();

        /// <summary>
        /// Data object that stores itmObj: Save returns the new ID on insert and is reused on
        /// update, and it also writes the online IDs and the manual cost.
        /// </summary>
        DAL.Item itmDAL = new DAL.Item();

        #region Premission

        /// <summary>
        /// Provides the supplier list that Fill_Supplier binds to the supplier combo box.
        /// </summary>
        cAccounts dbAcc = new cAccounts();
        /// <summary>
        /// Permission flags filled by Verify_Permission through ref parameters. They start false,
        /// so no save, edit, delete or print action is allowed until verification sets them.
        /// </summary>
        bool CanSave = false;
        bool CanEdit = false;
        bool CanDelete = false;
        bool CanPrint = false;
        bool CanSearch = false;

        #endregion


        /// <summary>
        /// ID of the chosen supplier, 0 when none. Fill_Info, the supplier list dialog and the
        /// clear button set it, and FSave copies it into itmObj.Sup_ID.
        /// </summary>
        int Sup_ID = 0;
        /// <summary>
        /// Mirrors itmObj.ID after a load or insert; ClearForm resets it to 0.
        /// </summary>
        int Item_ID = 0;
        /// <summary>
        /// Group of the item, set by Fill_Info or the group picker. FSave stores it,
        /// SuggestItemCode uses it when codes are numbered per group, and the online upload looks
        /// up the group's online category with it.
        /// </summary>
        int Group_ID = 0;
        /// <summary>
        /// Follows the quantity alarm check box; FSave reads the check box itself.
        /// </summary>
        bool UQtyAlarm = false;
        /// <summary>
        /// Current mode: 'N' while creating, 'M' while modifying, ' ' otherwise. Cancel_Form acts
        /// only in 'N' or 'M'.
        /// </summary>
        char Form_Operation = ' ';

        /// <summary>
        /// Code as last loaded or saved. FSave compares the code box against it to detect a code
        /// change, and a change is refused when the item already has operations.
        /// </summary>
        string _Old_Item_Code = "";
        /// <summary>
        /// Sales and minimum prices as last loaded or saved. After an update FSave writes a price
        /// log only when one of them differs from the new values.
        /// </summary>
        decimal _Old_SPrice = 0;
        decimal _Old_MSPrice = 0;
        /// <summary>
        /// Record pointer for the first, back, next and last buttons. Only those handlers change
        /// it; loading from search or the constructor leaves it as it was.
        /// </summary>
        int Curr_ID = 0;
        int Tmp_ID = 0;
        /// <summary>
        /// Number of label copies chosen in FPrint; pdLable_PrintPage compares the page counter
        /// against it.
        /// </summary>
        int LBL_QTY = 0;
        bool Print_Price = false;
        /// <summary>
        /// Helper whose lblMsg is pointed at the status strip label at load, so its done,
        /// not-authorised and plain messages show in the status strip.
        /// </summary>
        DBL.Tools.cTools TooObj = new DBL.Tools.cTools();

        // global object
        DBL.Printing.cPrinterSettings printingDBL = new DBL.Printing.cPrinterSettings();
        /// <summary>
        /// Printer filter for the label printer list. frmItem_Load sets its document type and this
        /// PC's ID before FPrint lists printers with it.
        /// </summary>
        Entity.Printing.cPrinterSettings PrinterSettings = new Entity.Printing.cPrinterSettings();

        /// <summary>
        /// Opens the window empty. Supplier and unit lists are bound before Prepare_Form disables
        /// the inputs and leaves New, Search and Print enabled.
        /// </summary>
        public frmAddItem()
        {
            InitializeComponent();
            Fill_Supplier();
            FillUnits();
            Set_Arabic();
            Prepare_Form();
        }
        /// <summary>
        /// Language code read once when the window is created. FillUnits and the group name lookup
        /// in Fill_Info pass it along.
        /// </summary>
        char Lang = cUserCookie.Lang;
        string ShopName = "";
        /// <summary>
        /// Second helper instance, used only by ValedateForm to check required controls.
        /// </summary>
        private DBL.Tools.cTools _TooObj = new DBL.Tools.cTools();
        PrintingSetting.cPageDisplay ps = new ZalveRix.PrintingSetting.cPageDisplay();
        DBL.Printing.cPrinterSettings printObj = new DBL.Printing.cPrinterSettings();
        /// <summary>
        /// Opens the window on an existing item. Prepare_Form runs before Fill_Info, so the
        /// view-mode buttons set by Fill_Info are the ones that stay. The inputs remain disabled
        /// until Edit is pressed.
        /// </summary>
        public frmAddItem(int Item_ID)
        {
            InitializeComponent();
            Set_Arabic();
            Prepare_Form();
            Fill_Supplier();
            FillUnits();
            Fill_Info(Item_ID);

            btnEdit.Enabled = true;
        }


        private void btnAdd_Click(object sender, EventArgs e)
        {
            FNew();
        }

        /// <summary>
        /// Builds an error count from required-field checks and the price and scale-code rules. It
        /// returns true only when the count is 0. Offending boxes are painted with the error
        /// background and passing ones are reset.
        /// </summary>
        private bool ValedateForm()
        {
            int Error_Cnt = 0;

            // Each Validate_Control call adds its returned count to Error_Cnt.
            Error_Cnt += _TooObj.Validate_Control(this.txtItemCode);

            Error_Cnt += _TooObj.Validate_Control(this.txtDescriptions);
           
            Error_Cnt += _TooObj.Validate_Control(this.txtSalesPrice);
            Error_Cnt += _TooObj.Validate_Control(this.txtItemCode);

            decimal MinPrice = 0;
            decimal SalesPrice = 0;
            decimal AVGPrice = 0;

            // A blank box counts as 0, and text TryParse rejects also leaves 0.
            if (txtMinPrice.Text.Trim() != "")
                decimal.TryParse(txtMinPrice.Text, out MinPrice);
            else
                MinPrice = 0;

            if (txtSalesPrice.Text.Trim() != "")
                decimal.TryParse(txtSalesPrice.Text, out SalesPrice);
            else
                SalesPrice = 0;

            // This field uses decimal.Parse instead of TryParse, so text that does not parse
            // throws. The default number style accepts the group separators that Fill_Info's "n"
            // format writes, such as "1,234.50".
            if (txtAvgPrice.Text.Trim() != "")
                AVGPrice = decimal.Parse(txtAvgPrice.Text);
            else
                AVGPrice = 0;


            bool resut = false;
            // When the user may not sell under cost, both the sales price and the minimum price
            // must be strictly above the average purchase price. Example: average 10, sales 12,
            // minimum 10 fails because 10 <= 10; minimum 11 passes.
            if (!cUserCookie.UserObj.CanSaleUnderCost)
            {
                if (SalesPrice <= AVGPrice || MinPrice <= AVGPrice)
                    resut = false;
                else
                    resut = true;
            }
            else
                resut = true;


            // A minimum price above the sales price also fails; for example, sales 12 with minimum
            // 15. Either failure paints both price boxes and adds a single error.
            if (MinPrice > SalesPrice || !resut)
            {

                txtSalesPrice.BackColor = AppTheme.ErrorBg;
                txtMinPrice.BackColor = AppTheme.ErrorBg;
                Error_Cnt++;

            }
            else
            {
                txtSalesPrice.BackColor = AppTheme.MutedBack;
                txtMinPrice.BackColor = AppTheme.MutedBack;
            }

            // Scale items need a code whose trimmed length equals the length in the configured
            // scale code structure. For example, with a configured length of 5, "1234" is rejected
            // and "12345" is accepted.
            if (ckScale.Checked)
            {
                SCALECODE scInfo = DBL.Scale.Tools.getCodeStructure();
                if (txtItemCode.Text.Trim().Length != scInfo.CODECLENTH)
                {
                    txtItemCode.BackColor = AppTheme.ErrorBg;
                    Error_Cnt++;
                }
                else
                    txtItemCode.BackColor = AppTheme.MutedBack;

            }


            if (Error_Cnt == 0)
                return true;
            else
                return false;
        }

        private void txtSalesPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks any key that is not a digit or control key, so this handler lets no decimal
            // point through.
            if (!((Char.IsDigit(e.KeyChar)) || (Char.IsControl(e.KeyChar))))
            {
                e.Handled = true;
                txtSalesPrice.Focus();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            FEdit();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            FSave();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            FSearch();
        }

        #region Toolbar Buttons

        /// <summary>
        /// Sets which toolbar buttons are usable for a mode. FSave, FEdit and FPrint check these
        /// Enabled states, so this switch also decides which actions run from the function keys.
        /// 'N' allows only Save and shows the last-code labels. 'S' (viewing) allows everything but
        /// Save. 'M' (modifying) allows everything but New and Edit. 'D' changes nothing, and any
        /// other value allows New, Search and Print.
        /// </summary>
        private void ButtonsState(char Form_Operation)
        {
            switch (Form_Operation)
            {
                case 'N':// شاشة الإضافة 
                    btnNew.Enabled = false;
                    btnSave.Enabled = true;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                    btnSearch.Enabled = false;
                    btnPrint.Enabled = false;

                    ttlblLastCode.Visible = true;
                    ttCode.Visible = true;

                    break;
                case 'D': // حالة الحذف

                    break;
                case 'S': // حالة العرض بدون التعديل
                    btnNew.Enabled = true;
                    btnSave.Enabled = false;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnSearch.Enabled = true;
                    btnPrint.Enabled = true;
                    break;
                case 'M': // حالة التعديل 
                    btnNew.Enabled = false;
                    btnSave.Enabled = true;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = true;
                    btnSearch.Enabled = true;
                    btnPrint.Enabled = true;
                    break;
                default:
                    btnNew.Enabled = true;
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                    btnSearch.Enabled = true;
                    btnPrint.Enabled = true;
                    break;
            }
        }

        #endregion

        private void btnNew_Click(object sender, EventArgs e)
        {
            FNew();

        }

        /// <summary>
        /// Switches the editable inputs on the general, settings, components and other tabs
        /// together. txtPiece stays disabled whatever State is. txtGroup is not touched here, so
        /// the group can only be set through the group picker.
        /// </summary>
        private void Form_Controls(bool State)
        {
            txtItemCode.Enabled = State;
            txtNote.Enabled = State;
            txtSalesPrice.Enabled = State;
            txtDescriptions.Enabled = State;
            txtEnDesc.Enabled = State;
            txtRegNo.Enabled=State;
            txtHSPrice.Enabled = State;
            txtHSMPrice.Enabled = State;
            cmbUnit.Enabled = State;
            btnGroupSearch.Enabled = State;
            ckQtyAlarm.Enabled = State;
            txtMinQty.Enabled = State;
            txtPiece.Enabled = false;
            txtMinPrice.Enabled = State;
            txtCost.Enabled = State;
            cmbSupplier.Enabled=State;
            btnSupClear.Enabled=State;
            btnSupClear.Enabled=State;
            btnSupList.Enabled=State;
            ckService.Enabled = State;
            ckScale.Enabled = State;
            gbOptions.Enabled = State;
            gbPicture.Enabled = State;
            gbAddtions.Enabled = State;
            gbSubItems.Enabled = State;
        }

        /// <summary>
        /// Returns the window to an empty item. Setting itmObj.ID to 0 makes the next save insert a
        /// new item. Fresh additions and component lists are created and rebound so the grids drop
        /// the previous item's rows.
        /// </summary>
        private void ClearForm()
        {
            // Resets the mode to idle; FNew sets 'N' only after calling this, so the order there
            // matters.
            Form_Operation = ' ';
           lblVATPRIC.Text = "00.00";
            itmObj.ID = 0;
            txtItemCode.Text = "";
            txtNote.Text = "";
            txtSalesPrice.Text = "0.0";
            txtMinPrice.Text = "0.0";
            txtDescriptions.Text = "";
            txtEnDesc.Text = "";
            txtRegNo.Text = "";
            txtHSMPrice.Text = "0.0";
            txtHSPrice.Text = "0.0";
            txtCost.Text = "0";
            txtLastPrice.Text = "0.0";
            txtQty.Text = "0";
            txtAvgPrice.Text = "0.0";
            txtMinQty.Text = "0";
            ckQtyAlarm.Checked = false;
            gbQtyAlarm.Enabled = false;
            Item_ID = 0;

            ttCode.Text = "00000";
            ttlblLastCode.Visible = false;
            ttCode.Visible = false;
            cmbSupplier.SelectedIndex = -1;
            Sup_ID = 0;

            btnNewCode.Visible = false;

            // When every item must carry VAT, the VAT box is locked on. Otherwise it keeps
            // whatever state it had.
            if (DBL.VAT.VATOBJ.ALLITMVAT)
            {
                ckISVAT.Enabled = false;
                ckISVAT.Checked = true;
            }
            // The tax box is always unchecked here and can be edited only when the tax setting is
            // on.
            if (DBL.TAX.get().ISTAX)
            {
                ckTAX1.Enabled = true;
                ckTAX1.Checked = false;
            }
            else {
                ckTAX1.Enabled = false;
                ckTAX1.Checked = false;
            }

            LogoPath = "";

            ptrItemImage.Image = null;

            // A new list instance, so rows of the previous item cannot be saved again against the
            // next one.
            AddList = new List<ItemsAddtions>();
            SelectedItemAddtions = null;
            txtAddtionsAr.Text = "";
            txtAddtionsEn.Text = "";
            txtAddtionsPrice.Text = "";
            ckProductionItem.Checked = false;
            DisplyAddList();

            _SubItem = null;
            _SubItemList = new List<SubItems>();
            Display_SubItems();


        }

        /// <summary>
        /// Runs when the window is shown. It routes helper messages to the status strip, checks
        /// permissions, which can close the window, prepares the printer filter and shows or hides
        /// optional panels from the settings.
        /// </summary>
        private void frmItem_Load(object sender, EventArgs e)
        {
            TooObj.lblMsg = lblMessage;
            #region Getting shop name

            // Any error while reading the company name is swallowed and ShopName stays "".
            try
            {
                ShopName = cpInfo.getArName;
            }
            catch (Exception ex1)
            {

            }
            #endregion

            Verify_Permission();
            PrinterSettings.PrDcTyID = 2;
            PrinterSettings.PCID = cUserCookie.PCID;

            // The VAT panel shows the price with VAT added, so it appears only when VAT is on and
            // sales prices are entered without VAT.
            if (DBL.VAT.VATOBJ.ISVAT)
            {
                if (!AppSetting.SalesPriceIncVAT)
                    pnlVAT.Visible = true;
                else
                    pnlVAT.Visible = false;
            }
            else
                pnlVAT.Visible = false;

            // Registration number and QR lookup appear only in pharmacy mode.
            pnlRegNo.Visible = AppSetting.isPharma;
            btnExQR.Visible=AppSetting.isPharma;

            // The manual cost box is shown only when the manual item cost setting is on; FSave and
            // Fill_Info also check that setting before using it.
            if (AppSetting.itmMnCst)
                pnlMnCost.Visible = true;
            else
                pnlMnCost.Visible = false;
        }

        /// <summary>
        /// Binds the accounts returned for argument 1 to the supplier combo, showing Account_Name
        /// and returning Account_ID as the selected value.
        /// </summary>
        private void Fill_Supplier()
        {
            cmbSupplier.DataSource = dbAcc.lstAccountByDesc(1);
            cmbSupplier.DisplayMember = "Account_Name";
            cmbSupplier.ValueMember = "Account_ID";
        }

        private void Prepare_Form()
        {
            Form_Controls(false);
            ButtonsState(' ');
        }

        /// <summary>
        /// Binds the unit table from GetUnits. The value member is the ID column and the display
        /// text comes from the table's second column, whatever it is named. Both are set only when
        /// the table has rows.
        /// </summary>
        private void FillUnits()
        {
            DataTable dt = dbItems.GetUnits(true,Lang);
            cmbUnit.DataSource = dt;

            if (cmbUnit.Items.Count > 0)
            {
                cmbUnit.ValueMember = "ID";

                cmbUnit.DisplayMember = dt.Columns[1].ColumnName;

            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            FPrint();

        }


        /// <summary>
        /// Loads one item into the controls when ItemID &gt; 0, reading from the first row
        /// GetItemInfo returns. It sets view mode and then fills the prices, flags, picture,
        /// additions and components. Text cells go through TryParse where possible, so empty cells
        /// become 0 or false.
        /// </summary>
        private void Fill_Info(int ItemID)
        {
            if (ItemID > 0)
            {
                decimal HP;
                decimal MHP;
                DataTable dtItem = dbItems.GetItemInfo(ItemID);
                // Only the ID, the online IDs and the picture bytes are written to itmObj here.
                // The rest of itmObj is filled from the controls in FSave.
                itmObj.ID = ItemID;
                Item_ID = ItemID;

                this.ButtonsState('S');
                _Old_Item_Code = dtItem.Rows[0]["ItemCode"].ToString();
                txtItemCode.Text = _Old_Item_Code;
                // int.Parse throws when the group cell is empty or not numeric.
                this.Group_ID = int.Parse(dtItem.Rows[0]["GroupID"].ToString());
                cItemGroup grp = new cItemGroup();
                this.txtGroup.Text = grp.getGroupName(this.Group_ID, Lang);
                _Old_Desc = dtItem.Rows[0]["ItemDescription"].ToString();

                txtDescriptions.Text = _Old_Desc;
                txtEnDesc.Text = dtItem.Rows[0]["ItemDescription_En"].ToString();
                txtNote.Text = dtItem.Rows[0]["ItemNote"].ToString();
                // Selecting by the raw cell value picks the unit whose ID matches it.
                cmbUnit.SelectedValue = dtItem.Rows[0]["UnitID"];

                decimal.TryParse(dtItem.Rows[0]["SalesPrice"].ToString(), out this._Old_SPrice);
                decimal.TryParse(dtItem.Rows[0]["MinPrice"].ToString(),  out this._Old_MSPrice);
                decimal.TryParse(dtItem.Rows[0]["HSPrice"].ToString(),   out HP);
                decimal.TryParse(dtItem.Rows[0]["HMPrice"].ToString(), out MHP);

                // The sales price is written before the minimum price on purpose: its TextChanged
                // handler copies it into the minimum box, and the next line then puts the stored
                // minimum back.
                txtSalesPrice.Text = this._Old_SPrice.ToString();
                txtMinPrice.Text = this._Old_MSPrice.ToString();
                txtHSPrice.Text = HP.ToString();
                txtHSMPrice.Text = MHP.ToString();
                txtMinQty.Text = dtItem.Rows[0]["ItemMinQty"].ToString();
                txtPiece.Text = dtItem.Rows[0]["QtyinUnite"].ToString();
                // bool.Parse accepts only "True" or "False" here, so any other cell text throws.
                ckQtyAlarm.Checked = bool.Parse(dtItem.Rows[0]["UQtyAlarm"].ToString());

                decimal LastCost = 0;
                decimal AVGPrice = 0;
                decimal.TryParse(dtItem.Rows[0]["ItemLastCost"].ToString(), out LastCost);
                decimal.TryParse(dtItem.Rows[0]["ItemBPrice"].ToString(),   out AVGPrice);


                // The "n" format adds group separators and two decimals; for example, 1234.5
                // becomes "1,234.50" in an English culture.
                txtLastPrice.Text = LastCost.ToString("n");
                txtAvgPrice.Text = AVGPrice.ToString("n");
                // Stock quantity rounded to 2 decimals; for example, 3.456 shows as 3.46.
                txtQty.Text = Math.Round(dbQty.GetItemQty(ItemID), 2).ToString();

                // With manual cost on, the cost box starts at the average purchase price so that
                // saving unchanged keeps the same cost.
                if (AppSetting.itmMnCst)
                    txtCost.Text = AVGPrice.ToString("n");
                else
                    txtCost.Text = "0";
                
                // A missing or non-numeric supplier cell makes int.Parse throw, and the catch
                // leaves no supplier selected.
                try
                {
                    Sup_ID = int.Parse(dtItem.Rows[0]["Sup_ID"].ToString());
                    cmbSupplier.SelectedValue = Sup_ID;
                }
                catch
                {
                    Sup_ID = 0;
                    cmbSupplier.SelectedIndex = -1;
                }

                // Each flag uses TryParse on the cell text, so an empty cell leaves the box
                // unchecked.
                bool isSer = false; bool.TryParse(dtItem.Rows[0]["isService"].ToString(), out isSer);
                ckService.Checked = isSer;

                bool Sc = false; bool.TryParse(dtItem.Rows[0]["Scale"].ToString(), out Sc);
                ckScale.Checked = Sc;

                bool Vat = false; bool.TryParse(dtItem.Rows[0]["ISVAT"].ToString(), out Vat);
                ckISVAT.Checked = Vat;

                bool lk = false; bool.TryParse(dtItem.Rows[0]["LK"].ToString(), out lk);
                ckLK.Checked = lk;

                txtBarcode.Text = dtItem.Rows[0]["BARCODE"].ToString();
              

                // A non-zero TAX1 value checks the tax box; an empty or non-numeric cell leaves 0,
                // which unchecks it.
                int tobbcoSt=0; 
                if (dtItem.Rows[0]["TAX1"] != null)
                    int.TryParse(dtItem.Rows[0]["TAX1"].ToString(), out tobbcoSt);
                if (tobbcoSt == 0)
                    ckTAX1.Checked = false;
                else
                    ckTAX1.Checked = true;

                if (dtItem.Rows[0]["RegisterNO"]!=null)
                    txtRegNo.Text = dtItem.Rows[0]["RegisterNO"].ToString();
                else
                    txtRegNo.Text="";

                bool iOnline = false;
                    bool.TryParse(dtItem.Rows[0]["isOnline"].ToString(),out iOnline);
                ckOnline.Checked = iOnline;

                int onlineID = 0;
                int.TryParse(dtItem.Rows[0]["Online_ID"].ToString(), out onlineID);
                itmObj.Online_ID = onlineID;

                int pic_onlineID = 0;
                int.TryParse(dtItem.Rows[0]["Online_Pic_ID"].ToString(), out pic_onlineID);
                itmObj.Online_Pic_ID = pic_onlineID;

                // The cell is cast to a byte array when its text is not empty. The bytes stay on
                // itmObj, so saving without picking a new file keeps the stored picture.
                if (dtItem.Rows[0]["ItemPic"] != null && dtItem.Rows[0]["ItemPic"].ToString() != "")
                {

                    byte[] imgData = (byte[])dtItem.Rows[0]["ItemPic"];
                    if (imgData != null && imgData.Length > 0)
                    {
                        itmObj.ItemPic = imgData;

                        // Image.FromStream needs its stream to stay open for as long as the image
                        // is used, so the MemoryStream is left undisposed.
                        ptrItemImage.Image = Image.FromStream(new System.IO.MemoryStream(imgData));
                    }
                    else
                    {
                        ptrItemImage.Image = null;
                    }
                }
                else
                {
                    ptrItemImage.Image = null;
                }

                bool isPItem = false;
                bool.TryParse(dtItem.Rows[0]["IsProductionItem"].ToString(), out isPItem);
                ckProductionItem.Checked = isPItem;

                // Both loaders read itmObj.ID, which was set at the top of this method.
                Fill_Addtional();
                Fill_SubItems();
            }
        }

        private void txtDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((Char.IsDigit(e.KeyChar)) || (Char.IsControl(e.KeyChar))))
                e.Handled = true;
        }
       
        private void txtDiscount_Leave(object sender, EventArgs e)
        {
        }

        private void txtMinQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // IsNumber also passes numeric characters that are not decimal digits, such as '½',
            // unlike the IsDigit checks elsewhere.
            if (!((Char.IsNumber(e.KeyChar)) || (Char.IsControl(e.KeyChar))))
                e.Handled = true;

        }

        /// <summary>
        /// Enables the minimum quantity box only while the alarm is ticked.
        /// </summary>
        private void ckQtyAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (ckQtyAlarm.Checked)
            {
                gbQtyAlarm.Enabled = true;
                UQtyAlarm = true;
            }
            else
            {
                gbQtyAlarm.Enabled = false;
                UQtyAlarm = false;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            FDelete();
        }

        /// <summary>
        /// Acts only while creating or modifying. It clears the whole window, including a loaded
        /// item, so after cancelling an edit no item is shown until one is loaded again.
        /// </summary>
        private void Cancel_Form()
        {
            if (btnCancel.Enabled && (Form_Operation == 'N' || Form_Operation == 'M'))
            {
                this.Form_Operation = ' ';
                ClearForm();
                Form_Controls(false);
                ButtonsState(' ');
            }
        }

        /// <summary>
        /// Opens the group list. With no group chosen the previous group is kept. A code is
        /// suggested only for an unsaved item with a group, because per-group numbering depends on
        /// it.
        /// </summary>
        private void btnGroupSearch_Click(object sender, EventArgs e)
        {
            GUI.Groups.List lst = new GUI.Groups.List();
            lst.ShowDialog();
            if (lst.SelectedGroup?.ID > 0)
            {
                txtGroup.Text = lst.SelectedGroup.ItemGroupName;
                Group_ID = lst.SelectedGroup.ID;
            }
            if (Group_ID > 0 && itmObj.ID == 0)
                SuggestItemCode();
            
        }

        /// <summary>
        /// Works per keystroke on the sales and minimum price boxes: digits, control keys and '.'
        /// get through. Whether the whole text is a number is left to the TryParse calls that read
        /// it.
        /// </summary>
        private void PriceValidate(object sender, KeyPressEventArgs e)
        {

            if (!((Char.IsDigit(e.KeyChar)) || (Char.IsControl(e.KeyChar)) || (e.KeyChar == '.')))
                e.Handled = true;
        }

        private void btnItemSearch_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The window has KeyPreview on, so these function keys reach it before the focused
        /// control. F5, F6, F9 and F10 do nothing at this level; F5 still reaches the component
        /// code box's own handler.
        /// </summary>
        private void frmAddItem_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    FNew();
                    break;
                case Keys.F2:
                    FSave();
                    break;
                case Keys.F3:
                    FEdit();
                    break;
                case Keys.F4:
                    Cancel_Form();
                    break;
                case Keys.F7:
                    FSearch();
                    break;
                case Keys.F8:
                    FPrint();
                    break;
                case Keys.F11:
                    FDelete();
                    break;
                case Keys.Escape:
                    FClose();
                    break;
                case Keys.F5:

                    break;
                case Keys.F6:

                    break;
                case Keys.F9:

                    break;
                case Keys.F10:
                    break;
            }
        }

        /// <summary>
        /// Wired to the additional barcode button. It opens the barcode dialog for the loaded item
        /// with its description and prices; price text that does not parse is passed as 0.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (itmObj.ID > 0)
            {

                decimal lastPrice = 0;
                decimal SalePrice = 0;
                decimal.TryParse(txtSalesPrice.Text, out SalePrice);
                decimal.TryParse(txtLastPrice.Text, out lastPrice);
                frmBarcods bar = new frmBarcods(itmObj.ID, txtDescriptions.Text, SalePrice, lastPrice);
                bar.ShowDialog();
            }

        }

        /// <summary>
        /// Every change to the sales price overwrites the minimum price with the same text and
        /// refreshes the VAT-inclusive label. A lower minimum must therefore be entered after the
        /// sales price.
        /// </summary>
        private void txtSalesPrice_TextChanged_1(object sender, EventArgs e)
        {
            decimal price = 0;
            decimal.TryParse(txtSalesPrice.Text, out price);
            txtMinPrice.Text = txtSalesPrice.Text;
            lblVATPRIC.Text = DBL.VAT.getVATPRIC(price).ToString("n");

        }

        #region String

        /// <summary>
        /// Sets the Arabic tooltips and message texts; both constructors call it before the window
        /// is shown.
        /// </summary>
        private void Set_Arabic()
        {
            toolTipAddingCars.SetToolTip(btnNew, "جديد");
            toolTipAddingCars.SetToolTip(btnPrint, "طباعة");
            toolTipAddingCars.SetToolTip(btnSave, "حفظ");
            toolTipAddingCars.SetToolTip(btnSearch, "بحث");
            toolTipAddingCars.SetToolTip(btnNewCode, "كود جديد");
            toolTipAddingCars.SetToolTip(btnAdditionalCode, "إضافة اكواد إضافية");
            toolTipAddingCars.SetToolTip(btnCancel, "خروج");
            toolTipAddingCars.SetToolTip(btnDelete, "حذف");

            msg1 = "لا يمكن تغير البيانات";
            msg2 = "لا تملك صلاحية كافية";
            msg3 = "لا يمكن إستخدام هذا الكود بسبب استخدمه من قبل لصنف آخر";
            msg4 = "عفوا";
            msg5 = "الرجاء تحديد صنف لطباعة";
            msg6 = "سوف تقوم بحذف هذا الصنف";
            msg7 = "هل انت متأكد";
            msg8 = "لا يمكن حذف هذا الصنف لوجود عمليات متعلقة";
            msgItemCode = "لا يمكن تغير كود الصنف لوجود عمليات سابقة";
            strAskToClose = "سوف تقوم بإغلاق هذا الإطار";
        }

        /// <summary>
        /// Relabels and repositions controls for Arabic or English. The switch reads
        /// cUserCookie.Lang, so the Lang argument does not change which branch runs.
        /// </summary>
        private void ChageLanguage(char Lang)
        {
            switch (cUserCookie.Lang)
            {
                case 'A':
                    ttlblLastCode.Text = "كود آخر صنف";
                    lblItemCode.Text = "الرقم";
                    lblDecription.Text = "الوصف";
                    lblEnDesc.Text = "الوصفEn";
                    lblUnits.Text = "الوحدة";
                    lblGroup.Text = "المجموعة ";
                    lblMinPrice.Text = "اقل سعر بيع";
                    lblSalesPrice.Text = "سعر البيع";
                    lblHSMPrice.Text = "اقل سعر";
                    lblHSPrice.Text = "سعر البيع";
                    ckQtyAlarm.Text = "التنبيه على قرب إنتهاء الكمية";
                    lblMinQty.Text = "اقل كمية";
                    lblQty.Text = "الرصيد";
                    lblLastPrice.Text = "آخر سعر شراء";
                    lblAvgPrice.Text = "متوسط الشراء";
                    lblNotes.Text = "ملاحظات";
                    // Label and box positions are mirrored between the two branches so that labels
                    // sit on the reading side of their boxes.
                    lblMinQty.Location = new Point(92, 28);
                    lblQty.Location = new Point(126, 23);
                    txtQty.Location = new Point(68, 20);

                    lblLastPrice.Location = new Point(121, 53);
                    txtLastPrice.Location = new Point(68, 50);

                    txtAvgPrice.Location = new Point(68, 76);
                    lblAvgPrice.Location = new Point(121, 79);
                    gbItemInfo.Text = "بيانات الصنف";
                    gbPrice.Text = "الأسعار";
                    gbQtyAlarm.Text = "منبه الكميات";
                    gbHoleSales.Text = "سعر الجملة";
                    #region Postioone gbPrice Item

                    lblSalesPrice.Location = new Point(64, 22);
                    txtSalesPrice.Location = new Point(4, 22);
                    lblMinPrice.Location = new Point(328, 25);
                    txtMinPrice.Location = new Point(266, 22);

                    lblHSPrice.Location = new Point(64, 22);
                    txtHSPrice.Location = new Point(4, 22);
                    lblHSMPrice.Location = new Point(328, 25);
                    txtHSMPrice.Location = new Point(266, 22);


                    #endregion

                    #region Postioone gbQtyAlarm Item

                    lblMinQty.Location = new Point(92, 28);
                    txtMinQty.Location = new Point(50, 25);

                    #endregion

                    toolTipAddingCars.SetToolTip(this.btnNew, "جديد");
                    toolTipAddingCars.SetToolTip(this.btnPrint, "طباعة");
                    toolTipAddingCars.SetToolTip(this.btnSave, "حفظ");
                    toolTipAddingCars.SetToolTip(this.btnSearch, "بحث");
                    toolTipAddingCars.SetToolTip(this.btnNewCode, "كود جديد");
                    toolTipAddingCars.SetToolTip(this.btnAdditionalCode, "إضافة اكواد إضافية");
                    toolTipAddingCars.SetToolTip(this.btnCancel, "خروج");
                    toolTipAddingCars.SetToolTip(this.btnDelete, "حذف");

                    msg1 = "لا يمكن تغير البيانات";
                    msg2 = "لا تملك صلاحية كافية";
                    msg3 = "لا يمكن إستخدام هذا الكود بسبب استخدمه من قبل لصنف آخر";
                    msg4 = "عفوا";
                    msg5 = "الرجاء تحديد صنف لطباعة";
                    msg6 = "سوف تقوم بحذف هذا الصنف";
                    msg7 = "هل انت متأكد";
                    msg8 = "لا يمكن حذف هذا الصنف لوجود عمليات متعلقة";
                    msgItemCode = "لا يمكن تغير كود الصنف لوجود عمليات سابقة";
                    strAskToClose = "سوف تقوم بإغلاق هذا الإطار";
                    // Window caption for the Arabic layout.
                    this.Text = "كرت الأصناف";

                    break;
                case 'E':
                    ttlblLastCode.Text = "Last Code";
                    gbItemInfo.Text = "Item Info";
                    gbPrice.Text = "Prices";
                    gbQtyAlarm.Text = "Qty Alarm";
                    gbHoleSales.Text = "Wholesale";
                    lblItemCode.Text = "Code";
                    lblDecription.Text = "Ar Desc";
                    lblEnDesc.Text = "En Desc";
                    lblUnits.Text = "Unit";
                    lblGroup.Text = "Groups ";
                    lblMinPrice.Text = "Mine Price";
                    lblSalesPrice.Text = "Sales Price";
                    lblHSMPrice.Text = "Mine Price";
                    lblHSPrice.Text = "Sales Price";
                    ckQtyAlarm.Text = "Notes for Qty";
                    lblMinQty.Text = "Mine Qty";
                    lblQty.Text = "Qty";
                    lblLastPrice.Text = "Last Price";
                    lblAvgPrice.Text = "Average Price";
                    // Only the English branch replaces the code-change warning with an English
                    // text.
                    msgItemCode = "You can not chage items code it has transactions";
                    lblNotes.Text = "Note";
                    
                    lblMinQty.Location = new Point(92, 28);
                    lblQty.Location = new Point(25, 23);
                    txtQty.Location = new Point(90, 20);

                    lblLastPrice.Location = new Point(6, 53);
                    txtLastPrice.Location = new Point(90, 50);
                    lblAvgPrice.Location = new Point(6, 79);
                    txtAvgPrice.Location = new Point(90, 76);
                    #region Positioes of lblSalesPrice

                    lblSalesPrice.Location = new Point(4, 22);
                    txtSalesPrice.Location = new Point(64, 20);
                    lblMinPrice.Location = new Point(266, 22);
                    txtMinPrice.Location = new Point(328, 20);

                    lblHSPrice.Location = new Point(4, 25);
                    txtHSPrice.Location = new Point(64, 22);
                    lblHSMPrice.Location = new Point(266, 25);
                    txtHSMPrice.Location = new Point(328, 22);

                    #endregion

                    #region Postioes of lblMinQty

                    // This is the later of the two assignments to lblMinQty in this branch, so it
                    // is the one that takes effect.
                    lblMinQty.Location = new Point(24, 28);
                    txtMinQty.Location = new Point(85, 24);

                    #endregion

                    toolTipAddingCars.SetToolTip(this.btnNew, "New");
                    toolTipAddingCars.SetToolTip(this.btnPrint, "Print");
                    toolTipAddingCars.SetToolTip(this.btnSave, "Save");
                    toolTipAddingCars.SetToolTip(this.btnSearch, "Search");
                    toolTipAddingCars.SetToolTip(this.btnNewCode, "New Code");
                    toolTipAddingCars.SetToolTip(this.btnAdditionalCode, "ِAdd Extra Code");
                    toolTipAddingCars.SetToolTip(this.btnCancel, "ِClose");
                    toolTipAddingCars.SetToolTip(this.btnDelete, "Delete");
                    toolTipAddingCars.SetToolTip(this.btnEdit, "Edit");

                    msg1 = "Can not Change Data";
                    msg2 = "You dont Have Enough Permission";
                    msg3 = "You can not use this Code , it used before";
                    msg4 = "ٍSorry";
                    msg5 = "Please Select Item for Printing";
                    msg6 = "You will Delete this Item";
                    msg7 = "Are you Sure ";
                    msg8 = "You can not Delete this item , it is related to Other Operation";
                    strAskToClose = "You will close this form";
                    this.Text = "Items Card";
                    break;
            }
        }

        /// <summary>
        /// Applies the texts first and then sets right-to-left layout for Arabic and left-to-right
        /// for English.
        /// </summary>
        private void ChageLayout(char Lang)
        {
            ChageLanguage(Lang);
            switch (cUserCookie.Lang)
            {
                case 'A':
                    this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this.RightToLeftLayout = true;

                    break;
                case 'E':
                    this.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    this.RightToLeftLayout = false;
                    break;
            }
        }

        #endregion

        #region Navigation

        /// <summary>
        /// Asks for the record after Curr_ID. A result of 0 or less keeps Curr_ID, so the current
        /// record is loaded again. Fill_Info ignores an ID of 0, so nothing loads while Curr_ID is
        /// still 0.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            Tmp_ID = dbItems.Navigate(Curr_ID, '+');
            if (Tmp_ID > 0)
                this.Curr_ID = Tmp_ID;

            Fill_Info(Curr_ID);
        }

        /// <summary>
        /// Same pattern as next; for example, at the first record a result of 0 simply reloads it.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            Tmp_ID = dbItems.Navigate(Curr_ID, '-');

            if (Tmp_ID > 0)
                this.Curr_ID = Tmp_ID;

            Fill_Info(Curr_ID);
        }

        /// <summary>
        /// Jumps to the first record; a non-positive result keeps the current one.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            Tmp_ID = dbItems.Navigate(Curr_ID, 'F');

            if (Tmp_ID > 0)
                this.Curr_ID = Tmp_ID;

            Fill_Info(Curr_ID);
        }

        /// <summary>
        /// Jumps to the last record; a non-positive result keeps the current one.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs e)
        {
            Tmp_ID = dbItems.Navigate(Curr_ID, 'L');
            if (Tmp_ID > 0)
                this.Curr_ID = Tmp_ID;
            Fill_Info(Curr_ID);
        }
       
        #endregion

        private void btnExit_Click(object sender, EventArgs e)
        {
            FClose();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancel_Form();
        }


        /// <summary>
        /// Saves only when Save is enabled, the user may save and validation passes. It then copies
        /// every input into itmObj. ID 0 inserts after a code uniqueness check; otherwise it
        /// updates when the user may edit. Both paths end in view mode, except a rejected new code,
        /// which returns and stays in new mode.
        /// </summary>
        private void FSave()
        {
            if (btnSave.Enabled)
            {
                if (CanSave)
                {
                    if (ValedateForm())
                    {
                        decimal Price = 0;
                        decimal MinPrice = 0;

                        decimal.TryParse(txtSalesPrice.Text, out Price);
                        decimal.TryParse(txtMinPrice.Text, out MinPrice);
                        itmObj.SalesPrice = Price;
                        itmObj.MinPrice = MinPrice;

                        // decimal.Parse throws on non-numeric text; a blank box leaves the
                        // previous ItemMinQty on itmObj.
                        if (txtMinQty.Text.Trim() != "")
                            itmObj.ItemMinQty = decimal.Parse(txtMinQty.Text);

                        decimal HPrice = 0;
                        decimal HMPrice = 0;
                        decimal.TryParse(txtHSPrice.Text, out HPrice);
                        decimal.TryParse(txtHSMPrice.Text, out HMPrice); 
                        itmObj.HMPrice = HMPrice;
                        itmObj.HSPrice = HPrice;
                        itmObj.ItemCode = txtItemCode.Text.Trim();
                        itmObj.GroupID = Group_ID;
                        // The unit ID comes from the combo's selected value, and the unit count is
                        // parsed as an int and then widened to decimal.
                        itmObj.UnitID = int.Parse(cmbUnit.SelectedValue.ToString());
                        itmObj.QtyinUnite = (decimal)int.Parse(txtPiece.Text);
                        itmObj.ItemDescription = txtDescriptions.Text;
                        itmObj.ItemDescription_En = txtEnDesc.Text;
                        itmObj.UQtyAlarm = ckQtyAlarm.Checked;
                        itmObj.ItemNote = txtNote.Text;
                        itmObj.Sup_ID = Sup_ID;
                        itmObj.isService = ckService.Checked;
                        itmObj.SCALE = ckScale.Checked;
                        itmObj.ISVAT = ckISVAT.Checked;
                        itmObj.BARCODE = txtBarcode.Text;
                        itmObj.LK = ckLK.Checked;
                        if (ckTAX1.Checked)
                            itmObj.TAX1 = 1;
                        else
                            itmObj.TAX1 = 0;
                        itmObj.RegisterNO = txtRegNo.Text.Trim();

                        itmObj.isOnline=ckOnline.Checked;
                        itmObj.IsProductionItem = ckProductionItem.Checked;

                        // A manual cost is applied only when it is above 0; 0 or unparsable text
                        // leaves the cost fields on itmObj unchanged.
                        if (DBL.AppSetting.itmMnCst)
                        {
                            decimal cost = 0;
                            decimal.TryParse(txtCost.Text, out cost);
                            if (cost > 0)
                            {
                                itmObj.ItemLastCost = cost;
                                itmObj.ItemBPrice = cost;
                                itmObj.ItemLastCost = cost;
                            }
                        }

                        // A newly picked file wins. With no file and no picture shown the image is
                        // cleared with an empty array. Otherwise the bytes loaded by Fill_Info
                        // stay.
                        if (LogoPath != null && LogoPath.Trim() != "")
                            itmObj.ItemPic = System.IO.File.ReadAllBytes(LogoPath);
                        else
                        {
                            if (ptrItemImage.Image == null)
                                itmObj.ItemPic = new byte[] { };
                        }
                             
                        if (itmObj.ID == 0)
                        {
                            // CheckItemCode must return 0 for the code to be accepted on insert.
                            if (dbItems.CheckItemCode(txtItemCode.Text.Trim()) == 0)
                            {
                                // Save returns the new ID. It is stored before Save_SubItems,
                                // which skips saving while the ID is 0. The _Old_* values are
                                // refreshed so later edits compare against what was just saved.
                                itmObj.ID=itmDAL.Save(itmObj);
                                Item_ID = itmObj.ID;
                                _Old_Item_Code = itmObj.ItemCode;
                                _Old_Desc = itmObj.ItemDescription;
                                _Old_SPrice = Price;
                                _Old_MSPrice = MinPrice;
                                Save_SubItems();

                                TooObj.Show_Done_Msg();
                                
                                // Writes a user log with action ID 2 on insert; the update and
                                // delete paths use 3 and 4.
                                DBL.UserLog.Create(new Entity.UserLogs() { UserID = cUserCookie.UserObj.ID, MCNO = cUserCookie.MCNO, Action_ID = 2, Form_Title = this.Text, LogNote = itmObj.ItemCode + " " + itmObj.ItemDescription });
                            }
                            else
                            {
                                this.TooObj.Show_Msg("لا يمكن إستخدام هذا الكود");
                                return;
                            }
                        }
                        else
                        {
                            // Without edit permission the update is skipped silently, but the
                            // window still drops into view mode below.
                            if (CanEdit)
                            {
                                bool CanSaveItemCode = false;

                                // A changed code is allowed only when the item has no operations.
                                // Example: loaded "00012", typed "00013", with 5 operations
                                // recorded; the save is refused and the code warning is shown.
                                if (this._Old_Item_Code != txtItemCode.Text.Trim())
                                {
                                    if (dbItems.getItemOperationCount(itmObj.ID) > 0)
                                        CanSaveItemCode = false;
                                    else
                                        CanSaveItemCode = true;
                                }
                                else
                                    CanSaveItemCode = true;

                                if (CanSaveItemCode)
                                {
                                    this.itmDAL.Save(this.itmObj);
                                    Save_SubItems();
                                    // With this setting on, the item's barcode prices are updated
                                    // to the new sales and minimum prices, passing Decimal.One as
                                    // the second argument.
                                    if (AppSetting.AUCgPr)
                                    {
                                        DAL.Barcode barDal = new DAL.Barcode();
                                        barDal.UpdatePrice(itmObj.ID, Decimal.One, itmObj.SalesPrice, itmObj.MinPrice);
                                    }

                                    if (DBL.AppSetting.itmMnCst)
                                    {
                                        itmDAL.UpdateITMCOST(itmObj.ID, itmObj.ItemBPrice);
                                    }

                                    DBL.UserLog.Create(new Entity.UserLogs() { UserID = cUserCookie.UserObj.ID, MCNO = cUserCookie.MCNO, Action_ID = 3, Form_Title = this.Text, LogNote = itmObj.ItemCode + " " + itmObj.ItemDescription });
                                    // The logs compare against the _Old_* values before they are
                                    // refreshed below, so this order must be kept. Example: old
                                    // sales price 10, new 12, and the price log records 10 and 12.
                                    if (this._Old_SPrice != Price || this._Old_MSPrice != MinPrice)
                                        Add_Pric_Log(Price, MinPrice);

                                    // Compared with the trimmed text; Add_Desc_Log records the old
                                    // and new descriptions.
                                    if (this._Old_Desc!=txtDescriptions.Text.Trim())
                                        Add_Desc_Log();
                                    _Old_Item_Code = itmObj.ItemCode;
                                    _Old_Desc = itmObj.ItemDescription;
                                    _Old_SPrice = Price;
                                    _Old_MSPrice = MinPrice;
                                }
                                else
                                System.Windows.Forms.MessageBox.Show(msgItemCode, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                            }
                        }
                        Form_Controls(false);
                        ButtonsState('S');
                    }
                }
                else
                    TooObj.Show_NotAthorise_Msg();
            }
        }


        /// <summary>
        /// Starts a new item only when New is enabled. ClearForm runs first because it resets the
        /// mode, and then the mode becomes 'N'. The last code is shown in the status strip and a
        /// code is suggested.
        /// </summary>
        private void FNew()
        {
            if (btnNew.Enabled)
            {
                ClearForm();
                Form_Operation = 'N';
                ButtonsState('N');
                ttCode.Text = dbItems.LastItemCode();
                Form_Controls(true);
                txtItemCode.Focus();

                // ClearForm does not touch the scale box, so the suggestion follows whatever state
                // it is in.
                SuggestItemCode();

                btnNewCode.Visible = true;
            }
        }

        /// <summary>
        /// Fills the code box according to the numbering setting. Value 1 uses one running number,
        /// value 2 a number per group, and any other value leaves the box unchanged. Example: next
        /// number 37 and a code length of 5 give "00037". PadLeft never shortens a longer number.
        /// </summary>
        private void SuggestItemCode()
        {

            if (!ckScale.Checked)
            {
                switch (AppSetting.AutoCode)
                {
                    case 1:
                        txtItemCode.Text = dbItems.getNewItemCode().ToString().PadLeft(AppSetting.AutoCodeLen, '0');
                        break;
                    case 2:
                        txtItemCode.Text = dbItems.getNewItemCode(Group_ID).ToString().PadLeft(AppSetting.AutoCodeLen, '0');
                        break;
                }
            }
            else
            {
                // Scale codes come from the scale numbering and are not padded.
                txtItemCode.Text = dbItems.getNewScaleCode().ToString();
            }


        }

        /// <summary>
        /// Enters modify mode only when the user may edit and Edit is enabled. Otherwise the user
        /// gets a message box or the not-authorised message.
        /// </summary>
        private void FEdit()
        {
            if (CanEdit)
            {
                if (btnEdit.Enabled)
                {
                    Form_Operation = 'M';
                    Form_Controls(true);
                    ButtonsState('M');
                }
                else
                {
                    if (!btnEdit.Enabled)
                        MessageBox.Show(msg1, msg2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
                TooObj.Show_NotAthorise_Msg();
        }

        /// <summary>
        /// Deletes the loaded item after confirmation. When DeleteItem returns false, msg8 is shown
        /// and nothing changes. On success it logs action 4 and clears the window.
        /// </summary>
        private void FDelete()
        {

            if (CanDelete)
            {
                if (btnDelete.Enabled && this.itmObj.ID > 0)
                {
                    if (MessageBox.Show(msg6, msg7, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        if (!dbItems.DeleteItem(this.itmObj.ID))
                            MessageBox.Show(msg8);
                        else {

                            DBL.UserLog.Create(new Entity.UserLogs() { UserID = cUserCookie.UserObj.ID, MCNO = cUserCookie.MCNO, Action_ID = 4, Form_Title = this.Text, LogNote = itmObj.ItemCode + " " + itmObj.ItemDescription });
                            this.ClearForm(); 
                        }
                    }
                }
            }
            else
                TooObj.Show_NotAthorise_Msg();
        }

        /// <summary>
        /// The search dialog writes the chosen item into the messenger passed by ref; 0 is the mode
        /// used here, while component search uses 1. An Item_ID of 0 means nothing was chosen.
        /// </summary>
        private void FSearch()
        {
            if (btnSearch.Enabled)
            {
                cMessenger mes = new cMessenger();
                frmItemSearch r = new frmItemSearch(ref mes, 0);
                r.ShowDialog();
                if (mes.Item_ID > 0)
                {
                    itmObj.ID = mes.Item_ID;
                    Fill_Info(itmObj.ID);
                }
            }
        }

        private void btnPrintNotes_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The dialog leaves PrintObj null when nothing is to be printed. Otherwise the notes and
        /// description are added and printing is started.
        /// </summary>
        private void btnPrintLable_Click(object sender, EventArgs e)
        {
            frmDescQty frm = new frmDescQty();
            frm.ShowDialog();

            if (frm.PrintObj != null)
            {
                frm.PrintObj.ItemNotes = txtNote.Text;
                frm.PrintObj.Item_Desc = txtDescriptions.Text.Trim();
                frm.PrintObj.Print();
            }

        }

        /// <summary>
        /// Re-runs the suggestion, for example after the scale box or the group has changed.
        /// </summary>
        private void btnNewCode_Click(object sender, EventArgs e)
        {
            SuggestItemCode();
        }

        /// <summary>
        /// Picks an image and checks its size in whole kilobytes by integer division. Example: with
        /// a limit of 1, a 2047-byte file gives 1 and passes, and a 2048-byte file gives 2 and is
        /// rejected. Image.FromFile keeps the file open while the image is shown.
        /// </summary>
        private void ptrItemImage_DoubleClick(object sender, EventArgs e)
        {

            if (openFileDialogImage.ShowDialog() != DialogResult.OK)
                return;
         
            LogoPath = "";
           
                    LogoPath = openFileDialogImage.FileName;

               

            if (LogoPath != "")
            {

                try
                {
                    System.IO.FileInfo file = new System.IO.FileInfo(LogoPath);
                    if ((file.Length / 1024) <= AppSetting.ItmImgSz)
                        ptrItemImage.Image = Image.FromFile(LogoPath);
                    else
                    {
                        LogoPath = "";
                        TooObj.Show_Msg(string.Format("اقصى حجم للصورة {0} كيلو بايت", AppSetting.ItmImgSz));
                    }

                }
                catch (Exception ex1)
                {
                    // Any failure clears the path, so FSave does not read the file.
                    LogoPath = "";
                }
            }

        }

        /// <summary>
        /// Switches the keyboard layout on entry: English for codes and prices, Arabic for the
        /// Arabic description.
        /// </summary>
        private void txtItemCode_Enter(object sender, EventArgs e)
        {
            DBL.KeyBoardTools.ChangeKeyBoard("en");
        }

        private void txtDescriptions_Enter(object sender, EventArgs e)
        {
            DBL.KeyBoardTools.ChangeKeyBoard("ar");
        }

        private void txtEnDesc_Enter(object sender, EventArgs e)
        {
            DBL.KeyBoardTools.ChangeKeyBoard("en");
        }

        private void txtMinPrice_Enter(object sender, EventArgs e)
        {
            DBL.KeyBoardTools.ChangeKeyBoard("en");
        }

        private void lblVATPRIC_Click(object sender, EventArgs e)
        {
            Display_Price_Calc();
        }

        /// <summary>
        /// Runs only while the sales price can be edited. A positive result replaces the sales
        /// price, which through TextChanged also resets the minimum price and the VAT label.
        /// </summary>
        private void Display_Price_Calc()
        {
            if (txtSalesPrice.Enabled)
            {
                frmCalPrice frm = new frmCalPrice();
                frm.ShowDialog();
                if (frm.Price > 0)
                {
                    txtSalesPrice.Text = frm.Price.ToString();
                }
            }
        }

        private void Display_Cal_Ev_Hand(object sender, EventArgs e)
        {
            this.Display_Price_Calc();
        }

        /// <summary>
        /// Needs print permission, an enabled Print button and a loaded item. The quantity dialog
        /// supplies the copy count, the print options, a label class name and a printer. The class
        /// is loaded by name from DBL, and sending pdLable to the printer raises the BeginPrint and
        /// PrintPage events below. A copy count of 0 or a class that fails to load prints nothing.
        /// </summary>
        private void FPrint()
        {
            if (CanPrint)
            {
                if (btnPrint.Enabled && itmObj.ID > 0)
                {
                    DAL.cPrinterSettings dbPrinterConfige = new DAL.cPrinterSettings();
                    frmBARQTY frm = new frmBARQTY();
                    frm.dtPrinter = dbPrinterConfige.listPrinters(this.PrinterSettings);
                  frm.ShowDialog();

                  if (frm.BAR_QTY > 0)
                  {
                      LBL_QTY = frm.BAR_QTY;
                      Print_Desc = frm.Desc;
                      Print_Price = frm.Price;
                      


                      object LableObj = LoadDll.Load("DBL", frm.Class);
                      if (LableObj != null)
                      {
                         lable = (cPrintLable)LableObj; 
                          DBL.Printing.PrintOut.Send(pdLable, frm.Printer_Name.Trim());
                      }
                    }
                }
                else
                {
                    MessageBox.Show(msg5);
                }
            }
            else
                TooObj.Show_NotAthorise_Msg();
        }

        private void btnAddAdditons_Click(object sender, EventArgs e)
        {
            Add_Addtions();
        }

        /// <summary>
        /// Closes only after the user confirms.
        /// </summary>
        private void FClose()
        {
            if (MessageBox.Show(strAskToClose, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
                this.Dispose();
            }
        }

        /// <summary>
        /// Records the old and new sales and minimum prices together with the user, date and time.
        /// The time is built without padding; for example, 9:05 becomes "9:5".
        /// </summary>
        private void Add_Pric_Log(decimal PRIC, decimal MPRIC)
        {
            int Curr_date = this.TooObj.get_Curr_Date(cUserCookie.DatType);
            string Curr_Time = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString();

            this.dbItems.addPricLog(this.itmObj.ID, this.txtItemCode.Text.Trim(), this._Old_SPrice.ToString(), PRIC.ToString(), this._Old_MSPrice.ToString(), MPRIC.ToString(), cUserCookie.UserObj.ID, Curr_date, Curr_Time);
        }

        private void Add_Desc_Log()
        {
            int Curr_date = this.TooObj.get_Curr_Date(cUserCookie.DatType);
            string Curr_Time = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString();

            this.dbItems.addDescLog(this.itmObj.ID, this.txtItemCode.Text.Trim(), this._Old_Desc, this.txtDescriptions.Text.Trim(), cUserCookie.UserObj.ID, Curr_date, Curr_Time);
        }

        #region Supplier

        /// <summary>
        /// Uses the same account type 1 as the supplier combo. A positive ID sets both Sup_ID and
        /// the combo selection.
        /// </summary>
        private void btnSupList_Click(object sender, EventArgs e)
        {
            ZalveRix.Accounts.frmLists frm = new ZalveRix.Accounts.frmLists(1);
            frm.ShowDialog();
            if (frm.Acc_ID > 0)
            {
                Sup_ID = frm.Acc_ID;
                cmbSupplier.SelectedValue = frm.Acc_ID;
            }
        }

        /// <summary>
        /// Clears the combo and Sup_ID together, since FSave reads Sup_ID.
        /// </summary>
        private void btnSupClear_Click(object sender, EventArgs e)
        {
            cmbSupplier.SelectedIndex = -1;
            Sup_ID = 0;
        }

        #endregion

     
    
        /// <summary>
        /// Reads a QR code and puts its GTIN in the code box. It then looks the GTIN up as a
        /// barcode. When an item is found it replaces itmObj, loads it and locks the inputs;
        /// otherwise the GTIN stays in the box for a new item.
        /// </summary>
        private void btnExQR_Click(object sender, EventArgs e)
        {
            GUI.Items.frmReadQR frm = new GUI.Items.frmReadQR();
            frm.ShowDialog();
         
            if (frm.gs1 != null && frm.gs1.GTIN != "")
            {
                txtItemCode.Text = frm.gs1.GTIN.Trim();

                DAL.Item itmDAL = new DAL.Item();
                item itm = itmDAL.ItemQueryN(frm.gs1.GTIN.Trim(), (int)ENUM.Item_Search_Options.Barcode);

                if (itm?.ID > 0)
                {
                    this.itmObj = itm;
                    this.Fill_Info(itm.ID);
                    Form_Controls(false);
                }
            }
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        #region Additional Items

        /// <summary>
        /// F5 in the component code box opens the component search.
        /// </summary>
        private void txtSubCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                Find_SubItems();
        }

        private void txtSubCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// Uploads the loaded item to the online store when a store authorisation code is present.
        /// The product is created only when no online ID exists yet, and the returned ID is stored.
        /// A picture is uploaded only once, while no online picture ID exists. The sales price is
        /// parsed with float.Parse, so non-numeric text throws.
        /// </summary>
        private  async void button1_Click_2(object sender, EventArgs e)
        {
            if (cUserCookie.SallOaut != null && cUserCookie.SallOaut.code.Trim() != "")
            {
                Salla.DBL.Items ItemDBL = new Salla.DBL.Items();
                var resultP = ItemDBL.GetImage();
             
                List<int> cats = new List<int>();
                cats.Add(new DAL.ItemGroup().getOnlineID(this.Group_ID));
                 Salla.Entity.Product.Datum itm = new Salla.Entity.Product.Datum()
                {
                    id = itmObj.Online_ID,
                    name=txtDescriptions.Text,
                    price=float.Parse(txtSalesPrice.Text),
                    product_type="product",
                    sku=txtItemCode.Text,
                    categories=cats,
                    quantity=10
                };

                int _SID = 0;
                if (itmObj.Online_ID == 0)
                    _SID = await ItemDBL.CreateItem(itm);
                else
                    _SID = itmObj.Online_ID;

                if (_SID > 0)
                {
                    itmObj.Online_ID = _SID;
                    this.itmDAL.Update_Online_ID(itmObj);

                    if (itmObj.Online_Pic_ID ==0)
                    {
                        int IID = await ItemDBL.UploadImage(_SID, itmObj.ItemPic);
                        if (IID > 0)
                        {
                           itmObj.Online_Pic_ID= IID; 
                            this.itmDAL.Update_Online_Pic_ID(itmObj);
                        }
                    }
                }
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Fills the five permission flags by ref; a false result closes the window during Load.
        /// </summary>
        private void Verify_Permission()
        {
            if (!cPermissionsTool.Verify(this,
                 ref CanSave,
                 ref CanEdit,
                 ref CanDelete,
                 ref CanSearch,
                 ref CanPrint)
                ) this.Close();
        }


        #region Addition
        /// <summary>
        /// Add-on rows for the current item. While SelectedItemAddtions is null the add button
        /// creates a row; when it is set, the add button overwrites the row at the grid's current
        /// index.
        /// </summary>
        List<ItemsAddtions> AddList = new List<ItemsAddtions>();
        ItemsAddtions SelectedItemAddtions = null;

        private void btnAddSub_Click(object sender, EventArgs e)
        {
            Add_SubItem();
        }

        private void btnSaveSubItems_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Reads the hidden component ID of the current grid row, finds that entry in the list and
        /// shows it for editing or deleting. Errors such as having no current cell are ignored.
        /// </summary>
        private void dgSubItems_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int _ID = int.Parse(dgSubItems["S_ItemID", dgSubItems.CurrentCell.RowIndex].Value.ToString());
                if (_ID > 0)
                {
                    _SubItem = _SubItemList.Find(x => x.S_ItemID == _ID);
                    this.txtSubCode.Text = this._SubItem.S_ItemCode;
                    this.txtSubCost.Text = this._SubItem.S_Cost.ToString("n");
                    this.txtSubDesc.Text = this._SubItem.S_ItemDesc;
                    this.txtSubCnt.Text = this._SubItem.S_QtyCnt.ToString();
                    this.txtSubUnit.Text = this._SubItem.S_Unit;
                    this.txtSubQty.Text = this._SubItem.S_Qty.ToString();
                    this.btnSubDelete.Visible = true;
                }
            }
            catch
            {

            }
        }

        private void btnSubDelete_Click(object sender, EventArgs e)
        {
            DeleteSubItem();
            Clear_SubItem_Fields();
        }

        /// <summary>
        /// Sets the paper size from the label chosen in FPrint before the first page.
        /// </summary>
        private void pdLable_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            pdLable.DefaultPageSettings.PaperSize = lable.getSize();
        }

        /// <summary>
        /// Prints one label per page and ends when the page counter equals the copy count, then
        /// resets the counter. Example: if the counter is 1 when printing starts and LBL_QTY is 3,
        /// labels print at counter 1, 2 and 3, and the third call stops and resets it to 1.
        /// </summary>
        private void pdLable_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int QTY = LBL_QTY;

            if (QTY > 1)
                e.HasMorePages = true;
            else
                e.HasMorePages = false;

            decimal VATPRIC = 0;

            // VAT is added to the printed price only when the item carries VAT, VAT labels are on
            // and sales prices are entered without VAT. Every other case prints the sales price as
            // typed.
            if (ckISVAT.Checked)
            {
                if (DBL.AppSetting.VATLABLE)
                {
                    if (DBL.AppSetting.SalesPriceIncVAT)
                    {
                        VATPRIC = decimal.Parse(txtSalesPrice.Text);
                    }
                    else
                    {
                        if (DBL.AppSetting.VATLABLE)
                            VATPRIC = DBL.VAT.getVATPRIC(decimal.Parse(txtSalesPrice.Text));

                        else
                            VATPRIC = decimal.Parse(txtSalesPrice.Text);
                    }
                }
                else
                    VATPRIC = decimal.Parse(txtSalesPrice.Text);
            }
            else
                VATPRIC = decimal.Parse(txtSalesPrice.Text);

            lable.Print(e, pdLable, this.txtItemCode.Text, this.txtDescriptions.Text, VATPRIC, this.Print_Desc,this.Print_Price);
                    
            if (QTY == ps.CurrentPage)
            {
                e.HasMorePages = false;
                ps.CurrentPage = 1;
                ps.CurrentLine = 0;
            }
            else
                ps.CurrentPage++;
        }

        /// <summary>
        /// Enter in the quantity box adds the pending component.
        /// </summary>
        private void txtSubQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Add_SubItem();
        }

        /// <summary>
        /// Needs Arabic or English text. It adds a new row or updates the selected one in memory
        /// only; nothing reaches the database until the additions save button is used. New rows
        /// take the current item ID, which is 0 for an unsaved item.
        /// </summary>
        private void Add_Addtions()
        {
            if (txtAddtionsAr.Text.Trim() != ""||txtAddtionsEn.Text.Trim()!="")
            {
                if (SelectedItemAddtions == null)
                {
                    ItemsAddtions itmAdd = new ItemsAddtions();
                    itmAdd.Item_ID = itmObj.ID;
                    itmAdd.AdditionDescAr = txtAddtionsAr.Text.Trim();
                    itmAdd.AddtionDescEn = txtAddtionsEn.Text.Trim();

                    decimal Price = 0;
                    decimal.TryParse(txtAddtionsPrice.Text, out Price);
                    itmAdd.Price = Price;
                    itmAdd.Group_ID = 0;

                    AddList.Add(itmAdd);
                    DisplyAddList();

                    ClearAddingItems();
                }
                else
                {
                    decimal Price = 0;
                    decimal.TryParse(txtAddtionsPrice.Text, out Price);
                    AddList[dgAddtions.CurrentRow.Index].AdditionDescAr= txtAddtionsAr.Text.Trim();
                    AddList[dgAddtions.CurrentRow.Index].AddtionDescEn = txtAddtionsEn.Text.Trim();

                    AddList[dgAddtions.CurrentRow.Index].Price =(decimal)Price;
                    SelectedItemAddtions = null;
                    ClearAddingItems();
                    DisplyAddList();
                }
                btnAddDelete.Visible = false;
            }
        }

        /// <summary>
        /// Saves each add-on row and stores its returned ID, so a second save updates the row
        /// instead of adding it again. Rows without an item ID get the current one, which is still
        /// 0 before the item itself is saved.
        /// </summary>
        private void btnAddSave_Click(object sender, EventArgs e)
        {
            DAL.ItemsAddtions itmUpdate = new DAL.ItemsAddtions();
            foreach (ItemsAddtions itmadd in AddList)
            {
                if (itmadd.Item_ID == 0)
                    itmadd.Item_ID = itmObj.ID;
                itmadd.ID = itmUpdate.Save(itmadd);
            }
        }

        /// <summary>
        /// Works only on rows that carry an item ID. Rows already stored are deleted in the
        /// database, then the row is removed from the list and the grid is rebound.
        /// </summary>
        private void btnAddDelete_Click(object sender, EventArgs e)
        {
            ItemsAddtions itmAdd = AddList[dgAddtions.CurrentRow.Index];
            if (itmAdd != null && itmAdd.Item_ID > 0)
            {
                if (MessageBox.Show("سوف تقوم بحذف هذا السطر", "هل انت متأكد", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    DAL.ItemsAddtions itmD = new DAL.ItemsAddtions();
                    if (AddList[dgAddtions.CurrentRow.Index].ID > 0)
                        itmD.Delete(itmAdd);

                    AddList.RemoveAt(dgAddtions.CurrentRow.Index);
                    DisplyAddList();
                }
            }
        }

        /// <summary>
        /// Clears the component fields so the next search starts a new entry.
        /// </summary>
        private void btnSubNew_Click(object sender, EventArgs e)
        {
            Clear_SubItem_Fields();
            txtSubCode.Focus();
        }

        /// <summary>
        /// Replaces the add-on list with the stored rows for itmObj.ID and rebinds the grid.
        /// </summary>
        private void Fill_Addtional()
        {
            DAL.ItemsAddtions itmADD = new DAL.ItemsAddtions();
            AddList = itmADD.List(itmObj.ID);
            DisplyAddList();
        }

        /// <summary>
        /// Loads the clicked row into the edit boxes and enters edit mode for the add button.
        /// </summary>
        private void dgAddtions_Click(object sender, EventArgs e)
        {
            if (AddList != null && AddList.Count > 0)
            {
                if (dgAddtions.CurrentRow.Index <= AddList.Count)
                {
                    SelectedItemAddtions = (ItemsAddtions)AddList[dgAddtions.CurrentRow.Index];
                    txtAddtionsAr.Text = SelectedItemAddtions.AdditionDescAr;
                    txtAddtionsEn.Text = SelectedItemAddtions.AddtionDescEn;
                    txtAddtionsPrice.Text = SelectedItemAddtions.Price.ToString();
                    btnAddDelete.Visible = true;
                }
                else
                    btnAddDelete.Visible = false;
            }
        }

        /// <summary>
        /// A new BindingSource is created on every call so the grid shows changes made to the plain
        /// list. The column names must match the add-on entity's property names.
        /// </summary>
        private void DisplyAddList()
        {
            BindingSource sorce = new BindingSource();
            sorce.DataSource = AddList;
            dgAddtions.DataSource = sorce;
            dgAddtions.Columns["ID"].Visible = false;
            dgAddtions.Columns["Item_ID"].Visible = false;
            dgAddtions.Columns["Group_ID"].Visible = false;
            dgAddtions.Columns["AdditionDescAr"].HeaderText = "الإضافة عربي";
            dgAddtions.Columns["AdditionDescAr"].Width = 150;
            dgAddtions.Columns["AddtionDescEn"].HeaderText = "الإضافة إنجليزي";
            dgAddtions.Columns["AddtionDescEn"].Width = 150;
            dgAddtions.Columns["Price"].HeaderText = "السعر";
            dgAddtions.Columns["Price"].Width = 85;
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            ClearAddingItems();
        }

        /// <summary>
        /// Clearing the selection returns the add button to creating rows.
        /// </summary>
        private void ClearAddingItems()
        {
            SelectedItemAddtions = null;
            txtAddtionsAr.Text = "";
            txtAddtionsEn.Text = "";
            txtAddtionsPrice.Text = "";
        }
        #endregion

        #region Sub Items


        /// <summary>
        /// Opens item search in mode 1 and fetches the chosen item. When that item is already a
        /// component nothing changes. Otherwise its code, description, cost, unit count and unit
        /// are shown and a pending component is built; the quantity is entered next.
        /// </summary>
        private void Find_SubItems()
        {
            cMessenger mess = new cMessenger();

            frmItemSearch frm = new frmItemSearch(ref mess, 1);
            frm.ShowDialog();
            DAL.Item itmDAL = new DAL.Item();
            item itm = itmDAL.getItem(mess.Item_ID, mess.Item_Code);
            SubItems _S = _SubItemList.Find(x => x.S_ItemID == itm.ID);
            if (_S == null)
            {
                txtSubCode.Text = itm.ItemCode;
                this.txtSubDesc.Text = itm.ItemDescription;
                this.txtSubCost.Text = itm.ItemBPrice.ToString("n");
                this.txtSubCnt.Text = itm.QtyinUnite.ToString();
                this.txtSubUnit.Text = itm.UnitName;


                this._SubItem = new SubItems();
                this._SubItem.ItemID = itmObj.ID;
                this._SubItem.S_ItemID = itm.ID;
                this._SubItem.S_ItemCode = itm.ItemCode;
                this._SubItem.S_ItemDesc = itm.ItemDescription;
                this._SubItem.S_QtyCnt = itm.QtyinUnite;
                this._SubItem.S_Unit = itm.UnitName;
                this._SubItem.S_Cost = itm.ItemBPrice;

                this.txtSubQty.Focus();
            }
        }

        /// <summary>
        /// An unsaved component (ID 0) is only removed from the list. A stored one is deleted from
        /// the database at once, without waiting for FSave.
        /// </summary>
        private void DeleteSubItem()
        {
            if (this._SubItem != null)
            {
                if (this._SubItem.ID == 0)
                    this._SubItemList.Remove(_SubItem);
                else
                {
                    DAL.SubItems dal = new DAL.SubItems();
                    dal.Delete(this._SubItem.ID);
                    this._SubItemList.Remove(_SubItem);
                }
                this.Display_SubItems();
            }
        }

        /// <summary>
        /// Rebinds the component grid, hides the ID columns, sets the headers and recalculates the
        /// total cost.
        /// </summary>
        private void Display_SubItems()
        {
            BindingSource bsorce = new BindingSource();
            bsorce.DataSource = _SubItemList;
            this.dgSubItems.DataSource = bsorce;
            if (this._SubItemList != null)
            {
                dgSubItems.Columns["ID"].Visible = false;
                dgSubItems.Columns["ItemID"].Visible = false;
                dgSubItems.Columns["S_ItemID"].Visible = false;
                dgSubItems.Columns["S_QtyCnt"].Visible = false;
                dgSubItems.Columns["S_ItemCode"].HeaderText = "الكود";
                dgSubItems.Columns["S_ItemCode"].Width = 65;

                dgSubItems.Columns["S_ItemDesc"].HeaderText = "الوصف";
                dgSubItems.Columns["S_ItemDesc"].Width = 150;

                dgSubItems.Columns["S_Unit"].HeaderText = "الوحدة";
                dgSubItems.Columns["S_Unit"].Width = 50;

                dgSubItems.Columns["S_Cost"].HeaderText = "التكلفة";
                dgSubItems.Columns["S_Cost"].Width = 50;

                dgSubItems.Columns["S_Qty"].HeaderText = "الكمية";
                dgSubItems.Columns["S_Qty"].Width = 50;
            }
            CalSubItemCost();
        }

        /// <summary>
        /// Drops the pending component and hides delete until a row is double-clicked again.
        /// </summary>
        private void Clear_SubItem_Fields()
        {
            this._SubItem = null;
            this.txtSubCode.Text = "";
            this.txtSubCnt.Text = "";
            this.txtSubCost.Text = "";
            this.txtSubDesc.Text = "";
            this.txtSubQty.Text = "";
            this.txtSubUnit.Text = "";
            btnSubDelete.Visible = false;
        }

        /// <summary>
        /// Sets the pending component's quantity, where text that does not parse becomes 0. A
        /// component already listed only gets the new quantity, so entering 5 for one listed with 2
        /// gives 5, not 7. The grid is always refreshed.
        /// </summary>
        private void Add_SubItem()
        {
            if (this._SubItem != null)
            {
                float qty = 0;
                float.TryParse(txtSubQty.Text, out qty);
                _SubItem.S_Qty = qty;

                SubItems _s = _SubItemList.Find(x => x.S_ItemID == this._SubItem.S_ItemID);
                if (_s == null)
                    this._SubItemList.Add(_SubItem);
                else
                    _s.S_Qty = qty;

                Clear_SubItem_Fields();
                txtSubCode.Focus();
            }
            Display_SubItems();
        }

        /// <summary>
        /// Total cost is the sum of cost times quantity. Example: 2.50 × 4 plus 1.00 × 3 gives
        /// 13.00.
        /// </summary>
        private void CalSubItemCost()
        {
            decimal _cost = 0;
            foreach (SubItems obj in _SubItemList)
            {
                _cost += obj.S_Cost * (decimal)obj.S_Qty;

            }
            this.txtSubItemCost.Text = _cost.ToString("n");
        }

        /// <summary>
        /// Loads the stored components of itmObj.ID and shows them.
        /// </summary>
        private void Fill_SubItems()
        {
            DAL.SubItems dalItem = new DAL.SubItems();
            this._SubItemList = dalItem.getSubItems(itmObj.ID);
            Display_SubItems();
        }

        /// <summary>
        /// Saves components only for a stored item with a non-empty list. Each entry is tied to the
        /// current item ID and keeps the ID returned by Save, so later saves update it.
        /// </summary>
        private void Save_SubItems()
        {
            if (this._SubItemList != null && this._SubItemList.Count > 0)
            {
                if (itmObj.ID > 0)
                {
                    DAL.SubItems dal = new DAL.SubItems();
                    foreach (SubItems obj in this._SubItemList)
                    {
                        obj.ItemID = itmObj.ID;
                        obj.ID = dal.Save(obj);
                    }

                }
            }
        }


        /// <summary>
        /// Pending or selected component shared by the search, add, delete and double-click
        /// handlers; null means none.
        /// </summary>
        SubItems _SubItem = null;
        List<SubItems> _SubItemList = new List<SubItems>();


        #endregion

        #region Designer

        /// <summary>
        /// Holds the tooltip and error provider so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ToolTip toolTipAddingCars;
        private ErrorProvider err;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnNew;
        private Button btnSave;
        private Button btnEdit;
        private Button btnDelete;
        private Button btnSearch;
        private Button btnPrint;
        private PrintPreviewDialog ppDialog;
        private Button btnCancel;
        private GroupBox gbPrice;
        private Label lblSalesPrice;
        private GroupBox gbQtyAlarm;
        private Label lblMinQty;
        private TextBox txtMinQty;
        private Label lblEqule;
        private TextBox txtPiece;
        private Button btnGroupSearch;
        private TextBox txtGroup;
        private Label lblGroup;
        private ComboBox cmbUnit;
        private Label lblUnits;
        private Label lblNotes;
        private TextBox txtNote;
        private TextBox txtDescriptions;
        private Label lblDecription;
        private TextBox txtItemCode;
        private Label lblItemCode;
        private GroupBox gbItemInfo;
        private TextBox txtLastPrice;
        private Label lblLastPrice;
        private TextBox txtQty;
        private Label lblQty;
        private TextBox txtMinPrice;
        private Label lblMinPrice;
        private Button btnNewCode;
        private Button btnAdditionalCode;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel ttlblLastCode;
        private ToolStripStatusLabel ttCode;
        private TextBox txtEnDesc;
        private Label lblEnDesc;
        private TextBox txtAvgPrice;
        private Label lblAvgPrice;
        private TextBox txtSalesPrice;
        private Button btnExit;
        private Button btnSupList;
        private Label lblSupplier;
        private ComboBox cmbSupplier;
        private Button btnSupClear;
        private GroupBox gbHoleSales;
        private TextBox txtHSMPrice;
        private Label lblHSMPrice;
        private TextBox txtHSPrice;
        private Label lblHSPrice;
        private ToolStripStatusLabel lblMessage;
        private System.Drawing.Printing.PrintDocument pdLable;
        private Button btnPrintLable;
        private Button button1;
        private Label lblVATPRIC;
        private TextBox txtBarcode;
        private Label label1;
        private TabControl tbItemCard;
        private TabPage tbGeneral;
        private TabPage tbOthers;
        private PictureBox ptrItemImage;
        private OpenFileDialog openFileDialogImage;
        private GroupBox gbPicture;
        private Panel pnlVAT;
        private PictureBox pictureBox1;
        private GroupBox gbAddtions;
        private Button btnAddAdditons;
        private DataGridView dgAddtions;
        private TextBox txtAddtionsAr;
        private Label label4;
        private Label label3;
        private Label label2;
        private TextBox txtAddtionsPrice;
        private TextBox txtAddtionsEn;
        private Button btnAddSave;
        private Button btnAddDelete;
        private FlowLayoutPanel flowLayoutPanel3;
        private Button btnAddNew;
        private TextBox txtRegNo;
        private Label lblRegNo;
        private Button btnExQR;
        private Panel pnlRegNo;
        private FlowLayoutPanel flowLayoutPanel4;
        private TabPage tbSubItems;
        private GroupBox gbSubItems;
        private Label label9;
        private Label label8;
        private TextBox txtSubCode;
        private TextBox txtSubQty;
        private Button btnSubDelete;
        private Button btnSubNew;
        private DataGridView dgSubItems;
        private TextBox txtSubDesc;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox txtSubCost;
        private TextBox txtSubCnt;
        private Button btnAddSub;
        private Label label10;
        private TextBox txtSubUnit;
        private Label label11;
        private TextBox txtSubItemCost;
        private GroupBox pnlMnCost;
        private TextBox txtCost;
        private Label label12;
        private ToolStripStatusLabel sbtnFirst;
        private ToolStripStatusLabel sbtnBack;
        private ToolStripStatusLabel sbtnLast;
        private ToolStripStatusLabel sbtnNext;
        private TabPage tbSettings;
        private GroupBox gbOptions;
        private FlowLayoutPanel flowLayoutPanel2;
        private CheckBox ckISVAT;
        private CheckBox ckLK;
        private CheckBox ckService;
        private CheckBox ckScale;
        private CheckBox ckQtyAlarm;
        private CheckBox ckTAX1;
        private CheckBox ckOnline;
        private CheckBox ckProductionItem;

        /// <summary>
        /// Disposes the designer components before the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires each event handler used above, including
        /// the label print events and the window's KeyDown handler with KeyPreview on. The online
        /// store upload button is created inline while the other tab is filled.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddItem));
            toolTipAddingCars = new ToolTip(components);
            btnSupClear = new Button();
            lblVATPRIC = new Label();
            btnExQR = new Button();
            btnNewCode = new Button();
            btnSupList = new Button();
            btnGroupSearch = new Button();
            btnPrintLable = new Button();
            btnAdditionalCode = new Button();
            btnNew = new Button();
            btnSave = new Button();
            btnEdit = new Button();
            btnCancel = new Button();
            btnSearch = new Button();
            btnPrint = new Button();
            btnDelete = new Button();
            btnExit = new Button();
            ppDialog = new PrintPreviewDialog();
            pdLable = new System.Drawing.Printing.PrintDocument();
            openFileDialogImage = new OpenFileDialog();
            tbItemCard = new TabControl();
            tbGeneral = new TabPage();
            pnlMnCost = new GroupBox();
            txtCost = new TextBox();
            label12 = new Label();
            pnlRegNo = new Panel();
            lblRegNo = new Label();
            txtRegNo = new TextBox();
            flowLayoutPanel4 = new FlowLayoutPanel();
            txtItemCode = new TextBox();
            lblItemCode = new Label();
            gbItemInfo = new GroupBox();
            txtAvgPrice = new TextBox();
            lblAvgPrice = new Label();
            txtLastPrice = new TextBox();
            lblLastPrice = new Label();
            txtQty = new TextBox();
            lblQty = new Label();
            cmbSupplier = new ComboBox();
            txtBarcode = new TextBox();
            lblSupplier = new Label();
            gbHoleSales = new GroupBox();
            txtHSMPrice = new TextBox();
            lblHSMPrice = new Label();
            txtHSPrice = new TextBox();
            lblHSPrice = new Label();
            lblDecription = new Label();
            label1 = new Label();
            txtDescriptions = new TextBox();
            lblUnits = new Label();
            gbQtyAlarm = new GroupBox();
            lblMinQty = new Label();
            txtMinQty = new TextBox();
            cmbUnit = new ComboBox();
            lblGroup = new Label();
            txtGroup = new TextBox();
            gbPrice = new GroupBox();
            pnlVAT = new Panel();
            pictureBox1 = new PictureBox();
            txtMinPrice = new TextBox();
            lblMinPrice = new Label();
            txtSalesPrice = new TextBox();
            lblSalesPrice = new Label();
            txtPiece = new TextBox();
            txtEnDesc = new TextBox();
            lblEqule = new Label();
            lblEnDesc = new Label();
            tbSettings = new TabPage();
            gbOptions = new GroupBox();
            flowLayoutPanel2 = new FlowLayoutPanel();
            ckISVAT = new CheckBox();
            ckLK = new CheckBox();
            ckService = new CheckBox();
            ckScale = new CheckBox();
            ckQtyAlarm = new CheckBox();
            ckTAX1 = new CheckBox();
            ckOnline = new CheckBox();
            tbSubItems = new TabPage();
            gbSubItems = new GroupBox();
            label11 = new Label();
            txtSubItemCost = new TextBox();
            btnSubNew = new Button();
            btnSubDelete = new Button();
            label10 = new Label();
            txtSubUnit = new TextBox();
            label9 = new Label();
            label8 = new Label();
            txtSubCode = new TextBox();
            txtSubQty = new TextBox();
            dgSubItems = new DataGridView();
            txtSubDesc = new TextBox();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            txtSubCost = new TextBox();
            txtSubCnt = new TextBox();
            btnAddSub = new Button();
            tbOthers = new TabPage();
            gbAddtions = new GroupBox();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnAddDelete = new Button();
            btnAddNew = new Button();
            btnAddSave = new Button();
            dgAddtions = new DataGridView();
            txtAddtionsAr = new TextBox();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            txtAddtionsPrice = new TextBox();
            txtAddtionsEn = new TextBox();
            btnAddAdditons = new Button();
            gbPicture = new GroupBox();
            ptrItemImage = new PictureBox();
            txtNote = new TextBox();
            lblNotes = new Label();
            statusStrip1 = new StatusStrip();
            sbtnBack = new ToolStripStatusLabel();
            sbtnFirst = new ToolStripStatusLabel();
            ttlblLastCode = new ToolStripStatusLabel();
            ttCode = new ToolStripStatusLabel();
            lblMessage = new ToolStripStatusLabel();
            sbtnLast = new ToolStripStatusLabel();
            sbtnNext = new ToolStripStatusLabel();
            flowLayoutPanel1 = new FlowLayoutPanel();
            err = new ErrorProvider(components);
            ckProductionItem = new CheckBox();
            tbItemCard.SuspendLayout();
            tbGeneral.SuspendLayout();
            pnlMnCost.SuspendLayout();
            pnlRegNo.SuspendLayout();
            flowLayoutPanel4.SuspendLayout();
            gbItemInfo.SuspendLayout();
            gbHoleSales.SuspendLayout();
            gbQtyAlarm.SuspendLayout();
            gbPrice.SuspendLayout();
            pnlVAT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            tbSettings.SuspendLayout();
            gbOptions.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            tbSubItems.SuspendLayout();
            gbSubItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgSubItems).BeginInit();
            tbOthers.SuspendLayout();
            gbAddtions.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgAddtions).BeginInit();
            gbPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ptrItemImage).BeginInit();
            statusStrip1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)err).BeginInit();
            this.SuspendLayout();
            // 
            // btnSupClear
            // 
            btnSupClear.FlatStyle = FlatStyle.Flat;
            btnSupClear.Location = new Point(60, 313);
            btnSupClear.Name = "btnSupClear";
            btnSupClear.Size = new Size(30, 27);
            btnSupClear.TabIndex = 80;
            btnSupClear.TabStop = false;
            btnSupClear.Text = "-";
            toolTipAddingCars.SetToolTip(btnSupClear, "مسح");
            btnSupClear.UseVisualStyleBackColor = false;
            btnSupClear.Click += new EventHandler(btnSupClear_Click);
            // 
            // lblVATPRIC
            // 
            lblVATPRIC.AutoSize = true;
            lblVATPRIC.Font = new Font("Segoe UI", 10f);
            lblVATPRIC.Location = new Point(41, 7);
            lblVATPRIC.Name = "lblVATPRIC";
            lblVATPRIC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblVATPRIC.Size = new Size(52, 19);
            lblVATPRIC.TabIndex = 49;
            lblVATPRIC.Text = "000.00";
            toolTipAddingCars.SetToolTip(lblVATPRIC, "إضغط هنا لفتح حاسبة السعر قبل الضريبة");
            lblVATPRIC.Click += new EventHandler(Display_Cal_Ev_Hand);
            // 
            // btnExQR
            // 
            btnExQR.FlatStyle = FlatStyle.Flat;
            btnExQR.Image = ZalveRix.Properties.Resources.qrcode;
            btnExQR.Location = new Point(107, 3);
            btnExQR.Name = "btnExQR";
            btnExQR.Size = new Size(26, 27);
            btnExQR.TabIndex = 91;
            toolTipAddingCars.SetToolTip(btnExQR, "بحث");
            btnExQR.UseVisualStyleBackColor = false;
            btnExQR.Click += new EventHandler(btnExQR_Click);
            // 
            // btnNewCode
            // 
            btnNewCode.FlatStyle = FlatStyle.Flat;
            btnNewCode.ImageAlign = ContentAlignment.MiddleRight;
            btnNewCode.Location = new Point(4, 3);
            btnNewCode.Name = "btnNewCode";
            btnNewCode.Size = new Size(97, 27);
            btnNewCode.TabIndex = 63;
            btnNewCode.Text = "توليد رقم ";
            btnNewCode.TextAlign = ContentAlignment.MiddleLeft;
            btnNewCode.TextImageRelation = TextImageRelation.ImageBeforeText;
            toolTipAddingCars.SetToolTip(btnNewCode, "بحث");
            btnNewCode.UseVisualStyleBackColor = false;
            btnNewCode.Click += new EventHandler(btnNewCode_Click);
            // 
            // btnSupList
            // 
            btnSupList.FlatStyle = FlatStyle.Flat;
            btnSupList.Location = new Point(28, 313);
            btnSupList.Name = "btnSupList";
            btnSupList.Size = new Size(30, 27);
            btnSupList.TabIndex = 76;
            btnSupList.TabStop = false;
            toolTipAddingCars.SetToolTip(btnSupList, "بحث");
            btnSupList.UseVisualStyleBackColor = false;
            btnSupList.Click += new EventHandler(btnSupList_Click);
            // 
            // btnGroupSearch
            // 
            btnGroupSearch.FlatStyle = FlatStyle.Flat;
            btnGroupSearch.ImageAlign = ContentAlignment.MiddleRight;
            btnGroupSearch.Location = new Point(8, 141);
            btnGroupSearch.Name = "btnGroupSearch";
            btnGroupSearch.Size = new Size(68, 29);
            btnGroupSearch.TabIndex = 3;
            btnGroupSearch.TabStop = false;
            btnGroupSearch.Tag = "filter";
            btnGroupSearch.Text = "القائمة";
            btnGroupSearch.TextAlign = ContentAlignment.MiddleLeft;
            btnGroupSearch.TextImageRelation = TextImageRelation.ImageBeforeText;
            toolTipAddingCars.SetToolTip(btnGroupSearch, "بحث");
            btnGroupSearch.UseVisualStyleBackColor = false;
            btnGroupSearch.Click += new EventHandler(btnGroupSearch_Click);
            // 
            // btnPrintLable
            // 
            btnPrintLable.BackColor = Color.FromArgb(116, 116, 112);
            btnPrintLable.Image = ZalveRix.Properties.Resources.print16;
            btnPrintLable.Location = new Point(147, 138);
            btnPrintLable.Name = "btnPrintLable";
            btnPrintLable.Size = new Size(129, 31);
            btnPrintLable.TabIndex = 82;
            toolTipAddingCars.SetToolTip(btnPrintLable, "بحث");
            btnPrintLable.UseVisualStyleBackColor = false;
            btnPrintLable.Click += new EventHandler(btnPrintLable_Click);
            // 
            // btnAdditionalCode
            // 
            btnAdditionalCode.BackColor = Color.FromArgb(116, 116, 112);
            btnAdditionalCode.Image = ZalveRix.Properties.Resources.barcode;
            btnAdditionalCode.ImageAlign = ContentAlignment.MiddleRight;
            btnAdditionalCode.Location = new Point(4, 3);
            btnAdditionalCode.Name = "btnAdditionalCode";
            btnAdditionalCode.Size = new Size(76, 43);
            btnAdditionalCode.TabIndex = 64;
            btnAdditionalCode.Tag = "barcode";
            toolTipAddingCars.SetToolTip(btnAdditionalCode, "إضافة باركودات إضافية");
            btnAdditionalCode.UseVisualStyleBackColor = false;
            btnAdditionalCode.Click += new EventHandler(button1_Click);
            // 
            // btnNew
            // 
            btnNew.BackColor = Color.FromArgb(116, 116, 112);
            btnNew.Image = ZalveRix.Properties.Resources.new24;
            btnNew.ImageAlign = ContentAlignment.MiddleRight;
            btnNew.Location = new Point(4, 52);
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(76, 43);
            btnNew.TabIndex = 0;
            btnNew.Text = "F1";
            btnNew.TextAlign = ContentAlignment.MiddleLeft;
            toolTipAddingCars.SetToolTip(btnNew, "جديد");
            btnNew.UseVisualStyleBackColor = false;
            btnNew.Click += new EventHandler(btnNew_Click);
            // 
            // btnSave
            // 
            btnSave.BackColor = Color.FromArgb(116, 116, 112);
            btnSave.Image = ZalveRix.Properties.Resources.save32;
            btnSave.ImageAlign = ContentAlignment.MiddleRight;
            btnSave.Location = new Point(4, 101);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(76, 43);
            btnSave.TabIndex = 1;
            btnSave.Text = "F2";
            btnSave.TextAlign = ContentAlignment.MiddleLeft;
            toolTipAddingCars.SetToolTip(btnSave, "حفظ");
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnEdit
            // 
            btnEdit.BackColor = Color.FromArgb(116, 116, 112);
            btnEdit.Image = ZalveRix.Properties.Resources.Edit32;
            btnEdit.ImageAlign = ContentAlignment.MiddleRight;
            btnEdit.Location = new Point(4, 150);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(76, 43);
            btnEdit.TabIndex = 2;
            btnEdit.Text = "F3";
            btnEdit.TextAlign = ContentAlignment.MiddleLeft;
            toolTipAddingCars.SetToolTip(btnEdit, "تعديل");
            btnEdit.UseVisualStyleBackColor = false;
            btnEdit.Click += new EventHandler(btnEdit_Click);
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.FromArgb(116, 116, 112);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Image = ZalveRix.Properties.Resources.Stop32;
            btnCancel.ImageAlign = ContentAlignment.MiddleRight;
            btnCancel.Location = new Point(4, 199);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(76, 43);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "F4";
            btnCancel.TextAlign = ContentAlignment.MiddleLeft;
            toolTipAddingCars.SetToolTip(btnCancel, "إلغاء");
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnSearch
            // 
            btnSearch.BackColor = Color.FromArgb(116, 116, 112);
            btnSearch.Image = ZalveRix.Properties.Resources.Search32;
            btnSearch.ImageAlign = ContentAlignment.MiddleRight;
            btnSearch.Location = new Point(4, 248);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(76, 43);
            btnSearch.TabIndex = 4;
            btnSearch.Text = "F7";
            btnSearch.TextAlign = ContentAlignment.MiddleLeft;
            toolTipAddingCars.SetToolTip(btnSearch, "بحث");
            btnSearch.UseVisualStyleBackColor = false;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // btnPrint
            // 
            btnPrint.BackColor = Color.FromArgb(116, 116, 112);
            btnPrint.Image = ZalveRix.Properties.Resources.Print32;
            btnPrint.ImageAlign = ContentAlignment.MiddleRight;
            btnPrint.Location = new Point(4, 297);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(76, 43);
            btnPrint.TabIndex = 5;
            btnPrint.Text = "F8";
            btnPrint.TextAlign = ContentAlignment.MiddleLeft;
            toolTipAddingCars.SetToolTip(btnPrint, "طباعة");
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // 
            // btnDelete
            // 
            btnDelete.BackColor = Color.FromArgb(116, 116, 112);
            btnDelete.Image = ZalveRix.Properties.Resources.Delete32;
            btnDelete.ImageAlign = ContentAlignment.MiddleRight;
            btnDelete.Location = new Point(4, 346);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(76, 47);
            btnDelete.TabIndex = 3;
            btnDelete.Text = "F11";
            btnDelete.TextAlign = ContentAlignment.MiddleLeft;
            toolTipAddingCars.SetToolTip(btnDelete, "حذف");
            btnDelete.UseVisualStyleBackColor = false;
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // btnExit
            // 
            btnExit.BackColor = Color.FromArgb(116, 116, 112);
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = ZalveRix.Properties.Resources.Exit24;
            btnExit.ImageAlign = ContentAlignment.MiddleRight;
            btnExit.Location = new Point(4, 399);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(76, 43);
            btnExit.TabIndex = 65;
            toolTipAddingCars.SetToolTip(btnExit, "خروج");
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // ppDialog
            // 
            ppDialog.AutoScrollMargin = new Size(0, 0);
            ppDialog.AutoScrollMinSize = new Size(0, 0);
            ppDialog.ClientSize = new Size(400, 300);
            ppDialog.Enabled = true;
            ppDialog.Icon = (Icon)resources.GetObject("ppDialog.Icon");
            ppDialog.Name = "ppDialog";
            ppDialog.Visible = false;
            // 
            // pdLable
            // 
            pdLable.BeginPrint += new System.Drawing.Printing.PrintEventHandler(pdLable_BeginPrint);
            pdLable.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pdLable_PrintPage);
            // 
            // openFileDialogImage
            // 
            openFileDialogImage.FileName = "openFileDialog1";
            // 
            // tbItemCard
            // 
            tbItemCard.Controls.Add(tbGeneral);
            tbItemCard.Controls.Add(tbSettings);
            tbItemCard.Controls.Add(tbSubItems);
            tbItemCard.Controls.Add(tbOthers);
            tbItemCard.Location = new Point(9, 2);
            tbItemCard.Name = "tbItemCard";
            tbItemCard.SelectedIndex = 0;
            tbItemCard.Size = new Size(549, 445);
            tbItemCard.TabIndex = 0;
            // 
            // tbGeneral
            // 
            tbGeneral.Controls.Add(pnlMnCost);
            tbGeneral.Controls.Add(pnlRegNo);
            tbGeneral.Controls.Add(flowLayoutPanel4);
            tbGeneral.Controls.Add(txtItemCode);
            tbGeneral.Controls.Add(btnSupClear);
            tbGeneral.Controls.Add(lblItemCode);
            tbGeneral.Controls.Add(gbItemInfo);
            tbGeneral.Controls.Add(cmbSupplier);
            tbGeneral.Controls.Add(btnSupList);
            tbGeneral.Controls.Add(txtBarcode);
            tbGeneral.Controls.Add(lblSupplier);
            tbGeneral.Controls.Add(gbHoleSales);
            tbGeneral.Controls.Add(lblDecription);
            tbGeneral.Controls.Add(label1);
            tbGeneral.Controls.Add(txtDescriptions);
            tbGeneral.Controls.Add(lblUnits);
            tbGeneral.Controls.Add(gbQtyAlarm);
            tbGeneral.Controls.Add(cmbUnit);
            tbGeneral.Controls.Add(lblGroup);
            tbGeneral.Controls.Add(txtGroup);
            tbGeneral.Controls.Add(btnGroupSearch);
            tbGeneral.Controls.Add(gbPrice);
            tbGeneral.Controls.Add(txtPiece);
            tbGeneral.Controls.Add(txtEnDesc);
            tbGeneral.Controls.Add(lblEqule);
            tbGeneral.Controls.Add(lblEnDesc);
            tbGeneral.Location = new Point(4, 24);
            tbGeneral.Name = "tbGeneral";
            tbGeneral.Padding = new Padding(3);
            tbGeneral.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tbGeneral.Size = new Size(541, 417);
            tbGeneral.TabIndex = 0;
            tbGeneral.Text = "البيانات الأساسية";
            // 
            // pnlMnCost
            // 
            pnlMnCost.Controls.Add(txtCost);
            pnlMnCost.Controls.Add(label12);
            pnlMnCost.Location = new Point(17, 242);
            pnlMnCost.Name = "pnlMnCost";
            pnlMnCost.Size = new Size(181, 52);
            pnlMnCost.TabIndex = 49;
            pnlMnCost.TabStop = false;
            pnlMnCost.Text = "التكلفة ";
            // 
            // txtCost
            // 
            txtCost.BorderStyle = BorderStyle.FixedSingle;
            txtCost.Location = new Point(43, 18);
            txtCost.Name = "txtCost";
            txtCost.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtCost.Size = new Size(59, 23);
            txtCost.TabIndex = 47;
            txtCost.Text = "0";
            txtCost.TextAlign = HorizontalAlignment.Center;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(117, 22);
            label12.Name = "label12";
            label12.Size = new Size(65, 15);
            label12.TabIndex = 48;
            label12.Text = "سعر التكلفة";
            // 
            // pnlRegNo
            // 
            pnlRegNo.Controls.Add(lblRegNo);
            pnlRegNo.Controls.Add(txtRegNo);
            pnlRegNo.Location = new Point(27, 97);
            pnlRegNo.Name = "pnlRegNo";
            pnlRegNo.Size = new Size(230, 36);
            pnlRegNo.TabIndex = 3;
            // 
            // lblRegNo
            // 
            lblRegNo.AutoSize = true;
            lblRegNo.Location = new Point(147, 10);
            lblRegNo.Name = "lblRegNo";
            lblRegNo.Size = new Size(67, 15);
            lblRegNo.TabIndex = 90;
            lblRegNo.Text = "رقم التسجيل";
            // 
            // txtRegNo
            // 
            txtRegNo.BorderStyle = BorderStyle.FixedSingle;
            txtRegNo.Location = new Point(7, 7);
            txtRegNo.Name = "txtRegNo";
            txtRegNo.Size = new Size(137, 23);
            txtRegNo.TabIndex = 3;
            txtRegNo.TextAlign = HorizontalAlignment.Center;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Controls.Add(btnExQR);
            flowLayoutPanel4.Controls.Add(btnNewCode);
            flowLayoutPanel4.Location = new Point(187, 1);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new Size(136, 32);
            flowLayoutPanel4.TabIndex = 92;
            // 
            // txtItemCode
            // 
            txtItemCode.BorderStyle = BorderStyle.FixedSingle;
            txtItemCode.Location = new Point(331, 7);
            txtItemCode.Name = "txtItemCode";
            txtItemCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtItemCode.Size = new Size(125, 23);
            txtItemCode.TabIndex = 0;
            txtItemCode.TextAlign = HorizontalAlignment.Center;
            txtItemCode.Enter += new EventHandler(txtItemCode_Enter);
            // 
            // lblItemCode
            // 
            lblItemCode.AutoSize = true;
            lblItemCode.Location = new Point(464, 10);
            lblItemCode.Name = "lblItemCode";
            lblItemCode.Size = new Size(31, 15);
            lblItemCode.TabIndex = 0;
            lblItemCode.Text = "الرقم";
            // 
            // gbItemInfo
            // 
            gbItemInfo.Controls.Add(txtAvgPrice);
            gbItemInfo.Controls.Add(lblAvgPrice);
            gbItemInfo.Controls.Add(txtLastPrice);
            gbItemInfo.Controls.Add(lblLastPrice);
            gbItemInfo.Controls.Add(txtQty);
            gbItemInfo.Controls.Add(lblQty);
            gbItemInfo.Enabled = false;
            gbItemInfo.Location = new Point(21, 362);
            gbItemInfo.Name = "gbItemInfo";
            gbItemInfo.Size = new Size(498, 48);
            gbItemInfo.TabIndex = 47;
            gbItemInfo.TabStop = false;
            gbItemInfo.Text = "بيانات عن الصنف";
            // 
            // txtAvgPrice
            // 
            txtAvgPrice.BorderStyle = BorderStyle.FixedSingle;
            txtAvgPrice.Location = new Point(20, 17);
            txtAvgPrice.Name = "txtAvgPrice";
            txtAvgPrice.ReadOnly = true;
            txtAvgPrice.Size = new Size(79, 23);
            txtAvgPrice.TabIndex = 45;
            txtAvgPrice.Text = "0";
            txtAvgPrice.TextAlign = HorizontalAlignment.Center;
            // 
            // lblAvgPrice
            // 
            lblAvgPrice.AutoSize = true;
            lblAvgPrice.Location = new Point(103, 20);
            lblAvgPrice.Name = "lblAvgPrice";
            lblAvgPrice.Size = new Size(54, 15);
            lblAvgPrice.TabIndex = 46;
            lblAvgPrice.Text = "المتوسط ";
            // 
            // txtLastPrice
            // 
            txtLastPrice.BorderStyle = BorderStyle.FixedSingle;
            txtLastPrice.Location = new Point(190, 18);
            txtLastPrice.Name = "txtLastPrice";
            txtLastPrice.ReadOnly = true;
            txtLastPrice.Size = new Size(79, 23);
            txtLastPrice.TabIndex = 43;
            txtLastPrice.Text = "0";
            txtLastPrice.TextAlign = HorizontalAlignment.Center;
            // 
            // lblLastPrice
            // 
            lblLastPrice.AutoSize = true;
            lblLastPrice.Location = new Point(273, 22);
            lblLastPrice.Name = "lblLastPrice";
            lblLastPrice.Size = new Size(49, 15);
            lblLastPrice.TabIndex = 44;
            lblLastPrice.Text = "آخر شراء ";
            // 
            // txtQty
            // 
            txtQty.BorderStyle = BorderStyle.FixedSingle;
            txtQty.Location = new Point(370, 18);
            txtQty.Name = "txtQty";
            txtQty.ReadOnly = true;
            txtQty.Size = new Size(54, 23);
            txtQty.TabIndex = 41;
            txtQty.Text = "0";
            txtQty.TextAlign = HorizontalAlignment.Center;
            // 
            // lblQty
            // 
            lblQty.AutoSize = true;
            lblQty.Location = new Point(432, 22);
            lblQty.Name = "lblQty";
            lblQty.Size = new Size(40, 15);
            lblQty.TabIndex = 42;
            lblQty.Text = "الرصيد";
            // 
            // cmbSupplier
            // 
            cmbSupplier.FlatStyle = FlatStyle.Flat;
            cmbSupplier.FormattingEnabled = true;
            cmbSupplier.Location = new Point(99, 314);
            cmbSupplier.Name = "cmbSupplier";
            cmbSupplier.Size = new Size(224, 23);
            cmbSupplier.TabIndex = 79;
            // 
            // txtBarcode
            // 
            txtBarcode.BorderStyle = BorderStyle.FixedSingle;
            txtBarcode.Location = new Point(319, 103);
            txtBarcode.Name = "txtBarcode";
            txtBarcode.ReadOnly = true;
            txtBarcode.Size = new Size(137, 23);
            txtBarcode.TabIndex = 86;
            txtBarcode.TabStop = false;
            // 
            // lblSupplier
            // 
            lblSupplier.AutoSize = true;
            lblSupplier.Location = new Point(329, 318);
            lblSupplier.Name = "lblSupplier";
            lblSupplier.Size = new Size(37, 15);
            lblSupplier.TabIndex = 78;
            lblSupplier.Text = "المورد";
            // 
            // gbHoleSales
            // 
            gbHoleSales.Controls.Add(txtHSMPrice);
            gbHoleSales.Controls.Add(lblHSMPrice);
            gbHoleSales.Controls.Add(txtHSPrice);
            gbHoleSales.Controls.Add(lblHSPrice);
            gbHoleSales.Location = new Point(249, 239);
            gbHoleSales.Name = "gbHoleSales";
            gbHoleSales.Size = new Size(275, 52);
            gbHoleSales.TabIndex = 6;
            gbHoleSales.TabStop = false;
            gbHoleSales.Text = "جملة";
            // 
            // txtHSMPrice
            // 
            txtHSMPrice.BorderStyle = BorderStyle.FixedSingle;
            txtHSMPrice.Location = new Point(151, 18);
            txtHSMPrice.Name = "txtHSMPrice";
            txtHSMPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtHSMPrice.Size = new Size(59, 23);
            txtHSMPrice.TabIndex = 47;
            txtHSMPrice.Text = "0";
            txtHSMPrice.TextAlign = HorizontalAlignment.Center;
            txtHSMPrice.Enter += new EventHandler(txtMinPrice_Enter);
            // 
            // lblHSMPrice
            // 
            lblHSMPrice.AutoSize = true;
            lblHSMPrice.Location = new Point(218, 22);
            lblHSMPrice.Name = "lblHSMPrice";
            lblHSMPrice.Size = new Size(49, 15);
            lblHSMPrice.TabIndex = 48;
            lblHSMPrice.Text = "اقل سعر";
            // 
            // txtHSPrice
            // 
            txtHSPrice.BorderStyle = BorderStyle.FixedSingle;
            txtHSPrice.Location = new Point(6, 18);
            txtHSPrice.Name = "txtHSPrice";
            txtHSPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtHSPrice.Size = new Size(59, 23);
            txtHSPrice.TabIndex = 3;
            txtHSPrice.Text = "0";
            txtHSPrice.TextAlign = HorizontalAlignment.Center;
            txtHSPrice.Enter += new EventHandler(txtMinPrice_Enter);
            // 
            // lblHSPrice
            // 
            lblHSPrice.AutoSize = true;
            lblHSPrice.Location = new Point(73, 22);
            lblHSPrice.Name = "lblHSPrice";
            lblHSPrice.Size = new Size(54, 15);
            lblHSPrice.TabIndex = 35;
            lblHSPrice.Text = "سعر البيع";
            // 
            // lblDecription
            // 
            lblDecription.AutoSize = true;
            lblDecription.Location = new Point(463, 40);
            lblDecription.Name = "lblDecription";
            lblDecription.Size = new Size(44, 15);
            lblDecription.TabIndex = 51;
            lblDecription.Text = "الوصف";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(464, 106);
            label1.Name = "label1";
            label1.Size = new Size(41, 15);
            label1.TabIndex = 87;
            label1.Text = "إضافي";
            // 
            // txtDescriptions
            // 
            txtDescriptions.BorderStyle = BorderStyle.FixedSingle;
            txtDescriptions.Location = new Point(57, 37);
            txtDescriptions.Name = "txtDescriptions";
            txtDescriptions.Size = new Size(399, 23);
            txtDescriptions.TabIndex = 1;
            txtDescriptions.Enter += new EventHandler(txtDescriptions_Enter);
            // 
            // lblUnits
            // 
            lblUnits.AutoSize = true;
            lblUnits.Location = new Point(463, 145);
            lblUnits.Name = "lblUnits";
            lblUnits.Size = new Size(39, 15);
            lblUnits.TabIndex = 53;
            lblUnits.Text = "الوحدة";
            // 
            // gbQtyAlarm
            // 
            gbQtyAlarm.Controls.Add(lblMinQty);
            gbQtyAlarm.Controls.Add(txtMinQty);
            gbQtyAlarm.Enabled = false;
            gbQtyAlarm.Location = new Point(400, 302);
            gbQtyAlarm.Name = "gbQtyAlarm";
            gbQtyAlarm.Size = new Size(121, 54);
            gbQtyAlarm.TabIndex = 62;
            gbQtyAlarm.TabStop = false;
            gbQtyAlarm.Text = "التنبيه للكميات";
            // 
            // lblMinQty
            // 
            lblMinQty.AutoSize = true;
            lblMinQty.Location = new Point(66, 25);
            lblMinQty.Name = "lblMinQty";
            lblMinQty.Size = new Size(33, 15);
            lblMinQty.TabIndex = 12;
            lblMinQty.Text = "الحد :";
            // 
            // txtMinQty
            // 
            txtMinQty.BorderStyle = BorderStyle.FixedSingle;
            txtMinQty.Location = new Point(17, 22);
            txtMinQty.Name = "txtMinQty";
            txtMinQty.Size = new Size(41, 23);
            txtMinQty.TabIndex = 11;
            txtMinQty.Tag = "التنبيه عند الوصل لهذا العدد";
            txtMinQty.Text = "0";
            txtMinQty.TextAlign = HorizontalAlignment.Center;
            // 
            // cmbUnit
            // 
            cmbUnit.FlatStyle = FlatStyle.Flat;
            cmbUnit.FormattingEnabled = true;
            cmbUnit.Location = new Point(360, 142);
            cmbUnit.Name = "cmbUnit";
            cmbUnit.Size = new Size(95, 23);
            cmbUnit.TabIndex = 4;
            // 
            // lblGroup
            // 
            lblGroup.AutoSize = true;
            lblGroup.Location = new Point(218, 147);
            lblGroup.Name = "lblGroup";
            lblGroup.Size = new Size(54, 15);
            lblGroup.TabIndex = 54;
            lblGroup.Text = "المجموعة";
            // 
            // txtGroup
            // 
            txtGroup.BorderStyle = BorderStyle.FixedSingle;
            txtGroup.Enabled = false;
            txtGroup.Location = new Point(83, 144);
            txtGroup.Name = "txtGroup";
            txtGroup.Size = new Size(134, 23);
            txtGroup.TabIndex = 4;
            // 
            // gbPrice
            // 
            gbPrice.Controls.Add(pnlVAT);
            gbPrice.Controls.Add(txtMinPrice);
            gbPrice.Controls.Add(lblMinPrice);
            gbPrice.Controls.Add(txtSalesPrice);
            gbPrice.Controls.Add(lblSalesPrice);
            gbPrice.Location = new Point(12, 192);
            gbPrice.Name = "gbPrice";
            gbPrice.Size = new Size(510, 50);
            gbPrice.TabIndex = 5;
            gbPrice.TabStop = false;
            gbPrice.Text = "سعر البيع";
            // 
            // pnlVAT
            // 
            pnlVAT.Controls.Add(lblVATPRIC);
            pnlVAT.Controls.Add(pictureBox1);
            pnlVAT.Location = new Point(6, 11);
            pnlVAT.Name = "pnlVAT";
            pnlVAT.Size = new Size(121, 35);
            pnlVAT.TabIndex = 91;
            pnlVAT.Click += new EventHandler(Display_Cal_Ev_Hand);
            // 
            // pictureBox1
            // 
            pictureBox1.Image = ZalveRix.Properties.Resources.VATLG;
            pictureBox1.Location = new Point(3, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(28, 27);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 90;
            pictureBox1.TabStop = false;
            pictureBox1.Click += new EventHandler(Display_Cal_Ev_Hand);
            // 
            // txtMinPrice
            // 
            txtMinPrice.BorderStyle = BorderStyle.FixedSingle;
            txtMinPrice.Location = new Point(333, 17);
            txtMinPrice.Name = "txtMinPrice";
            txtMinPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtMinPrice.Size = new Size(91, 23);
            txtMinPrice.TabIndex = 47;
            txtMinPrice.Text = "0";
            txtMinPrice.TextAlign = HorizontalAlignment.Center;
            txtMinPrice.Enter += new EventHandler(txtMinPrice_Enter);
            txtMinPrice.KeyPress += new KeyPressEventHandler(PriceValidate);
            // 
            // lblMinPrice
            // 
            lblMinPrice.AutoSize = true;
            lblMinPrice.Location = new Point(424, 21);
            lblMinPrice.Name = "lblMinPrice";
            lblMinPrice.Size = new Size(52, 15);
            lblMinPrice.TabIndex = 48;
            lblMinPrice.Text = "اقل سعر ";
            // 
            // txtSalesPrice
            // 
            txtSalesPrice.BorderStyle = BorderStyle.FixedSingle;
            txtSalesPrice.Location = new Point(141, 17);
            txtSalesPrice.Name = "txtSalesPrice";
            txtSalesPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtSalesPrice.Size = new Size(84, 23);
            txtSalesPrice.TabIndex = 3;
            txtSalesPrice.Text = "0";
            txtSalesPrice.TextAlign = HorizontalAlignment.Center;
            txtSalesPrice.TextChanged += new EventHandler(txtSalesPrice_TextChanged_1);
            txtSalesPrice.Enter += new EventHandler(txtMinPrice_Enter);
            txtSalesPrice.KeyPress += new KeyPressEventHandler(PriceValidate);
            // 
            // lblSalesPrice
            // 
            lblSalesPrice.AutoSize = true;
            lblSalesPrice.Location = new Point(233, 21);
            lblSalesPrice.Name = "lblSalesPrice";
            lblSalesPrice.Size = new Size(54, 15);
            lblSalesPrice.TabIndex = 35;
            lblSalesPrice.Text = "سعر البيع";
            // 
            // txtPiece
            // 
            txtPiece.BorderStyle = BorderStyle.FixedSingle;
            txtPiece.Enabled = false;
            txtPiece.Location = new Point(288, 142);
            txtPiece.Name = "txtPiece";
            txtPiece.Size = new Size(44, 23);
            txtPiece.TabIndex = 5;
            txtPiece.Text = "1";
            txtPiece.TextAlign = HorizontalAlignment.Center;
            // 
            // txtEnDesc
            // 
            txtEnDesc.BorderStyle = BorderStyle.FixedSingle;
            txtEnDesc.Location = new Point(56, 68);
            txtEnDesc.Name = "txtEnDesc";
            txtEnDesc.Size = new Size(401, 23);
            txtEnDesc.TabIndex = 2;
            txtEnDesc.Enter += new EventHandler(txtEnDesc_Enter);
            // 
            // lblEqule
            // 
            lblEqule.AutoSize = true;
            lblEqule.Location = new Point(339, 145);
            lblEqule.Name = "lblEqule";
            lblEqule.Size = new Size(15, 15);
            lblEqule.TabIndex = 59;
            lblEqule.Text = "=";
            // 
            // lblEnDesc
            // 
            lblEnDesc.AutoSize = true;
            lblEnDesc.Location = new Point(463, 72);
            lblEnDesc.Name = "lblEnDesc";
            lblEnDesc.Size = new Size(45, 15);
            lblEnDesc.TabIndex = 75;
            lblEnDesc.Text = "إنجليزي ";
            // 
            // tbSettings
            // 
            tbSettings.Controls.Add(gbOptions);
            tbSettings.Location = new Point(4, 24);
            tbSettings.Name = "tbSettings";
            tbSettings.Padding = new Padding(3);
            tbSettings.Size = new Size(541, 417);
            tbSettings.TabIndex = 3;
            tbSettings.Text = "إعدادات";
            tbSettings.UseVisualStyleBackColor = true;
            // 
            // gbOptions
            // 
            gbOptions.Controls.Add(flowLayoutPanel2);
            gbOptions.Location = new Point(15, 19);
            gbOptions.Name = "gbOptions";
            gbOptions.Size = new Size(509, 103);
            gbOptions.TabIndex = 89;
            gbOptions.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(ckISVAT);
            flowLayoutPanel2.Controls.Add(ckLK);
            flowLayoutPanel2.Controls.Add(ckService);
            flowLayoutPanel2.Controls.Add(ckScale);
            flowLayoutPanel2.Controls.Add(ckQtyAlarm);
            flowLayoutPanel2.Controls.Add(ckTAX1);
            flowLayoutPanel2.Controls.Add(ckOnline);
            flowLayoutPanel2.Controls.Add(ckProductionItem);
            flowLayoutPanel2.Location = new Point(0, 10);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(505, 87);
            flowLayoutPanel2.TabIndex = 86;
            // 
            // ckISVAT
            // 
            ckISVAT.AutoSize = true;
            ckISVAT.Location = new Point(332, 3);
            ckISVAT.Name = "ckISVAT";
            ckISVAT.Size = new Size(170, 19);
            ckISVAT.TabIndex = 84;
            ckISVAT.TabStop = false;
            ckISVAT.Text = "خاضع لضريبة القيمة المضافة";
            ckISVAT.UseVisualStyleBackColor = true;
            // 
            // ckLK
            // 
            ckLK.AutoSize = true;
            ckLK.Location = new Point(216, 3);
            ckLK.Name = "ckLK";
            ckLK.Size = new Size(110, 19);
            ckLK.TabIndex = 85;
            ckLK.TabStop = false;
            ckLK.Text = "إيقاف بيع الصنف";
            ckLK.UseVisualStyleBackColor = true;
            // 
            // ckService
            // 
            ckService.AutoSize = true;
            ckService.Location = new Point(127, 3);
            ckService.Name = "ckService";
            ckService.Size = new Size(83, 19);
            ckService.TabIndex = 81;
            ckService.TabStop = false;
            ckService.Text = "صنف خدمة";
            ckService.UseVisualStyleBackColor = true;
            // 
            // ckScale
            // 
            ckScale.AutoSize = true;
            ckScale.Location = new Point(38, 3);
            ckScale.Name = "ckScale";
            ckScale.Size = new Size(83, 19);
            ckScale.TabIndex = 83;
            ckScale.TabStop = false;
            ckScale.Text = "صنف ميزان";
            ckScale.UseVisualStyleBackColor = true;
            // 
            // ckQtyAlarm
            // 
            ckQtyAlarm.AutoSize = true;
            ckQtyAlarm.Location = new Point(338, 28);
            ckQtyAlarm.Name = "ckQtyAlarm";
            ckQtyAlarm.Size = new Size(164, 19);
            ckQtyAlarm.TabIndex = 61;
            ckQtyAlarm.TabStop = false;
            ckQtyAlarm.Text = "التنبيه على قرب إنتهاء الكمية";
            ckQtyAlarm.UseVisualStyleBackColor = true;
            ckQtyAlarm.CheckedChanged += new EventHandler(ckQtyAlarm_CheckedChanged);
            // 
            // ckTAX1
            // 
            ckTAX1.AutoSize = true;
            ckTAX1.Location = new Point(250, 28);
            ckTAX1.Name = "ckTAX1";
            ckTAX1.Size = new Size(82, 19);
            ckTAX1.TabIndex = 86;
            ckTAX1.TabStop = false;
            ckTAX1.Text = "ضريبة التبغ";
            ckTAX1.UseVisualStyleBackColor = true;
            // 
            // ckOnline
            // 
            ckOnline.AutoSize = true;
            ckOnline.Location = new Point(183, 28);
            ckOnline.Name = "ckOnline";
            ckOnline.Size = new Size(61, 19);
            ckOnline.TabIndex = 87;
            ckOnline.TabStop = false;
            ckOnline.Text = "Online";
            ckOnline.UseVisualStyleBackColor = true;
            // 
            // tbSubItems
            // 
            tbSubItems.Controls.Add(gbSubItems);
            tbSubItems.Location = new Point(4, 22);
            tbSubItems.Name = "tbSubItems";
            tbSubItems.Padding = new Padding(3);
            tbSubItems.Size = new Size(541, 419);
            tbSubItems.TabIndex = 2;
            tbSubItems.Text = "مكونات";
            // 
            // gbSubItems
            // 
            gbSubItems.Controls.Add(label11);
            gbSubItems.Controls.Add(txtSubItemCost);
            gbSubItems.Controls.Add(btnSubNew);
            gbSubItems.Controls.Add(btnSubDelete);
            gbSubItems.Controls.Add(label10);
            gbSubItems.Controls.Add(txtSubUnit);
            gbSubItems.Controls.Add(label9);
            gbSubItems.Controls.Add(label8);
            gbSubItems.Controls.Add(txtSubCode);
            gbSubItems.Controls.Add(txtSubQty);
            gbSubItems.Controls.Add(dgSubItems);
            gbSubItems.Controls.Add(txtSubDesc);
            gbSubItems.Controls.Add(label5);
            gbSubItems.Controls.Add(label6);
            gbSubItems.Controls.Add(label7);
            gbSubItems.Controls.Add(txtSubCost);
            gbSubItems.Controls.Add(txtSubCnt);
            gbSubItems.Controls.Add(btnAddSub);
            gbSubItems.Location = new Point(17, 6);
            gbSubItems.Name = "gbSubItems";
            gbSubItems.Size = new Size(497, 405);
            gbSubItems.TabIndex = 87;
            gbSubItems.TabStop = false;
            gbSubItems.Text = "الإضافات";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
            label11.Location = new Point(107, 329);
            label11.Name = "label11";
            label11.Size = new Size(46, 13);
            label11.TabIndex = 20;
            label11.Text = "التكلفة :";
            // 
            // txtSubItemCost
            // 
            txtSubItemCost.BorderStyle = BorderStyle.FixedSingle;
            txtSubItemCost.Location = new Point(6, 325);
            txtSubItemCost.Name = "txtSubItemCost";
            txtSubItemCost.ReadOnly = true;
            txtSubItemCost.Size = new Size(94, 23);
            txtSubItemCost.TabIndex = 19;
            txtSubItemCost.TextAlign = HorizontalAlignment.Center;
            // 
            // btnSubNew
            // 
            btnSubNew.FlatStyle = FlatStyle.Flat;
            btnSubNew.ImageAlign = ContentAlignment.MiddleRight;
            btnSubNew.Location = new Point(5, 20);
            btnSubNew.Name = "btnSubNew";
            btnSubNew.Size = new Size(76, 31);
            btnSubNew.TabIndex = 11;
            btnSubNew.Text = "جديد";
            btnSubNew.TextAlign = ContentAlignment.MiddleLeft;
            btnSubNew.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSubNew.UseVisualStyleBackColor = false;
            btnSubNew.Click += new EventHandler(btnSubNew_Click);
            // 
            // btnSubDelete
            // 
            btnSubDelete.FlatStyle = FlatStyle.Flat;
            btnSubDelete.ImageAlign = ContentAlignment.MiddleRight;
            btnSubDelete.Location = new Point(5, 52);
            btnSubDelete.Name = "btnSubDelete";
            btnSubDelete.Size = new Size(76, 31);
            btnSubDelete.TabIndex = 10;
            btnSubDelete.Text = "حذف";
            btnSubDelete.TextAlign = ContentAlignment.MiddleLeft;
            btnSubDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSubDelete.UseVisualStyleBackColor = false;
            btnSubDelete.Visible = false;
            btnSubDelete.Click += new EventHandler(btnSubDelete_Click);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 9f);
            label10.Location = new Point(283, 15);
            label10.Name = "label10";
            label10.Size = new Size(39, 15);
            label10.TabIndex = 18;
            label10.Text = "الوحدة";
            // 
            // txtSubUnit
            // 
            txtSubUnit.BorderStyle = BorderStyle.FixedSingle;
            txtSubUnit.Location = new Point(278, 32);
            txtSubUnit.Name = "txtSubUnit";
            txtSubUnit.ReadOnly = true;
            txtSubUnit.Size = new Size(51, 23);
            txtSubUnit.TabIndex = 17;
            txtSubUnit.TextAlign = HorizontalAlignment.Center;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 9f);
            label9.Location = new Point(226, 16);
            label9.Name = "label9";
            label9.Size = new Size(40, 15);
            label9.TabIndex = 16;
            label9.Text = "التكلفة";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 9f);
            label8.Location = new Point(344, 16);
            label8.Name = "label8";
            label8.Size = new Size(30, 15);
            label8.TabIndex = 15;
            label8.Text = "الشد";
            // 
            // txtSubCode
            // 
            txtSubCode.BorderStyle = BorderStyle.FixedSingle;
            txtSubCode.Location = new Point(394, 32);
            txtSubCode.Name = "txtSubCode";
            txtSubCode.Size = new Size(94, 23);
            txtSubCode.TabIndex = 14;
            txtSubCode.TextAlign = HorizontalAlignment.Center;
            txtSubCode.KeyDown += new KeyEventHandler(txtSubCode_KeyDown);
            // 
            // txtSubQty
            // 
            txtSubQty.BorderStyle = BorderStyle.FixedSingle;
            txtSubQty.Location = new Point(164, 32);
            txtSubQty.Name = "txtSubQty";
            txtSubQty.Size = new Size(54, 23);
            txtSubQty.TabIndex = 13;
            txtSubQty.TextAlign = HorizontalAlignment.Center;
            txtSubQty.KeyDown += new KeyEventHandler(txtSubQty_KeyDown);
            // 
            // dgSubItems
            // 
            dgSubItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgSubItems.EnableHeadersVisualStyles = false;
            dgSubItems.Location = new Point(5, 87);
            dgSubItems.Name = "dgSubItems";
            dgSubItems.ReadOnly = true;
            dgSubItems.RowHeadersVisible = false;
            dgSubItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgSubItems.Size = new Size(488, 232);
            dgSubItems.TabIndex = 7;
            dgSubItems.DoubleClick += new EventHandler(dgSubItems_DoubleClick);
            // 
            // txtSubDesc
            // 
            txtSubDesc.BackColor = Color.FromArgb(226, 222, 209);
            txtSubDesc.Location = new Point(113, 59);
            txtSubDesc.Name = "txtSubDesc";
            txtSubDesc.ReadOnly = true;
            txtSubDesc.Size = new Size(304, 23);
            txtSubDesc.TabIndex = 6;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 9f);
            label5.ForeColor = Color.FromArgb(0, 0, 0);
            label5.Location = new Point(423, 63);
            label5.Name = "label5";
            label5.Size = new Size(44, 15);
            label5.TabIndex = 5;
            label5.Text = "الوصف";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 9f);
            label6.ForeColor = Color.FromArgb(0, 0, 0);
            label6.Location = new Point(433, 16);
            label6.Name = "label6";
            label6.Size = new Size(32, 15);
            label6.TabIndex = 4;
            label6.Text = "الكود";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 9f);
            label7.ForeColor = Color.FromArgb(0, 0, 0);
            label7.Location = new Point(169, 16);
            label7.Name = "label7";
            label7.Size = new Size(37, 15);
            label7.TabIndex = 3;
            label7.Text = "الكمية";
            // 
            // txtSubCost
            // 
            txtSubCost.BackColor = Color.FromArgb(226, 222, 209);
            txtSubCost.Location = new Point(226, 32);
            txtSubCost.Name = "txtSubCost";
            txtSubCost.ReadOnly = true;
            txtSubCost.Size = new Size(44, 23);
            txtSubCost.TabIndex = 2;
            txtSubCost.TextAlign = HorizontalAlignment.Center;
            // 
            // txtSubCnt
            // 
            txtSubCnt.BackColor = Color.FromArgb(226, 222, 209);
            txtSubCnt.Location = new Point(336, 32);
            txtSubCnt.Name = "txtSubCnt";
            txtSubCnt.ReadOnly = true;
            txtSubCnt.Size = new Size(51, 23);
            txtSubCnt.TabIndex = 1;
            txtSubCnt.TextAlign = HorizontalAlignment.Center;
            // 
            // btnAddSub
            // 
            btnAddSub.BackColor = Color.FromArgb(116, 116, 112);
            btnAddSub.Image = ZalveRix.Properties.Resources.add16;
            btnAddSub.Location = new Point(113, 30);
            btnAddSub.Name = "btnAddSub";
            btnAddSub.Size = new Size(41, 27);
            btnAddSub.TabIndex = 8;
            btnAddSub.UseVisualStyleBackColor = false;
            btnAddSub.Click += new EventHandler(btnAddSub_Click);
            // 
            // tbOthers
            // 
            tbOthers.Controls.Add(gbAddtions);
            tbOthers.Controls.Add(gbPicture);
            tbOthers.Controls.Add(txtNote);
            tbOthers.Controls.Add(lblNotes);
            tbOthers.Controls.Add(btnPrintLable);
            button1 = new Button { Location = new Point(282, 138), Size = new Size(129, 31), Text = "رفع للمتجر" };
            button1.Click += new EventHandler(button1_Click_2);
            tbOthers.Controls.Add(button1);
            tbOthers.Location = new Point(4, 22);
            tbOthers.Name = "tbOthers";
            tbOthers.Padding = new Padding(3);
            tbOthers.Size = new Size(541, 419);
            tbOthers.TabIndex = 1;
            tbOthers.Text = "آخرى";
            // 
            // gbAddtions
            // 
            gbAddtions.Controls.Add(flowLayoutPanel3);
            gbAddtions.Controls.Add(dgAddtions);
            gbAddtions.Controls.Add(txtAddtionsAr);
            gbAddtions.Controls.Add(label4);
            gbAddtions.Controls.Add(label3);
            gbAddtions.Controls.Add(label2);
            gbAddtions.Controls.Add(txtAddtionsPrice);
            gbAddtions.Controls.Add(txtAddtionsEn);
            gbAddtions.Controls.Add(btnAddAdditons);
            gbAddtions.Location = new Point(15, 181);
            gbAddtions.Name = "gbAddtions";
            gbAddtions.Size = new Size(497, 228);
            gbAddtions.TabIndex = 86;
            gbAddtions.TabStop = false;
            gbAddtions.Text = "الإضافات";
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnAddDelete);
            flowLayoutPanel3.Controls.Add(btnAddNew);
            flowLayoutPanel3.Controls.Add(btnAddSave);
            flowLayoutPanel3.Location = new Point(125, 187);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(226, 45);
            flowLayoutPanel3.TabIndex = 12;
            // 
            // btnAddDelete
            // 
            btnAddDelete.FlatStyle = FlatStyle.Flat;
            btnAddDelete.ImageAlign = ContentAlignment.MiddleRight;
            btnAddDelete.Location = new Point(154, 3);
            btnAddDelete.Name = "btnAddDelete";
            btnAddDelete.Size = new Size(69, 38);
            btnAddDelete.TabIndex = 10;
            btnAddDelete.Text = "حذف";
            btnAddDelete.TextAlign = ContentAlignment.MiddleLeft;
            btnAddDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAddDelete.UseVisualStyleBackColor = false;
            btnAddDelete.Visible = false;
            btnAddDelete.Click += new EventHandler(btnAddDelete_Click);
            // 
            // btnAddNew
            // 
            btnAddNew.FlatStyle = FlatStyle.Flat;
            btnAddNew.ImageAlign = ContentAlignment.MiddleRight;
            btnAddNew.Location = new Point(83, 3);
            btnAddNew.Name = "btnAddNew";
            btnAddNew.Size = new Size(65, 38);
            btnAddNew.TabIndex = 11;
            btnAddNew.Text = "جديد";
            btnAddNew.TextAlign = ContentAlignment.MiddleLeft;
            btnAddNew.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAddNew.UseVisualStyleBackColor = false;
            btnAddNew.Click += new EventHandler(btnAddNew_Click);
            // 
            // btnAddSave
            // 
            btnAddSave.FlatStyle = FlatStyle.Flat;
            btnAddSave.ImageAlign = ContentAlignment.MiddleRight;
            btnAddSave.Location = new Point(8, 3);
            btnAddSave.Name = "btnAddSave";
            btnAddSave.Size = new Size(69, 38);
            btnAddSave.TabIndex = 9;
            btnAddSave.Text = "حفظ";
            btnAddSave.TextAlign = ContentAlignment.MiddleLeft;
            btnAddSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAddSave.UseVisualStyleBackColor = false;
            btnAddSave.Click += new EventHandler(btnAddSave_Click);
            // 
            // dgAddtions
            // 
            dgAddtions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgAddtions.EnableHeadersVisualStyles = false;
            dgAddtions.Location = new Point(6, 67);
            dgAddtions.Name = "dgAddtions";
            dgAddtions.ReadOnly = true;
            dgAddtions.RowHeadersVisible = false;
            dgAddtions.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgAddtions.Size = new Size(484, 114);
            dgAddtions.TabIndex = 7;
            dgAddtions.Click += new EventHandler(dgAddtions_Click);
            // 
            // txtAddtionsAr
            // 
            txtAddtionsAr.BackColor = Color.FromArgb(226, 222, 209);
            txtAddtionsAr.Location = new Point(296, 33);
            txtAddtionsAr.Name = "txtAddtionsAr";
            txtAddtionsAr.Size = new Size(193, 23);
            txtAddtionsAr.TabIndex = 6;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
            label4.ForeColor = Color.FromArgb(0, 0, 0);
            label4.Location = new Point(234, 15);
            label4.Name = "label4";
            label4.Size = new Size(40, 13);
            label4.TabIndex = 5;
            label4.Text = "إنجليزي";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
            label3.ForeColor = Color.FromArgb(0, 0, 0);
            label3.Location = new Point(450, 16);
            label3.Name = "label3";
            label3.Size = new Size(31, 13);
            label3.TabIndex = 4;
            label3.Text = "عربي";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
            label2.ForeColor = Color.FromArgb(0, 0, 0);
            label2.Location = new Point(43, 15);
            label2.Name = "label2";
            label2.Size = new Size(34, 13);
            label2.TabIndex = 3;
            label2.Text = "السعر";
            // 
            // txtAddtionsPrice
            // 
            txtAddtionsPrice.BackColor = Color.FromArgb(226, 222, 209);
            txtAddtionsPrice.Location = new Point(41, 33);
            txtAddtionsPrice.Name = "txtAddtionsPrice";
            txtAddtionsPrice.Size = new Size(44, 23);
            txtAddtionsPrice.TabIndex = 2;
            // 
            // txtAddtionsEn
            // 
            txtAddtionsEn.BackColor = Color.FromArgb(226, 222, 209);
            txtAddtionsEn.Location = new Point(92, 33);
            txtAddtionsEn.Name = "txtAddtionsEn";
            txtAddtionsEn.Size = new Size(193, 23);
            txtAddtionsEn.TabIndex = 1;
            // 
            // btnAddAdditons
            // 
            btnAddAdditons.BackColor = Color.FromArgb(116, 116, 112);
            btnAddAdditons.Image = ZalveRix.Properties.Resources.add16;
            btnAddAdditons.Location = new Point(6, 31);
            btnAddAdditons.Name = "btnAddAdditons";
            btnAddAdditons.Size = new Size(30, 27);
            btnAddAdditons.TabIndex = 8;
            btnAddAdditons.UseVisualStyleBackColor = false;
            btnAddAdditons.Click += new EventHandler(btnAddAdditons_Click);
            // 
            // gbPicture
            // 
            gbPicture.BackColor = Color.FromArgb(226, 222, 209);
            gbPicture.Controls.Add(ptrItemImage);
            gbPicture.Location = new Point(6, 17);
            gbPicture.Name = "gbPicture";
            gbPicture.Size = new Size(136, 157);
            gbPicture.TabIndex = 85;
            gbPicture.TabStop = false;
            gbPicture.Text = "الصورة";
            // 
            // ptrItemImage
            // 
            ptrItemImage.BorderStyle = BorderStyle.FixedSingle;
            ptrItemImage.Location = new Point(10, 22);
            ptrItemImage.Name = "ptrItemImage";
            ptrItemImage.Size = new Size(115, 128);
            ptrItemImage.SizeMode = PictureBoxSizeMode.StretchImage;
            ptrItemImage.TabIndex = 83;
            ptrItemImage.TabStop = false;
            ptrItemImage.DoubleClick += new EventHandler(ptrItemImage_DoubleClick);
            // 
            // txtNote
            // 
            txtNote.BackColor = Color.FromArgb(226, 222, 209);
            txtNote.Location = new Point(147, 39);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(353, 92);
            txtNote.TabIndex = 49;
            // 
            // lblNotes
            // 
            lblNotes.AutoSize = true;
            lblNotes.ForeColor = Color.FromArgb(0, 0, 0);
            lblNotes.Location = new Point(448, 14);
            lblNotes.Name = "lblNotes";
            lblNotes.Size = new Size(52, 15);
            lblNotes.TabIndex = 52;
            lblNotes.Text = "ملاحظات";
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = Color.FromArgb(78, 79, 80);
            statusStrip1.ImageScalingSize = new Size(25, 25);
            statusStrip1.Items.AddRange(new ToolStripItem[] { sbtnBack, sbtnFirst, ttlblLastCode, ttCode, lblMessage, sbtnLast, sbtnNext });
            statusStrip1.Location = new Point(0, 456);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(16, 0, 1, 0);
            statusStrip1.Size = new Size(647, 30);
            statusStrip1.TabIndex = 67;
            statusStrip1.Text = "statusStrip1";
            // 
            // sbtnBack
            // 
            sbtnBack.Image = ZalveRix.Properties.Resources._1rightarrow1;
            sbtnBack.Name = "sbtnBack";
            sbtnBack.Size = new Size(25, 25);
            sbtnBack.Click += new EventHandler(btnBack_Click);
            // 
            // sbtnFirst
            // 
            sbtnFirst.Image = ZalveRix.Properties.Resources._2rightarrow;
            sbtnFirst.Name = "sbtnFirst";
            sbtnFirst.Size = new Size(25, 25);
            sbtnFirst.Click += new EventHandler(btnFirst_Click);
            // 
            // ttlblLastCode
            // 
            ttlblLastCode.Name = "ttlblLastCode";
            ttlblLastCode.Size = new Size(65, 25);
            ttlblLastCode.Text = "Last Code :";
            // 
            // ttCode
            // 
            ttCode.ForeColor = Color.Red;
            ttCode.Name = "ttCode";
            ttCode.Size = new Size(27, 25);
            ttCode.Text = "0000";
            // 
            // lblMessage
            // 
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(438, 25);
            lblMessage.Spring = true;
            lblMessage.Text = "    ";
            // 
            // sbtnLast
            // 
            sbtnLast.Image = ZalveRix.Properties.Resources._2leftarrow;
            sbtnLast.Name = "sbtnLast";
            sbtnLast.Size = new Size(25, 25);
            sbtnLast.Click += new EventHandler(btnLast_Click);
            // 
            // sbtnNext
            // 
            sbtnNext.Image = ZalveRix.Properties.Resources._1leftarrow1;
            sbtnNext.Name = "sbtnNext";
            sbtnNext.Size = new Size(25, 25);
            sbtnNext.ToolTipText = "التالي";
            sbtnNext.Click += new EventHandler(btnNext_Click);
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = Color.FromArgb(226, 222, 209);
            flowLayoutPanel1.Controls.Add(btnAdditionalCode);
            flowLayoutPanel1.Controls.Add(btnNew);
            flowLayoutPanel1.Controls.Add(btnSave);
            flowLayoutPanel1.Controls.Add(btnEdit);
            flowLayoutPanel1.Controls.Add(btnCancel);
            flowLayoutPanel1.Controls.Add(btnSearch);
            flowLayoutPanel1.Controls.Add(btnPrint);
            flowLayoutPanel1.Controls.Add(btnDelete);
            flowLayoutPanel1.Controls.Add(btnExit);
            flowLayoutPanel1.Location = new Point(564, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(83, 450);
            flowLayoutPanel1.TabIndex = 27;
            flowLayoutPanel1.Paint += new PaintEventHandler(flowLayoutPanel1_Paint);
            // 
            // err
            // 
            err.ContainerControl = this;
            // 
            // ckProductionItem
            // 
            ckProductionItem.AutoSize = true;
            ckProductionItem.Location = new Point(105, 28);
            ckProductionItem.Name = "ckProductionItem";
            ckProductionItem.Size = new Size(72, 19);
            ckProductionItem.TabIndex = 88;
            ckProductionItem.TabStop = false;
            ckProductionItem.Text = "منتج إنتاج";
            ckProductionItem.UseVisualStyleBackColor = true;
            // 
            // frmAddItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(647, 486);
            this.Controls.Add(tbItemCard);
            this.Controls.Add(statusStrip1);
            this.Controls.Add(flowLayoutPanel1);
            this.Font = new Font("Segoe UI", 9f);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmAddItem";
            this.Text = " بطاقة الأصناف";
            this.Load += new EventHandler(frmItem_Load);
            this.KeyDown += new KeyEventHandler(frmAddItem_KeyDown);
            tbItemCard.ResumeLayout(false);
            tbGeneral.ResumeLayout(false);
            tbGeneral.PerformLayout();
            pnlMnCost.ResumeLayout(false);
            pnlMnCost.PerformLayout();
            pnlRegNo.ResumeLayout(false);
            pnlRegNo.PerformLayout();
            flowLayoutPanel4.ResumeLayout(false);
            gbItemInfo.ResumeLayout(false);
            gbItemInfo.PerformLayout();
            gbHoleSales.ResumeLayout(false);
            gbHoleSales.PerformLayout();
            gbQtyAlarm.ResumeLayout(false);
            gbQtyAlarm.PerformLayout();
            gbPrice.ResumeLayout(false);
            gbPrice.PerformLayout();
            pnlVAT.ResumeLayout(false);
            pnlVAT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            tbSettings.ResumeLayout(false);
            gbOptions.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            tbSubItems.ResumeLayout(false);
            gbSubItems.ResumeLayout(false);
            gbSubItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgSubItems).EndInit();
            tbOthers.ResumeLayout(false);
            tbOthers.PerformLayout();
            gbAddtions.ResumeLayout(false);
            gbAddtions.PerformLayout();
            flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgAddtions).EndInit();
            gbPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ptrItemImage).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)err).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
