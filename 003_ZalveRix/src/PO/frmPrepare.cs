/*
 * Builds a proposed purchase order from item stock, sales over a chosen date range and each item's
 * last purchase. Items come from all stock, one supplier or one group, chosen with the radio
 * buttons and the picker dialogs. btnFindInv_Click runs the steps in a fixed order: load the stock
 * rows into dtItems, merge sales, merge purchases, then compute an order quantity. Rows that fail
 * the checkbox rules are queued in DeleteINX and removed at the end. The user then ticks rows, by
 * hand or with conditions, and Select_Items copies them into selectedItems for the caller before
 * closing the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

///**************************************
using DBL;
using ZalveRix.DB;
using ZalveRix.Accounts;
using ZalveRix.Items;
///**************************************

namespace ZalveRix.PO
{
   public class frmPrepare : BaseForm
	{  
        ///**************************
        cPO POObj = new cPO();

        /// <summary>
        /// Supplies the helpers that fill the day, month and year boxes and turn them back into an
        /// integer date.
        /// </summary>
        DBL.Tools.cTools ToolObj = new DBL.Tools.cTools();
        
        ///**************************
        private int     FDate, TDate;
        /// <summary>
        /// The item scope: 'A' for all, 'S' for supplier, 'G' for group. It is taken from the Tag
        /// of the checked radio button, and starts as 'A' to match rdAll, which is checked at
        /// design time.
        /// </summary>
        char Filter = 'A';
        /// <summary>
        /// Id of the chosen supplier or group. A value of 0 means none is chosen, which blocks a
        /// search unless the scope is 'A'.
        /// </summary>
        int Filter_ID = 0;
        string Filter_Desc = "";
        /// <summary>
        /// Working table behind the grid. It stays null until the first search, and the selection
        /// methods return early while it is null.
        /// </summary>
        DataTable dtItems;
        /// <summary>
        /// Output for the caller: the ticked items as code, quantity and price. It is empty, not
        /// null, when a selection ticks nothing.
        /// </summary>
        public DataTable selectedItems;
        /// <summary>
        /// Item ids queued for removal by the fill steps. An id can be added twice, once by sales
        /// and once by purchase, and the removal loop tolerates that.
        /// </summary>
        System.Collections.ArrayList DeleteINX = new System.Collections.ArrayList();
        
        ///******************************
        bool Filter_All_Zero      = false;
        /// <summary>
        /// Set from frmSelectConditions. Each flag adds one condition to Start_Select, and any
        /// single condition that matches ticks the row.
        /// </summary>
        bool Filter_LessThanPurchase = false;
        bool Filter_MinQty = false;

        /// <summary>
        /// Stock threshold for the minimum quantity condition. It is only replaced when that
        /// condition is chosen, so otherwise the earlier value stays.
        /// </summary>
        decimal Min_Stock_Qty = 0;

        private IContainer components = null;
        
        ///**************************
        private Button btnClose;
        private Button btnFindInv;
        private GroupBox groupBox1;
        private RadioButton rdSupplier;
        private RadioButton rdGroups;
        private RadioButton rdAll;
        private Panel pnlDesc;
        private Label label1;
        private TextBox txtDesc;
        private DataGridView dgResult;
        private Button btnList;
        private FlowLayoutPanel flowLayoutPanel2;
        private TextBox txtFromDay;
        private TextBox txtFromMonth;
        private TextBox txtFromYear;
        private FlowLayoutPanel flowLayoutPanel3;
        private TextBox txtToDay;
        private TextBox txtToMonth;
        private TextBox txtToYear;
        private MaskedTextBox mDateTo;
        private Label lblTo;
        private Label lblFrom;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private CheckBox ckOldPurchase;
        private CheckBox ckwithoutSales;
        private CheckBox ckStockPurchase;
        private Button btnSelect;
        private Button btnSelectWithFilter;

        public frmPrepare()
		{
            InitializeComponent();
		}     
        ///********************************************************
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        ///********************************************************
        private void frmPrepare_Load(object sender, EventArgs e)
        {
            // Fills the from fields with the current date, then forces day and month to 01. The
            // range therefore starts at the beginning of the year that Put_Curr_Date wrote.
            ToolObj.Put_Curr_Date(txtFromDay,txtFromMonth,txtFromYear,cUserCookie.DatType);
            txtFromDay.Text    = "01";
            txtFromMonth.Text  = "01";
            /////////////////////
            ToolObj.Put_Curr_Date(txtToDay, txtToMonth, txtToYear,cUserCookie.DatType);
        }
        ///****************************************************************
        void Prepare_Items()
        {
           // Replaces dtItems with a fresh table on every search. Fill_ProposedQty depends on
           // this, because it adds its two columns to whatever table is current. The headers below
           // expect the stored procedure's result to have exactly these column names.
           dtItems = POObj.ListItemsStock(Filter, Filter_ID);

           dgResult.DataSource  = dtItems;

           dgResult.Columns["Item_ID"].Visible = false;

           dgResult.Columns["itemcode"].HeaderText = "الكود";
           dgResult.Columns["itemcode"].Width = 100;

           dgResult.Columns["ItemDescription"].HeaderText = "الوصـــــف";
           dgResult.Columns["ItemDescription"].Width = 250;

           dgResult.Columns["PurchasePrice"].HeaderText = "تكلفة";
           dgResult.Columns["PurchasePrice"].Width = 65;

           dgResult.Columns["PurchaseQty"].HeaderText = "شراء";
           dgResult.Columns["PurchaseQty"].Width = 55;

           dgResult.Columns["PurchaseDate"].HeaderText = "آخر شراء";
           dgResult.Columns["PurchaseDate"].Width = 90;
           // A custom numeric format that inserts slashes into the integer date stored in
           // Fill_Purchase. An eight-digit value shows as four, two and two digits.
           dgResult.Columns["PurchaseDate"].DefaultCellStyle.Format = "####/##/##";

           dgResult.Columns["Stock"].HeaderText = "رصيد";
           dgResult.Columns["Stock"].Width = 55;

            dgResult.Columns["Sales"].HeaderText = "مبيعات";
            dgResult.Columns["Sales"].Width = 55;
        }
        ///*************************************************
        DataTable get_Sales()
        {
            int fromDate = ToolObj.ret_Date(txtFromDay, txtFromMonth, txtFromYear, cUserCookie.DatType);
            int toDate = ToolObj.ret_Date(txtToDay, txtToMonth,  txtToYear, cUserCookie.DatType);
            
            // Uses the current text of the date boxes. Unlike get_Purchase, it keeps the dates
            // local and does not store them in FDate and TDate.
            return POObj.ListItemsSales(Filter, Filter_ID, fromDate, toDate);
        }
        ///*************************************************
        DataTable get_Purchase()
        {
            // Stores the range in fields because Fill_Purchase compares against FDate. The call
            // sits inside the argument of Fill_Purchase, so it runs first and the field is set in
            // time.
            FDate = ToolObj.ret_Date(txtFromDay, txtFromMonth, txtFromYear, cUserCookie.DatType);
            TDate = ToolObj.ret_Date(txtToDay, txtToMonth, txtToYear, cUserCookie.DatType);
            // The purchase list is not limited by date. Only the FDate check in Fill_Purchase
            // limits it.
            return POObj.ListItemsPurchase(Filter, Filter_ID);
        }
        ///*************************************************
        void Fill_Sales(DataTable dt)
        {
            string s   = "";
            int    id = 0;

            for (int i = 0; i < dtItems.Rows.Count; i++)
            {
                // If the id cannot be parsed it stays 0, and the filter below then looks up
                // item_id = 0.
                int.TryParse(dtItems.Rows[i]["Item_ID"].ToString(), out id);             
                s = String.Format("item_id = {0}", id);
                /////////////////////////////////////////
                DataRow[] fRow;
                  // Uses only the first matching sales row.
                  fRow = dt.Select(s);
                  if (fRow.Length != 0)
                  {
                           decimal q = 0;
                           decimal.TryParse(fRow[0]["Sales"].ToString(), out q);
                           // With "without sales" unchecked, an item with no sales row or with a
                           // total of 0 or less is queued for removal. With it checked, every item
                           // stays and the found quantity is copied.
                           if (!ckwithoutSales.Checked)
                           {
                               if (q > 0)
                               dtItems.Rows[i]["Sales"] = q;
                               else
                                   DeleteINX.Add(id);
                           }
                           else
                               dtItems.Rows[i]["Sales"] = q;
                   
                  }
                  else
                  {
                      if (!ckwithoutSales.Checked)
                      DeleteINX.Add(id);
                  } 
            }
        }
        ///*************************************************
        void Fill_Purchase(DataTable dt)
        {
            string s ="";
            int id = 0;
            for (int i = 0; i < dtItems.Rows.Count; i++)
            {
                int.TryParse(dtItems.Rows[i]["Item_ID"].ToString(), out id);              
                s = String.Format("item_id = {0}", id);
                /////////////////////////////////////////
                DataRow[] fRow;
                  fRow = dt.Select(s);
                  if (fRow.Length != 0)
                  {
                       int d = 0;
                       // The stored purchase date is parsed as an integer. It is compared
                       // numerically with FDate, so both must use the same integer layout from
                       // ret_Date.
                       int.TryParse(fRow[0]["issdat"].ToString(), out d);
                      // With ckOldPurchase unchecked, only a purchase on or after the range start
                      // fills the row. An older purchase, or no purchase at all, queues the item
                      // for removal. With it checked, the last purchase is copied whatever its
                      // date.
                      if (!ckOldPurchase.Checked)
                      {
                          if (d >= FDate)
                          {
                              dtItems.Rows[i]["PurchaseQty"] = fRow[0]["PurchaseQty"];
                              dtItems.Rows[i]["PurchaseDate"] = d;
                              dtItems.Rows[i]["PurchasePrice"] = fRow[0]["PurchasePrice"];
                          }
                          else
                          {
                              DeleteINX.Add(id);
                          }
                      }
                      else
                      {
                          dtItems.Rows[i]["PurchaseQty"] = fRow[0]["PurchaseQty"];
                          dtItems.Rows[i]["PurchaseDate"] = d;
                          dtItems.Rows[i]["PurchasePrice"] = fRow[0]["PurchasePrice"];
                      }                     
                  
                }
                else
                {
                    if (!ckOldPurchase.Checked)
                    DeleteINX.Add(id);
                }    
            } 
        }
        ///*************************************************
        void Fill_ProposedQty()
        {
            int id = 0;
            /////////////////////////////////            
            DataColumn col = new DataColumn("Order",System.Type.GetType("System.Decimal"));
            // Adding a column that the table already has throws, so this method must run once per
            // table that Prepare_Items loads.
            dtItems.Columns.Add(col);
            /////
            DataColumn col2 = new DataColumn("Select", System.Type.GetType("System.Boolean"));
            dtItems.Columns.Add(col2);
            if (!dgResult.Columns.Contains("Order")) { dgResult.DataSource = null; dgResult.DataSource = dtItems; } // Mono's grid makes no column for one added to its bound table
            /////////////////
            dgResult.Columns["Order"].HeaderText = "الطلب";
            dgResult.Columns["Order"].Width = 55;
            //
            dgResult.Columns["Select"].HeaderText = "تحديد";
            dgResult.Columns["Select"].Width = 55;    

            // Two rules set the order quantity. Default rule: drop the item when stock covers the
            // last purchase; otherwise order whole multiples of the purchase quantity that fit in
            // sales. Example: stock 4, purchase 10, sales 25 gives Floor(2.5)*10 = 20. With sales
            // 6 it gives 10 - 4 = 6. If the purchase is 0, sales is used as is.
            decimal Stock, Purch, Sales, Proposal;
            Proposal = 0;
            for (int i = 0; i < dtItems.Rows.Count; i++)
            {
               int.TryParse(dtItems.Rows[i]["Item_ID"].ToString(), out id); 
               ///**************************
               decimal.TryParse(dtItems.Rows[i]["Stock"].ToString(), out Stock);
               decimal.TryParse(dtItems.Rows[i]["PurchaseQty"].ToString(), out Purch);
               decimal.TryParse(dtItems.Rows[i]["Sales"].ToString(), out Sales);
               ///**************************


                if (!ckStockPurchase.Checked)
                {
                    if (Stock >= Purch)
                        DeleteINX.Add(id);                    
                    ////////////////////////////////////////
                    else
                    {
                        if (Sales > Purch)
                        {
                            if (Purch != 0)
                                Proposal = Math.Floor(Sales / Purch) * Purch;
                            else
                                Proposal = Sales;
                        }
                        else
                        {
                            Proposal = Purch - Stock;
                        }
                    }
                       
                }
                else
                {
                    // Rule when ckStockPurchase is checked: no item is dropped, and the order is
                    // half the sales less the stock when sales exceed the purchase. Example: sales
                    // 25, stock 4 gives 12.5 - 4 = 8.5.
                    if (Sales > Purch)
                    {
                        Proposal = Sales / 2 - Stock;
                    }
                    else
                    {
                        Proposal = Purch - Stock;
                    }
                }
                // Math.Round uses banker's rounding by default, so 8.5 becomes 8 and 9.5 becomes
                // 10. The result can be negative when stock is larger than the target.
                dtItems.Rows[i]["Order"] = Math.Round(Proposal);
               

            }
        }
        ///**********************************************************
        private void btnList_Click(object sender, EventArgs e)
        {
            // Only the supplier and group scopes open a picker. The id and name change only when
            // the picker returns a positive id, so cancelling keeps the earlier choice.
            switch (Filter)
            {
                case 'A':
                    break;
                case 'S':
                    frmLists frmL = new frmLists(1);
                    frmL.ShowDialog();
                    if (frmL.Acc_ID > 0)
                    {
                        Filter_ID   = frmL.Acc_ID;
                        Filter_Desc = frmL.Account_Name;
                    }
                    break;
                case 'G':
                    frmListGroup frmI = new frmListGroup();
                    frmI.ShowDialog();
                    if (frmI.Group_ID > 0)
                    {
                        Filter_ID = frmI.Group_ID;
                        Filter_Desc = frmI.Group_Desc;
                    }
                    break;
            }
            txtDesc.Text = Filter_Desc;
        }
        ///*****************************************************
        private void Select_Filter(object sender, EventArgs e)
        {
            pnlDesc.Visible = false;
            ///*****************
            RadioButton rd;
            rd = (RadioButton)sender;
            // Every radio button with a Tag is wired here. Switching scope always clears the
            // chosen id and name, so a new supplier or group must be picked.
            char.TryParse(rd.Tag.ToString(), out Filter);
            Filter_ID = 0;
            Filter_Desc = "";
            txtDesc.Text = "";
            if (Filter == 'S' || Filter == 'G')
                pnlDesc.Visible = true;
            else
                pnlDesc.Visible = false;

          
        }
        ///********************************************************
        private void btnFindInv_Click(object sender, EventArgs e)
        {
            // A supplier or group scope with nothing picked returns silently, without touching the
            // grid.
            if (Filter != 'A' && Filter_ID <= 0)
                return;
            /////////////
            Prepare_Items();
            // The order matters. Sales and purchase data must be merged into dtItems before
            // Fill_ProposedQty reads them, and all deletions wait until every step has queued its
            // ids.
            Fill_Sales(get_Sales());
            Fill_Purchase(get_Purchase());
            Fill_ProposedQty();
            
            ///******************
            for (int i = 0; i < DeleteINX.Count; i++)
            {
                 // The list holds boxed ints added by the fill steps, so this unboxing cast
                 // matches them.
                 int id = (int)DeleteINX[i];
                 string s = String.Format("item_id = {0}", id);
                 DataRow[] rows = dtItems.Select(s);
                 if (rows != null && rows.Length != 0)
                 {
                     // Removes only the first row with that id. A repeated id in the queue then
                     // finds nothing and is skipped.
                     dtItems.Rows.Remove(rows[0]);
                 }
              
            }
            // Cleared so the next search starts with an empty queue.
            DeleteINX.Clear();
            dgResult.Refresh();
        }
        ///******************************************
        void Select_Items()
        {
            /////////////////////////////////////////
            if (dtItems == null)
                return;
            // Rebuilt on each press, so rows ticked earlier but now unticked are not kept.
            selectedItems = CreateTable();
            decimal q, p;
            q = 0;
            string s ="";
            bool fd  = false;
            //////////////////////////////////////
            for (int i = 0; i < dtItems.Rows.Count; i++)
            {
                DataRow fRow = selectedItems.NewRow(); 
                s = dtItems.Rows[i]["itemcode"].ToString();
                // A Select cell that was never ticked holds DBNull. Its text is empty, so the
                // parse leaves fd false.
                bool.TryParse(dtItems.Rows[i]["Select"].ToString(), out fd);
                /////////////
                if (fd)
                {                   
                    decimal.TryParse(dtItems.Rows[i]["Order"].ToString(), out q);
                    decimal.TryParse(dtItems.Rows[i]["PurchasePrice"].ToString(), out p);
                    fRow["itmcode"] = s;
                    fRow["itmqty"] = q;
                    fRow["itmpric"] = p;
                    selectedItems.Rows.Add(fRow);
                }
            }
            // The form closes only when at least one row was ticked. Otherwise it stays open and
            // selectedItems stays an empty table.
            if (selectedItems != null && selectedItems.Rows.Count > 0)
            {
                this.Close();
            }

        }
        ///******************************************
        public DataTable CreateTable()
        {
            // Column names and types that Select_Items fills and the caller reads.
            DataTable dt = new DataTable();

            DataColumn icol = new DataColumn("itmcode", System.Type.GetType("System.String"));
            dt.Columns.Add(icol);

            DataColumn qcol = new DataColumn("itmqty", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(qcol);

            DataColumn scol = new DataColumn("itmpric", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(scol);
  
            return dt;
        }
        ///******************************************
        private void btnSelect_Click(object sender, EventArgs e)
        {
            Select_Items();
        }
        ///******************************************
        private void btnSelectWithFilter_Click(object sender, EventArgs e)
        {
            // The dialog's flags and minimum are read after it closes, whatever way it was closed.
            frmSelectConditions frm = new frmSelectConditions();
            frm.ShowDialog();

            Filter_All_Zero       = frm.AllZeroItems;
            Filter_LessThanPurchase = frm.LessThanPurchase;
            Filter_MinQty         = frm.LessThan;
            ///***************
            if (Filter_MinQty)
            {
                Min_Stock_Qty = frm.Min_Qty;
            }
            ///***************
            Start_Select();

        }
        ///********************************************
        void Start_Select()
        {          

            if (dtItems == null)
                return;
            // Only adds ticks and never clears them. For each row, the first condition that
            // matches ticks the grid row at the same index as the table row. Example: stock 0 with
            // the all-zero condition on is ticked at once. Stock 3 with a last purchase of 5 and
            // the less-than-purchase condition is ticked next.
            for (int i = 0; i < dtItems.Rows.Count; i++)
            {
                ///****************
                decimal Stock;
                decimal.TryParse(dtItems.Rows[i]["Stock"].ToString(), out Stock);
                ///****************
                decimal PurQty;
                decimal.TryParse(dtItems.Rows[i]["PurchaseQty"].ToString(), out PurQty);
                ///****************
                if (Filter_All_Zero && Stock == 0)
                {
                    dgResult["Select", i].Value = true;
                    continue;
                }

                if (Filter_LessThanPurchase)
                {
                    if (Stock < PurQty)
                    { 
                        dgResult["Select", i].Value = true;
                        continue;
                    }
                }

                if (Filter_MinQty)
                {
                    if (Stock <= Min_Stock_Qty)
                    {
                        dgResult["Select", i].Value = true;
                        continue;
                    }
                }
            }
        }
        ///***************************************************
        protected override void Dispose(bool disposing)
        {
            // Frees the component container only on an explicit dispose, then lets the base form
            // release its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        ///***************************************************
        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            rdSupplier = new RadioButton();
            rdGroups = new RadioButton();
            rdAll = new RadioButton();
            pnlDesc = new Panel();
            label1 = new Label();
            txtDesc = new TextBox();
            dgResult = new DataGridView();
            flowLayoutPanel2 = new FlowLayoutPanel();
            txtFromDay = new TextBox();
            txtFromMonth = new TextBox();
            txtFromYear = new TextBox();
            flowLayoutPanel3 = new FlowLayoutPanel();
            txtToDay = new TextBox();
            txtToMonth = new TextBox();
            txtToYear = new TextBox();
            mDateTo = new MaskedTextBox();
            lblTo = new Label();
            lblFrom = new Label();
            groupBox2 = new GroupBox();
            groupBox3 = new GroupBox();
            ckStockPurchase = new CheckBox();
            ckOldPurchase = new CheckBox();
            ckwithoutSales = new CheckBox();
            btnSelectWithFilter = new Button();
            btnSelect = new Button();
            btnList = new Button();
            btnClose = new Button();
            btnFindInv = new Button();
            groupBox1.SuspendLayout();
            pnlDesc.SuspendLayout();
            ((ISupportInitialize)dgResult).BeginInit();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(rdSupplier);
            groupBox1.Controls.Add(rdGroups);
            groupBox1.Controls.Add(rdAll);
            groupBox1.Location = new Point(27, 62);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(441, 45);
            groupBox1.TabIndex = 137;
            groupBox1.TabStop = false;
            groupBox1.Text = "الأصناف ";
            // 
            // rdSupplier
            // 
            rdSupplier.AutoSize = true;
            rdSupplier.Location = new Point(39, 16);
            rdSupplier.Name = "rdSupplier";
            rdSupplier.Size = new Size(72, 17);
            rdSupplier.TabIndex = 140;
            rdSupplier.Tag = "S";
            rdSupplier.Text = "مورد معين";
            rdSupplier.UseVisualStyleBackColor = true;
            rdSupplier.CheckedChanged += Select_Filter;
            // 
            // rdGroups
            // 
            rdGroups.AutoSize = true;
            rdGroups.Location = new Point(169, 16);
            rdGroups.Name = "rdGroups";
            rdGroups.Size = new Size(92, 17);
            rdGroups.TabIndex = 139;
            rdGroups.Tag = "G";
            rdGroups.Text = "مجموعة معينة";
            rdGroups.UseVisualStyleBackColor = true;
            rdGroups.CheckedChanged += Select_Filter;
            // 
            // rdAll
            // 
            rdAll.AutoSize = true;
            rdAll.Checked = true;
            rdAll.Location = new Point(330, 16);
            rdAll.Name = "rdAll";
            rdAll.Size = new Size(88, 17);
            rdAll.TabIndex = 138;
            rdAll.TabStop = true;
            rdAll.Tag = "A";
            rdAll.Text = "جميع الأصناف";
            rdAll.UseVisualStyleBackColor = true;
            rdAll.CheckedChanged += Select_Filter;
            // 
            // pnlDesc
            // 
            pnlDesc.Controls.Add(label1);
            pnlDesc.Controls.Add(btnList);
            pnlDesc.Controls.Add(txtDesc);
            pnlDesc.Location = new Point(482, 68);
            pnlDesc.Name = "pnlDesc";
            pnlDesc.Size = new Size(340, 36);
            pnlDesc.TabIndex = 138;
            pnlDesc.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = Color.Maroon;
            label1.Location = new Point(289, 12);
            label1.Name = "label1";
            label1.Size = new Size(44, 13);
            label1.TabIndex = 139;
            label1.Text = "الوصف :";
            // 
            // txtDesc
            // 
            txtDesc.BackColor = Color.FromArgb(226, 222, 208);
            txtDesc.BorderStyle = BorderStyle.FixedSingle;
            txtDesc.Location = new Point(83, 9);
            txtDesc.Name = "txtDesc";
            txtDesc.Size = new Size(193, 20);
            txtDesc.TabIndex = 139;
            // 
            // dgResult
            // 
            dgResult.AllowUserToAddRows = false;
            dgResult.AllowUserToDeleteRows = false;
            dgResult.AllowUserToResizeColumns = false;
            dgResult.AllowUserToResizeRows = false;
            dgResult.BackgroundColor = Color.FromArgb(226, 222, 208);
            dgResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgResult.GridColor = Color.Black;
            dgResult.Location = new Point(27, 113);
            dgResult.Name = "dgResult";
            dgResult.RowHeadersVisible = false;
            dgResult.RowTemplate.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
            dgResult.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DarkKhaki;
            dgResult.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgResult.Size = new Size(833, 333);
            dgResult.TabIndex = 139;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(txtFromDay);
            flowLayoutPanel2.Controls.Add(txtFromMonth);
            flowLayoutPanel2.Controls.Add(txtFromYear);
            flowLayoutPanel2.Location = new Point(245, 17);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(114, 26);
            flowLayoutPanel2.TabIndex = 144;
            // 
            // txtFromDay
            // 
            txtFromDay.BackColor = Color.FromArgb(226, 222, 208);
            txtFromDay.Location = new Point(85, 3);
            txtFromDay.Name = "txtFromDay";
            txtFromDay.Size = new Size(26, 20);
            txtFromDay.TabIndex = 0;
            // 
            // txtFromMonth
            // 
            txtFromMonth.BackColor = Color.FromArgb(226, 222, 208);
            txtFromMonth.Location = new Point(53, 3);
            txtFromMonth.Name = "txtFromMonth";
            txtFromMonth.Size = new Size(26, 20);
            txtFromMonth.TabIndex = 1;
            // 
            // txtFromYear
            // 
            txtFromYear.BackColor = Color.FromArgb(226, 222, 208);
            txtFromYear.Location = new Point(9, 3);
            txtFromYear.Name = "txtFromYear";
            txtFromYear.Size = new Size(38, 20);
            txtFromYear.TabIndex = 2;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(txtToDay);
            flowLayoutPanel3.Controls.Add(txtToMonth);
            flowLayoutPanel3.Controls.Add(txtToYear);
            flowLayoutPanel3.Location = new Point(16, 17);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(114, 26);
            flowLayoutPanel3.TabIndex = 145;
            // 
            // txtToDay
            // 
            txtToDay.BackColor = Color.FromArgb(226, 222, 208);
            txtToDay.Location = new Point(85, 3);
            txtToDay.Name = "txtToDay";
            txtToDay.Size = new Size(26, 20);
            txtToDay.TabIndex = 0;
            // 
            // txtToMonth
            // 
            txtToMonth.BackColor = Color.FromArgb(226, 222, 208);
            txtToMonth.Location = new Point(53, 3);
            txtToMonth.Name = "txtToMonth";
            txtToMonth.Size = new Size(26, 20);
            txtToMonth.TabIndex = 1;
            // 
            // txtToYear
            // 
            txtToYear.BackColor = Color.FromArgb(226, 222, 208);
            txtToYear.Location = new Point(9, 3);
            txtToYear.Name = "txtToYear";
            txtToYear.Size = new Size(38, 20);
            txtToYear.TabIndex = 2;
            // 
            // mDateTo
            // 
            mDateTo.Location = new Point(16, 21);
            mDateTo.Mask = "00 /00 /0000";
            mDateTo.Name = "mDateTo";
            mDateTo.Size = new Size(78, 20);
            mDateTo.TabIndex = 143;
            mDateTo.ValidatingType = typeof(DateTime);
            // 
            // lblTo
            // 
            lblTo.AutoSize = true;
            lblTo.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            lblTo.ForeColor = Color.Red;
            lblTo.Location = new Point(136, 24);
            lblTo.Name = "lblTo";
            lblTo.Size = new Size(60, 13);
            lblTo.TabIndex = 141;
            lblTo.Text = "إلى الفترة";
            // 
            // lblFrom
            // 
            lblFrom.AutoSize = true;
            lblFrom.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            lblFrom.ForeColor = Color.Red;
            lblFrom.Location = new Point(365, 23);
            lblFrom.Name = "lblFrom";
            lblFrom.Size = new Size(56, 13);
            lblFrom.TabIndex = 140;
            lblFrom.Text = "من الفترة";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lblFrom);
            groupBox2.Controls.Add(flowLayoutPanel3);
            groupBox2.Controls.Add(mDateTo);
            groupBox2.Controls.Add(flowLayoutPanel2);
            groupBox2.Controls.Add(lblTo);
            groupBox2.Location = new Point(27, 12);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(441, 49);
            groupBox2.TabIndex = 146;
            groupBox2.TabStop = false;
            groupBox2.Text = "تحليل المبيعات";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(ckStockPurchase);
            groupBox3.Controls.Add(ckOldPurchase);
            groupBox3.Controls.Add(ckwithoutSales);
            groupBox3.ForeColor = Color.Maroon;
            groupBox3.Location = new Point(27, 501);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(469, 43);
            groupBox3.TabIndex = 147;
            groupBox3.TabStop = false;
            groupBox3.Text = "التحكم في النتائج حسب فترة تحليل المبيعات";
            // 
            // ckStockPurchase
            // 
            ckStockPurchase.AutoSize = true;
            ckStockPurchase.ForeColor = Color.Navy;
            ckStockPurchase.Location = new Point(15, 19);
            ckStockPurchase.Name = "ckStockPurchase";
            ckStockPurchase.Size = new Size(162, 17);
            ckStockPurchase.TabIndex = 2;
            ckStockPurchase.Text = "اصناف بأرصدة تطابق آخر شراء";
            ckStockPurchase.UseVisualStyleBackColor = true;
            // 
            // ckOldPurchase
            // 
            ckOldPurchase.AutoSize = true;
            ckOldPurchase.Checked = true;
            ckOldPurchase.CheckState = CheckState.Checked;
            ckOldPurchase.ForeColor = Color.Navy;
            ckOldPurchase.Location = new Point(196, 20);
            ckOldPurchase.Name = "ckOldPurchase";
            ckOldPurchase.Size = new Size(117, 17);
            ckOldPurchase.TabIndex = 1;
            ckOldPurchase.Text = "مشتريات قبل الفترة";
            ckOldPurchase.UseVisualStyleBackColor = true;
            // 
            // ckwithoutSales
            // 
            ckwithoutSales.AutoSize = true;
            ckwithoutSales.Checked = true;
            ckwithoutSales.CheckState = CheckState.Checked;
            ckwithoutSales.ForeColor = Color.Navy;
            ckwithoutSales.Location = new Point(340, 20);
            ckwithoutSales.Name = "ckwithoutSales";
            ckwithoutSales.Size = new Size(117, 17);
            ckwithoutSales.TabIndex = 0;
            ckwithoutSales.Text = "اصناف بدون مبيعات ";
            ckwithoutSales.UseVisualStyleBackColor = true;
            // 
            // btnSelectWithFilter
            // 
            btnSelectWithFilter.BackColor = Color.FromArgb(226, 222, 208);
            btnSelectWithFilter.ForeColor = Color.Maroon;
            btnSelectWithFilter.Image = Properties.Resources.Filter16;
            btnSelectWithFilter.ImageAlign = ContentAlignment.MiddleRight;
            btnSelectWithFilter.Location = new Point(773, 452);
            btnSelectWithFilter.Name = "btnSelectWithFilter";
            btnSelectWithFilter.Size = new Size(87, 32);
            btnSelectWithFilter.TabIndex = 149;
            btnSelectWithFilter.Text = "تحديد";
            btnSelectWithFilter.TextAlign = ContentAlignment.MiddleLeft;
            btnSelectWithFilter.UseVisualStyleBackColor = false;
            btnSelectWithFilter.Click += btnSelectWithFilter_Click;
            // 
            // btnSelect
            // 
            btnSelect.BackColor = Color.FromArgb(226, 222, 208);
            btnSelect.ForeColor = Color.Maroon;
            btnSelect.Image = Properties.Resources.mdown;
            btnSelect.ImageAlign = ContentAlignment.MiddleRight;
            btnSelect.Location = new Point(591, 509);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new Size(176, 32);
            btnSelect.TabIndex = 148;
            btnSelect.Text = "إختيار";
            btnSelect.TextAlign = ContentAlignment.MiddleLeft;
            btnSelect.UseVisualStyleBackColor = false;
            btnSelect.Click += btnSelect_Click;
            // 
            // btnList
            // 
            btnList.BackColor = Color.FromArgb(226, 222, 208);
            btnList.ForeColor = Color.Maroon;
            btnList.Image = Properties.Resources.eye;
            btnList.ImageAlign = ContentAlignment.MiddleRight;
            btnList.Location = new Point(40, 7);
            btnList.Name = "btnList";
            btnList.Size = new Size(40, 24);
            btnList.TabIndex = 139;
            btnList.TextAlign = ContentAlignment.MiddleLeft;
            btnList.UseVisualStyleBackColor = false;
            btnList.Click += btnList_Click;
            // 
            // btnClose
            // 
            btnClose.BackColor = Color.FromArgb(226, 222, 208);
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.ForeColor = Color.FromArgb(226, 222, 208);
            btnClose.Image = Properties.Resources.Exit24;
            btnClose.Location = new Point(773, 509);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(87, 32);
            btnClose.TabIndex = 136;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // btnFindInv
            // 
            btnFindInv.BackColor = Color.FromArgb(226, 222, 208);
            btnFindInv.ForeColor = Color.Maroon;
            btnFindInv.Image = Properties.Resources.eye;
            btnFindInv.ImageAlign = ContentAlignment.MiddleRight;
            btnFindInv.Location = new Point(27, 452);
            btnFindInv.Name = "btnFindInv";
            btnFindInv.Size = new Size(740, 32);
            btnFindInv.TabIndex = 135;
            btnFindInv.Text = "تنفيذ";
            btnFindInv.UseVisualStyleBackColor = false;
            btnFindInv.Click += btnFindInv_Click;
            // 
            // frmPrepare
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(226, 222, 208);
            ClientSize = new Size(872, 551);
            ControlBox = false;
            Controls.Add(btnSelectWithFilter);
            Controls.Add(btnSelect);
            Controls.Add(groupBox3);
            Controls.Add(groupBox2);
            Controls.Add(dgResult);
            Controls.Add(pnlDesc);
            Controls.Add(groupBox1);
            Controls.Add(btnClose);
            Controls.Add(btnFindInv);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPrepare";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تجهيز الأصناف";
            Load += frmPrepare_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            pnlDesc.ResumeLayout(false);
            pnlDesc.PerformLayout();
            ((ISupportInitialize)dgResult).EndInit();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel3.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
        }  	
	}
}
