/*
 * Runs the reservation screen: a header record, a list of service lines mirrored row-for-row in
 * the grid, and totals recomputed from that list into the text boxes. Item lookup fills a pending
 * line (ResDTObj), and double-clicking a grid row loads an existing line (ActiveDt, ActiveINX) for
 * a quantity change. Both go through Add_Object_ToList, which rebuilds the grid and totals. FNew
 * or FEdit unlock the groups, and FSave, which needs them unlocked, writes header then lines.
 * Browsing, search and load all go through Display_Reservaation, which reloads hd and dtList from
 * the data layer.
 */
using ZalveRix.CustomControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Reservation
{
    public partial class frmReservation : frmParent
    {
        /// <summary>
        /// E-invoice built by the last new save; FClear resets it to null.
        /// </summary>
        ZATCA.Entity.Invoice E_INV = null;
        Entity.Reservations.cReservationsHD hd = new Entity.Reservations.cReservationsHD();
        /// <summary>
        /// Used only as the lookup key for the detail rows of the displayed reservation.
        /// </summary>
        Entity.Reservations.ReservationsDT dt = new Entity.Reservations.ReservationsDT();
        /// <summary>
        /// Grid row picked for editing; FDelete acts on it and the quantity update path writes it
        /// back at ActiveINX.
        /// </summary>
        Entity.Reservations.ReservationsDT ActiveDt = null;

        Entity.Customer CustomerObj = new Entity.Customer();

        DAL.Reservation.cReservationHD hdDAL = new DAL.Reservation.cReservationHD();
        DAL.Reservation.cReservationDT dtDAL = new DAL.Reservation.cReservationDT();

        /// <summary>
        /// Set to 1 whenever the payment dialog path runs in FSave.
        /// </summary>
        int PaymentMethodID = 0;

        DBL.Tools.cTools TooObj = new DBL.Tools.cTools();

        List<Entity.Reservations.ReservationsDT> dtList = new List<Entity.Reservations.ReservationsDT>();
        
        /// <summary>
        /// Results of Calcolate_Total, kept so FSave can copy them into the header without
        /// re-reading the text boxes.
        /// </summary>
        decimal _Total = 0;
        decimal Discount = 0;
        decimal Paid = 0;
        decimal VATLN = 0;
        decimal _Net = 0;
        decimal DiscAmount = 0;
        /// <summary>
        /// Index into dtList of ActiveDt, matching the grid row index because Prepare_DG adds rows
        /// in list order; -1 when no row is being edited.
        /// </summary>
        int ActiveINX = -1;

        /// <summary>
        /// Lowest and highest stored reservation numbers, filled by PreMaxMin and FSave and used as
        /// the limits for the browse buttons.
        /// </summary>
        int MaxNo = 0;
        int MinNo = 0;


        public frmReservation()
        {
            InitializeComponent();
            // PreMaxMin points hd at the highest reservation number, so Load then displays the
            // latest reservation.
            PreMaxMin();
            dtCurrent.BackColor = this.BackColor;
            dtDelevery.BackColor = this.BackColor;
        }

        public frmReservation(Entity.Reservations.cReservationsHD hd)
        {
            InitializeComponent();
            // The caller's header replaces the one PreMaxMin just numbered, so Load displays the
            // passed reservation instead of the latest one.
            PreMaxMin();
            this.hd = hd;

        }

        private void frmReservation_Load(object sender, EventArgs e)
        {
            Verify_Permission();
            cmbDisc.Text = DBL.AppSetting.DISCTYPE.ToString();
            // Fields start locked; only FNew or an allowed FEdit unlock them.
            FControl(false);
            Prepare_DG();
            Display_Reservaation();

            Fill_Printer_Settngs();
            dtCurrent.ChangeBackground(this.BackColor);
            DBL.ReservationsTools.Prepare_Rerervtion();

        }

        /// <summary>
        /// Rebuilds every grid row from dtList so grid index i always equals list index i, which
        /// the double-click handler relies on.
        /// </summary>
        private void Prepare_DG()
        {
            if (dg.Rows.Count > 0) dg.Rows.Clear();

            for (int i = 0; i < dtList.Count; i++)
            {
                dg.Rows.Add(1);


                dg["ItemCode", i].Value = dtList[i].ItemCode;
                dg["ItemDesc", i].Value = dtList[i].ItemDesc;
                dg["UnitName", i].Value = dtList[i].ItemUnit;
                dg["ItemPrice", i].Value = dtList[i].ItemPrice;
                dg["ItemQty", i].Value = dtList[i].ItemQty;
                dg["VAT", i].Value = dtList[i].VAT;

            }

            // Calcolate_Total runs after Cal_Remining and rewrites txtRamining, so its figure is
            // the one left on screen.
            Cal_Remining();
            Calcolate_Total();


        }
        public override void FSearch_Items()
        {
            Find_Item();
        }
        public override void FNew()
        {
            FControl(true);
            // Fresh header and line list, so the next save takes the new-reservation path, where
            // Reservation_Earnest is 0.
            hd = new Entity.Reservations.cReservationsHD();
            dtList = new List<Entity.Reservations.ReservationsDT>();
            dtCurrent.CalenderType = cUserCookie.DatType;
            dtCurrent.CurrentDate();
            dtDelevery.Value = DateTime.Now;
            FClear();
        }

        /// <summary>
        /// Two paths: a header with no earnest yet goes through the payment dialog, accounting note
        /// and e-invoice. A header that already has one is saved as a modification, with the dialog
        /// skipped and Status forced true.
        /// </summary>
        public override async void FSave()
        {
            // gbServices is enabled only after FNew or FEdit, so a displayed, locked reservation
            // cannot be saved again.
            if (FValidate() && gbServices.Enabled)
            {

                bool isModifiy = false;
                Printing.frmPaymentInfo obj = new Printing.frmPaymentInfo();


                if (hd.Reservation_Earnest == 0)
                {
                    obj.Total = _Total;
                    obj.VAT = VATLN;
                    obj.ShowDialog();

                    PaymentMethodID = 1;
                    // The dialog's figures overwrite the totals boxes; writing txtPaid also fires
                    // Cal_Remining through its TextChanged handler.
                    txtDiscount.Text = obj.DiscountValue.ToString("n2");
                    txtVAT.Text = obj.VAT.ToString("n2");
                    txtNet.Text = obj.Net.ToString("n2");
                    txtPaid.Text = obj.Paid.ToString("n2");
                    hd.Reservation_Discount = obj.DiscountValue;

                    hd.Cash_Amount = obj.Cash;
                    hd.Card_Amount = obj.Card;
                }
                else {
                    isModifiy = true;
                    obj.Status = true;
                }

                if (obj.Status)
                {
                    // Recalculated after the dialog wrote txtDiscount, so DiscAmount now reflects
                    // the discount entered there.
                    Calcolate_Total();
                    hd.Reservation_No = int.Parse(txtReservationNo.Text);
                    hd.Reservation_Date = dtCurrent.GetDate();
                    hd.Reservation_Delivery = dtDelevery.Value;
                    hd.Reservation_Note = txtNote.Text;
                    hd.Reservation_Total = _Total;
                    hd.Customer = CustomerObj;
                    hd.DISC_TYPE = DBL.AppSetting.DISCTYPE;
                    hd.VATLIN = VATLN;
                    // Stored amount excludes VAT: total 250 with discount 25 gives 225.
                    hd.Reservation_Amount = _Total - DiscAmount;
                    // On the modification path this is whatever txtPaid shows, which
                    // Display_Reservaation loaded from the stored earnest.
                    hd.Reservation_Earnest =decimal.Parse(txtPaid.Text);
                    hd.User_ID = cUserCookie.UserObj.ID;

                    // Header is written before the lines because every line is stamped with
                    // hd.Reservation_No below.
                    hdDAL.PReservationHD(hd);

                    for (int i = 0; i < dtList.Count; i++)
                    {
                        dtList[i].Reservation_No = hd.Reservation_No;
                        // Line numbers are renumbered 1..n on every save, so they stay contiguous
                        // after deletions; the returned ID marks the line as stored for FDelete.
                        dtList[i].LNNO = i + 1;
                        dtList[i].ID = dtDAL.PReservationDT(dtList[i]);



                    }
                    // Accounting note and e-invoice are produced only for a first save, never for
                    // a modification.
                    if (!isModifiy)
                    {
                        Create_Daiy_Note();

                        Entity.TransactionsHD _HD = new DBL.ZATCA.EInvoice().getObject(hd);
                        List<Entity.TransactionDT> _dts = new DBL.ZATCA.EInvoice().getList(dtList);

                        E_INV = new DBL.ZATCA.EInvoice().Create(_HD, _dts, null, CustomerObj);

                    }
                   
                    // Refreshes the browse range to include a newly saved number; hd keeps the
                    // number saved, which a print of it carries.
                    hdDAL.getMaxMin(out MinNo, out MaxNo);
                    FControl(false);

                    DBL.User_Message.Show("تمت العملية بنجاح");

                }
            }
        }

        public override void FDelete()
        {
            if (ActiveDt != null)
            {
                // Only lines with a positive ID exist in storage; unsaved lines are just dropped
                // from the list.
                if( ActiveDt.ID >0)  dtDAL.Delete(ActiveDt);

                dtList.Remove(ActiveDt);

                Clear_Item_Object();
                // Clear_Item_Object leaves a blank object here, so it is nulled to keep a second
                // delete from acting on it.
                ActiveDt = null;

                Prepare_DG();

            }
        }

        public override void FEdit()
        {
            if (hd.Reservation_No > 0)
            {
                // Only status 0 can be reopened; statuses 1 and 2 are the ones
                // Display_Reservaation labels, and they get a warning.
                if (hd.Reservation_Status==0) FControl(true);
                else DBL.User_Message.Show("عفواً، لا يمكن تعديل حجز مغلق", icon: DBL.ToastV2.ToastType.warning);
            }

        }

        DBL.Printing.Reservations.cPrintInvoice ReservationDoc;

        public override void FPrint()
        {
            // ReservationDoc is set only when Fill_Printer_Settngs found a matching printer setup;
            // otherwise the thermal printer class is used.
            if (ReservationDoc != null)
            {
                // An empty discount box prints as zero discount instead of failing in
                // decimal.Parse.
                if (txtDiscount.Text.Trim() != "")
                    ReservationDoc.TDisc = decimal.Parse(txtDiscount.Text);
                else
                    ReservationDoc.TDisc = 0;

                ReservationDoc.TrHD = hd;
                ReservationDoc.TrDt = dtList;

                ReservationDoc.Print(dtList);
            }
            else
            {
                DBL.Printing.Reservations.Thermal c = new DBL.Printing.Reservations.Thermal();
                
                    c.TrHD = hd;
                    c.TrDt = dtList;

                c.Print(dtList);

            }
        }

     

        public override void FSearch()
        {
            frmSearch searc = new frmSearch();
            searc.ShowDialog();
            // The search dialog leaves Reservation_NO at 0 or less when nothing was chosen.
            if (searc.Reservation_NO > 0)
            {
                hd.Reservation_No = searc.Reservation_NO;

                Display_Reservaation();
                FControl(false);
            }
        }

        private void FClear()
        {
            CustomerObj = new Entity.Customer();
            txtCustomerName.Text = "";
            txtMobile.Text = "";
            txtNote.Text = "";
            // The number shown for a new reservation comes from the data layer and is parsed back
            // into the header on save.
            txtReservationNo.Text = hdDAL.NewReservationNo().ToString();
            dtList = new List<Entity.Reservations.ReservationsDT>();
            Clear_Item_Object();
            if (dg.Rows.Count > 0) dg.Rows.Clear();
            txtPaid.Text = "00";
            txtTotal.Text = "00";
            txtDiscount.Text = "00";
            txtNet.Text = "00";
            txtRamining.Text = "00";
            txtVAT.Text = "00";
            E_INV = null;
            gbStatus.Visible = false;
        }

        /// <summary>
        /// One switch for edit mode; the grid turns read-only whenever the groups are disabled.
        /// </summary>
        private void FControl(bool Status)
        {
            gbCustomers.Enabled = Status;
            gbFinishing.Enabled = Status;
            gbServices.Enabled = Status;
            gbTotals.Enabled = Status;
            gbPaid.Enabled = Status;
            dg.ReadOnly = !Status;

        }

        /// <summary>
        /// Both working line objects are replaced with blank ones, and Add_Object_ToList then tells
        /// them apart by ItemQty.
        /// </summary>
        private void Clear_Item_Object()
        {
            ActiveDt = new Entity.Reservations.ReservationsDT();
            ResDTObj = new Entity.Reservations.ReservationsDT();
            ActiveINX = -1;
            txtCode.Text = "";
            txtDesc.Text = "";
            txtQty.Text = "";
            txtPrice.Text = "";
            txtCode.Focus();
        }

        /// <summary>
        /// Line sum: price 100 × qty 2 plus 50 × 1 gives 250. If getDiscAmount returned 25 and
        /// getVATAMT returned 33.75, net is 225 + 33.75 = 258.75. With 100 paid, remaining is
        /// 258.75 − 100 = 158.75.
        /// </summary>
        private void Calcolate_Total()
        {
            _Total = 0;

            Discount = 0;
            Paid = 0;
            VATLN = 0;
            DiscAmount = 0;

            // TryParse leaves Paid and Discount at 0 when the boxes hold non-numeric text.
            decimal.TryParse(txtPaid.Text, out Paid);
            decimal.TryParse(txtDiscount.Text, out Discount);

            foreach (Entity.Reservations.ReservationsDT t in dtList)
            {

                decimal _price = t.ItemPrice;
                decimal _qty = t.ItemQty;

                _Total += _price * _qty;
                // This per-line VAT sum is replaced below by VAT computed on the discounted total.
                VATLN += t.ItemQty * t.VAT;

            }

            txtTotal.Text = _Total.ToString("n");

            // An empty discount-type box falls back to the application setting so char.Parse does
            // not fail.
            if (cmbDisc.Text.Trim() == "") cmbDisc.Text = DBL.AppSetting.DISCTYPE.ToString();

            DiscAmount = DBL.InvoiceTools.getDiscAmount(char.Parse(cmbDisc.Text), _Total, Discount);

            VATLN = DBL.VAT.getVATAMT(_Total - DiscAmount);
            txtVAT.Text = VATLN.ToString("n");

            _Net = (_Total - DiscAmount) + VATLN;
            txtNet.Text = _Net.ToString("n");


            txtRamining.Text = (_Total - (DiscAmount + Paid) + VATLN).ToString("n");


        }

        /// <summary>
        /// Looks the typed code up and prepares a pending line with quantity 1; an unknown code
        /// leaves the boxes and ResDTObj as they were.
        /// </summary>
        private void Fill_Object_Info()
        {

            DAL.Item I = new DAL.Item();
            Entity.item t = new Entity.item();
            t.ItemCode = txtCode.Text;
            t = I.ItemQuery(t);

            if (t != null && t.ID > 0)
            {
                Entity.Reservations.ReservationsDT _d = new Entity.Reservations.ReservationsDT();
                _d.ID = 0;
                _d.ItemCode = t.ItemCode;
                _d.ItemDesc = t.ItemDescription;
                _d.ItemQty = 1;

                // Stored prices exclude VAT: when sales prices include VAT, getPriceBeforeVAT
                // removes it first.
                if (!DBL.AppSetting.SalesPriceIncVAT)
                    _d.ItemPrice = t.SalesPrice;
                else
                    _d.ItemPrice = DBL.VAT.getPriceBeforeVAT(t.SalesPrice);

                _d.VAT = DBL.VAT.getVATPER(t);
                _d.ItemUnit = t.UnitName;
                _d.ItemNote = "";

                ResDTObj = _d;

                txtCode.Text = _d.ItemCode;
                txtDesc.Text = _d.ItemDesc;
                txtQty.Text = "1";
                // The box shows getPrice's figure, which can differ from the stored pre-VAT
                // ItemPrice.
                txtPrice.Text = DBL.VAT.getPrice(t).ToString("n");
                txtUnit.Text = _d.ItemUnit;

                txtQty.Focus();

            }
         

        }

        /// <summary>
        /// A pending looked-up line with quantity above zero is appended; otherwise the edited grid
        /// line at ActiveINX gets the new quantity.
        /// </summary>
        private void Add_Object_ToList()
        {
            try
            {
                if (ResDTObj != null && ResDTObj.ItemQty > 0)
                {
                    // A non-numeric quantity throws here, the catch below swallows it, and nothing
                    // is added or cleared.
                    ResDTObj.ItemQty = decimal.Parse(txtQty.Text);
                    dtList.Add(ResDTObj);
                }
                else
                {
                    ActiveDt.ItemQty = decimal.Parse(txtQty.Text);
                    // With ActiveINX still -1 this indexer throws, and the catch makes the click
                    // do nothing.
                    dtList[ActiveINX] = ActiveDt;
                }
                Clear_Item_Object();
                Prepare_DG();
                Calcolate_Total();
            }
            catch
            {
            }
        }
        private void Fill_Customer_Info()
        {
            if (CustomerObj != null && CustomerObj.Customer_ID > 0)
            {
                txtCustomerName.Text = CustomerObj.Customer_Name;
                txtMobile.Text = CustomerObj.Customer_Mobile;
            }
        }

   

        /// <summary>
        /// getMaxMin fills both limits as out parameters; when no reservation exists MaxNo stays 0 and
        /// hd keeps its number.
        /// </summary>
        private void PreMaxMin()
        {
            hdDAL.getMaxMin(out MinNo, out MaxNo);

            if (MaxNo > 0)
                hd.Reservation_No = MaxNo;

        }

        /// <summary>
        /// Shared click handler for the toolbar buttons, whose Tag strings identify the action to
        /// the base class handler.
        /// </summary>
        private void Do(object sender, EventArgs e)
        {
            Form_Operation(sender, e);
        }
        private void frmReservation_KeyDown(object sender, KeyEventArgs e)
        {
            Form_KeyDown(sender, e);
        }

        private void btnNewCustomer_Click(object sender, EventArgs e)
        {
            Customers.frmCustomers c = new Customers.frmCustomers();
            c.ShowDialog();
            if (c.CustomerObj != null && c.CustomerObj.Customer_ID > 0)
            {
                CustomerObj = c.CustomerObj;
                Fill_Customer_Info();
            }
        }

        private void btnFindCustomer_Click(object sender, EventArgs e)
        {
            Customers.frmSearch c = new Customers.frmSearch();
            c.ShowDialog();
            if (c.Customer != null && c.Customer.Customer_ID > 0)
            {
                CustomerObj = c.Customer;
                Fill_Customer_Info();
            }
        }

        private void btnAddItems_Click(object sender, EventArgs e)
        {
            Add_Object_ToList();
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Fill_Object_Info();
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
            Fill_Object_Info();
        }

        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Add_Object_ToList();
        }

        

        private void dgTransactionDetails_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Rows can be picked only in edit mode, using gbCustomers.Enabled as the flag.
                if (gbCustomers.Enabled)
                {
                    ActiveINX = dg.CurrentCell.RowIndex;
                    ActiveDt = dtList[dg.CurrentCell.RowIndex];
                    txtCode.Text = ActiveDt.ItemCode;
                    txtDesc.Text = ActiveDt.ItemDesc;
                    txtPrice.Text = DBL.VAT.getPrice(ActiveDt).ToString("n");
                    txtQty.Text = ActiveDt.ItemQty.ToString();

                    txtQty.Focus();
                    txtQty.SelectAll();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Steps by button Tag within MinNo..MaxNo. With MinNo 3 and MaxNo 10, "+" at 10 stays at
        /// 10, "-" at 5 goes to 4, and "--" jumps to 3.
        /// </summary>
        private void Browse_Reservations(object sender, EventArgs e)
        {
            if (hd != null)
            {
                string TagValue = ((Button)sender).Tag.ToString().Trim();

                switch (TagValue)
                {

                    case "+":
                        if (hd.Reservation_No < MaxNo)
                            hd.Reservation_No += 1;
                        break;
                    case "-":
                        if (hd.Reservation_No > MinNo)
                            hd.Reservation_No -= 1;
                        break;
                    case "++":
                        hd.Reservation_No = MaxNo;
                        break;
                    case "--":
                        hd.Reservation_No = MinNo;
                        break;

                }
                Display_Reservaation();

                FControl(false);
            }

        }

        private void Display_Reservaation()
        {
            // Find replaces hd when the number is stored; otherwise hd keeps the number tried, so
            // browsing goes on past it, and the screen is left unchanged.
            Entity.Reservations.cReservationsHD found = hdDAL.Find(hd);
            if (found != null && found.Reservation_No > 0)
            {
                hd = found;
                txtReservationNo.Text = hd.Reservation_No.ToString();
                dtCurrent.CalenderType = cUserCookie.DatType;
                dtCurrent.Display(hd.Reservation_Date);
                dtDelevery.Value = hd.Reservation_Delivery;
                txtNote.Text = hd.Reservation_Note;

                CustomerObj =hd.Customer;
                Fill_Customer_Info();
                
                // Stored totals are shown raw, but Prepare_DG at the end recalculates and
                // reformats them from the loaded lines.
                txtTotal.Text = hd.Reservation_Total.ToString();
                txtDiscount.Text = hd.Reservation_Discount.ToString();

                cmbDisc.Text = hd.DISC_TYPE.ToString();

                txtVAT.Text = hd.VATLIN.ToString();

                txtPaid.Text = hd.Reservation_Earnest.ToString();

                dt.Reservation_No = hd.Reservation_No;

                switch (hd.Reservation_Status)
                {
                    case 1:
                        gbStatus.Visible = true;
                        lblStatus.Text = "تم التسليم";
                        lblStatus.BackColor= Color.LightGreen;
                        break;
                    case 2:
                        gbStatus.Visible = true;
                        lblStatus.BackColor = Color.Red;
                        lblStatus.Text = "ملغـــــي";
                        break;

                    default:
                        gbStatus.Visible = false;
                        break;
                }

                // dt now carries this reservation's number and serves as the filter for its lines.
                dtList = dtDAL.find(dt);
                // A line picked from the reservation shown before is dropped with it.
                Clear_Item_Object();
                Prepare_DG();

            }



        }

        /// <summary>
        /// Remaining equals net minus paid from the current box texts; unparsable text counts as 0,
        /// so net 258.75 with paid 100 gives 158.75.
        /// </summary>
        private void Cal_Remining()
        {
            decimal _paid = 0;
            decimal _net = 0;

            decimal.TryParse(txtPaid.Text, out _paid);
            decimal.TryParse(txtNet.Text, out _net);

            txtRamining.Text = (_net - _paid).ToString();
        }


        private void txtPaid_TextChanged(object sender, EventArgs e)
        {
            Cal_Remining();
        }

        private void txtPaid_Leave(object sender, EventArgs e)
        {
            Cal_Remining();
        }

        /// <summary>
        /// Books the reservation's accounting entry from session values; the VAT account is looked
        /// up from the VATACC setting.
        /// </summary>
        private void Create_Daiy_Note()
        {
            DBL.Accounting.Notes NotesDBL = new DBL.Accounting.Notes();
            NotesDBL.Company_No = cUserCookie.componyInfo.Company_No;
            // Shift number is always 1 here, while shiftDAY comes from the session.
            NotesDBL.shift = 1;
            NotesDBL.shiftDAY = cUserCookie.shiftDAY;
            NotesDBL.MCNO = cUserCookie.MCNO;
            NotesDBL.UserInfo = cUserCookie.UserObj;
            NotesDBL.ISSYEAR = cUserCookie.Year;
            NotesDBL.VAT_ACC_ID = new DAL.Accounting.Accounts().getAccount(DBL.AppSetting.VATACC, false).Account_ID;

            NotesDBL.Create_Reservation_Note(hd, true);
        }

        /// <summary>
        /// Pending line from an item lookup, checked before ActiveDt by Add_Object_ToList and
        /// ChangePrice.
        /// </summary>
        Entity.Reservations.ReservationsDT ResDTObj = new Entity.Reservations.ReservationsDT();
        private void gbServices_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Price entered in the calculator dialog is treated as pre-VAT. Its VAT amount is stored
        /// alongside, and the box shows both added together; a price of 0 or less changes nothing.
        /// </summary>
        private void ChangePrice(object sender, EventArgs e)
        {
            ZalveRix.Transactions.frmCalSalesPrice p = new ZalveRix.Transactions.frmCalSalesPrice();
            p.ShowDialog();

            if (p.PRICE > 0)
            {
                decimal _Price = 0;
                // The pending looked-up line takes priority; otherwise the price goes to the row
                // being edited.
                if (ResDTObj != null && ResDTObj.ItemQty > 0)
                {
                    ResDTObj.ItemPrice = p.PRICE;
                    ResDTObj.VAT = DBL.VAT.getVATAMT(p.PRICE);
                    _Price = ResDTObj.ItemPrice + ResDTObj.VAT;
                }
                else
                if (ActiveDt != null && ActiveDt.ItemCode != "")
                {
                    ActiveDt.ItemPrice = p.PRICE;
                    ActiveDt.VAT = DBL.VAT.getVATAMT(p.PRICE);
                    _Price = ActiveDt.ItemPrice + ActiveDt.VAT;

                }

                txtPrice.Text = _Price.ToString("n");
            }


        }

        private void gbTotals_Enter(object sender, EventArgs e)
        {

        }

        private void txtNote_TextChanged(object sender, EventArgs e)
        {

        }


        private void Find_Item()
        {

            ZalveRix.Items.cMessenger Msg = new ZalveRix.Items.cMessenger();
            ZalveRix.Items.frmItemSearch s = new ZalveRix.Items.frmItemSearch(ref Msg, 1);
            s.ShowDialog();


            // The search form fills Msg through the reference; an empty code means no item was
            // picked.
            if (Msg.Item_Code != "")
            {
                txtCode.Text = Msg.Item_Code;

                Fill_Object_Info();
            }
        }

        Entity.Printing.cPrinterSettings PrinterSettings = new Entity.Printing.cPrinterSettings();
        DBL.Printing.cPrinterSettings PrinterDBL = new DBL.Printing.cPrinterSettings();

        private void Fill_Printer_Settngs()
        {
            // Printer setup is looked up by this document type ID and the current PC's ID.
            PrinterSettings.PrDcTyID = 6;
            PrinterSettings.PCID = cUserCookie.PCID;
            PrinterDBL.SettObj = PrinterSettings;

            if (PrinterDBL.Fill_Printer_Settngs() != null)
            {
                // A non-null result must be a cPrintInvoice, and name and copies are copied from
                // the settings object given to PrinterDBL.
                ReservationDoc = (DBL.Printing.Reservations.cPrintInvoice)PrinterDBL.Fill_Printer_Settngs();
                ReservationDoc.PrinterName = PrinterSettings.PrinterName;
                ReservationDoc.copies = PrinterSettings.copies;
            }

        }

        /// <summary>
        /// Adds up failure counts from each check; any nonzero total blocks the save.
        /// </summary>
        private bool FValidate()
        {
            int b = 0;

            b += TooObj.Validate_Control(txtCustomerName);
            b += TooObj.Validate_Control(txtTotal);
            b += dtCurrent.Validate();

            decimal _Tot = 0;
            // A zero or unparsable total counts as an empty reservation and adds one failure.
            decimal.TryParse(txtTotal.Text, out _Tot);
            if (_Tot == 0)
            {
                b++;
                DBL.User_Message.Show("لا يمكن حفظ حجز فارغ", icon: DBL.ToastV2.ToastType.warning);
            }

            if (b == 0)
                return true;
            else
                return false;

        }
    }
}
