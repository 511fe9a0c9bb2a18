/*
 * Item search window: it finds items by barcode, description, price and group, lists them in a
 * grid, and lets the user pick one, open related forms, print the list or labels, and export to
 * Excel. ItemSearch fills the shared DataTable dt. The grid binds to dt and the list printout
 * reads it. Selecting a row runs Get_Item_Details, which fills the detail panel and sets ItemID,
 * wh_no, wh_desc and Item_Price for the history, purchase and label actions. When the form is
 * opened with a cMessenger, double-click or Enter writes the chosen item into it and may close the
 * form. Label printing runs in two steps: a dialog sets the count and options, then a
 * PrintDocument prints one label per page until the shared ps counter reaches LBL_QTY.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DAL;
using ZalveRix.DB;
using DBL.Printing;
using DBL;
using System.Data;
using DBL.Printing.Lables;
using Entity.Printing;
using System.Drawing.Printing;
using ZalveRix.Theme;
using System.Drawing;

namespace ZalveRix.Items
{
    public partial class frmItemSearch : ZalveRix.BaseForm
    {
        #region Data
        private cDbItemsOperations dbObj = new cDbItemsOperations();
        private cItemQty dbItemQty = new cItemQty();
        private DBL.Tools.cTools ToolObj = new DBL.Tools.cTools();
        /// <summary>
        /// Set only by the second constructor; while it is null, double-click and Enter in the grid
        /// do nothing.
        /// </summary>
        private cMessenger msger = null;
        private int ItemID = 0;
        /// <summary>
        /// Chooses how a pick closes the form: 0 closes only for rows whose QtyinUnite is 1, 1
        /// always closes, and any other value leaves the form open.
        /// </summary>
        private int Calling;
        /// <summary>
        /// Latest search result; it is shared by the grid binding, the list printout and
        /// pd_BeginPrint, so printing before any search has no table to read.
        /// </summary>
        private DataTable dt;
        private string Msg1;
        private string Msg2;
        /// <summary>
        /// Header captions filled by ChageLanguage before the first search and applied to the grid
        /// columns by ItemSearch.
        /// </summary>
        private string stCode;
        private string stDesc;
        private string stUnit;
        private string stPrice;
        private string stCPrice;
        private string strVATPrice;
        /// <summary>
        /// Name of the unit column to read from the result, "UnitName" or "En_UnitName", chosen by
        /// language; the grid setup, the detail panel and the list printout all use it.
        /// </summary>
        private string stUnitColumns;
        private string stVATPrice;
        private cPrintLable lable;
        private cPrintLable VaLable;
        private char Lang = cUserCookie.Lang;
        /// <summary>
        /// Warehouse number and name of the selected row, passed on to the item history form.
        /// </summary>
        private int wh_no = 0;
        private string wh_desc = "";
        /// <summary>
        /// Options from the label dialogs, read by the PrintPage handlers: how many labels to
        /// print, and whether to print the description and the price.
        /// </summary>
        private int LBL_QTY = 0;
        private bool Print_Desc = false;
        private bool Print_Price = false;
        /// <summary>
        /// Group filter for ItemSearch; 0 means no group, and btnClearGroup sets it back to 0.
        /// </summary>
        private int Group_ID = 0;
        /// <summary>
        /// Sales price of the selected row as shown in the grid; after ItemSearch this may already
        /// be the value from VAT.getPriceBeforeVAT.
        /// </summary>
        private decimal Item_Price = 0;
        private DAL.Item itmDAL = new DAL.Item();
        /// <summary>
        /// Print cursor for the item list: CINX is the next row of dt to draw and MINX is the row
        /// count captured at BeginPrint.
        /// </summary>
        private int CINX = 0;
        private int MINX = 0;
        /// <summary>
        /// Page counter shared by both label documents; a label job resets it to 1 when it ends.
        /// </summary>
        private ZalveRix.PrintingSetting.cPageDisplay ps = new ZalveRix.PrintingSetting.cPageDisplay();
        DBL.Printing.cPrinterSettings printObj = new DBL.Printing.cPrinterSettings();
        private DBL.Printing.cPrinterSettings printingDBL = new DBL.Printing.cPrinterSettings();
        private Entity.Printing.cPrinterSettings PrinterSettings = new Entity.Printing.cPrinterSettings();
        /// <summary>
        /// Days entered in the validity dialog, passed to PrintValidity for each label.
        /// </summary>
        private int ValidityDays = 0;
        #endregion

        #region Constructor

        /// <summary>
        /// Builds the controls, then applies the captions and layout for the current user language.
        /// </summary>
        public frmItemSearch()
        {
            InitializeComponent();
            ChageLayout(cUserCookie.Lang);
        }

        /// <summary>
        /// Picker mode: the caller's cMessenger receives the chosen item's id, code, description,
        /// warehouse and expiration, and Calling decides when the form closes.
        /// </summary>
        public frmItemSearch(ref cMessenger msger, int Calling)
        {
            InitializeComponent();
            ChageLayout(cUserCookie.Lang);
            this.Calling = Calling;
            this.msger = msger;
        }

        #endregion

        #region Events


        private void btnSearch_Click(object sender, EventArgs e)
        {
            ItemSearch();
        }

        /// <summary>
        /// Runs the item query and formats the grid. Decimal.TryParse leaves price at 0 for empty
        /// or non-numeric text. The warehouse filter is used only when the user is limited to item
        /// search and has a positive warehouse number; otherwise whno is 0.
        /// </summary>
        private void ItemSearch()
        {
            decimal price = 0;
            decimal.TryParse(txtPric.Text, out price);
            int whno = 0;
            if (cUserCookie.UserObj.RistItemSearch && cUserCookie.UserObj.wh_no > 0) whno = cUserCookie.UserObj.wh_no;
            dt = dbObj.ItemAutoSearch(txtKeyword.Text, txtDesc.Text.Trim(), price, (int)Lang, ckExactCode.Checked, Group_ID, AppSetting.GrByExp, whno);
            // Adds a VAT-inclusive price column to the result. Each row below fills it from
            // SalesPrice.
            dt.Columns.Add(new System.Data.DataColumn("VATPRIC", System.Type.GetType("System.String")));
            foreach (DataRow dr in dt.Rows)
            {
                decimal price1 = 0;
                bool vat = true;
                // TryParse overwrites vat with false when ISVAT cannot be parsed, so such rows
                // take the non-VAT branch despite the true initial value.
                bool.TryParse(dr["ISVAT"].ToString(), out vat);
                decimal.TryParse(dr["SalesPrice"].ToString(), out price1);
                if (vat)
                {
                    // When stored prices already include VAT, SalesPrice is replaced by the
                    // rounded result of VAT.getPriceBeforeVAT and the original goes into VATPRIC.
                    // Otherwise SalesPrice stays as stored and VATPRIC gets the rounded
                    // VAT.getVATPRIC value.
                    if (AppSetting.SalesPriceIncVAT)
                    {
                        dr["SalesPrice"] = Math.Round(VAT.getPriceBeforeVAT(price1), AppSetting.ROUNDING);
                        dr["VATPRIC"] = price1;
                    }
                    else {
                        dr["VATPRIC"] = Math.Round(VAT.getVATPRIC(price1), AppSetting.ROUNDING);
                    }
                }
                else { dr["VATPRIC"] = price1; }
            }
            dgSearchResuts.DataSource = dt;
            // Column setup runs only when rows came back, since the columns below are looked up by
            // name in the query result.
            if(dt!=null && dt.Rows.Count>0)
            {
                dgSearchResuts.Columns["WH_DESC"].Visible = AppSetting.WHITMSRC;
                dgSearchResuts.Columns[0].Visible = false;
                dgSearchResuts.Columns["GroupID"].Visible = false;
                dgSearchResuts.Columns["ItemDescription_En"].Visible = false;
                dgSearchResuts.Columns["QtyinUnite"].Visible = false;
                dgSearchResuts.Columns["MinPrice"].Visible = false;
                dgSearchResuts.Columns["ItemLastCost"].Visible = false;
                dgSearchResuts.Columns["untename"].Visible = false;
                dgSearchResuts.Columns["WH_NO"].Visible = false;
                dgSearchResuts.Columns["lk"].Visible = false;
                dgSearchResuts.Columns["RegisterNO"].Visible = AppSetting.isPharma;

                dgSearchResuts.Columns["ItemCode"].HeaderText = stCode;
                dgSearchResuts.Columns["ItemCode"].Width = 130;
                dgSearchResuts.Columns["ItemDescription"].HeaderText = stDesc;
                dgSearchResuts.Columns["ItemDescription"].Width = 300;
                dgSearchResuts.Columns[stUnitColumns].HeaderText = stUnit;
                dgSearchResuts.Columns[stUnitColumns].Width = 55;
                dgSearchResuts.Columns["ItemBPrice"].HeaderText = stCPrice;
                dgSearchResuts.Columns["ItemBPrice"].Width = 55;
                dgSearchResuts.Columns["ItemBPrice"].Visible = false;
                dgSearchResuts.Columns["SalesPrice"].HeaderText = stPrice;
                dgSearchResuts.Columns["SalesPrice"].Width = 55;
                dgSearchResuts.Columns["SalesPrice"].DefaultCellStyle.Format = "n";
                dgSearchResuts.Columns["SalesPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgSearchResuts.Columns["ISVAT"].Visible = false;
                dgSearchResuts.Columns["isService"].Visible = false;

                if(AppSetting.GrByExp)
                {
                    dgSearchResuts.Columns["Expired"].HeaderText = "الإنتهاء";
                    dgSearchResuts.Columns["Expired"].Width = 65;
                    // The trailing columns are placed by DisplayIndex counted from the end:
                    // Expired at Count-1, WH_DESC at Count-2, stock at Count-3 and VATPRIC at
                    // Count-4. With 20 columns these are 19, 18, 17 and 16.
                    dgSearchResuts.Columns["Expired"].DisplayIndex = dgSearchResuts.Columns.Count - 1;
                    dgSearchResuts.Columns["Expired"].Visible = AppSetting.Expired;
                    if (!AppSetting.Expired) dgSearchResuts.Columns["Expired"].Visible = false;
                }

                dgSearchResuts.Columns["RegisterNO"].Visible = AppSetting.isPharma;
                dgSearchResuts.Columns["RegisterNO"].HeaderText = "رقم التسجيل";
                dgSearchResuts.Columns["RegisterNO"].Width = 100;

                dgSearchResuts.Columns["VATPRIC"].Visible = VAT.VATOBJ.ISVAT;
                dgSearchResuts.Columns["VATPRIC"].HeaderText = stVATPrice;
                dgSearchResuts.Columns["VATPRIC"].Width = 55;
                dgSearchResuts.Columns["VATPRIC"].DisplayIndex = dgSearchResuts.Columns.Count - 4;
                dgSearchResuts.Columns["VATPRIC"].DefaultCellStyle.Format = "n";
                dgSearchResuts.Columns["VATPRIC"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgSearchResuts.Columns["QtyinUnite"].Visible = false;
                dgSearchResuts.Columns["stock"].Visible = cUserCookie.UserObj.CanSeeStock;
                dgSearchResuts.Columns["stock"].HeaderText ="الرصيد";
                dgSearchResuts.Columns["stock"].Width = 55;
                dgSearchResuts.Columns["stock"].DefaultCellStyle.Format = "0.##";
                dgSearchResuts.Columns["stock"].DisplayIndex = dgSearchResuts.Columns.Count - 3;
                dgSearchResuts.Columns["stock"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgSearchResuts.Columns["WH_DESC"].DisplayIndex = dgSearchResuts.Columns.Count - 2;
                dgSearchResuts.Columns["WH_DESC"].HeaderText = "المستودع";
                dgSearchResuts.Columns["WH_DESC"].Width = 130;

                dgSearchResuts.Columns["TAX1"].Visible = TAX.get().ISTAX;
                dgSearchResuts.Columns["TAX1"].HeaderText = "ضريبة1";
                dgSearchResuts.Columns["TAX1"].Width = 55;

                // Trims trailing spaces from every non-null string cell. The grid is already bound
                // to dt, so the trimmed values appear in the grid and in the printout.
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataColumn dataColumn in dt.Columns)
                    {
                        if (dataColumn.DataType == typeof(String))
                        {
                            if (dr[dataColumn] != DBNull.Value)
                            {
                                dr[dataColumn] = dr[dataColumn].ToString().TrimEnd();
                            }
                        }

                    }
                }
                // Applied again after binding so the newly created columns take the theme.
                ThemeManager.Apply(this);

            }

           

        }//Item Search

        private void SearchInResult()
        {
            DataRow[] drs = dt.Select("ItemDescription like '%" + txtDesc.Text.Trim().Replace("'", "''") + "%'");
        }

        /// <summary>
        /// Picker action. It reads id, code, description and QtyinUnite from the current row into
        /// msger. If reading fails partway, the values written so far stay and the rest are
        /// skipped. A failure parsing Expired is caught on its own, so it does not stop the
        /// warehouse number from being set.
        /// </summary>
        private void dgSearchResuts_DoubleClick(object sender, EventArgs e)
        {
            int QtyinUnite = 0;
            int whno = 0;
            if (msger != null){
                try
                {
                    msger.Item_ID = (int)dgSearchResuts[0, dgSearchResuts.CurrentCell.RowIndex].Value;
                    msger.Item_Code = dgSearchResuts[1, dgSearchResuts.CurrentCell.RowIndex].Value.ToString();
                    msger.Item_Ar_Desc = dgSearchResuts["ItemDescription", dgSearchResuts.CurrentCell.RowIndex].Value.ToString();
                    QtyinUnite = int.Parse(dgSearchResuts["QtyinUnite", dgSearchResuts.CurrentCell.RowIndex].Value.ToString());
                    try
                    {
                        msger.Expiration = int.Parse(dgSearchResuts["Expired", dgSearchResuts.CurrentCell.RowIndex].Value.ToString());
                    }
                    catch { }
                    int.TryParse(dgSearchResuts["WH_NO", dgSearchResuts.CurrentCell.RowIndex].Value.ToString(), out whno);
                    msger.WHNO = whno;
                }
                catch { 
                }



                // The form closes only after a positive id has been stored. With Calling 0, a row
                // whose QtyinUnite is not 1 shows Msg1 and the form stays open.
                if (msger.Item_ID > 0)
                {
                    switch (Calling)
                    {
                        case 0:
                            if (QtyinUnite == 1)
                            {
                                this.Close();
                            }
                            else
                            {
                                MessageBox.Show(Msg1);
                            }
                            break;
                        case 1:
                            this.Close();
                            break;

                    }
                }
            
            
            }
           
            
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            FNew();
        }

        private void FNew()
        {

            // Opens the add-item form modally; the current results are not refreshed afterwards.
            frmAddItem frm = new frmAddItem();
            if(frm!=null && !frm.IsDisposed)
            frm.ShowDialog();
        }

        /// <summary>
        /// Prepares the form on load. Both dates start at the current date, and the from-day is
        /// then overwritten with "01". The printer settings record gets the PC id and document type
        /// 2, which FPrint and FPrintValidity pass to listPrinters.
        /// </summary>
        private void frmCarSearch_Load(object sender, EventArgs e)
        {
            btnExQR.Enabled = AppSetting.isPharma;

            btnReport.Visible = cUserCookie.UserObj.ItemHistory;
            ToolObj.Put_Curr_Date(txtFromDay, txtFromMonth, txtFromYear, cUserCookie.DatType);
            txtFromDay.Text = "01";
            ToolObj.Put_Curr_Date(txtToDay, txtToMonth, txtToYear, cUserCookie.DatType);
            PrinterSettings.PrDcTyID = 2;
            PrinterSettings.PCID = cUserCookie.PCID;
            ThemeManager.Apply(this);
            // The AppSetting.itmsrchDesc setting chooses whether the cursor starts in the
            // description box or the barcode box.
            if (AppSetting.itmsrchDesc) { txtDesc.Focus(); }else { txtKeyword.Focus(); }
            txtQty.Visible = cUserCookie.UserObj.CanSeeStock;
            lblWHQty.Visible = cUserCookie.UserObj.CanSeeStock;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void dgSearchResuts_Click(object sender, EventArgs e)
        {
            Get_Item_Details();
        }

        /// <summary>
        /// Copies the current grid row into the detail panel and sets the per-item fields that
        /// later actions use. The code, description and quantity boxes are cleared first, so a row
        /// without a numeric id leaves them empty.
        /// </summary>
        private void Get_Item_Details()
        {

            try
            {
                txtCode.Text = "";
                txtDescription.Text = "";
                txtQty.Text = "0";
                // ItemID is an out argument, so it becomes 0 when the id cell cannot be parsed.
                // History and last purchase then do nothing.
                if (int.TryParse(dgSearchResuts[0, dgSearchResuts.CurrentCell.RowIndex].Value.ToString(), out ItemID))
                {

                    txtCode.Text = dgSearchResuts["ItemCode", dgSearchResuts.CurrentCell.RowIndex].Value.ToString().Trim();
                    txtDescription.Text = dgSearchResuts["ItemDescription", dgSearchResuts.CurrentCell.RowIndex].Value.ToString().Trim();
                    txtWHDesc.Text = dgSearchResuts["WH_DESC", dgSearchResuts.CurrentCell.RowIndex].Value.ToString().Trim();
                    decimal qty = 0;
                    decimal whqty = 0;
                    decimal.TryParse(dgSearchResuts["stock", dgSearchResuts.CurrentCell.RowIndex].Value.ToString(), out whqty);
                    decimal.TryParse(dgSearchResuts["QtyinUnite", dgSearchResuts.CurrentCell.RowIndex].Value.ToString(),out qty);
                    decimal.TryParse(dgSearchResuts["SalesPrice", dgSearchResuts.CurrentCell.RowIndex].Value.ToString(), out Item_Price);
                    txtWHQty.Text = whqty.ToString("0.##");
                    // Shows the pack size against the unit name. For example, QtyinUnite 12 with
                    // unit "Box" gives "12 X Box".
                    string strx = (qty.ToString("0.##") + " X " +dgSearchResuts[stUnitColumns, dgSearchResuts.CurrentCell.RowIndex].Value.ToString().Trim());
                    txtUnit.Text = strx;
                    // For packs larger than one, the piece count is stock times pack size. For
                    // example, stock 4 and QtyinUnite 12 give 48 in txtPcs.
                    if (qty > 1) { pnlConvPcs.Visible = true; txtPcs.Text = (whqty * qty).ToString("0.##"); lblQtyUnit.Text= dgSearchResuts[stUnitColumns, dgSearchResuts.CurrentCell.RowIndex].Value.ToString().Trim();}
                    else { pnlConvPcs.Visible = false; txtPcs.Text = "0";lblQtyUnit.Text = ""; }
                    // Total stock from getItemStock divided by the pack size. If QtyinUnite is 0,
                    // decimal division throws, and the catch below sets txtQty to "0".
                    txtQty.Text = (itmDAL.getItemStock(ItemID) / qty).ToString("0.##");

                    bool vat = false;
                    bool.TryParse(dgSearchResuts["ISVAT", dgSearchResuts.CurrentCell.RowIndex].Value.ToString(), out vat);
                    ckISVAT.Checked = vat;
                    int.TryParse(dgSearchResuts["WH_NO", dgSearchResuts.CurrentCell.RowIndex].Value.ToString(), out wh_no);
                    wh_desc = dgSearchResuts["WH_DESC", dgSearchResuts.CurrentCell.RowIndex].Value.ToString();
                }

            }
            catch
            {
                txtQty.Text = "0";
            }


        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            Show_History();
        }

        /// <summary>
        /// Opens the item history only for users with the ItemHistory right. The date boxes must
        /// both convert to positive values and an item must be selected.
        /// </summary>
        private void Show_History()
        {
            if (cUserCookie.UserObj.ItemHistory)
            {
                int From = 0;
                int To = 0;
                From = ToolObj.ret_Date(txtFromDay, txtFromMonth, txtFromYear, cUserCookie.DatType);
                To = ToolObj.ret_Date(txtToDay, txtToMonth, txtToYear, cUserCookie.DatType);
                if (From > 0 && To > 0 && ItemID > 0)
                {
                    frmItemHistory frm = new frmItemHistory(ItemID, txtDescription.Text, From, To, wh_no, wh_desc);
                    frm.ShowDialog();
                }
            }
        }//Item History

        /// <summary>
        /// Shared TextChanged handler for the barcode, description and price boxes. With auto
        /// search on, a search runs once either the barcode or the description reaches
        /// AppSetting.ATOSRLEN characters after trimming. For example, with a limit of 3, "ab" in
        /// both boxes does nothing and "abc" in either box searches. Typing in the price box alone
        /// triggers a search only if one of the other boxes already meets the limit.
        /// </summary>
        private void txtKeyword_TextChanged(object sender, EventArgs e)
        {
            if(AppSetting.ATITMSRSH) { if (!(txtKeyword.Text.Trim().Length < AppSetting.ATOSRLEN && txtDesc.Text.Trim().Length < AppSetting.ATOSRLEN)) {
                    ItemSearch();
                } }
        }

        private void cmbSearchType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same pick flow as double-click, triggered by Enter. Here QtyinUnite is parsed as a
        /// decimal with TryParse, and Expiration is not set.
        /// </summary>
        private void dgSearchResuts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int whno = 0;
                decimal QtyinUnite = 0;
                if (msger != null)
                {
                    try
                    {
                        msger.Item_ID = (int)dgSearchResuts[0, dgSearchResuts.CurrentCell.RowIndex].Value;
                        msger.Item_Code = dgSearchResuts[1, dgSearchResuts.CurrentCell.RowIndex].Value.ToString();
                        msger.Item_Ar_Desc = dgSearchResuts["ItemDescription", dgSearchResuts.CurrentCell.RowIndex].Value.ToString();
                        decimal.TryParse(dgSearchResuts["QtyinUnite", dgSearchResuts.CurrentCell.RowIndex].Value.ToString(), out QtyinUnite);
                        int.TryParse(dgSearchResuts["WH_NO", dgSearchResuts.CurrentCell.RowIndex].Value.ToString(), out whno);
                        msger.WHNO = whno;
                    }
                    catch
                    {
                    }



                    if (msger.Item_ID > 0)
                    {
                        switch (Calling)
                        {
                            case 0:
                                if (QtyinUnite == 1)
                                {
                                    this.Close();
                                }
                                else
                                {
                                    MessageBox.Show(Msg1);
                                }
                                break;
                            case 1:
                                this.Close();
                                break;

                        }
                    }
                }
            }
        }
        #endregion

        #region Methods

        

        /// <summary>
        /// Sets captions, messages and the unit column name. It switches on cUserCookie.Lang rather
        /// than its parameter, and only 'A' and 'E' are handled, so any other value leaves these
        /// fields as they were.
        /// </summary>
        private void ChageLanguage(char Lang)
        {
            switch (cUserCookie.Lang)
            {
                case 'A':
                    lblFrom.Text = "من";
                    this.lblKeyword.Text = " البحث";
                    lblWHQty.Text = "رصيد المستودع ";
                    label1.Text = "إلى";
                    stUnitColumns = "UnitName";
                    toolTip1.SetToolTip(btnExit, "خروج");
                    toolTip1.SetToolTip(btnNew, "جديد");
                    toolTip1.SetToolTip(btnReport, "حركة الصنف");
                    toolTip1.SetToolTip(btnSearch, "بحث");
                    strVATPrice = "بالضريبة";
                    Msg1 = "لا يمكن إستخدام هذا الرمز";
                    Msg2 = "تأكد من التاريخ";
                    stCode = "الرمز";
                    stPrice = "السعر";
                    stUnit = "الوحدة";
                    stDesc = "الوصف";
                    stCPrice = "التكلفة";
                    stVATPrice = "بالضريبة";
                    gbItemInfo.Text = "بيانات الصنف";
                    this.Text = "البحث عن صنف";
                    break;
                case 'E':
                    stUnitColumns = "En_UnitName";
                    lblFrom.Text = "From";
                    this.lblKeyword.Text = "Search";
                    lblWHQty.Text = "Wherehouse Qty";
                    label1.Text = "To";
                    toolTip1.SetToolTip(btnExit, "Exit");
                    toolTip1.SetToolTip(btnNew, "New");
                    toolTip1.SetToolTip(btnReport, "Item History");
                    toolTip1.SetToolTip(btnSearch, "Search");
                    Msg1 = "Can not use this Code";
                    Msg2 = "Check Date";
                    stCode = "Code";
                    stPrice = "Price";
                    stCPrice = "Cost";
                    stUnit = "Unit";
                    stDesc = "Description";
                    stVATPrice = "VAT PRIC";
                    gbItemInfo.Text = "Item Info";
                    this.Text = "Items Search";
                    break;
            }//Switch Language
        }


        /// <summary>
        /// Captions come first, then right-to-left mirroring: on for 'A' and off for 'E'.
        /// </summary>
        private void ChageLayout(char Lang)
        {
            ChageLanguage(Lang);
            switch (cUserCookie.Lang)
            {
                case 'A':
                    this.RightToLeft = RightToLeft.Yes;
                    this.RightToLeftLayout = true;
                    break;
                case 'E':
                    this.RightToLeft = RightToLeft.No;
                    this.RightToLeftLayout = false;

                    break;
            }//Switch Language
        }

       


        /// <summary>
        /// Prints the current result list after the user confirms.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if(ToolObj.Ask_Dialog("سوف تقوم بطباعة قائمة الأصناف"))
            DBL.Printing.PrintOut.Send(pd);
        }

        /// <summary>
        /// Draws one page of the item list: a header image at y 150, then up to 35 rows of 17
        /// points each, starting at row CINX. For example, 80 rows print as pages of 35, 35 and 10.
        /// After the third page CINX equals MINX, HasMorePages turns false and CINX resets to 0 for
        /// the next job.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            ZalveRix.cPageDesgin dg = new ZalveRix.cPageDesgin();
            dg.Print_Supplier_Header(3, e);

            int y = 150;
            // Requests another page before drawing. The check after the loop clears the request
            // once every row is out.
            if (CINX < MINX)
                e.HasMorePages = true;
            Image itemTHead = ZalveRix.Properties.Resources.ItemListHD;
            Image item = ZalveRix.Properties.Resources.ItemListDT;
            e.Graphics.DrawImage(itemTHead, 0, y);
            y = y + 24;
            StringFormat fm = new StringFormat();
            fm.Alignment = StringAlignment.Center;
            StringFormat fm2 = new StringFormat();
            fm2.Alignment = StringAlignment.Far;
            decimal Price = 0;
            Font rowFont = new Font("Traditional Arabic", 10f);
            for (int i = 0; i < 35; i++)
            {
                if (CINX >= MINX)
                {
                    break;
                }
                else
                {

                    e.Graphics.DrawImage(item, 0, y);
                    e.Graphics.DrawString((CINX + 1).ToString(), rowFont, Brushes.Black, 748f, y, fm);
                    e.Graphics.DrawString(dt.Rows[CINX]["ItemCode"].ToString(), rowFont, Brushes.Black, 673f, y, fm);
                    e.Graphics.DrawString(dt.Rows[CINX]["ItemDescription"].ToString(), rowFont, Brushes.Black, 595f, y, fm2);
                    e.Graphics.DrawString(dt.Rows[CINX][stUnitColumns].ToString(), rowFont, Brushes.Black, 262f, y, fm);
                    Price = 0;
                    decimal.TryParse(dt.Rows[CINX]["SalesPrice"].ToString(), out Price);
                    e.Graphics.DrawString(Price.ToString("0.##"), rowFont, Brushes.Black, 191f, y, fm);
                    y = y + 17;
                    CINX++;

                }
            }
            rowFont.Dispose();
            if (CINX >= MINX)
            {
                e.HasMorePages = false;
                CINX = 0;
            }

        }

        /// <summary>
        /// Captures the row count at job start; dt must already hold a search result.
        /// </summary>
        private void pd_BeginPrint(object sender, PrintEventArgs e)
        {
            MINX = dt.Rows.Count;
        }

        private void btnPrintBarcode_Click(object sender, EventArgs e)
        {
            FPrint();
        }

        /// <summary>
        /// Form-wide shortcuts; KeyPreview lets these work whichever control has focus.
        /// </summary>
        private void frmItemSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    FNew();
                    break;
                case Keys.F3:
                    FEdit();
                    break;

                case Keys.F7:
                    ItemSearch();
                    break;
                // F9 shows the cost column only for users allowed to see cost, and only when the
                // grid has rows.
                case Keys.F9:
                    Display_Cost();
                    break;
                case Keys.F12:
                    Show_History();
                    break;
                default:
                    
                    break;
            }
        }

        /// <summary>
        /// Moves focus into the grid and selects the first row. With no rows the index throws and
        /// is swallowed, so focus may still move.
        /// </summary>
        private void DataGridFours()
        {
            if(!dgSearchResuts.Focused)
            {
                try
                {
                    dgSearchResuts.Focus();
                    dgSearchResuts.Rows[0].Selected = true;
                }
                catch { }

            }
        }

        private void Display_Cost()
        {
            if (cUserCookie.UserObj.CanSeeCost)
            {
                if (dgSearchResuts != null && dgSearchResuts.Rows.Count > 0)
                {
                    dgSearchResuts.Columns["ItemPrice"].Visible = true;
                }
            }
            else { dgSearchResuts.Columns["ItemPrice"].Visible = false; }
        }

        /// <summary>
        /// Reloads the details only while the grid itself is focused, so rebinding or selection
        /// changes made from other controls leave the panel as it is.
        /// </summary>
        private void dgSearchResuts_SelectionChanged(object sender, EventArgs e)
        {
            if(this.ActiveControl.Name== "dgSearchResuts")
            Get_Item_Details();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            FEdit();
        }

        /// <summary>
        /// Opens the edit form non-modally for the current row's id; nothing happens for a missing
        /// or non-positive id.
        /// </summary>
        private void FEdit()
        {
            int ItemID = 0;
            int QtyInUnite = 0;
            try
            {
                int.TryParse(dgSearchResuts[0, dgSearchResuts.CurrentCell.RowIndex].Value.ToString(), out ItemID);
                int.TryParse(dgSearchResuts["QtyinUnite", dgSearchResuts.CurrentCell.RowIndex].Value.ToString(), out QtyInUnite);

                if (ItemID > 0)
                {
                    frmAddItem frm = new frmAddItem(ItemID);
                    frm.Show();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Down arrow in the description or price box jumps into the result grid.
        /// </summary>
        private void txtDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode== Keys.Down)
                DataGridFours();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DAL.Item item = new DAL.Item();
            item.Find_Item(txtCode.Text.Trim());
        }

        /// <summary>
        /// Exports the grid as shown. The configured path is used when set; otherwise the EXCEL
        /// folder under the application directory.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            DBL.ExcelTools2 xl = new DBL.ExcelTools2();
            if (AppSetting.EXLPTH != "")
                xl.FilePath = AppSetting.EXLPTH;
            else
                xl.FilePath = Application.StartupPath + @"\EXCEL\";
                xl.Export(dgSearchResuts);
        }

        /// <summary>
        /// Opens the purchase history for the item last loaded by Get_Item_Details.
        /// </summary>
        private void btnLastPurchase_Click(object sender, EventArgs e)
        {
            if(ItemID > 0)
            {
                ZalveRix.GUI.Items.frmHistory frmIH = new ZalveRix.GUI.Items.frmHistory(1);
                frmIH.ITMID = ItemID;
                frmIH.ITMCODE = txtCode.Text.Trim();
                frmIH.ITMDESC = txtDescription.Text.Trim();
                frmIH.Show();
            }
        }

        /// <summary>
        /// Switches the input language: English for the barcode box, Arabic for the description
        /// box.
        /// </summary>
        private void txtKeyword_Enter(object sender, EventArgs e)
        {
            DBL.KeyBoardTools.ChangeKeyBoard("en");
        }

        private void txtDesc_Enter(object sender, EventArgs e)
        {
            DBL.KeyBoardTools.ChangeKeyBoard("ar");
        }

        /// <summary>
        /// Prints one validity label per page, with the same page counting as pdLable_PrintPage.
        /// The price follows the same VAT rules, with AppSetting.VATLABLE deciding only when prices
        /// are stored without VAT.
        /// </summary>
        private void pdVLable_PrintPage(object sender, PrintPageEventArgs e)
        {
            int temp_mark = LBL_QTY;
            if (temp_mark > 1)
                e.HasMorePages = true;
            else
                e.HasMorePages = false;


            decimal price = 0;
            if (ckISVAT.Checked)
            {
                if (AppSetting.SalesPriceIncVAT)
                        price = VAT.getVATPRIC(Item_Price);
                    else
                    {
                        if(AppSetting.VATLABLE)
                            price = VAT.getVATPRIC(Item_Price);
                        else
                            price = Item_Price;
                    }
            }
            else price = Item_Price;
            VaLable.PrintValidity(e, pdVLable, txtCode.Text.Trim().ToString(), txtDescription.Text.Trim(), price,ValidityDays, false,Print_Price);

            // Ends the job once the counter reaches the requested count; otherwise it advances.
            // For example, LBL_QTY 3 starting from 1 prints three labels, then resets to 1.
            if (temp_mark == ps.CurrentPage)
            {
                e.HasMorePages = false;
                ps.CurrentPage = 1;
                ps.CurrentLine = 0;
            }
            else
                ps.CurrentPage = ps.CurrentPage + 1;
        }

        private void pdVLable_BeginPrint(object sender, PrintEventArgs e)
        {
            pdVLable.DefaultPageSettings.PaperSize = VaLable.getSize();
        }

        private void btnPrintValididity_Click(object sender, EventArgs e)
        {
            FPrintValidity();
        }//print validity

        /// <summary>
        /// Reads a code through the QR dialog and searches by its GTIN when one was read.
        /// </summary>
        private void btnExQR_Click(object sender, EventArgs e)
        {
            GUI.Items.frmReadQR frd = new GUI.Items.frmReadQR();
            frd.ShowDialog();
            if(frd.gs1!=null && frd.gs1.GTIN!="")
            {
                txtKeyword.Text = frd.gs1.GTIN.Trim();
                ItemSearch();
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void gbItemInfo_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the group filter from the group list dialog. A null selection or a non-positive id
        /// leaves the current filter as it is.
        /// </summary>
        private void btnListGroup_Click(object sender, EventArgs e)
        {
            GUI.Groups.List group= new GUI.Groups.List();
            group.ShowDialog();
            if(group.SelectedGroup?.ID>0)
            {
                txtGroup.Text = group.SelectedGroup.ItemGroupName;
                Group_ID = group.SelectedGroup.ID;
            }
        }

        private void btnClearGroup_Click(object sender, EventArgs e)
        {
            txtGroup.Text = "";
            Group_ID = 0;
        }
        #endregion
        //print
        #region Print3

        private void FPrint()
        {
            // Asks for the label count, options and printer, using the printers listed for this
            // PC's settings. A count of 0 from the dialog cancels.
            DAL.cPrinterSettings dbObj = new DAL.cPrinterSettings();
            frmBARQTY frm = new frmBARQTY();
            frm.dtPrinter = dbObj.listPrinters(PrinterSettings);
            frm.ShowDialog();
            if (frm.BAR_QTY > 0)
            {
                LBL_QTY = frm.BAR_QTY;
                Print_Desc = frm.Desc;
                Print_Price = frm.Price;
                // Loads the label class named by the dialog from the DBL library. If loading
                // returns null, lable keeps the class from the previous print.
                object ob = DBL.LoadDll.Load("DBL", frm.Class);
                if (ob != null)
                    lable = (DBL.Printing.Lables.cPrintLable)ob;
                DBL.Printing.PrintOut.Send(pdLable, frm.Printer_Name.Trim());
            }
        }

        private void FPrintValidity()
        {
            DAL.cPrinterSettings dbObj = new DAL.cPrinterSettings();
            GUI.Items.frmItemValidity frm = new GUI.Items.frmItemValidity();
            frm.dtPrinter = dbObj.listPrinters(PrinterSettings);
            frm.ShowDialog();
            // Both the label count and the validity days must be positive. VaLable is set to a new
            // ValidityLables only when the named class loads; otherwise the previous instance is
            // kept.
            if (frm.LBLQTY > 0 && frm.VaidaityDays > 0)
            {
                ValidityDays = frm.VaidaityDays;
                LBL_QTY = frm.LBLQTY;
                Print_Price = frm.PrintPrice;
                object ob = DBL.LoadDll.Load("DBL", frm.Class);
                if (ob != null)
                    VaLable = new ValidityLables();
                DBL.Printing.PrintOut.Send(pdVLable, frm.Printer_Name.Trim());
            }
        }

        /// <summary>
        /// Paper size comes from the chosen label class, so lable must be set before the job
        /// starts.
        /// </summary>
        private void pdLable_BeginPrint(object sender, PrintEventArgs e)
        {
            pdLable.DefaultPageSettings.PaperSize = lable.getSize();
        }

        /// <summary>
        /// Prints one label per page. HasMorePages starts true when more than one label is
        /// requested, and the ps counter check below ends the job.
        /// </summary>
        private void pdLable_PrintPage(object sender, PrintPageEventArgs e)
        {
            int temp_mark = LBL_QTY;
            if (temp_mark > 1)
                e.HasMorePages = true;
            else
                e.HasMorePages = false;


            // Price on the label: untaxed items use Item_Price as it is. Taxed items get VAT added
            // when prices are stored with VAT, because ItemSearch has already turned SalesPrice
            // into the pre-VAT value. When prices are stored without VAT, VAT is added only if
            // AppSetting.VATLABLE is set.
            decimal price = 0;
            if(ckISVAT.Checked)
            {
                if(AppSetting.SalesPriceIncVAT)
                    price = VAT.getVATPRIC(Item_Price);
                else
                {
                    if (AppSetting.VATLABLE)
                        price = VAT.getVATPRIC(Item_Price);
                    else
                        price = Item_Price;
                }
            }
            else price = Item_Price;
            lable.Print(e, pdLable, txtCode.Text.Trim().ToString(), txtDescription.Text.Trim(), price, Print_Desc, Print_Price);

            // When the counter equals LBL_QTY, the job ends and the counter goes back to 1 for the
            // next job. Otherwise it moves on to the next label.
            if (temp_mark == ps.CurrentPage)
            {
                e.HasMorePages = false;
                ps.CurrentPage = 1;
                ps.CurrentLine = 0;
            }
            else
                ps.CurrentPage = ps.CurrentPage + 1;
        }
        #endregion
    }
}
