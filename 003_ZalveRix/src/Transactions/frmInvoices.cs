/*
 * Backs a Windows Forms invoice screen whose columns, panels and menus are configured by the
 * invoice type id passed to its constructors. Both constructors build the controls and apply the
 * type id. They also read the book's accounts, taking the price field name from the first row's
 * BOOKPRIC value. One constructor starts a new invoice; the other opens an existing transaction
 * number in a given book. The Load handler then reads discount and cash-drawer settings and checks
 * permissions. It shows or hides grid columns by whether the type counts as sales, purchase, VAT
 * or branch transfer, and picks the default warehouse.
 */
using DAL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


using ZATCA.Entity;
using System.Security.Cryptography.X509Certificates;
using Entity.Extra.Optical;
using DBL;
using DBL.Printing;
using System.Net.Http;
using Entity.Printing;
using Entity;

namespace ZalveRix.Transactions
{
    public partial class frmInvoices : BaseForm
    {
        /// <summary>
        /// Data-access helpers created once per form instance and shared by every handler of this
        /// partial class.
        /// </summary>
        private DAL.Item itmDAL = new DAL.Item();
        private DAL.TransactionsHD hdDAL = new DAL.TransactionsHD();
        private DAL.TransactionsDT dtDAL = new DAL.TransactionsDT();
        private DAL.Accounting.Accounts AccDAL = new DAL.Accounting.Accounts();

        private DAL.Cars _CarDAL = new DAL.Cars();
        private DAL.Drivers _DriverDAL = new DAL.Drivers();

        /// <summary>
        /// Created only by the constructor that opens an existing invoice; the new-invoice
        /// constructor does not assign it.
        /// </summary>
        private ZalveRix.DB.cInvoices dbInvoiceObj;
        private ZalveRix.DB.cDbItemsOperations dbItem;
        private ZalveRix.Settings.cMessenger scKeys = new ZalveRix.Settings.cMessenger();
        private DataTable dtAccSet;
        private Entity.Accounting.cAccounts ActiveAccount = new Entity.Accounting.cAccounts();
        /// <summary>
        /// Shortcut handling is keyed by the literal form name, so it stays tied to that string
        /// even if the class is renamed.
        /// </summary>
        private ZalveRix.Settings.cShortCutsOperations scOp = new ZalveRix.Settings.cShortCutsOperations("frmInvoices");
        private DBL.InvoiceTools InvToolDBL = new DBL.InvoiceTools();
        private Entity.TransactionsHD hdObj = new Entity.TransactionsHD();
        private char Form_Operation = ' ';
        private DBL.Printing.Invoice.cPrintInvoice InvoiceDoc;
        private int Current_Row;
        /// <summary>
        /// OpenInvoceNo stays 0 for the new-invoice constructor; the opening constructor copies the
        /// requested transaction number into it.
        /// </summary>
        private int Invoice_Type_ID, OpenInvoceNo = 0;
        /// <summary>
        /// True for a new invoice; the opening constructor clears it before building the controls.
        /// </summary>
        private bool NewState = true;
        private List<Entity.TransactionDT> TrDts = new List<Entity.TransactionDT>();
        private DataTable TransTable;
        public bool ForFixing = false;
        private int Rows_No = 0;
        private char DataType;
        private DBL.Tools.cTools ToolObj = new DBL.Tools.cTools();
        private Entity.operations OperationObj;
        private ZATCA.Entity.Invoice E_INV;
        private bool IsPosted = false;
        private int Transaction_ID = 0;
        /// <summary>
        /// Filled by getDiscountType from the application setting, falling back to '=' when the
        /// setting is blank.
        /// </summary>
        private char DISCTYPE = ' ';
        private cPerph PerObj;
        private ZalveRix.DB.cBooks BookObj = new ZalveRix.DB.cBooks();
        private int Book_ID = 0;
        /// <summary>
        /// Holds BOOKPRIC from the first row of the book-accounts table, or an empty string when
        /// the book has no account rows.
        /// </summary>
        private string PricFieldName = "";
        private ZalveRix.DB.cAccounts dbAcc = new ZalveRix.DB.cAccounts();
        private int Cr_Ac_ID = 0, Db_Ac_ID = 0;
        private int GeneralAccount = 0;
        private int InvoiceNo = 0;
        private decimal Total_Invoice = 0, Total_Qty = 0;
        private int TrMax = 0, TrMin = 0;
        private decimal Item_Qty = 0;
        /// <summary>
        /// Keyed by a single character per entry, matching how the char fields such as DISCTYPE
        /// hold their codes.
        /// </summary>
        private Dictionary<char, string> VATINVTYPE = new Dictionary<char, string>();
        private Entity.wherehouses SelectedWH;
        /// <summary>
        /// Set in Load to the user's own warehouse when the user has a positive warehouse number,
        /// otherwise to the application default warehouse.
        /// </summary>
        private Entity.wherehouses DefWH;
        private bool FromQutations = false;

        private DataTable dtm;
        private decimal AccountBalance = 0;

        private bool isLoadedInvoice = false;
        private List<Entity.TransactionDT> LoadedInvoice = new List<Entity.TransactionDT>();

        /// <summary>
        /// Filled by getPOSSettings and passed to cPerph in Load; until then they keep these empty
        /// and zero values.
        /// </summary>
        private string Cashdrawer_Printer = "", CD_Port = "";
        private int CD_Rate = 0;

        private bool value_chamge_event = true;
        private decimal OldPrice = 0;
        private decimal OldTotal = 0;
        private bool SendWhatsApp = false;
        private string PostString = "";
        //******************** Message Varibools ****************
        string Msg1 = "", Msg2 = "", Msg3 = "";

        string stPer, stSure, stAskClose, stDiscountError, stDiscountPerm, stSalesPrice, strCancelFormOperation;
        string MsgAskDelete, stUnitColumn, strBPriceLPrice, strNoPermission, strCheckAccountSettings;
        string strPurchase, strPurchaseReturn, strSales, strSalesReturn, strCreditSales, strFirstStock, strQutation = "", strSaved = "";
        string strPurchaseOrder = "", strZeroStock = "";
        //******************** Users Permissions ****************
        bool CanSave, CanEdit, CanDelete, CanPrint, CanSearch;

        private int Printer_Type = 0;
        private bool Saved_Printer_Setting = true;

        string str_Acc_State = "";
        char Acc_State = ' ';
        decimal _BLNC = 0;



        List<Entity.TransactionsReturns> ReturnedItems = new List<Entity.TransactionsReturns>();

        private List<int> Stack4Delete = new List<int>();


        /// <summary>
        /// Public so the opener can set them before the form is shown.
        /// </summary>
        public bool ISSUPVAT { get; set; }
        public int ISSYEAR { get; set; }
        private bool _suspendGridEvents = false;

        private decimal Net_Invoice = 0;
        private decimal VATLIN = 0;
        private decimal VATABLEAMT = 0;

        private decimal _TAX1LINS = 0;
        private decimal _TAX1LIN = 0;

        private string MinPricFild = "";

        private int TMP_WH = 0;


        private DBL.Printing.cPrinterSettings PrinterSettings = new DBL.Printing.cPrinterSettings();
        private Entity.Printing.cPrinterSettings PrinterSettingObj = new Entity.Printing.cPrinterSettings();
        public List<Entity.Extra.Optical.cOpticalData> opticaldatalist = new List<Entity.Extra.Optical.cOpticalData>();
        private Entity.Supplier SupplierObj=null;
        private Entity.Customer CustomerObj=new Entity.Customer();
        Entity.Cars _CarObj;
        Entity.Drivers _DriverObj;

        private Entity.TransactionsHD hd = new Entity.TransactionsHD();
        private decimal Cr_ACC_DISC = 0;
        private bool EnforceVATInvoice = false;
        private bool _allowCellLogic = false;
        private List<int> Stack4Edit = new List<int>();
        private bool _internalChange = false;
        private bool _isCalSalesPrice = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// New-invoice path: the type id is stored before InitializeComponent so everything after
        /// it can read the type. Select_First_Book runs before the accounts query, so the book id
        /// read from hdObj is whatever that call leaves. Only this constructor shows the
        /// joined-item menu entry.
        /// </summary>
        public frmInvoices(int Invoice_Type_ID)
        {
            this.Invoice_Type_ID = Invoice_Type_ID;

           
            InitializeComponent();
            ChangeLanguage();
            Select_First_Book();

            // A lookup that returns no rows is not an error here; the price field name simply
            // becomes empty.
            dtAccSet = BookObj.Get_Books_Accounts(Invoice_Type_ID, hdObj.Book_ID, DBL.MCSetting.Company_NO);
            if (dtAccSet.Rows.Count > 0)
                PricFieldName = dtAccSet.Rows[0]["BOOKPRIC"].ToString();
            else PricFieldName = "";
            Fill_Min_Field_Name();

            Transaction_Type(Invoice_Type_ID);

            // For type ids 1 and 2 the Price column is editable only when the current user may
            // change cost, and the invoice-level discount box is unlocked.
            if (Invoice_Type_ID == 1 || Invoice_Type_ID == 2)
            {
                dgTransactionDetails.Columns["Price"].ReadOnly = !cUserCookie.UserObj.CanChangeCost;
                txtDiscount.ReadOnly = false;
                mnuJoindItem.Visible = true;
            }
            dbItem = new ZalveRix.DB.cDbItemsOperations();
            SetFormStyle();
        }
        /// <summary>
        /// Opening path for an existing transaction: the book id comes from the caller rather than
        /// from Select_First_Book. It is stored in hdObj before the book-accounts query so the
        /// query uses the requested book. NewState is cleared so later logic treats the form as
        /// showing a saved invoice.
        /// </summary>
        public frmInvoices(int Invoice_Type_ID, int TrnNo, int Book)
        {
            this.Invoice_Type_ID = Invoice_Type_ID;

            OpenInvoceNo = TrnNo;
            hdObj.Book_ID = Book;
            NewState = false;
            InitializeComponent();
            ChangeLanguage();

            // Same price-field lookup as the new-invoice constructor, but driven by the Book
            // argument stored just above.
            dtAccSet = BookObj.Get_Books_Accounts(Invoice_Type_ID, hdObj.Book_ID, DBL.MCSetting.Company_NO);
            if (dtAccSet.Rows.Count > 0)
                PricFieldName = dtAccSet.Rows[0]["BOOKPRIC"].ToString();
            else PricFieldName = "";
            Fill_Min_Field_Name();

            if (Invoice_Type_ID == 1 || Invoice_Type_ID == 2)
            {
                dgTransactionDetails.Columns["Price"].ReadOnly = !cUserCookie.UserObj.CanChangeCost;
                txtDiscount.ReadOnly = false;
            }

            ZalveRix.DB.cUsers a = new ZalveRix.DB.cUsers();
            dbItem = new ZalveRix.DB.cDbItemsOperations();
            // Both item and invoice helpers are created before Transaction_Type runs, so that call
            // can use them.
            dbInvoiceObj = new ZalveRix.DB.cInvoices();

            Transaction_Type(Invoice_Type_ID);
          
            // Shows the caller's book number immediately, since this path does not go through
            // Select_First_Book.
            txtBookNo.Text = hdObj.Book_ID.ToString();
       
            SetFormStyle();
        }

        private void SetFormStyle()
        {
        }

        /// <summary>
        /// Runs after either constructor, so the type id, book and price field name are already
        /// known here. getPOSSettings must come before cPerph is built, or the peripheral object
        /// would get the empty port and zero rate from the field initializers.
        /// </summary>
        private void frmInvoices_Load(object sender, EventArgs e)
        {
            getDiscountType();
            Per_Invoce();

            getPOSSettings();

            PerObj = new cPerph(Cashdrawer_Printer, CD_Port, CD_Rate);

            Verify_Permission();

            Fill_Printer_Settngs(false);

            Prepare_Exta_System();


            // A type can match more than one of these checks, and each matching block applies its
            // own visibility in order.
            if (DBL.InvoiceTools.ISPURCHASEINVOICE(Invoice_Type_ID))
            {
                dgTransactionDetails.Columns["bonus"].Visible = DBL.AppSetting.InBonus;
                ckAddVAT.Visible = true;
            }
            // For sales types the bonus column follows the outgoing-bonus setting. Both warehouse
            // columns follow the per-line warehouse setting. The warehouse description is
            // read-only, so only the warehouse number can be typed.
            if (DBL.InvoiceTools.ISSALESINVOICE(Invoice_Type_ID))
            {
                dgTransactionDetails.Columns["bonus"].Visible = DBL.AppSetting.OutBonus;
                dgTransactionDetails.Columns["WH_NO"].Visible = DBL.AppSetting.cgWH;
                dgTransactionDetails.Columns["WH_DESC"].Visible = DBL.AppSetting.cgWH;
                dgTransactionDetails.Columns["WH_DESC"].ReadOnly = true;
            }
            // The VAT invoice-type button appears only when the type is a VAT transaction and VAT
            // is switched on globally; otherwise it is always hidden.
            if (DBL.InvoiceTools.ISVATTRANSACTION(Invoice_Type_ID))
                btnVATINVTYPE.Visible = DBL.VAT.VATOBJ.ISVAT;
            else btnVATINVTYPE.Visible = false;

            if (DBL.InvoiceTools.ISBranchTransfare(Invoice_Type_ID))
            {
                ckAddVAT.Visible = true;


            }

            // Columns are looked up by name string; a name that matches no column returns null
            // from the indexer, and setting Visible then throws NullReferenceException.
            dgTransactionDetails.Columns["Note"].Visible = DBL.AppSetting.INVNOTE;

            dgTransactionDetails.Columns["Item_SN"].Visible = DBL.AppSetting.rsd_sys;
            dgTransactionDetails.Columns["Item_BN"].Visible = DBL.AppSetting.rsd_sys;

            // When rsd_sys is on, Expired is always shown together with the serial and batch
            // columns; only when it is off does the separate Expired setting decide.
            dgTransactionDetails.Columns["Expired"].Visible = DBL.AppSetting.rsd_sys;
            if (!DBL.AppSetting.rsd_sys)
                dgTransactionDetails.Columns["Expired"].Visible = DBL.AppSetting.Expired;


            // The line tax column and tax panel are shown only when tax is enabled and the type is
            // a sales invoice; every other combination hides both.
            if (DBL.TAX.get().ISTAX)
            {
                if (DBL.InvoiceTools.ISSALESINVOICE(Invoice_Type_ID))
                {
                    dgTransactionDetails.Columns["TAX1LIN"].Visible = true;
                    pnlTAX.Visible = true;
                }
                else
                {
                    dgTransactionDetails.Columns["TAX1LIN"].Visible = false;
                    pnlTAX.Visible = false;
                }
            }
            else
            {
                dgTransactionDetails.Columns["TAX1LIN"].Visible = false;
                pnlTAX.Visible = false;
            }

            // Enter-as-tab is decided per invoice type, and FirstColumns names the column the grid
            // treats as its starting column.
            dgTransactionDetails.ActivateEnterAsTab = DBL.InvoiceTools.ENTERASTAB(Invoice_Type_ID);
            dgTransactionDetails.FirstColumns = "Item_Code";

            // An empty font setting keeps the designer font; a width of 0 or less keeps the
            // designer width for the description and code columns.
            if (DBL.AppSetting.DGFONT != "")
                dgTransactionDetails.DefaultCellStyle.Font = DBL.FontTools.getFont(DBL.AppSetting.DGFONT);

            if (DBL.AppSetting.DGITMW > 0)
                dgTransactionDetails.Columns["Description"].Width = DBL.AppSetting.DGITMW;
            if (DBL.AppSetting.DGBW > 0)
                dgTransactionDetails.Columns["Item_Code"].Width = DBL.AppSetting.DGBW;


            btnAccountSearch.Visible = DBL.AppSetting.InvAccSearch;

            dtDate.changeControlColor(this.BackColor);

            dtDate.CalenderType = DBL.AppSetting.CALENDER;


            // The prescription box is shown only on sales invoices when the pharmacy option is on.
            if (DBL.InvoiceTools.ISSALESINVOICE(Invoice_Type_ID) && DBL.AppSetting.isPharma)
                gbPrescription.Visible = true;
            else gbPrescription.Visible = false;

            pnlCarDrivers.Visible = DBL.AppSetting.CrsDrvOpt;
            gbSALESMAN.Visible = DBL.AppSetting.SalesPers;

            // The options panel holds the car/driver panel and the salesman box; when both are
            // switched off it is hidden as well.
            if (!DBL.AppSetting.CrsDrvOpt && !DBL.AppSetting.SalesPers)
                pnlOptions.Visible = false;

            // The from-quotation menu caption is changed only for sales and purchase types; any
            // other type keeps the designer caption.
            if (DBL.InvoiceTools.ISSALESINVOICE(Invoice_Type_ID))
                mnuFrQutation.Text = "من عرض سعر";
            else if (DBL.InvoiceTools.ISPURCHASEINVOICE(Invoice_Type_ID))
                mnuFrQutation.Text = "من امر شراء";

            // A user-specific warehouse number above 0 takes priority over the application-wide
            // default.
            if (cUserCookie.UserObj.wh_no > 0)
                DefWH = new DAL.wherehouses().getWherehouse(cUserCookie.UserObj.wh_no);
            else
                DefWH = new DAL.wherehouses().getWherehouse(DBL.AppSetting.WH_NO);
        }

        /// <summary>
        /// Reads the invoice printer name and cash-drawer info in "port|rate" form. For example
        /// "COM3|9600" gives CD_Port "COM3" and CD_Rate 9600. A value without '|' makes ss[1] throw
        /// IndexOutOfRangeException, and a non-numeric rate makes int.Parse throw FormatException.
        /// </summary>
        private void getPOSSettings()
        {
            Cashdrawer_Printer = DBL.MCSetting.INVPRINTER;

            string wCDINFO = DBL.MCSetting.CDINFO;
            // Values of length 0 or 1 are treated as missing and reset port and rate to empty and
            // zero.
            if (wCDINFO != null && wCDINFO != "" && wCDINFO.Length > 1)
            {
                string[] ss = wCDINFO.Split('|');
                CD_Port = ss[0];
                CD_Rate = int.Parse(ss[1]);
            }
            else
            {
                CD_Rate = 0;
                CD_Port = "";
            }
           

        }

        /// <summary>
        /// Takes the configured discount type as one character. A value that trims to more than one
        /// character makes char.Parse throw FormatException. For sales invoices, a configured type
        /// locks the combo box so the user cannot switch it; a blank setting leaves the combo
        /// enabled and uses '='.
        /// </summary>
        private void getDiscountType()
        {
            string DT = DBL.AppSetting.DISCTYPE.ToString();
            if (DT != null && DT.Trim() != "")
            {
                DISCTYPE = char.Parse(DT.Trim());
                if (DBL.InvoiceTools.ISSALESINVOICE(Invoice_Type_ID))
                    cmbDiscType.Enabled = false;
            }
            else
                DISCTYPE = '=';

            // The combo shows the chosen character whether it came from settings or from the '='
            // fallback.
            cmbDiscType.Text = DISCTYPE.ToString();
        }

        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.GroupBox gbAccounts;
        private System.Windows.Forms.TextBox txtACNo;
        private System.Windows.Forms.TextBox txtACName;
        private System.Windows.Forms.Button btnAccountSearch;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ErrorProvider err;
        private System.Windows.Forms.PrintPreviewDialog printDialog;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label lblNetInvoice;
        private System.Windows.Forms.TextBox txtNet;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblMessages;
        private System.Windows.Forms.Timer trMessage;
        private System.Windows.Forms.SaveFileDialog sfD;
        private System.Windows.Forms.FolderBrowserDialog folderDialog;
        private System.Windows.Forms.TextBox txtVAT;
        private System.Windows.Forms.PictureBox ptrISVAT;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTotalWithVAT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnListAccount;
        private System.Windows.Forms.Panel pntPayment;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtCARDAMT;
        private System.Windows.Forms.TextBox txtCASHAMT;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ComboBox cmbDiscType;
        private System.Windows.Forms.GroupBox gbSALESMAN;
        private System.Windows.Forms.Button btnListSALESMAN;
        private System.Windows.Forms.TextBox txtSALCODE;
        private System.Windows.Forms.TextBox txtSALNAME;
        private System.Windows.Forms.ContextMenuStrip mnuItemTools;
        private System.Windows.Forms.ToolStripMenuItem mnuChageUnit;
        private System.Windows.Forms.ToolStripMenuItem mnuChangeExpired;
        /// <summary>
        /// Custom grid holding the invoice lines; Load and the constructors reach its columns by
        /// name strings such as "Price", "bonus", "TAX1LIN" and "Item_Code".
        /// </summary>
        private ZalveRix.CustomControl.CustomDataGrid dgTransactionDetails;
        /// <summary>
        /// Made visible in Load for purchase and branch-transfer types; other types keep its
        /// designer visibility.
        /// </summary>
        private System.Windows.Forms.CheckBox ckAddVAT;
        private System.ComponentModel.BackgroundWorker bgUpdateStock;
        private System.Windows.Forms.ToolStripDropDownButton MMnuTransactionTools;
        private System.Windows.Forms.ToolStripMenuItem mnuFromFile;
        private System.Windows.Forms.ToolStripMenuItem mnuToFile;
        private System.Windows.Forms.ToolStripMenuItem mnuLoadSalesInvoice;
        private System.Windows.Forms.ToolStripMenuItem mnuChangeSalesPrice;
        private System.Windows.Forms.ToolStripMenuItem mnuAddVatToPrice;
        private System.Windows.Forms.ToolStripMenuItem mnuSendToBranch;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintBarcode;
        private System.Windows.Forms.ToolStripMenuItem mnuAnaliseITems;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExport;
        private System.Windows.Forms.ToolStripMenuItem mnuJoindItem;
        private System.Windows.Forms.FlowLayoutPanel pn2;
        private System.Windows.Forms.Button btnLastRecord;
        private System.Windows.Forms.Button btnForward;
        private System.Windows.Forms.FlowLayoutPanel pn1;
        private System.Windows.Forms.Button btnFirstRecord;
        private System.Windows.Forms.Button btnBackward;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblInvoiceType;
        private System.Windows.Forms.Button btnBooks;
        private System.Windows.Forms.TextBox txtTransactionNo;
        private System.Windows.Forms.TextBox txtBookNo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ToolStripStatusLabel lblWherehouses;
        private System.Windows.Forms.ToolStripStatusLabel lblWherehoselable;
        private System.Windows.Forms.Panel pnlCredit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPaid;
        private System.Windows.Forms.TextBox txtBalance;
        private System.Windows.Forms.Button btnPayAllBalance;
        private ZalveRix.CustomControl.DateTimeControl dtDate;
        private System.Windows.Forms.GroupBox gbRefrance;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox txtOurref;
        private System.Windows.Forms.TextBox txtYorref;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripStatusLabel lblShortCutInfo;
        private System.Windows.Forms.Button btnDiscount;
        private System.Windows.Forms.ToolStripMenuItem mnuFrQutation;
        private System.Windows.Forms.ToolStripMenuItem mnuPriceCalc;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.GroupBox gbCustomer;
        private System.Windows.Forms.Button btnFindCustomer;
        private System.Windows.Forms.Button btnNewCustomer;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.GroupBox gbSupplierInfo;
        private System.Windows.Forms.Button btnFindSupplier;
        private System.Windows.Forms.Button btnNewSupplier;
        private System.Windows.Forms.TextBox txtVATNO;
        private System.Windows.Forms.TextBox txtSupplierName;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel lblUserFullName;
        private System.Windows.Forms.ToolStripMenuItem mnuOpticalMesures;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtVATAMT;
        private System.Windows.Forms.CheckBox ckOption2Printing;
        /// <summary>
        /// Visibility is set in Load from the invoice type and the global VAT flag.
        /// </summary>
        private System.Windows.Forms.Button btnVATINVTYPE;
        /// <summary>
        /// Hidden in Load unless tax is enabled and the invoice is a sales type.
        /// </summary>
        private System.Windows.Forms.Panel pnlTAX;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtTAX1AMT;
        private System.Windows.Forms.Panel pnlCreditBalance;
        private System.Windows.Forms.TextBox txtCustBalance;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.FlowLayoutPanel pnlSubCustomerSystem;
        private System.Windows.Forms.ToolStripStatusLabel tsPostState;
        private System.Windows.Forms.ToolStripMenuItem mnuFromReservations;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Button btnExtNote;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Shown in Load only for sales invoices with the pharmacy option enabled.
        /// </summary>
        private System.Windows.Forms.GroupBox gbPrescription;
        private System.Windows.Forms.FlowLayoutPanel pnlPrescription;
        private System.Windows.Forms.TextBox txtPrescription;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button btnClearance;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintSup;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox txtTransferAMT;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintPdf;
        private System.Windows.Forms.ToolStripMenuItem mnuSendWhatsApp;
        private System.Windows.Forms.DataGridViewTextBoxColumn No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn bonus;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAX1LIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn VATAMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Note;
        private System.Windows.Forms.DataGridViewTextBoxColumn Units;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tra_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn itmCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn Expired;
        private System.Windows.Forms.DataGridViewTextBoxColumn dumb;
        private System.Windows.Forms.DataGridViewTextBoxColumn wh_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn wh_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_BN;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegisterNO;
        /// <summary>
        /// Hidden in Load when both the car/driver option and the salesman option are off.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel pnlOptions;
        /// <summary>
        /// Visibility follows the car/driver application setting at Load.
        /// </summary>
        private System.Windows.Forms.Panel pnlCarDrivers;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnDriver;
        private System.Windows.Forms.Button btnCar;
    }
}
