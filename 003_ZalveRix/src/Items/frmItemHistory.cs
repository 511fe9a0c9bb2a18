/*
 * Lists one item's stock movements in one warehouse between two integer dates, with a running
 * balance per row and a totals row. The parameterized constructor stores the item, period and
 * warehouse. On Load the form fetches the history rows, the stock held before the period and the
 * inventory record. It turns each history row into a row of the table from CreateItemHistoryTable,
 * then runs Cal_Stock, appends the totals, formats the grid and sets the print title. The fields
 * In, Out, rt and UR carry the totals between these steps, and TrIds carries transaction IDs to
 * Display_Accounts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using DBL;
using ZalveRix.DB;
using DAL.Reports;

namespace ZalveRix.Items
{
    public partial class frmItemHistory : rptParent
    {
        String strFrom, strTo;
        int dFrom, dTo;
        int Item_ID = 0;
        /// <summary>
        /// Running totals in base units (row quantity times its Unit_Qty), kept by Load and divided
        /// by rt when the totals row is built.
        /// </summary>
        decimal In = 0, Out = 0;
        string ItemDescription = "";
        cItemQty dbItem = new cItemQty();
        DBL.Tools.cTools ToolObj = new DBL.Tools.cTools();
        int CurrentPage = 1, PageNo = 0, LineNo = 0, Lines = 0;
        int LinesInPage = 35;
        int wh_no = 0;
        string wh_desc = "";
        decimal QIn = 0, QOut = 0;
        /// <summary>
        /// Comma-separated transaction IDs with a trailing comma, gathered in Load for every
        /// fetched row, including op 98 rows that are not displayed.
        /// </summary>
        string TrIds = "";

        public frmItemHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the selection used by Load; dFrom and dTo are eight-digit integers, as
        /// PreparePrinting formats them with "####/##/##".
        /// </summary>
        public frmItemHistory(int ID, String ItemDescription, int dFrom, int dTo,  int wh_no, string wh_desc)
            : this()
        {
            Item_ID = ID;
            this.ItemDescription = ItemDescription;
            this.dFrom = dFrom; this.dTo = dTo; 
            this.wh_no = wh_no; this.wh_desc = wh_desc;
            strFrom = ToolObj.ret_Date(dFrom, ToolObj.DataSeprator);
            strTo = ToolObj.ret_Date(dTo, ToolObj.DataSeprator);
        }

        /// <summary>
        /// Builds the grid's source table. Stock is filled later by Cal_Stock and AccountDesc by
        /// Display_Accounts. MOVMNT, INVNO, BOOK, QTYCNT and TrID are hidden keys that those
        /// methods and Show_Transaction_Details read back.
        /// </summary>
        private DataTable CreateItemHistoryTable()
        {
            DataTable dataTable = new DataTable();

            DataColumn column1 = new DataColumn("ItemCode", typeof(String));
            dataTable.Columns.Add(column1);

            DataColumn column2 = new DataColumn("In", typeof(double));
            dataTable.Columns.Add(column2);

            DataColumn column3 = new DataColumn("Out", typeof(double));
            dataTable.Columns.Add(column3);

            DataColumn column4 = new DataColumn("Stock", typeof(double)); 
            dataTable.Columns.Add(column4);

            DataColumn column5 = new DataColumn("UNTNAME", typeof(String));
            dataTable.Columns.Add(column5);

            DataColumn column6 = new DataColumn("Price", typeof(double));
            dataTable.Columns.Add(column6);

            DataColumn column7 = new DataColumn("Transaction", typeof(String));
            dataTable.Columns.Add(column7);

            DataColumn column8 = new DataColumn("TransactionDate", typeof(String));
            dataTable.Columns.Add(column8);

            DataColumn column9 = new DataColumn("MOVMNT", typeof(int));
            dataTable.Columns.Add(column9);

            DataColumn column10 = new DataColumn("INVNO", typeof(int));
            dataTable.Columns.Add(column10);

            DataColumn column11 = new DataColumn("BOOK", typeof(int));
            dataTable.Columns.Add(column11);

            DataColumn column12 = new DataColumn("QTYCNT", typeof(double));
            dataTable.Columns.Add(column12);

            DataColumn column13 = new DataColumn("TrID", typeof(int));
            dataTable.Columns.Add(column13);

            DataColumn column14 = new DataColumn("AccountDesc", typeof(string));
            dataTable.Columns.Add(column14);

            return dataTable;
        }
        private void frmItemHistory_Load(object sender, EventArgs e)
        {
            // rt ends up as the largest Unit_Qty seen and UR as that unit's name, so the totals
            // row is expressed in the biggest unit.
            decimal rt = 0;
            string UR = "";
            ItemsReport dbItemsReport = new ItemsReport();
            this._dgResult = this.dgItemHistory;
            lblItemDescription.Text = ItemDescription;
            lblFromDate.Text = dFrom.ToString();
            lblToDate.Text = dTo.ToString();
            lblWherehouse.Text = wh_desc;
            DataTable dt = dbItemsReport.GetItemHistory(wh_no, Item_ID, dFrom, dTo);
            decimal PrevStock = new global::DAL.Item().getItemPreviousStock(wh_no, Item_ID, dFrom);
            DataTable Inventory_ = dbItemsReport.getInventoryInfo();
            // Stays 0 when there is no inventory record, so the date test in the loop below then
            // lets every row count toward the totals.
            int IDate = 0;
            if (Inventory_.Rows.Count > 0)
                int.TryParse(Inventory_.Rows[0]["Transaction_Date"].ToString(), out IDate);
            DataTable dtt = CreateItemHistoryTable();
            // A nonzero opening balance becomes the first row, with MOVMNT 0 and QTYCNT 1, so
            // Cal_Stock treats it as base units and starts the running balance from it.
            if (PrevStock != 0)
            {
                DataRow prevRow = dtt.NewRow();
                prevRow["ItemCode"] = "";
                prevRow["TRANSACTION"] = "رصيد سابق";
                prevRow["MOVMNT"] = 0;
                prevRow["QTYCNT"] = 1;
                if (PrevStock > 0)
                {
                    In += Math.Round(PrevStock, 4);
                    prevRow["In"] = Math.Round(PrevStock, 4);
                    prevRow["Out"] = 0;
                }
                else
                {
                    // A negative opening balance is shown as a positive Out quantity, e.g. -7
                    // becomes Out 7 and adds 7 to Out.
                    PrevStock *= -1;
                    Out += Math.Round(PrevStock, 4);
                    prevRow["In"] = 0;
                    prevRow["Out"] = Math.Round(PrevStock, 4);
                }
                prevRow["UNTNAME"] = "";
                // The opening row is in base units, so 1 is the divisor unless the loop below
                // replaces it with the first fetched row's Unit_Qty.
                rt = 1;
                dtt.Rows.Add(prevRow);
            }
            // When the inventory date matches no fetched row and is later than the first row's
            // date, a zero-quantity op 10 row is appended at the end of the fetched rows.
            if (Inventory_.Rows.Count > 0 && Inventory_.Rows[0]["Inv_ID"].ToString() != "")
            {
                if (dt.Rows.Count > 0)
                {
                    if (dt.Select("Transaction_Dates = " + Inventory_.Rows[0]["Transaction_Date"].ToString()).Length == 0)
                    {
                        IDate = int.Parse(Inventory_.Rows[0]["Transaction_Date"].ToString());
                        if (IDate > int.Parse(dt.Rows[0]["Transaction_Dates"].ToString()))
                        {
                            DataRow InvRow = dt.NewRow();
                            InvRow["Transaction_ID"] = "0";
                            InvRow["ItemCode"] = "0";
                            InvRow["ItemDescription"] = "";
                            InvRow["Item_Price"] = 0;
                            InvRow["Qty"] = 0;
                            InvRow["Transaction_Dates"] = IDate.ToString();
                            InvRow["Operation_ID"] = "10";
                            InvRow["Transaction_No"] = "0";
                            InvRow["Item_qty"] = 0;
                            InvRow["Unit_Qty"] = 1;
                            InvRow["Operation_Name"] = "تسوية جردية";
                            dt.Rows.Add(InvRow);
                        }
                    }
                }
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int trid = 0;
                int.TryParse(dt.Rows[i]["Transaction_ID"].ToString(), out trid);
                // Collected before the op 98 filter, so Display_Accounts also asks for
                // transactions that have no visible row.
                TrIds += trid.ToString() + ",";
                DataRow newRow = dtt.NewRow();
                newRow["TrID"] = trid;
                int TDATE = int.Parse(dt.Rows[i]["Transaction_Dates"].ToString());

                newRow["ItemCode"] = dt.Rows[i]["Item_Code"].ToString().Trim();
                decimal rtq = 0, q = 0, utq = 0;
                string ur = dt.Rows[i]["UNTNAME"].ToString();
                decimal.TryParse(dt.Rows[i]["Item_qty"].ToString(), out rtq);
                decimal.TryParse(dt.Rows[i]["Qty"].ToString(), out q);
                decimal.TryParse(dt.Rows[i]["Unit_Qty"].ToString(), out utq);
                // Example: rows with Unit_Qty 1, 12, 6 leave rt = 12 and UR as the name on the 12
                // row.
                if (i == 0)
                {
                    rt = utq;
                    UR = ur;
                }
                else
                {
                    if (utq > rt)
                    {
                        rt = utq;
                        UR = ur;
                    }
                }

                newRow["QTYCNT"] = utq;
                int op = int.Parse(dt.Rows[i]["Operation_ID"].ToString());
                newRow["MOVMNT"] = op;
                try { newRow["BOOK"] = int.Parse(dt.Rows[i]["Book_ID"].ToString()); }
                catch { newRow["BOOK"] = 0; }
                newRow["INVNO"] = int.Parse(dt.Rows[i]["Transaction_No"].ToString());
                // Inbound operation codes: the row shows Qty in its own unit under In.
                if (op == 1 || op == 4 || op == 8 || op == 17 || op == 18 || op == 20 || op == 99 || op == 24 || op == 28 || op == 26 || op == 37 || op == 38)
                {
                    decimal IQ = q;
                    newRow["In"] = Math.Round(IQ, 4);
                    newRow["Out"] = 0;
                    // Only movements dated on or after the inventory date feed the totals; earlier
                    // rows are still displayed.
                    if(TDATE >= IDate)
                        In += (IQ) * utq;
                }

                if (op == 2 || op == 3 || op == 7 || op == 16 || op == 19 || op == 21 || op == 23 || op == 27 || op == 35 || op == 39)
                {
                    decimal OQ = q;
                    newRow["In"] = 0;
                    newRow["Out"] = Math.Round(OQ, 4);
                    if(TDATE >= IDate)
                        Out += (OQ) * utq;
                }


                // Op 10 restarts the totals: Out is cleared and In becomes this row's base
                // quantity, so later rows accumulate from the inventory count.
                if (op == 10)
                {
                    decimal iq = q;
                    newRow["In"] = Math.Round(iq, 4);
                    newRow["Out"] = 0;
                    Out = 0;
                    if (TDATE >= IDate)
                        In = iq * utq;
                }

                newRow["UNTNAME"] = ur;
                decimal p = 0;
                decimal.TryParse(dt.Rows[i]["Item_Price"].ToString(), out p);
                newRow["Price"] = p;
                newRow["Transaction"] = dt.Rows[i]["Operation_Ar_Name"];
                newRow["TransactionDate"] = ToolObj.ret_Date(int.Parse(dt.Rows[i]["Transaction_Dates"].ToString()), ToolObj.DataSeprator);
                // Op 98 rows are processed, which affects rt and TrIds, but never displayed.
                if (op != 98)
                    dtt.Rows.Add(newRow);
            }
            DataRow QtyRow = dtt.NewRow();
            // Must run before the totals row is added, because Cal_Stock parses MOVMNT and QTYCNT,
            // which that row leaves empty.
            Cal_Stock(dtt);
            if (dtt.Rows.Count > 0)
            {
                DataRow TotalRow = dtt.NewRow();
                TotalRow["ItemCode"] = "المجموع :";
                // Example: In 30, Out 6 base units with rt 12 gives In 2.5, Out 0.5 and a balance
                // of 2. The Count check keeps an empty history from producing this row.
                TotalRow["In"] = Math.Round(In / rt, 2);
                TotalRow["Out"] = Math.Round(Out / rt, 2);
                TotalRow["UNTNAME"] = UR;
                TotalRow["Transaction"] = "الرصيد : " + Math.Round((In - Out) / rt, 2);
                dtt.Rows.Add(TotalRow);
            }
            dgItemHistory.DataSource = dtt;
            DG_Format();
            PreparePrinting();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Opens the transaction behind the selected row. Rows whose INVNO is empty or 0 fail the
        /// Trans check and do nothing; this covers the opening, totals and inventory rows.
        /// </summary>
        private void Show_Transaction_Details()
        {
            int Trans = 0;
            int.TryParse(dgItemHistory["INVNO", dgItemHistory.CurrentCell.RowIndex].Value.ToString(), out Trans);
            if (Trans > 0)
            {
                int Op_ID = int.Parse(dgItemHistory["MOVMNT", dgItemHistory.CurrentCell.RowIndex].Value.ToString());
                int BOOK_ID = int.Parse(dgItemHistory["BOOK", dgItemHistory.CurrentCell.RowIndex].Value.ToString());
                String Trans_date = dgItemHistory["TransactionDate", dgItemHistory.CurrentCell.RowIndex].Value.ToString();
                // Takes the first four characters of the formatted date as the year passed to
                // ShowTransactions.Show.
                int Yr = int.Parse(Trans_date.Substring(0, 4));

                ShowTransactions.Show(Yr, Op_ID, BOOK_ID ,Trans);
            }
        }

        private void dgItemHistory_DoubleClick(object sender, EventArgs e)
        {
            Show_Transaction_Details();
        }

        private void btnShowAccounts_Click(object sender, EventArgs e)
        {
            Display_Accounts();
        }
        private void dgItemHistory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Show_Transaction_Details();
        }

        /// <summary>
        /// Example: a dFrom of 12345678 prints as "1234/56/78".
        /// </summary>
        private void PreparePrinting()
        {
            this.ReportTitle = "تقرير حركة " + ItemDescription; 
            this.ReportPeriod = " خلال الفترة : " + dFrom.ToString("####/##/##") + " - " + dTo.ToString("####/##/##");
        }

        /// <summary>
        /// Every visible column is made non-sortable, so the running Stock column stays in movement
        /// order with the totals last. AccountDesc stays hidden until Display_Accounts fills it.
        /// </summary>
        private void DG_Format()
        {
            dgItemHistory.Columns["ItemCode"].HeaderText = "الكود";
            dgItemHistory.Columns["ItemCode"].Width = 88;
            dgItemHistory.Columns["ItemCode"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgItemHistory.Columns["In"].HeaderText = "دخول";
            dgItemHistory.Columns["In"].Width = 65;
            dgItemHistory.Columns["In"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgItemHistory.Columns["In"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgItemHistory.Columns["Out"].HeaderText = "خروج";
            dgItemHistory.Columns["Out"].Width = 65;
            dgItemHistory.Columns["Out"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgItemHistory.Columns["Out"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgItemHistory.Columns["Stock"].HeaderText = "الرصيد";
            dgItemHistory.Columns["Stock"].Width = 65;
            dgItemHistory.Columns["Stock"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgItemHistory.Columns["Stock"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgItemHistory.Columns["UNTNAME"].HeaderText = "الوحدة";
            dgItemHistory.Columns["UNTNAME"].Width = 60;
            dgItemHistory.Columns["UNTNAME"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgItemHistory.Columns["Transaction"].HeaderText = "العمليات";
            dgItemHistory.Columns["Transaction"].Width = 100;
            dgItemHistory.Columns["Transaction"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgItemHistory.Columns["Price"].HeaderText = "السعر";
            dgItemHistory.Columns["Price"].Width = 77;
            dgItemHistory.Columns["Price"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgItemHistory.Columns["Price"].DefaultCellStyle.Format = "n";

            dgItemHistory.Columns["TransactionDate"].HeaderText = "التاريخ";
            dgItemHistory.Columns["TransactionDate"].Width = 85;
            dgItemHistory.Columns["TransactionDate"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgItemHistory.Columns["AccountDesc"].HeaderText = "الحساب";
            dgItemHistory.Columns["AccountDesc"].Width = 170;
            dgItemHistory.Columns["AccountDesc"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgItemHistory.Columns["MOVMNT"].Visible = false;
            dgItemHistory.Columns["QTYCNT"].Visible = false;
            dgItemHistory.Columns["INVNO"].Visible = false;
            dgItemHistory.Columns["BOOK"].Visible = false;
            dgItemHistory.Columns["TrID"].Visible = false;
            dgItemHistory.Columns["AccountDesc"].Visible = false;
        }

        /// <summary>
        /// Writes a running balance into each row. It works in base units, In or Out times QTYCNT,
        /// and divides back by the row's own QTYCNT so that Stock reads in that row's unit.
        /// </summary>
        private void Cal_Stock(DataTable dts)
        {
            decimal In = 0, Out = 0, q = 0; int o = 0;
            foreach (DataRow r in dts.Rows)
            {
                o = int.Parse(r["MOVMNT"].ToString());
                q = decimal.Parse(r["QTYCNT"].ToString());
                if (o == 98)
                {
                }
                else
                {
                    // Op 8 and op 10 rows start a new balance instead of adding to the previous
                    // one.
                    if (o == 8 || o == 10) // ذرصيد مرحل من جرد مخزني أو تسوية جردية
                    {
                        In = 0;
                        Out = 0;
                    }
                    In += (decimal.Parse(r["In"].ToString()) * q);
                    Out += (decimal.Parse(r["Out"].ToString()) * q);
                    // Example: In 2 at QTYCNT 12 gives 24 base units and Stock 2; then Out 5 at
                    // QTYCNT 1 gives 24 - 5 = 19 and Stock 19.
                    r["Stock"] = (In - Out) / q;
                }
            }
        }

        /// <summary>
        /// Fetches account descriptions for all collected transaction IDs and writes them into the
        /// grid's own table, then shows the column.
        /// </summary>
        private void Display_Accounts()
        {
            List<object> res = new TransactionsReport().getTransAccountsDet(TrIds);
            DataTable dts = (DataTable)dgItemHistory.DataSource;
            foreach (var item in res)
            {
                dynamic d = DBL.ObjectTools.ToDynamic(item);
                int trid = int.Parse(d.Transaction_ID.ToString());
                string ACC = d.Account_Desc.ToString();
                DataRow[] dr = dts.Select(string.Format("TrID = {0}", trid));
                // Only the first row with a matching TrID receives the account; the opening row
                // has no TrID and never matches.
                if (dr.Length > 0)
                    dr[0]["AccountDesc"] = ACC;
            }
            dgItemHistory.Columns["AccountDesc"].Visible = true;
        }

    }
}
