/*
 * Builds a Windows Forms stock value report. The user picks a price basis (purchase, balance or
 * sales), either all groups or one item group, and optionally a warehouse and a supplier. The
 * search button then gets rows from cReports.getStockAmount and binds them to the grid. The
 * constructor runs InitializeComponent before ChangeLayout, because the language step writes
 * captions into controls and sets the header strings that the grid formatters read later. Load
 * fills the group, warehouse and supplier combo boxes. After each search the form formats the
 * grid, totals its Item_Qty and Amount columns into the read-only text boxes, and passes the grid
 * and a summary line to the inherited printing fields.
 */
using DAL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalveRix.DB;
using DBL;
using DBL.Printing;
using TablePrinting = DBL.Printing.TablePrinting;


namespace ZalveRix.Reports
{
    /// <summary>
    /// Stock amount report.
    /// </summary>
    public class frmStockAmount : rptParent
    {
        cSettings dbSetting = new cSettings();
        /// <summary>
        /// Account data source; Fill_Supplier uses it to load the supplier combo.
        /// </summary>
        cAccounts dbAcc = new cAccounts();
        /// <summary>
        /// Language code read once at construction; the language switches match only 'A' and 'E',
        /// so any other value keeps the designer texts and leaves the header strings null.
        /// </summary>
        char Lang = cUserCookie.Lang;
        /// <summary>
        /// Table behind the current result. The constructor and GetStockAmount set it to an empty
        /// five-column table, and each search replaces it with the table bound from cReports.
        /// </summary>
        DataTable dtm;
        private DataGridView dgView;
        private Label lblTitle;
        private Button btnSearch;
        private GroupBox gbPrice;
        RadioButton rdBalancePrice;
        RadioButton rdSalesPrice;
        private Label lblAmount;
        private Label lblQty;
        private TextBox txtAmount;
        private TextBox txtQty;
        private GroupBox gbGroups;
        private ComboBox cmbGroups;
        private RadioButton rbGoups;
        private RadioButton rdAllGroups;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar sbar;
        private Panel pnlSupplier;
        private ComboBox cmbSupplier;
        private Button btnSupList;
        private Label lblSupplier;
        private CheckBox ckSupplier;
        RadioButton rdPurchase;
        private FlowLayoutPanel flowLayoutPanel1;
        private CheckBox ckWherehouse;
        private Panel pnlWH;
        private ComboBox cmbWherehouse;
        private Label label1;
        /// <summary>
        /// Supplier account id passed to getStockAmount only when ckSupplier is checked; each
        /// search sets it from the combo, and so does the lookup dialog.
        /// </summary>
        int Sup_ID = 0;

        /// <summary>
        /// Grid header captions filled by ChangeLanguage. The column formatters read them, so
        /// ChangeLanguage must run before any grid is formatted.
        /// </summary>
        string stCode;
        string stDesc;
        string stQty;
        string stPrice;
        string stTotal;
        #region Variables Declaration
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// dtm starts as an empty item-price table, so it is not null before the first search.
        /// </summary>
        public frmStockAmount()
        {
            //Required for Windows Form Designer support
            InitializeComponent();
            ChangeLayout(Lang);

            //create datatable with structure

            dtm = CreateItemPriceTable();
        }        
        /// <summary>
        /// Binds supplier accounts by name. Account_ID is the value btnSearch_Click parses into
        /// Sup_ID and the value btnSupList_Click selects by.
        /// </summary>
        private void Fill_Supplier()
        {
            cmbSupplier.DataSource = dbAcc.lstAccountByDesc(1);
            cmbSupplier.DisplayMember = "Account_Name";
            cmbSupplier.ValueMember = "Account_ID";
        }
        private void frmPrices_Load(object sender, System.EventArgs e)
        {
            cReports dbRep = new cReports();
            cItemGroup dbGroups = new cItemGroup();
            dbRep = null;

            // The display column is taken by position (the second column), so it follows whatever
            // name column GetItemsGroups returns for the language; the value column must be ID
            // because searches parse it as an int.
            DataTable dtg = dbGroups.GetItemsGroups(Lang);
            cmbGroups.DataSource = dtg;
            cmbGroups.DisplayMember = dtg.Columns[1].ColumnName;
            cmbGroups.ValueMember = "ID";

            // wh_no is the value a search parses into the warehouse filter.
            cmbWherehouse.DataSource = new DAL.wherehouses().getList();
            cmbWherehouse.DisplayMember = "wh_desc";
            cmbWherehouse.ValueMember = "wh_no";


            Fill_Supplier();
        }

        /// <summary>
        /// Returns an empty table whose five columns are in the order GetStockAmount writes by
        /// index: 0 code, 1 description, 2 quantity, 3 unit price, 4 amount. The last three are
        /// decimal, so rounding and the grid's n format work on numbers.
        /// </summary>
        private DataTable CreateItemPriceTable()
        {
            //creates the priece table used to handle item price before bind it to datagrid

            DataTable tbl = new DataTable();

            //Declare DataColumn and DataRow variables.
            DataColumn column;

            // Create new DataColumn, set DataType, ColumnName and add to DataTable.
            column = new DataColumn("Item_ID", System.Type.GetType("System.String"));
            tbl.Columns.Add(column);

            // Create second column.
            column = new DataColumn("Item_Description", System.Type.GetType("System.String"));
            tbl.Columns.Add(column);

            // Create third column.
            column = new DataColumn("Item_Qty", System.Type.GetType("System.Decimal"));
            tbl.Columns.Add(column);

            column = new DataColumn("Item_Price", System.Type.GetType("System.Decimal"));
            tbl.Columns.Add(column);

            column = new DataColumn("Amount", System.Type.GetType("System.Decimal"));
            tbl.Columns.Add(column);

            return tbl;
        }
        
        /// <summary>
        /// Values each item's on-hand quantity by walking its purchase rows, in the order
        /// getItemPurchasePrices returns them, and taking a quantity-weighted average of their unit
        /// prices until the rows cover the quantity.
        /// </summary>
        private void GetStockAmount()
        {
            sbar.Value = 0;
            CItemPrices dbItem = new CItemPrices();

            dtm = CreateItemPriceTable();

            DataTable dtItems = new DataTable();


            if (rdAllGroups.Checked)
            {                
                dtItems = dbItem.getItemsQty();                
            }

            if (rbGoups.Checked)
            {
                // The value must be an int; a null or non-numeric SelectedValue throws before any
                // query.
                int GroupID = int.Parse(cmbGroups.SelectedValue.ToString());
                dtItems = dbItem.getItemsQty(GroupID);
            }

            ArrayList PriceArr = new ArrayList();
            // The progress bar runs from 0 to the item count.
            sbar.Maximum = dtItems.Rows.Count;

            for (int i = 0; i < dtItems.Rows.Count; i++)
            {
                // Column 2 of the item row is the on-hand quantity, and column 0 is the item id
                // passed to the price lookup.
                decimal Qty = decimal.Parse(dtItems.Rows[i][2].ToString());
                DataTable dt1 = dbItem.getItemPurchasePrices(int.Parse(dtItems.Rows[i][0].ToString()));

                for (int j = 0; j < dt1.Rows.Count; j++)
                {
                    decimal itemPrice = 0;

                    // Purchase quantity and price are converted to base units: quantity times
                    // QtyinUnite, and price divided by it. For example, 2 boxes of 12 priced 60
                    // give 24 units at 5.
                    decimal itemQty = decimal.Parse(dt1.Rows[j]["Item_Qty"].ToString()) * decimal.Parse(dt1.Rows[j]["QtyinUnite"].ToString());
                    int op = int.Parse(dt1.Rows[j]["Operation_ID"].ToString());
                    decimal QtyBalance = Qty - itemQty;

                    // While on-hand stock exceeds this row's quantity, the whole row is taken at
                    // its unit price and the remainder carries to the next row. When QtyBalance is
                    // zero or below, only the remaining Qty is taken from this row and the item is
                    // finished.
                    if (QtyBalance > 0)
                    {
                        itemPrice = decimal.Parse(dt1.Rows[j]["Item_Price"].ToString()) / decimal.Parse(dt1.Rows[j]["QtyinUnite"].ToString());                        
                        PriceArr.Add(itemPrice.ToString() + "|" + itemQty.ToString());
                        Qty = QtyBalance;
                    }
                    else
                    {
                        // An item whose purchase rows never reach its quantity gets no output row.
                        DataRow dr = dtm.NewRow();
                        itemPrice = decimal.Parse(dt1.Rows[j]["Item_Price"].ToString()) / decimal.Parse(dt1.Rows[j]["QtyinUnite"].ToString());
                        PriceArr.Add(itemPrice.ToString() + "|" + Qty.ToString());

                        decimal dItemQty = 0;
                        decimal dPrice = 0;

                        //item code
                        dr[0] = dtItems.Rows[i]["ItemCode"];

                        //Description
                        dr[1] = dtItems.Rows[i]["ItemDescription"];

                        //qty
                        dItemQty = Math.Round(decimal.Parse(dtItems.Rows[i]["Qty"].ToString()), 2);
                        // The shown quantity is the item's Qty column rounded to 2 places; price
                        // and amount are both derived from it.
                        dr[2] = dItemQty;

                        //item price
                        decimal totalAmount = 0;
                        char[] delim = { '|' };
                        // Example: on-hand 10, with rows of 4 units at 5 and then 20 at 6. The
                        // first row leaves 6 and the second takes 6, giving entries 5|4 and 6|6.
                        // The total is 20 + 36 = 56, so Item_Price is 5.6 and Amount is 56.
                        for (int k = 0; k < PriceArr.Count; k++)
                        {
                            string[] PriceAndQty = PriceArr[k].ToString().Split(delim);
                            decimal price = decimal.Parse(PriceAndQty[0]);
                            decimal qty = decimal.Parse(PriceAndQty[1]);
                            totalAmount = totalAmount + (qty * price);
                        }

                        // Unit price is the weighted total divided by the quantity, rounded to 3
                        // places. A zero quantity throws DivideByZeroException, which is caught
                        // and sets the price to 0.
                        try { dr[3] = Math.Round((totalAmount / decimal.Parse(dr[2].ToString())), 3); }
                        catch { dr[3] = 0; }
                        //amount

                        dr[4] = Math.Round(decimal.Parse(dr[2].ToString()) * decimal.Parse(dr[3].ToString()), 2);

                        dtm.Rows.Add(dr);
                        // PriceArr is reset and the inner loop left, so the next item starts with
                        // an empty list.
                        PriceArr = new ArrayList();
                        break;
                    }
                }
                // The bar only moves forward, to the current item index, so after the last item it
                // stands at Count - 1.
                if (sbar.Value < i)
                    sbar.Value = i;
            }

            dgView.DataSource = dtm;
            FormatDataGrid(dgView);
            Calc_Totals();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sums the Item_Qty and Amount cells of every grid row. A null cell throws on ToString, so
        /// the catch skips the whole row, and a value that fails to parse adds 0 through TryParse.
        /// Example: cells 3 and 12.5 plus cells 2 and 7 give 5 and 19.5 before rounding to
        /// AppSetting.TotalRounding places.
        /// </summary>
        private void Calc_Totals()
        {
            decimal TotalQty = 0;
            decimal TotalSales = 0;

            decimal ShowQty = 0;
            decimal SalesPrice = 0;
            for (int i = 0; i < dgView.Rows.Count; ++i)
            {
                try
                {
                    decimal.TryParse(dgView["Item_Qty", i].Value.ToString(), out ShowQty);
                    decimal.TryParse(dgView["Amount", i].Value.ToString(), out SalesPrice);
                    TotalQty += ShowQty;
                    TotalSales += SalesPrice;
                }
                catch { }
            }
            this.txtQty.Text = Math.Round(TotalQty, AppSetting.TotalRounding).ToString();
            this.txtAmount.Text = Math.Round(TotalSales, AppSetting.TotalRounding).ToString();
        }

        /// <summary>
        /// Passes the grid, title, period and one summary line to the inherited printing fields.
        /// The summary reads txtQty and txtAmount, so Calc_Totals must run first, as it does in
        /// btnSearch_Click.
        /// </summary>
        protected void PreparePrinting()
        {
            _dgResult = dgView;

            ReportTitle = "تقرير قيمة المخزون";
            ReportPeriod = cUserCookie.CurrDate.ToString("####/##/##");
            SummaryBox = true;


            System.Drawing.Font smlFont = new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Bold);

            SummLines = new List<TablePrinting.SummaryLine>
                    {
                        new TablePrinting.SummaryLine
                                {
                                  Line =  " عدد الأصناف : " + this.txtQty.Text + "   الإجمالي  : " + this.txtAmount.Text ,
                                  fnt = smlFont
                                },
                    };

        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // 0 means no warehouse filter; it stays 0 when the box is unchecked or nothing is
            // selected.
            int WherehouseID = 0;
            if (ckWherehouse.Checked)
            {
                if (cmbWherehouse.SelectedValue != null) int.TryParse(cmbWherehouse.SelectedValue.ToString(), out WherehouseID);
            }

            // The form is disabled while the report query runs and enabled again after the grid is
            // bound.
            this.Enabled = false;

            try
            {
                // A null SelectedValue throws here; the exception is swallowed and Sup_ID keeps
                // its earlier value.
                int.TryParse(cmbSupplier.SelectedValue.ToString(), out Sup_ID);
            }
            catch
            {
            }

            cReports dbRep = new cReports();
            int Group_ID = 0;
            // A failed parse leaves Group_ID at 0, the same value that is sent for all groups.
            try { Group_ID = int.Parse(cmbGroups.SelectedValue.ToString()); }
            catch { }

            // The supplier id is passed only when ckSupplier is checked, and the group id only
            // when a specific group is chosen; otherwise the group argument is 0.
            if (!ckSupplier.Checked)
            {
                if (rdAllGroups.Checked)
                    dgView.DataSource = dbRep.getStockAmount(Price_Type(), 0, WherehouseID);
                else
                    dgView.DataSource = dbRep.getStockAmount(Price_Type(), Group_ID, WherehouseID);
            }
            else
            {
                if (rdAllGroups.Checked)
                    dgView.DataSource = dbRep.getStockAmount(Price_Type(), 0, WherehouseID, Sup_ID);
                else
                    dgView.DataSource = dbRep.getStockAmount(Price_Type(), Group_ID, WherehouseID, Sup_ID);
            }

                this.Enabled = true;

            // dtm now refers to the report's table; the cast assumes getStockAmount returns a
            // DataTable.
            dtm = (DataTable)dgView.DataSource;

            // The order matters: totals read the bound grid, and PreparePrinting reads the totals.
            FormatDataGirdSalesPrice();
            Calc_Totals();
            PreparePrinting();
        }


        /// <summary>
        /// Captions and formats the table that GetStockAmount builds, whose names (Item_ID,
        /// Item_Description, Item_Price) differ from the report's ItemCode, ItemDescription and
        /// Price.
        /// </summary>
        private void FormatDataGrid(DataGridView dg)
        {
            dg.Columns["Item_ID"].HeaderText = stCode;

            dg.Columns["Item_Description"].HeaderText = stDesc;
            dg.Columns["Item_Description"].Width = 200;

            dg.Columns["Item_Qty"].HeaderText = stQty;
            dg.Columns["Item_Qty"].DefaultCellStyle.Format = "n";

            dg.Columns["Item_Price"].HeaderText = stPrice;
            dg.Columns["Item_Price"].Width = 85;
            dg.Columns["Item_Price"].DefaultCellStyle.Format = "n";

            dg.Columns["Amount"].HeaderText = stTotal;
            dg.Columns["Amount"].Width = 85;
            dg.Columns["Amount"].DefaultCellStyle.Format = "n";


            dg.Columns["wh_desc"].HeaderText = "المستودع";
            dg.Columns["wh_desc"].Width = 120;

        }
        /// <summary>
        /// Captions the columns of the table that getStockAmount returns. A name that does not
        /// exist makes Columns[...] return null and throw, so these names must match the report
        /// query.
        /// </summary>
        private void FormatDataGirdSalesPrice()
        {
            dgView.Columns["ItemCode"].HeaderText = stCode;

            dgView.Columns["ItemDescription"].HeaderText = stDesc;
            dgView.Columns["ItemDescription"].Width = 180;

            dgView.Columns["Item_Qty"].HeaderText = stQty;
            dgView.Columns["Item_Qty"].DefaultCellStyle.Format = "n";
            dgView.Columns["Item_Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgView.Columns["Price"].HeaderText = stPrice;
            dgView.Columns["Price"].Width = 85;
            dgView.Columns["Price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgView.Columns["Price"].DefaultCellStyle.Format = "n";

            dgView.Columns["Amount"].HeaderText = stTotal;
            dgView.Columns["Amount"].Width = 85;
            dgView.Columns["Amount"].DefaultCellStyle.Format = "n";
            dgView.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgView.Columns["wh_desc"].HeaderText = "المستودع";
            dgView.Columns["wh_desc"].Width = 120;
            dgView.Columns["wh_desc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Wired only to rdAllGroups.CheckedChanged. Because the two group radios exclude each
        /// other, the event fires on both changes, and the group combo is enabled only for a
        /// specific group.
        /// </summary>
        private void FilterTypeChange(object sender, EventArgs e)
        {
            if (rdAllGroups.Checked)
            {
                cmbGroups.Enabled = false;
            }
            if (rbGoups.Checked)
            {
                cmbGroups.Enabled = true;
            }
        }

        /// <summary>
        /// Sets captions first, then mirrors the form for Arabic. Both switches read
        /// cUserCookie.Lang rather than the parameter.
        /// </summary>
        private void ChangeLayout(char Lang)
        {
            ChangeLanguage(Lang);
            switch (cUserCookie.Lang)
            {
                case 'A':
                    // RightToLeftLayout mirrors a form only when RightToLeft is Yes, so the two
                    // are set together.
                    this.RightToLeftLayout = true;
                    this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    break;
                case 'E':
                    this.RightToLeftLayout = false;
                    this.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    break;
            }
        }

        /// <summary>
        /// Shows the warehouse picker only while filtering by warehouse; btnSearch_Click checks the
        /// checkbox, not the panel.
        /// </summary>
        private void ckWherehouse_CheckedChanged(object sender, EventArgs e)
        {
            if (ckWherehouse.Checked)
                pnlWH.Visible = true;
            else
                pnlWH.Visible = false;
        }

        private void ChangeLanguage(char Lang)
        {
            switch (cUserCookie.Lang)
            {
                case 'A':
                    this.Text = "رصيد المخزون";
                    stCode = "الكود";
                    stDesc = "الوصف";
                    stQty = "الكمية";
                    stPrice = "السعر";
                    stTotal = "الإجمالي";

                    lblAmount.Text = "الإجمالي";
                    lblQty.Text = "عدد الأصناف";

                    rdAllGroups.Text = "كل المجموعات";
                    rdBalancePrice.Text = "المتوسط";
                    rdPurchase.Text = "الشراء";
                    rdSalesPrice.Text = "البيع";
                    rbGoups.Text = "مجموعة محددة";
                    lblTitle.Text = "رصيد المخزون";
                    gbPrice.Text = "حساب المخزون بواسطة";
                    gbGroups.Text = "المجموعات";
                    break;
                case 'E':
                    this.Text = "Stock Balance";
                    this.lblTitle.Text = "Stock Balance";

                    lblAmount.Text = "Total";
                    lblQty.Text = "Item Qty";
                    rdAllGroups.Text = "All Groups";
                    rdBalancePrice.Text = "Balance";
                    rdPurchase.Text = "Purchase";
                    rdSalesPrice.Text = "By Sales";
                    rbGoups.Text = "Group";
                    gbPrice.Text = "Stock Amount By";
                    gbGroups.Text = "Groups";

                    // In English these controls and the total labels get fixed positions.
                    rdSalesPrice.Location = new Point(15, 20);
                    rdBalancePrice.Location = new Point(109, 21);
                    rdAllGroups.Location = new Point(16, 19);
                    rbGoups.Location = new Point(158, 19);
                    cmbGroups.Location = new Point(218, 16);

                    lblQty.Location = new Point(578, 427);
                    lblAmount.Location = new Point(596, 451);

                    //Grid
                    stCode = "Code";
                    stDesc = "Description";
                    stQty = "Qty";
                    stPrice = "Price";
                    stTotal = "Total";
                    break;
            }
        }

        /// <summary>
        /// Shows the supplier picker only while ckSupplier is checked, which is also the condition
        /// btnSearch_Click tests.
        /// </summary>
        private void ckSupplier_CheckedChanged(object sender, EventArgs e)
        {
            if (ckSupplier.Checked)
                pnlSupplier.Visible = true;
            else
                pnlSupplier.Visible = false;
        }

        /// <summary>
        /// Opens the account list dialog modally. A positive Acc_ID means an account was picked; it
        /// is stored and selected in the combo, which the next search reads again.
        /// </summary>
        private void btnSupList_Click(object sender, EventArgs e)
        {
            Accounts.frmLists frm = new Accounts.frmLists(1);

            frm.ShowDialog();

            if (frm.Acc_ID > 0)
            {
                Sup_ID = frm.Acc_ID;
                cmbSupplier.SelectedValue = frm.Acc_ID;
            }
        }

        /// <summary>
        /// Maps the checked price radio to the code sent to getStockAmount: P for purchase, B for
        /// balance, S for sales. It returns a space if none is checked, but the designer starts
        /// with rdSalesPrice checked.
        /// </summary>
        char Price_Type()
        {
            char result = ' ';
            if (rdPurchase.Checked) result = 'P';
            else if (rdBalancePrice.Checked) result = 'B';
            else if (rdSalesPrice.Checked) result = 'S';
            return result;
        }



        #region Dispose Method
        /// <summary>
        /// Releases designer components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout: starts with sales price and all groups checked, and with the group
        /// combo, supplier panel and warehouse panel off. It wires the search, lookup, checkbox,
        /// radio and Load handlers and makes btnSearch the AcceptButton, so Enter runs a search.
        /// The SetChildIndex calls bring each control to the front in turn, including ptrInfo and
        /// the inherited print, exit and export buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgView = new System.Windows.Forms.DataGridView();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.gbPrice = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdPurchase = new System.Windows.Forms.RadioButton();
            this.rdBalancePrice = new System.Windows.Forms.RadioButton();
            this.rdSalesPrice = new System.Windows.Forms.RadioButton();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.gbGroups = new System.Windows.Forms.GroupBox();
            this.cmbGroups = new System.Windows.Forms.ComboBox();
            this.rbGoups = new System.Windows.Forms.RadioButton();
            this.rdAllGroups = new System.Windows.Forms.RadioButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.sbar = new System.Windows.Forms.ToolStripProgressBar();
            this.pnlSupplier = new System.Windows.Forms.Panel();
            this.cmbSupplier = new System.Windows.Forms.ComboBox();
            this.btnSupList = new System.Windows.Forms.Button();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.ckSupplier = new System.Windows.Forms.CheckBox();
            this.ckWherehouse = new System.Windows.Forms.CheckBox();
            this.pnlWH = new System.Windows.Forms.Panel();
            this.cmbWherehouse = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgView)).BeginInit();
            this.gbPrice.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gbGroups.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.pnlSupplier.SuspendLayout();
            this.pnlWH.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(832, 33);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(838, 525);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(734, 33);
            // 
            // dgView
            // 
            this.dgView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgView.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgView.GridColor = System.Drawing.Color.Black;
            this.dgView.Location = new System.Drawing.Point(12, 84);
            this.dgView.Name = "dgView";
            this.dgView.ReadOnly = true;
            this.dgView.Size = new System.Drawing.Size(918, 349);
            this.dgView.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblTitle.Location = new System.Drawing.Point(419, -1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(120, 25);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "رصيد المخزون";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search32;
            this.btnSearch.Location = new System.Drawing.Point(644, 28);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(46, 43);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gbPrice
            // 
            this.gbPrice.Controls.Add(this.flowLayoutPanel1);
            this.gbPrice.Location = new System.Drawing.Point(5, 26);
            this.gbPrice.Name = "gbPrice";
            this.gbPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbPrice.Size = new System.Drawing.Size(222, 52);
            this.gbPrice.TabIndex = 10;
            this.gbPrice.TabStop = false;
            this.gbPrice.Text = "حساب المخزون بسعر";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.rdPurchase);
            this.flowLayoutPanel1.Controls.Add(this.rdBalancePrice);
            this.flowLayoutPanel1.Controls.Add(this.rdSalesPrice);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 16);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(209, 31);
            this.flowLayoutPanel1.TabIndex = 22;
            // 
            // rdPurchase
            // 
            this.rdPurchase.AutoSize = true;
            this.rdPurchase.ForeColor = System.Drawing.Color.Maroon;
            this.rdPurchase.Location = new System.Drawing.Point(144, 3);
            this.rdPurchase.Name = "rdPurchase";
            this.rdPurchase.Size = new System.Drawing.Size(62, 23);
            this.rdPurchase.TabIndex = 2;
            this.rdPurchase.Text = "الشراء";
            this.rdPurchase.UseVisualStyleBackColor = true;
            // 
            // rdBalancePrice
            // 
            this.rdBalancePrice.AutoSize = true;
            this.rdBalancePrice.ForeColor = System.Drawing.Color.Maroon;
            this.rdBalancePrice.Location = new System.Drawing.Point(58, 3);
            this.rdBalancePrice.Name = "rdBalancePrice";
            this.rdBalancePrice.Size = new System.Drawing.Size(80, 23);
            this.rdBalancePrice.TabIndex = 1;
            this.rdBalancePrice.Text = "المتوسط";
            this.rdBalancePrice.UseVisualStyleBackColor = true;
            // 
            // rdSalesPrice
            // 
            this.rdSalesPrice.AutoSize = true;
            this.rdSalesPrice.Checked = true;
            this.rdSalesPrice.ForeColor = System.Drawing.Color.Maroon;
            this.rdSalesPrice.Location = new System.Drawing.Point(152, 32);
            this.rdSalesPrice.Name = "rdSalesPrice";
            this.rdSalesPrice.Size = new System.Drawing.Size(54, 23);
            this.rdSalesPrice.TabIndex = 0;
            this.rdSalesPrice.TabStop = true;
            this.rdSalesPrice.Text = "البيع";
            this.rdSalesPrice.UseVisualStyleBackColor = true;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAmount.ForeColor = System.Drawing.Color.Navy;
            this.lblAmount.Location = new System.Drawing.Point(759, 498);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(59, 19);
            this.lblAmount.TabIndex = 17;
            this.lblAmount.Text = "الإجمالي";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblQty.ForeColor = System.Drawing.Color.Navy;
            this.lblQty.Location = new System.Drawing.Point(569, 498);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(85, 19);
            this.lblQty.TabIndex = 16;
            this.lblQty.Text = "عدد الاصناف";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtAmount.ForeColor = System.Drawing.Color.Navy;
            this.txtAmount.Location = new System.Drawing.Point(825, 495);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(105, 25);
            this.txtAmount.TabIndex = 15;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtQty
            // 
            this.txtQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtQty.ForeColor = System.Drawing.Color.Navy;
            this.txtQty.Location = new System.Drawing.Point(654, 495);
            this.txtQty.Name = "txtQty";
            this.txtQty.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(79, 25);
            this.txtQty.TabIndex = 14;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbGroups
            // 
            this.gbGroups.Controls.Add(this.cmbGroups);
            this.gbGroups.Controls.Add(this.rbGoups);
            this.gbGroups.Controls.Add(this.rdAllGroups);
            this.gbGroups.Location = new System.Drawing.Point(229, 26);
            this.gbGroups.Name = "gbGroups";
            this.gbGroups.Size = new System.Drawing.Size(409, 47);
            this.gbGroups.TabIndex = 18;
            this.gbGroups.TabStop = false;
            this.gbGroups.Text = "المجموعات";
            // 
            // cmbGroups
            // 
            this.cmbGroups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.cmbGroups.Enabled = false;
            this.cmbGroups.FormattingEnabled = true;
            this.cmbGroups.Location = new System.Drawing.Point(7, 15);
            this.cmbGroups.Name = "cmbGroups";
            this.cmbGroups.Size = new System.Drawing.Size(154, 25);
            this.cmbGroups.TabIndex = 19;
            // 
            // rbGoups
            // 
            this.rbGoups.AutoSize = true;
            this.rbGoups.ForeColor = System.Drawing.Color.DarkBlue;
            this.rbGoups.Location = new System.Drawing.Point(167, 18);
            this.rbGoups.Name = "rbGoups";
            this.rbGoups.Size = new System.Drawing.Size(114, 23);
            this.rbGoups.TabIndex = 1;
            this.rbGoups.TabStop = true;
            this.rbGoups.Text = "مجموعة محددة";
            this.rbGoups.UseVisualStyleBackColor = true;
            // 
            // rdAllGroups
            // 
            this.rdAllGroups.AutoSize = true;
            this.rdAllGroups.Checked = true;
            this.rdAllGroups.ForeColor = System.Drawing.Color.DarkBlue;
            this.rdAllGroups.Location = new System.Drawing.Point(287, 19);
            this.rdAllGroups.Name = "rdAllGroups";
            this.rdAllGroups.Size = new System.Drawing.Size(112, 23);
            this.rdAllGroups.TabIndex = 0;
            this.rdAllGroups.TabStop = true;
            this.rdAllGroups.Text = "كل المجموعات";
            this.rdAllGroups.UseVisualStyleBackColor = true;
            this.rdAllGroups.CheckedChanged += new System.EventHandler(this.FilterTypeChange);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbar});
            this.statusStrip1.Location = new System.Drawing.Point(0, 559);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(944, 22);
            this.statusStrip1.TabIndex = 19;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // sbar
            // 
            this.sbar.Name = "sbar";
            this.sbar.Size = new System.Drawing.Size(250, 16);
            // 
            // pnlSupplier
            // 
            this.pnlSupplier.Controls.Add(this.cmbSupplier);
            this.pnlSupplier.Controls.Add(this.btnSupList);
            this.pnlSupplier.Controls.Add(this.lblSupplier);
            this.pnlSupplier.Location = new System.Drawing.Point(416, 442);
            this.pnlSupplier.Name = "pnlSupplier";
            this.pnlSupplier.Size = new System.Drawing.Size(341, 33);
            this.pnlSupplier.TabIndex = 20;
            this.pnlSupplier.Visible = false;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.cmbSupplier.FormattingEnabled = true;
            this.cmbSupplier.Location = new System.Drawing.Point(34, 6);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(234, 25);
            this.cmbSupplier.TabIndex = 83;
            // 
            // btnSupList
            // 
            this.btnSupList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnSupList.Image = global::ZalveRix.Properties.Resources.book;
            this.btnSupList.Location = new System.Drawing.Point(3, 3);
            this.btnSupList.Name = "btnSupList";
            this.btnSupList.Size = new System.Drawing.Size(25, 28);
            this.btnSupList.TabIndex = 81;
            this.btnSupList.UseVisualStyleBackColor = false;
            this.btnSupList.Click += new System.EventHandler(this.btnSupList_Click);
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(274, 11);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(45, 19);
            this.lblSupplier.TabIndex = 82;
            this.lblSupplier.Text = "المورد";
            // 
            // ckSupplier
            // 
            this.ckSupplier.AutoSize = true;
            this.ckSupplier.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ckSupplier.ForeColor = System.Drawing.Color.Maroon;
            this.ckSupplier.Location = new System.Drawing.Point(12, 452);
            this.ckSupplier.Name = "ckSupplier";
            this.ckSupplier.Size = new System.Drawing.Size(74, 17);
            this.ckSupplier.TabIndex = 21;
            this.ckSupplier.Text = "مورد معين";
            this.ckSupplier.UseVisualStyleBackColor = true;
            this.ckSupplier.CheckedChanged += new System.EventHandler(this.ckSupplier_CheckedChanged);
            // 
            // ckWherehouse
            // 
            this.ckWherehouse.AutoSize = true;
            this.ckWherehouse.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ckWherehouse.ForeColor = System.Drawing.Color.Maroon;
            this.ckWherehouse.Location = new System.Drawing.Point(12, 484);
            this.ckWherehouse.Name = "ckWherehouse";
            this.ckWherehouse.Size = new System.Drawing.Size(92, 17);
            this.ckWherehouse.TabIndex = 22;
            this.ckWherehouse.Text = "مستودع معين ";
            this.ckWherehouse.UseVisualStyleBackColor = true;
            this.ckWherehouse.CheckedChanged += new System.EventHandler(this.ckWherehouse_CheckedChanged);
            // 
            // pnlWH
            // 
            this.pnlWH.Controls.Add(this.cmbWherehouse);
            this.pnlWH.Controls.Add(this.label1);
            this.pnlWH.Location = new System.Drawing.Point(136, 441);
            this.pnlWH.Name = "pnlWH";
            this.pnlWH.Size = new System.Drawing.Size(226, 33);
            this.pnlWH.TabIndex = 84;
            this.pnlWH.Visible = false;
            // 
            // cmbWherehouse
            // 
            this.cmbWherehouse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.cmbWherehouse.FormattingEnabled = true;
            this.cmbWherehouse.Location = new System.Drawing.Point(5, 5);
            this.cmbWherehouse.Name = "cmbWherehouse";
            this.cmbWherehouse.Size = new System.Drawing.Size(158, 25);
            this.cmbWherehouse.TabIndex = 83;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(169, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 19);
            this.label1.TabIndex = 82;
            this.label1.Text = "المستودع";
            // 
            // frmStockAmount
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.ClientSize = new System.Drawing.Size(944, 581);
            this.Controls.Add(this.pnlWH);
            this.Controls.Add(this.ckWherehouse);
            this.Controls.Add(this.pnlSupplier);
            this.Controls.Add(this.ckSupplier);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.gbGroups);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.gbPrice);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dgView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmStockAmount";
            this.Text = "رصيد المخزون";
            this.Load += new System.EventHandler(this.frmPrices_Load);
            this.Controls.SetChildIndex(this.ptrInfo, 0);
            this.Controls.SetChildIndex(this.dgView, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.gbPrice, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.txtQty, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.lblQty, 0);
            this.Controls.SetChildIndex(this.lblAmount, 0);
            this.Controls.SetChildIndex(this.gbGroups, 0);
            this.Controls.SetChildIndex(this.statusStrip1, 0);
            this.Controls.SetChildIndex(this.ckSupplier, 0);
            this.Controls.SetChildIndex(this.pnlSupplier, 0);
            this.Controls.SetChildIndex(this.ckWherehouse, 0);
            this.Controls.SetChildIndex(this.pnlWH, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ptrInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgView)).EndInit();
            this.gbPrice.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.gbGroups.ResumeLayout(false);
            this.gbGroups.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlSupplier.ResumeLayout(false);
            this.pnlSupplier.PerformLayout();
            this.pnlWH.ResumeLayout(false);
            this.pnlWH.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }
}
