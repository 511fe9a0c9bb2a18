using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.Transactions
{
    public partial class frmInvoices : BaseForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoices));
            System.Windows.Forms.DataGridViewCellStyle Column1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle Column4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle Column5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle Column6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle Column7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle Column8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle Column13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle Column14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle Column16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle Column17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.gbAccounts = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAccountSearch = new System.Windows.Forms.Button();
            this.btnListAccount = new System.Windows.Forms.Button();
            this.ptrISVAT = new System.Windows.Forms.PictureBox();
            this.txtACNo = new System.Windows.Forms.TextBox();
            this.txtACName = new System.Windows.Forms.TextBox();
            this.mnuItemTools = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuChageUnit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeExpired = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPriceCalc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintSup = new System.Windows.Forms.ToolStripMenuItem();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExtNote = new System.Windows.Forms.Button();
            this.btnBooks = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblState = new System.Windows.Forms.Label();
            this.err = new System.Windows.Forms.ErrorProvider(this.components);
            this.printDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.lblNetInvoice = new System.Windows.Forms.Label();
            this.txtNet = new System.Windows.Forms.TextBox();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsPostState = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblMessages = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblUserFullName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblWherehouses = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblWherehoselable = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblShortCutInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.MMnuTransactionTools = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuFromFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFrQutation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJoindItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoadSalesInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeSalesPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddVatToPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSendToBranch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintBarcode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAnaliseITems = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFromReservations = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpticalMesures = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSendWhatsApp = new System.Windows.Forms.ToolStripMenuItem();
            this.trMessage = new System.Windows.Forms.Timer(this.components);
            this.sfD = new System.Windows.Forms.SaveFileDialog();
            this.folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.txtVAT = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTotalWithVAT = new System.Windows.Forms.TextBox();
            this.pntPayment = new System.Windows.Forms.Panel();
            this.txtTransferAMT = new System.Windows.Forms.TextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtCARDAMT = new System.Windows.Forms.TextBox();
            this.txtCASHAMT = new System.Windows.Forms.TextBox();
            this.cmbDiscType = new System.Windows.Forms.ComboBox();
            this.gbSALESMAN = new System.Windows.Forms.GroupBox();
            this.btnListSALESMAN = new System.Windows.Forms.Button();
            this.txtSALCODE = new System.Windows.Forms.TextBox();
            this.txtSALNAME = new System.Windows.Forms.TextBox();
            this.ckAddVAT = new System.Windows.Forms.CheckBox();
            this.bgUpdateStock = new System.ComponentModel.BackgroundWorker();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pn2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLastRecord = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.txtBookNo = new System.Windows.Forms.TextBox();
            this.txtTransactionNo = new System.Windows.Forms.TextBox();
            this.lblInvoiceType = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtDate = new ZalveRix.CustomControl.DateTimeControl();
            this.pn1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnFirstRecord = new System.Windows.Forms.Button();
            this.btnBackward = new System.Windows.Forms.Button();
            this.pnlCredit = new System.Windows.Forms.Panel();
            this.btnPayAllBalance = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPaid = new System.Windows.Forms.TextBox();
            this.txtBalance = new System.Windows.Forms.TextBox();
            this.gbRefrance = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtOurref = new System.Windows.Forms.TextBox();
            this.txtYorref = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbPrescription = new System.Windows.Forms.GroupBox();
            this.pnlPrescription = new System.Windows.Forms.FlowLayoutPanel();
            this.txtPrescription = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.btnDiscount = new System.Windows.Forms.Button();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.gbCustomer = new System.Windows.Forms.GroupBox();
            this.btnFindCustomer = new System.Windows.Forms.Button();
            this.btnNewCustomer = new System.Windows.Forms.Button();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.gbSupplierInfo = new System.Windows.Forms.GroupBox();
            this.btnFindSupplier = new System.Windows.Forms.Button();
            this.btnNewSupplier = new System.Windows.Forms.Button();
            this.txtVATNO = new System.Windows.Forms.TextBox();
            this.txtSupplierName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtVATAMT = new System.Windows.Forms.TextBox();
            this.ckOption2Printing = new System.Windows.Forms.CheckBox();
            this.btnVATINVTYPE = new System.Windows.Forms.Button();
            this.pnlTAX = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTAX1AMT = new System.Windows.Forms.TextBox();
            this.pnlCreditBalance = new System.Windows.Forms.Panel();
            this.txtCustBalance = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlSubCustomerSystem = new System.Windows.Forms.FlowLayoutPanel();
            this.dgTransactionDetails = new ZalveRix.CustomControl.CustomDataGrid();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bonus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAX1LIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VATAMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Units = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinSalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tra_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itmCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Expired = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dumb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wh_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wh_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAX1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item_BN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegisterNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClearance = new System.Windows.Forms.Button();
            this.pnlOptions = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlCarDrivers = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnDriver = new System.Windows.Forms.Button();
            this.btnCar = new System.Windows.Forms.Button();
            this.gbAccounts.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptrISVAT)).BeginInit();
            this.mnuItemTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.err)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.pntPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbSALESMAN.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pn2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pn1.SuspendLayout();
            this.pnlCredit.SuspendLayout();
            this.gbRefrance.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbPrescription.SuspendLayout();
            this.pnlPrescription.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.gbCustomer.SuspendLayout();
            this.gbSupplierInfo.SuspendLayout();
            this.pnlTAX.SuspendLayout();
            this.pnlCreditBalance.SuspendLayout();
            this.pnlSubCustomerSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTransactionDetails)).BeginInit();
            this.pnlOptions.SuspendLayout();
            this.pnlCarDrivers.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(6, 19);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(265, 25);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.Enter += new System.EventHandler(this.txtTitle_Enter);
            // 
            // gbAccounts
            // 
            this.gbAccounts.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbAccounts.Controls.Add(this.flowLayoutPanel5);
            this.gbAccounts.Controls.Add(this.ptrISVAT);
            this.gbAccounts.Controls.Add(this.txtACNo);
            this.gbAccounts.Controls.Add(this.txtACName);
            this.gbAccounts.Location = new System.Drawing.Point(40, 34);
            this.gbAccounts.Name = "gbAccounts";
            this.gbAccounts.Size = new System.Drawing.Size(381, 50);
            this.gbAccounts.TabIndex = 0;
            this.gbAccounts.TabStop = false;
            this.gbAccounts.Text = "الحسابات";
            this.gbAccounts.Enter += new System.EventHandler(this.gbAccounts_Enter);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.flowLayoutPanel5.Controls.Add(this.btnAccountSearch);
            this.flowLayoutPanel5.Controls.Add(this.btnListAccount);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(32, 12);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(98, 34);
            this.flowLayoutPanel5.TabIndex = 132;
            // 
            // btnAccountSearch
            // 
            this.btnAccountSearch.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnAccountSearch.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnAccountSearch.Location = new System.Drawing.Point(62, 3);
            this.btnAccountSearch.Name = "btnAccountSearch";
            this.btnAccountSearch.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnAccountSearch.Size = new System.Drawing.Size(33, 30);
            this.btnAccountSearch.TabIndex = 1;
            this.btnAccountSearch.UseVisualStyleBackColor = false;
            this.btnAccountSearch.Click += new System.EventHandler(this.btnAccountSearch_Click);
            // 
            // btnListAccount
            // 
            this.btnListAccount.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnListAccount.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnListAccount.ForeColor = System.Drawing.Color.Navy;
            this.btnListAccount.Image = global::ZalveRix.Properties.Resources.Filter16;
            this.btnListAccount.Location = new System.Drawing.Point(4, 3);
            this.btnListAccount.Name = "btnListAccount";
            this.btnListAccount.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnListAccount.Size = new System.Drawing.Size(52, 30);
            this.btnListAccount.TabIndex = 129;
            this.btnListAccount.TabStop = false;
            this.btnListAccount.UseVisualStyleBackColor = false;
            this.btnListAccount.Click += new System.EventHandler(this.btnListAccount_Click);
            // 
            // ptrISVAT
            // 
            this.ptrISVAT.Image = global::ZalveRix.Properties.Resources.VATLG;
            this.ptrISVAT.Location = new System.Drawing.Point(-1, 14);
            this.ptrISVAT.Name = "ptrISVAT";
            this.ptrISVAT.Size = new System.Drawing.Size(28, 27);
            this.ptrISVAT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ptrISVAT.TabIndex = 131;
            this.ptrISVAT.TabStop = false;
            this.ptrISVAT.Visible = false;
            // 
            // txtACNo
            // 
            this.txtACNo.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtACNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtACNo.Location = new System.Drawing.Point(313, 17);
            this.txtACNo.Name = "txtACNo";
            this.txtACNo.Size = new System.Drawing.Size(59, 25);
            this.txtACNo.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtACNo, "F9 to List Accounts ..");
            this.txtACNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtACNo_KeyDown);
            this.txtACNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtACNo_KeyPress);
            this.txtACNo.Leave += new System.EventHandler(this.txtACNo_Leave);
            // 
            // txtACName
            // 
            this.txtACName.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtACName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtACName.Location = new System.Drawing.Point(133, 17);
            this.txtACName.Name = "txtACName";
            this.txtACName.ReadOnly = true;
            this.txtACName.Size = new System.Drawing.Size(175, 25);
            this.txtACName.TabIndex = 9;
            // 
            // mnuItemTools
            // 
            this.mnuItemTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChageUnit,
            this.mnuChangeExpired,
            this.mnuPriceCalc,
            this.mnuPrintSup});
            this.mnuItemTools.Name = "mnuItemTools";
            this.mnuItemTools.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mnuItemTools.Size = new System.Drawing.Size(141, 92);
            this.mnuItemTools.Opening += new System.ComponentModel.CancelEventHandler(this.mnuItemTools_Opening);
            // 
            // mnuChageUnit
            // 
            this.mnuChageUnit.Name = "mnuChageUnit";
            this.mnuChageUnit.Size = new System.Drawing.Size(140, 22);
            this.mnuChageUnit.Text = "تغير الشد";
            this.mnuChageUnit.Click += new System.EventHandler(this.mnuChageUnit_Click);
            // 
            // mnuChangeExpired
            // 
            this.mnuChangeExpired.Name = "mnuChangeExpired";
            this.mnuChangeExpired.Size = new System.Drawing.Size(140, 22);
            this.mnuChangeExpired.Text = "تغير الصلاحية";
            this.mnuChangeExpired.Click += new System.EventHandler(this.mnuChangeExpired_Click);
            // 
            // mnuPriceCalc
            // 
            this.mnuPriceCalc.Name = "mnuPriceCalc";
            this.mnuPriceCalc.Size = new System.Drawing.Size(140, 22);
            this.mnuPriceCalc.Text = "حاسبة السعر";
            this.mnuPriceCalc.Click += new System.EventHandler(this.mnuPriceCalc_Click);
            // 
            // mnuPrintSup
            // 
            this.mnuPrintSup.Name = "mnuPrintSup";
            this.mnuPrintSup.Size = new System.Drawing.Size(140, 22);
            this.mnuPrintSup.Text = "طباعة وصفة";
            this.mnuPrintSup.Click += new System.EventHandler(this.mnuPrintSup_Click);
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtTotal.ForeColor = System.Drawing.Color.Blue;
            this.txtTotal.Location = new System.Drawing.Point(398, 373);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(91, 23);
            this.txtTotal.TabIndex = 13;
            this.txtTotal.TabStop = false;
            this.txtTotal.Text = "0.0";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblTotal.Location = new System.Drawing.Point(341, 376);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(51, 13);
            this.lblTotal.TabIndex = 14;
            this.lblTotal.Text = "المجموع :";
            // 
            // btnExtNote
            // 
            this.btnExtNote.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnExtNote.Image = global::ZalveRix.Properties.Resources.note16B;
            this.btnExtNote.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExtNote.Location = new System.Drawing.Point(10, 12);
            this.btnExtNote.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.btnExtNote.Name = "btnExtNote";
            this.btnExtNote.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnExtNote.Size = new System.Drawing.Size(111, 34);
            this.btnExtNote.TabIndex = 2;
            this.btnExtNote.Text = "ملاحظات";
            this.btnExtNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnExtNote, "ملاحظات إضافية يتم إضافتها بعد حفظ الفاتورة");
            this.btnExtNote.UseVisualStyleBackColor = false;
            this.btnExtNote.Visible = false;
            this.btnExtNote.Click += new System.EventHandler(this.btnExtNote_Click);
            // 
            // btnBooks
            // 
            this.btnBooks.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnBooks.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBooks.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnBooks.Image = global::ZalveRix.Properties.Resources.book16;
            this.btnBooks.Location = new System.Drawing.Point(680, 4);
            this.btnBooks.Name = "btnBooks";
            this.btnBooks.Size = new System.Drawing.Size(32, 25);
            this.btnBooks.TabIndex = 115;
            this.btnBooks.TabStop = false;
            this.toolTip1.SetToolTip(this.btnBooks, "خروج");
            this.btnBooks.UseVisualStyleBackColor = false;
            this.btnBooks.Click += new System.EventHandler(this.btnBooks_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnNew.Image = global::ZalveRix.Properties.Resources.new24;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.Location = new System.Drawing.Point(9, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(74, 38);
            this.btnNew.TabIndex = 0;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "F1";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnNew, "جديد");
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnSave.Image = global::ZalveRix.Properties.Resources.save32;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(9, 47);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 37);
            this.btnSave.TabIndex = 1;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "F2";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnSave, "حفظ");
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnEdit.Image = global::ZalveRix.Properties.Resources.Edit32;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(9, 90);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(74, 37);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "F3";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnEdit, "تعديل");
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::ZalveRix.Properties.Resources.Stop32;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(9, 133);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 37);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.TabStop = false;
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnCancel, "إلغاء");
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search32;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(9, 176);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 37);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.TabStop = false;
            this.btnSearch.Text = "F7";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnSearch, "بحث");
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnPrint.Image = global::ZalveRix.Properties.Resources.Print32;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(9, 219);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(74, 37);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "F8";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnPrint, "طباعة");
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnClose.Location = new System.Drawing.Point(9, 262);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 37);
            this.btnClose.TabIndex = 6;
            this.btnClose.TabStop = false;
            this.toolTip1.SetToolTip(this.btnClose, "خروج");
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblState.Location = new System.Drawing.Point(3, 518);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(87, 19);
            this.lblState.TabIndex = 22;
            this.lblState.Text = "Nevagation";
            // 
            // err
            // 
            this.err.ContainerControl = this;
            // 
            // printDialog
            // 
            this.printDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printDialog.Enabled = true;
            this.printDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printDialog.Icon")));
            this.printDialog.Name = "printDialog";
            this.printDialog.Visible = false;
            // 
            // imgList
            // 
            this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgList.ImageSize = new System.Drawing.Size(16, 16);
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblNetInvoice
            // 
            this.lblNetInvoice.AutoSize = true;
            this.lblNetInvoice.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetInvoice.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblNetInvoice.Location = new System.Drawing.Point(642, 375);
            this.lblNetInvoice.Name = "lblNetInvoice";
            this.lblNetInvoice.Size = new System.Drawing.Size(49, 13);
            this.lblNetInvoice.TabIndex = 102;
            this.lblNetInvoice.Text = "الصافي :";
            // 
            // txtNet
            // 
            this.txtNet.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNet.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtNet.ForeColor = System.Drawing.Color.Blue;
            this.txtNet.Location = new System.Drawing.Point(700, 373);
            this.txtNet.Name = "txtNet";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new System.Drawing.Size(91, 23);
            this.txtNet.TabIndex = 101;
            this.txtNet.TabStop = false;
            this.txtNet.Text = "0.0";
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscount.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblDiscount.Location = new System.Drawing.Point(495, 375);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(43, 13);
            this.lblDiscount.TabIndex = 104;
            this.lblDiscount.Text = "الخصم :";
            // 
            // txtDiscount
            // 
            this.txtDiscount.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtDiscount.Location = new System.Drawing.Point(543, 373);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDiscount.Size = new System.Drawing.Size(54, 23);
            this.txtDiscount.TabIndex = 3;
            this.txtDiscount.TabStop = false;
            this.txtDiscount.Text = "0.0";
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDiscount.Click += new System.EventHandler(this.txtDiscount_Click);
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtDiscount_TextChanged);
            this.txtDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiscount_KeyDown);
            this.txtDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscount_KeyPress);
            this.txtDiscount.Leave += new System.EventHandler(this.txtDiscount_Leave);
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQty.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblQty.Location = new System.Drawing.Point(227, 377);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(52, 13);
            this.lblQty.TabIndex = 118;
            this.lblQty.Text = "الأصناف :";
            // 
            // txtQty
            // 
            this.txtQty.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQty.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtQty.Location = new System.Drawing.Point(286, 376);
            this.txtQty.Name = "txtQty";
            this.txtQty.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(47, 18);
            this.txtQty.TabIndex = 117;
            this.txtQty.TabStop = false;
            this.txtQty.Text = "0";
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(78, 79, 80);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsPostState,
            this.lblMessages,
            this.lblUserFullName,
            this.toolStripStatusLabel1,
            this.lblWherehouses,
            this.lblWherehoselable,
            this.lblShortCutInfo,
            this.MMnuTransactionTools});
            this.statusStrip1.Location = new System.Drawing.Point(0, 475);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusStrip1.Size = new System.Drawing.Size(889, 26);
            this.statusStrip1.TabIndex = 120;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsPostState
            // 
            this.tsPostState.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.tsPostState.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tsPostState.Name = "tsPostState";
            this.tsPostState.Size = new System.Drawing.Size(55, 21);
            this.tsPostState.Text = "غير مرحلة";
            // 
            // lblMessages
            // 
            this.lblMessages.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblMessages.ForeColor = System.Drawing.Color.Maroon;
            this.lblMessages.Name = "lblMessages";
            this.lblMessages.Size = new System.Drawing.Size(467, 21);
            this.lblMessages.Spring = true;
            this.lblMessages.Text = " ";
            this.lblMessages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUserFullName
            // 
            this.lblUserFullName.ForeColor = System.Drawing.Color.Black;
            this.lblUserFullName.Name = "lblUserFullName";
            this.lblUserFullName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblUserFullName.Size = new System.Drawing.Size(27, 21);
            this.lblUserFullName.Text = "----";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(61, 21);
            this.toolStripStatusLabel1.Text = "المستخدم :";
            // 
            // lblWherehouses
            // 
            this.lblWherehouses.Name = "lblWherehouses";
            this.lblWherehouses.Size = new System.Drawing.Size(19, 21);
            this.lblWherehouses.Text = "00";
            this.lblWherehouses.Click += new System.EventHandler(this.lblWherehouses_Click);
            // 
            // lblWherehoselable
            // 
            this.lblWherehoselable.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWherehoselable.ForeColor = System.Drawing.Color.Navy;
            this.lblWherehoselable.Name = "lblWherehoselable";
            this.lblWherehoselable.Size = new System.Drawing.Size(56, 21);
            this.lblWherehoselable.Text = "المستودع ";
            // 
            // lblShortCutInfo
            // 
            this.lblShortCutInfo.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lblShortCutInfo.ForeColor = System.Drawing.Color.Maroon;
            this.lblShortCutInfo.Image = global::ZalveRix.Properties.Resources.infoIcon64s;
            this.lblShortCutInfo.Name = "lblShortCutInfo";
            this.lblShortCutInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblShortCutInfo.Size = new System.Drawing.Size(116, 21);
            this.lblShortCutInfo.Text = "انقر لمعرفة الإختصارات";
            this.lblShortCutInfo.Click += new System.EventHandler(this.lblShortCutInfo_Click);
            // 
            // MMnuTransactionTools
            // 
            this.MMnuTransactionTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFromFile,
            this.mnuToFile,
            this.mnuFrQutation,
            this.mnuJoindItem,
            this.mnuLoadSalesInvoice,
            this.mnuChangeSalesPrice,
            this.mnuAddVatToPrice,
            this.mnuSendToBranch,
            this.mnuPrintBarcode,
            this.mnuAnaliseITems,
            this.mnuItemExport,
            this.mnuFromReservations,
            this.mnuOpticalMesures,
            this.mnuPrintPdf,
            this.mnuSendWhatsApp});
            this.MMnuTransactionTools.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.MMnuTransactionTools.ForeColor = System.Drawing.Color.Maroon;
            this.MMnuTransactionTools.Image = global::ZalveRix.Properties.Resources.setting24;
            this.MMnuTransactionTools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MMnuTransactionTools.Name = "MMnuTransactionTools";
            this.MMnuTransactionTools.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MMnuTransactionTools.Size = new System.Drawing.Size(73, 24);
            this.MMnuTransactionTools.Text = "أدوات";
            this.MMnuTransactionTools.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.MMnuTransactionTools.ToolTipText = "خدمات الفواتير";
            // 
            // mnuFromFile
            // 
            this.mnuFromFile.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.mnuFromFile.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.mnuFromFile.ForeColor = System.Drawing.Color.Navy;
            this.mnuFromFile.Image = global::ZalveRix.Properties.Resources.from16;
            this.mnuFromFile.Name = "mnuFromFile";
            this.mnuFromFile.Size = new System.Drawing.Size(196, 24);
            this.mnuFromFile.Text = "من ملف";
            this.mnuFromFile.Click += new System.EventHandler(this.mnuFromFile_Click);
            // 
            // mnuToFile
            // 
            this.mnuToFile.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.mnuToFile.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.mnuToFile.ForeColor = System.Drawing.Color.Navy;
            this.mnuToFile.Image = global::ZalveRix.Properties.Resources.to16;
            this.mnuToFile.Name = "mnuToFile";
            this.mnuToFile.Size = new System.Drawing.Size(196, 24);
            this.mnuToFile.Text = "إلى ملف";
            this.mnuToFile.Click += new System.EventHandler(this.mnuToFile_Click);
            // 
            // mnuFrQutation
            // 
            this.mnuFrQutation.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.mnuFrQutation.ForeColor = System.Drawing.Color.Navy;
            this.mnuFrQutation.Image = global::ZalveRix.Properties.Resources.from16;
            this.mnuFrQutation.Name = "mnuFrQutation";
            this.mnuFrQutation.Size = new System.Drawing.Size(196, 24);
            this.mnuFrQutation.Text = "من عرض سعر";
            this.mnuFrQutation.Click += new System.EventHandler(this.mnuFrQutation_Click);
            // 
            // mnuJoindItem
            // 
            this.mnuJoindItem.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.mnuJoindItem.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.mnuJoindItem.ForeColor = System.Drawing.Color.Navy;
            this.mnuJoindItem.Image = global::ZalveRix.Properties.Resources.shop24;
            this.mnuJoindItem.Name = "mnuJoindItem";
            this.mnuJoindItem.Size = new System.Drawing.Size(196, 24);
            this.mnuJoindItem.Text = "ربط الصناف بالمورد";
            this.mnuJoindItem.Visible = false;
            this.mnuJoindItem.Click += new System.EventHandler(this.mnuJoindItem_Click);
            // 
            // mnuLoadSalesInvoice
            // 
            this.mnuLoadSalesInvoice.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.mnuLoadSalesInvoice.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.mnuLoadSalesInvoice.ForeColor = System.Drawing.Color.Navy;
            this.mnuLoadSalesInvoice.Image = global::ZalveRix.Properties.Resources.refresh16;
            this.mnuLoadSalesInvoice.Name = "mnuLoadSalesInvoice";
            this.mnuLoadSalesInvoice.Size = new System.Drawing.Size(196, 24);
            this.mnuLoadSalesInvoice.Text = "تحميل الفاتورة";
            this.mnuLoadSalesInvoice.Visible = false;
            this.mnuLoadSalesInvoice.Click += new System.EventHandler(this.mnuLoadSalesInvoice_Click_1);
            // 
            // mnuChangeSalesPrice
            // 
            this.mnuChangeSalesPrice.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.mnuChangeSalesPrice.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.mnuChangeSalesPrice.ForeColor = System.Drawing.Color.Navy;
            this.mnuChangeSalesPrice.Image = global::ZalveRix.Properties.Resources.dollar24;
            this.mnuChangeSalesPrice.Name = "mnuChangeSalesPrice";
            this.mnuChangeSalesPrice.Size = new System.Drawing.Size(196, 24);
            this.mnuChangeSalesPrice.Text = "تغير السعر ";
            this.mnuChangeSalesPrice.Click += new System.EventHandler(this.mnuChangeSalesPrice_Click);
            // 
            // mnuAddVatToPrice
            // 
            this.mnuAddVatToPrice.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.mnuAddVatToPrice.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.mnuAddVatToPrice.ForeColor = System.Drawing.Color.Navy;
            this.mnuAddVatToPrice.Image = global::ZalveRix.Properties.Resources.VATLG;
            this.mnuAddVatToPrice.Name = "mnuAddVatToPrice";
            this.mnuAddVatToPrice.Size = new System.Drawing.Size(196, 24);
            this.mnuAddVatToPrice.Text = "تطبيق سعر الضريبة";
            this.mnuAddVatToPrice.Visible = false;
            this.mnuAddVatToPrice.Click += new System.EventHandler(this.mnuAddVatToPrice_Click);
            // 
            // mnuSendToBranch
            // 
            this.mnuSendToBranch.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.mnuSendToBranch.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.mnuSendToBranch.ForeColor = System.Drawing.Color.Navy;
            this.mnuSendToBranch.Image = global::ZalveRix.Properties.Resources.sync48;
            this.mnuSendToBranch.Name = "mnuSendToBranch";
            this.mnuSendToBranch.Size = new System.Drawing.Size(196, 24);
            this.mnuSendToBranch.Text = "إرسال للفرع";
            this.mnuSendToBranch.Click += new System.EventHandler(this.mnuSendToBranch_Click);
            // 
            // mnuPrintBarcode
            // 
            this.mnuPrintBarcode.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.mnuPrintBarcode.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.mnuPrintBarcode.ForeColor = System.Drawing.Color.Navy;
            this.mnuPrintBarcode.Image = global::ZalveRix.Properties.Resources.barcode16;
            this.mnuPrintBarcode.Name = "mnuPrintBarcode";
            this.mnuPrintBarcode.Size = new System.Drawing.Size(196, 24);
            this.mnuPrintBarcode.Text = "طباعة الباركودات";
            this.mnuPrintBarcode.Visible = false;
            this.mnuPrintBarcode.Click += new System.EventHandler(this.mnuPrintBarcode_Click);
            // 
            // mnuAnaliseITems
            // 
            this.mnuAnaliseITems.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.mnuAnaliseITems.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.mnuAnaliseITems.ForeColor = System.Drawing.Color.Navy;
            this.mnuAnaliseITems.Image = global::ZalveRix.Properties.Resources.itm16;
            this.mnuAnaliseITems.Name = "mnuAnaliseITems";
            this.mnuAnaliseITems.Size = new System.Drawing.Size(196, 24);
            this.mnuAnaliseITems.Text = "تحليل الأصناف";
            this.mnuAnaliseITems.Visible = false;
            this.mnuAnaliseITems.Click += new System.EventHandler(this.mnuAnaliseITems_Click_1);
            // 
            // mnuItemExport
            // 
            this.mnuItemExport.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.mnuItemExport.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.mnuItemExport.ForeColor = System.Drawing.Color.Navy;
            this.mnuItemExport.Image = global::ZalveRix.Properties.Resources.export16;
            this.mnuItemExport.Name = "mnuItemExport";
            this.mnuItemExport.Size = new System.Drawing.Size(196, 24);
            this.mnuItemExport.Text = "تصدير الأصناف";
            this.mnuItemExport.Click += new System.EventHandler(this.mnuItemExport_Click);
            // 
            // mnuFromReservations
            // 
            this.mnuFromReservations.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.mnuFromReservations.ForeColor = System.Drawing.Color.Navy;
            this.mnuFromReservations.Image = global::ZalveRix.Properties.Resources.from16;
            this.mnuFromReservations.Name = "mnuFromReservations";
            this.mnuFromReservations.Size = new System.Drawing.Size(196, 24);
            this.mnuFromReservations.Text = "من حجز ";
            this.mnuFromReservations.Visible = false;
            this.mnuFromReservations.Click += new System.EventHandler(this.mnuFromReservations_Click);
            // 
            // mnuOpticalMesures
            // 
            this.mnuOpticalMesures.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.mnuOpticalMesures.ForeColor = System.Drawing.Color.Navy;
            this.mnuOpticalMesures.Image = global::ZalveRix.Properties.Resources.glasses16;
            this.mnuOpticalMesures.Name = "mnuOpticalMesures";
            this.mnuOpticalMesures.Size = new System.Drawing.Size(196, 24);
            this.mnuOpticalMesures.Text = "المقاسات";
            this.mnuOpticalMesures.Click += new System.EventHandler(this.mnuOpticalMesures_Click);
            // 
            // mnuPrintPdf
            // 
            this.mnuPrintPdf.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.mnuPrintPdf.ForeColor = System.Drawing.Color.Navy;
            this.mnuPrintPdf.Image = global::ZalveRix.Properties.Resources.pdf48;
            this.mnuPrintPdf.Name = "mnuPrintPdf";
            this.mnuPrintPdf.Size = new System.Drawing.Size(196, 24);
            this.mnuPrintPdf.Text = "طباعة Pdf";
            this.mnuPrintPdf.Click += new System.EventHandler(this.mnuPrintPdf_Click);
            // 
            // mnuSendWhatsApp
            // 
            this.mnuSendWhatsApp.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.mnuSendWhatsApp.ForeColor = System.Drawing.Color.Navy;
            this.mnuSendWhatsApp.Image = global::ZalveRix.Properties.Resources.whatsapp48;
            this.mnuSendWhatsApp.Name = "mnuSendWhatsApp";
            this.mnuSendWhatsApp.Size = new System.Drawing.Size(196, 24);
            this.mnuSendWhatsApp.Text = "إراسل WhatsApp";
            this.mnuSendWhatsApp.Click += new System.EventHandler(this.mnuSendWhatsApp_Click);
            // 
            // trMessage
            // 
            this.trMessage.Interval = 1500;
            this.trMessage.Tick += new System.EventHandler(this.trMessage_Tick);
            // 
            // txtVAT
            // 
            this.txtVAT.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVAT.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtVAT.ForeColor = System.Drawing.Color.Red;
            this.txtVAT.Location = new System.Drawing.Point(569, 406);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.ReadOnly = true;
            this.txtVAT.Size = new System.Drawing.Size(56, 23);
            this.txtVAT.TabIndex = 130;
            this.txtVAT.TabStop = false;
            this.txtVAT.Text = "0.0";
            this.txtVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label3.Location = new System.Drawing.Point(501, 410);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 132;
            this.label3.Text = "ضريبة ق.م :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label4.Location = new System.Drawing.Point(637, 410);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 134;
            this.label4.Text = "الإجمالي :";
            // 
            // txtTotalWithVAT
            // 
            this.txtTotalWithVAT.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtTotalWithVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalWithVAT.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtTotalWithVAT.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.txtTotalWithVAT.Location = new System.Drawing.Point(700, 406);
            this.txtTotalWithVAT.Name = "txtTotalWithVAT";
            this.txtTotalWithVAT.ReadOnly = true;
            this.txtTotalWithVAT.Size = new System.Drawing.Size(91, 23);
            this.txtTotalWithVAT.TabIndex = 133;
            this.txtTotalWithVAT.TabStop = false;
            this.txtTotalWithVAT.Text = "0.0";
            this.txtTotalWithVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTotalWithVAT.DoubleClick += new System.EventHandler(this.txtTotalWithVAT_DoubleClick);
            // 
            // pntPayment
            // 
            this.pntPayment.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pntPayment.Controls.Add(this.txtTransferAMT);
            this.pntPayment.Controls.Add(this.pictureBox3);
            this.pntPayment.Controls.Add(this.pictureBox2);
            this.pntPayment.Controls.Add(this.pictureBox1);
            this.pntPayment.Controls.Add(this.txtCARDAMT);
            this.pntPayment.Controls.Add(this.txtCASHAMT);
            this.pntPayment.Location = new System.Drawing.Point(3, 445);
            this.pntPayment.Name = "pntPayment";
            this.pntPayment.Size = new System.Drawing.Size(324, 25);
            this.pntPayment.TabIndex = 117;
            this.pntPayment.Visible = false;
            // 
            // txtTransferAMT
            // 
            this.txtTransferAMT.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtTransferAMT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransferAMT.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtTransferAMT.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtTransferAMT.Location = new System.Drawing.Point(257, 2);
            this.txtTransferAMT.Name = "txtTransferAMT";
            this.txtTransferAMT.ReadOnly = true;
            this.txtTransferAMT.Size = new System.Drawing.Size(65, 23);
            this.txtTransferAMT.TabIndex = 140;
            this.txtTransferAMT.TabStop = false;
            this.txtTransferAMT.Text = "000.00";
            this.txtTransferAMT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::ZalveRix.Properties.Resources.bank24;
            this.pictureBox3.Location = new System.Drawing.Point(224, -1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(29, 25);
            this.pictureBox3.TabIndex = 139;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::ZalveRix.Properties.Resources.card24;
            this.pictureBox2.Location = new System.Drawing.Point(119, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(29, 25);
            this.pictureBox2.TabIndex = 138;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ZalveRix.Properties.Resources.cash24;
            this.pictureBox1.Location = new System.Drawing.Point(6, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(29, 25);
            this.pictureBox1.TabIndex = 137;
            this.pictureBox1.TabStop = false;
            // 
            // txtCARDAMT
            // 
            this.txtCARDAMT.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtCARDAMT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCARDAMT.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtCARDAMT.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCARDAMT.Location = new System.Drawing.Point(150, 1);
            this.txtCARDAMT.Name = "txtCARDAMT";
            this.txtCARDAMT.ReadOnly = true;
            this.txtCARDAMT.Size = new System.Drawing.Size(70, 23);
            this.txtCARDAMT.TabIndex = 136;
            this.txtCARDAMT.TabStop = false;
            this.txtCARDAMT.Text = "000.00";
            this.txtCARDAMT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCASHAMT
            // 
            this.txtCASHAMT.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtCASHAMT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCASHAMT.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtCASHAMT.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtCASHAMT.Location = new System.Drawing.Point(41, 1);
            this.txtCASHAMT.Name = "txtCASHAMT";
            this.txtCASHAMT.ReadOnly = true;
            this.txtCASHAMT.Size = new System.Drawing.Size(71, 23);
            this.txtCASHAMT.TabIndex = 135;
            this.txtCASHAMT.TabStop = false;
            this.txtCASHAMT.Text = "000.00";
            this.txtCASHAMT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbDiscType
            // 
            this.cmbDiscType.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.cmbDiscType.FormattingEnabled = true;
            this.cmbDiscType.Items.AddRange(new object[] {
            "=",
            "%"});
            this.cmbDiscType.Location = new System.Drawing.Point(601, 371);
            this.cmbDiscType.Name = "cmbDiscType";
            this.cmbDiscType.Size = new System.Drawing.Size(39, 25);
            this.cmbDiscType.TabIndex = 136;
            this.cmbDiscType.TabStop = false;
            this.cmbDiscType.SelectedIndexChanged += new System.EventHandler(this.cmbDiscType_SelectedIndexChanged);
            this.cmbDiscType.ValueMemberChanged += new System.EventHandler(this.cmbDiscType_ValueMemberChanged);
            // 
            // gbSALESMAN
            // 
            this.gbSALESMAN.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbSALESMAN.Controls.Add(this.btnListSALESMAN);
            this.gbSALESMAN.Controls.Add(this.txtSALCODE);
            this.gbSALESMAN.Controls.Add(this.txtSALNAME);
            this.gbSALESMAN.Location = new System.Drawing.Point(0, 3);
            this.gbSALESMAN.Name = "gbSALESMAN";
            this.gbSALESMAN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbSALESMAN.Size = new System.Drawing.Size(211, 48);
            this.gbSALESMAN.TabIndex = 132;
            this.gbSALESMAN.TabStop = false;
            this.gbSALESMAN.Text = "المندوب";
            this.gbSALESMAN.Visible = false;
            // 
            // btnListSALESMAN
            // 
            this.btnListSALESMAN.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnListSALESMAN.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnListSALESMAN.Location = new System.Drawing.Point(27, 19);
            this.btnListSALESMAN.Name = "btnListSALESMAN";
            this.btnListSALESMAN.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnListSALESMAN.Size = new System.Drawing.Size(30, 25);
            this.btnListSALESMAN.TabIndex = 131;
            this.btnListSALESMAN.UseVisualStyleBackColor = false;
            this.btnListSALESMAN.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // txtSALCODE
            // 
            this.txtSALCODE.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtSALCODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSALCODE.Location = new System.Drawing.Point(174, 18);
            this.txtSALCODE.Name = "txtSALCODE";
            this.txtSALCODE.ReadOnly = true;
            this.txtSALCODE.Size = new System.Drawing.Size(29, 25);
            this.txtSALCODE.TabIndex = 13;
            // 
            // txtSALNAME
            // 
            this.txtSALNAME.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtSALNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSALNAME.Location = new System.Drawing.Point(62, 18);
            this.txtSALNAME.Name = "txtSALNAME";
            this.txtSALNAME.ReadOnly = true;
            this.txtSALNAME.Size = new System.Drawing.Size(105, 25);
            this.txtSALNAME.TabIndex = 12;
            // 
            // ckAddVAT
            // 
            this.ckAddVAT.AutoSize = true;
            this.ckAddVAT.Location = new System.Drawing.Point(689, 102);
            this.ckAddVAT.Name = "ckAddVAT";
            this.ckAddVAT.Size = new System.Drawing.Size(120, 23);
            this.ckAddVAT.TabIndex = 139;
            this.ckAddVAT.Text = "تطبيق الضريبة ";
            this.ckAddVAT.UseVisualStyleBackColor = true;
            this.ckAddVAT.Visible = false;
            this.ckAddVAT.CheckedChanged += new System.EventHandler(this.ckAddVAT_CheckedChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.flowLayoutPanel1.Controls.Add(this.btnNew);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(801, 120);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(86, 303);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // pn2
            // 
            this.pn2.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pn2.Controls.Add(this.btnLastRecord);
            this.pn2.Controls.Add(this.btnForward);
            this.pn2.Location = new System.Drawing.Point(852, 1);
            this.pn2.Name = "pn2";
            this.pn2.Size = new System.Drawing.Size(36, 71);
            this.pn2.TabIndex = 108;
            // 
            // btnLastRecord
            // 
            this.btnLastRecord.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnLastRecord.Image = global::ZalveRix.Properties.Resources._2leftarrow;
            this.btnLastRecord.Location = new System.Drawing.Point(3, 3);
            this.btnLastRecord.Name = "btnLastRecord";
            this.btnLastRecord.Size = new System.Drawing.Size(30, 31);
            this.btnLastRecord.TabIndex = 18;
            this.btnLastRecord.TabStop = false;
            this.btnLastRecord.Tag = "++";
            this.btnLastRecord.UseVisualStyleBackColor = false;
            this.btnLastRecord.Click += new System.EventHandler(this.Navigate);
            // 
            // btnForward
            // 
            this.btnForward.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnForward.Image = global::ZalveRix.Properties.Resources._1leftarrow1;
            this.btnForward.Location = new System.Drawing.Point(3, 40);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(30, 31);
            this.btnForward.TabIndex = 17;
            this.btnForward.TabStop = false;
            this.btnForward.Tag = "+";
            this.btnForward.UseVisualStyleBackColor = false;
            this.btnForward.Click += new System.EventHandler(this.Navigate);
            // 
            // txtBookNo
            // 
            this.txtBookNo.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtBookNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBookNo.ForeColor = System.Drawing.Color.Maroon;
            this.txtBookNo.Location = new System.Drawing.Point(716, 6);
            this.txtBookNo.Name = "txtBookNo";
            this.txtBookNo.ReadOnly = true;
            this.txtBookNo.Size = new System.Drawing.Size(23, 25);
            this.txtBookNo.TabIndex = 116;
            this.txtBookNo.TabStop = false;
            this.txtBookNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTransactionNo
            // 
            this.txtTransactionNo.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtTransactionNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransactionNo.Location = new System.Drawing.Point(743, 6);
            this.txtTransactionNo.Name = "txtTransactionNo";
            this.txtTransactionNo.ReadOnly = true;
            this.txtTransactionNo.Size = new System.Drawing.Size(71, 25);
            this.txtTransactionNo.TabIndex = 100;
            this.txtTransactionNo.TabStop = false;
            this.txtTransactionNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTransactionNo.TextChanged += new System.EventHandler(this.txtTransactionNo_TextChanged);
            this.txtTransactionNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTransactionNo_KeyDown);
            this.txtTransactionNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTransactionNo_KeyPress);
            this.txtTransactionNo.Leave += new System.EventHandler(this.txtTransactionNo_Leave);
            // 
            // lblInvoiceType
            // 
            this.lblInvoiceType.AutoSize = true;
            this.lblInvoiceType.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
            this.lblInvoiceType.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblInvoiceType.Location = new System.Drawing.Point(389, -3);
            this.lblInvoiceType.Name = "lblInvoiceType";
            this.lblInvoiceType.Size = new System.Drawing.Size(132, 31);
            this.lblInvoiceType.TabIndex = 21;
            this.lblInvoiceType.Text = "فواتير المبيع";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.panel1.Controls.Add(this.dtDate);
            this.panel1.Controls.Add(this.lblInvoiceType);
            this.panel1.Controls.Add(this.btnBooks);
            this.panel1.Controls.Add(this.txtTransactionNo);
            this.panel1.Controls.Add(this.txtBookNo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(889, 35);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // dtDate
            // 
            this.dtDate.CalenderType = ((char)(0));
            this.dtDate.Date = new System.DateTime(0L);
            this.dtDate.Location = new System.Drawing.Point(45, 4);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(223, 27);
            this.dtDate.TabIndex = 117;
            this.dtDate.ValidateStatus = true;
            // 
            // pn1
            // 
            this.pn1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pn1.Controls.Add(this.btnFirstRecord);
            this.pn1.Controls.Add(this.btnBackward);
            this.pn1.Location = new System.Drawing.Point(0, 1);
            this.pn1.Name = "pn1";
            this.pn1.Size = new System.Drawing.Size(36, 72);
            this.pn1.TabIndex = 107;
            // 
            // btnFirstRecord
            // 
            this.btnFirstRecord.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnFirstRecord.Image = global::ZalveRix.Properties.Resources._2rightarrow;
            this.btnFirstRecord.Location = new System.Drawing.Point(3, 3);
            this.btnFirstRecord.Name = "btnFirstRecord";
            this.btnFirstRecord.Size = new System.Drawing.Size(30, 31);
            this.btnFirstRecord.TabIndex = 20;
            this.btnFirstRecord.TabStop = false;
            this.btnFirstRecord.Tag = "--";
            this.btnFirstRecord.UseVisualStyleBackColor = false;
            this.btnFirstRecord.Click += new System.EventHandler(this.Navigate);
            // 
            // btnBackward
            // 
            this.btnBackward.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnBackward.Image = global::ZalveRix.Properties.Resources._1rightarrow1;
            this.btnBackward.Location = new System.Drawing.Point(2, 40);
            this.btnBackward.Name = "btnBackward";
            this.btnBackward.Size = new System.Drawing.Size(31, 31);
            this.btnBackward.TabIndex = 16;
            this.btnBackward.TabStop = false;
            this.btnBackward.Tag = "-";
            this.btnBackward.UseVisualStyleBackColor = false;
            this.btnBackward.Click += new System.EventHandler(this.Navigate);
            // 
            // pnlCredit
            // 
            this.pnlCredit.Controls.Add(this.btnPayAllBalance);
            this.pnlCredit.Controls.Add(this.label2);
            this.pnlCredit.Controls.Add(this.label1);
            this.pnlCredit.Controls.Add(this.txtPaid);
            this.pnlCredit.Controls.Add(this.txtBalance);
            this.pnlCredit.Location = new System.Drawing.Point(2, 3);
            this.pnlCredit.Name = "pnlCredit";
            this.pnlCredit.Size = new System.Drawing.Size(343, 35);
            this.pnlCredit.TabIndex = 140;
            this.pnlCredit.Visible = false;
            // 
            // btnPayAllBalance
            // 
            this.btnPayAllBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPayAllBalance.Image = global::ZalveRix.Properties.Resources.cash24;
            this.btnPayAllBalance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPayAllBalance.Location = new System.Drawing.Point(3, -2);
            this.btnPayAllBalance.Name = "btnPayAllBalance";
            this.btnPayAllBalance.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnPayAllBalance.Size = new System.Drawing.Size(73, 30);
            this.btnPayAllBalance.TabIndex = 143;
            this.btnPayAllBalance.Text = "سداد";
            this.btnPayAllBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPayAllBalance.UseVisualStyleBackColor = false;
            this.btnPayAllBalance.Click += new System.EventHandler(this.btnPayAllBalance_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(155, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 142;
            this.label2.Text = "المتبقي :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(284, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 141;
            this.label1.Text = "المدفوع :";
            // 
            // txtPaid
            // 
            this.txtPaid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPaid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtPaid.Location = new System.Drawing.Point(213, 4);
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.ReadOnly = true;
            this.txtPaid.Size = new System.Drawing.Size(70, 23);
            this.txtPaid.TabIndex = 136;
            this.txtPaid.TabStop = false;
            this.txtPaid.Text = "000.00";
            this.txtPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBalance
            // 
            this.txtBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBalance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtBalance.Location = new System.Drawing.Point(83, 3);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.ReadOnly = true;
            this.txtBalance.Size = new System.Drawing.Size(71, 23);
            this.txtBalance.TabIndex = 135;
            this.txtBalance.TabStop = false;
            this.txtBalance.Text = "000.00";
            this.txtBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbRefrance
            // 
            this.gbRefrance.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbRefrance.Controls.Add(this.flowLayoutPanel2);
            this.gbRefrance.ForeColor = System.Drawing.Color.Maroon;
            this.gbRefrance.Location = new System.Drawing.Point(247, 3);
            this.gbRefrance.Name = "gbRefrance";
            this.gbRefrance.Size = new System.Drawing.Size(190, 48);
            this.gbRefrance.TabIndex = 141;
            this.gbRefrance.TabStop = false;
            this.gbRefrance.Text = "الرقم المرجعي";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.flowLayoutPanel2.Controls.Add(this.txtOurref);
            this.flowLayoutPanel2.Controls.Add(this.txtYorref);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(5, 16);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(175, 31);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // txtOurref
            // 
            this.txtOurref.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtOurref.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOurref.Location = new System.Drawing.Point(4, 3);
            this.txtOurref.Name = "txtOurref";
            this.txtOurref.Size = new System.Drawing.Size(168, 25);
            this.txtOurref.TabIndex = 2;
            // 
            // txtYorref
            // 
            this.txtYorref.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtYorref.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYorref.Location = new System.Drawing.Point(81, 34);
            this.txtYorref.Name = "txtYorref";
            this.txtYorref.Size = new System.Drawing.Size(91, 25);
            this.txtYorref.TabIndex = 3;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.flowLayoutPanel3.Controls.Add(this.groupBox1);
            this.flowLayoutPanel3.Controls.Add(this.gbRefrance);
            this.flowLayoutPanel3.Controls.Add(this.gbPrescription);
            this.flowLayoutPanel3.Controls.Add(this.btnExtNote);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(5, 77);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(722, 55);
            this.flowLayoutPanel3.TabIndex = 142;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.groupBox1.Controls.Add(this.txtTitle);
            this.groupBox1.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox1.Location = new System.Drawing.Point(443, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(276, 47);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "البيـــــــــــــــــــــــان";
            // 
            // gbPrescription
            // 
            this.gbPrescription.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbPrescription.Controls.Add(this.pnlPrescription);
            this.gbPrescription.ForeColor = System.Drawing.Color.Maroon;
            this.gbPrescription.Location = new System.Drawing.Point(127, 3);
            this.gbPrescription.Name = "gbPrescription";
            this.gbPrescription.Size = new System.Drawing.Size(114, 50);
            this.gbPrescription.TabIndex = 142;
            this.gbPrescription.TabStop = false;
            this.gbPrescription.Text = "الوصفة الطبية";
            // 
            // pnlPrescription
            // 
            this.pnlPrescription.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pnlPrescription.Controls.Add(this.txtPrescription);
            this.pnlPrescription.Controls.Add(this.textBox2);
            this.pnlPrescription.Location = new System.Drawing.Point(8, 16);
            this.pnlPrescription.Name = "pnlPrescription";
            this.pnlPrescription.Size = new System.Drawing.Size(96, 28);
            this.pnlPrescription.TabIndex = 0;
            // 
            // txtPrescription
            // 
            this.txtPrescription.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtPrescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrescription.Location = new System.Drawing.Point(6, 3);
            this.txtPrescription.Name = "txtPrescription";
            this.txtPrescription.Size = new System.Drawing.Size(87, 25);
            this.txtPrescription.TabIndex = 2;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(2, 34);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(91, 25);
            this.textBox2.TabIndex = 3;
            // 
            // btnDiscount
            // 
            this.btnDiscount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiscount.Location = new System.Drawing.Point(330, 441);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(112, 30);
            this.btnDiscount.TabIndex = 143;
            this.btnDiscount.Text = "حساب الخصم";
            this.btnDiscount.UseVisualStyleBackColor = false;
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.gbCustomer);
            this.flowLayoutPanel4.Controls.Add(this.gbSupplierInfo);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(426, 32);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(384, 50);
            this.flowLayoutPanel4.TabIndex = 144;
            // 
            // gbCustomer
            // 
            this.gbCustomer.Controls.Add(this.btnFindCustomer);
            this.gbCustomer.Controls.Add(this.btnNewCustomer);
            this.gbCustomer.Controls.Add(this.txtMobile);
            this.gbCustomer.Controls.Add(this.txtCustomerName);
            this.gbCustomer.Location = new System.Drawing.Point(4, 3);
            this.gbCustomer.Name = "gbCustomer";
            this.gbCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbCustomer.Size = new System.Drawing.Size(377, 44);
            this.gbCustomer.TabIndex = 130;
            this.gbCustomer.TabStop = false;
            this.gbCustomer.Text = "العملاء";
            // 
            // btnFindCustomer
            // 
            this.btnFindCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindCustomer.Location = new System.Drawing.Point(3, 11);
            this.btnFindCustomer.Name = "btnFindCustomer";
            this.btnFindCustomer.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnFindCustomer.Size = new System.Drawing.Size(30, 31);
            this.btnFindCustomer.TabIndex = 131;
            this.btnFindCustomer.UseVisualStyleBackColor = false;
            this.btnFindCustomer.Click += new System.EventHandler(this.btnFindCustomer_Click);
            // 
            // btnNewCustomer
            // 
            this.btnNewCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewCustomer.Location = new System.Drawing.Point(34, 11);
            this.btnNewCustomer.Name = "btnNewCustomer";
            this.btnNewCustomer.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnNewCustomer.Size = new System.Drawing.Size(30, 31);
            this.btnNewCustomer.TabIndex = 130;
            this.btnNewCustomer.UseVisualStyleBackColor = false;
            this.btnNewCustomer.Click += new System.EventHandler(this.btnNewCustomer_Click);
            // 
            // txtMobile
            // 
            this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobile.Location = new System.Drawing.Point(68, 16);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ReadOnly = true;
            this.txtMobile.Size = new System.Drawing.Size(85, 25);
            this.txtMobile.TabIndex = 13;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerName.Location = new System.Drawing.Point(160, 16);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(211, 25);
            this.txtCustomerName.TabIndex = 12;
            // 
            // gbSupplierInfo
            // 
            this.gbSupplierInfo.Controls.Add(this.btnFindSupplier);
            this.gbSupplierInfo.Controls.Add(this.btnNewSupplier);
            this.gbSupplierInfo.Controls.Add(this.txtVATNO);
            this.gbSupplierInfo.Controls.Add(this.txtSupplierName);
            this.gbSupplierInfo.Location = new System.Drawing.Point(2, 53);
            this.gbSupplierInfo.Name = "gbSupplierInfo";
            this.gbSupplierInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbSupplierInfo.Size = new System.Drawing.Size(379, 52);
            this.gbSupplierInfo.TabIndex = 131;
            this.gbSupplierInfo.TabStop = false;
            this.gbSupplierInfo.Text = "بيانات المورد";
            this.gbSupplierInfo.Visible = false;
            // 
            // btnFindSupplier
            // 
            this.btnFindSupplier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindSupplier.Location = new System.Drawing.Point(7, 15);
            this.btnFindSupplier.Name = "btnFindSupplier";
            this.btnFindSupplier.Size = new System.Drawing.Size(30, 31);
            this.btnFindSupplier.TabIndex = 131;
            this.btnFindSupplier.UseVisualStyleBackColor = false;
            this.btnFindSupplier.Click += new System.EventHandler(this.btnFindSupplier_Click);
            // 
            // btnNewSupplier
            // 
            this.btnNewSupplier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewSupplier.Location = new System.Drawing.Point(38, 15);
            this.btnNewSupplier.Name = "btnNewSupplier";
            this.btnNewSupplier.Size = new System.Drawing.Size(30, 31);
            this.btnNewSupplier.TabIndex = 130;
            this.btnNewSupplier.UseVisualStyleBackColor = false;
            this.btnNewSupplier.Click += new System.EventHandler(this.btnNewSupplier_Click);
            // 
            // txtVATNO
            // 
            this.txtVATNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVATNO.Location = new System.Drawing.Point(70, 19);
            this.txtVATNO.Name = "txtVATNO";
            this.txtVATNO.ReadOnly = true;
            this.txtVATNO.Size = new System.Drawing.Size(129, 25);
            this.txtVATNO.TabIndex = 13;
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSupplierName.Location = new System.Drawing.Point(205, 19);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.ReadOnly = true;
            this.txtSupplierName.Size = new System.Drawing.Size(160, 25);
            this.txtSupplierName.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(313, 411);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 146;
            this.label5.Text = "خاضع للضريبة :";
            // 
            // txtVATAMT
            // 
            this.txtVATAMT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVATAMT.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtVATAMT.Location = new System.Drawing.Point(398, 407);
            this.txtVATAMT.Name = "txtVATAMT";
            this.txtVATAMT.ReadOnly = true;
            this.txtVATAMT.Size = new System.Drawing.Size(91, 23);
            this.txtVATAMT.TabIndex = 145;
            this.txtVATAMT.TabStop = false;
            this.txtVATAMT.Text = "0.0";
            this.txtVATAMT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ckOption2Printing
            // 
            this.ckOption2Printing.AutoSize = true;
            this.ckOption2Printing.Location = new System.Drawing.Point(5, 420);
            this.ckOption2Printing.Name = "ckOption2Printing";
            this.ckOption2Printing.Size = new System.Drawing.Size(198, 23);
            this.ckOption2Printing.TabIndex = 147;
            this.ckOption2Printing.Text = "إستخدام نموذج 2 في الطباعة";
            this.ckOption2Printing.UseVisualStyleBackColor = true;
            this.ckOption2Printing.CheckedChanged += new System.EventHandler(this.ckOption2Printing_CheckedChanged);
            // 
            // btnVATINVTYPE
            // 
            this.btnVATINVTYPE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVATINVTYPE.Location = new System.Drawing.Point(730, 85);
            this.btnVATINVTYPE.Margin = new System.Windows.Forms.Padding(0);
            this.btnVATINVTYPE.Name = "btnVATINVTYPE";
            this.btnVATINVTYPE.Size = new System.Drawing.Size(150, 32);
            this.btnVATINVTYPE.TabIndex = 148;
            this.btnVATINVTYPE.Tag = "T";
            this.btnVATINVTYPE.UseVisualStyleBackColor = false;
            this.btnVATINVTYPE.Visible = false;
            this.btnVATINVTYPE.Click += new System.EventHandler(this.btnVATINVTYPE_Click);
            // 
            // pnlTAX
            // 
            this.pnlTAX.Controls.Add(this.label6);
            this.pnlTAX.Controls.Add(this.txtTAX1AMT);
            this.pnlTAX.Location = new System.Drawing.Point(198, 399);
            this.pnlTAX.Name = "pnlTAX";
            this.pnlTAX.Size = new System.Drawing.Size(120, 30);
            this.pnlTAX.TabIndex = 149;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(66, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 134;
            this.label6.Text = "ضريبة 1 :";
            // 
            // txtTAX1AMT
            // 
            this.txtTAX1AMT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTAX1AMT.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtTAX1AMT.Location = new System.Drawing.Point(6, 4);
            this.txtTAX1AMT.Name = "txtTAX1AMT";
            this.txtTAX1AMT.ReadOnly = true;
            this.txtTAX1AMT.Size = new System.Drawing.Size(56, 23);
            this.txtTAX1AMT.TabIndex = 133;
            this.txtTAX1AMT.TabStop = false;
            this.txtTAX1AMT.Text = "0.0";
            this.txtTAX1AMT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlCreditBalance
            // 
            this.pnlCreditBalance.Controls.Add(this.txtCustBalance);
            this.pnlCreditBalance.Controls.Add(this.label7);
            this.pnlCreditBalance.Location = new System.Drawing.Point(7, 44);
            this.pnlCreditBalance.Name = "pnlCreditBalance";
            this.pnlCreditBalance.Size = new System.Drawing.Size(338, 28);
            this.pnlCreditBalance.TabIndex = 150;
            this.pnlCreditBalance.Visible = false;
            // 
            // txtCustBalance
            // 
            this.txtCustBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustBalance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtCustBalance.Location = new System.Drawing.Point(189, 3);
            this.txtCustBalance.Name = "txtCustBalance";
            this.txtCustBalance.ReadOnly = true;
            this.txtCustBalance.Size = new System.Drawing.Size(94, 23);
            this.txtCustBalance.TabIndex = 143;
            this.txtCustBalance.TabStop = false;
            this.txtCustBalance.Text = "000.00";
            this.txtCustBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(285, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 142;
            this.label7.Text = "الرصيد :";
            // 
            // pnlSubCustomerSystem
            // 
            this.pnlSubCustomerSystem.Controls.Add(this.pnlCredit);
            this.pnlSubCustomerSystem.Controls.Add(this.pnlCreditBalance);
            this.pnlSubCustomerSystem.Location = new System.Drawing.Point(445, 438);
            this.pnlSubCustomerSystem.Name = "pnlSubCustomerSystem";
            this.pnlSubCustomerSystem.Size = new System.Drawing.Size(348, 34);
            this.pnlSubCustomerSystem.TabIndex = 151;
            // 
            // dgTransactionDetails
            // 
            this.dgTransactionDetails.ActivateEnterAsTab = false;
            this.dgTransactionDetails.AllowUserToDeleteRows = false;
            this.dgTransactionDetails.AllowUserToResizeColumns = false;
            this.dgTransactionDetails.AllowUserToResizeRows = false;
            this.dgTransactionDetails.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dgTransactionDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTransactionDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.No,
            this.Item_Code,
            this.Item_ID,
            this.Description,
            this.Qty,
            this.UnitName,
            this.Price,
            this.Discount,
            this.bonus,
            this.TAX1LIN,
            this.VATAMT,
            this.Total,
            this.Note,
            this.Units,
            this.MinSalesPrice,
            this.PurchasePrice,
            this.Tra_ID,
            this.itmCost,
            this.VAT,
            this.Expired,
            this.dumb,
            this.wh_no,
            this.wh_desc,
            this.TAX1,
            this.Item_SN,
            this.Item_BN,
            this.RegisterNO});
            Column1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            Column1.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            Column1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Column1.ForeColor = System.Drawing.SystemColors.ControlText;
            Column1.SelectionBackColor = System.Drawing.Color.FromArgb(212, 212, 152);
            Column1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            Column1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgTransactionDetails.DefaultCellStyle = Column1;
            this.dgTransactionDetails.EnableHeadersVisualStyles = false;
            this.dgTransactionDetails.FirstColumns = null;
            this.dgTransactionDetails.GridColor = System.Drawing.Color.Black;
            this.dgTransactionDetails.Location = new System.Drawing.Point(5, 128);
            this.dgTransactionDetails.Name = "dgTransactionDetails";
            this.dgTransactionDetails.RowHeadersVisible = false;
            this.dgTransactionDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgTransactionDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgTransactionDetails.Size = new System.Drawing.Size(790, 235);
            this.dgTransactionDetails.TabIndex = 138;
            this.dgTransactionDetails.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTransactionDetails_CellEndEdit);
            this.dgTransactionDetails.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellEnter);
            this.dgTransactionDetails.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgTransactionDetails_CurrentCellDirtyStateChanged);
            this.dgTransactionDetails.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTransactionDetails_RowEnter);
            this.dgTransactionDetails.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgTransactionDetails_RowsRemoved);
            this.dgTransactionDetails.Click += new System.EventHandler(this.dgTransactionDetails_Click);
            this.dgTransactionDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgTransactionDetails_KeyDown);
            this.dgTransactionDetails.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgTransactionDetails_MouseClick);
            this.dgTransactionDetails.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgTransactionDetails_MouseDoubleClick);
            // 
            // No
            // 
            this.No.HeaderText = "الرقم";
            this.No.Name = "No";
            this.No.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.No.Visible = false;
            this.No.Width = 35;
            // 
            // Item_Code
            // 
            Column4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Item_Code.DefaultCellStyle = Column4;
            this.Item_Code.HeaderText = "الرمز";
            this.Item_Code.Name = "Item_Code";
            this.Item_Code.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Item_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Item_Code.Width = 110;
            // 
            // Item_ID
            // 
            this.Item_ID.HeaderText = "Item_ID";
            this.Item_ID.Name = "Item_ID";
            this.Item_ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Item_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Item_ID.Visible = false;
            // 
            // Description
            // 
            this.Description.HeaderText = "الوصف";
            this.Description.Name = "Description";
            this.Description.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Description.Width = 200;
            // 
            // Qty
            // 
            Column5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Column5.Format = "n";
            this.Qty.DefaultCellStyle = Column5;
            this.Qty.HeaderText = "الكمية";
            this.Qty.Name = "Qty";
            this.Qty.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Qty.Width = 65;
            // 
            // UnitName
            // 
            Column6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.UnitName.DefaultCellStyle = Column6;
            this.UnitName.HeaderText = "الوحدة";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            this.UnitName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UnitName.Width = 55;
            // 
            // Price
            // 
            Column7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Column7.Format = "n";
            Column7.NullValue = null;
            this.Price.DefaultCellStyle = Column7;
            this.Price.HeaderText = "السعر";
            this.Price.Name = "Price";
            this.Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Price.Width = 65;
            // 
            // Discount
            // 
            this.Discount.HeaderText = "الخصم";
            this.Discount.Name = "Discount";
            this.Discount.Visible = false;
            this.Discount.Width = 45;
            // 
            // bonus
            // 
            Column8.Format = "n";
            this.bonus.DefaultCellStyle = Column8;
            this.bonus.HeaderText = "بونص";
            this.bonus.Name = "bonus";
            this.bonus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bonus.Width = 50;
            // 
            // TAX1LIN
            // 
            Column13.Format = "N2";
            Column13.NullValue = null;
            this.TAX1LIN.DefaultCellStyle = Column13;
            this.TAX1LIN.HeaderText = "ضريبة 1";
            this.TAX1LIN.Name = "TAX1LIN";
            this.TAX1LIN.ReadOnly = true;
            this.TAX1LIN.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TAX1LIN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TAX1LIN.Visible = false;
            this.TAX1LIN.Width = 65;
            // 
            // VATAMT
            // 
            Column14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Column14.Format = "n";
            this.VATAMT.DefaultCellStyle = Column14;
            this.VATAMT.HeaderText = "ضريبة ق.م";
            this.VATAMT.Name = "VATAMT";
            this.VATAMT.ReadOnly = true;
            this.VATAMT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.VATAMT.Width = 65;
            // 
            // Total
            // 
            Column16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Column16.Format = "n";
            this.Total.DefaultCellStyle = Column16;
            this.Total.HeaderText = "الإجمالي";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Total.Width = 65;
            // 
            // Note
            // 
            this.Note.HeaderText = "ملاحظات";
            this.Note.Name = "Note";
            this.Note.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Note.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Note.Width = 85;
            // 
            // Units
            // 
            this.Units.HeaderText = "الوحدة";
            this.Units.Name = "Units";
            this.Units.Visible = false;
            // 
            // MinSalesPrice
            // 
            this.MinSalesPrice.HeaderText = "MinSalesPrice";
            this.MinSalesPrice.Name = "MinSalesPrice";
            this.MinSalesPrice.Visible = false;
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.HeaderText = "PurchasePrice";
            this.PurchasePrice.Name = "PurchasePrice";
            this.PurchasePrice.Visible = false;
            // 
            // Tra_ID
            // 
            this.Tra_ID.HeaderText = "Tra_ID";
            this.Tra_ID.Name = "Tra_ID";
            this.Tra_ID.Visible = false;
            // 
            // itmCost
            // 
            this.itmCost.HeaderText = "itmCost";
            this.itmCost.Name = "itmCost";
            this.itmCost.Visible = false;
            // 
            // VAT
            // 
            this.VAT.HeaderText = "VAT";
            this.VAT.Name = "VAT";
            this.VAT.Visible = false;
            // 
            // Expired
            // 
            Column17.Format = "##/##/##";
            Column17.NullValue = null;
            this.Expired.DefaultCellStyle = Column17;
            this.Expired.HeaderText = "الإنتهاء";
            this.Expired.Name = "Expired";
            this.Expired.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Expired.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Expired.Width = 75;
            // 
            // dumb
            // 
            this.dumb.HeaderText = "dumb";
            this.dumb.Name = "dumb";
            this.dumb.Visible = false;
            // 
            // wh_no
            // 
            this.wh_no.HeaderText = "رم";
            this.wh_no.Name = "WH_NO";
            this.wh_no.Width = 45;
            // 
            // wh_desc
            // 
            this.wh_desc.HeaderText = "مستودع";
            this.wh_desc.Name = "WH_DESC";
            this.wh_desc.ReadOnly = true;
            // 
            // TAX1
            // 
            this.TAX1.HeaderText = "TAX1";
            this.TAX1.Name = "TAX1";
            this.TAX1.Visible = false;
            // 
            // Item_SN
            // 
            this.Item_SN.HeaderText = "SN";
            this.Item_SN.Name = "Item_SN";
            this.Item_SN.ReadOnly = true;
            this.Item_SN.Width = 50;
            // 
            // Item_BN
            // 
            this.Item_BN.HeaderText = "BN";
            this.Item_BN.Name = "Item_BN";
            this.Item_BN.ReadOnly = true;
            this.Item_BN.Width = 50;
            // 
            // RegisterNO
            // 
            this.RegisterNO.HeaderText = "RegisterNO";
            this.RegisterNO.Name = "RegisterNO";
            this.RegisterNO.Visible = false;
            // 
            // btnClearance
            // 
            this.btnClearance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearance.Location = new System.Drawing.Point(801, 424);
            this.btnClearance.Name = "btnClearance";
            this.btnClearance.Size = new System.Drawing.Size(79, 47);
            this.btnClearance.TabIndex = 152;
            this.btnClearance.Tag = "T";
            this.btnClearance.Text = "فسح";
            this.btnClearance.UseVisualStyleBackColor = false;
            this.btnClearance.Visible = false;
            this.btnClearance.Click += new System.EventHandler(this.btnClearance_Click);
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.gbSALESMAN);
            this.pnlOptions.Controls.Add(this.pnlCarDrivers);
            this.pnlOptions.Location = new System.Drawing.Point(7, 370);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(214, 51);
            this.pnlOptions.TabIndex = 132;
            // 
            // pnlCarDrivers
            // 
            this.pnlCarDrivers.Controls.Add(this.label9);
            this.pnlCarDrivers.Controls.Add(this.label8);
            this.pnlCarDrivers.Controls.Add(this.btnDriver);
            this.pnlCarDrivers.Controls.Add(this.btnCar);
            this.pnlCarDrivers.Location = new System.Drawing.Point(8, 57);
            this.pnlCarDrivers.Name = "pnlCarDrivers";
            this.pnlCarDrivers.Size = new System.Drawing.Size(203, 45);
            this.pnlCarDrivers.TabIndex = 133;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(36, 1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 19);
            this.label9.TabIndex = 135;
            this.label9.Text = "السائق";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(137, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 19);
            this.label8.TabIndex = 134;
            this.label8.Text = "السيارة";
            // 
            // btnDriver
            // 
            this.btnDriver.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnDriver.Location = new System.Drawing.Point(3, 16);
            this.btnDriver.Name = "btnDriver";
            this.btnDriver.Size = new System.Drawing.Size(103, 25);
            this.btnDriver.TabIndex = 133;
            this.btnDriver.UseVisualStyleBackColor = false;
            this.btnDriver.Click += new System.EventHandler(this.btnDriver_Click);
            // 
            // btnCar
            // 
            this.btnCar.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnCar.Location = new System.Drawing.Point(106, 16);
            this.btnCar.Name = "btnCar";
            this.btnCar.Size = new System.Drawing.Size(97, 25);
            this.btnCar.TabIndex = 132;
            this.btnCar.UseVisualStyleBackColor = false;
            this.btnCar.Click += new System.EventHandler(this.btnCar_Click);
            // 
            // frmInvoices
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(889, 501);
            this.Controls.Add(this.pnlTAX);
            this.Controls.Add(this.btnClearance);
            this.Controls.Add(this.pnlSubCustomerSystem);
            this.Controls.Add(this.btnVATINVTYPE);
            this.Controls.Add(this.ckAddVAT);
            this.Controls.Add(this.ckOption2Printing);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtVATAMT);
            this.Controls.Add(this.flowLayoutPanel4);
            this.Controls.Add(this.btnDiscount);
            this.Controls.Add(this.dgTransactionDetails);
            this.Controls.Add(this.cmbDiscType);
            this.Controls.Add(this.pntPayment);
            this.Controls.Add(this.pn2);
            this.Controls.Add(this.pn1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTotalWithVAT);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtVAT);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.lblNetInvoice);
            this.Controls.Add(this.txtNet);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.gbAccounts);
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.flowLayoutPanel3);
            this.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(856, 531);
            this.Name = "frmInvoices";
            this.ShowInTaskbar = false;
            this.Text = " ";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmInvoices_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInvoices_KeyDown);
            this.gbAccounts.ResumeLayout(false);
            this.gbAccounts.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptrISVAT)).EndInit();
            this.mnuItemTools.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.err)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pntPayment.ResumeLayout(false);
            this.pntPayment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbSALESMAN.ResumeLayout(false);
            this.gbSALESMAN.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pn2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pn1.ResumeLayout(false);
            this.pnlCredit.ResumeLayout(false);
            this.pnlCredit.PerformLayout();
            this.gbRefrance.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbPrescription.ResumeLayout(false);
            this.pnlPrescription.ResumeLayout(false);
            this.pnlPrescription.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.gbCustomer.ResumeLayout(false);
            this.gbCustomer.PerformLayout();
            this.gbSupplierInfo.ResumeLayout(false);
            this.gbSupplierInfo.PerformLayout();
            this.pnlTAX.ResumeLayout(false);
            this.pnlTAX.PerformLayout();
            this.pnlCreditBalance.ResumeLayout(false);
            this.pnlCreditBalance.PerformLayout();
            this.pnlSubCustomerSystem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTransactionDetails)).EndInit();
            this.pnlOptions.ResumeLayout(false);
            this.pnlCarDrivers.ResumeLayout(false);
            this.pnlCarDrivers.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
