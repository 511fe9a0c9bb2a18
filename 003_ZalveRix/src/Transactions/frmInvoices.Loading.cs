/*
 * Loads a saved transaction into the invoice form, prepares the form for the chosen book and
 * invoice type, moves between invoice numbers, and saves the form. Per_Invoce fills the header
 * from the session and calls UpdateMaxMinTransaction to get the number range (TrMax/TrMin). It
 * then calls FillTransactionInfo for the newest or requested number. FillTransactionInfo reads one
 * header row into TransTable and sets Transaction_ID, InvoiceNo, hdObj, the account fields and the
 * grid, then calls Calc_Total. SaveInvoce runs permission, validation, price check, header save
 * and detail save in that order; only posted invoices go on to drawer, e-invoice, printing and
 * return links, and every successful save ends with a stock update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DAL;
using ZalveRix.DB;
using Entity;
using System.IO;
using DBL;
using ZalveRix.Properties;
using DBL;
using AppSetting = DBL.AppSetting;

namespace ZalveRix.Transactions
{
    public partial class frmInvoices : BaseForm
    {
        /// <summary>
        /// Reads the header for number TrNo of type OpID in the current book and year, fills the
        /// header controls, then fills the grid from the detail rows. The header data is kept in
        /// the TransTable field. When nothing is found, the method stops after clearing the grid
        /// and leaves the other controls unchanged.
        /// </summary>
        private void FillTransactionInfo(int TrNo, int OpID)
        {
            // The grid is emptied first, so a missing or empty result shows an empty grid instead
            // of the previous invoice's lines.
            dgTransactionDetails.Rows.Clear();

            // Loads only when the current range holds at least one saved number or a specific
            // invoice was asked for; with both at zero the form keeps just the empty grid.
            if (TrMax > 0 || OpenInvoceNo > 0)
            {
                // A zero year means none was set, so the session year is used and the lookup
                // targets the user's working year.
                if (ISSYEAR == 0)
                    ISSYEAR = cUserCookie.Year;

                // The lookup is keyed by number, type, hdObj.Book_ID and year, and every read
                // below uses only Rows[0] of this table.
                TransTable = dbInvoiceObj.GetTransactionInfo(TrNo, OpID, hdObj.Book_ID, ISSYEAR);
                if (TransTable == null || TransTable.Rows.Count == 0)
                    return;

                // Transaction_ID is the internal key used later for details, posting status, the
                // paid amount and saving; the direct cast throws if the column does not hold an
                // int.
                Transaction_ID = (int)TransTable.Rows[0]["Transaction_ID"];
                // If the stored number does not parse, TryParse leaves InvoiceNo at 0 and the
                // number box shows 0.
                int.TryParse(TransTable.Rows[0]["Transaction_No"].ToString(), out InvoiceNo);
                txtTransactionNo.Text = InvoiceNo.ToString();
                // Only the time part comes from "tim" here; the date part is set further down from
                // Transaction_Dates.
                dtDate.setTime(TransTable.Rows[0]["tim"].ToString());

                // Account type Info 
                bool ISVAT = false;
    
                // The payment panel starts hidden, so only types 3 and 31 end up showing it.
                pntPayment.Visible=false;
                // The switch uses the form's Invoice_Type_ID, not the OpID argument. It chooses
                // which side of the entry fills the account boxes: types 1, 4, 8, 20, 26 and 28
                // show the debit side; 2, 3, 31, 7, 21, 27 and 35 show the credit side. Types 13
                // and 14 clear the account fields. The listed empty cases and any unlisted type
                // leave the account IDs and boxes as they were, and int.Parse throws if an ID
                // column is empty.
                switch (Invoice_Type_ID)
                {
                    // Types 3 and 31 also show how the amount was split between cash, card and
                    // transfer.
                    case 3:
                    case 31:
                    {
                        pntPayment.Visible = true;
                        Cr_Ac_ID = int.Parse(TransTable.Rows[0]["Cr_Account_ID"].ToString());
                        Db_Ac_ID = int.Parse(TransTable.Rows[0]["Dt_Account_ID"].ToString());
                        txtACName.Text = TransTable.Rows[0]["Cr_Ac_Name"].ToString();
                        txtACNo.Text = TransTable.Rows[0]["Cr_Ac_No"].ToString();

                        // Each amount stays 0 when its column does not parse. The "n" format adds
                        // group separators and two decimals for the current culture, so 1500 shows
                        // as "1,500.00" under an English culture.
                        decimal Cash_Amount = 0, _Card_Amount = 0, _Transfare_Amount = 0;

                        decimal.TryParse(TransTable.Rows[0]["Cash_Amount"].ToString(), out Cash_Amount);
                        decimal.TryParse(TransTable.Rows[0]["Card_Amount"].ToString(), out _Card_Amount);
                        decimal.TryParse(TransTable.Rows[0]["Transfare_Amount"].ToString(), out _Transfare_Amount);
                    
                        txtCASHAMT.Text = Cash_Amount.ToString("n");
                        txtCARDAMT.Text = _Card_Amount.ToString("n");
                        txtTransferAMT.Text = _Transfare_Amount.ToString("n");

                        // The transfer reference goes into the Tag of the transfer box, not its
                        // text, and only when non-empty; an empty reference leaves any earlier Tag
                        // in place.
                        if (!string.IsNullOrEmpty(TransTable.Rows[0]["Transfare_Ref"].ToString()))
                            txtTransferAMT.Tag = TransTable.Rows[0]["Transfare_Ref"].ToString();

                    }
                        break;
                    case 4:
                        Cr_Ac_ID = int.Parse(TransTable.Rows[0]["Cr_Account_ID"].ToString());
                        Db_Ac_ID = int.Parse(TransTable.Rows[0]["Dt_Account_ID"].ToString());
                        txtACName.Text = TransTable.Rows[0]["Dt_AC_Name"].ToString();
                        txtACNo.Text = TransTable.Rows[0]["Db_Ac_No"].ToString();
                        break;
                    case 1:
                        Cr_Ac_ID = int.Parse(TransTable.Rows[0]["Cr_Account_ID"].ToString());
                        Db_Ac_ID = int.Parse(TransTable.Rows[0]["Dt_Account_ID"].ToString());
                        txtACName.Text = TransTable.Rows[0]["Dt_Ac_Name"].ToString();
                        txtACNo.Text = TransTable.Rows[0]["Db_Ac_No"].ToString();
                        // bool.TryParse accepts only "True" or "False" in any letter case;
                        // anything else leaves ISVAT false. Types 1, 2, 26 and 27 copy this flag
                        // into ISSUPVAT, and the other types leave ISSUPVAT as it was.
                        bool.TryParse(TransTable.Rows[0]["Db_ISVAT"].ToString(), out ISVAT);
                        ISSUPVAT = ISVAT;
                        break;
                    case 2:
                        Cr_Ac_ID = int.Parse(TransTable.Rows[0]["Cr_Account_ID"].ToString());
                        Db_Ac_ID = int.Parse(TransTable.Rows[0]["Dt_Account_ID"].ToString());
                        txtACName.Text = TransTable.Rows[0]["Cr_Ac_Name"].ToString();
                        txtACNo.Text = TransTable.Rows[0]["Cr_Ac_No"].ToString();
                        bool.TryParse(TransTable.Rows[0]["Cr_ISVAT"].ToString(), out ISVAT);
                        ISSUPVAT = ISVAT;
                        break;
                    case 7:
                        Cr_Ac_ID = int.Parse(TransTable.Rows[0]["Cr_Account_ID"].ToString());
                        Db_Ac_ID = int.Parse(TransTable.Rows[0]["Dt_Account_ID"].ToString());
                        // For type 7 the full credit-side account is loaded into ActiveAccount,
                        // which SaveInvoce later passes to the e-invoice builder; types 8 and 20
                        // load the debit side instead.
                        ActiveAccount = AccDAL.getAccount(Cr_Ac_ID);
                        txtACName.Text = TransTable.Rows[0]["Cr_Ac_Name"].ToString();
                        txtACNo.Text = TransTable.Rows[0]["Cr_Ac_No"].ToString();
                        // The credit panel follows the FstPay setting, and the paid amount is read
                        // by type and Transaction_ID. The "0.#" format keeps at most one decimal,
                        // so 250 shows as "250" and 12.5 as "12.5".
                        pnlCredit.Visible = DBL.AppSetting.FstPay;
                        // Amounts 
                        txtPaid.Text = hdDAL.Transaction_Amount_ByRef(Invoice_Type_ID, Transaction_ID).ToString("0.#");
                        // The supplier group is hidden for type 7.
                        gbSupplierInfo.Visible = false;
                        break;
                    case 8:
                        Cr_Ac_ID = int.Parse(TransTable.Rows[0]["Cr_Account_ID"].ToString());
                        Db_Ac_ID = int.Parse(TransTable.Rows[0]["Dt_Account_ID"].ToString());
                        txtACName.Text = TransTable.Rows[0]["Dt_Ac_Name"].ToString();
                        txtACNo.Text = TransTable.Rows[0]["Db_Ac_No"].ToString();
                        ActiveAccount = AccDAL.getAccount(Db_Ac_ID);
                        break;
                    case 13:
                        // Types 13 and 14 carry no account, so the IDs are zeroed and the boxes
                        // blanked; otherwise the previous invoice's account would stay on screen.
                        Cr_Ac_ID = 0;
                        Db_Ac_ID = 0;
                        txtACName.Text = "";
                        txtACNo.Text = "";
                        break;
                    case 14:
                        Cr_Ac_ID = 0;
                        Db_Ac_ID = 0;
                        txtACName.Text = "";
                        txtACNo.Text = "";
                        break;
                    case 20:
                        Cr_Ac_ID = int.Parse(TransTable.Rows[0]["Cr_Account_ID"].ToString());
                        Db_Ac_ID = int.Parse(TransTable.Rows[0]["Dt_Account_ID"].ToString());
                        txtACName.Text = TransTable.Rows[0]["Dt_AC_Name"].ToString();
                        txtACNo.Text = TransTable.Rows[0]["Db_Ac_No"].ToString();
                        ActiveAccount = AccDAL.getAccount(Db_Ac_ID);
                        break;
                    case 21:
                        Cr_Ac_ID = int.Parse(TransTable.Rows[0]["Cr_Account_ID"].ToString());
                        Db_Ac_ID = int.Parse(TransTable.Rows[0]["Dt_Account_ID"].ToString());
                        txtACName.Text = TransTable.Rows[0]["Cr_Ac_Name"].ToString();
                        txtACNo.Text = TransTable.Rows[0]["Cr_Ac_No"].ToString();
                        break;
                    case 26:
                        Cr_Ac_ID = int.Parse(TransTable.Rows[0]["Cr_Account_ID"].ToString());
                        Db_Ac_ID = int.Parse(TransTable.Rows[0]["Dt_Account_ID"].ToString());
                        txtACName.Text = TransTable.Rows[0]["Dt_Ac_Name"].ToString();
                        txtACNo.Text = TransTable.Rows[0]["Db_Ac_No"].ToString();
                        bool.TryParse(TransTable.Rows[0]["Db_ISVAT"].ToString(), out ISVAT);
                        ISSUPVAT = ISVAT;
                        break;
                    case 27:
                        Cr_Ac_ID = int.Parse(TransTable.Rows[0]["Cr_Account_ID"].ToString());
                        Db_Ac_ID = int.Parse(TransTable.Rows[0]["Dt_Account_ID"].ToString());
                        txtACName.Text = TransTable.Rows[0]["Cr_Ac_Name"].ToString();
                        txtACNo.Text = TransTable.Rows[0]["Cr_Ac_No"].ToString();
                        bool.TryParse(TransTable.Rows[0]["Cr_ISVAT"].ToString(), out ISVAT);
                        ISSUPVAT = ISVAT;
                        break;
                    case 28:
                        Cr_Ac_ID = int.Parse(TransTable.Rows[0]["Cr_Account_ID"].ToString());
                        Db_Ac_ID = int.Parse(TransTable.Rows[0]["Dt_Account_ID"].ToString());
                        txtACName.Text = TransTable.Rows[0]["Dt_Ac_Name"].ToString();
                        txtACNo.Text = TransTable.Rows[0]["Db_Ac_No"].ToString();
                        break;
                    case 35:
                        Cr_Ac_ID = int.Parse(TransTable.Rows[0]["Cr_Account_ID"].ToString());
                        Db_Ac_ID = int.Parse(TransTable.Rows[0]["Dt_Account_ID"].ToString());
                        txtACName.Text = TransTable.Rows[0]["Cr_Ac_Name"].ToString();
                        txtACNo.Text = TransTable.Rows[0]["Cr_Ac_No"].ToString();
                        break;
                    // These types are recognised but change no account field.
                    case 5:
                        break;
                    case 6:
                        break;
                    case 9:
                        break;
                    case 10:
                        break;
                    case 11:
                        break;
                    case 12:
                        break;
                    case 22:
                        break;
                    case 23:
                        break;
                    case 24:
                        break;
                    case 25:
                        break;
                   
                }
              
                // Title and total are filled for every type, including those the switch skipped.
                txtTitle.Text = TransTable.Rows[0]["Transaction_Title"].ToString();
                txtTotal.Text = TransTable.Rows[0]["Transaction_Amount"].ToString();
                // The VAT marker follows ISSUPVAT, which may still hold the value from an earlier
                // load for types that do not set it.
                ptrISVAT.Visible = ISSUPVAT;

                // SALCODE
                if (TransTable.Rows[0]["SALCODE"] != null && TransTable.Rows[0]["SALCODE"].ToString()!="")
                {
                    // The salesman name is filled only when a code is present; otherwise both code
                    // and name are cleared.
                    txtSALCODE.Text = TransTable.Rows[0]["SALCODE"].ToString();
                    txtSALNAME.Text = TransTable.Rows[0]["SALNAME"].ToString();

                }
                else{ txtSALNAME.Text = ""; txtSALCODE.Text = "";}
                //discount 
                decimal TotDiscount = 0;
                // A zero, negative or unparsable discount shows as "0"; a positive one shows as
                // stored, so 12.50 appears as "12.50".
                decimal.TryParse(TransTable.Rows[0]["Transaction_Discount"].ToString(), out TotDiscount);
                if (TotDiscount > 0) txtDiscount.Text = TotDiscount.ToString(); else txtDiscount.Text = "0";
                // Date 
                int tra_int = int.Parse(TransTable.Rows[0]["Transaction_Dates"].ToString());
                // The date is stored as an integer in Transaction_Dates and parsed with int.Parse
                // on the line above, which throws when that column is empty. The same value drives
                // the date picker and hdObj.Transaction_Dates.
                dtDate.setDateAdInt(tra_int);
                hdObj.Transaction_Dates = tra_int;

                // Customer fields are blanked and CustomerObj is replaced by an empty Customer, so
                // an invoice without a customer does not show the previous one.
                txtCustomerName.Text = "";
                txtMobile.Text = "";
                CustomerObj = new Customer();
                #region Customer 
                // Any failure while finding the customer or in Fill_Customer_Info is swallowed,
                // which leaves the customer empty or partly filled instead of stopping the load.
                try
                {
                    int CusID = 0;
                    int.TryParse(TransTable.Rows[0]["Customer_ID"].ToString(), out CusID);
                    if (CusID > 0)
                    {
                        CustomerObj = new DAL.cCuostomer().Find(new Customer() { Customer_ID = CusID });
                        Fill_Customer_Info();
                    }
                }
                catch { }
                #endregion
                // The name of the user who entered the invoice is shown as stored.
                lblUserFullName.Text = TransTable.Rows[0]["User_Full_Name"].ToString();

                // A blank discount type falls back to "=".
                if (TransTable.Rows[0]["DISCTYPE"] != null && TransTable.Rows[0]["DISCTYPE"].ToString().Trim() != "")
                    cmbDiscType.Text = TransTable.Rows[0]["DISCTYPE"].ToString().Trim();
                else cmbDiscType.Text = "=";

                // References are trimmed before they are shown.
                if (TransTable.Rows[0]["ourref"] != null)
                    txtOurref.Text = TransTable.Rows[0]["ourref"].ToString().Trim();

                if (TransTable.Rows[0]["yorref"] != null)
                    txtYorref.Text = TransTable.Rows[0]["yorref"].ToString().Trim();
                // SUPPLIER 
                string VATNO = TransTable.Rows[0]["VATNO"].ToString();
                // The VAT number and name on the row are kept as a fallback supplier.
                string StName = TransTable.Rows[0]["VATNAME"].ToString();
                string Gln = "";
                // GLN is read inside try, so a table without that column leaves it empty.
                try { Gln = TransTable.Rows[0]["GLN"].ToString(); } catch { }
                int supplier_id = 0;
                // A positive supplier_id loads the supplier record. Otherwise a Supplier is built
                // from the VAT name, VAT number and GLN on the invoice row, and the text boxes
                // below read from SupplierObj either way.
                if (TransTable.Columns.Contains("supplier_id"))
                    int.TryParse(TransTable.Rows[0]["supplier_id"].ToString(), out supplier_id);

                if (supplier_id > 0)
                    SupplierObj = new DAL.Supplier().getSupplier(supplier_id);
                else
                    SupplierObj = new Entity.Supplier() { SupplierName = StName, VATNO = VATNO, GLN = Gln };

                // The boxes show SupplierObj values, not the raw row columns.
                txtVATNO.Text = SupplierObj.VATNO;
                txtSupplierName.Text = SupplierObj.SupplierName;

                // Optical 
                if (TransTable.Columns.Contains("Prescription"))
                    txtPrescription.Text = TransTable.Rows[0]["Prescription"].ToString();
                // get vat 
                if (TransTable.Rows[0]["VATAMT"] != null)
                    txtVATAMT.Text = TransTable.Rows[0]["VATAMT"].ToString().Trim();

                // The second tax amount is shown as stored, or "0" when the value is null.
                if (TransTable.Rows[0]["TAX1AMT"] != null)
                    txtTAX1AMT.Text = TransTable.Rows[0]["TAX1AMT"].ToString();
                else
                    txtTAX1AMT.Text = "0"; 


                // The posting state is read by Transaction_ID into IsPosted. SaveInvoce checks
                // this field before any post-save work, and tsPostState shows it.
                IsPosted = hdDAL.getJLPosted(Transaction_ID);
                TransactionsTool.JLPostingStatus(tsPostState, IsPosted);

                

                // For VAT types, the one-character invoice kind is read. char.TryParse fails on an
                // empty or longer string and yields the default char, which is then replaced by
                // 'S' or 'T' according to the SInvType setting; a stored "T" stays 'T'.
                if (DBL.InvoiceTools.ISVATTRANSACTION(Invoice_Type_ID))
                {
                    if (TransTable.Rows[0]["InvType"] != null)
                    {
                        var InType = ' ';
                        char.TryParse(TransTable.Rows[0]["InvType"].ToString(), out InType);

                        if (InType == default)
                        {
                            if (DBL.AppSetting.SInvType)
                                InType = 'S';
                            else
                                InType = 'T';
                        }
                        // The kind is kept on hdObj for the e-invoice lookup, creation and
                        // clearance, and PerInvoiceType applies it to the form.
                        hdObj.InvType = InType;
                        PerInvoiceType(InType);

                    }
                }
                // The identity values of the invoice are copied into hdObj, with any unparsable
                // column becoming 0; Transaction_Dates is written to hdObj again here.
                int issyear = 0, MCNO = 0, OperationID = 0, TraDates = 0, TransNo = 0;

                int.TryParse(TransTable.Rows[0]["issyear"].ToString(), out issyear);
                int.TryParse(TransTable.Rows[0]["Operation_ID"].ToString(), out OperationID);
                int.TryParse(TransTable.Rows[0]["Transaction_Dates"].ToString(), out TraDates);
                int.TryParse(TransTable.Rows[0]["Transaction_No"].ToString(), out TransNo);
                int.TryParse(TransTable.Rows[0]["MCNO"].ToString(), out MCNO);
                hdObj.issyear = issyear;
                hdObj.Operation_ID = OperationID;
                hdObj.Transaction_Dates = TraDates;
                hdObj.Transaction_No = TransNo;
                // MCNO is held as a string on hdObj.
                hdObj.MCNO = MCNO.ToString();
                hdObj.UUID = TransTable.Rows[0]["UUID"].ToString();

                // This runs when the ZATCA setting is on and the row's Operation_ID is a VAT type.
                // The stored e-invoice is looked up by kind, year, operation, date, machine and
                // number. The clearance button shows only for a 'T' invoice whose record exists
                // and is not cleared; when the outer condition is false, the button keeps its
                // earlier visibility.
                if (DBL.AppSetting.ZATCA && DBL.InvoiceTools.ISVATTRANSACTION(OperationID))
                {
                    E_INV = new DBL.ZATCA.EInvoice().getEInvoice(hdObj.InvType, issyear, OperationID, TraDates, MCNO, TransNo);
                    if (E_INV != null)
                    {
                        if (hdObj.InvType == 'T' && !E_INV.CLEARED)
                            btnClearance.Visible = true;
                        else
                            btnClearance.Visible = false;
                    }
                    else
                        btnClearance.Visible = false;
                }
                // The extended note is read inside try, so a missing column gives an empty note on
                // hdObj.
                string st = "";
                try {
                    st = TransTable.Rows[0]["ExNote"].ToString();
                }
                catch { }
                hdObj.ExNote = st;
                // The note button is shown for sales types and never hidden here.
                if(DBL.InvoiceTools.ISSALESINVOICE(Invoice_Type_ID))
                    btnExtNote.Visible=true;
                #region Car , Driver
                // A car is loaded only when CarID parses to a positive number. Zero or negative
                // clears the button text, an empty value leaves the button unchanged, and errors
                // are swallowed.
                try
                {
                    var carid = TransTable.Rows[0]["CarID"];

                    if (carid != null && !string.IsNullOrEmpty(carid.ToString()))
                        if (int.Parse(carid.ToString()) > 0)
                        {
                            _CarObj = _CarDAL.getCar(int.Parse(carid.ToString()));
                            btnCar.Text = _CarObj.CarType.ToString();
                        }
                        else btnCar.Text = "";
                }
                catch { }

                // Driver handling follows the car's: positive ID loads the driver, non-positive
                // clears the text, empty leaves it, errors are swallowed.
                try
                {
                    var DriverID = TransTable.Rows[0]["DriverID"];

                    if (DriverID != null && !string.IsNullOrEmpty(DriverID.ToString()))
                        if (int.Parse(DriverID.ToString()) > 0)
                        {
                            _DriverObj = _DriverDAL.getDriver(int.Parse(DriverID.ToString()));
                            btnDriver.Text = _DriverObj.DriverName.ToString();
                        }
                        else btnDriver.Text = "";
                }
                catch { }
                #endregion
                // Detail rows are read by the internal Transaction_ID, not by the invoice number.
                System.Data.DataTable dbTraDts = dbInvoiceObj.GetTransactionDetails(Transaction_ID);

                // The grid gets one row per saved line plus 20 blank rows, so 3 saved lines give
                // 23 rows with space for new lines.
                dgTransactionDetails.Rows.Add(dbTraDts.Rows.Count + 20);
                // Cell-change handling is turned off while values are written and turned back on
                // before Calc_Total, so the handlers do not run for each loaded cell.
                value_chamge_event = false;
                for (int I = 0; I < dbTraDts.Rows.Count; I++)
                {
                    // Each line has its own try: a failing line is logged and left partly filled,
                    // and the loop goes on to the next line.
                    try
                    {

                        // The first column holds the 1-based line number.
                        dgTransactionDetails[0, I].Value = I + 1;
                        dgTransactionDetails["Tra_ID", I].Value = dbTraDts.Rows[I]["ID"].ToString();
                        dgTransactionDetails["Item_Code", I].Value = dbTraDts.Rows[I]["Item_Code"].ToString();
                        dgTransactionDetails["Item_ID", I].Value = dbTraDts.Rows[I]["Item_ID"].ToString();
                        dgTransactionDetails["Description", I].Value = dbTraDts.Rows[I]["ITMNAME"].ToString();
                        dgTransactionDetails["UnitName", I].Value = dbTraDts.Rows[I]["UNTNAME"].ToString();
                        // Quantity uses decimal.Parse, so an empty value throws and ends that
                        // line's filling at this point.
                        decimal SellQty = decimal.Parse(dbTraDts.Rows[I]["Item_qty"].ToString());
                        dgTransactionDetails["Qty", I].Value = SellQty;
                        decimal _bonus;
                        _bonus = 0; decimal.TryParse(dbTraDts.Rows[I]["bonus"].ToString(), out _bonus);

                        dgTransactionDetails["bonus", I].Value = _bonus;
                        decimal price = 0;
                        // An unparsable price shows 0, and price stays 0 for the tax, VAT and
                        // total steps below.
                        try
                        {
                            price = decimal.Parse(dbTraDts.Rows[I]["Item_Price"].ToString());
                            dgTransactionDetails["Price", I].Value = price;
                        }
                        catch
                        {
                            dgTransactionDetails["Price", I].Value = 0;
                        }

                        // item cost 
                        decimal _itmCost = 0;
                        decimal.TryParse(dbTraDts.Rows[I]["Item_Cost"].ToString(), out _itmCost);
                        dgTransactionDetails["itmCost", I].Value = _itmCost;
                        decimal Dis_val = 0;

                        // If the discount does not parse, the cell is left unset and Dis_val stays
                        // 0 for the total.
                        try { Dis_val = decimal.Parse(dbTraDts.Rows[I]["Item_Discount"].ToString()); dgTransactionDetails["Discount", I].Value = Dis_val; } catch { Dis_val = 0; }

                        dgTransactionDetails["Note", I].Value = dbTraDts.Rows[I]["Item_Note"].ToString();
                        dgTransactionDetails["Units", I].Value = dbTraDts.Rows[I]["Unit_Qty"].ToString();
                        // MinSalesPrice
                        try
                        {
                            // Sales types fill this column from MinSalesPrice and other types from
                            // SalesPrice; a missing column is ignored.
                            if (DBL.InvoiceTools.ISSALESINVOICE(Invoice_Type_ID))
                                dgTransactionDetails["MinSalesPrice", I].Value = dbTraDts.Rows[I]["MinSalesPrice"].ToString();
                            else
                                dgTransactionDetails["MinSalesPrice", I].Value = dbTraDts.Rows[I]["SalesPrice"].ToString();
                        }
                        catch {
                        }
                        decimal VAT = 0, Lintotal = 0, VatAmt = 0, QTY = 0, Price = 0, Gross = 0, DISC = 0;

                        decimal TAX1 = 0, TAX1LIN = 0;

                        // TAX1 is a percentage and TAX1LIN is the stored per-unit amount of that
                        // tax.
                        decimal.TryParse(dbTraDts.Rows[I]["TAX1"].ToString(), out TAX1);
                        decimal.TryParse(dbTraDts.Rows[I]["TAX1LIN"].ToString(), out TAX1LIN);

                        dgTransactionDetails["TAX1", I].Value = TAX1;
                        // The grid's TAX1LIN cell is computed as price times TAX1 over 100, so
                        // price 100 at 5 gives 5.
                        dgTransactionDetails["TAX1LIN", I].Value = price * TAX1 / 100;

                        decimal.TryParse(dbTraDts.Rows[I]["VAT"].ToString(), out VAT);
                        dgTransactionDetails["VAT", I].Value = VAT;

                        // VAT is charged on price plus the stored tax amount. For price 100,
                        // TAX1LIN 5 and VAT 15, VatAmt is 15.75; with quantity 2 and discount 10
                        // the total is (100+15.75+5)*2-10 = 231.50. The discount is taken once per
                        // line, not per unit.
                        VatAmt = (price + TAX1LIN) * (VAT / 100);
                        dgTransactionDetails["VATAMT", I].Value = VatAmt;
                        dgTransactionDetails["Total", I].Value = System.Math.Round((price + VatAmt + TAX1LIN) * SellQty - Dis_val, 2);
                        // Warhouse 
                        if (dbTraDts.Rows[I]["Expired"] != null)
                        {
                            // An unparsable expiry value shows 0.
                            int xDate = 0;
                            int.TryParse(dbTraDts.Rows[I]["Expired"].ToString(), out xDate);
                            dgTransactionDetails["Expired", I].Value = xDate;
                        }
                        else
                            dgTransactionDetails["Expired", I].Value = 0;

                        // The warehouse number and description are copied for each line. For sales
                        // types the label is overwritten on every line, so it ends with the last
                        // line's warehouse.
                        if (dbTraDts.Rows[I]["WH_NO"] != null)
                        {
                            int WHNO = 0;
                            int.TryParse(dbTraDts.Rows[I]["WH_NO"].ToString(), out WHNO);
                            dgTransactionDetails["WH_NO", I].Value = WHNO;
                            dgTransactionDetails["WH_DESC", I].Value = dbTraDts.Rows[I]["WH_DESC"].ToString();

                            if (DBL.InvoiceTools.ISSALESINVOICE(Invoice_Type_ID))
                            {
                                lblWherehouses.Text = dbTraDts.Rows[I]["WH_DESC"].ToString();
                            }
                        }
                        else
                            dgTransactionDetails["WH_NO", I].Value = 0;

                        // Serial and batch numbers are shown as stored text.
                        dgTransactionDetails["Item_SN", I].Value = dbTraDts.Rows[I]["Item_SN"].ToString();

                        dgTransactionDetails["Item_BN", I].Value = dbTraDts.Rows[I]["Item_BN"].ToString();

                        // A null register number shows as empty text.
                        if (dbTraDts.Rows[I]["RegisterNO"] != null)
                            dgTransactionDetails["RegisterNO", I].Value = dbTraDts.Rows[I]["RegisterNO"].ToString();
                        else
                            dgTransactionDetails["RegisterNO", I].Value = "";

                    }
                    catch (Exception ex)
                    {
                        ErrorLog.ErrLog(ex.ToString());
                    }
                }
                // The grid scrolls back to the first row after loading.
                dgTransactionDetails.FirstDisplayedScrollingRowIndex = 0;
                // Optical 
                Fill_Optical_Info();
                // Change handling is restored before Calc_Total, so totals are built from the grid
                // values just loaded.
                value_chamge_event = true;
                Calc_Total();
            }
        }
        /// <summary>
        /// Sets up the header object hd from session values (year, machine, company),
        /// AppSetting.BR_ID and the current book. It shows or hides the VAT and tax columns by the
        /// global settings and registers the labels for the two VAT invoice kinds. A new form loads
        /// the newest invoice in the range; a form opened for a given number loads OpenInvoceNo.
        /// </summary>
        private void Per_Invoce()
        {
            DataType = cUserCookie.DatType;
            hd.issyear = cUserCookie.Year;
            hd.Operation_ID = Invoice_Type_ID;
            hd.MCNO = cUserCookie.MCNO;
            hd.Br_ID = AppSetting.BR_ID;
            hd.Company_No = cUserCookie.componyInfo.Company_No;
            hd.Book_ID = Book_ID;
            // The VAT amount column shows only when VAT is on, and the line-tax column only when
            // the tax setting is on.
            dgTransactionDetails.Columns["VATAMT"].Visible = DBL.VAT.VATOBJ.ISVAT;
            dgTransactionDetails.Columns["TAX1LIN"].Visible = DBL.TAX.get().ISTAX;
    
            // The keys 'S' and 'T' match the invoice kinds read in FillTransactionInfo.
            VATINVTYPE.Add('S', "فاتورة ضريبية مبسطه");
            VATINVTYPE.Add('T', "فاتورة ضريبية");


            // In NewState, 20 blank rows are added, a fresh cInvoices is created, and the range is
            // refreshed. The newest number loads only when both TrMax and TrMin are positive;
            // otherwise ClearForm runs. Both branches end in open mode with read-only controls and
            // reload the shortcut keys.
            if (NewState)
            {
                // Add Grid Row 
                for (int i = 0; i < 20; i++)
                {
                    dgTransactionDetails.Rows.Add();
                }
                // dbInvoiceObj is created here before FillTransactionInfo uses it; the other
                // branch relies on an existing instance.
                dbInvoiceObj = new cInvoices();
                MaxMin mx = hdDAL.getMaxMin(cUserCookie.Year, Invoice_Type_ID, Book_ID, cUserCookie.MCNO, cUserCookie.componyInfo.Company_No);
                UpdateMaxMinTransaction();
                // next 
                if (TrMax > 0 && TrMin > 0) FillTransactionInfo(TrMax, Invoice_Type_ID); else ClearForm();
                ButtonsState('o');
                ControlsState(false);
                scOp.GetShortCuts(out scKeys);
            }
            else
            {
                // The range is refreshed before loading, because FillTransactionInfo skips when
                // TrMax and OpenInvoceNo are both zero.
                UpdateMaxMinTransaction();
                // Add Grid Row 
                for (int i = 0; i < 20; i++)
                {
                    dgTransactionDetails.Rows.Add();
                }
                // The requested number is loaded with the form's type.
                FillTransactionInfo(OpenInvoceNo, Invoice_Type_ID);
                ButtonsState('o');
                ControlsState(false);
                scOp.GetShortCuts(out scKeys);
            }
        }
        /// <summary>
        /// Operation details are looked up with the Invoice_Type_ID field, while the switch uses
        /// the InvoiceTypeID argument. Each case only sets visibility on menus and groups, and
        /// menus are only ever turned on, so any other menu keeps its designer default.
        /// Disply_Refrance_Field then runs and the operation's Arabic name becomes the form label.
        /// </summary>
        private void Transaction_Type(int InvoiceTypeID)
        {
            DAL.operations o = new DAL.operations();
            OperationObj = o.getDetails(Invoice_Type_ID);

            switch (InvoiceTypeID)
            {
                case 1://Sales Invoice  
                    mnuFromFile.Visible = true;
                    mnuPrintBarcode.Visible = true;
                    gbCustomer.Visible = false;
                    gbSupplierInfo.Visible = true;
                    // The add-VAT-to-price menu appears only when VAT is not enabled globally.
                    if (!   DBL.VAT.VATOBJ.ISVAT) mnuAddVatToPrice.Visible = true;
                    break;
                case 2://Return Sales Invoice  
                    gbCustomer.Visible = false;
                    gbSupplierInfo.Visible = true;
                    mnuLoadSalesInvoice.Visible = true;
                    break;
                case 3://Recive 
                    break;
                case 4://Sales Return 
                    mnuLoadSalesInvoice.Visible = true;
                    gbCustomer.Visible = true;
                    gbSupplierInfo.Visible = false;
                    break;
                case 7://Pay 
                    // Type 7 shows the credit panels according to the FstPay and CRBLC settings.
                    pnlCredit.Visible = DBL.AppSetting.FstPay;
                    pnlCreditBalance.Visible = DBL.AppSetting.CRBLC;
                    break;
                case 8://Purchase 
                    mnuPrintBarcode.Visible = true;
                    gbCustomer.Visible = true;
                    gbSupplierInfo.Visible = false;
                    break;
                case 13://Opening Balance 
                    // Type 13 hides the posting-state indicator.
                    tsPostState.Visible = false;
                    break;
                case 14://Stack 
                    gbCustomer.Visible = true;
                    gbSupplierInfo.Visible = false;
                    mnuAnaliseITems.Visible = true;
                    break;
                case 20:
                    mnuLoadSalesInvoice.Visible = true;
                    gbCustomer.Visible = true;
                    gbSupplierInfo.Visible = false;
                    break;
                case 21:
                    //Debits , Credit 
                    mnuSendToBranch.Visible = true;
                    // Type 21 adds send-to-branch and change-sales-price menus.
                    mnuChangeSalesPrice.Visible = true;
                    if (!DBL.VAT.VATOBJ.ISVAT) mnuAddVatToPrice.Visible = true;
                    break;
                case 26:
                    mnuFromFile.Visible = true; ;
                    mnuPrintBarcode.Visible = true;
                    gbCustomer.Visible = false;
                    gbSupplierInfo.Visible = true;
                    if (!DBL.VAT.VATOBJ.ISVAT) mnuAddVatToPrice.Visible = true;
                    break;
                case 27:
                    gbCustomer.Visible = false;
                    gbSupplierInfo.Visible = true;
                    mnuLoadSalesInvoice.Visible = true;
                    break;
                case 28:
                    // Type 28 offers loading from reservations.
                    mnuFromReservations.Visible = true;
                    if (!DBL.VAT.VATOBJ.ISVAT) mnuAddVatToPrice.Visible = true;
                    break;
                case 35:
                    mnuLoadSalesInvoice.Visible = true;
                    gbCustomer.Visible = true;
                    gbSupplierInfo.Visible = false;
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 9:
                    break;
                case 10:
                    break;
                case 11:
                    break;
                case 12:
                    break;
                case 22:
                    break;
                case 23:
                    break;
                case 24:
                    break;
                case 25:
                    break;
                
            }
            // The reference fields are set up after the per-type visibility changes, then the
            // label is filled.
            Disply_Refrance_Field();
            lblInvoiceType.Text = OperationObj.Operation_Ar_Name;
        }
        /// <summary>
        /// Gets the lowest and highest invoice numbers for the session year, type, book, machine
        /// and company. When the lookup returns null both become 0, so Per_Invoce clears the form
        /// and SearchForInovice rejects every positive number.
        /// </summary>
        public void UpdateMaxMinTransaction()
        {
            //get the Max and the Min Of Control form  
            MaxMin mx = hdDAL.getMaxMin(cUserCookie.Year, Invoice_Type_ID, Book_ID, cUserCookie.MCNO, cUserCookie.componyInfo.Company_No);
            if (mx != null)
            {
                TrMax = mx.Max;
                TrMin = mx.Min;
            }
            else
            {
                TrMax = 0;
                TrMin = 0;
            }
        }
        /// <summary>
        /// A KeyPress handler that drops any key that is neither a digit nor a control key such as
        /// Backspace. char.IsDigit also accepts other Unicode decimal digits such as Arabic-Indic
        /// ones.
        /// </summary>
        private void Only_Number(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Runs only while the number box is editable, meaning the form is in search entry. The
        /// current operation is cancelled and the typed number searched; a number above the range
        /// returns focus to the box, and a parse failure is swallowed.
        /// </summary>
        private void Find_Invoice()
        {
            if (!txtTransactionNo.ReadOnly)
            {
                try
                {
                    CancelFormOperation();
                    if (!SearchForInovice(int.Parse(txtTransactionNo.Text))) txtTransactionNo.Focus();
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// A number above TrMax is rejected without any query, so with TrMax 120 a search for 121
        /// returns false. Any number up to TrMax, including 0 or a gap, goes to FillTransactionInfo
        /// and returns true even when nothing is found; a found invoice locks the number box.
        /// </summary>
        private bool SearchForInovice(int InvoiceNo)
        {
            bool SearchState = false;
            ButtonsState(' ');
            CancelFormOperation();

            if (InvoiceNo <= TrMax)
            {
                FillTransactionInfo(InvoiceNo, Invoice_Type_ID);
                txtTransactionNo.ReadOnly = true;
                btnSearch.Enabled = true;
                SearchState = true;
            }
            return SearchState;
        }
        /// <summary>
        /// Opens the book list filtered by invoice type. When a book is chosen (BOOKNO above 0),
        /// the book is stored on the form and hdObj, shown, and the form is set up again for that
        /// book through Per_Invoce; cancelling leaves everything unchanged.
        /// </summary>
        private void Open_Books()
        {
            GUI.Books.frmlstBook lstbook = new GUI.Books.frmlstBook();
            lstbook.MOVMNT = Invoice_Type_ID;
            lstbook.ShowDialog();
            if (lstbook.BOOKNO > 0)
            {
                Book_ID = lstbook.BOOKNO;
                hdObj.Book_ID = Book_ID;
                txtBookNo.Text = hdObj.Book_ID.ToString();
                Per_Invoce();
            }
        }
        /// <summary>
        /// Works only when a book is set. After the account-settings dialog closes, CreditDebit
        /// reloads the accounts for the type so changes made in the dialog apply.
        /// </summary>
        private void Display_Account_Settings()
        {
            if (hdObj.Book_ID > 0)
            {
                ZalveRix.Books.frmBooksAccounts frmbks = new ZalveRix.Books.frmBooksAccounts(Invoice_Type_ID, hdObj.Book_ID);
                frmbks.ShowDialog();
                CreditDebit(Invoice_Type_ID);
            }
        }
        /// <summary>
        /// Takes the ID of the first book row for the type. An unparsable ID makes Book_ID 0, and
        /// no rows leaves the current book unchanged.
        /// </summary>
        private void Select_First_Book()
        {
            System.Data.DataTable dt = BookObj.Get_First_Books(Invoice_Type_ID);

            if (dt != null && dt.Rows.Count > 0)
            {
                int.TryParse(dt.Rows[0]["ID"].ToString(), out Book_ID);
                hdObj.Book_ID = Book_ID;
                this.txtBookNo.Text = hdObj.Book_ID.ToString();
            }
        }
        /// <summary>
        /// Saving runs in order: prepare the grid, check permission, validate, check sale prices,
        /// save the header, save the details, then do the follow-up work. A failure at any step
        /// shows an error toast and stops the later steps. The method is async void because it
        /// awaits clearance, so the steps after that await run only once clearance finishes.
        /// </summary>
        private async void SaveInvoce()
        {
            PrepareGridBeforeSave(dgTransactionDetails);
            bool lSate = false;
            bool PostState = false;

            if (CanSave)
            {
                if (ValidateForm())
                {
                    bool Inv_Sales_Price_State = false;
                    // Types 3, 7, 4 and 13 check sale prices unless the user may sell under cost;
                    // a failed check shows the net-below-allowed error toast.
                    if (Invoice_Type_ID == 3 || Invoice_Type_ID == 7 || Invoice_Type_ID == 4 || Invoice_Type_ID == 13)
                    {
                        if (cUserCookie.UserObj.CanSaleUnderCost)
                            Inv_Sales_Price_State = true;
                        else Inv_Sales_Price_State = Check_Sales_Price();
                    }
                    else Inv_Sales_Price_State = true;

                    if (Inv_Sales_Price_State)
                    {

                        // ISave writes the header and returns its posting state in PostState,
                        // which AddTransactionDetails receives.
                        if (ISave(out PostState))
                        {

                            if (AddTransactionDetails(PostState))
                            {
                                // After the details are saved, their database IDs are read back
                                // and written into the grid through Fill_Invoice_Details_ID.
                                System.Data.DataTable dtIds = dbInvoiceObj.GetInvoiceDetailsID(Transaction_ID);
                                Fill_Invoice_Details_ID(dtIds);
                                //   Save Optical Data
                                Save_Optical_Data();

                                lSate = true;
                                // The follow-up work depends on the IsPosted field, not on the
                                // local PostState returned by ISave.
                                if (IsPosted)
                                {
                                    // Types 3 and 7 open the drawer when AUTOPEN is set and send
                                    // the net total to the customer display. Hardware errors are
                                    // swallowed so the save still completes, and printing is
                                    // enabled.
                                    if (Invoice_Type_ID == 3 || Invoice_Type_ID == 7)
                                    {
                                        try
                                        {
                                            if (DBL.AppSetting.AUTOPEN)
                                            {
                                                PerObj.Open_Darawers();
                                            }
                                            PerObj.CD_Display_Line("Total : " + txtNet.Text);

                                        }
                                        catch
                                        {
                                        }

                                        btnPrint.Enabled = true;
                                    }


                                    // The e-invoice is built from the header, the TrDts detail
                                    // list, ActiveAccount and CustomerObj. Clearance runs only
                                    // when the generated invoice text is non-empty, and the
                                    // clearance button stays visible when clearance reports
                                    // failure.
                                    E_INV = new DBL.ZATCA.EInvoice().Create(hdObj, TrDts, ActiveAccount, CustomerObj);

                                    if (E_INV != null && E_INV.invoice != "")
                                    {
                                        btnClearance.Visible = !await DBL.ZATCA.ZatcaHelper.do_Clearance(hdObj, E_INV);
                                    }


                                    // Printing happens only when at least one copy is set.
                                    // getInvData fills InvoiceDoc first, and the QR is null when
                                    // no e-invoice was created.
                                    if (PrinterSettingObj.copies > 0)
                                    {
                                        getInvData();
                                        InvoiceDoc.QR = E_INV?.QR;
                                        InvoiceDoc.Print(dgTransactionDetails);
                                    }

                                    // Save Return Invoice Details 
                                    if (LoadedInvoice?.Count > 0 )
                                    {
                                        // For types 4 and 20 with a loaded source invoice, each
                                        // saved line is recorded as a return against the first
                                        // loaded invoice, with unit count and quantity; a null
                                        // LoadedInvoice skips this.
                                        if (Invoice_Type_ID == 4 || Invoice_Type_ID == 20)

                                        {
                                            DAL.TransactionsReturns _TransRetDAL = new DAL.TransactionsReturns();
                                            var _SalesInvID = LoadedInvoice[0].Transaction_ID;

                                            foreach (var x in TrDts)
                                            {
                                                _TransRetDAL.Save(new Entity.TransactionsReturns()
                                                {
                                                    Transaction_ID = _SalesInvID,
                                                    Return_Transaction_ID = x.Transaction_ID,
                                                    Item_ID = x.Item_ID,
                                                    Item_Code = x.Item_Code,
                                                    QtyCnt = x.Unit_Qty,
                                                    Qty = x.Item_qty
                                                });
                                            }
                                        }

                                    }
                                }


                                // The success toast shows whenever the details saved, posted or
                                // not.
                                User_Message.Show(strSaved, null, DBL.ToastV2.ToastType.SUCCESS);



                                if (lSate)
                                {
                                    // The form leaves edit mode and shows the saved button state.
                                    // The three static STSB values are assigned just before
                                    // UpdateStock is called.
                                    Form_Operation = ' ';
                                    ControlsState(false);
                                    ButtonsState('S');

                                    DAL.STSB.INVNO = this.InvoiceNo;
                                    DAL.STSB.ISSYEAR = cUserCookie.Year;
                                    DAL.STSB.MOVMNT = this.Invoice_Type_ID;
                                    DAL.STSB.UpdateStock();
                                    // A posted sales invoice opens a new one automatically when
                                    // AUTOF1 is set.
                                    if (IsPosted && DBL.InvoiceTools.ISSALESINVOICE(Invoice_Type_ID) && DBL.AppSetting.AUTOF1)
                                        FNew();




                                }
                                else
                                {
                                    // Controls are locked and buttons reset.
                                    ControlsState(false);
                                    ButtonsState(' ');
                                }
                            }
                            else User_Message.Show("خطأ داخلي في حفظ تفاصيل الفاتورة", null, DBL.ToastV2.ToastType.ERROR);
                        }
                        else
                            User_Message.Show("خطأ داخلي في حفظ البيانات الأساسية للفاتورة", null, DBL.ToastV2.ToastType.ERROR
                                );
                    }
                    else
                        User_Message.Show("صافي الفاتورة أقل من المسموح به", null, DBL.ToastV2.ToastType.ERROR);


                    // Focus returns to New after any path that passed validation, including failed
                    // saves.
                    btnNew.Focus();
                }
            }
            else
                User_Message.Show("لا تملك الصلاحية الكافية", null, DBL.ToastV2.ToastType.ERROR);
        }
    }
}
