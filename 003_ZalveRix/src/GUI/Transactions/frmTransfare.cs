/*
 * Records a stock transfer between two warehouses. The user chooses a source and a destination
 * warehouse and adds item lines to the in-memory list SLST, which is bound to the grid. Saving
 * writes one header and then writes every line twice: under operation 23 with the source warehouse
 * and under operation 24 with the destination warehouse. It then asks STSB to update stock.
 * Loading a transaction clears all form state, reads the header, shows only the operation-23
 * lines, and recovers both warehouses from the 23 and 24 line sets. The toolbar buttons go through
 * dO to the inherited Form_Operation, which reaches the FNew/FSave/FEdit/FSearch/FPrint overrides.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DAL;
using DBL;
using Entity;
using AppSetting = DBL.AppSetting;
using ZalveRix.Items;

namespace ZalveRix.GUI.Transactions
{
    public partial class frmTransfare : frmParent
    {
        Item ITMDAL = new Item();
        DAL.TransactionsHD HDDAL = new DAL.TransactionsHD();
        TransactionsDT DTDAL = new TransactionsDT();
        item ITMOBJ = new item();
        /// <summary>
        /// Lines of the open transaction, in grid order. FClear and Fill_DT replace this list with
        /// a new object, so each replacement must be followed by RefresBinding or the grid keeps
        /// showing the old list.
        /// </summary>
        List<TransactionDT> SLST = new List<TransactionDT>();
        List<TransactionDT> DLST = new List<TransactionDT>();
        private DBL.Tools.cTools tooObj = new DBL.Tools.cTools();
        /// <summary>
        /// Set only by the four-argument constructor. The header and line queries below pass book 1
        /// directly.
        /// </summary>
        int BOOKNO = 1;
        DAL.wherehouses whDAL = new DAL.wherehouses();
        public frmTransfare()
        {
            InitializeComponent();
            PrePare();
        }

        /// <summary>
        /// Assigns MOVMNT and ISSYEAR before Fill_Transaction runs, because the header lookup reads
        /// both fields. Unlike the default constructor, this one does not call PrePare.
        /// </summary>
        public frmTransfare(int ISSYEAR, int MOVMNT, int BOOK, int NO)
        {
            InitializeComponent();
            this.MOVMNT = MOVMNT;
            this.ISSYEAR = ISSYEAR;
            this.BOOKNO = BOOK;
            Fill_Transaction(NO);

        }
        private void Fill_WH()
        {
        }
        /// <summary>
        /// Opens with every editing control disabled, so nothing can change until New or Edit
        /// enables them. When MOVMNT is 22, the cost box becomes editable only if
        /// AppSetting.whtrpric is set.
        /// </summary>
        private void frmTransfare_Load(object sender, EventArgs e)
        {

            FControl(false);
            dt.ChangeBackground(this.BackColor);
            dt.CalenderType = AppSetting.CALENDER;
            dt.setDateAdInt(cUserCookie.CurrDate);
            dgTransactionsDT.DataSource = SLST;
            FormatDG(dgTransactionsDT);
            Verify_Permission();
            txtExpired.Visible = AppSetting.Expired;
            if (MOVMNT == 22)
                txtITMCST.ReadOnly = !AppSetting.whtrpric;

        }
        /// <summary>
        /// Shared KeyDown handler for both warehouse-number boxes, so it runs on every key, not
        /// only Enter. The box's Tag chooses the target: "S" fills sourceWH and "D" fills DistWH.
        /// Text that does not parse as a number is looked up as warehouse 0.
        /// </summary>
        private void Fill_Wherehouse(object sender, KeyEventArgs e)
        {
            TextBox txtWh = (TextBox)sender;
            int WHNO = 0;
            int.TryParse(txtWh.Text, out WHNO);
            Entity.wherehouses WH = whDAL.getWherehouse(WHNO);

            switch (txtWh.Tag.ToString().Trim())
            {
                case "S":
                    this.sourceWH = WH;
                    txtSWHDESC.Text = WH.wh_desc;
                    // Moves on to the destination box only when the source lookup returned a real
                    // warehouse number.
                    if (WH.wh_no > 0)
                        txtDWHNO.Focus();

                    break;
                case "D":
                    this.DistWH = WH;
                    txtDWHDESC.Text = WH.wh_desc;
                    break;


                default:
                    break;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 opens the item search dialog and receives its choice through msgr. The simulated TAB
        /// moves focus out of the code box, which fires its Leave handler and, through it, findITM
        /// for the chosen code.
        /// </summary>
        private void txtITMCODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                findITM(sender);
            else if (e.KeyCode == Keys.F5)
            {
                cMessenger msgr = new cMessenger();
                frmItemSearch frm = new frmItemSearch(ref msgr, 1);
                frm.ShowDialog();

                if (msgr.Item_Code.Trim() != "")
                {
                    txtITMCODE.Text = msgr.Item_Code.Trim();
                    this.txtExpired.Text = msgr.Expiration.ToString();
                    SendKeys.Send("{TAB}");
                }
            }
        }
        private void FormatDG(DataGridView dg)
        {

            dg.Columns["INVLN"].Visible = false;
            dg.Columns["ItemDescription_En"].Visible = false;
            dg.Columns["En_UnitName"].Visible = false;
            dg.Columns["VATAMT"].Visible = false;
            dg.Columns["Item_Note"].Visible = false;

            dg.Columns["Item_Code"].HeaderText = "الكود";
            dg.Columns["Item_Code"].Width = 100;
            dg.Columns["ItemDescription"].HeaderText = "الوصف";
            dg.Columns["ItemDescription"].Width = 250;
            dg.Columns["UnitName"].HeaderText = "الوحدة";
            dg.Columns["UnitName"].Width = 55;
            dg.Columns["Unit_Qty"].HeaderText = "الشد";
            dg.Columns["Unit_Qty"].Width = 55;
            dg.Columns["Item_qty"].HeaderText = "الكمية";
            dg.Columns["Item_qty"].Width = 65;
            dg.Columns["Item_Price"].HeaderText = "التكلفة";
            dg.Columns["Item_Price"].Width = 65;
            dg.Columns["Item_Price"].DefaultCellStyle.Format = "n";

            dg.Columns["Item_Total"].HeaderText = "الإجمالي";
            dg.Columns["Item_Total"].DefaultCellStyle.Format = "n";

            dg.Columns["Item_Total"].Width = 85;

            dg.Columns["Expired"].HeaderText = "الإنتهاء";
            dg.Columns["Expired"].Width = 85;

            dg.Columns["WH_DESC"].Visible = false;
        }
        /// <summary>
        /// The item currently being entered. Both AddItem and CheckQty require it to be non-null
        /// with ID &gt; 0. ClearITM resets it to null after each add.
        /// </summary>
        item itm = null;
        /// <summary>
        /// Runs both on Enter and on leaving the code box, so one lookup can happen twice. A blank
        /// code does nothing. An unknown code, or one that returns ID 0, clears the entry fields
        /// through ClearITM.
        /// </summary>
        private void findITM(object sender)
        {

            TextBox txtC = ((TextBox)sender);
            if (txtC.Text.Trim() != "")
            {
                itm = ITMDAL.ItemQuery(txtC.Text.Trim());
                if (itm != null && itm.ID > 0)
                {

                    txtITMCODE.Text = itm.ItemCode.Trim();
                    txtITMDesc.Text = itm.ItemDescription.Trim();
                    txtUNT.Text = itm.UnitName;
                    // Shows the item's purchase price as the line cost. Add later parses this text
                    // back, so it must stay a valid decimal.
                    txtITMCST.Text = itm.ItemBPrice.ToString("n");
                    if (MOVMNT == 18)
                        txtITMCST.Focus();
                    else
                        txtITMQTY.Focus();
                    // The expiry value typed earlier (or set by the F5 search) is stored on the
                    // item. An empty or non-numeric box stores 0.
                    int EXPIRED = 0;
                    int.TryParse(this.txtExpired.Text, out EXPIRED);
                    itm.Expired = EXPIRED;

                }
                else
                {
                    ClearITM();
                }


            }

        }


        private void txtSITMCODE_Leave(object sender, EventArgs e)
        {
            findITM(sender);
        }
        private void ClearITM()
        {
            itm = null;
            txtITMDesc.Text = "";
            txtITMCST.Text = "0";
            txtITMQTY.Text = "0";
            txtITMCODE.Text = "";
            txtITMCODE.SelectAll();
            txtExpired.Text = "";
            txtITMCODE.Focus();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddItem();
        }

        /// <summary>
        /// Adds a line only when an item is loaded, the quantity parses above zero, and CheckQty
        /// allows it. A quantity of "0" or letters is silently ignored.
        /// </summary>
        private void AddItem()
        {
            if ((itm != null && itm.ID > 0))
            {
                decimal QTY = 0;


                decimal.TryParse(txtITMQTY.Text, out QTY);

                if (QTY > 0 && CheckQty())
                {
                    Add(itm, QTY);
                }
            }
        }

        private void Add(item ITM, decimal QTY)
        {

            TransactionDT ITDT = new TransactionDT();
            ITDT.Item_ID = ITM.ID;
            ITDT.Item_Code = ITM.ItemCode;
            ITDT.ItemDescription = ITM.ItemDescription;
            ITDT.Item_Cost = decimal.Parse(txtITMCST.Text);
            ITDT.Item_Price = decimal.Parse(txtITMCST.Text);
            ITDT.Item_qty = QTY;
            ITDT.UnitName = itm.UnitName;
            ITDT.Unit_Qty = itm.QtyinUnite;
            ITDT.Item_Total = QTY * ITDT.Item_Price;
            ITDT.Item_Note = "";
            ITDT.Expired = itm.Expired;
            ITDT.INVLN = SLST.Count + 1;
            SLST.Add(ITDT);

            Cal_Cost();
            ClearITM();
            RefresBinding();

        }
        private void Add(item ITM)
        {

            TransactionDT ITDT = new TransactionDT();
            ITDT.Item_ID = ITM.ID;
            ITDT.Item_Code = ITM.ItemCode;
            ITDT.ItemDescription = ITM.ItemDescription;
            ITDT.Item_Cost = ITM.ItemPrice;
            ITDT.Item_Price = ITM.ItemPrice;
            ITDT.Item_qty = ITM.ITMQTY;
            ITDT.UnitName = ITM.UnitName;
            ITDT.Unit_Qty = ITM.QtyinUnite;
            ITDT.Item_Total = ITM.ITMQTY * ITDT.Item_Price;
            ITDT.Item_Note = "";
            ITDT.Expired = itm.Expired;
            ITDT.INVLN = SLST.Count + 1;
            ITDT.Operation_ID = MOVMNT; ;

            SLST.Add(ITDT);

            Cal_Cost();
            ClearITM();
            RefresBinding();

        }

        /// <summary>
        /// Recomputes every line total as Item_qty × Item_Cost and sums the totals and quantities.
        /// For example, lines of 3 × 12.50 and 2 × 5.00 give a total of 47.50 and a quantity of
        /// 5.00. FSave reads the total back from txtTotal, so the header amount comes from this
        /// method.
        /// </summary>
        private void Cal_Cost()
        {
            decimal TOTAL = 0, QTYTOTAL = 0;
            foreach (TransactionDT ITDT in SLST)
            {
                ITDT.Item_Total = ITDT.Item_qty * ITDT.Item_Cost;
                TOTAL += ITDT.Item_Total;
                QTYTOTAL += ITDT.Item_qty;
            }

            lblQty.Text = QTYTOTAL.ToString("n");
            txtTotal.Text = TOTAL.ToString("n");
            RefresBinding();
        }


        /// <summary>
        /// A List&lt;T&gt; raises no change notifications, so a new BindingSource is assigned to
        /// make the grid show added, removed or replaced lines.
        /// </summary>
        public void RefresBinding()
        {

            BindingSource BS = new BindingSource();
            BS.DataSource = SLST;
            dgTransactionsDT.DataSource = BS;

        }


        private void txtITMQTY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                AddItem();

        }

        private void dO(object sender, EventArgs e)
        {
            Form_Operation(sender, e);
        }

        /// <summary>
        /// The number shown here is a preview for book 1. FSave fetches a fresh number when the
        /// header still has Transaction_ID 0, so the saved number can differ from the one first
        /// displayed.
        /// </summary>
        public override void FNew()
        {
            FControl(true);
            FClear();
            txtTransactionNo.Text = HDDAL.getNewTransactionNO(new Entity.TransactionsHD()
            {
                issyear = cUserCookie.Year,
                Operation_ID = MOVMNT,
                Book_ID = 1,
                Company_No = cUserCookie.componyInfo.Company_No,
                MCNO = cUserCookie.MCNO
            }).ToString();
            dt.setDateAdInt(cUserCookie.CurrDate);
            dt.setTime(DateTime.Now.ToString(AppSetting.TimFT));

        }

        /// <summary>
        /// Does nothing when FValidate fails, with no message. An existing header keeps its number.
        /// A new one gets the next number, and that number is written into txtTransactionNo, which
        /// is then parsed back into the header.
        /// </summary>
        public override void FSave()
        {

            if (FValidate())
            {
                HDObj.Book_ID = 1;
                HDObj.Operation_ID = MOVMNT;

                if (HDObj.Transaction_ID == 0)
                {
                    HDObj.Transaction_No = HDDAL.getNewTransactionNO(new Entity.TransactionsHD()
                    {
                        issyear = cUserCookie.Year,
                        Operation_ID = MOVMNT,
                        Book_ID = 1,
                        Company_No = cUserCookie.componyInfo.Company_No,
                        MCNO = cUserCookie.MCNO
                    });
                    txtTransactionNo.Text = HDObj.Transaction_No.ToString();
                }


                HDObj.Transaction_No = int.Parse(txtTransactionNo.Text);
                HDObj.issyear = cUserCookie.Year;
                HDObj.Transaction_Dates = dt.getDateAsInt();
                HDObj.Tim = dt.getTimeByFormat(AppSetting.TimFT);
                HDObj.Br_ID = AppSetting.BR_ID;
                HDObj.Transaction_Title = txtTitle.Text;
                HDObj.Tr_Note = "";
                decimal TOTAL = 0;
                decimal.TryParse(txtTotal.Text, out TOTAL);
                HDObj.Transaction_Amount = TOTAL;
                // The header is always saved as posted.
                HDObj.IsPosted = true;
                HDObj.MCNO = cUserCookie.MCNO;
                HDObj.Company_No = cUserCookie.componyInfo.Company_No;
                HDObj.User_ID = cUserCookie.UserObj.ID;

                // The id returned here links every line row to this header.
                int id = HDDAL.Save(HDObj);
                DBL.UserLog.Create(new UserLogs
                {
                    UserID = cUserCookie.UserObj.ID,
                    MCNO = cUserCookie.MCNO,
                    Action_ID = 2,
                    Form_Title = this.Text,
                    LogNote = txtTransactionNo.Text
                });
                Item ITM = new Item();
                // Writes the source side of the transfer under operation 23 with the source
                // warehouse. The ID returned by each save is kept on the line.
                foreach (TransactionDT ITDT in SLST)
                {
                    ITDT.Transaction_ID = id;
                    ITDT.ISSYEAR = HDObj.issyear;
                    ITDT.ISSDAT = HDObj.Transaction_Dates;
                    ITDT.INVNO = HDObj.Transaction_No;
                    ITDT.Operation_ID = 23;
                    ITDT.WH_NO = sourceWH.wh_no;
                    ITDT.WH_DESC = sourceWH.wh_desc;
                    ITDT.ID = DTDAL.Save(ITDT);

                }
                // Removes this header's existing operation-24 rows before writing them again.
                // Without this step, saving an edited transfer would add a second set of
                // destination rows.
                DTDAL.delete(id, 24);

                foreach (TransactionDT ITDT in SLST)
                {
                    // Resets the ID set by the first loop, so the destination copies do not carry
                    // the source rows' IDs.
                    ITDT.ID = 0;
                    ITDT.Transaction_ID = id;
                    ITDT.ISSYEAR = HDObj.issyear;
                    ITDT.ISSDAT = HDObj.Transaction_Dates;
                    ITDT.INVNO = HDObj.Transaction_No;
                    ITDT.Operation_ID = 24;
                    ITDT.WH_NO = DistWH.wh_no;
                    ITDT.WH_DESC = DistWH.wh_desc;
                    DTDAL.Save(ITDT);
                }

                // Reloads from storage so the form, SLST and the warehouses reflect exactly what
                // was saved, including the saved row IDs.
                Fill_Transaction(HDObj.Transaction_No);

                User_Message.Show("تمت العملية بنجاح", null, DBL.ToastV2.ToastType.Success);

                // STSB takes its parameters through static fields, so all three must be assigned
                // before UpdateStock is called.
                DAL.STSB.INVNO = HDObj.Transaction_No;
                DAL.STSB.ISSYEAR = HDObj.issyear;
                DAL.STSB.MOVMNT = HDObj.Operation_ID;
                DAL.STSB.UpdateStock();
                FControl(false);
            }
        }

        public override void FSearch()
        {
            // Reloads only when the dialog returns a header with a positive number. A cancelled
            // search leaves TrHD null, and the null-conditional comparison then evaluates to
            // false.
            frmSearch frm = new frmSearch { Operation_ID = MOVMNT };
            frm.ShowDialog();
            if (frm.TrHD?.Transaction_No > 0)
                Fill_Transaction(frm.TrHD.Transaction_No);
        }

        public override void FEdit()
        {
            FControl(true);
        }

        /// <summary>
        /// Replaces the header, both lists and both warehouses with fresh objects, so later code
        /// sees empty values rather than null. Fill_HD leaves the fields untouched for the new
        /// header because its ID is 0.
        /// </summary>
        private void FClear()
        {
            HDObj = new Entity.TransactionsHD();
            SLST = new List<TransactionDT>();
            DLST = new List<TransactionDT>();
            sourceWH = new Entity.wherehouses();
            DistWH = new Entity.wherehouses();
            txtDWHDESC.Text = "";
            txtDWHNO.Text = "";
            txtSWHDESC.Text = "";
            txtSWHNO.Text = "";
            btnSDelete.Visible = false;
            ActiveSITM = null;
            txtTitle.Text = "";
            lblQty.Text = "00.00";
            txtTotal.Text = "00";
            Fill_HD();
            RefresBinding();
        }

        /// <summary>
        /// Locks or unlocks the whole editing area together. Navigation and toolbar buttons stay
        /// active either way.
        /// </summary>
        private void FControl(bool Status)
        {
            gbItems.Enabled = Status;
            gbWherehouse.Enabled = Status;
            dgTransactionsDT.Enabled = Status;
            txtTitle.Enabled = Status;
            dt.Enabled = Status;
            txtTransactionNo.Enabled = Status;

        }

        /// <summary>
        /// A new PrinterSettings starts with the system default printer, so output goes there.
        /// </summary>
        public override void FPrint()
        {
            PrinterSettings printerSettings = new PrinterSettings();

            DBL.Printing.Invoice.StockTrans prInvoice = new DBL.Printing.Invoice.StockTrans();
            prInvoice.FromWherehouse = this.sourceWH;
            prInvoice.ToWherehouse = this.DistWH;
            prInvoice.PrinterName = printerSettings.PrinterName;
            prInvoice.TrHD = this.HDObj;
            prInvoice.TrDt = this.SLST;
            prInvoice.Print(this.SLST);
        }

        /// <summary>
        /// Counts failed checks and passes only when none fail. An empty line list, or a source or
        /// destination warehouse number of 0, makes FSave skip the save.
        /// </summary>
        private bool FValidate()
        {
            int VCount = 0;
            if (DLST == null && DLST.Count == 0)
                VCount++;
            if (SLST == null || SLST.Count == 0)
                VCount++;
            if (sourceWH == null || sourceWH.wh_no == 0)
                VCount++;
            if (DistWH == null || DistWH.wh_no == 0)
                VCount++;

            if (VCount == 0)
                return true;
            else
                return false;

        }

        Entity.TransactionsHD HDObj = new Entity.TransactionsHD();

        /// <summary>
        /// Opens the latest transaction for the current year, this movement and book 1. MaxMin is
        /// stored here for Navegate. A Max of 0 means no transactions exist, and the form stays
        /// empty.
        /// </summary>
        private void PrePare()
        {

            MaxMin = HDDAL.getMaxMin(cUserCookie.Year, MOVMNT, 1, cUserCookie.MCNO, cUserCookie.componyInfo.Company_No);
            if (MaxMin.Max > 0)
                Fill_Transaction(MaxMin.Max);
        }
        /// <summary>
        /// Movement type of the header. It controls which transactions are listed and numbered, and
        /// 18 or 22 change how cost entry behaves.
        /// </summary>
        public int MOVMNT = 22;

        Entity.wherehouses sourceWH;
        Entity.wherehouses DistWH;
        int ISSYEAR = 0;
        /// <summary>
        /// ISSYEAR falls back to the current year when no year was given. Only the operation-23
        /// rows are shown, so the grid lists each transferred item once rather than showing both
        /// copies.
        /// </summary>
        private void Fill_Transaction(int NO)
        {
            FClear();
            if (ISSYEAR == 0)
                ISSYEAR = cUserCookie.Year;
            HDObj = HDDAL.getHD(ISSYEAR, MOVMNT, 1, NO);
            Fill_HD();

            List<TransactionDT> DTLST = DTDAL.getTransactionDetails(HDObj.Transaction_ID, 23);
            Fill_DT(DTLST);

            // Each warehouse is recovered from the line rows of its side. When a lookup returns
            // null, the boxes keep the blanks left by FClear.
            sourceWH = whDAL.getWHFromTransaction(HDObj.Transaction_ID, 23);


            if (sourceWH != null)
            {
                txtSWHDESC.Text = sourceWH.wh_desc;
                txtSWHNO.Text = sourceWH.wh_no.ToString();

            }

            // When the destination lookup returns null, DistWH stays null and FValidate then fails
            // until a destination is entered.
            DistWH = whDAL.getWHFromTransaction(HDObj.Transaction_ID, 24);
            if (DistWH != null)
            {
                txtDWHDESC.Text = DistWH.wh_desc;
                txtDWHNO.Text = DistWH.wh_no.ToString();
            }
            FControl(false);
        }
        /// <summary>
        /// Fills the header fields only for a stored header with ID &gt; 0. A missing or new header
        /// leaves the cleared defaults.
        /// </summary>
        private void Fill_HD()
        {
            if (HDObj != null && HDObj.Transaction_ID > 0)
            {
                txtTransactionNo.Text = HDObj.Transaction_No.ToString();
                dt.setTime(HDObj.Tim);
                dt.setDateAdInt(HDObj.Transaction_Dates);
                txtTotal.Text = HDObj.Transaction_Amount.ToString("n");
                txtTitle.Text = HDObj.Transaction_Title;

            }
        }


        MaxMin MaxMin;

        private void btnBackward_Click(object sender, EventArgs e)
        {

        }

        TransactionDT ActiveSITM;
        /// <summary>
        /// Grid row indexes map straight to SLST indexes, so this selection relies on the grid
        /// showing lines in list order. When there is no current cell the exception is swallowed
        /// and nothing is selected, although the delete button has already been made visible.
        /// </summary>
        private void dgTransactionsDT_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                btnSDelete.Visible = true;
                ActiveSITM = SLST[dgTransactionsDT.CurrentCell.RowIndex];
            }
            catch
            {

            }
        }

        /// <summary>
        /// A line with ID &gt; 0 already exists in storage, so it is deleted there and that item's
        /// stock is recomputed at once. A line that was only added in memory is just removed from
        /// the list. The totals are then recalculated.
        /// </summary>
        private void btnSDelete_Click(object sender, EventArgs e)
        {
            if (ActiveSITM != null)
            {

                if (ActiveSITM.ID > 0)
                {
                    DTDAL.Delete(ActiveSITM);
                    DAL.STSB.UpdateItemStock(ActiveSITM.Item_ID);
                }
                SLST.Remove(ActiveSITM);
                ActiveSITM = null;
                RefresBinding();
                btnSDelete.Visible = false;
                Cal_Cost();
            }
        }

        /// <summary>
        /// The button's Tag picks the move: "-" and "+" step by one within MaxMin, while "--" and
        /// "++" jump to the first or last number. For example, with current number 5 and Min 1, "-"
        /// loads 4; at 1 it does nothing.
        /// </summary>
        private void Navegate(object sender, EventArgs e)
        {
            int currNo = 0;
            int.TryParse(txtTransactionNo.Text, out currNo);
            Button B = (Button)sender;
            switch (B.Tag.ToString().Trim())
            {
                case "-":
                    if (currNo > MaxMin.Min)
                        Fill_Transaction(currNo - 1);
                    break;
                case "--":
                    Fill_Transaction(MaxMin.Min);
                    break;
                case "+":
                    if (currNo < MaxMin.Max)
                        Fill_Transaction(currNo + 1);
                    break;
                case "++":
                    Fill_Transaction(MaxMin.Max);

                    break;
                default:
                    break;
            }

        }

        private void txtITMCODE_Leave(object sender, EventArgs e)
        {
            findITM(sender);
        }

        /// <summary>
        /// Replaces the line list with the loaded one and rebinds the grid so it follows the new
        /// list.
        /// </summary>
        private void Fill_DT(List<TransactionDT> lst)
        {
            SLST = lst;
            RefresBinding();
        }

        /// <summary>
        /// Applies only when AppSetting.ZEROSTOCK is set. The typed quantity is added to the
        /// quantity already listed for the item and compared with the stock in the source
        /// warehouse. For example, a listed 2 × 12 = 24 plus a typed 5 gives 29; against a stock of
        /// 25, the check resets the quantity to 0, warns, and returns false.
        /// </summary>
        private bool CheckQty()
        {
            if ((DBL.AppSetting.ZEROSTOCK))
            {
                decimal QTY = 0, invQTY = 0;
                decimal.TryParse(txtITMQTY.Text, out invQTY);
                QTY = ITMDAL.getItemStock(sourceWH.wh_no, itm.ID);

                if ((getItemInvQty(itm.ID) + invQTY) > QTY)
                {
                    txtITMQTY.Text = "0";
                    User_Message.Show("عفوا لا يوجد رصيد كافي في " + sourceWH.wh_desc, null, DBL.ToastV2.ToastType.Warning);
                    return false;
                }
                else
                    return true;

            }
            else
                return true;

        }
        /// <summary>
        /// Sums Item_qty × Unit_Qty over the lines of one item. With no matching lines it returns
        /// 0.
        /// </summary>
        private decimal getItemInvQty(int ITMID)
        {
            decimal QRT = 0;
            foreach (TransactionDT ITDT in SLST)
            {
                if (ITDT.Item_ID == ITMID)
                    QRT += (ITDT.Item_qty * ITDT.Unit_Qty);
            }
            return QRT;

        }
    }
}
