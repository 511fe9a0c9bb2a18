/*
 * A right-to-left Windows Forms screen for one transaction. The header shows a date, a transaction
 * number, and four record-navigation buttons. Below it sit the customer, supplier and account
 * group boxes. The center holds a grid of line items, with a vertical strip of action buttons
 * beside it. The constructor builds everything through InitializeComponent, which sets layout and
 * appearance only and attaches no event handlers.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace ZalveRix.Transactions
{
    public class frmTemplate : Form
    {
        private TableLayoutPanel tblL1;
        private TableLayoutPanel tblCenter;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnNew;
        private Button btnSave;
        private Button btnEdit;
        /// <summary>
        /// btnCancel, btnClose, btnBooks and btnListAccount all carry DialogResult.Cancel, so if
        /// the form is shown modally, clicking any of them closes it with Cancel.
        /// </summary>
        private Button btnCancel;
        private Button btnSearch;
        private Button btnPrint;
        private Button btnClose;
        /// <summary>
        /// Starts hidden, with Tag "T" and a larger height than the other strip buttons.
        /// </summary>
        private Button btnClearance;
        /// <summary>
        /// Columns are added in the declared order. Many of them, such as Item_ID, Units,
        /// MinSalesPrice, PurchasePrice, Tra_ID, itmCost, VAT and TAX1, are hidden and hold values
        /// the user never sees. Users cannot delete rows or resize columns or rows.
        /// </summary>
        private CustomControl.CustomDataGrid dgTransactionDetails;
        private DataGridViewTextBoxColumn No;
        private DataGridViewTextBoxColumn Item_Code;
        private DataGridViewTextBoxColumn Item_ID;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn UnitName;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn bonus;
        private DataGridViewTextBoxColumn TAX1LIN;
        private DataGridViewTextBoxColumn VATAMT;
        private DataGridViewTextBoxColumn Total;
        private DataGridViewTextBoxColumn Note;
        private DataGridViewTextBoxColumn Units;
        private DataGridViewTextBoxColumn MinSalesPrice;
        private DataGridViewTextBoxColumn PurchasePrice;
        private DataGridViewTextBoxColumn Tra_ID;
        private DataGridViewTextBoxColumn itmCost;
        private DataGridViewTextBoxColumn VAT;
        private DataGridViewTextBoxColumn Expired;
        private DataGridViewTextBoxColumn dumb;
        private DataGridViewTextBoxColumn wh_no;
        private DataGridViewTextBoxColumn wh_desc;
        private DataGridViewTextBoxColumn TAX1;
        private DataGridViewTextBoxColumn Item_SN;
        private DataGridViewTextBoxColumn Item_BN;
        private DataGridViewTextBoxColumn RegisterNO;
        private TableLayoutPanel tblInvDt;
        private TableLayoutPanel tblTop;
        private Panel panel1;
        private CustomControl.DateTimeControl dtDate;
        private Label lblInvoiceType;
        private Button btnBooks;
        private TextBox txtTransactionNo;
        private TextBox txtBookNo;
        private FlowLayoutPanel pn2;
        /// <summary>
        /// The four navigation buttons differ only by image and by Tag: "++", "+", "-" and "--".
        /// </summary>
        private Button btnLastRecord;
        private Button btnForward;
        private FlowLayoutPanel pn1;
        private Button btnFirstRecord;
        private Button btnBackward;
        private Panel panel2;
        private FlowLayoutPanel flowLayoutPanel4;
        private GroupBox gbCustomer;
        private Button btnFindCustomer;
        private Button btnNewCustomer;
        private TextBox txtMobile;
        private TextBox txtCustomerName;
        /// <summary>
        /// Starts hidden; it shares flowLayoutPanel4 with gbCustomer.
        /// </summary>
        private GroupBox gbSupplierInfo;
        private Button btnFindSupplier;
        private Button btnNewSupplier;
        private TextBox txtVATNO;
        private TextBox txtSupplierName;
        private GroupBox gbAccounts;
        private FlowLayoutPanel flowLayoutPanel5;
        private Button btnAccountSearch;
        private Button btnListAccount;
        /// <summary>
        /// Starts hidden.
        /// </summary>
        private PictureBox ptrISVAT;
        /// <summary>
        /// The only header text box left editable; every other one is read-only.
        /// </summary>
        private TextBox txtACNo;
        private TextBox txtACName;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tblL1 = new System.Windows.Forms.TableLayoutPanel();
            this.tblCenter = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnClearance = new System.Windows.Forms.Button();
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
            this.tblInvDt = new System.Windows.Forms.TableLayoutPanel();
            this.tblTop = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtDate = new ZalveRix.CustomControl.DateTimeControl();
            this.lblInvoiceType = new System.Windows.Forms.Label();
            this.btnBooks = new System.Windows.Forms.Button();
            this.txtTransactionNo = new System.Windows.Forms.TextBox();
            this.txtBookNo = new System.Windows.Forms.TextBox();
            this.pn2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLastRecord = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.pn1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnFirstRecord = new System.Windows.Forms.Button();
            this.btnBackward = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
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
            this.gbAccounts = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAccountSearch = new System.Windows.Forms.Button();
            this.btnListAccount = new System.Windows.Forms.Button();
            this.ptrISVAT = new System.Windows.Forms.PictureBox();
            this.txtACNo = new System.Windows.Forms.TextBox();
            this.txtACName = new System.Windows.Forms.TextBox();
            this.tblL1.SuspendLayout();
            this.tblCenter.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTransactionDetails)).BeginInit();
            this.tblInvDt.SuspendLayout();
            this.tblTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pn2.SuspendLayout();
            this.pn1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.gbCustomer.SuspendLayout();
            this.gbSupplierInfo.SuspendLayout();
            this.gbAccounts.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptrISVAT)).BeginInit();
            this.SuspendLayout();
            // 
            // tblL1
            // 
            this.tblL1.ColumnCount = 1;
            this.tblL1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblL1.Controls.Add(this.tblCenter, 0, 1);
            this.tblL1.Controls.Add(this.tblTop, 0, 0);
            this.tblL1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblL1.Location = new System.Drawing.Point(0, 0);
            this.tblL1.Name = "tblL1";
            this.tblL1.RowCount = 3;
            this.tblL1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.57143F));
            this.tblL1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 71.42857F));
            this.tblL1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblL1.Size = new System.Drawing.Size(892, 622);
            this.tblL1.TabIndex = 0;
            // 
            // tblCenter
            // 
            this.tblCenter.ColumnCount = 2;
            this.tblCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblCenter.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tblCenter.Controls.Add(this.tblInvDt, 0, 0);
            this.tblCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCenter.Location = new System.Drawing.Point(3, 174);
            this.tblCenter.Name = "tblCenter";
            this.tblCenter.RowCount = 1;
            this.tblCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCenter.Size = new System.Drawing.Size(886, 424);
            this.tblCenter.TabIndex = 0;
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
            this.flowLayoutPanel1.Controls.Add(this.btnClearance);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(54, 352);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnNew.Image = global::ZalveRix.Properties.Resources.new24;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.Location = new System.Drawing.Point(-2, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(53, 37);
            this.btnNew.TabIndex = 0;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "F1";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnSave.Image = global::ZalveRix.Properties.Resources.save32;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(-2, 46);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 37);
            this.btnSave.TabIndex = 1;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "F2";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnEdit.Image = global::ZalveRix.Properties.Resources.Edit32;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(-2, 89);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(53, 37);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "F3";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::ZalveRix.Properties.Resources.Stop32;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(-2, 132);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(53, 37);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.TabStop = false;
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search32;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(-2, 175);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(53, 37);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.TabStop = false;
            this.btnSearch.Text = "F7";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.UseVisualStyleBackColor = false;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnPrint.Image = global::ZalveRix.Properties.Resources.Print32;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(-2, 218);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(53, 37);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "F8";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.UseVisualStyleBackColor = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnClose.Location = new System.Drawing.Point(-2, 261);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(53, 37);
            this.btnClose.TabIndex = 6;
            this.btnClose.TabStop = false;
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnClearance
            // 
            this.btnClearance.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnClearance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearance.Location = new System.Drawing.Point(-2, 304);
            this.btnClearance.Name = "btnClearance";
            this.btnClearance.Size = new System.Drawing.Size(53, 47);
            this.btnClearance.TabIndex = 152;
            this.btnClearance.Tag = "T";
            this.btnClearance.Text = "فسح";
            this.btnClearance.UseVisualStyleBackColor = false;
            this.btnClearance.Visible = false;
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(212, 212, 152);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgTransactionDetails.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgTransactionDetails.FirstColumns = null;
            this.dgTransactionDetails.GridColor = System.Drawing.Color.Black;
            this.dgTransactionDetails.Location = new System.Drawing.Point(11, 3);
            this.dgTransactionDetails.Name = "dgTransactionDetails";
            this.dgTransactionDetails.RowHeadersVisible = false;
            this.dgTransactionDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgTransactionDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgTransactionDetails.Size = new System.Drawing.Size(806, 295);
            this.dgTransactionDetails.TabIndex = 139;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Item_Code.DefaultCellStyle = dataGridViewCellStyle2;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "n";
            this.Qty.DefaultCellStyle = dataGridViewCellStyle3;
            this.Qty.HeaderText = "الكمية";
            this.Qty.Name = "Qty";
            this.Qty.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Qty.Width = 65;
            // 
            // UnitName
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.UnitName.DefaultCellStyle = dataGridViewCellStyle4;
            this.UnitName.HeaderText = "الوحدة";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            this.UnitName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UnitName.Width = 55;
            // 
            // Price
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "n";
            dataGridViewCellStyle5.NullValue = null;
            this.Price.DefaultCellStyle = dataGridViewCellStyle5;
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
            dataGridViewCellStyle6.Format = "n";
            this.bonus.DefaultCellStyle = dataGridViewCellStyle6;
            this.bonus.HeaderText = "بونص";
            this.bonus.Name = "bonus";
            this.bonus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bonus.Width = 50;
            // 
            // TAX1LIN
            // 
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.TAX1LIN.DefaultCellStyle = dataGridViewCellStyle7;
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "n";
            this.VATAMT.DefaultCellStyle = dataGridViewCellStyle8;
            this.VATAMT.HeaderText = "ضريبة ق.م";
            this.VATAMT.Name = "VATAMT";
            this.VATAMT.ReadOnly = true;
            this.VATAMT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.VATAMT.Width = 65;
            // 
            // Total
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "n";
            this.Total.DefaultCellStyle = dataGridViewCellStyle9;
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
            dataGridViewCellStyle10.Format = "##/##/##";
            dataGridViewCellStyle10.NullValue = null;
            this.Expired.DefaultCellStyle = dataGridViewCellStyle10;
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
            this.wh_no.Name = "wh_no";
            this.wh_no.Width = 45;
            // 
            // wh_desc
            // 
            this.wh_desc.HeaderText = "مستودع";
            this.wh_desc.Name = "wh_desc";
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
            // tblInvDt
            // 
            this.tblInvDt.ColumnCount = 1;
            this.tblInvDt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblInvDt.Controls.Add(this.dgTransactionDetails, 0, 0);
            this.tblInvDt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblInvDt.Location = new System.Drawing.Point(63, 3);
            this.tblInvDt.Name = "tblInvDt";
            this.tblInvDt.RowCount = 2;
            this.tblInvDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 74.76636F));
            this.tblInvDt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.23364F));
            this.tblInvDt.Size = new System.Drawing.Size(820, 418);
            this.tblInvDt.TabIndex = 6;
            // 
            // tblTop
            // 
            this.tblTop.ColumnCount = 1;
            this.tblTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTop.Controls.Add(this.panel1, 0, 0);
            this.tblTop.Controls.Add(this.panel2, 0, 1);
            this.tblTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTop.Location = new System.Drawing.Point(3, 3);
            this.tblTop.Name = "tblTop";
            this.tblTop.RowCount = 3;
            this.tblTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblTop.Size = new System.Drawing.Size(886, 165);
            this.tblTop.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.panel1.Controls.Add(this.pn1);
            this.panel1.Controls.Add(this.pn2);
            this.panel1.Controls.Add(this.dtDate);
            this.panel1.Controls.Add(this.lblInvoiceType);
            this.panel1.Controls.Add(this.btnBooks);
            this.panel1.Controls.Add(this.txtTransactionNo);
            this.panel1.Controls.Add(this.txtBookNo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(880, 34);
            this.panel1.TabIndex = 1;
            // 
            // dtDate
            // 
            this.dtDate.CalenderType = '\0';
            this.dtDate.Date = new System.DateTime(((long)(0)));
            this.dtDate.Location = new System.Drawing.Point(74, 3);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(223, 27);
            this.dtDate.TabIndex = 117;
            this.dtDate.ValidateStatus = true;
            // 
            // lblInvoiceType
            // 
            this.lblInvoiceType.AutoSize = true;
            this.lblInvoiceType.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
            this.lblInvoiceType.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblInvoiceType.Location = new System.Drawing.Point(375, -3);
            this.lblInvoiceType.Name = "lblInvoiceType";
            this.lblInvoiceType.Size = new System.Drawing.Size(132, 31);
            this.lblInvoiceType.TabIndex = 21;
            this.lblInvoiceType.Text = "فواتير المبيع";
            // 
            // btnBooks
            // 
            this.btnBooks.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnBooks.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBooks.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnBooks.Image = global::ZalveRix.Properties.Resources.book16;
            this.btnBooks.Location = new System.Drawing.Point(656, 4);
            this.btnBooks.Name = "btnBooks";
            this.btnBooks.Size = new System.Drawing.Size(32, 25);
            this.btnBooks.TabIndex = 115;
            this.btnBooks.TabStop = false;
            this.btnBooks.UseVisualStyleBackColor = false;
            // 
            // txtTransactionNo
            // 
            this.txtTransactionNo.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtTransactionNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransactionNo.Location = new System.Drawing.Point(719, 6);
            this.txtTransactionNo.Name = "txtTransactionNo";
            this.txtTransactionNo.ReadOnly = true;
            this.txtTransactionNo.Size = new System.Drawing.Size(71, 20);
            this.txtTransactionNo.TabIndex = 100;
            this.txtTransactionNo.TabStop = false;
            this.txtTransactionNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBookNo
            // 
            this.txtBookNo.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtBookNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBookNo.ForeColor = System.Drawing.Color.Maroon;
            this.txtBookNo.Location = new System.Drawing.Point(692, 6);
            this.txtBookNo.Name = "txtBookNo";
            this.txtBookNo.ReadOnly = true;
            this.txtBookNo.Size = new System.Drawing.Size(23, 20);
            this.txtBookNo.TabIndex = 116;
            this.txtBookNo.TabStop = false;
            this.txtBookNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pn2
            // 
            this.pn2.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pn2.Controls.Add(this.btnLastRecord);
            this.pn2.Controls.Add(this.btnForward);
            this.pn2.Location = new System.Drawing.Point(-14, 0);
            this.pn2.Name = "pn2";
            this.pn2.Size = new System.Drawing.Size(85, 33);
            this.pn2.TabIndex = 118;
            // 
            // btnLastRecord
            // 
            this.btnLastRecord.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnLastRecord.Image = global::ZalveRix.Properties.Resources._2leftarrow;
            this.btnLastRecord.Location = new System.Drawing.Point(52, 3);
            this.btnLastRecord.Name = "btnLastRecord";
            this.btnLastRecord.Size = new System.Drawing.Size(30, 31);
            this.btnLastRecord.TabIndex = 18;
            this.btnLastRecord.TabStop = false;
            this.btnLastRecord.Tag = "++";
            this.btnLastRecord.UseVisualStyleBackColor = false;
            // 
            // btnForward
            // 
            this.btnForward.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnForward.Image = global::ZalveRix.Properties.Resources._1leftarrow1;
            this.btnForward.Location = new System.Drawing.Point(16, 3);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(30, 31);
            this.btnForward.TabIndex = 17;
            this.btnForward.TabStop = false;
            this.btnForward.Tag = "+";
            this.btnForward.UseVisualStyleBackColor = false;
            // 
            // pn1
            // 
            this.pn1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.pn1.Controls.Add(this.btnFirstRecord);
            this.pn1.Controls.Add(this.btnBackward);
            this.pn1.Location = new System.Drawing.Point(794, -1);
            this.pn1.Name = "pn1";
            this.pn1.Size = new System.Drawing.Size(85, 32);
            this.pn1.TabIndex = 119;
            // 
            // btnFirstRecord
            // 
            this.btnFirstRecord.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnFirstRecord.Image = global::ZalveRix.Properties.Resources._2rightarrow;
            this.btnFirstRecord.Location = new System.Drawing.Point(52, 3);
            this.btnFirstRecord.Name = "btnFirstRecord";
            this.btnFirstRecord.Size = new System.Drawing.Size(30, 31);
            this.btnFirstRecord.TabIndex = 20;
            this.btnFirstRecord.TabStop = false;
            this.btnFirstRecord.Tag = "--";
            this.btnFirstRecord.UseVisualStyleBackColor = false;
            // 
            // btnBackward
            // 
            this.btnBackward.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnBackward.Image = global::ZalveRix.Properties.Resources._1rightarrow1;
            this.btnBackward.Location = new System.Drawing.Point(15, 3);
            this.btnBackward.Name = "btnBackward";
            this.btnBackward.Size = new System.Drawing.Size(31, 31);
            this.btnBackward.TabIndex = 16;
            this.btnBackward.TabStop = false;
            this.btnBackward.Tag = "-";
            this.btnBackward.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.flowLayoutPanel4);
            this.panel2.Controls.Add(this.gbAccounts);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 57);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(880, 48);
            this.panel2.TabIndex = 2;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.flowLayoutPanel4.Controls.Add(this.gbCustomer);
            this.flowLayoutPanel4.Controls.Add(this.gbSupplierInfo);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(58, 2);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(384, 42);
            this.flowLayoutPanel4.TabIndex = 146;
            // 
            // gbCustomer
            // 
            this.gbCustomer.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbCustomer.Controls.Add(this.btnFindCustomer);
            this.gbCustomer.Controls.Add(this.btnNewCustomer);
            this.gbCustomer.Controls.Add(this.txtMobile);
            this.gbCustomer.Controls.Add(this.txtCustomerName);
            this.gbCustomer.Location = new System.Drawing.Point(30, 3);
            this.gbCustomer.Name = "gbCustomer";
            this.gbCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbCustomer.Size = new System.Drawing.Size(351, 39);
            this.gbCustomer.TabIndex = 130;
            this.gbCustomer.TabStop = false;
            this.gbCustomer.Text = "العملاء";
            // 
            // btnFindCustomer
            // 
            this.btnFindCustomer.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnFindCustomer.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnFindCustomer.Location = new System.Drawing.Point(3, 9);
            this.btnFindCustomer.Name = "btnFindCustomer";
            this.btnFindCustomer.Size = new System.Drawing.Size(30, 25);
            this.btnFindCustomer.TabIndex = 131;
            this.btnFindCustomer.UseVisualStyleBackColor = false;
            // 
            // btnNewCustomer
            // 
            this.btnNewCustomer.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnNewCustomer.Image = global::ZalveRix.Properties.Resources.new16;
            this.btnNewCustomer.Location = new System.Drawing.Point(34, 9);
            this.btnNewCustomer.Name = "btnNewCustomer";
            this.btnNewCustomer.Size = new System.Drawing.Size(30, 25);
            this.btnNewCustomer.TabIndex = 130;
            this.btnNewCustomer.UseVisualStyleBackColor = false;
            // 
            // txtMobile
            // 
            this.txtMobile.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobile.Location = new System.Drawing.Point(68, 12);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ReadOnly = true;
            this.txtMobile.Size = new System.Drawing.Size(85, 20);
            this.txtMobile.TabIndex = 13;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerName.Location = new System.Drawing.Point(160, 12);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(182, 20);
            this.txtCustomerName.TabIndex = 12;
            // 
            // gbSupplierInfo
            // 
            this.gbSupplierInfo.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbSupplierInfo.Controls.Add(this.btnFindSupplier);
            this.gbSupplierInfo.Controls.Add(this.btnNewSupplier);
            this.gbSupplierInfo.Controls.Add(this.txtVATNO);
            this.gbSupplierInfo.Controls.Add(this.txtSupplierName);
            this.gbSupplierInfo.Location = new System.Drawing.Point(2, 48);
            this.gbSupplierInfo.Name = "gbSupplierInfo";
            this.gbSupplierInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbSupplierInfo.Size = new System.Drawing.Size(379, 39);
            this.gbSupplierInfo.TabIndex = 131;
            this.gbSupplierInfo.TabStop = false;
            this.gbSupplierInfo.Text = "بيانات المورد";
            this.gbSupplierInfo.Visible = false;
            // 
            // btnFindSupplier
            // 
            this.btnFindSupplier.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnFindSupplier.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnFindSupplier.Location = new System.Drawing.Point(14, 10);
            this.btnFindSupplier.Name = "btnFindSupplier";
            this.btnFindSupplier.Size = new System.Drawing.Size(30, 25);
            this.btnFindSupplier.TabIndex = 131;
            this.btnFindSupplier.UseVisualStyleBackColor = false;
            // 
            // btnNewSupplier
            // 
            this.btnNewSupplier.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnNewSupplier.Image = global::ZalveRix.Properties.Resources.new16;
            this.btnNewSupplier.Location = new System.Drawing.Point(45, 10);
            this.btnNewSupplier.Name = "btnNewSupplier";
            this.btnNewSupplier.Size = new System.Drawing.Size(30, 25);
            this.btnNewSupplier.TabIndex = 130;
            this.btnNewSupplier.UseVisualStyleBackColor = false;
            // 
            // txtVATNO
            // 
            this.txtVATNO.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtVATNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVATNO.Location = new System.Drawing.Point(81, 13);
            this.txtVATNO.Name = "txtVATNO";
            this.txtVATNO.ReadOnly = true;
            this.txtVATNO.Size = new System.Drawing.Size(129, 20);
            this.txtVATNO.TabIndex = 13;
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtSupplierName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSupplierName.Location = new System.Drawing.Point(213, 13);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.ReadOnly = true;
            this.txtSupplierName.Size = new System.Drawing.Size(160, 20);
            this.txtSupplierName.TabIndex = 12;
            // 
            // gbAccounts
            // 
            this.gbAccounts.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbAccounts.Controls.Add(this.flowLayoutPanel5);
            this.gbAccounts.Controls.Add(this.ptrISVAT);
            this.gbAccounts.Controls.Add(this.txtACNo);
            this.gbAccounts.Controls.Add(this.txtACName);
            this.gbAccounts.Location = new System.Drawing.Point(490, 4);
            this.gbAccounts.Name = "gbAccounts";
            this.gbAccounts.Size = new System.Drawing.Size(381, 39);
            this.gbAccounts.TabIndex = 145;
            this.gbAccounts.TabStop = false;
            this.gbAccounts.Text = "الحسابات";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.flowLayoutPanel5.Controls.Add(this.btnAccountSearch);
            this.flowLayoutPanel5.Controls.Add(this.btnListAccount);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(30, 7);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(100, 26);
            this.flowLayoutPanel5.TabIndex = 132;
            // 
            // btnAccountSearch
            // 
            this.btnAccountSearch.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnAccountSearch.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnAccountSearch.Location = new System.Drawing.Point(67, 3);
            this.btnAccountSearch.Name = "btnAccountSearch";
            this.btnAccountSearch.Size = new System.Drawing.Size(30, 23);
            this.btnAccountSearch.TabIndex = 1;
            this.btnAccountSearch.UseVisualStyleBackColor = false;
            // 
            // btnListAccount
            // 
            this.btnListAccount.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnListAccount.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnListAccount.ForeColor = System.Drawing.Color.Navy;
            this.btnListAccount.Image = global::ZalveRix.Properties.Resources.Filter16;
            this.btnListAccount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnListAccount.Location = new System.Drawing.Point(4, 3);
            this.btnListAccount.Name = "btnListAccount";
            this.btnListAccount.Size = new System.Drawing.Size(57, 24);
            this.btnListAccount.TabIndex = 129;
            this.btnListAccount.TabStop = false;
            this.btnListAccount.Text = "قائمة";
            this.btnListAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnListAccount.UseVisualStyleBackColor = false;
            // 
            // ptrISVAT
            // 
            this.ptrISVAT.Image = global::ZalveRix.Properties.Resources.VATLG;
            this.ptrISVAT.Location = new System.Drawing.Point(3, 7);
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
            this.txtACNo.Location = new System.Drawing.Point(313, 12);
            this.txtACNo.Name = "txtACNo";
            this.txtACNo.Size = new System.Drawing.Size(59, 20);
            this.txtACNo.TabIndex = 0;
            // 
            // txtACName
            // 
            this.txtACName.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtACName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtACName.Location = new System.Drawing.Point(133, 12);
            this.txtACName.Name = "txtACName";
            this.txtACName.ReadOnly = true;
            this.txtACName.Size = new System.Drawing.Size(175, 20);
            this.txtACName.TabIndex = 9;
            // 
            // frmTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 622);
            this.Controls.Add(this.tblL1);
            this.Name = "frmTemplate";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "frmTemplate";
            this.tblL1.ResumeLayout(false);
            this.tblCenter.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTransactionDetails)).EndInit();
            this.tblInvDt.ResumeLayout(false);
            this.tblTop.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pn2.ResumeLayout(false);
            this.pn1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.gbCustomer.ResumeLayout(false);
            this.gbCustomer.PerformLayout();
            this.gbSupplierInfo.ResumeLayout(false);
            this.gbSupplierInfo.PerformLayout();
            this.gbAccounts.ResumeLayout(false);
            this.gbAccounts.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptrISVAT)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
