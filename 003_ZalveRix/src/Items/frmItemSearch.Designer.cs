namespace ZalveRix.Items
{
    partial class frmItemSearch
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblKeyword = new System.Windows.Forms.Label();
            this.dgSearchResuts = new System.Windows.Forms.DataGridView();
            this.err = new System.Windows.Forms.ErrorProvider(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnLastPurchase = new System.Windows.Forms.Button();
            this.btnPrintValididity = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPrintBarcode = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSearch = new System.Windows.Forms.Button();
            this.gbItemInfo = new System.Windows.Forms.GroupBox();
            this.lblQtyUnit = new System.Windows.Forms.Label();
            this.pnlConvPcs = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPcs = new System.Windows.Forms.TextBox();
            this.txtWHQty = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtWHDesc = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ckISVAT = new System.Windows.Forms.CheckBox();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lblWHQty = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtFromDay = new System.Windows.Forms.TextBox();
            this.txtFromMonth = new System.Windows.Forms.TextBox();
            this.txtFromYear = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtToDay = new System.Windows.Forms.TextBox();
            this.txtToMonth = new System.Windows.Forms.TextBox();
            this.txtToYear = new System.Windows.Forms.TextBox();
            this.txtPric = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClearGroup = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnListGroup = new System.Windows.Forms.Button();
            this.txtGroup = new System.Windows.Forms.TextBox();
            this.btnExQR = new System.Windows.Forms.Button();
            this.ckExactCode = new System.Windows.Forms.CheckBox();
            this.pd = new System.Drawing.Printing.PrintDocument();
            this.pdLable = new System.Drawing.Printing.PrintDocument();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.pdVLable = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.dgSearchResuts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.err)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.gbItemInfo.SuspendLayout();
            this.pnlConvPcs.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblKeyword
            // 
            this.lblKeyword.AutoSize = true;
            this.lblKeyword.Location = new System.Drawing.Point(776, 22);
            this.lblKeyword.Name = "lblKeyword";
            this.lblKeyword.Size = new System.Drawing.Size(51, 19);
            this.lblKeyword.TabIndex = 1;
            this.lblKeyword.Text = "باركود :";
            // 
            // dgSearchResuts
            // 
            this.dgSearchResuts.AllowUserToAddRows = false;
            this.dgSearchResuts.AllowUserToDeleteRows = false;
            this.dgSearchResuts.AllowUserToResizeColumns = false;
            this.dgSearchResuts.AllowUserToResizeRows = false;
            this.dgSearchResuts.BackgroundColor = System.Drawing.Color.FromArgb(226, 222, 210);
            this.dgSearchResuts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSearchResuts.EnableHeadersVisualStyles = false;
            this.dgSearchResuts.Location = new System.Drawing.Point(7, 135);
            this.dgSearchResuts.MultiSelect = false;
            this.dgSearchResuts.Name = "dgSearchResuts";
            this.dgSearchResuts.ReadOnly = true;
            this.dgSearchResuts.RowHeadersVisible = false;
            this.dgSearchResuts.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(226, 222, 208);
            this.dgSearchResuts.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Olive;
            this.dgSearchResuts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSearchResuts.Size = new System.Drawing.Size(855, 208);
            this.dgSearchResuts.StandardTab = true;
            this.dgSearchResuts.TabIndex = 1;
            this.dgSearchResuts.SelectionChanged += new System.EventHandler(this.dgSearchResuts_SelectionChanged);
            this.dgSearchResuts.Click += new System.EventHandler(this.dgSearchResuts_Click);
            this.dgSearchResuts.DoubleClick += new System.EventHandler(this.dgSearchResuts_DoubleClick);
            this.dgSearchResuts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgSearchResuts_KeyDown);
            // 
            // err
            // 
            this.err.ContainerControl = this;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.flowLayoutPanel1.Controls.Add(this.btnNew);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnReport);
            this.flowLayoutPanel1.Controls.Add(this.btnLastPurchase);
            this.flowLayoutPanel1.Controls.Add(this.btnPrintValididity);
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Controls.Add(this.btnPrintBarcode);
            this.flowLayoutPanel1.Controls.Add(this.btnExport);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(13, 8);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(689, 36);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnNew.Image = global::ZalveRix.Properties.Resources.new16;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNew.Location = new System.Drawing.Point(608, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(78, 30);
            this.btnNew.TabIndex = 2;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "F1";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnNew, "جديد");
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnEdit.Image = global::ZalveRix.Properties.Resources.Edit32;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(521, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(81, 30);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "F3";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnEdit, "تعديل");
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnReport.Image = global::ZalveRix.Properties.Resources.kchart16;
            this.btnReport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReport.Location = new System.Drawing.Point(445, 3);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(70, 30);
            this.btnReport.TabIndex = 3;
            this.btnReport.TabStop = false;
            this.btnReport.Text = "F12";
            this.btnReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnReport, "حركة الصنف");
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnLastPurchase
            // 
            this.btnLastPurchase.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnLastPurchase.Image = global::ZalveRix.Properties.Resources.Filter16;
            this.btnLastPurchase.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLastPurchase.Location = new System.Drawing.Point(350, 3);
            this.btnLastPurchase.Name = "btnLastPurchase";
            this.btnLastPurchase.Size = new System.Drawing.Size(89, 30);
            this.btnLastPurchase.TabIndex = 9;
            this.btnLastPurchase.TabStop = false;
            this.btnLastPurchase.Text = "آخر شراء";
            this.btnLastPurchase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnLastPurchase, "عرض فواتير الشراء للصنف");
            this.btnLastPurchase.UseVisualStyleBackColor = false;
            this.btnLastPurchase.Click += new System.EventHandler(this.btnLastPurchase_Click);
            // 
            // btnPrintValididity
            // 
            this.btnPrintValididity.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnPrintValididity.Image = global::ZalveRix.Properties.Resources.barcode16;
            this.btnPrintValididity.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintValididity.Location = new System.Drawing.Point(251, 3);
            this.btnPrintValididity.Name = "btnPrintValididity";
            this.btnPrintValididity.Size = new System.Drawing.Size(93, 30);
            this.btnPrintValididity.TabIndex = 10;
            this.btnPrintValididity.TabStop = false;
            this.btnPrintValididity.Tag = "Barcode";
            this.btnPrintValididity.Text = "صلاحيات";
            this.btnPrintValididity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnPrintValididity, "طباعة");
            this.btnPrintValididity.UseVisualStyleBackColor = false;
            this.btnPrintValididity.Click += new System.EventHandler(this.btnPrintValididity_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnPrint.Image = global::ZalveRix.Properties.Resources.print16;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(183, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(62, 30);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "F8";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnPrint, "طباعة");
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintBarcode
            // 
            this.btnPrintBarcode.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnPrintBarcode.Image = global::ZalveRix.Properties.Resources.barcode16;
            this.btnPrintBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintBarcode.Location = new System.Drawing.Point(104, 3);
            this.btnPrintBarcode.Name = "btnPrintBarcode";
            this.btnPrintBarcode.Size = new System.Drawing.Size(73, 30);
            this.btnPrintBarcode.TabIndex = 7;
            this.btnPrintBarcode.TabStop = false;
            this.btnPrintBarcode.Tag = "Barcode";
            this.btnPrintBarcode.Text = "طباعة";
            this.btnPrintBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnPrintBarcode, "طباعة");
            this.btnPrintBarcode.UseVisualStyleBackColor = false;
            this.btnPrintBarcode.Click += new System.EventHandler(this.btnPrintBarcode_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnExport.Image = global::ZalveRix.Properties.Resources.Excel24;
            this.btnExport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExport.Location = new System.Drawing.Point(7, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(91, 30);
            this.btnExport.TabIndex = 8;
            this.btnExport.TabStop = false;
            this.btnExport.Text = "تصدير";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnExport, "طباعة");
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(26, 46);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(54, 26);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.TabStop = false;
            this.btnSearch.Text = "F7";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnSearch, "بحث");
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gbItemInfo
            // 
            this.gbItemInfo.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.gbItemInfo.Controls.Add(this.lblQtyUnit);
            this.gbItemInfo.Controls.Add(this.pnlConvPcs);
            this.gbItemInfo.Controls.Add(this.txtWHQty);
            this.gbItemInfo.Controls.Add(this.label8);
            this.gbItemInfo.Controls.Add(this.txtWHDesc);
            this.gbItemInfo.Controls.Add(this.label6);
            this.gbItemInfo.Controls.Add(this.txtUnit);
            this.gbItemInfo.Controls.Add(this.label5);
            this.gbItemInfo.Controls.Add(this.ckISVAT);
            this.gbItemInfo.Controls.Add(this.txtQty);
            this.gbItemInfo.Controls.Add(this.lblWHQty);
            this.gbItemInfo.Controls.Add(this.txtDescription);
            this.gbItemInfo.Controls.Add(this.txtCode);
            this.gbItemInfo.Location = new System.Drawing.Point(7, 348);
            this.gbItemInfo.Name = "gbItemInfo";
            this.gbItemInfo.Size = new System.Drawing.Size(855, 95);
            this.gbItemInfo.TabIndex = 2;
            this.gbItemInfo.TabStop = false;
            this.gbItemInfo.Text = "بيانات الصنف";
            this.gbItemInfo.Enter += new System.EventHandler(this.gbItemInfo_Enter);
            // 
            // lblQtyUnit
            // 
            this.lblQtyUnit.AutoSize = true;
            this.lblQtyUnit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblQtyUnit.Location = new System.Drawing.Point(19, 59);
            this.lblQtyUnit.Name = "lblQtyUnit";
            this.lblQtyUnit.Size = new System.Drawing.Size(41, 19);
            this.lblQtyUnit.TabIndex = 33;
            this.lblQtyUnit.Text = "حبــــــة";
            // 
            // pnlConvPcs
            // 
            this.pnlConvPcs.Controls.Add(this.label7);
            this.pnlConvPcs.Controls.Add(this.txtPcs);
            this.pnlConvPcs.Location = new System.Drawing.Point(276, 55);
            this.pnlConvPcs.Name = "pnlConvPcs";
            this.pnlConvPcs.Size = new System.Drawing.Size(86, 29);
            this.pnlConvPcs.TabIndex = 32;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label7.Location = new System.Drawing.Point(64, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 19);
            this.label7.TabIndex = 29;
            this.label7.Text = "=";
            // 
            // txtPcs
            // 
            this.txtPcs.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtPcs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPcs.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtPcs.Location = new System.Drawing.Point(3, 3);
            this.txtPcs.Name = "txtPcs";
            this.txtPcs.ReadOnly = true;
            this.txtPcs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPcs.Size = new System.Drawing.Size(59, 23);
            this.txtPcs.TabIndex = 28;
            this.txtPcs.TabStop = false;
            this.txtPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtWHQty
            // 
            this.txtWHQty.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtWHQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWHQty.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtWHQty.Location = new System.Drawing.Point(537, 58);
            this.txtWHQty.Name = "txtWHQty";
            this.txtWHQty.ReadOnly = true;
            this.txtWHQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtWHQty.Size = new System.Drawing.Size(59, 23);
            this.txtWHQty.TabIndex = 31;
            this.txtWHQty.TabStop = false;
            this.txtWHQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label8.Location = new System.Drawing.Point(153, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 19);
            this.label8.TabIndex = 30;
            this.label8.Text = "المخزون الكلي :";
            // 
            // txtWHDesc
            // 
            this.txtWHDesc.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtWHDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWHDesc.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtWHDesc.Location = new System.Drawing.Point(6, 21);
            this.txtWHDesc.Name = "txtWHDesc";
            this.txtWHDesc.ReadOnly = true;
            this.txtWHDesc.Size = new System.Drawing.Size(146, 23);
            this.txtWHDesc.TabIndex = 27;
            this.txtWHDesc.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label6.Location = new System.Drawing.Point(155, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 19);
            this.label6.TabIndex = 26;
            this.label6.Text = "المستودع :";
            // 
            // txtUnit
            // 
            this.txtUnit.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtUnit.Location = new System.Drawing.Point(368, 58);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ReadOnly = true;
            this.txtUnit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtUnit.Size = new System.Drawing.Size(112, 23);
            this.txtUnit.TabIndex = 25;
            this.txtUnit.TabStop = false;
            this.txtUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.label5.Location = new System.Drawing.Point(482, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 19);
            this.label5.TabIndex = 24;
            this.label5.Text = "الوحدة";
            // 
            // ckISVAT
            // 
            this.ckISVAT.AutoSize = true;
            this.ckISVAT.Enabled = false;
            this.ckISVAT.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.ckISVAT.Location = new System.Drawing.Point(732, 69);
            this.ckISVAT.Name = "ckISVAT";
            this.ckISVAT.Size = new System.Drawing.Size(117, 23);
            this.ckISVAT.TabIndex = 23;
            this.ckISVAT.Text = "خاضع للضريبة ";
            this.ckISVAT.UseVisualStyleBackColor = true;
            // 
            // txtQty
            // 
            this.txtQty.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtQty.Location = new System.Drawing.Point(82, 58);
            this.txtQty.Name = "txtQty";
            this.txtQty.ReadOnly = true;
            this.txtQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtQty.Size = new System.Drawing.Size(68, 23);
            this.txtQty.TabIndex = 5;
            this.txtQty.TabStop = false;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblWHQty
            // 
            this.lblWHQty.AutoSize = true;
            this.lblWHQty.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblWHQty.Location = new System.Drawing.Point(598, 59);
            this.lblWHQty.Name = "lblWHQty";
            this.lblWHQty.Size = new System.Drawing.Size(138, 19);
            this.lblWHQty.TabIndex = 4;
            this.lblWHQty.Text = "الرصيد في المستودع :";
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtDescription.Location = new System.Drawing.Point(232, 21);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(448, 23);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.TabStop = false;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.FromArgb(226, 222, 209);
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtCode.Location = new System.Drawing.Point(684, 21);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(161, 23);
            this.txtCode.TabIndex = 1;
            this.txtCode.TabStop = false;
            this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(378, 13);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(26, 19);
            this.lblFrom.TabIndex = 11;
            this.lblFrom.Text = "من";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(129, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 19);
            this.label1.TabIndex = 12;
            this.label1.Text = "إلى";
            // 
            // txtKeyword
            // 
            this.txtKeyword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKeyword.Location = new System.Drawing.Point(619, 19);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(128, 25);
            this.txtKeyword.TabIndex = 2;
            this.txtKeyword.TextChanged += new System.EventHandler(this.txtKeyword_TextChanged);
            this.txtKeyword.Enter += new System.EventHandler(this.txtKeyword_Enter);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.txtFromDay);
            this.flowLayoutPanel2.Controls.Add(this.txtFromMonth);
            this.flowLayoutPanel2.Controls.Add(this.txtFromYear);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(258, 7);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(114, 31);
            this.flowLayoutPanel2.TabIndex = 15;
            // 
            // txtFromDay
            // 
            this.txtFromDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFromDay.Location = new System.Drawing.Point(85, 3);
            this.txtFromDay.Name = "txtFromDay";
            this.txtFromDay.Size = new System.Drawing.Size(26, 25);
            this.txtFromDay.TabIndex = 0;
            // 
            // txtFromMonth
            // 
            this.txtFromMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFromMonth.Location = new System.Drawing.Point(53, 3);
            this.txtFromMonth.Name = "txtFromMonth";
            this.txtFromMonth.Size = new System.Drawing.Size(26, 25);
            this.txtFromMonth.TabIndex = 1;
            // 
            // txtFromYear
            // 
            this.txtFromYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFromYear.Location = new System.Drawing.Point(9, 3);
            this.txtFromYear.Name = "txtFromYear";
            this.txtFromYear.Size = new System.Drawing.Size(38, 25);
            this.txtFromYear.TabIndex = 2;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.txtToDay);
            this.flowLayoutPanel3.Controls.Add(this.txtToMonth);
            this.flowLayoutPanel3.Controls.Add(this.txtToYear);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(12, 7);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(114, 30);
            this.flowLayoutPanel3.TabIndex = 16;
            // 
            // txtToDay
            // 
            this.txtToDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToDay.Location = new System.Drawing.Point(85, 3);
            this.txtToDay.Name = "txtToDay";
            this.txtToDay.Size = new System.Drawing.Size(26, 25);
            this.txtToDay.TabIndex = 0;
            // 
            // txtToMonth
            // 
            this.txtToMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToMonth.Location = new System.Drawing.Point(53, 3);
            this.txtToMonth.Name = "txtToMonth";
            this.txtToMonth.Size = new System.Drawing.Size(26, 25);
            this.txtToMonth.TabIndex = 1;
            // 
            // txtToYear
            // 
            this.txtToYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToYear.Location = new System.Drawing.Point(9, 3);
            this.txtToYear.Name = "txtToYear";
            this.txtToYear.Size = new System.Drawing.Size(38, 25);
            this.txtToYear.TabIndex = 2;
            // 
            // txtPric
            // 
            this.txtPric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPric.Location = new System.Drawing.Point(87, 47);
            this.txtPric.Name = "txtPric";
            this.txtPric.Size = new System.Drawing.Size(62, 25);
            this.txtPric.TabIndex = 1;
            this.txtPric.TextChanged += new System.EventHandler(this.txtKeyword_TextChanged);
            this.txtPric.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDesc_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(155, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 19);
            this.label2.TabIndex = 18;
            this.label2.Text = "السعر :";
            // 
            // txtDesc
            // 
            this.txtDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesc.Location = new System.Drawing.Point(492, 50);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(278, 25);
            this.txtDesc.TabIndex = 0;
            this.txtDesc.TextChanged += new System.EventHandler(this.txtKeyword_TextChanged);
            this.txtDesc.Enter += new System.EventHandler(this.txtDesc_Enter);
            this.txtDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDesc_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(775, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 19);
            this.label3.TabIndex = 20;
            this.label3.Text = "الوصف :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnClearGroup);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnListGroup);
            this.groupBox1.Controls.Add(this.txtGroup);
            this.groupBox1.Controls.Add(this.btnExQR);
            this.groupBox1.Controls.Add(this.ckExactCode);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.lblKeyword);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtPric);
            this.groupBox1.Controls.Add(this.txtKeyword);
            this.groupBox1.Controls.Add(this.txtDesc);
            this.groupBox1.Location = new System.Drawing.Point(10, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(852, 81);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "خيارات البحث";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // btnClearGroup
            // 
            this.btnClearGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearGroup.Image = global::ZalveRix.Properties.Resources.new16;
            this.btnClearGroup.Location = new System.Drawing.Point(215, 20);
            this.btnClearGroup.Name = "btnClearGroup";
            this.btnClearGroup.Size = new System.Drawing.Size(35, 23);
            this.btnClearGroup.TabIndex = 96;
            this.btnClearGroup.TabStop = false;
            this.btnClearGroup.UseVisualStyleBackColor = false;
            this.btnClearGroup.Click += new System.EventHandler(this.btnClearGroup_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(424, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 19);
            this.label4.TabIndex = 95;
            this.label4.Text = "المجموعة :";
            // 
            // btnListGroup
            // 
            this.btnListGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnListGroup.Location = new System.Drawing.Point(251, 20);
            this.btnListGroup.Name = "btnListGroup";
            this.btnListGroup.Size = new System.Drawing.Size(35, 23);
            this.btnListGroup.TabIndex = 94;
            this.btnListGroup.TabStop = false;
            this.btnListGroup.UseVisualStyleBackColor = false;
            this.btnListGroup.Click += new System.EventHandler(this.btnListGroup_Click);
            // 
            // txtGroup
            // 
            this.txtGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroup.Location = new System.Drawing.Point(290, 19);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.ReadOnly = true;
            this.txtGroup.Size = new System.Drawing.Size(128, 25);
            this.txtGroup.TabIndex = 93;
            this.txtGroup.TabStop = false;
            // 
            // btnExQR
            // 
            this.btnExQR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExQR.Image = global::ZalveRix.Properties.Resources.qrcode;
            this.btnExQR.Location = new System.Drawing.Point(749, 20);
            this.btnExQR.Name = "btnExQR";
            this.btnExQR.Size = new System.Drawing.Size(22, 23);
            this.btnExQR.TabIndex = 92;
            this.btnExQR.UseVisualStyleBackColor = false;
            this.btnExQR.Click += new System.EventHandler(this.btnExQR_Click);
            // 
            // ckExactCode
            // 
            this.ckExactCode.AutoSize = true;
            this.ckExactCode.Checked = true;
            this.ckExactCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckExactCode.Location = new System.Drawing.Point(508, 21);
            this.ckExactCode.Name = "ckExactCode";
            this.ckExactCode.Size = new System.Drawing.Size(105, 23);
            this.ckExactCode.TabIndex = 22;
            this.ckExactCode.TabStop = false;
            this.ckExactCode.Text = "مطابقة الكود";
            this.ckExactCode.UseVisualStyleBackColor = true;
            // 
            // pd
            // 
            this.pd.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pd_BeginPrint);
            this.pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
            // 
            // pdLable
            // 
            this.pdLable.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pdLable_BeginPrint);
            this.pdLable.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdLable_PrintPage);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.flowLayoutPanel2);
            this.panel1.Controls.Add(this.flowLayoutPanel3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(9, 447);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(407, 39);
            this.panel1.TabIndex = 17;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(116, 116, 112);
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::ZalveRix.Properties.Resources.Exit24;
            this.btnExit.Location = new System.Drawing.Point(768, 449);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 39);
            this.btnExit.TabIndex = 7;
            this.btnExit.TabStop = false;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pdVLable
            // 
            this.pdVLable.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pdVLable_BeginPrint);
            this.pdVLable.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdVLable_PrintPage);
            // 
            // frmItemSearch
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(874, 491);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgSearchResuts);
            this.Controls.Add(this.gbItemInfo);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(705, 452);
            this.Name = "frmItemSearch";
            this.Text = "البحث عن صنف";
            this.Load += new System.EventHandler(this.frmCarSearch_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItemSearch_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgSearchResuts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.err)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gbItemInfo.ResumeLayout(false);
            this.gbItemInfo.PerformLayout();
            this.pnlConvPcs.ResumeLayout(false);
            this.pnlConvPcs.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblKeyword;
        private System.Windows.Forms.DataGridView dgSearchResuts;
        private System.Windows.Forms.ErrorProvider err;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.GroupBox gbItemInfo;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Label lblWHQty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox txtFromDay;
        private System.Windows.Forms.TextBox txtFromMonth;
        private System.Windows.Forms.TextBox txtFromYear;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.TextBox txtToDay;
        private System.Windows.Forms.TextBox txtToMonth;
        private System.Windows.Forms.TextBox txtToYear;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPric;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ckExactCode;
        private System.Windows.Forms.Button btnPrint;
        private System.Drawing.Printing.PrintDocument pd;
        private System.Windows.Forms.Button btnPrintBarcode;
        private System.Drawing.Printing.PrintDocument pdLable;
        private System.Windows.Forms.CheckBox ckISVAT;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnLastPurchase;
        private System.Windows.Forms.Button btnPrintValididity;
        private System.Drawing.Printing.PrintDocument pdVLable;
        private System.Windows.Forms.Button btnExQR;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnListGroup;
        private System.Windows.Forms.TextBox txtGroup;
        private System.Windows.Forms.Button btnClearGroup;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox txtWHDesc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtWHQty;
        private System.Windows.Forms.TextBox txtPcs;
        private System.Windows.Forms.TextBox txtUnit;
        private System.Windows.Forms.Panel pnlConvPcs;
        private System.Windows.Forms.Label lblQtyUnit;
    }
}
