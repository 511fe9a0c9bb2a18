using ZalveRix.DB;
using ZalveRix.PrintingSetting;

namespace ZalveRix.Items
{
    public class frmQty : rptParent
    {
        cItemQty dbQty = new cItemQty();
        cPageDisplay ps = new cPageDisplay();
        cItemGroup dbGroup = new cItemGroup();
        cAccounts dbAcc = new cAccounts();
        private System.Data.DataTable dtReport;
        private int SearchOption = 2;
        private string stCode;
        private string stDesc;
        private string stQty;
        private string StIn;
        private string StOut;
        private string Msg1, Msg2, Msg3;       
        DBL.Tools.cTools ToolObj = new DBL.Tools.cTools();
        char Lang = cUserCookie.Lang;
        int Sup_ID = 0;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Label lblKeyword;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgQty;
        private System.Windows.Forms.GroupBox gbSearchWay;
        private System.Windows.Forms.RadioButton rdDescription;
        private System.Windows.Forms.RadioButton rdCode;
        private System.Windows.Forms.ErrorProvider err;
        private System.Windows.Forms.GroupBox gbDate;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.ToolTip tooltips;
        private System.Windows.Forms.ComboBox cmbItemsGroup;
        private System.Windows.Forms.GroupBox gbDisplayReport;
        private System.Windows.Forms.RadioButton rdItemsInGroups;
        private System.Windows.Forms.RadioButton rdAllItems;
        private System.Windows.Forms.Button btnGroupItemSearch;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.FlowLayoutPanel plTo;
        private System.Windows.Forms.TextBox txtToDay;
        private System.Windows.Forms.TextBox txtToMonth;
        private System.Windows.Forms.TextBox txtToYear;
        private System.Windows.Forms.FlowLayoutPanel plFrom;
        private System.Windows.Forms.TextBox txtFromDay;
        private System.Windows.Forms.TextBox txtFromMonth;
        private System.Windows.Forms.TextBox txtFromYear;
        private System.Windows.Forms.Panel pnlSupplier;
        private System.Windows.Forms.CheckBox ckSupplier;
        private System.Windows.Forms.Button btnShowSupItems;
        private System.Windows.Forms.ComboBox cmbSupplier;
        private System.Windows.Forms.Button btnSupList;
        private System.Windows.Forms.Label lblSupplier;

        public frmQty()
        {
            InitializeComponent();
            ChangeLayout(Lang);
            ps.LinesInPage = 27;

            //Filling the list of group
            System.Data.DataTable dbg = dbGroup.GetItemsGroups(Lang);
            cmbItemsGroup.DataSource = dbg;
            cmbItemsGroup.DisplayMember = dbg.Columns[1].ColumnName;
            cmbItemsGroup.ValueMember = "ID";
        }

        private void frmQty_Load(object sender, System.EventArgs e)
        {
            dtReport = dbQty.GetAllItemQty();
            dgQty.DataSource = dtReport;
            dgQty.Columns[0].Visible = false;
            dgQty.Columns[1].HeaderText = stCode;
            dgQty.Columns[1].Width = 88;
            dgQty.Columns[2].HeaderText = stDesc;
            dgQty.Columns[2].Width = 190;
            dgQty.Columns[3].HeaderText = StIn;
            dgQty.Columns[3].Width = 55;
            dgQty.Columns[4].HeaderText = StOut;
            dgQty.Columns[4].Width = 55;
            dgQty.Columns[5].HeaderText = stQty;
            dgQty.Columns[5].Width = 55;
            if (DBL.AppSetting.Expired)
            {
                dgQty.Columns["Expired"].HeaderText = "الإنتهاء";
                dgQty.Columns["Expired"].Width = 85;
            }
            else
                dgQty.Columns["Expired"].Visible = false;

            dgQty.Columns["WH_DESC"].HeaderText = "المستودع";
            dgQty.Columns["WH_DESC"].Width = 130;
            dgQty.Columns["WH_NO"].Visible = false;
            
            ToolObj.Put_Curr_Date(txtFromDay, txtFromMonth, txtFromYear, cUserCookie.DatType);
            ToolObj.Put_Curr_Date(txtToDay, txtToMonth, txtToYear, cUserCookie.DatType);
        
            Fill_Supplier();
            PreparePrinting();
        }

        private void Fill_Supplier()
        {
            cmbSupplier.DataSource = dbAcc.lstAccountByDesc(1);
            cmbSupplier.DisplayMember = "Account_Name";
            cmbSupplier.ValueMember = "Account_ID";
        }

        private void dgQty_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            Show_Item_History();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            Find_By_Code_Desc();
        }

        private void Find_By_Code_Desc()
        {
            if (txtKeyword.Text != "")
            {
                if (!ckSupplier.Checked )
                    dtReport = dbQty.GetItemQty(txtKeyword.Text, SearchOption);
                else if (ckSupplier.Checked && Sup_ID > 0)
                        dtReport = dbQty.GetItemQty(txtKeyword.Text, SearchOption,Sup_ID);
                else
                {
                    err.SetError(txtKeyword, Msg1);
                    return;
                }
                dgQty.DataSource = dtReport;
                err.SetError(txtKeyword, "");
            }
            else
            {
                err.SetError(txtKeyword, Msg1);
            }
        }

        private void SearchWay(object sender, System.EventArgs e)
        {
            if (rdCode.Checked)
            {
                SearchOption = 1;
                txtKeyword.Text = "";
            }

            if (rdDescription.Checked)
            {
                SearchOption = 2;
                txtKeyword.Text = "";
            }
        }

        private void txtKeyword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (rdCode.Checked)
            {
                if (!(System.Char.IsNumber(e.KeyChar) || System.Char.IsControl(e.KeyChar)))
                    e.Handled = true;
            }
        }

        private void dgQty_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                int x = int.Parse(dgQty[0, dgQty.CurrentCell.RowIndex].Value.ToString());

                if (x > 0)
                    gbDate.Enabled = true;
                else
                    gbDate.Enabled = false;
            }
            catch
            {
                gbDate.Enabled = false;
            }
        }

        protected void PreparePrinting()
        {
            _dgResult = dgQty;
            ReportTitle = "تقرير المخزون";
            ReportPeriod = cUserCookie.CurrDate.ToString("####/##/##");
        }

        private void FiltteringType(object sender, System.EventArgs e)
        {
            if (rdAllItems.Checked)
            {
                dgQty.DataSource = dbQty.GetAllItemQty();
                txtKeyword.Visible = true;
                cmbItemsGroup.Visible = false;
                btnGroupItemSearch.Visible = false;
                btnSearch.Visible = true;
                gbSearchWay.Visible = true;
            }
            if (rdItemsInGroups.Checked)
            {
                txtKeyword.Visible = false;
                cmbItemsGroup.Visible = true;
                btnGroupItemSearch.Visible = true;
                btnSearch.Visible = false;
                gbSearchWay.Visible = false;
            }
        }

        private void btnGroupItemSearch_Click(object sender, System.EventArgs e)
        {
            if (cmbItemsGroup.SelectedIndex >= 0)
            {
                int groupId = int.Parse(cmbItemsGroup.SelectedValue.ToString());
                if (!ckSupplier.Checked )
                    dtReport = dbQty.getItemsQtyByGroup(groupId);
                else if(ckSupplier.Checked && Sup_ID > 0)
                    dtReport = dbQty.getItemsQtyByGroup(groupId, Sup_ID,false);
                dgQty.DataSource = dtReport;
                PreparePrinting();
            }
        }

        private void ChageLanguage(char Lang)
        {
            switch (cUserCookie.Lang)
            {
                case 'A':
                    lblFrom.Text = "من";
                    lblTo.Text = "إلى";
                    lblKeyword.Text = "البحث عن";
                    gbDate.Text = "تاريخ الحركة";
                    gbDisplayReport.Text = "طرق فرز الأصناف";
                    gbSearchWay.Text = "بإستخدام";
                    rdAllItems.Text = "جميع الأصناف في كل المجموعات";
                    rdCode.Text = "الكود";
                    rdDescription.Text = "الوصف";
                    rdItemsInGroups.Text = "الأصناف في مجموعة محددة";
                    tooltips.SetToolTip(btnGroupItemSearch, "البحث عن مجموعة محددة");
                    tooltips.SetToolTip(btnPrint, "طباعة");
                    tooltips.SetToolTip(btnSearch, "بحث");
                    stCode = "الرمز";
                    stDesc = "الوصف";
                    StIn = "الداخل";
                    StOut = "الخارج";
                    stQty = "المتبقي";
                    Msg1 = "تأكد من القيمة";
                    Msg2 = "تأكد من التاريخ";
                    lblTitle.Text = "المخزون";
                    //Positon
                    lblFrom.Location = new System.Drawing.Point(344, 16);
                    plFrom.Location = new System.Drawing.Point(251, 12);
                    lblTo.Location = new System.Drawing.Point(148, 16);
                    plTo.Location = new System.Drawing.Point(58, 12);
                    Text = "المخزون";
                    break;
                case 'E':
                    lblFrom.Text = "From";
                    lblTo.Text = "To";
                    lblKeyword.Text = "Keyword";
                    gbDate.Text = "History Date";
                    gbDisplayReport.Text = "ًWays to Filter Items";
                    gbSearchWay.Text = "By using";
                    rdAllItems.Text = "ِAll Items In All Groups";
                    rdCode.Text = "Code";
                    rdDescription.Text = "Description";
                    rdItemsInGroups.Text = "Items in Specific Group";
                    tooltips.SetToolTip(btnGroupItemSearch, "Search in Specific Group");
                    tooltips.SetToolTip(btnPrint, "Print");
                    tooltips.SetToolTip(btnSearch, "Search");
                    stCode = "Code";
                    stDesc = "Description";
                    StIn = "In";
                    StOut = "Out";
                    stQty = "Qty";
                    Msg1 = "Check the Value";
                    Msg2 = "Check Date";
                    lblTitle.Text = "Stock";
                    //Positon
                    lblFrom.Location = new System.Drawing.Point(52, 15);
                    plFrom.Location = new System.Drawing.Point(83, 11);
                    lblTo.Location = new System.Drawing.Point(243, 15);
                    plTo.Location = new System.Drawing.Point(277, 11);
                    Text = "Items Stock";
                    break;
            }
        }

        private void ChangeLayout(char Lang)
        {
            ChageLanguage(Lang);
            
            switch (cUserCookie.Lang)
            {
                case 'A':
                    RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    RightToLeftLayout = true;
                    break;
                case 'E':
                    RightToLeft = System.Windows.Forms.RightToLeft.No;
                    RightToLeftLayout = false;
                    break;
            }
        }

        private void btnSupList_Click(object sender, System.EventArgs e)
        {
            Accounts.frmLists frm = new Accounts.frmLists(1);
            frm.ShowDialog();
            if (frm.Acc_ID > 0)
            {
                Sup_ID = frm.Acc_ID;
                cmbSupplier.SelectedValue = frm.Acc_ID;
            }
        }

        private void ckSupplier_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ckSupplier.Checked)
                pnlSupplier.Visible = true;
            else
                pnlSupplier.Visible = false;
        }

        private void btnShowSupItems_Click(object sender, System.EventArgs e)
        {
            int.TryParse(cmbSupplier.SelectedValue.ToString(), out Sup_ID);
            if (ckSupplier.Checked && Sup_ID > 0)
            {
                dtReport = dbQty.GetSupItemQty(Sup_ID);
                dgQty.DataSource = dtReport;
                PreparePrinting();
            }
        }

        private void cmbSupplier_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbSupplier.SelectedIndex >= 0)
                int.TryParse(cmbSupplier.SelectedValue.ToString(), out Sup_ID);
        }

        private void txtKeyword_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                Find_By_Code_Desc();
        }

        private void dgQty_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                Show_Item_History();
        }
        private void Show_Item_History()
        {
            int _ItemNo = 0, _wh_No = 0;
            string _ItemName = "", _wh_Name = "";
            int _fileDate = 0, _toDate = 0;
            try
            {
                _ItemNo = int.Parse(dgQty[0, dgQty.CurrentCell.RowIndex].Value.ToString());
                _ItemName = dgQty[2, dgQty.CurrentCell.RowIndex].Value.ToString();
                _fileDate = ToolObj.ret_Date(txtFromDay, txtFromMonth, txtFromYear, cUserCookie.DatType);
                _toDate = ToolObj.ret_Date(txtToDay, txtToMonth, txtToYear, cUserCookie.DatType);
                int.TryParse(dgQty["WH_NO", dgQty.CurrentCell.RowIndex].Value.ToString(), out _wh_No);
                _wh_Name = dgQty["WH_DESC", dgQty.CurrentCell.RowIndex].Value.ToString();
                if (_fileDate > 0 && _toDate > 0)
                {
                    _fileDate = ToolObj.ret_Date(txtFromDay, txtFromMonth, txtFromYear, cUserCookie.DatType);
                    _toDate = ToolObj.ret_Date(txtToDay, txtToMonth, txtToYear, cUserCookie.DatType);
                    frmItemHistory frm = new frmItemHistory(_ItemNo, _ItemName, _fileDate, _toDate, _wh_No, _wh_Name);
                    frm.ShowDialog();
                }
            }
            catch
            {
            }
        }
        
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.lblKeyword = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgQty = new System.Windows.Forms.DataGridView();
            this.gbSearchWay = new System.Windows.Forms.GroupBox();
            this.rdDescription = new System.Windows.Forms.RadioButton();
            this.rdCode = new System.Windows.Forms.RadioButton();
            this.err = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbDate = new System.Windows.Forms.GroupBox();
            this.plTo = new System.Windows.Forms.FlowLayoutPanel();
            this.txtToDay = new System.Windows.Forms.TextBox();
            this.txtToMonth = new System.Windows.Forms.TextBox();
            this.txtToYear = new System.Windows.Forms.TextBox();
            this.plFrom = new System.Windows.Forms.FlowLayoutPanel();
            this.txtFromDay = new System.Windows.Forms.TextBox();
            this.txtFromMonth = new System.Windows.Forms.TextBox();
            this.txtFromYear = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.tooltips = new System.Windows.Forms.ToolTip(this.components);
            this.rdItemsInGroups = new System.Windows.Forms.RadioButton();
            this.rdAllItems = new System.Windows.Forms.RadioButton();
            this.btnGroupItemSearch = new System.Windows.Forms.Button();
            this.cmbItemsGroup = new System.Windows.Forms.ComboBox();
            this.gbDisplayReport = new System.Windows.Forms.GroupBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlSupplier = new System.Windows.Forms.Panel();
            this.btnShowSupItems = new System.Windows.Forms.Button();
            this.cmbSupplier = new System.Windows.Forms.ComboBox();
            this.btnSupList = new System.Windows.Forms.Button();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.ckSupplier = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgQty)).BeginInit();
            this.gbSearchWay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.err)).BeginInit();
            this.gbDate.SuspendLayout();
            this.plTo.SuspendLayout();
            this.plFrom.SuspendLayout();
            this.gbDisplayReport.SuspendLayout();
            this.pnlSupplier.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(647, 8);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(647, 434);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(549, 8);
            // 
            // txtKeyword
            // 
            this.txtKeyword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtKeyword.Location = new System.Drawing.Point(74, 141);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(167, 20);
            this.txtKeyword.TabIndex = 0;
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
            this.txtKeyword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKeyword_KeyPress);
            // 
            // lblKeyword
            // 
            this.lblKeyword.AutoSize = true;
            this.lblKeyword.Location = new System.Drawing.Point(16, 144);
            this.lblKeyword.Name = "lblKeyword";
            this.lblKeyword.Size = new System.Drawing.Size(52, 13);
            this.lblKeyword.TabIndex = 1;
            this.lblKeyword.Text = "البحث عن";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnSearch.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnSearch.Location = new System.Drawing.Point(499, 137);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(49, 27);
            this.btnSearch.TabIndex = 2;
            this.tooltips.SetToolTip(this.btnSearch, "بحث");
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgQty
            // 
            this.dgQty.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.dgQty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgQty.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgQty.Location = new System.Drawing.Point(12, 173);
            this.dgQty.Name = "dgQty";
            this.dgQty.RowHeadersVisible = false;
            this.dgQty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgQty.Size = new System.Drawing.Size(727, 249);
            this.dgQty.TabIndex = 3;
            this.dgQty.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQty_CellClick);
            this.dgQty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgQty_CellDoubleClick);
            this.dgQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgQty_KeyDown);
            // 
            // gbSearchWay
            // 
            this.gbSearchWay.Controls.Add(this.rdDescription);
            this.gbSearchWay.Controls.Add(this.rdCode);
            this.gbSearchWay.Location = new System.Drawing.Point(283, 132);
            this.gbSearchWay.Name = "gbSearchWay";
            this.gbSearchWay.Size = new System.Drawing.Size(198, 35);
            this.gbSearchWay.TabIndex = 8;
            this.gbSearchWay.TabStop = false;
            this.gbSearchWay.Text = "بإستخدام";
            // 
            // rdDescription
            // 
            this.rdDescription.AutoSize = true;
            this.rdDescription.Checked = true;
            this.rdDescription.Location = new System.Drawing.Point(6, 12);
            this.rdDescription.Name = "rdDescription";
            this.rdDescription.Size = new System.Drawing.Size(55, 17);
            this.rdDescription.TabIndex = 1;
            this.rdDescription.TabStop = true;
            this.rdDescription.Text = "الوصف";
            this.tooltips.SetToolTip(this.rdDescription, "البحث بإستخدام الوصف");
            this.rdDescription.UseVisualStyleBackColor = true;
            this.rdDescription.CheckedChanged += new System.EventHandler(this.SearchWay);
            // 
            // rdCode
            // 
            this.rdCode.AutoSize = true;
            this.rdCode.Location = new System.Drawing.Point(131, 12);
            this.rdCode.Name = "rdCode";
            this.rdCode.Size = new System.Drawing.Size(47, 17);
            this.rdCode.TabIndex = 0;
            this.rdCode.Text = "الكود";
            this.tooltips.SetToolTip(this.rdCode, "البحث بإستخدام الكود");
            this.rdCode.UseVisualStyleBackColor = true;
            this.rdCode.CheckedChanged += new System.EventHandler(this.SearchWay);
            // 
            // err
            // 
            this.err.ContainerControl = this;
            // 
            // gbDate
            // 
            this.gbDate.Controls.Add(this.plTo);
            this.gbDate.Controls.Add(this.plFrom);
            this.gbDate.Controls.Add(this.lblTo);
            this.gbDate.Controls.Add(this.lblFrom);
            this.gbDate.Enabled = false;
            this.gbDate.Location = new System.Drawing.Point(14, 425);
            this.gbDate.Name = "gbDate";
            this.gbDate.Size = new System.Drawing.Size(396, 46);
            this.gbDate.TabIndex = 9;
            this.gbDate.TabStop = false;
            this.gbDate.Text = "تاريخ الحركة";
            // 
            // plTo
            // 
            this.plTo.Controls.Add(this.txtToDay);
            this.plTo.Controls.Add(this.txtToMonth);
            this.plTo.Controls.Add(this.txtToYear);
            this.plTo.Location = new System.Drawing.Point(75, 15);
            this.plTo.Name = "plTo";
            this.plTo.Size = new System.Drawing.Size(114, 26);
            this.plTo.TabIndex = 18;
            // 
            // txtToDay
            // 
            this.txtToDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtToDay.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.txtToDay.Location = new System.Drawing.Point(85, 3);
            this.txtToDay.Name = "txtToDay";
            this.txtToDay.Size = new System.Drawing.Size(26, 19);
            this.txtToDay.TabIndex = 0;
            // 
            // txtToMonth
            // 
            this.txtToMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtToMonth.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.txtToMonth.Location = new System.Drawing.Point(53, 3);
            this.txtToMonth.Name = "txtToMonth";
            this.txtToMonth.Size = new System.Drawing.Size(26, 19);
            this.txtToMonth.TabIndex = 1;
            // 
            // txtToYear
            // 
            this.txtToYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtToYear.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.txtToYear.Location = new System.Drawing.Point(9, 3);
            this.txtToYear.Name = "txtToYear";
            this.txtToYear.Size = new System.Drawing.Size(38, 19);
            this.txtToYear.TabIndex = 2;
            // 
            // plFrom
            // 
            this.plFrom.Controls.Add(this.txtFromDay);
            this.plFrom.Controls.Add(this.txtFromMonth);
            this.plFrom.Controls.Add(this.txtFromYear);
            this.plFrom.Location = new System.Drawing.Point(272, 17);
            this.plFrom.Name = "plFrom";
            this.plFrom.Size = new System.Drawing.Size(114, 26);
            this.plFrom.TabIndex = 17;
            // 
            // txtFromDay
            // 
            this.txtFromDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtFromDay.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.txtFromDay.Location = new System.Drawing.Point(85, 3);
            this.txtFromDay.Name = "txtFromDay";
            this.txtFromDay.Size = new System.Drawing.Size(26, 19);
            this.txtFromDay.TabIndex = 0;
            // 
            // txtFromMonth
            // 
            this.txtFromMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtFromMonth.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.txtFromMonth.Location = new System.Drawing.Point(53, 3);
            this.txtFromMonth.Name = "txtFromMonth";
            this.txtFromMonth.Size = new System.Drawing.Size(26, 19);
            this.txtFromMonth.TabIndex = 1;
            // 
            // txtFromYear
            // 
            this.txtFromYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtFromYear.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.txtFromYear.Location = new System.Drawing.Point(9, 3);
            this.txtFromYear.Name = "txtFromYear";
            this.txtFromYear.Size = new System.Drawing.Size(38, 19);
            this.txtFromYear.TabIndex = 2;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(240, 21);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(28, 13);
            this.lblTo.TabIndex = 1;
            this.lblTo.Text = "إلى:";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(49, 20);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(25, 13);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "من:";
            // 
            // rdItemsInGroups
            // 
            this.rdItemsInGroups.AutoSize = true;
            this.rdItemsInGroups.Location = new System.Drawing.Point(131, 19);
            this.rdItemsInGroups.Name = "rdItemsInGroups";
            this.rdItemsInGroups.Size = new System.Drawing.Size(153, 17);
            this.rdItemsInGroups.TabIndex = 1;
            this.rdItemsInGroups.Text = "الأصناف في مجموعة محددة";
            this.tooltips.SetToolTip(this.rdItemsInGroups, "البحث بإستخدام الوصف");
            this.rdItemsInGroups.UseVisualStyleBackColor = true;
            this.rdItemsInGroups.CheckedChanged += new System.EventHandler(this.FiltteringType);
            // 
            // rdAllItems
            // 
            this.rdAllItems.AutoSize = true;
            this.rdAllItems.Checked = true;
            this.rdAllItems.Location = new System.Drawing.Point(491, 19);
            this.rdAllItems.Name = "rdAllItems";
            this.rdAllItems.Size = new System.Drawing.Size(177, 17);
            this.rdAllItems.TabIndex = 0;
            this.rdAllItems.TabStop = true;
            this.rdAllItems.Text = "جميع الأصناف في كل المجموعات";
            this.tooltips.SetToolTip(this.rdAllItems, "البحث بإستخدام الكود");
            this.rdAllItems.UseVisualStyleBackColor = true;
            this.rdAllItems.CheckedChanged += new System.EventHandler(this.FiltteringType);
            // 
            // btnGroupItemSearch
            // 
            this.btnGroupItemSearch.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnGroupItemSearch.Location = new System.Drawing.Point(247, 137);
            this.btnGroupItemSearch.Name = "btnGroupItemSearch";
            this.btnGroupItemSearch.Size = new System.Drawing.Size(30, 27);
            this.btnGroupItemSearch.TabIndex = 13;
            this.tooltips.SetToolTip(this.btnGroupItemSearch, "بحث");
            this.btnGroupItemSearch.UseVisualStyleBackColor = true;
            this.btnGroupItemSearch.Visible = false;
            this.btnGroupItemSearch.Click += new System.EventHandler(this.btnGroupItemSearch_Click);
            // 
            // cmbItemsGroup
            // 
            this.cmbItemsGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.cmbItemsGroup.FormattingEnabled = true;
            this.cmbItemsGroup.Location = new System.Drawing.Point(74, 140);
            this.cmbItemsGroup.Name = "cmbItemsGroup";
            this.cmbItemsGroup.Size = new System.Drawing.Size(121, 21);
            this.cmbItemsGroup.TabIndex = 10;
            this.cmbItemsGroup.Text = "كل المجموعات";
            this.cmbItemsGroup.Visible = false;
            // 
            // gbDisplayReport
            // 
            this.gbDisplayReport.Controls.Add(this.rdItemsInGroups);
            this.gbDisplayReport.Controls.Add(this.rdAllItems);
            this.gbDisplayReport.Location = new System.Drawing.Point(12, 43);
            this.gbDisplayReport.Name = "gbDisplayReport";
            this.gbDisplayReport.Size = new System.Drawing.Size(730, 45);
            this.gbDisplayReport.TabIndex = 12;
            this.gbDisplayReport.TabStop = false;
            this.gbDisplayReport.Text = "طرق فرز الأصناف";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblTitle.Location = new System.Drawing.Point(322, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(69, 19);
            this.lblTitle.TabIndex = 14;
            this.lblTitle.Text = "المخزون";
            // 
            // pnlSupplier
            // 
            this.pnlSupplier.Controls.Add(this.btnShowSupItems);
            this.pnlSupplier.Controls.Add(this.cmbSupplier);
            this.pnlSupplier.Controls.Add(this.btnSupList);
            this.pnlSupplier.Controls.Add(this.lblSupplier);
            this.pnlSupplier.Location = new System.Drawing.Point(100, 93);
            this.pnlSupplier.Name = "pnlSupplier";
            this.pnlSupplier.Size = new System.Drawing.Size(358, 33);
            this.pnlSupplier.TabIndex = 15;
            this.pnlSupplier.Visible = false;
            // 
            // btnShowSupItems
            // 
            this.btnShowSupItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnShowSupItems.Image = global::ZalveRix.Properties.Resources.Search161;
            this.btnShowSupItems.Location = new System.Drawing.Point(6, 3);
            this.btnShowSupItems.Name = "btnShowSupItems";
            this.btnShowSupItems.Size = new System.Drawing.Size(25, 28);
            this.btnShowSupItems.TabIndex = 84;
            this.btnShowSupItems.UseVisualStyleBackColor = false;
            this.btnShowSupItems.Click += new System.EventHandler(this.btnShowSupItems_Click);
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.cmbSupplier.FormattingEnabled = true;
            this.cmbSupplier.Location = new System.Drawing.Point(66, 6);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(234, 21);
            this.cmbSupplier.TabIndex = 83;
            this.cmbSupplier.SelectedIndexChanged += new System.EventHandler(this.cmbSupplier_SelectedIndexChanged);
            // 
            // btnSupList
            // 
            this.btnSupList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(112)))));
            this.btnSupList.Image = global::ZalveRix.Properties.Resources.book;
            this.btnSupList.Location = new System.Drawing.Point(35, 3);
            this.btnSupList.Name = "btnSupList";
            this.btnSupList.Size = new System.Drawing.Size(25, 28);
            this.btnSupList.TabIndex = 81;
            this.btnSupList.UseVisualStyleBackColor = false;
            this.btnSupList.Click += new System.EventHandler(this.btnSupList_Click);
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(306, 11);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(34, 13);
            this.lblSupplier.TabIndex = 82;
            this.lblSupplier.Text = "المورد";
            // 
            // ckSupplier
            // 
            this.ckSupplier.AutoSize = true;
            this.ckSupplier.Location = new System.Drawing.Point(12, 103);
            this.ckSupplier.Name = "ckSupplier";
            this.ckSupplier.Size = new System.Drawing.Size(73, 17);
            this.ckSupplier.TabIndex = 16;
            this.ckSupplier.Text = "مورد معين";
            this.ckSupplier.UseVisualStyleBackColor = true;
            this.ckSupplier.CheckedChanged += new System.EventHandler(this.ckSupplier_CheckedChanged);
            // 
            // frmQty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.ClientSize = new System.Drawing.Size(751, 481);
            this.Controls.Add(this.pnlSupplier);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnGroupItemSearch);
            this.Controls.Add(this.gbDisplayReport);
            this.Controls.Add(this.ckSupplier);
            this.Controls.Add(this.cmbItemsGroup);
            this.Controls.Add(this.gbDate);
            this.Controls.Add(this.gbSearchWay);
            this.Controls.Add(this.dgQty);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblKeyword);
            this.Controls.Add(this.txtKeyword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQty";
            this.Text = "المخزون";
            this.Load += new System.EventHandler(this.frmQty_Load);
            this.Controls.SetChildIndex(this.txtKeyword, 0);
            this.Controls.SetChildIndex(this.lblKeyword, 0);
            this.Controls.SetChildIndex(this.btnSearch, 0);
            this.Controls.SetChildIndex(this.dgQty, 0);
            this.Controls.SetChildIndex(this.gbSearchWay, 0);
            this.Controls.SetChildIndex(this.gbDate, 0);
            this.Controls.SetChildIndex(this.cmbItemsGroup, 0);
            this.Controls.SetChildIndex(this.ckSupplier, 0);
            this.Controls.SetChildIndex(this.gbDisplayReport, 0);
            this.Controls.SetChildIndex(this.btnGroupItemSearch, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.pnlSupplier, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgQty)).EndInit();
            this.gbSearchWay.ResumeLayout(false);
            this.gbSearchWay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.err)).EndInit();
            this.gbDate.ResumeLayout(false);
            this.gbDate.PerformLayout();
            this.plTo.ResumeLayout(false);
            this.plTo.PerformLayout();
            this.plFrom.ResumeLayout(false);
            this.plFrom.PerformLayout();
            this.gbDisplayReport.ResumeLayout(false);
            this.gbDisplayReport.PerformLayout();
            this.pnlSupplier.ResumeLayout(false);
            this.pnlSupplier.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
