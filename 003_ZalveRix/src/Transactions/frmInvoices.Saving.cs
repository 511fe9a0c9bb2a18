/*
 * Saves an invoice from the form and handles the form's smaller commands. ISave recalculates
 * totals and copies the form into the header object hdObj. It then opens the payment dialog, and
 * only when that dialog reports save or post does it write the header, delete removed lines and
 * log the action. AddTransactionDetails reads Transaction_ID and hdObj values that ISave assigns,
 * so its lines carry the header's ID and number only after ISave has run. It saves every grid line
 * in one transaction scope and then posts through Posting_Change. The remaining handlers recompute
 * grid VAT, change a line's unit, pick suppliers, salesmen and warehouses, or pass the call to
 * other helpers.
 */
using DBL;
using DBL.Printing.Invoice;
using Entity;
using Entity.Extra.Optical;
using ZalveRix.GUI;
using ZalveRix.GUI.Items;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Transactions;
using System.Windows.Forms;
using AppSetting = DBL.AppSetting;

namespace ZalveRix.Transactions
  {
  public partial class frmInvoices : BaseForm
    {
    /// <summary>
    /// Returns true only when the dialog asked to save or post and the header save returned a
    /// positive ID. PostState reports whether that dialog chose posting.
    /// </summary>
    bool ISave(out bool PostState)
      {
      bool R = false;

      PostState = false;
      // Runs first so that Total_Invoice and Net_Invoice hold current values before they are
      // copied into the header.
      Calc_Total();
      hdObj.Transaction_ID = Transaction_ID;
      hdObj.Transaction_Total = Total_Invoice;
      hdObj.Transaction_Amount = Net_Invoice;
      // When PCNGDT is off and the invoice type is a VAT transaction, the date control is reset to
      // the current date before it is read below.
      if (!DBL.AppSetting.PCNGDT && DBL.VAT.ISVATTransaction(Invoice_Type_ID))
        dtDate.CurrentDate();


      hdObj.Transaction_Dates = dtDate.getDateAsInt();
      hdObj.Tim = dtDate.getTimeByFormat(AppSetting.TimFT);
      hdObj.issyear = cUserCookie.Year;

      // A new invoice has Transaction_ID 0 and takes the next number from the data layer. An
      // existing invoice keeps the number shown in txtTransactionNo, and int.Parse throws if that
      // box is empty.
      if (Transaction_ID == 0)
        {

        hdObj.Transaction_No = hdDAL.getNewTransactionNO(hdObj);
        // Lets the first invoice start at a configured number. If the data layer returns 1 and
        // InvoiceNo is 500, the invoice becomes number 500.
        if (hdObj.Transaction_No == 1 && InvoiceNo > 1) hdObj.Transaction_No = InvoiceNo;
        txtTransactionNo.Text = hdObj.Transaction_No.ToString();


        }
      else
        hdObj.Transaction_No = int.Parse(txtTransactionNo.Text);

      hdObj.VATLIN = VATLIN;
      decimal net = decimal.Parse(txtNet.Text);
      frmSaveInvocie2 frm = new frmSaveInvocie2();
      frm.txtTotal.Text = txtTotalWithVAT.Text;
      frm.movmnt = Invoice_Type_ID;
      frm.Cr_Account_ID = Cr_Ac_ID;
      frm.ShowDialog();

      // The dialog's choice is kept in IsPosted, but the header is saved unposted. Posting is
      // applied later by Posting_Change.
      IsPosted = frm.Post_State;
      hdObj.IsPosted = false;
      // The payment amounts are written back to both the text boxes and the header even when the
      // dialog is cancelled.
      txtCASHAMT.Text = frm.CASHAMT.ToString("n");
      txtCARDAMT.Text = frm.CARDAMT.ToString("n");
      txtTransferAMT.Text = frm.Transfare.ToString("n");
      hdObj.Cash_Amount = frm.CASHAMT;
      hdObj.Card_Amount = frm.CARDAMT;
      hdObj.Transfare_Amount = frm.Transfare;
      hdObj.Transfare_Ref = frm.Transfare_Ref;
      txtTransferAMT.Tag = frm.Transfare_Ref;
      if (frm.ActiveBankDevice != null && frm.ActiveBankDevice.AccID > 0)
        hdObj.BankDevAccID = frm.ActiveBankDevice.AccID;
      else
        hdObj.BankDevAccID = 0;
      // If the dialog selected an account other than the current credit account, the form switches
      // to it and refreshes the account ID from the new account number.
      if (frm.Selectable_Account != null && frm.Selectable_Account.Account_ID != Cr_Ac_ID)
        {
        Cr_Ac_ID = frm.Cr_Account_ID;
        txtACNo.Text = frm.Selectable_Account.Account_Number.ToString();
        GetAccountID();

        }
      hdObj.PAID = frm.PAID;
      char DiscTypeInVlauestr = ' ';
      char.TryParse(cmbDiscType.Text.Trim(), out DiscTypeInVlauestr);
      if (DiscTypeInVlauestr == ' ') DiscTypeInVlauestr = '=';
      decimal VlauestrInValue = 0;
      decimal.TryParse(txtDiscount.Text, out VlauestrInValue);

      hdObj.Transaction_Discount = VlauestrInValue;
      hdObj.DISCTYPE = DiscTypeInVlauestr;

      // An empty salesman code clears the salesman. A non-numeric code makes int.Parse throw.
      if (txtSALCODE.Text.Trim() != "")
        {
        hdObj.SALCODE = int.Parse(txtSALCODE.Text);
        hdObj.SALNAME = txtSALNAME.Text.Trim();
        }
      else
        {
        hdObj.SALCODE = 0;
        hdObj.SALNAME = "";
        }

      // Nothing is persisted unless the dialog chose save or post. In that case R stays false.
      if ((frm.Post_State || frm.Save_State))
        {
        // Lines removed in the grid were queued by ID in Stack4Delete. They are deleted before the
        // header save, and the list is reset so no ID is deleted twice.
        foreach (int item in Stack4Delete)
          dtDAL.Delete(new TransactionDT() { ID = item });

        Stack4Delete = new List<int>();
        int Auditing_Action_ID = 2;

        // Action 2 is logged for a new invoice and action 3 for an edit of an existing one.
        if (Transaction_ID == 0) Auditing_Action_ID = 2; else Auditing_Action_ID = 3;


        hdObj.Cr_Account_ID = Cr_Ac_ID;
        hdObj.Dt_Account_ID = Db_Ac_ID;
        hdObj.Transaction_Title = txtTitle.Text.Trim();
        hdObj.User_ID = cUserCookie.UserObj.ID;
        // Customer and supplier IDs are assigned only when an object with a positive ID is
        // present. Otherwise the header keeps whatever value it already had.
        if ((CustomerObj != null) && CustomerObj.Customer_ID > 0) hdObj.Customer_ID = CustomerObj.Customer_ID;
        if ((SupplierObj != null) && SupplierObj.ID > 0) hdObj.supplier_id = SupplierObj.ID;

        hdObj.Tr_Note = "";

        hdObj.yorref = txtYorref.Text.Trim();
        hdObj.ourref = txtOurref.Text.Trim();

        hdObj.shiftDAY = cUserCookie.shiftDAY;
        hdObj.shift = cUserCookie.Shift;

        // The signature is taken at this point, so fields assigned further down (VATNO, GLN, TAX1,
        // UUID and others) are set only after it is computed.
        hdObj.digSig = DigSig.getDigitalSigniture(hdObj);

        if (SupplierObj != null)
          {
          hdObj.VATNO = SupplierObj.VATNO;
          hdObj.VATNAME = SupplierObj.SupplierName;
          }
        // The customer's GLN takes priority, and the supplier's is used only when there is no
        // valid customer.
        if ((CustomerObj != null) && CustomerObj.Customer_ID > 0) hdObj.GLN = CustomerObj.GLN; else if (SupplierObj != null) hdObj.GLN = SupplierObj.GLN;
        // The TAX1 rate is stored only when the lines carry a positive TAX1 total. Otherwise both
        // rate and amount are zeroed.
        if (_TAX1LINS > 0)
          {
          hdObj.TAX1 = TAX.get().Percentage;
          hdObj.TAX1AMT = _TAX1LINS;
          }
        else
          {
          hdObj.TAX1 = 0;
          hdObj.TAX1AMT = 0;
          }

        hdObj.VATAMT = VATABLEAMT;

        char InvType = ' ';
        if (InvoiceTools.ISVATTRANSACTION(hd.Operation_ID))
          {
          char.TryParse(btnVATINVTYPE.Tag.ToString(), out InvType);
          hdObj.InvType = InvType;
          }

        // A UUID is generated only once, so re-saving the same header object keeps its identifier.
        if (hdObj.UUID == null) hdObj.UUID = Guid.NewGuid().ToString();

        hdObj.Prescription = txtPrescription.Text;

        if (_CarObj != null && _CarObj.CarID > 0)
          hdObj.CarID = _CarObj.CarID;

        if (_DriverObj != null && _DriverObj.DriverID > 0)
          hdObj.DriverID = _DriverObj.DriverID;


        // Save returns the header ID, which becomes the form's Transaction_ID. Lines and notes
        // saved afterwards refer to this value.
        Transaction_ID = hdDAL.Save(hdObj);

        // For an invoice loaded from a quotation, ourref is parsed as the quotation number and
        // passed with 13 to Fill_OurRef. A non-numeric ourref passes 0.
        if (FromQutations)
          {
          int RefNo = 0;
          int.TryParse(hdObj.ourref, out RefNo);
          hdDAL.Fill_OurRef(13, RefNo, hdObj.issyear, hdObj.Transaction_No.ToString());
          }

        UserLogs UserDeviceObj = new UserLogs
          {
          UserID = cUserCookie.UserObj.ID,
          MCNO = cUserCookie.MCNO,
          Action_ID = Auditing_Action_ID,
          Form_Title = lblInvoiceType.Text,
          LogNote = hd.Transaction_No.ToString()
          };

        UserLog.Create(UserDeviceObj);

        // For a posted invoice of type 7 with nothing typed in txtPaid, the dialog's cash and card
        // amounts become an automatic receipt note. Paid and balance are then updated. With a
        // total of 115, cash 100 and card 15, paid shows 115 and balance 0.
        if (frm.Post_State && Invoice_Type_ID == 7)
          {
          decimal ExtPaid = 0;
          decimal br = 0;
          decimal.TryParse(txtPaid.Text, out ExtPaid);




          if (ExtPaid == 0 && (frm.CASHAMT + frm.CARDAMT) > 0)
            {
            Create_Note(Transaction_ID, frm.CASHAMT, frm.CARDAMT);
            txtPaid.Text = ((frm.CASHAMT + frm.CARDAMT)).ToString("0.#");
            decimal.TryParse(txtTotalWithVAT.Text, out br);
            txtBalance.Text = (br - (frm.CASHAMT + frm.CARDAMT)).ToString("0.#");
            }


          }
        // A positive ID means the header was stored. Only then are max/min numbers refreshed and
        // success returned.
        if (Transaction_ID > 0)
          {
          UpdateMaxMinTransaction();
          R = true;
          PostState = frm.Post_State;

          }
        else
          {
          PostState = false;
          R = false;
          }
        }



      return R;
      }

    /// <summary>
    /// Builds TrDts from the grid and saves them under the current Transaction_ID. It returns false
    /// without saving anything if any row fails to parse, because saving starts only after the
    /// loop.
    /// </summary>
    private bool AddTransactionDetails(bool PostState)
      {
      // The list is rebuilt on every call, so a retry does not duplicate lines.
      TrDts = new List<TransactionDT>();

      decimal QtyPriceTotal = 0;
      for (int rowID = 0; rowID < dgTransactionDetails.Rows.Count; rowID++)
        {

        // Rows with no item ID, such as the grid's empty new row, are skipped.
        if (dgTransactionDetails["Item_ID", rowID].Value != null
        &&
        dgTransactionDetails["Item_ID", rowID].Value.ToString() != ""
        )
          {
          TransactionDT trDT = new TransactionDT();



          try
            {
            // A line with no stored ID gets 0 and is treated as new. Otherwise it keeps its
            // existing ID.
            if (dgTransactionDetails["Tra_ID", rowID].Value == null || dgTransactionDetails["Tra_ID", rowID].Value == "") trDT.ID = 0;
            else trDT.ID = int.Parse(dgTransactionDetails["Tra_ID", rowID].Value.ToString());

            // The line number is the grid position plus one, so a skipped empty row still uses up
            // a number.
            trDT.INVLN = rowID + 1;
            trDT.Item_ID = int.Parse(dgTransactionDetails["Item_ID", rowID].Value.ToString());
            trDT.Item_Code = dgTransactionDetails["Item_Code", rowID].Value.ToString();
            trDT.ItemDescription = dgTransactionDetails["Description", rowID].Value.ToString();
            trDT.UnitName = dgTransactionDetails["UnitName", rowID].Value.ToString();

            QtyPriceTotal = QtyPriceTotal + (decimal.Parse(dgTransactionDetails["Qty", rowID].Value.ToString()) * decimal.Parse(dgTransactionDetails["Price", rowID].Value.ToString()));
            trDT.Item_qty = decimal.Parse(dgTransactionDetails["Qty", rowID].Value.ToString());
            trDT.Item_Price = decimal.Parse(dgTransactionDetails["Price", rowID].Value.ToString()); ;


            // Minimum price is optional and is read only when the cell exists and holds a value.
            if (dgTransactionDetails["MinSalesPrice", rowID] != null && dgTransactionDetails["MinSalesPrice", rowID].Value != null) trDT.Item_Min_Price = decimal.Parse(dgTransactionDetails["MinSalesPrice", rowID].Value.ToString()); ;
            trDT.Unit_Qty = decimal.Parse(dgTransactionDetails["Units", rowID].Value.ToString());
            if (dgTransactionDetails["bonus", rowID].Value != null && dgTransactionDetails["bonus", rowID].Value.ToString() != "")
              trDT.bonus = decimal.Parse(dgTransactionDetails["bonus", rowID].Value.ToString());
            else trDT.bonus = 0;
            if (dgTransactionDetails["itmCost", rowID].Value != null && dgTransactionDetails["itmCost", rowID].Value.ToString().Trim() != "")
              trDT.Item_Cost = decimal.Parse(dgTransactionDetails["itmCost", rowID].Value.ToString());

            else trDT.Item_Cost = 0;
            if (dgTransactionDetails["Note", rowID].Value != null)
              {
              trDT.Item_Note = dgTransactionDetails["Note", rowID].Value.ToString();
              }
            else
              {
              trDT.Item_Note = "";
              }
            decimal VATVAL = 0;
            // The inner try keeps a null VAT cell from failing the whole row. VAT then stays 0.
            try
              {
              decimal.TryParse(dgTransactionDetails["VAT", rowID].Value.ToString(), out VATVAL);
              }
            catch
              {
              }
            trDT.VAT = VATVAL;
            int Expired_V = 0;
            // These cells are read with ToString without a null check, so an empty cell throws and
            // is caught below as a bad row.
            int.TryParse(dgTransactionDetails["Expired", rowID].Value.ToString(), out Expired_V);
            trDT.Expired = Expired_V;
            int WH_NO_V = 0;
            int.TryParse(dgTransactionDetails["WH_NO", rowID].Value.ToString(), out WH_NO_V);
            trDT.WH_NO = WH_NO_V;
            trDT.WH_DESC = dgTransactionDetails["WH_DESC", rowID].Value.ToString();
            decimal TAX1_V = 0;
            decimal TAX1LIN_V = 0;
            decimal.TryParse(dgTransactionDetails["TAX1", rowID].Value.ToString(), out TAX1_V);
            decimal.TryParse(dgTransactionDetails["TAX1LIN", rowID].Value.ToString(), out TAX1LIN_V);
            trDT.TAX1 = TAX1_V;
            trDT.TAX1LIN = TAX1LIN_V;

            if (dgTransactionDetails["Item_SN", rowID].Value != null) trDT.Item_SN = dgTransactionDetails["Item_SN", rowID].Value.ToString(); else trDT.Item_SN = "";
            if (dgTransactionDetails["Item_BN", rowID].Value != null) trDT.Item_BN = dgTransactionDetails["Item_BN", rowID].Value.ToString(); else trDT.Item_BN = "";


            if (dgTransactionDetails["RegisterNO", rowID].Value != null) trDT.RegisterNO = dgTransactionDetails["RegisterNO", rowID].Value.ToString(); else trDT.RegisterNO = "";
            if (Invoice_Type_ID == 31) // a subscription runs from the invoice date for its quantity of days in the line's unit
              {
              trDT.S_Date = dtDate.GetDate().Date;
              // The end date is start plus quantity times unit size in days. A quantity of 2 with
              // a unit of 30 ends 60 days after the invoice date.
              trDT.E_Date = trDT.S_Date.AddDays((double)(trDT.Item_qty * trDT.Unit_Qty));
              }
            TrDts.Add(trDT);
            }
          catch (Exception E)
            {

            // Any parse failure is logged and a message is shown, and the method stops before the
            // transaction scope opens.
            ErrorLog.ErrLog(E.ToString());
            DBL.User_Message.Show("الرجاء التحقق من البيانات", null, ToastV2.ToastType.Defult);
            return false;
            }


          }
        }
      int TransactionDate = dtDate.getDateAsInt();
      bool R = false;
      decimal TotalVAL = 0;
      decimal.TryParse(txtTotal.Text, out TotalVAL);
      QtyPriceTotal = System.Math.Round(QtyPriceTotal, 2);

      decimal VatVall = 0;
      decimal NetVal = 0;
      decimal QtyVal = 0;
      decimal.TryParse(txtNet.Text, out NetVal);
      decimal.TryParse(txtDiscount.Text, out VatVall);
      decimal.TryParse(txtQty.Text, out QtyVal);

      char DiscTypeChar;
      // When the combo text is not exactly one character after trimming, TryParse fails and the
      // discount type falls back to '='.
      if (!char.TryParse(cmbDiscType.Text.Trim(), out DiscTypeChar) || DiscTypeChar == ' ') DiscTypeChar = '=';
      // The discount box value, read into VatVall, is turned into an invoice-level amount
      // according to the type and Total_Invoice.
      decimal DiscAmount = InvoiceTools.getDiscAmount
        (DiscTypeChar, Total_Invoice, VatVall);

      decimal DiscAmountForLine = 0;
      try
        {
        if (QtyVal > 0) DiscAmountForLine = DiscAmount / QtyVal;
        }
      catch
        {
        }

      // All line saves share one ambient transaction. If any Save throws, Complete is never
      // reached, the scope rolls back on dispose and the exception leaves the method.
      using (TransactionScope scope = new TransactionScope())
        {
        DAL.TransactionsDT dt = new DAL.TransactionsDT();
        foreach (TransactionDT rw in TrDts)
          {
          // Each line is stamped with the header's ID, number, operation, date and year that ISave
          // placed on hdObj.
          rw.Transaction_ID = Transaction_ID;
          rw.INVNO = hdObj.Transaction_No;
          rw.Operation_ID = hd.Operation_ID;
          rw.ISSDAT = hdObj.Transaction_Dates;
          rw.ISSYEAR = hdObj.issyear;
          // The per-unit discount is the line's share of the invoice discount. It reduces to price
          // / total × discount, so price 50, total 200 and discount 20 give 5 per unit. Lines are
          // left with 0 when the total, quantity or discount is not positive.
          if (Total_Invoice > 0 && rw.Item_qty > 0 && DiscAmount > 0)
            rw.Item_Discount = rw.Item_qty * rw.Item_Price / Total_Invoice * DiscAmount / rw.Item_qty; else rw.Item_Discount = 0;

          dt.Save(rw);
          }

        scope.Complete();
        R = true;
        }

      // Only after the lines commit is the edit list cleared and the posting state applied.
      if (R)
        {
        Stack4Edit = new List<int>();
        Posting_Change(Transaction_ID, PostState, cUserCookie.Lang);
        }
      return R;
      }
    /// <summary>
    /// Creates a posted receipt note (operation 5, book 1) for the cash and card paid against
    /// invoice ID, then logs its creation.
    /// </summary>
    private void Create_Note(int ID, decimal CASHAMT, decimal CARDAMT)
      {
      int Operation_ID = 5;
      int book = 1;
      Entity.TransactionsHD hd = new Entity.TransactionsHD();
      // The note's number is the current maximum for this year, operation 5, book 1, machine and
      // company, plus one.
      Entity.MaxMin maxmin = hdDAL.getMaxMin(cUserCookie.Year, Operation_ID, 1, cUserCookie.MCNO, cUserCookie.componyInfo.Company_No);
      hd.Transaction_Dates = cUserCookie.CurrDate;
      hd.Tim = DateTime.Now.ToString(DBL.AppSetting.TimFT);
      hd.issyear = cUserCookie.Year;
      hd.Book_ID = book;
      hd.Operation_ID = Operation_ID;
      hd.Transaction_No = maxmin.Max + 1;
      hd.Transaction_Title = "مقدم فاتورة رقم " + txtTransactionNo.Text.Trim();
      hd.Transaction_Amount = CASHAMT + CARDAMT;
      hd.Tr_Note = "";


      // Money is credited to the configured cash box account and debited to the invoice's credit
      // account Cr_Ac_ID.
      hd.Cr_Account_ID = DBL.AppSetting.BOXACC.Account_ID;
      hd.Dt_Account_ID = Cr_Ac_ID;
      
      if (txtSALCODE.Text != "") { hd.SALCODE = int.Parse(txtSALCODE.Text); hd.SALNAME = txtSALNAME.Text; }
      // حركات العملاء تتحفظ في الفاتورة سند القبض والسداد بس 
      if ((CustomerObj != null) && CustomerObj.Customer_ID > 0) { hd.Customer_ID = CustomerObj.Customer_ID; hd.Customer_Name = CustomerObj.Customer_Name; }
      // Ref_ID links the note back to the invoice that produced it.
      hd.Ref_ID = ID;
      hd.Br_ID = DBL.AppSetting.BR_ID;
      hd.User_ID = cUserCookie.UserObj.ID;
      hd.Company_No = DBL.MCSetting.Company_NO;

      hd.IsPosted = true;
      hd.MCNO = cUserCookie.MCNO;
      hd.Cash_Amount = CASHAMT;
      hd.Card_Amount = CARDAMT;
      hd.shift = cUserCookie.Shift;
      hd.shiftDAY = cUserCookie.shiftDAY;
      hdDAL.Save(hd);

      string Notes = String.Format("إنشاء سند قبض آلي برقم {0} ", hd.Transaction_No);

      UserLogs UserDeviceObj = new UserLogs
        {
        UserID = cUserCookie.UserObj.ID,
        MCNO = cUserCookie.MCNO,
        Action_ID = 2,
        Form_Title = lblInvoiceType.Text,
        LogNote = Notes
        };

      UserLog.Create(UserDeviceObj);

      }
    /// <summary>
    /// Sets the header's posted flag and then refreshes the tsPostState indicator from the journal
    /// posting status read back from the data layer.
    /// </summary>
    private void Posting_Change(int Transaction_ID, bool Posted, char Lang)
      {
      //Posting
      DAL.TransactionsHD dal = new DAL.TransactionsHD();
      dal.Post(Transaction_ID, Posted);
      TransactionsTool.JLPostingStatus(tsPostState, dal.getJLPosted(Transaction_ID));
      }
    private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
      {
      }
    private void btnListAccount_Click(object sender, EventArgs e)
      {
      List_Account();
      }
    private void btnPrintBarcode_Click(object sender, EventArgs e)
      {


      }
    /// <summary>
    /// Builds an empty five-column table: Code and Desc as strings, Qty and Price as Single, and
    /// Select as Boolean.
    /// </summary>
    private DataTable CreateItemTable()
      {
      DataTable table = new DataTable();
      DataColumn column = new DataColumn("Code", System.Type.GetType("System.String"));
      table.Columns.Add(column);

      DataColumn column2 = new DataColumn("Desc", System.Type.GetType("System.String"));
      table.Columns.Add(column2);
      DataColumn column3 = new DataColumn("Qty", System.Type.GetType("System.Single"));
      table.Columns.Add(column3);

      DataColumn column4 = new DataColumn("Price", System.Type.GetType("System.Single"));
      table.Columns.Add(column4);
      DataColumn column5 = new DataColumn("Select", System.Type.GetType("System.Boolean"));
      table.Columns.Add(column5);
      return table;
      }

    /// <summary>
    /// Copies every grid row with a positive item ID into that table. Qty and Price are assigned as
    /// strings and converted by the column type, and Select is left unset.
    /// </summary>
    private DataTable Fill_Data_Grid()
      {
      DataTable dt = CreateItemTable();

      int ItemID_V = 0;
      for (int i = 0; i < dgTransactionDetails.Rows.Count; i++)
        {
        if (dgTransactionDetails["Item_ID", i].Value != null)
          {
          // int.Parse throws here if a non-empty item cell does not hold a number.
          ItemID_V = int.Parse(dgTransactionDetails["Item_ID", i].Value.ToString());
          if (ItemID_V > 0)
            {
            DataRow rr = dt.NewRow();

            rr["Code"] = dgTransactionDetails["Item_Code", i].Value.ToString();
            rr["Desc"] = dgTransactionDetails["Description", i].Value.ToString();
            rr["Qty"] = dgTransactionDetails["Qty", i].Value.ToString();
            rr["Price"] = dgTransactionDetails["Price", i].Value.ToString();

            dt.Rows.Add(rr);
            }
          }
        }
      return dt;

      }


    private void cmbDiscType_ValueMemberChanged(object sender, EventArgs e)
    {

    }
    private void cmbDiscType_SelectedIndexChanged(object sender, EventArgs e)
      {
      Do_Discount();
      }
    /// <summary>
    /// The cost popup uses the current cell's row, not necessarily the row under the mouse. The
    /// Units cell is passed as the balance, and the customer ID is 0 when there is no valid
    /// customer.
    /// </summary>
    private void dgTransactionDetails_MouseClick(object sender, MouseEventArgs e)
      {
      // SHOW COST OF ITEM
      if (e.Button == MouseButtons.Right && AppSetting.POPCOST)
        {
        if (dgTransactionDetails["Item_Code", dgTransactionDetails.CurrentCell.RowIndex].Value != null)
          {
          string itemcode = dgTransactionDetails["Item_Code", dgTransactionDetails.CurrentCell.RowIndex].Value.ToString().Trim();
          decimal BAL = 0;
          decimal.TryParse(dgTransactionDetails["Units", dgTransactionDetails.CurrentCell.RowIndex].Value.ToString(), out BAL);
          int CustomerID = 0;
          if (CustomerObj != null && CustomerObj.Customer_ID > 0) CustomerID = CustomerObj.Customer_ID;
          if (e.Button == MouseButtons.Right) InvoiceTools.ShowPopCost(itemcode, BAL, CustomerID, Cr_Ac_ID, cUserCookie.UserObj.CanSeeCost);
          }
        }
      }

    private void btnChanePricVAT_Click(object sender, EventArgs e)
      {

      }

    private void panel1_Paint(object sender, PaintEventArgs e)
      {

      }
    private void Verify_Permission()
      {
      // Fills the permission flags by reference and closes the form when verification fails.
      if (!cPermissionsTool.Verify(this, ref CanSave, ref CanEdit, ref CanDelete, ref CanSearch, ref CanPrint)) Close();
      }


    /// <summary>
    /// Describes the printing document through the shared PrinterSettings.SettObj and casts the
    /// returned document to cPrintInvoice. A null result leaves InvoiceDoc null and shows a
    /// warning.
    /// </summary>
    private void Fill_Printer_Settngs(bool Option2)
      {
      PrinterSettingObj.PrDcTyID = 1;
      PrinterSettingObj.MOVMNT = Invoice_Type_ID;
      PrinterSettingObj.BOOKNO = hdObj.Book_ID;
      PrinterSettingObj.PCID = cUserCookie.PCID;
      PrinterSettingObj.otherOption = Option2;

      PrinterSettings.SettObj = PrinterSettingObj;
      InvoiceDoc = (cPrintInvoice)PrinterSettings.Fill_Printer_Settngs();
      if (InvoiceDoc != null)
        {
        InvoiceDoc.PrinterName = PrinterSettingObj.PrinterName;
        InvoiceDoc.copies = PrinterSettingObj.copies;
        }
      else DBL.User_Message.Show("الرجاء التحقق من إعدادات الورق والطابعة", null, ToastV2.ToastType.Defult);
      }


    /// <summary>
    /// After the fix dialog closes, the invoice is reloaded by its number so the form shows any
    /// changes. Empty number or book boxes make int.Parse throw.
    /// </summary>
    private void btnFix_Click(object sender, EventArgs e)
      {
      frmFixInvoice frm = new frmFixInvoice();
      frm.MOVMNT = Invoice_Type_ID;
      frm.INVNO = int.Parse(txtTransactionNo.Text);
      frm.TRID = Transaction_ID;
      frm.BOOKNO = int.Parse(txtBookNo.Text);
      frm.ShowDialog();
      SearchForInovice(int.Parse(txtTransactionNo.Text));
      }


    private void button1_Click_2(object sender, EventArgs e)
      {
      GUI.SALESMAN.frmList frm = new ZalveRix.GUI.SALESMAN.frmList();
      frm.ShowDialog();
      // The salesman fields change only when the list returns a salesman with a positive code.
      if (frm.SALSMANOBJ != null && frm.SALSMANOBJ.SALCODE > 0)
        {

        txtSALCODE.Text = frm.SALSMANOBJ.SALCODE.ToString();
        txtSALNAME.Text = frm.SALSMANOBJ.SALNAME.Trim();
        }

      }

    private void txtTransactionNo_TextChanged(object sender, EventArgs e)
      {

      }

    private void dgTransactionDetails_MouseDoubleClick(object sender, MouseEventArgs e)
      {
      // The item tools menu opens only when the setting allows it, on a left double-click, and
      // while the grid is editable.
      if (AppSetting.InvTooMnu && e.Button == MouseButtons.Left && dgTransactionDetails.ReadOnly == false)
        mnuItemTools.Show(dgTransactionDetails, e.Location);
      }
    private void txtDiscount_KeyDown(object sender, KeyEventArgs e)
    { if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}"); }
    private void mnuChangeExpired_Click(object sender, EventArgs e)
      {
      Change_Date();
      }
    private void ckAddVAT_CheckedChanged(object sender, EventArgs e)
      {
      DoVAT_AMOUNT(ckAddVAT.Checked);
      }
    /// <summary>
    /// Adds or removes VAT on every line for invoice types that are not VAT transactions. VAT
    /// transaction types return at once and keep their own VAT.
    /// </summary>
    private void DoVAT_AMOUNT(bool State)
    {
    if (DBL.InvoiceTools.ISVATTRANSACTION(Invoice_Type_ID)) return;


      for (int i = 0; i < dgTransactionDetails.Rows.Count; i++)
      {
        if (dgTransactionDetails["Item_ID", i].Value != null && dgTransactionDetails["Item_ID", i].Value.ToString() != "Item_ID")
        {
          decimal CalculateVAT = 0;
          decimal VATAMT = 0;
          decimal QTY = 0;
          decimal Price = 0;
          decimal.TryParse(dgTransactionDetails["Qty", i].Value.ToString(), out QTY);
          decimal.TryParse(dgTransactionDetails["Price", i].Value.ToString(), out Price);
          // Unchecked clears the rate and amount. Checked applies the global rate only when VAT is
          // enabled, otherwise the cells stay as they were and VATAMT stays 0.
          if (!State)
          {
            dgTransactionDetails["VAT", i].Value = 0;
            dgTransactionDetails["VATAMT", i].Value = 0;
          }
          else
          {
            if (DBL.VAT.VATOBJ.ISVAT)
            {
              dgTransactionDetails["VAT", i].Value = DBL.VAT.VATOBJ.VATPER;
              decimal.TryParse(dgTransactionDetails["VAT", i].Value.ToString(), out CalculateVAT);
              dgTransactionDetails["VAT", i].Value = DBL.VAT.VATOBJ.VATPER;

              // VAT is per unit. For price 100, rate 15 and quantity 3, VATAMT is 15 and Total is
              // round((100+15)×3, 2) = 345.
              VATAMT = (Price * CalculateVAT) / 100;
              dgTransactionDetails["VATAMT", i].Value = VATAMT;
              }

            }
          dgTransactionDetails["Total", i].Value = System.Math.Round((Price + VATAMT) * QTY,2);

          }


        }
      // The totals are recalculated once after all rows have been updated.
      Calc_Total();

      }

    private void mnuFromFile_Click(object sender, EventArgs e)
      {
      Import_Invoice();
      }

    private void mnuToFile_Click(object sender, EventArgs e)
      {
      Export_Invoice();
      }


    private void mnuItemExport_Click(object sender, EventArgs e)
      {
      Export_Invoice_Items();
      }

    private void mnuPrintBarcode_Click(object sender, EventArgs e)
      {
      Print_Barcode();
      }

    private void mnuChageUnit_Click(object sender, EventArgs e)
      {
      Change_Unit();
      }

    private void mnuSendToBranch_Click(object sender, EventArgs e)
      {
      SendInvoiceToSupplier();
      }

    private void mnuItemTools_Opening(object sender, CancelEventArgs e)
      {

      }

    private void mnuAddVatToPrice_Click(object sender, EventArgs e)
      {
      ApplyVATPrice();
      }

    private void mnuChangeSalesPrice_Click(object sender, EventArgs e)
      {
      Change_Sales_Price();
      }
    private void Prepare_Exta_System()
    {
    }
    private void mnuLoadSalesInvoice_Click(object sender, EventArgs e)
      {
      Load_Sales_Invoice();
      }

    private void mnuJoindItem_Click(object sender, EventArgs e)
      {
      Update_Items_Supplier();
      }


    private void mnuAnaliseITems_Click_1(object sender, EventArgs e)
      {
      Propose_Items();
      }

    private void mnuLoadSalesInvoice_Click_1(object sender, EventArgs e)
      {
      Load_Sales_Invoice();
      }


    /// <summary>
    /// The warehouse can be changed only while saving is enabled and the user is not restricted to
    /// a default warehouse.
    /// </summary>
    private void lblWherehouses_Click(object sender, EventArgs e)
      {
      if (btnSave.Enabled && !cUserCookie.UserObj.LimitDefaultWhearhouse)
        {
        GUI.wherehouse.frmlist frm = new GUI.wherehouse.frmlist();
        frm.ShowDialog();
        if (frm.SelectedWH != null && frm.SelectedWH.wh_no > 0)
          {
          SelectedWH = frm.SelectedWH;
          lblWherehouses.Text = frm.SelectedWH.wh_desc;


          // Only rows that already have a positive warehouse number are moved to the chosen
          // warehouse, so empty rows stay untouched.
          for (int i = 0; i < dgTransactionDetails.Rows.Count; i++)
            {
            if (dgTransactionDetails["WH_NO", i].Value != null)
              {
              int WHNO = 0;
              int.TryParse(dgTransactionDetails["WH_NO", i].Value.ToString(), out WHNO);
              if (WHNO > 0)
                dgTransactionDetails["WH_NO", i].Value = SelectedWH.wh_no;
              }
            }
          }
        }
      }

    private void btnOpticalData_Click(object sender, EventArgs e)
      {

      }

    private void txtTotalWithVAT_DoubleClick(object sender, EventArgs e)
      {
      Show_Total_Invoice_Profit();
      }

    private void btnPayAllBalance_Click(object sender, EventArgs e)
      {
      int ACC_NO = 0;
      int.TryParse(txtACNo.Text, out ACC_NO);
      // Requires both a numeric account number and a valid customer. The notes form is then
      // prefilled with the customer, salesman, invoice reference and the full balance, and it is
      // shown non-modally.
      if (ACC_NO > 0 && CustomerObj != null && CustomerObj.Customer_ID > 0)
        {
        int MY_ACC_NUM = int.Parse(txtACNo.Text);//حساب العميل او المورد
        Notes.frmNotes frm = new Notes.frmNotes(5);
        //الحساب لا يتعدل

        //اسم العميل او المورد 
        frm.PassedCustomer = CustomerObj;
        if (txtSALCODE.Text != "") frm.PresetSALMAN = new SALESMAN() { SALCODE = int.Parse(txtSALCODE.Text), SALNAME = txtSALNAME.Text };
        frm.PassedRef_ID = Transaction_ID;
        frm.Preset_Account_Number = int.Parse(txtACNo.Text);
        // decimal.Parse throws if the balance box is not a number.
        frm.Preset_Amount = decimal.Parse(txtBalance.Text);
        frm.Show();

        }
      else
        DBL.User_Message.Show("الرجاء التحقق من البيانات", null, ToastV2.ToastType.Defult);

      }


    private void Fill_Optical_Info()
      {
      DAL.Extra.OpticalDAL dal = new DAL.Extra.OpticalDAL();
      // Loads optical data for this invoice number and type into opticaldatalist, which
      // Save_Optical_Data and the measures dialog use.
      opticaldatalist = dal.getOpticalData(int.Parse(txtTransactionNo.Text), Invoice_Type_ID);

      }

    private void lblShortCutInfo_Click(object sender, EventArgs e)
      {
      string Info = "F11 - حذف سطر \n F9  -عرض التكلفة\n F6  -بطاقة الأصناف \n F5  -البحث عن صنف\n F4  -تبديل الشد\n";
      InvoiceTools.ShowPopInfo("إختصارات الفواتير", Info);
      }


    private void btnDiscount_Click(object sender, EventArgs e)
      {
      Cal_Auto_Discount();
      }


    private void Save_Optical_Data()
      {
      // Each entry currently in the list is written through the data layer. An empty list writes
      // nothing.
      if (opticaldatalist.Count > 0)
        {
        DAL.Extra.OpticalDAL dal = new DAL.Extra.OpticalDAL();
        foreach (cOpticalData item in opticaldatalist)
          dal.POptical_Data(item);
        }
      }

    private void mnuFrQutation_Click(object sender, EventArgs e)
      {
      LoadFromQutation();
      }

    private void mnuPriceCalc_Click(object sender, EventArgs e)
      {
      Open_Price_Cal();
      }

    private void btnFindCustomer_Click_1(object sender, EventArgs e)
      {
      }



    private void btnNewSupplier_Click(object sender, EventArgs e)
      {
      ZalveRix.GUI.Supplier.frmSupplier frm = new GUI.Supplier.frmSupplier();
      frm.ShowDialog();
      if (frm.supplier != null && frm.supplier.ID > 0)
        {
        // The chosen supplier becomes SupplierObj, from which ISave takes the VAT number, VAT name
        // and GLN.
        SupplierObj = frm.supplier;
        txtSupplierName.Text = frm.supplier.SupplierName;
        txtVATNO.Text = frm.supplier.VATNO;

        }
      }

    private void btnFindSupplier_Click(object sender, EventArgs e)
      {
      ZalveRix.GUI.Supplier.frmFind frm = new GUI.Supplier.frmFind();
      frm.ShowDialog();
      if (frm.Supllier != null && frm.Supllier.ID > 0)
        {

        SupplierObj = frm.Supllier;
        txtSupplierName.Text = frm.Supllier.SupplierName;
        txtVATNO.Text = frm.Supllier.VATNO;

        }
      }

    private void mnuOpticalMesures_Click(object sender, EventArgs e)
      {
      ZalveRix.GUI.Extra.Optical.frmOpticalData frm = new GUI.Extra.Optical.frmOpticalData();
      // The dialog receives the same list object, so entries it adds or edits are what
      // Save_Optical_Data later writes.
      frm.opticaldatalist = opticaldatalist;
      frm.MOVMNT = Invoice_Type_ID;
      frm.INVNO = int.Parse(txtTransactionNo.Text);
      frm.ShowDialog();
      }



    /// <summary>
    /// Replaces the current line's unit with a barcode chosen for its item, then recomputes the
    /// line's price, cost, VAT and total.
    /// </summary>
    private void Change_Unit()
      {
      int rowindex = dgTransactionDetails.CurrentCell.RowIndex;

      if (rowindex > -1)
        {
        if (dgTransactionDetails["Item_ID", rowindex].Value != null)
          {
          int itm = 0;
          int.TryParse(dgTransactionDetails["Item_ID", rowindex].Value.ToString(), out itm);
          frmBarcodeList frm = new frmBarcodeList();
          frm.Item_ID = itm;
          frm.ShowDialog();
          if (frm.Barcode != null && frm.Barcode.ID > 0)
            {
            // Change handling is switched off while the cells are rewritten and back on before the
            // totals are recalculated.
            value_chamge_event = false;
            decimal Qty = 0;
            decimal itmcost = 0;
            decimal VAT = 0;
            decimal.TryParse(dgTransactionDetails["Qty", rowindex].Value.ToString(), out Qty);
            decimal.TryParse(dgTransactionDetails["itmCost", rowindex].Value.ToString(), out itmcost);
            decimal.TryParse(dgTransactionDetails["VAT", rowindex].Value.ToString(), out VAT);
            decimal OldUnits = 0;
            decimal.TryParse(Convert.ToString(dgTransactionDetails["Units", rowindex].Value), out OldUnits);
            // The cost is reduced to one base unit and then scaled to the new unit. A cost of 120
            // for a 12-unit pack is 10 per unit, which becomes 60 for a 6-unit pack.
            if (OldUnits > 0) itmcost = itmcost / OldUnits;
            dgTransactionDetails["Item_Code", rowindex].Value = frm.Barcode.barcode.Trim();
            dgTransactionDetails["UnitName", rowindex].Value = frm.Barcode.untaname.Trim();
            dgTransactionDetails["Units", rowindex].Value = frm.Barcode.untrate;
            dgTransactionDetails["Price", rowindex].Value = frm.Barcode.untspric;
            dgTransactionDetails["MinSalesPrice", rowindex].Value = frm.Barcode.untmspric;
            dgTransactionDetails["itmCost", rowindex].Value = frm.Barcode.untrate * itmcost;
            dgTransactionDetails["VATAMT", rowindex].Value = System.Math.Round(( frm.Barcode.untspric * VAT) / 100,2);
            // The line total is quantity times the new price plus its VAT, with VAT rounded to 2
            // places. A price of 20 at 15% and quantity 2 gives 46.
            dgTransactionDetails["Total", rowindex].Value = Qty * (frm.Barcode.untspric + System.Math.Round(( frm.Barcode.untspric * VAT) / 100,2));


            value_chamge_event = true;
            Calc_Total();
            }


          }
        }


      }

    /// <summary>
    /// Switches the keyboard layout to "ar" when the title box gets focus.
    /// </summary>
    private void txtTitle_Enter(object sender, EventArgs e)
    {
        DBL.KeyBoardTools.ChangeKeyBoard("ar");
    }
  }
  }
