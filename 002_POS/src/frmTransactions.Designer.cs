namespace POS
{
    partial class frmTransactions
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.gbItem = new System.Windows.Forms.GroupBox();
            this.pnlItems = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.txtPRIC = new System.Windows.Forms.TextBox();
            this.btnFindItem = new System.Windows.Forms.Button();
            this.sbar = new System.Windows.Forms.StatusStrip();
            this.ptrVAT = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlblDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlblMCNO = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblMCNO = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlblShift = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblShift = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtVATLIN = new System.Windows.Forms.TextBox();
            this.txtNET = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblDISCTYPE = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.txtDISC = new System.Windows.Forms.TextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bgwBeebing = new System.ComponentModel.BackgroundWorker();
            this.dgInv = new System.Windows.Forms.DataGridView();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTitle = new System.Windows.Forms.ToolStripLabel();
            this.tsINVNO = new System.Windows.Forms.ToolStripTextBox();
            this.upTools = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnFNew = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnCashDrawer = new System.Windows.Forms.ToolStripButton();
            this.btnLoadInvoice = new System.Windows.Forms.ToolStripButton();
            this.btnChangeType = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnBack = new System.Windows.Forms.ToolStripButton();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnVATINVTYPE = new System.Windows.Forms.ToolStripButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ptrObserver = new System.Windows.Forms.PictureBox();
            this.btnQtyCnt = new System.Windows.Forms.Button();
            this.btnChangePirce = new System.Windows.Forms.Button();
            this.btnChangeQty = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAccounts = new System.Windows.Forms.Button();
            this.btnCheckPrice = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOurRef = new System.Windows.Forms.TextBox();
            this.pnlNet = new System.Windows.Forms.GroupBox();
            this.lblNet = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlRef = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCustomers = new System.Windows.Forms.FlowLayoutPanel();
            this.gbCustomers = new System.Windows.Forms.GroupBox();
            this.btnClearCustomer = new System.Windows.Forms.Button();
            this.btnCustAction = new System.Windows.Forms.Button();
            this.txtCustoerName = new System.Windows.Forms.TextBox();
            this.txtCustomerMobile = new System.Windows.Forms.TextBox();
            this.btnFindCustomer = new System.Windows.Forms.Button();
            this.gbAccount = new System.Windows.Forms.GroupBox();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblQty = new System.Windows.Forms.TextBox();
            this.btnClearance = new System.Windows.Forms.Button();
            this.gbItem.SuspendLayout();
            this.pnlItems.SuspendLayout();
            this.sbar.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInv)).BeginInit();
            this.upTools.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptrObserver)).BeginInit();
            this.pnlNet.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnlRef.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.pnlCustomers.SuspendLayout();
            this.gbCustomers.SuspendLayout();
            this.gbAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtTotal.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.txtTotal.Location = new System.Drawing.Point(34, 14);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotal.Size = new System.Drawing.Size(81, 25);
            this.txtTotal.TabIndex = 38;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtStatus
            // 
            this.txtStatus.BackColor = System.Drawing.Color.IndianRed;
            this.txtStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStatus.Location = new System.Drawing.Point(3, 48);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(1076, 16);
            this.txtStatus.TabIndex = 37;
            this.txtStatus.TabStop = false;
            // 
            // gbItem
            // 
            this.gbItem.Controls.Add(this.pnlItems);
            this.gbItem.Controls.Add(this.btnFindItem);
            this.gbItem.Location = new System.Drawing.Point(463, 3);
            this.gbItem.Name = "gbItem";
            this.gbItem.Size = new System.Drawing.Size(610, 51);
            this.gbItem.TabIndex = 31;
            this.gbItem.TabStop = false;
            this.gbItem.Text = "بيانات الصنف";
            // 
            // pnlItems
            // 
            this.pnlItems.Controls.Add(this.lblCode);
            this.pnlItems.Controls.Add(this.txtCode);
            this.pnlItems.Controls.Add(this.txtDesc);
            this.pnlItems.Controls.Add(this.txtPRIC);
            this.pnlItems.Location = new System.Drawing.Point(113, 15);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Size = new System.Drawing.Size(487, 29);
            this.pnlItems.TabIndex = 36;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(452, 0);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(32, 15);
            this.lblCode.TabIndex = 33;
            this.lblCode.Text = "الكود";
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(342, 3);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(104, 23);
            this.txtCode.TabIndex = 32;
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            // 
            // txtDesc
            // 
            this.txtDesc.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesc.Location = new System.Drawing.Point(81, 3);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.ReadOnly = true;
            this.txtDesc.Size = new System.Drawing.Size(255, 23);
            this.txtDesc.TabIndex = 34;
            this.txtDesc.TabStop = false;
            // 
            // txtPRIC
            // 
            this.txtPRIC.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtPRIC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRIC.Location = new System.Drawing.Point(5, 3);
            this.txtPRIC.Name = "txtPRIC";
            this.txtPRIC.ReadOnly = true;
            this.txtPRIC.Size = new System.Drawing.Size(70, 23);
            this.txtPRIC.TabIndex = 35;
            this.txtPRIC.TabStop = false;
            // 
            // btnFindItem
            // 
            this.btnFindItem.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btnFindItem.ForeColor = System.Drawing.Color.Maroon;
            this.btnFindItem.Image = global::POS.Properties.Resources.SMsearch;
            this.btnFindItem.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFindItem.Location = new System.Drawing.Point(6, 12);
            this.btnFindItem.Name = "btnFindItem";
            this.btnFindItem.Size = new System.Drawing.Size(98, 33);
            this.btnFindItem.TabIndex = 39;
            this.btnFindItem.TabStop = false;
            this.btnFindItem.Text = "البحث  F5";
            this.btnFindItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindItem.UseVisualStyleBackColor = false;
            this.btnFindItem.Click += new System.EventHandler(this.btnFindItem_Click);
            // 
            // sbar
            // 
            this.sbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ptrVAT,
            this.tlblDate,
            this.lblDateTime,
            this.tlblMCNO,
            this.lblMCNO,
            this.tlblShift,
            this.lblShift});
            this.sbar.Location = new System.Drawing.Point(0, 604);
            this.sbar.Name = "sbar";
            this.sbar.Size = new System.Drawing.Size(1082, 35);
            this.sbar.TabIndex = 44;
            this.sbar.Text = "statusStrip1";
            // 
            // ptrVAT
            // 
            this.ptrVAT.Image = global::POS.Properties.Resources.VATLG;
            this.ptrVAT.Name = "ptrVAT";
            this.ptrVAT.Size = new System.Drawing.Size(16, 30);
            // 
            // tlblDate
            // 
            this.tlblDate.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.tlblDate.Name = "tlblDate";
            this.tlblDate.Size = new System.Drawing.Size(59, 30);
            this.tlblDate.Text = "التاريخ : ";
            // 
            // lblDateTime
            // 
            this.lblDateTime.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblDateTime.ForeColor = System.Drawing.Color.Navy;
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(69, 30);
            this.lblDateTime.Text = "00/00/0000";
            // 
            // tlblMCNO
            // 
            this.tlblMCNO.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.tlblMCNO.Name = "tlblMCNO";
            this.tlblMCNO.Size = new System.Drawing.Size(81, 30);
            this.tlblMCNO.Text = "رقم النقطة :";
            // 
            // lblMCNO
            // 
            this.lblMCNO.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblMCNO.ForeColor = System.Drawing.Color.Navy;
            this.lblMCNO.Name = "lblMCNO";
            this.lblMCNO.Size = new System.Drawing.Size(21, 30);
            this.lblMCNO.Text = "00";
            // 
            // tlblShift
            // 
            this.tlblShift.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.tlblShift.Name = "tlblShift";
            this.tlblShift.Size = new System.Drawing.Size(74, 30);
            this.tlblShift.Text = "رقم الفترة :";
            // 
            // lblShift
            // 
            this.lblShift.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblShift.ForeColor = System.Drawing.Color.Navy;
            this.lblShift.Name = "lblShift";
            this.lblShift.Size = new System.Drawing.Size(21, 30);
            this.lblShift.Text = "00";
            // 
            // txtVATLIN
            // 
            this.txtVATLIN.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtVATLIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVATLIN.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtVATLIN.ForeColor = System.Drawing.Color.Maroon;
            this.txtVATLIN.Location = new System.Drawing.Point(253, 14);
            this.txtVATLIN.Name = "txtVATLIN";
            this.txtVATLIN.ReadOnly = true;
            this.txtVATLIN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVATLIN.Size = new System.Drawing.Size(102, 25);
            this.txtVATLIN.TabIndex = 46;
            this.txtVATLIN.TabStop = false;
            this.txtVATLIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNET
            // 
            this.txtNET.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtNET.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNET.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtNET.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.txtNET.Location = new System.Drawing.Point(398, 14);
            this.txtNET.Name = "txtNET";
            this.txtNET.ReadOnly = true;
            this.txtNET.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNET.Size = new System.Drawing.Size(100, 25);
            this.txtNET.TabIndex = 48;
            this.txtNET.TabStop = false;
            this.txtNET.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblDISCTYPE);
            this.groupBox2.Controls.Add(this.pictureBox5);
            this.groupBox2.Controls.Add(this.txtDISC);
            this.groupBox2.Controls.Add(this.pictureBox3);
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.txtNET);
            this.groupBox2.Controls.Add(this.txtTotal);
            this.groupBox2.Controls.Add(this.txtVATLIN);
            this.groupBox2.Location = new System.Drawing.Point(135, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(511, 44);
            this.groupBox2.TabIndex = 50;
            this.groupBox2.TabStop = false;
            // 
            // lblDISCTYPE
            // 
            this.lblDISCTYPE.AutoSize = true;
            this.lblDISCTYPE.Location = new System.Drawing.Point(202, 20);
            this.lblDISCTYPE.Name = "lblDISCTYPE";
            this.lblDISCTYPE.Size = new System.Drawing.Size(15, 15);
            this.lblDISCTYPE.TabIndex = 54;
            this.lblDISCTYPE.Text = "=";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::POS.Properties.Resources.disc24;
            this.pictureBox5.Location = new System.Drawing.Point(120, 14);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(23, 27);
            this.pictureBox5.TabIndex = 53;
            this.pictureBox5.TabStop = false;
            // 
            // txtDISC
            // 
            this.txtDISC.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtDISC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDISC.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtDISC.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.txtDISC.Location = new System.Drawing.Point(152, 14);
            this.txtDISC.Name = "txtDISC";
            this.txtDISC.ReadOnly = true;
            this.txtDISC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDISC.Size = new System.Drawing.Size(50, 25);
            this.txtDISC.TabIndex = 52;
            this.txtDISC.TabStop = false;
            this.txtDISC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::POS.Properties.Resources.cash24;
            this.pictureBox3.Location = new System.Drawing.Point(365, 14);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(23, 27);
            this.pictureBox3.TabIndex = 51;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::POS.Properties.Resources.VAT;
            this.pictureBox2.Location = new System.Drawing.Point(223, 14);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(23, 27);
            this.pictureBox2.TabIndex = 50;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::POS.Properties.Resources.sum24;
            this.pictureBox1.Location = new System.Drawing.Point(8, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 27);
            this.pictureBox1.TabIndex = 49;
            this.pictureBox1.TabStop = false;
            // 
            // bgwBeebing
            // 
            this.bgwBeebing.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBeebing_DoWork);
            // 
            // dgInv
            // 
            this.dgInv.AllowUserToAddRows = false;
            this.dgInv.AllowUserToDeleteRows = false;
            this.dgInv.AllowUserToResizeColumns = false;
            this.dgInv.AllowUserToResizeRows = false;
            this.dgInv.BackgroundColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.dgInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(197, 211, 255);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgInv.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgInv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgInv.GridColor = System.Drawing.Color.Black;
            this.dgInv.Location = new System.Drawing.Point(88, 3);
            this.dgInv.MultiSelect = false;
            this.dgInv.Name = "dgInv";
            this.dgInv.ReadOnly = true;
            this.dgInv.RowHeadersVisible = false;
            this.dgInv.RowTemplate.Height = 25;
            this.dgInv.RowTemplate.ReadOnly = true;
            this.dgInv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgInv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgInv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgInv.Size = new System.Drawing.Size(985, 401);
            this.dgInv.TabIndex = 30;
            this.dgInv.TabStop = false;
            this.dgInv.Click += new System.EventHandler(this.dgInv_Click_1);
            this.dgInv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgInv_MouseClick);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 45);
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(40, 5, 40, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.lblTitle.Size = new System.Drawing.Size(84, 35);
            this.lblTitle.Text = "---------";
            // 
            // tsINVNO
            // 
            this.tsINVNO.BackColor = System.Drawing.SystemColors.Menu;
            this.tsINVNO.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.tsINVNO.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.tsINVNO.Name = "tsINVNO";
            this.tsINVNO.ReadOnly = true;
            this.tsINVNO.Size = new System.Drawing.Size(100, 45);
            // 
            // upTools
            // 
            this.upTools.CanOverflow = false;
            this.upTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upTools.GripMargin = new System.Windows.Forms.Padding(5);
            this.upTools.ImageScalingSize = new System.Drawing.Size(35, 35);
            this.upTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnFNew,
            this.btnPrint,
            this.btnCashDrawer,
            this.btnLoadInvoice,
            this.btnChangeType,
            this.toolStripSeparator4,
            this.lblTitle,
            this.btnLast,
            this.btnNext,
            this.tsINVNO,
            this.btnBack,
            this.btnFirst,
            this.toolStripSeparator1,
            this.btnVATINVTYPE});
            this.upTools.Location = new System.Drawing.Point(0, 0);
            this.upTools.Name = "upTools";
            this.upTools.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.upTools.Size = new System.Drawing.Size(1082, 45);
            this.upTools.TabIndex = 53;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::POS.Properties.Resources.save;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(97, 42);
            this.btnSave.Text = "F10 الحفظ";
            this.btnSave.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnFNew
            // 
            this.btnFNew.Image = global::POS.Properties.Resources.filenew;
            this.btnFNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFNew.Name = "btnFNew";
            this.btnFNew.Size = new System.Drawing.Size(84, 42);
            this.btnFNew.Text = "F1 جديد";
            this.btnFNew.Click += new System.EventHandler(this.btnFNew_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::POS.Properties.Resources.Print16;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(86, 42);
            this.btnPrint.Text = "F8 Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCashDrawer
            // 
            this.btnCashDrawer.Image = global::POS.Properties.Resources.drawer;
            this.btnCashDrawer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCashDrawer.Name = "btnCashDrawer";
            this.btnCashDrawer.Size = new System.Drawing.Size(93, 42);
            this.btnCashDrawer.Text = "F12 الدرج";
            this.btnCashDrawer.Click += new System.EventHandler(this.btnCashDrawer_Click_1);
            // 
            // btnLoadInvoice
            // 
            this.btnLoadInvoice.Image = global::POS.Properties.Resources.scale48;
            this.btnLoadInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoadInvoice.Name = "btnLoadInvoice";
            this.btnLoadInvoice.Size = new System.Drawing.Size(84, 42);
            this.btnLoadInvoice.Text = "استرجاع";
            this.btnLoadInvoice.Click += new System.EventHandler(this.btnLoadInvoice_Click);
            // 
            // btnChangeType
            // 
            this.btnChangeType.Image = global::POS.Properties.Resources.reload;
            this.btnChangeType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChangeType.Name = "btnChangeType";
            this.btnChangeType.Size = new System.Drawing.Size(72, 42);
            this.btnChangeType.Text = "تبديل";
            this.btnChangeType.Click += new System.EventHandler(this.btnChangeType_Click);
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = global::POS.Properties.Resources._2leftarrow;
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(39, 42);
            this.btnLast.Tag = "++";
            this.btnLast.Click += new System.EventHandler(this.Navigate);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = global::POS.Properties.Resources._1leftarrow1;
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(39, 42);
            this.btnNext.Tag = "+";
            this.btnNext.Click += new System.EventHandler(this.Navigate);
            // 
            // btnBack
            // 
            this.btnBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBack.Image = global::POS.Properties.Resources._1rightarrow1;
            this.btnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(39, 42);
            this.btnBack.Tag = "-";
            this.btnBack.Click += new System.EventHandler(this.Navigate);
            // 
            // btnFirst
            // 
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFirst.Image = global::POS.Properties.Resources._2rightarrow;
            this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(39, 42);
            this.btnFirst.Tag = "--";
            this.btnFirst.Click += new System.EventHandler(this.Navigate);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 45);
            // 
            // btnVATINVTYPE
            // 
            this.btnVATINVTYPE.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnVATINVTYPE.AutoSize = false;
            this.btnVATINVTYPE.Image = global::POS.Properties.Resources.TaxInvIcon;
            this.btnVATINVTYPE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVATINVTYPE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVATINVTYPE.Name = "btnVATINVTYPE";
            this.btnVATINVTYPE.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btnVATINVTYPE.Size = new System.Drawing.Size(70, 42);
            this.btnVATINVTYPE.Tag = "S";
            this.btnVATINVTYPE.Text = "مبسط";
            this.btnVATINVTYPE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVATINVTYPE.Click += new System.EventHandler(this.btnVATINVTYPE_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ptrObserver);
            this.flowLayoutPanel1.Controls.Add(this.btnQtyCnt);
            this.flowLayoutPanel1.Controls.Add(this.btnChangePirce);
            this.flowLayoutPanel1.Controls.Add(this.btnChangeQty);
            this.flowLayoutPanel1.Controls.Add(this.btnRemove);
            this.flowLayoutPanel1.Controls.Add(this.btnAccounts);
            this.flowLayoutPanel1.Controls.Add(this.btnCheckPrice);
            this.flowLayoutPanel1.Controls.Add(this.btnExit);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(79, 401);
            this.flowLayoutPanel1.TabIndex = 27;
            // 
            // ptrObserver
            // 
            this.ptrObserver.Image = global::POS.Properties.Resources.observer48;
            this.ptrObserver.Location = new System.Drawing.Point(6, 3);
            this.ptrObserver.Name = "ptrObserver";
            this.ptrObserver.Size = new System.Drawing.Size(70, 48);
            this.ptrObserver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ptrObserver.TabIndex = 54;
            this.ptrObserver.TabStop = false;
            this.ptrObserver.Visible = false;
            // 
            // btnQtyCnt
            // 
            this.btnQtyCnt.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btnQtyCnt.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnQtyCnt.Image = global::POS.Properties.Resources.package2;
            this.btnQtyCnt.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQtyCnt.Location = new System.Drawing.Point(4, 57);
            this.btnQtyCnt.Name = "btnQtyCnt";
            this.btnQtyCnt.Size = new System.Drawing.Size(72, 44);
            this.btnQtyCnt.TabIndex = 23;
            this.btnQtyCnt.TabStop = false;
            this.btnQtyCnt.Text = "F2";
            this.btnQtyCnt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQtyCnt.UseVisualStyleBackColor = false;
            this.btnQtyCnt.Click += new System.EventHandler(this.btnQtyCnt_Click);
            // 
            // btnChangePirce
            // 
            this.btnChangePirce.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btnChangePirce.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnChangePirce.Image = global::POS.Properties.Resources.PRIC24;
            this.btnChangePirce.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChangePirce.Location = new System.Drawing.Point(4, 107);
            this.btnChangePirce.Name = "btnChangePirce";
            this.btnChangePirce.Size = new System.Drawing.Size(72, 44);
            this.btnChangePirce.TabIndex = 29;
            this.btnChangePirce.TabStop = false;
            this.btnChangePirce.Text = "F3";
            this.btnChangePirce.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangePirce.UseVisualStyleBackColor = false;
            this.btnChangePirce.Click += new System.EventHandler(this.btnChangePirce_Click);
            // 
            // btnChangeQty
            // 
            this.btnChangeQty.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btnChangeQty.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnChangeQty.Image = global::POS.Properties.Resources.scales;
            this.btnChangeQty.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChangeQty.Location = new System.Drawing.Point(4, 157);
            this.btnChangeQty.Name = "btnChangeQty";
            this.btnChangeQty.Size = new System.Drawing.Size(72, 44);
            this.btnChangeQty.TabIndex = 22;
            this.btnChangeQty.TabStop = false;
            this.btnChangeQty.Text = "F4";
            this.btnChangeQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangeQty.UseVisualStyleBackColor = false;
            this.btnChangeQty.Click += new System.EventHandler(this.btnChangeQty_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btnRemove.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnRemove.Image = global::POS.Properties.Resources.erase;
            this.btnRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemove.Location = new System.Drawing.Point(4, 207);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(72, 44);
            this.btnRemove.TabIndex = 24;
            this.btnRemove.TabStop = false;
            this.btnRemove.Text = "F7";
            this.btnRemove.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAccounts
            // 
            this.btnAccounts.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btnAccounts.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnAccounts.Image = global::POS.Properties.Resources.AccIcon;
            this.btnAccounts.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAccounts.Location = new System.Drawing.Point(4, 257);
            this.btnAccounts.Name = "btnAccounts";
            this.btnAccounts.Size = new System.Drawing.Size(72, 44);
            this.btnAccounts.TabIndex = 26;
            this.btnAccounts.TabStop = false;
            this.btnAccounts.Text = "F9";
            this.btnAccounts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccounts.UseVisualStyleBackColor = false;
            this.btnAccounts.Visible = false;
            this.btnAccounts.Click += new System.EventHandler(this.btnAccounts_Click);
            // 
            // btnCheckPrice
            // 
            this.btnCheckPrice.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btnCheckPrice.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnCheckPrice.Image = global::POS.Properties.Resources.barcode16;
            this.btnCheckPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCheckPrice.Location = new System.Drawing.Point(4, 307);
            this.btnCheckPrice.Name = "btnCheckPrice";
            this.btnCheckPrice.Size = new System.Drawing.Size(72, 44);
            this.btnCheckPrice.TabIndex = 28;
            this.btnCheckPrice.TabStop = false;
            this.btnCheckPrice.Text = "F11";
            this.btnCheckPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheckPrice.UseVisualStyleBackColor = false;
            this.btnCheckPrice.Click += new System.EventHandler(this.btnCheckPrice_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btnExit.ForeColor = System.Drawing.Color.Maroon;
            this.btnExit.Image = global::POS.Properties.Resources.exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Location = new System.Drawing.Point(4, 357);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(72, 44);
            this.btnExit.TabIndex = 28;
            this.btnExit.TabStop = false;
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label1.Size = new System.Drawing.Size(43, 20);
            this.label1.TabIndex = 59;
            this.label1.Text = "المرجع:";
            // 
            // txtOurRef
            // 
            this.txtOurRef.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtOurRef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOurRef.Location = new System.Drawing.Point(3, 29);
            this.txtOurRef.Name = "txtOurRef";
            this.txtOurRef.Size = new System.Drawing.Size(117, 23);
            this.txtOurRef.TabIndex = 58;
            this.txtOurRef.TabStop = false;
            this.txtOurRef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlNet
            // 
            this.pnlNet.Controls.Add(this.lblNet);
            this.pnlNet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNet.Location = new System.Drawing.Point(3, 3);
            this.pnlNet.Name = "pnlNet";
            this.pnlNet.Size = new System.Drawing.Size(126, 53);
            this.pnlNet.TabIndex = 1;
            this.pnlNet.TabStop = false;
            this.pnlNet.Text = "صافي المبلغ";
            // 
            // lblNet
            // 
            this.lblNet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblNet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNet.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNet.Location = new System.Drawing.Point(3, 19);
            this.lblNet.Name = "lblNet";
            this.lblNet.ReadOnly = true;
            this.lblNet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblNet.Size = new System.Drawing.Size(120, 28);
            this.lblNet.TabIndex = 59;
            this.lblNet.TabStop = false;
            this.lblNet.Text = "00.00";
            this.lblNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtStatus, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbar, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.upTools, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1082, 639);
            this.tableLayoutPanel1.TabIndex = 58;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.pnlRef, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.pnlNet, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.gbItem, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 64);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1076, 59);
            this.tableLayoutPanel2.TabIndex = 54;
            // 
            // pnlRef
            // 
            this.pnlRef.Controls.Add(this.tableLayoutPanel5);
            this.pnlRef.Location = new System.Drawing.Point(135, 3);
            this.pnlRef.Name = "pnlRef";
            this.pnlRef.Size = new System.Drawing.Size(123, 53);
            this.pnlRef.TabIndex = 60;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Controls.Add(this.txtOurRef, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(123, 53);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel3.Controls.Add(this.dgInv, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 129);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 407F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1076, 407);
            this.tableLayoutPanel3.TabIndex = 55;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 517F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Controls.Add(this.groupBox2, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.pnlCustomers, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnClearance, 3, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 542);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1076, 59);
            this.tableLayoutPanel4.TabIndex = 56;
            this.tableLayoutPanel4.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel4_Paint);
            // 
            // pnlCustomers
            // 
            this.pnlCustomers.Controls.Add(this.gbCustomers);
            this.pnlCustomers.Controls.Add(this.gbAccount);
            this.pnlCustomers.Location = new System.Drawing.Point(729, 3);
            this.pnlCustomers.Name = "pnlCustomers";
            this.pnlCustomers.Size = new System.Drawing.Size(344, 53);
            this.pnlCustomers.TabIndex = 55;
            // 
            // gbCustomers
            // 
            this.gbCustomers.Controls.Add(this.btnClearCustomer);
            this.gbCustomers.Controls.Add(this.btnCustAction);
            this.gbCustomers.Controls.Add(this.txtCustoerName);
            this.gbCustomers.Controls.Add(this.txtCustomerMobile);
            this.gbCustomers.Controls.Add(this.btnFindCustomer);
            this.gbCustomers.Location = new System.Drawing.Point(0, 3);
            this.gbCustomers.Name = "gbCustomers";
            this.gbCustomers.Size = new System.Drawing.Size(341, 45);
            this.gbCustomers.TabIndex = 55;
            this.gbCustomers.TabStop = false;
            this.gbCustomers.Text = "العملاء";
            this.gbCustomers.Visible = false;
            // 
            // btnClearCustomer
            // 
            this.btnClearCustomer.Image = global::POS.Properties.Resources.Filterclear16;
            this.btnClearCustomer.Location = new System.Drawing.Point(3, 15);
            this.btnClearCustomer.Name = "btnClearCustomer";
            this.btnClearCustomer.Size = new System.Drawing.Size(28, 25);
            this.btnClearCustomer.TabIndex = 57;
            this.btnClearCustomer.UseVisualStyleBackColor = true;
            this.btnClearCustomer.Click += new System.EventHandler(this.btnClearCustomer_Click);
            // 
            // btnCustAction
            // 
            this.btnCustAction.Image = global::POS.Properties.Resources.filenew11;
            this.btnCustAction.Location = new System.Drawing.Point(31, 15);
            this.btnCustAction.Name = "btnCustAction";
            this.btnCustAction.Size = new System.Drawing.Size(28, 25);
            this.btnCustAction.TabIndex = 56;
            this.btnCustAction.UseVisualStyleBackColor = true;
            this.btnCustAction.Click += new System.EventHandler(this.btnCustAction_Click);
            // 
            // txtCustoerName
            // 
            this.txtCustoerName.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtCustoerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustoerName.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCustoerName.Location = new System.Drawing.Point(89, 15);
            this.txtCustoerName.Name = "txtCustoerName";
            this.txtCustoerName.ReadOnly = true;
            this.txtCustoerName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCustoerName.Size = new System.Drawing.Size(145, 25);
            this.txtCustoerName.TabIndex = 55;
            this.txtCustoerName.TabStop = false;
            this.txtCustoerName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCustomerMobile
            // 
            this.txtCustomerMobile.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtCustomerMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerMobile.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCustomerMobile.Location = new System.Drawing.Point(242, 15);
            this.txtCustomerMobile.Name = "txtCustomerMobile";
            this.txtCustomerMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCustomerMobile.Size = new System.Drawing.Size(91, 25);
            this.txtCustomerMobile.TabIndex = 54;
            this.txtCustomerMobile.TabStop = false;
            this.txtCustomerMobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCustomerMobile.Enter += new System.EventHandler(this.txtCustomerMobile_Enter);
            this.txtCustomerMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustomerMobile_KeyDown);
            this.txtCustomerMobile.Leave += new System.EventHandler(this.txtCustomerMobile_Leave);
            // 
            // btnFindCustomer
            // 
            this.btnFindCustomer.Image = global::POS.Properties.Resources.Search16;
            this.btnFindCustomer.Location = new System.Drawing.Point(58, 15);
            this.btnFindCustomer.Name = "btnFindCustomer";
            this.btnFindCustomer.Size = new System.Drawing.Size(28, 25);
            this.btnFindCustomer.TabIndex = 31;
            this.btnFindCustomer.UseVisualStyleBackColor = true;
            this.btnFindCustomer.Click += new System.EventHandler(this.btnFindCustomer_Click);
            // 
            // gbAccount
            // 
            this.gbAccount.Controls.Add(this.txtAccountName);
            this.gbAccount.Controls.Add(this.pictureBox4);
            this.gbAccount.Location = new System.Drawing.Point(56, 54);
            this.gbAccount.Name = "gbAccount";
            this.gbAccount.Size = new System.Drawing.Size(285, 48);
            this.gbAccount.TabIndex = 56;
            this.gbAccount.TabStop = false;
            this.gbAccount.Text = "العملاء";
            this.gbAccount.Visible = false;
            // 
            // txtAccountName
            // 
            this.txtAccountName.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.txtAccountName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountName.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtAccountName.Location = new System.Drawing.Point(18, 16);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.ReadOnly = true;
            this.txtAccountName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAccountName.Size = new System.Drawing.Size(216, 25);
            this.txtAccountName.TabIndex = 54;
            this.txtAccountName.TabStop = false;
            this.txtAccountName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::POS.Properties.Resources.AccIcon;
            this.pictureBox4.Location = new System.Drawing.Point(239, 14);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(34, 31);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 53;
            this.pictureBox4.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblQty);
            this.panel1.Location = new System.Drawing.Point(652, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(71, 53);
            this.panel1.TabIndex = 56;
            // 
            // lblQty
            // 
            this.lblQty.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblQty.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblQty.Location = new System.Drawing.Point(4, 15);
            this.lblQty.Name = "lblQty";
            this.lblQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblQty.Size = new System.Drawing.Size(64, 25);
            this.lblQty.TabIndex = 62;
            this.lblQty.TabStop = false;
            this.lblQty.Text = "00";
            this.lblQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnClearance
            // 
            this.btnClearance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearance.Image = global::POS.Properties.Resources.zatca45;
            this.btnClearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClearance.Location = new System.Drawing.Point(47, 0);
            this.btnClearance.Margin = new System.Windows.Forms.Padding(0);
            this.btnClearance.Name = "btnClearance";
            this.btnClearance.Size = new System.Drawing.Size(85, 38);
            this.btnClearance.TabIndex = 150;
            this.btnClearance.Tag = "";
            this.btnClearance.Text = "فسح";
            this.btnClearance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearance.UseVisualStyleBackColor = false;
            this.btnClearance.Visible = false;
            this.btnClearance.Click += new System.EventHandler(this.btnClearance_Click);
            // 
            // frmTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.ClientSize = new System.Drawing.Size(1082, 639);
            this.Controls.Add(this.tableLayoutPanel1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KeyPreview = true;
            this.Name = "frmTransactions";
            this.Text = "F";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTransactions_FormClosing);
            this.Load += new System.EventHandler(this.frmTransactions_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTransactions_KeyDown);
            this.Resize += new System.EventHandler(this.frmTransactions_Resize);
            this.gbItem.ResumeLayout(false);
            this.pnlItems.ResumeLayout(false);
            this.pnlItems.PerformLayout();
            this.sbar.ResumeLayout(false);
            this.sbar.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInv)).EndInit();
            this.upTools.ResumeLayout(false);
            this.upTools.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptrObserver)).EndInit();
            this.pnlNet.ResumeLayout(false);
            this.pnlNet.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.pnlRef.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.pnlCustomers.ResumeLayout(false);
            this.gbCustomers.ResumeLayout(false);
            this.gbCustomers.PerformLayout();
            this.gbAccount.ResumeLayout(false);
            this.gbAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbItem;
        private System.Windows.Forms.TextBox txtPRIC;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Button btnFindItem;
        private System.Windows.Forms.StatusStrip sbar;
        private System.Windows.Forms.TextBox txtVATLIN;
        private System.Windows.Forms.TextBox txtNET;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ToolStripStatusLabel tlblDate;
        private System.Windows.Forms.ToolStripStatusLabel lblDateTime;
        private System.Windows.Forms.ToolStripStatusLabel tlblMCNO;
        private System.Windows.Forms.ToolStripStatusLabel lblMCNO;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TextBox txtDISC;
        private System.Windows.Forms.Label lblDISCTYPE;
        private System.Windows.Forms.ToolStripStatusLabel tlblShift;
        private System.Windows.Forms.ToolStripStatusLabel lblShift;
        private System.ComponentModel.BackgroundWorker bgwBeebing;
        private System.Windows.Forms.DataGridView dgInv;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnFNew;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnCashDrawer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel lblTitle;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripTextBox tsINVNO;
        private System.Windows.Forms.ToolStripButton btnBack;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStrip upTools;
        private System.Windows.Forms.PictureBox ptrObserver;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnCheckPrice;
        private System.Windows.Forms.Button btnAccounts;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnChangeQty;
        private System.Windows.Forms.Button btnChangePirce;
        private System.Windows.Forms.Button btnQtyCnt;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolStripButton btnLoadInvoice;
        private System.Windows.Forms.FlowLayoutPanel pnlItems;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOurRef;
        private System.Windows.Forms.GroupBox pnlNet;
        private System.Windows.Forms.TextBox lblNet;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox lblQty;
        private System.Windows.Forms.Panel pnlRef;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.ToolStripButton btnChangeType;
        private System.Windows.Forms.ToolStripStatusLabel ptrVAT;
        private System.Windows.Forms.FlowLayoutPanel pnlCustomers;
        private System.Windows.Forms.GroupBox gbCustomers;
        private System.Windows.Forms.TextBox txtCustoerName;
        private System.Windows.Forms.TextBox txtCustomerMobile;
        private System.Windows.Forms.Button btnFindCustomer;
        private System.Windows.Forms.GroupBox gbAccount;
        private System.Windows.Forms.TextBox txtAccountName;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnVATINVTYPE;
        private System.Windows.Forms.Button btnCustAction;
        private System.Windows.Forms.Button btnClearCustomer;
        private System.Windows.Forms.Button btnClearance;
    }
}
