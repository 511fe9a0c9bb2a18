/*
 * Records a transaction that turns a list of source items into a list of target items, and spreads
 * the source value over the target quantities as their cost. The user looks up an item by code
 * into the source or target panel, enters a quantity and adds it as a line to SLST or DLST. Every
 * add or delete calls Cal_Cost, which prices source lines at item cost and gives each target line
 * the same unit cost. FSave writes the header, then every line, updates the item cost of each
 * target line, reloads the transaction and updates stock. The navigation buttons move between
 * saved transactions within the bounds held in MaxMin.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using DBL.Printing.Invoice;
using Entity;
using DAL;
using ZalveRix.Items;

namespace ZalveRix.GUI.Items
{
    public partial class frmCMITM : frmParent
    {
        //INVENTORY DataBase acces layer
        private DAL.Item ITMDAL = new DAL.Item();
        /// <summary>
        /// Header data access, used for number bounds, loading a header, new numbers and saving.
        /// </summary>
        private DAL.TransactionsHD HDDAL = new DAL.TransactionsHD();
        private DAL.TransactionsDT DTDAL = new DAL.TransactionsDT();
        /// <summary>
        /// Lowest and highest transaction numbers for the current year, operation 15 and book 1;
        /// set by PrePare and again after a save, and read by Navigate.
        /// </summary>
        private Entity.MaxMin MaxMin;
        //INVENTORY OBJect
        private Entity.item ITMOBJ = new Entity.item();
        /// <summary>
        /// Line picked by a double-click in the source grid; btnSDelete acts on it, and ActiveDITM
        /// plays the same part for the target grid.
        /// </summary>
        private Entity.TransactionDT ActiveSITM;
        private Entity.TransactionDT ActiveDITM;
        /// <summary>
        /// Source lines (operation 16) and target lines (operation 17); FClear and Fill_DT replace
        /// these lists with new ones, so the grids must be rebound afterwards.
        /// </summary>
        List<Entity.TransactionDT> SLST = new List<Entity.TransactionDT>();
        List<Entity.TransactionDT> DLST = new List<Entity.TransactionDT>();
        int BOOKNO = 1;
        /// <summary>
        /// Zero means "not chosen yet"; Fill_Transaction then takes the logged-in year.
        /// </summary>
        int ISSYEAR = 0;
        /// <summary>
        /// Last item found by findITM; lines can be added only while it is set with a positive ID,
        /// and ClearITM resets it after each add.
        /// </summary>
        Entity.item itm = null;
        DBL.Tools.cTools TooObj = new DBL.Tools.cTools();
        Entity.TransactionsHD HDObj = new Entity.TransactionsHD();
        public frmCMITM()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens a given transaction before Load runs; PrePare then keeps it, because HDObj already
        /// has a non-zero Transaction_ID.
        /// </summary>
        public frmCMITM(Int32 ISSYEAR, Int32 BOOKNO, Int32 NO)
        {
            InitializeComponent();
            this.BOOKNO = BOOKNO;
            this.ISSYEAR = ISSYEAR;
            Fill_Transaction(NO);
        }
        /// <summary>
        /// Uses the sender's Tag, "S" or "D", to choose the panel that gets the found item; an
        /// unknown code clears that panel and blank text does nothing.
        /// </summary>
        private void findITM(object sender)
        {
            TextBox txt = (TextBox)sender;
            if (txt.Text.Trim() != "")
            {
                itm = ITMDAL.ItemQuery(txt.Text.Trim());
                if (itm != null && itm.ID > 0)
                {
                    switch (txt.Tag.ToString())
                    {
                        case "S":
                            txtSITMCODE.Text = itm.ItemCode.Trim();
                            txtSITMDesc.Text = itm.ItemDescription.Trim();
                            txtSUNT.Text = itm.UnitName;
                            txtSITMCST.Text = itm.ItemBPrice.ToString("n");
                            txtSITMQTY.Focus();
                            txtSITMQTY.SelectAll();
                            break;
                        case "D":
                            txtDITMCODE.Text = itm.ItemCode.Trim();
                            txtDITMDESC.Text = itm.ItemDescription.Trim();
                            txtDUNT.Text = itm.UnitName;
                            decimal QTY;
                            QTY = 0;
                            // The target quantity defaults to the total source quantity; lblSQty
                            // holds text such as "1,250.00", which parses to 1250, and text that
                            // fails to parse leaves 0.
                            decimal.TryParse(lblSQty.Text, out QTY);
                            txtDITMQTY.Text = QTY.ToString();
                            txtDITMQTY.Focus();
                            txtDITMQTY.SelectAll();
                            break;
                    }
                }
                else
                {
                    ClearITM(txt.Tag.ToString().Trim());
                }
            }
        }
        /// <summary>
        /// Also clears the shared itm field, so a second add needs a new lookup.
        /// </summary>
        private void ClearITM(string type)
        {
            itm = null;
            switch (type)
            {
                case "S":
                    txtSITMDesc.Text = "";
                    txtSITMCST.Text = "0";
                    txtSITMQTY.Text = "0";
                    txtSITMCODE.Text = "";
                    txtSITMCODE.SelectAll();
                    txtSITMCODE.Focus();
                    break;
                case "D":
                    txtDITMQTY.Text = "0";
                    txtDITMDESC.Text = "";
                    txtDITMCODE.Text = "";
                    txtDITMCODE.SelectAll();
                    txtDITMCODE.Focus();
                    break;
            }
        }
        /// <summary>
        /// Enter looks up the typed code and F5 opens the item search dialog.
        /// </summary>
        private void FITM(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                findITM(sender);
            else if (e.KeyCode == Keys.F5)
                Item_Search((TextBox)sender);
        }
        /// <summary>
        /// The dialog returns the chosen code through msg; the Tab key moves focus out of the box,
        /// and the Leave handler then runs findITM on the new code.
        /// </summary>
        private void Item_Search(TextBox txt)
        {
            cMessenger msg = new cMessenger();
            frmItemSearch frm = new frmItemSearch(ref msg, 1);
            frm.ShowDialog();
            if (msg.Item_Code.Trim() != "")
            {
                txt.Text = msg.Item_Code.Trim();
                // adding tab key by sendkeys
                SendKeys.Send("{TAB}");
            }
        }
        private void txtSITMCODE_Leave(object sender, EventArgs e)
        {
            findITM(sender);
        }
        /// <summary>
        /// The grids are bound to the lists before FormatDG because their columns exist only once a
        /// data source is set; PrePare loads the latest transaction first.
        /// </summary>
        private void frmCMITM_Load(object sender, EventArgs e)
        {
            FControl(false);
            dtDate.changeControlColor(BackColor);
            dtDate.CalenderType = DBL.AppSetting.CALENDER;
            dtDate.CurrentDate();
            PrePare();
            dgSRCITM.DataSource = SLST;
            dgTRGITM.DataSource = DLST;
            FormatDG(dgSRCITM);
            FormatDG(dgTRGITM);
            Verify_Permission();
        }
        /// <summary>
        /// Column names must match TransactionDT properties; for an unknown name the indexer
        /// returns null and the line throws.
        /// </summary>
        void FormatDG(DataGridView dg)
        {

            dg.Columns["INVLN"].Visible = false;
            dg.Columns["ItemDescription_En"].Visible = false;
            dg.Columns["En_UnitName"].Visible = false;
            dg.Columns["VATAMT"].Visible = false;
            dg.Columns["Item_Note"].Visible = false;
            dg.Columns["Item_Code"].HeaderText = "الكود"; dg.Columns["Item_Code"].Width = 100;
            dg.Columns["ItemDescription"].HeaderText = "الوصف"; dg.Columns["ItemDescription"].Width = 250;
            dg.Columns["UnitName"].HeaderText = "الوحدة"; dg.Columns["UnitName"].Width = 55;
            dg.Columns["Unit_Qty"].HeaderText = "الشد"; dg.Columns["Unit_Qty"].Width = 55;
            dg.Columns["Item_qty"].HeaderText = "الكمية"; dg.Columns["Item_qty"].Width = 65;
            dg.Columns["Item_Price"].HeaderText = "التكلفة"; dg.Columns["Item_Price"].Width = 65;
            dg.Columns["Item_Price"].DefaultCellStyle.Format = "n";
            dg.Columns["Item_Total"].HeaderText = "الإجمالي"; dg.Columns["Item_Total"].Width = 85;
            dg.Columns["Item_Total"].DefaultCellStyle.Format = "n";
        }
        /// <summary>
        /// A new line is numbered by its list's count plus one; a target line's price here is the
        /// item's buy price only until Cal_Cost replaces it.
        /// </summary>
        void Add(Entity.item ITM, decimal QTY, string TYPE)
        {
            TransactionDT NEW = new TransactionDT();
            NEW.Item_ID = ITM.ID;
            NEW.Item_Code = ITM.ItemCode;
            NEW.ItemDescription = ITM.ItemDescription;
            NEW.Item_Cost = ITM.ItemBPrice;
            NEW.Item_Price = ITM.ItemBPrice;
            NEW.Item_qty = QTY;
            NEW.UnitName = itm.UnitName;
            NEW.Unit_Qty = itm.QtyinUnite;
            NEW.Item_Total = QTY * ITM.ItemBPrice;
            NEW.Item_Note = "";
            if (TYPE == "S")
            {
                NEW.INVLN = SLST.Count + 1;
                NEW.Operation_ID = 16;
                SLST.Add(NEW);
            }
            else if (TYPE == "D")
            {
                NEW.INVLN = DLST.Count + 1;
                NEW.Operation_ID = 17;
                DLST.Add(NEW);
            }
            // Recompute before clearing, because ClearITM resets the panel and the shared itm
            // field.
            Cal_Cost();
            ClearITM(TYPE);
            RefresBinding();
        }
        /// <summary>
        /// Handles Enter in a quantity box; a quantity that fails to parse, is zero or is negative
        /// adds nothing.
        /// </summary>
        void Addition(TextBox txt)
        {
            if (itm != null && itm.ID > 0)
            {
                decimal QTY;
                QTY = 0;
                decimal.TryParse(txt.Text,out QTY);
                if (QTY > 0)
                    Add(itm, QTY, txt.Tag.ToString().Trim());
            }
        }
        /// <summary>
        /// Fresh BindingSource objects make the grids show the current list instances and their
        /// changed values.
        /// </summary>
        public void RefresBinding()
        {
            BindingSource BS = new BindingSource();
            BS.DataSource = SLST;
            BindingSource BD = new BindingSource();
            BD.DataSource = DLST;
            dgSRCITM.DataSource = BS;
            dgTRGITM.DataSource = BD;
        }
        /// <summary>
        /// Loads the highest existing number only when no transaction is loaded.
        /// </summary>
        void PrePare()
        {
            MaxMin = HDDAL.getMaxMin(cUserCookie.Year, 15, 1, cUserCookie.MCNO, cUserCookie.componyInfo.Company_No);
            if (MaxMin.Max > 0 && (HDObj == null || HDObj.Transaction_ID == 0))
                Fill_Transaction(MaxMin.Max);
        }
        /// <summary>
        /// Clears the form, loads the header by year, operation 15, book 1 and number, then loads
        /// its lines by header ID; edit controls stay disabled.
        /// </summary>
        private void Fill_Transaction(Int32 NO)
        {
            FClear();
            if (ISSYEAR == 0)
                ISSYEAR = cUserCookie.Year;
            HDObj = HDDAL.getHD(ISSYEAR, 15, 1, NO);
            Fill_HD();
            List<Entity.TransactionDT> DTLST = DTDAL.getTransactionDetails(HDObj.Transaction_ID);
            Fill_DT(DTLST);
            FControl(false);
        }
        /// <summary>
        /// Does nothing for a missing or unsaved header; both totals show the stored header amount.
        /// </summary>
        void Fill_HD()
        {
            if (HDObj != null && HDObj.Transaction_ID > 0)
            {
                txtTransactionNo.Text = HDObj.Transaction_No.ToString();
                txtSTotal.Text = HDObj.Transaction_Amount.ToString("n");
                txtDTotal.Text = HDObj.Transaction_Amount.ToString("n");
                txtTitle.Text = HDObj.Transaction_Title;
                dtDate.setDateAdInt(HDObj.Transaction_Dates);
                dtDate.setTime(HDObj.Tim);
            }
        }
        /// <summary>
        /// Splits loaded lines by operation ID, so lines with any other ID are not shown.
        /// </summary>
        void Fill_DT(List<Entity.TransactionDT> lst)
        {
            SLST = lst.FindAll(x => x.Operation_ID == 16);
            DLST = lst.FindAll(x => x.Operation_ID == 17);
            RefresBinding();
        }
        void FControl(bool Status)
        {
            gbSource.Enabled = Status;
            gbDetails.Enabled = Status;
            dgSRCITM.Enabled = Status;
            dgTRGITM.Enabled = Status;
        }
        /// <summary>
        /// Starts an empty transaction and fills in the next number from the header data access for
        /// the current year and machine.
        /// </summary>
        public override void FNew()
        {
            FControl(true);
            FClear();
            txtTransactionNo.Text = HDDAL.getNewTransactionNO(new Entity.TransactionsHD
            {
                issyear = cUserCookie.Year,
                Operation_ID = 15,
                Book_ID = 1,
                Company_No = cUserCookie.componyInfo.Company_No,
                MCNO = cUserCookie.MCNO
            }).ToString();
        }
        /// <summary>
        /// Runs only when both lists hold lines; the header is saved first so that its returned ID
        /// can be stamped on every line.
        /// </summary>
        public override void FSave()
        {
            if (FValidate())
            {
                HDObj.Book_ID = 1;
                HDObj.Operation_ID = 15;
                HDObj.Transaction_No = int.Parse(txtTransactionNo.Text);
                // An existing transaction keeps its year; a new one takes the logged-in year.
                HDObj.issyear = HDObj.Transaction_ID > 0 ? HDObj.issyear : cUserCookie.Year;
                HDObj.Transaction_Dates = dtDate.getDateAsInt();
                HDObj.Tim = dtDate.getTimeByFormat(DBL.AppSetting.TimFT);
                HDObj.Br_ID = DBL.AppSetting.BR_ID;
                HDObj.Transaction_Title = txtTitle.Text;
                HDObj.Tr_Note = "";
                decimal TOTAL;
                TOTAL = 0;
                // The stored amount is the source total, parsed from its "n"-formatted text.
                decimal.TryParse(txtSTotal.Text, out TOTAL);
                HDObj.Transaction_Amount = TOTAL;
                HDObj.IsPosted = true;
                HDObj.User_ID = cUserCookie.UserObj.ID;
                HDObj.MCNO = cUserCookie.MCNO;
                HDObj.Company_No = cUserCookie.componyInfo.Company_No;
                int ID;
                ID = HDDAL.Save(HDObj);
                foreach (Entity.TransactionDT item in SLST)
                {
                    item.Transaction_ID = ID;
                    item.ISSYEAR = HDObj.issyear;
                    item.ISSDAT = HDObj.Transaction_Dates;
                    item.INVNO = HDObj.Transaction_No;
                    item.WH_NO = DBL.AppSetting.WH_NO;
                    item.WH_DESC = DBL.AppSetting.WH_DESC;
                    DTDAL.Save(item);
                }
                DAL.Item INVDAL = new DAL.Item();
                foreach (Entity.TransactionDT item in DLST)
                {
                    item.Transaction_ID = ID;
                    item.ISSYEAR = HDObj.issyear;
                    item.ISSDAT = HDObj.Transaction_Dates;
                    item.INVNO = HDObj.Transaction_No;
                    item.WH_NO = DBL.AppSetting.WH_NO;
                    item.WH_DESC = DBL.AppSetting.WH_DESC;
                    // Each target item's cost becomes the unit cost computed by Cal_Cost.
                    INVDAL.UpdateITMCOST(item.Item_ID, item.Item_Price);
                    DTDAL.Save(item);
                }
                // Refreshed bounds let Navigate reach the number that was just saved.
                MaxMin = HDDAL.getMaxMin(cUserCookie.Year, 15, 1, cUserCookie.MCNO, cUserCookie.componyInfo.Company_No);
                Fill_Transaction(HDObj.Transaction_No);
                DBL.User_Message.Show("تمت العملية بنجاح", null, DBL.ToastV2.ToastType.Succes);
                // These static fields select the transaction that UpdateStock works on, so they
                // are set before the call.
                DAL.STSB.INVNO = HDObj.Transaction_No;
                DAL.STSB.ISSYEAR = HDObj.issyear;
                DAL.STSB.MOVMNT = HDObj.Operation_ID;
                DAL.STSB.UpdateStock();
                FControl(false);
            }
        }
        public override void FEdit()
        {
            FControl(true);
        }
        /// <summary>
        /// Fill_HD on the fresh header does nothing, because its Transaction_ID is 0; the totals
        /// are reset by hand instead.
        /// </summary>
        void FClear()
        {
            HDObj = new Entity.TransactionsHD();
            SLST = new List<TransactionDT>();
            DLST = new List<TransactionDT>();
            btnSDelete.Visible = false;
            btnDDelete.Visible = false;
            ActiveDITM = null;
            ActiveSITM = null;
            lblSQty.Text = "00.00";
            txtSTotal.Text = "00";
            txtDTotal.Text = "00";
            Fill_HD();
            RefresBinding();
        }
        void Cal_Cost()
        {

            decimal SSUM;
            SSUM = 0;
            decimal DSUM;
            DSUM = 0;
            decimal DQTY;
            DQTY = 0;
            decimal QTYSUM;
            QTYSUM = 0;
            foreach (TransactionDT item in SLST)
            {
                item.Item_Total = (item.Item_qty * item.Item_Cost);
                SSUM += item.Item_Total;
                QTYSUM += item.Item_qty;
            }
            lblSQty.Text = QTYSUM.ToString("n");
            txtSTotal.Text = SSUM.ToString("n");

            foreach (TransactionDT item in DLST)
            {
                DQTY += item.Item_qty;
            }
            foreach (TransactionDT item in DLST)
            {
                // This loop runs only when DLST has lines, and lines added through Add have
                // quantities above zero, so DQTY is then positive.
                item.Item_Cost = SSUM / DQTY;
                item.Item_Price = item.Item_Cost;
                item.Item_Total = item.Item_Cost * item.Item_qty;
                DSUM += item.Item_Total;
            }
            txtDTotal.Text = DSUM.ToString("n");
            RefresBinding();
        }
        /// <summary>
        /// Both the source list and the target list must hold at least one line.
        /// </summary>
        bool FValidate()
        {
            int ERR = 0;
            if (DLST == null || DLST.Count == 0)
                ERR++;
            if (SLST == null || SLST.Count == 0)
                ERR++;
            if (ERR == 0)
                return true;
            return false;
        }
        /// <summary>
        /// A saved line (ID above zero) is deleted from the database at once and its item stock is
        /// recalculated, whether or not the user saves later; an unsaved line is only removed from
        /// the list.
        /// </summary>
        private void btnDDelete_Click(object sender, EventArgs e)
        {
            if (ActiveDITM != null)
            {
                if (ActiveDITM.ID > 0)
                {
                    DTDAL.Delete(ActiveDITM);
                    DAL.STSB.UpdateItemStock(ActiveDITM.Item_ID);
                }
                DLST.Remove(ActiveDITM);
                ActiveDITM = null;
                RefresBinding();
                btnDDelete.Visible = false;
                Cal_Cost();
            }
        }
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
        /// Grid rows follow DLST order, so the row index picks the line; an exception, for example
        /// when there is no current cell, is swallowed after the button is already shown.
        /// </summary>
        private void dgTRGITM_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                btnDDelete.Visible = true;
                ActiveDITM = DLST[dgTRGITM.CurrentCell.RowIndex];
            }
            catch { }
        }
        private void dgSRCITM_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                btnSDelete.Visible = true;
                ActiveSITM = SLST[dgSRCITM.CurrentCell.RowIndex];
            }
            catch { }
        }
        private void frmCMITM_KeyDown(object sender, KeyEventArgs e)
        {
            Form_KeyDown(sender, e);
        }
        /// <summary>
        /// Prints the loaded header and both line lists to the default printer.
        /// </summary>
        public override void FPrint()
        {
            System.Drawing.Printing.PrinterSettings repSetting = new System.Drawing.Printing.PrinterSettings();
            DBL.Printing.Invoice.cPrintInvoice Print_Object = new CreateITM();
            Print_Object.PrinterName = repSetting.PrinterName;
            Print_Object.TrHD = HDObj;
            Print_Object.SITM = SLST;
            Print_Object.DITM = DLST;
            Print_Object.Print(SLST);
        }
        /// <summary>
        /// Every toolbar button goes to the base form's Form_Operation.
        /// </summary>
        private void Do(object sender, EventArgs e)
        {
            Form_Operation(sender, e);
        }
        private void txtDITMQTY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Addition((TextBox)sender);
        }
        /// <summary>
        /// The button's Tag picks which quantity box to read and which list gets the line.
        /// </summary>
        private void btnADDITION(object sender, EventArgs e)
        {
            if (itm != null && itm.ID > 0)
            {
                string type = ((Button)sender).Tag.ToString();
                decimal QTY;
                QTY = 0;
                if (type == "S")
                    decimal.TryParse(txtSITMQTY.Text,out QTY);
                else if (type == "D")
                    decimal.TryParse(txtDITMQTY.Text, out QTY);
                if (QTY > 0)
                    Add(itm, QTY, type);
            }
        }
        /// <summary>
        /// Single steps move by one and never go past MaxMin; double steps jump straight to the
        /// lowest or highest number.
        /// </summary>
        private void Navigate(object sender, EventArgs e)
        {
            int NO = int.Parse(txtTransactionNo.Text);
            Button btn = (Button)sender;
            string s = btn.Tag.ToString().Trim();
            switch (s)
            {
                case "-":
                    if (NO > MaxMin.Min)
                        Fill_Transaction(NO - 1);
                    break;
                case "--":
                    Fill_Transaction(MaxMin.Min);
                    break;
                case "+":
                    if (NO < MaxMin.Max)
                        Fill_Transaction(NO + 1);
                    break;
                case "++":
                    Fill_Transaction(MaxMin.Max);
                    break;
            }
        }
    }
}
