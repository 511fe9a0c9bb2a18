/*
 * Lets the user search items, build a list of items with a label count for each, and print barcode
 * labels for that list. Search results fill dgSearchResults. btnAddToList_Click or F12 copies the
 * selected result into dtItems, which dgItemToPrint shows and edits. btnPrint_Click expands
 * dtItems into dtItemToPrint, one row per physical label, then prints either pdSmallLable (one
 * label per page, tracked through ps) or pdLable (a grid of labels per sheet, tracked through
 * PageNo, CurrentPage and CurrentLine). Both print handlers read dtItemToPrint, so it must be
 * rebuilt before each print.
 */
using System.Data;
using System.Windows.Forms;
using ZalveRix.DB;
using System.Drawing;
using System.Drawing.Printing;
using System;
using ZalveRix.Settings;
using ZalveRix.PrintingSetting;

namespace ZalveRix.Items
{
    public partial class frmBarcodePrinting : BaseForm
    {
        /// <summary>
        /// Provides both item searches: by description or by code.
        /// </summary>
        private cDbItemsOperations dbItem = new cDbItemsOperations();
        /// <summary>
        /// The print list bound to dgItemToPrint; it holds one row per item, and LableQty is how
        /// many labels to print for that item.
        /// </summary>
        private DataTable dtItems = null;
        /// <summary>
        /// Rebuilt on every print: each dtItems row is repeated LableQty times, so one row here is
        /// one label.
        /// </summary>
        private DataTable dtItemToPrint = null;
        /// <summary>
        /// Source of the shop name drawn on every label.
        /// </summary>
        cComponyInfo cpInfo = new cComponyInfo();
        string ShopName = "";
        /// <summary>
        /// Page count of the sheet layout, computed in pdLable_BeginPrint; a value of 1 or less
        /// selects the single-page branch of pdLable_PrintPage.
        /// </summary>
        int PageNo = 1;
        /// <summary>
        /// Index into dtItemToPrint of the next label to draw on the sheet layout; it carries over
        /// between PrintPage calls and is reset to 0 when the job ends.
        /// </summary>
        int CurrentLine = 0;
        int CurrentPage = 1;
        /// <summary>
        /// Label slots per sheet page: 4 columns by 11 rows in the grid that pdLable_PrintPage
        /// draws.
        /// </summary>
        int LineNo = 44;
        string stUnit;
        string stQty;
        string stCode;
        string stDesc;
        cSettings dbSetting = new cSettings();
        /// <summary>
        /// Read once at construction, so a later language change does not affect an open form.
        /// </summary>
        char Lang = cUserCookie.Lang;
        cSettings stnObj = new cSettings();
        /// <summary>
        /// Tracks the page and line positions of the one-label-per-page layout across
        /// pdSmallLable_PrintPage calls.
        /// </summary>
        cPageDisplay ps = new cPageDisplay();
        /// <summary>
        /// Name of the unit column in search results, chosen per language in ChangeLangauge:
        /// UnitName or En_UnitName.
        /// </summary>
        string stUnitColumns = "";

        public frmBarcodePrinting()
        {
            // Controls must exist before ChangeLayout sets their texts and positions, and before
            // the header strings used by the grids are filled.
            InitializeComponent();
            ChangeLayout(Lang);
            dtItems = CreateDataTable();
            try
            {
                // If the company info lookup throws, ShopName stays empty and the labels print
                // without a shop name.
                ShopName = cpInfo.getArName;

            }
            catch
            {
            }
            pdSmallLable.PrinterSettings.PrinterName = dbSetting.getPrinterName('B');
            // The small label layout prints a single label per page.
            ps.LinesInPage = 1;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmItemSearch fIS = new frmItemSearch();

            fIS.ShowDialog();
           
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DataTable dtsearch = null;
            // Index 1 is the second combo item, the description search; any other index, including
            // -1 for no selection, searches by code.
            if (cmbSearchType.SelectedIndex == 1)
                dtsearch = dbItem.ItemSearchByDescription(txtKeyword.Text, Lang);
            else
            {
                try
                {
                    // If the code search throws, dtsearch stays null and the grid is cleared.
                    dtsearch = dbItem.ItemSearch(txtKeyword.Text);
                }
                catch
                { }
            }
            dgSearchResults.DataSource = dtsearch;
            if (dgSearchResults.Rows.Count > 0)
            {
                // These column names must match what the search queries return. The unit column is
                // picked through stUnitColumns so that it follows the current language.
                dgSearchResults.Columns[0].Visible = false;
              
                dgSearchResults.Columns["ItemCode"].HeaderText = stCode;
                dgSearchResults.Columns["ItemCode"].Width = 55;
             
                dgSearchResults.Columns["ItemDescription"].HeaderText = stDesc;
                dgSearchResults.Columns["ItemDescription"].Width = 180;

                dgSearchResults.Columns["SalesPrice"].Visible = false;
               
                dgSearchResults.Columns[stUnitColumns].HeaderText = stUnit;
                dgSearchResults.Columns[stUnitColumns].Width = 50;
                
                dgSearchResults.Columns["QtyinUnite"].Visible = false;
             
                dgSearchResults.Columns["ItemPrice"].Visible = false;
            }
        }

        private DataTable CreateDataTable()
        {
            // The column order matters: pdSmallLable_PrintPage reads the code, description and
            // price by index 0, 1 and 3.
            DataTable dt = new DataTable();
            DataColumn CodeCol = new DataColumn("ItemCode", System.Type.GetType("System.String"));
            dt.Columns.Add(CodeCol);

            DataColumn DescriptionCol = new DataColumn("ItemDescription", System.Type.GetType("System.String"));
            dt.Columns.Add(DescriptionCol);

            DataColumn QtyCol = new DataColumn("LableQty", System.Type.GetType("System.Int32"));
            dt.Columns.Add(QtyCol);

            DataColumn PriceCol = new DataColumn("ItemPrice", System.Type.GetType("System.Double"));
            dt.Columns.Add(PriceCol);
            return dt;
        }

        private void dgSearchResults_DoubleClick(object sender, EventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Example: dtItems rows A with LableQty 3 and B with LableQty 2 give five rows A, A,
            // A, B, B. A quantity that is not a number parses to 0, so that item prints no labels.
            dtItemToPrint = CreateDataTable();
            int QTY = 0;
            for (int i = 0; i < dtItems.Rows.Count; i++)
            {
                 
                int.TryParse(dtItems.Rows[i]["LableQty"].ToString(), out QTY);

                for (int j = 0; j < QTY; j++)
                {
                    DataRow NewRow = dtItemToPrint.NewRow();
                    NewRow["ItemCode"] = dtItems.Rows[i]["ItemCode"].ToString();
                    NewRow["ItemDescription"] = dtItems.Rows[i]["ItemDescription"].ToString();
                    try
                    {
                        // If the price does not parse, ItemPrice is left as DBNull and prints as
                        // empty text.
                        NewRow["ItemPrice"] = decimal.Parse(dtItems.Rows[i]["ItemPrice"].ToString());
                    }
                    catch { 
                    }
                    dtItemToPrint.Rows.Add(NewRow);
                }
            }
            // The setting chooses the layout. A value of 1 uses the small label document with
            // paper 'B'; any other value uses the sheet document with paper 'R'. Both go to the
            // printer named for 'B'.
            if (stnObj.getBarCodeLabelNo() == 1)
            {
                pdSmallLable.DefaultPageSettings.PaperSize = cPapers.getPaperSize('B');
                DBL.Printing.PrintOut.Send(pdSmallLable, stnObj.getPrinterName('B'));
            }
            else
            {
                pdLable.DefaultPageSettings.PaperSize = cPapers.getPaperSize('R');
                DBL.Printing.PrintOut.Send(pdLable, stnObj.getPrinterName('B'));
            }

        }

        private void dgItemToPrint_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Close is followed by Dispose, so the form instance cannot be shown again.
            this.Close();
            this.Dispose();
        }

        private void pdLable_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Labels go on a grid. X steps 50, 240, 430, 620; the next step reaches 810, which is
            // at least 725, so X wraps to 50 and Y moves down 100. That gives 4 labels per row.
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            // With more than one page, more pages are requested until the last page clears the
            // flag below.
            if (PageNo > 1)
                e.HasMorePages = true;
            int _X = 50;
            int _Y = 20;
            if (PageNo > 1)
            {
                // Every page walks all LineNo slots and advances CurrentLine even past the last
                // row. Slots without a row are left blank, so page N starts at label (N-1)*44.
                for (int i = 0; i < LineNo; i++)
                {
                    if (CurrentLine < dtItemToPrint.Rows.Count)
                    {
                        PrintLable(CurrentLine, _X, _Y, e);
                    }

                    _X = _X + 190;
                    if (_X >= 725)
                    {
                        _X = 50;
                        _Y = _Y + 100;
                    }
                    CurrentLine += 1;
                   
                }
                // On the last page, printing stops and CurrentLine is reset so that the next job
                // starts at the first label.
                if (PageNo == CurrentPage)
                {
                    e.HasMorePages = false;
                    CurrentLine = 0;
                    
                }
                CurrentPage += 1;
            }
            else
            {
                // Single-page case: every row is drawn on this page in the same grid, starting at
                // CurrentLine, which is 0 here.
                for (int i = 0; i < dtItemToPrint.Rows.Count; i++)
                {
                    PrintLable(CurrentLine, _X, _Y, e);
                    _X = _X + 190;
                    if (_X >= 725)
                    {
                        _X = 50;
                        _Y = _Y + 100;
                    }
                    CurrentLine += 1;
                }
                CurrentLine = 0;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            
        }

        private void btnAddToList_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the selected search row into the print list with a quantity of 1, and the
                // user can then edit that quantity in the grid. Adding the same item again adds a
                // second row. If no cell is selected, or SalesPrice does not parse, the exception
                // is swallowed and nothing is added.
                DataRow NewRow = dtItems.NewRow();
                NewRow["ItemCode"] = dgSearchResults["ItemCode", dgSearchResults.CurrentCell.RowIndex].Value.ToString();
                NewRow["ItemDescription"] = dgSearchResults["ItemDescription", dgSearchResults.CurrentCell.RowIndex].Value.ToString();
                NewRow["LableQty"] = 1;
                NewRow["ItemPrice"] = decimal.Parse(dgSearchResults["SalesPrice", dgSearchResults.CurrentCell.RowIndex].Value.ToString());
                dtItems.Rows.Add(NewRow);
                // Setting the data source again each time rebuilds the grid columns, so the
                // headers and widths are set again after it.
                dgItemToPrint.DataSource = dtItems;
                dgItemToPrint.Columns["ItemCode"].HeaderText = stCode;
                dgItemToPrint.Columns["ItemCode"].Width = 55;
              
                dgItemToPrint.Columns["ItemDescription"].HeaderText = stDesc;
                dgItemToPrint.Columns["ItemDescription"].Width = 180;

                dgItemToPrint.Columns["LableQty"].HeaderText = stQty;
                dgItemToPrint.Columns["LableQty"].Width = 55;

                dgItemToPrint.Columns["ItemPrice"].Visible = false;  
                
            }
            catch
            {
            }
        }

        private void frmBarcodePrinting_Load(object sender, EventArgs e)
        {
            // Searches by description by default.
            cmbSearchType.SelectedIndex = 1;
        }

        private void pdLable_BeginPrint(object sender, PrintEventArgs e)
        {
            // Runs before the first page of each pdLable job, so the page state starts fresh.
            // Example: 100 labels / 44 = 2, plus 1 gives PageNo 3. With no labels, PageNo is 0 and
            // the single-page branch draws nothing.
            CurrentPage = 1;
            int remainder = 0; 
            int TotalOfRows = dtItemToPrint.Rows.Count;
            Math.DivRem(TotalOfRows, LineNo, out remainder);
            if(TotalOfRows>0)
            PageNo = (TotalOfRows / LineNo) + 1 ;
            else
            PageNo = (TotalOfRows / LineNo);
        }

        private void PrintLable(int i, int _X, int _Y, PrintPageEventArgs e)
        {
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            // With the price option on, the label also shows the price and description below the
            // barcode. Otherwise it has only the shop name and the barcode. The code is wrapped in
            // asterisks, the start and stop marks of a Code 39 barcode font.
            if (ckPrice.Checked)
            {
                e.Graphics.DrawString(ShopName, new Font("Zeytoon", 8, FontStyle.Bold), Brushes.Black, _X + 20, _Y);
                e.Graphics.DrawString("*" + dtItemToPrint.Rows[i]["ItemCode"].ToString() + "*", new Font("IDAutomationHC39M", 11, FontStyle.Regular), Brushes.Black, _X, _Y + 20);
                e.Graphics.DrawString(dtItemToPrint.Rows[i]["ItemPrice"].ToString()+" - SR", new Font("Segoe UI", 7, FontStyle.Regular), Brushes.Black, _X + 25, _Y + 75);
                e.Graphics.DrawString(dtItemToPrint.Rows[i]["ItemDescription"].ToString(), new Font("Traditional Arabic", 8, FontStyle.Bold), Brushes.Black, _X + 25, _Y + 82);
            }
            else
            {
                e.Graphics.DrawString(ShopName, new Font("Zeytoon", 8, FontStyle.Bold), Brushes.Black, _X + 20, _Y);
                e.Graphics.DrawString("*" + dtItemToPrint.Rows[i]["ItemCode"].ToString() + "*", new Font("IDAutomationHC39M", 11, FontStyle.Regular), Brushes.Black, _X, _Y + 20);

            }
        }

        private void dgItemToPrint_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void frmBarcodePrinting_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void frmBarcodePrinting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                try
                {
                    DataRow NewRow = dtItems.NewRow();
                    NewRow["ItemCode"] = dgSearchResults["ItemCode", dgSearchResults.CurrentCell.RowIndex].Value.ToString();
                    NewRow["ItemDescription"] = dgSearchResults["ItemDescription", dgSearchResults.CurrentCell.RowIndex].Value.ToString();
                    NewRow["LableQty"] = 1;
                    NewRow["ItemPrice"] = decimal.Parse(dgSearchResults["SalesPrice", dgSearchResults.CurrentCell.RowIndex].Value.ToString());
                    dtItems.Rows.Add(NewRow);
                    dgItemToPrint.DataSource = dtItems;
                    dgItemToPrint.Columns["ItemCode"].HeaderText = "الرمز";
                    dgItemToPrint.Columns["ItemCode"].Width = 55;

                    dgItemToPrint.Columns["ItemDescription"].HeaderText = "الوصـــف";
                    dgItemToPrint.Columns["ItemDescription"].Width = 180;

                    dgItemToPrint.Columns["LableQty"].HeaderText = "الكمية";
                    dgItemToPrint.Columns["LableQty"].Width = 55;

                    dgItemToPrint.Columns["ItemPrice"].Visible = false;  

                }
                catch
                {
                }
            }
        }

        private void pdSmallLable_PrintPage(object sender, PrintPageEventArgs e)
        {
            // An empty list prints nothing and leaves ps unchanged.
            if (dtItemToPrint.Rows.Count == 0) return;
            int totalpages = ps.GetNumberPages(dtItemToPrint.Rows.Count);
            if (totalpages > 1)
                e.HasMorePages = true;
            else
                e.HasMorePages = false;
            // The centred StringFormat makes half the paper width the horizontal centre. PaperSize
            // is given in hundredths of an inch.
            int _w = pdSmallLable.DefaultPageSettings.PaperSize.Width/2;
            int _h = pdSmallLable.DefaultPageSettings.PaperSize.Height / 2;

            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            e.Graphics.DrawString(cpInfo.getArName, new Font("Zeytoon", 11, FontStyle.Bold), Brushes.Black, _w , 0, drawFormat);
            int _y = 20;
            // Draws one label, which matches LinesInPage set to 1 in the constructor.
            // ps.CurrentLine selects the row.
            for (int i = 0; i < 1; i++)
            {
                e.Graphics.DrawString("*" + dtItemToPrint.Rows[ps.CurrentLine][0].ToString() + "*", new Font("IDAutomationHC39M", 12, FontStyle.Bold), Brushes.Black,_w, _y+2, drawFormat);
                if (ckDescription.Checked)
                {
                    _y = _y + 60;
                    e.Graphics.DrawString(dtItemToPrint.Rows[ps.CurrentLine][1].ToString(), new Font("Traditional Arabic", 8, FontStyle.Bold), Brushes.Black,_w, _y, drawFormat);
                }
                if (ckPrice.Checked)
                {
                    // If the description was drawn, _y is already 80, so the price goes 10 below
                    // it at 90. Without the description, _y is 20, so the price goes at 80.
                    if (_y >= 50)
                        _y = _y + 10;
                    else
                        _y = _y + 60;
                    e.Graphics.DrawString(dtItemToPrint.Rows[ps.CurrentLine][3].ToString()+ " SR ", new Font("Segoe UI", 7, FontStyle.Bold), Brushes.Black,_w, _y, drawFormat);
                }

                ps.CurrentLine += 1;
            }
            // On the last page, the page and line state is reset so that the next print job starts
            // from the first label.
            if (totalpages == ps.CurrentPage)
            {
                e.HasMorePages = false;
                ps.CurrentPage = 1;
                ps.CurrentLine = 0;

            }
            else
            {

                ps.CurrentPage += 1;
            }
        }
        private void ChangeLangauge(char Lang)
        {
            // Switches on cUserCookie.Lang, not on the parameter. For a value other than 'A' or
            // 'E', the designer texts stay in place.
            switch (cUserCookie.Lang)
            {
                case 'A':
                    this.Text = "طباعة الملصقات";
                    lblKeyword.Text = "البحث عن";
                    gbSearchInfo.Text = "بيانات البحث";
                    ckDescription.Text = "إضافة الوصف";
                    ckPrice.Text = "إضافة السعر";
                    toolTip1.SetToolTip(this.btnAddToList, "إضافة لقائمة الطباعة");
                    toolTip1.SetToolTip(this.btnExit, "خروج");
                    toolTip1.SetToolTip(this.btnPrint, "طباعة");
                    toolTip1.SetToolTip(this.btnSearch, "بحث");

                    stCode = "الرمز";
                    stDesc = "الوصف";
                    stUnit = "الوحدة";
                    stQty = "الكمية";
                    cmbSearchType.Items.Clear();
                    cmbSearchType.Items.Add("الرمز");
                    cmbSearchType.Items.Add("الوصف");

                    // The unit column name differs by language and is used by button1_Click to
                    // find the unit column in results.
                    stUnitColumns = "UnitName";
                    
                    this.lblKeyword.Location = new Point(294, 21);
                    this.txtKeyword.Location = new Point(152, 18);
                    this.cmbSearchType.Location = new Point(50, 18);
                    this.btnSearch.Location = new Point(9, 18);

                   
                  
                    break;
                case 'E':
                     this.Text = "Printing Label";
                    lblKeyword.Text = "Keyword";
                    gbSearchInfo.Text = "Search Info";
                    ckDescription.Text = "Print Description";
                    ckPrice.Text = "Print Price";
                    toolTip1.SetToolTip(this.btnAddToList, "Add it to Print List");
                    toolTip1.SetToolTip(this.btnExit, "Exit");
                    toolTip1.SetToolTip(this.btnPrint, "Print");
                    toolTip1.SetToolTip(this.btnSearch, "Search");

                    cmbSearchType.Items.Clear();
                    cmbSearchType.Items.Add("Code");
                    cmbSearchType.Items.Add("Description");
                    stCode = "Code";
                    stDesc = "Description";
                    stUnit = "Unit";
                    stQty = "Qty";
                    
                    stUnitColumns = "En_UnitName";

                    // The English layout moves the search controls so that they read left to
                    // right.
                    this.lblKeyword.Location = new Point(20, 21);
                    this.txtKeyword.Location = new Point(80, 17);
                    this.cmbSearchType.Location = new Point(228, 16);
                    this.btnSearch.Location = new Point(330, 15);
                   
                    break;
            }
        }
        private void ChangeLayout(char Lang)
        {
            // Texts are set first, then the reading direction, which mirrors the form for Arabic.
            this.ChangeLangauge(Lang);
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
            }
        }
    }
}
