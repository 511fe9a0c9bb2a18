/*
 * Shows the invoice items passed in through dtInv in a grid and prints barcode labels for the rows
 * the user ticks. On load, each row's price is refreshed from its item record and the label types
 * for this PC are bound to cmbPrinters. Printing loads the chosen label class by name, then sends
 * pd. pd_BeginPrint sets the paper size, and pd_PrintPage prints one label per page, using the
 * CINX and CQTY counters to repeat each row Qty times. dtInv must be set before the form loads and
 * must have Code, Desc, Qty, Price and Select columns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalveRix.Transactions
{
    public partial class frmListInvItems : BaseForm
    {
        /// <summary>
        /// Set in btnPrint_Click just before pd is sent; pd_BeginPrint and pd_PrintPage both depend
        /// on it.
        /// </summary>
        private DBL.Printing.Lables.cPrintLable lable;
        public DataTable dtInv { get { return _dtInv; } set { _dtInv = value; } }
        private DataTable _dtInv;
        private DataTable dtPrinter;
        private ZalveRix.DB.cSettings stnObj = new DB.cSettings();
        private ZalveRix.DB.cDbItemsOperations dbObj = new DB.cDbItemsOperations();

        private DAL.Item itmDAL = new DAL.Item();
        DAL.cPrinterSettings ptrDAL = new DAL.cPrinterSettings();
        private DBL.Printing.cPrinterSettings printingDBL = new DBL.Printing.cPrinterSettings();
        Entity.Printing.cPrinterSettings PrinterSettings = new Entity.Printing.cPrinterSettings();

        string Barcode, Desc;
        /// <summary>
        /// CINX indexes selectedItems and CQTY is the 1-based copy number of the current row;
        /// pd_PrintPage resets them to 0 and 1 after the last page, so the next print starts from
        /// the first row.
        /// </summary>
        int CINX = 0, CQTY = 1;
        decimal Qty = 0, Price = 0;
        DataRow[] selectedItems;

        public frmListInvItems()
        { InitializeComponent(); }


        // form events 
        private void frmListInvItems_Load(object sender, EventArgs e)
        {
            // Runs before binding, so the grid opens with the refreshed prices rather than the
            // ones the caller passed in.
            Change_Price();
            dgResult.DataSource = dtInv;
            ckAll.Checked = true;
            dgResult.Columns["Code"].HeaderText = "الكود";
            dgResult.Columns["Code"].Width = 95;
            dgResult.Columns["Desc"].HeaderText = "الوصف";
            dgResult.Columns["Desc"].Width = 210;
            dgResult.Columns["Qty"].HeaderText = "الكمية";
            dgResult.Columns["Qty"].Width = 65;
            dgResult.Columns["Price"].HeaderText = "السعر";
            dgResult.Columns["Price"].Width = 65;
            dgResult.Columns["Price"].DefaultCellStyle.Format = "n";
            dgResult.Columns["Select"].HeaderText = "اختيار";
            dgResult.Columns["Select"].Width = 65;
            // listPrinters
            PrinterSettings.PrDcTyID = 2;
            PrinterSettings.PCID = cUserCookie.PCID;
            // Label types for this PC; the Class column, used as ValueMember, names the class that
            // btnPrint_Click loads at print time.
            PrinterSettings.dtResult = ptrDAL.listPrinters(PrinterSettings);
            cmbPrinters.DataSource = PrinterSettings.dtResult;
            cmbPrinters.DisplayMember = "DocDesc";
            cmbPrinters.ValueMember = "Class";
        }

        private void btnClose_Click(object sender, EventArgs e)
        { this.Close(); }


        // Change Price
        private void Change_Price()
        {
            dbObj.GConnect();
            // Price comes from getVATPRIC(SalesPrice) only when VAT is on, the item is VAT-rated,
            // sales prices exclude VAT and VATLABLE is set; every other branch stores SalesPrice
            // unchanged.
            for (int i = 0; i < dtInv.Rows.Count; i++)
            {
                Entity.item itmEntity = itmDAL.ItemQuery(new Entity.item { ItemCode = dtInv.Rows[i]["Code"].ToString() });
                if (DBL.VAT.VATOBJ.ISVAT)
                {
                    if (itmEntity.ISVAT)
                    {
                        if (DBL.AppSetting.SalesPriceIncVAT)
                        {
                            dtInv.Rows[i]["Price"] = itmEntity.SalesPrice;
                            continue;
                        }
                        else
                        {
                            if (DBL.AppSetting.VATLABLE)
                                dtInv.Rows[i]["Price"] = DBL.VAT.getVATPRIC(itmEntity.SalesPrice);
                            else
                                dtInv.Rows[i]["Price"] = itmEntity.SalesPrice;

                            continue;
                        }
                    }
                    dtInv.Rows[i]["Price"] = itmEntity.SalesPrice;
                    continue;
                }
                dtInv.Rows[i]["Price"] = itmEntity.SalesPrice;
            }
            dbObj.GDiconnect();
        }

        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (CINX < selectedItems.Length)
                e.HasMorePages = true;

            Barcode = selectedItems[CINX]["Code"].ToString();
            Desc = selectedItems[CINX]["Desc"].ToString();
            // Qty is parsed as int, so a quantity stored with a fraction throws FormatException
            // here.
            Qty = int.Parse(selectedItems[CINX]["Qty"].ToString());
            Price = decimal.Parse(selectedItems[CINX]["Price"].ToString());
            decimal getPricVal = 0;
            decimal.TryParse(selectedItems[CINX]["Price"].ToString(), out getPricVal);
            decimal dcmlPri = 0;
            if (DBL.AppSetting.VATLABLE && getPricVal > 0)
                dcmlPri = DBL.VAT.getVATPRIC(Price);
            else
                dcmlPri = Price;
            lable.Print(e, pd, Barcode, Desc, Price, ckPrint_Desc.Checked, ckPrintPrice.Checked);
            // Example: a row with Qty 2 gives CQTY 1→2 on the first page (same row), then 2→3 on
            // the second, which exceeds 2, so CQTY resets to 1 and CINX moves to the next row. A
            // Qty of 0 still prints one label.
            CQTY++;
            if (CQTY > Qty)
            { CQTY = 1; CINX++; }
            if (!(CINX < selectedItems.Length))
            {
                e.HasMorePages = false; CINX = 0; CQTY = 1;
            }
        }

        private void pd_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            pd.DefaultPageSettings.PaperSize = lable.getSize();
        }


        // select all event
        private void ckAll_CheckedChanged(object sender, EventArgs e)
        {
            Change_Select(ckAll.Checked);
        }

        // Print the selected items
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Only rows whose Select value compares equal to 'true' are printed, in table order.
            selectedItems = dtInv.Select("select = 'true'");
            // Nothing prints when no row is ticked or no label type is chosen.
            if (selectedItems.Length == 0 || cmbPrinters.SelectedIndex < 0)
                return;

            // cmbPrinters is bound to dtResult, so SelectedIndex is also the row index in that
            // table.
            string sDocTypeClass = PrinterSettings.dtResult.Rows[cmbPrinters.SelectedIndex]["CLASS"].ToString().Trim();
            string sPrinterName = PrinterSettings.dtResult.Rows[cmbPrinters.SelectedIndex]["PrinterName"].ToString().Trim();

            // A null result leaves the form unchanged and nothing prints; a non-null object that
            // is not a cPrintLable throws InvalidCastException on the cast below.
            var objResult_Class = DBL.LoadDll.Load("DBL", sDocTypeClass);
            if (objResult_Class != null)
            {
                lable = (DBL.Printing.Lables.cPrintLable)objResult_Class;
                DBL.Printing.PrintOut.Send(pd, sPrinterName); // execute pd_BeginPrint first, the pd_printPage
            }
        }

        // Check or Uncheck all
        private void Change_Select(bool State)
        {
            // Writing Select on each row updates the bound grid's check boxes.
            for (int i = 0; i < dtInv.Rows.Count; i++)
            {
                dtInv.Rows[i]["Select"] = State;
            }
        }
    }
}
