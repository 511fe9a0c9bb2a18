/*
 * Manages two lists, cars and drivers, in one form with a tab for each. On load, both lists are
 * fetched from their DAL objects into fields and bound to read-only grids, and the input panels
 * are locked. Double-clicking a grid row copies that row's entity into the current-entity field
 * and fills the text boxes. New clears the field and boxes, and Edit unlocks the panel. The base
 * form's FNew, FSave, FEdit and FDelete overrides pick cars or drivers by the selected tab; save
 * and delete call the DAL and then reload that list, which rebinds the grid and locks the panel
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI
{
    public class frmCarDriverMng : frmParent
    {
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel pnlControls;
        private Button btnNew;
        private Button btnSave;
        private Button btnEdit;
        private Button btnDelete;
        private Button btnExit;
        private TabControl mntb;
        private TabPage tabPage1;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel pnlCarInput;
        private TextBox txtCarNote;
        private TextBox txtCarType;
        private TextBox txtCarNumber;
        private Label label3;
        private Label label2;
        private Label label1;
        private DataGridView dgCars;
        private TabPage tbDrivers;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel pnlDriverInputs;
        private Label label4;
        private Label label5;
        private Label label6;
        private DataGridView dgDrivers;
        private TextBox txtDriverNote;
        private TextBox txtPhone;
        private TextBox txtDriverName;

        /// <summary>
        /// The car grid binds to this same list, so a grid row index is also an index into it.
        /// </summary>
        private DAL.Cars _CarDAL = new DAL.Cars();
        private List<Entity.Cars> Cars = new List<Entity.Cars>();

        private DAL.Drivers _DriverDAL = new DAL.Drivers();
        private List<Entity.Drivers> Drivers = new List<Entity.Drivers>();

        /// <summary>
        /// Holds the entity being shown or edited on each tab. Clear swaps in a fresh entity with
        /// ID 0, while selecting a row puts the list's own object here, so a save writes the text
        /// boxes into that listed object before the reload.
        /// </summary>
        private Entity.Drivers _Driver = new Entity.Drivers();
        private Entity.Cars _CarObj = new Entity.Cars();
        private DBL.Tools.cTools _TooObj = new DBL.Tools.cTools();

        private IContainer components = null;

        public frmCarDriverMng()
        {
            InitializeComponent();
            dgDrivers.DataBindingComplete += (s, e) => RefreshDriverDG();
            ki = false;
        }
        /// <summary>
        /// All five buttons route through here to the base form's Form_Operation, with the clicked
        /// button as sender.
        /// </summary>
        private void Do_Operations(object sender, EventArgs e)
        {
            Form_Operation(sender, e);
        }

        private void frmCarDriverMng_Load(object sender, EventArgs e)
        {
            Load_List('C');
            Load_List('D');
        }

        /// <summary>
        /// 'C' reloads cars, and any other char reloads drivers. The panel is disabled afterwards,
        /// so the fields stay read-only until New or Edit.
        /// </summary>
        private void Load_List(char OType)
        {
            if(OType == 'C')
            {
                Cars = _CarDAL.ListCars();
                RefreshCarDG();
                pnlCarInput.Enabled = false;
            }
            else
            {
                Drivers = _DriverDAL.ListDrivers();
                RefreshDriverDG();
                pnlDriverInputs.Enabled = false;
            }
        }

        private void RefreshCarDG()
        {
            // A null or empty list unbinds the grid and returns before the column lookups, which
            // need the bound columns to exist.
            if (Cars == null || Cars.Count == 0) { dgCars.DataSource = null; return; }
            dgCars.DataSource = Cars;
            dgCars.Columns["CarID"].Visible = false;
            dgCars.Columns["CarNumber"].HeaderText = "الرقم";
            dgCars.Columns["CarType"].HeaderText = "النوع";
            dgCars.Columns["Notes"].HeaderText = "ملاحظات";
        }

        private void RefreshDriverDG()
        {
            if (Drivers == null || Drivers.Count == 0) { dgDrivers.DataSource = null; return; }
            dgDrivers.DataSource = Drivers;
            dgDrivers.Columns["DriverID"].Visible = false;
            dgDrivers.Columns["DriverName"].HeaderText = "الإسم";
            dgDrivers.Columns["Phone"].HeaderText = "الجوال";
            dgDrivers.Columns["Notes"].HeaderText = "ملاحظات";
        }
        /// <summary>
        /// Tab 0 is the cars page and tab 1 the drivers page, in the order they are added in
        /// InitializeComponent.
        /// </summary>
        public override void FSave()
        {
            if (mntb.SelectedTab == mntb.TabPages[0]) Save_Car();
            else if (mntb.SelectedTab == mntb.TabPages[1]) Save_Driver();
        }
        public override void FEdit()
        {
            if (mntb.SelectedTab == mntb.TabPages[0]) ChangeControlStatus('C', true);
            else if (mntb.SelectedTab == mntb.TabPages[1]) ChangeControlStatus('D', true);
        }
        public override void FNew()
        {
            if(mntb.SelectedTab == mntb.TabPages[0])
            {
                Clear('C');
                ChangeControlStatus('C', true);
            }
            else if(mntb.SelectedTab == mntb.TabPages[1])
            {
                Clear('D');
                ChangeControlStatus('D', true);
            }
        }
        public override void FDelete()
        {            
            // Exits when neither tab has an entity with an ID. The per-tab checks below are still
            // needed: with car 5 selected and no driver, this line passes, but on the drivers tab
            // the driver check returns.
            if ((_CarObj == null || _CarObj.CarID == 0) && (_Driver == null || _Driver.DriverID == 0)) return;

            if (mntb.SelectedTab == mntb.TabPages[0])
            {
                if (_CarObj == null || _CarObj.CarID == 0) return;
                DeleteValue('C', _CarObj.CarID);
            }
            else if (mntb.SelectedTab == mntb.TabPages[1])
            {
                if (_Driver == null || _Driver.DriverID == 0) return;
                DeleteValue('D', _Driver.DriverID);
            }
        }
        /// <summary>
        /// Only 'C' and 'D' are handled; any other char changes nothing.
        /// </summary>
        private void Clear(char OType)
        {
            if(OType == 'C')
            {
                _CarObj = new Entity.Cars();
                txtCarNumber.Text = "";
                txtCarType.Text = "";
                txtCarNote.Text = "";
            }
            else if(OType == 'D')
            {
                _Driver = new Entity.Drivers();
                txtDriverName.Text = "";
                txtPhone.Text = "";
                txtDriverNote.Text = "";
            }
        }

        private void Save_Car()
        {
            if (!Validate('C')) return;
            _CarObj.CarType = txtCarType.Text;
            _CarObj.CarNumber = txtCarNumber.Text;
            _CarObj.Notes = txtCarNote.Text;

            // The ID returned by PCars is stored back, so a later delete of this entity without
            // reselecting uses it.
            _CarObj.CarID = _CarDAL.PCars(_CarObj);
            Load_List('C');
        }
        private void Save_Driver()
        {
            if (!Validate('D')) return;
            _Driver.DriverName = txtDriverName.Text;
            _Driver.Phone = txtPhone.Text;
            _Driver.Notes = txtDriverNote.Text;

            _Driver.DriverID = _DriverDAL.PDriver(_Driver);
            Load_List('D');
        }

        /// <summary>
        /// Each Validate_Control result is added up, and any nonzero total counts as invalid, so
        /// every checked box must return zero. For cars only the number and type are checked, and
        /// for drivers only the name.
        /// </summary>
        private bool Validate(char OType)
        {
            int isValid = 0;
            if(OType == 'C')
            {
                isValid += _TooObj.Validate_Control(txtCarNumber);
                isValid += _TooObj.Validate_Control(txtCarType);
            }
            else if(OType == 'D')
            {
                isValid += _TooObj.Validate_Control(txtDriverName);
            }

            if (isValid != 0) return false; else return true;
        }

        private void ChangeControlStatus(char OType, bool Status)
        {
            if (OType == 'C') pnlCarInput.Enabled = Status;
            else if (OType == 'D') pnlDriverInputs.Enabled = Status;
        }

        private void Select_Car(object sender, EventArgs e)
        {
            // Returns only when the grid has neither a data source nor rows.
            if (dgCars.DataSource == null && dgCars.Rows.Count == 0) return;
            Clear('C');
            // The current row index picks the entity from Cars, relying on the grid showing the
            // list in its own order.
            int Index = dgCars.CurrentCell.RowIndex;
            _CarObj = Cars[Index];

            txtCarNote.Text = _CarObj.Notes;
            txtCarNumber.Text = _CarObj.CarNumber;
            txtCarType.Text = _CarObj.CarType;

            // The panel is locked after selection; Edit unlocks it.
            ChangeControlStatus('C', false);
        }

        private void Select_Driver(object sender, EventArgs e)
        {
            if (dgDrivers.DataSource == null && dgDrivers.Rows.Count == 0) return;
            Clear('D');
            int Index = dgDrivers.CurrentCell.RowIndex;
            _Driver = Drivers[Index];

            txtDriverName.Text = _Driver.DriverName;
            txtPhone.Text = _Driver.Phone;
            txtDriverNote.Text = _Driver.Notes;

            ChangeControlStatus('D', false);
        }
        private void DeleteValue(char OType, int ID)
        {
            // Out stays 0 for a type other than 'C' or 'D', which leads to the error message.
            int Out = 0;
            if (OType == 'C') Out = _CarDAL.Delete(ID);
            else if (OType == 'D') Out = _DriverDAL.Delete(ID);
            // Only a result of 1 counts as success. The entity is then cleared, so a repeated
            // Delete returns early in FDelete, and the list is reloaded.
            if (Out == 1)
            {
                Clear(OType);
                Load_List(OType);
                DBL.User_Message.Show("تمت العملية بنجاح", null, DBL.ToastV2.ToastType.Success);
            }
            else
            {
                DBL.User_Message.Show("عفواً، حدث خطأ. قد تكون القيمة مستخدمة", null, DBL.ToastV2.ToastType.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the tab control above a button strip. Each button's Tag holds its action name
        /// and every button click goes to Do_Operations, while double-clicking a grid row selects
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            mntb = new TabControl();
            tabPage1 = new TabPage();
            tableLayoutPanel2 = new TableLayoutPanel();
            pnlCarInput = new Panel();
            txtCarNote = new TextBox();
            txtCarType = new TextBox();
            txtCarNumber = new TextBox();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            dgCars = new DataGridView();
            tbDrivers = new TabPage();
            tableLayoutPanel3 = new TableLayoutPanel();
            pnlDriverInputs = new Panel();
            txtDriverNote = new TextBox();
            txtPhone = new TextBox();
            txtDriverName = new TextBox();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            dgDrivers = new DataGridView();
            pnlControls = new FlowLayoutPanel();
            btnNew = new Button();
            btnSave = new Button();
            btnEdit = new Button();
            btnDelete = new Button();
            btnExit = new Button();
            tableLayoutPanel1.SuspendLayout();
            mntb.SuspendLayout();
            tabPage1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            pnlCarInput.SuspendLayout();
            ((ISupportInitialize)dgCars).BeginInit();
            tbDrivers.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            pnlDriverInputs.SuspendLayout();
            ((ISupportInitialize)dgDrivers).BeginInit();
            pnlControls.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(mntb, 0, 0);
            tableLayoutPanel1.Controls.Add(pnlControls, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(568, 500);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // mntb
            // 
            mntb.Controls.Add(tabPage1);
            mntb.Controls.Add(tbDrivers);
            mntb.Dock = DockStyle.Fill;
            mntb.Location = new Point(3, 3);
            mntb.Name = "mntb";
            mntb.SelectedIndex = 0;
            mntb.Size = new Size(562, 424);
            mntb.TabIndex = 86;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(tableLayoutPanel2);
            tabPage1.Location = new Point(4, 24);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(554, 396);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "السيارات";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(pnlCarInput, 0, 0);
            tableLayoutPanel2.Controls.Add(dgCars, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(3, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 173F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(548, 390);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // pnlCarInput
            // 
            pnlCarInput.Controls.Add(txtCarNote);
            pnlCarInput.Controls.Add(txtCarType);
            pnlCarInput.Controls.Add(txtCarNumber);
            pnlCarInput.Controls.Add(label3);
            pnlCarInput.Controls.Add(label2);
            pnlCarInput.Controls.Add(label1);
            pnlCarInput.Dock = DockStyle.Top;
            pnlCarInput.Location = new Point(3, 3);
            pnlCarInput.Name = "pnlCarInput";
            pnlCarInput.Size = new Size(542, 166);
            pnlCarInput.TabIndex = 0;
            // 
            // txtCarNote
            // 
            txtCarNote.Location = new Point(177, 82);
            txtCarNote.Name = "txtCarNote";
            txtCarNote.Size = new Size(279, 23);
            txtCarNote.TabIndex = 5;
            // 
            // txtCarType
            // 
            txtCarType.Location = new Point(25, 47);
            txtCarType.Name = "txtCarType";
            txtCarType.Size = new Size(116, 23);
            txtCarType.TabIndex = 4;
            // 
            // txtCarNumber
            // 
            txtCarNumber.Location = new Point(340, 47);
            txtCarNumber.Name = "txtCarNumber";
            txtCarNumber.Size = new Size(116, 23);
            txtCarNumber.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(464, 87);
            label3.Name = "label3";
            label3.Size = new Size(52, 15);
            label3.TabIndex = 2;
            label3.Text = "ملاحظات";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(149, 51);
            label2.Name = "label2";
            label2.Size = new Size(67, 15);
            label2.TabIndex = 1;
            label2.Text = "نوع السيارة :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(464, 52);
            label1.Name = "label1";
            label1.Size = new Size(61, 15);
            label1.TabIndex = 0;
            label1.Text = "رقم السيارة";
            // 
            // dgCars
            // 
            dgCars.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgCars.Dock = DockStyle.Top;
            dgCars.Location = new Point(3, 176);
            dgCars.MultiSelect = false;
            dgCars.Name = "dgCars";
            dgCars.ReadOnly = true;
            dgCars.RowHeadersVisible = false;
            dgCars.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgCars.Size = new Size(542, 211);
            dgCars.TabIndex = 1;
            dgCars.DoubleClick += new EventHandler(Select_Car);
            // 
            // tbDrivers
            // 
            tbDrivers.Controls.Add(tableLayoutPanel3);
            tbDrivers.Location = new Point(4, 24);
            tbDrivers.Name = "tbDrivers";
            tbDrivers.Padding = new Padding(3);
            tbDrivers.Size = new Size(554, 396);
            tbDrivers.TabIndex = 1;
            tbDrivers.Text = "السائقين";
            tbDrivers.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(pnlDriverInputs, 0, 0);
            tableLayoutPanel3.Controls.Add(dgDrivers, 0, 1);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(3, 3);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 173F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new Size(548, 390);
            tableLayoutPanel3.TabIndex = 1;
            // 
            // pnlDriverInputs
            // 
            pnlDriverInputs.Controls.Add(txtDriverNote);
            pnlDriverInputs.Controls.Add(txtPhone);
            pnlDriverInputs.Controls.Add(txtDriverName);
            pnlDriverInputs.Controls.Add(label4);
            pnlDriverInputs.Controls.Add(label5);
            pnlDriverInputs.Controls.Add(label6);
            pnlDriverInputs.Dock = DockStyle.Top;
            pnlDriverInputs.Location = new Point(3, 3);
            pnlDriverInputs.Name = "pnlDriverInputs";
            pnlDriverInputs.Size = new Size(542, 166);
            pnlDriverInputs.TabIndex = 0;
            // 
            // txtDriverNote
            // 
            txtDriverNote.Location = new Point(177, 82);
            txtDriverNote.Name = "txtDriverNote";
            txtDriverNote.Size = new Size(279, 23);
            txtDriverNote.TabIndex = 5;
            // 
            // txtPhone
            // 
            txtPhone.Location = new Point(25, 47);
            txtPhone.Name = "txtPhone";
            txtPhone.Size = new Size(116, 23);
            txtPhone.TabIndex = 4;
            // 
            // txtDriverName
            // 
            txtDriverName.Location = new Point(340, 47);
            txtDriverName.Name = "txtDriverName";
            txtDriverName.Size = new Size(116, 23);
            txtDriverName.TabIndex = 3;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(464, 87);
            label4.Name = "label4";
            label4.Size = new Size(58, 15);
            label4.TabIndex = 2;
            label4.Text = "ملاحظات :";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(149, 51);
            label5.Name = "label5";
            label5.Size = new Size(44, 15);
            label5.TabIndex = 1;
            label5.Text = "الجوال :";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(464, 52);
            label6.Name = "label6";
            label6.Size = new Size(69, 15);
            label6.TabIndex = 0;
            label6.Text = "اسم السائق :";
            // 
            // dgDrivers
            // 
            dgDrivers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDrivers.Dock = DockStyle.Top;
            dgDrivers.Location = new Point(3, 176);
            dgDrivers.MultiSelect = false;
            dgDrivers.Name = "dgDrivers";
            dgDrivers.ReadOnly = true;
            dgDrivers.RowHeadersVisible = false;
            dgDrivers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgDrivers.Size = new Size(542, 211);
            dgDrivers.TabIndex = 1;
            dgDrivers.DoubleClick += new EventHandler(Select_Driver);
            // 
            // pnlControls
            // 
            pnlControls.BackColor = Color.FromArgb(226, 222, 209);
            pnlControls.Controls.Add(btnNew);
            pnlControls.Controls.Add(btnSave);
            pnlControls.Controls.Add(btnEdit);
            pnlControls.Controls.Add(btnDelete);
            pnlControls.Controls.Add(btnExit);
            pnlControls.Location = new Point(68, 432);
            pnlControls.Margin = new Padding(3, 2, 3, 2);
            pnlControls.Name = "pnlControls";
            pnlControls.Size = new Size(497, 42);
            pnlControls.TabIndex = 85;
            // 
            // btnNew
            // 
            btnNew.BackColor = Color.FromArgb(116, 116, 112);
            btnNew.Font = new Font("Segoe UI", 9F);
            btnNew.ForeColor = Color.Maroon;
            btnNew.Image = ZalveRix.Properties.Resources.new16;
            btnNew.ImageAlign = ContentAlignment.MiddleRight;
            btnNew.Location = new Point(403, 2);
            btnNew.Margin = new Padding(3, 2, 3, 2);
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(91, 32);
            btnNew.TabIndex = 14;
            btnNew.TabStop = false;
            btnNew.Tag = "New";
            btnNew.Text = "جديد F1";
            btnNew.TextAlign = ContentAlignment.MiddleLeft;
            btnNew.UseVisualStyleBackColor = false;
            btnNew.Click += new EventHandler(Do_Operations);
            // 
            // btnSave
            // 
            btnSave.BackColor = Color.FromArgb(116, 116, 112);
            btnSave.Font = new Font("Segoe UI", 9F);
            btnSave.ForeColor = Color.Maroon;
            btnSave.Image = ZalveRix.Properties.Resources.Save16;
            btnSave.ImageAlign = ContentAlignment.MiddleRight;
            btnSave.Location = new Point(306, 2);
            btnSave.Margin = new Padding(3, 2, 3, 2);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(91, 32);
            btnSave.TabIndex = 13;
            btnSave.TabStop = false;
            btnSave.Tag = "Save";
            btnSave.Text = "حفظ F2";
            btnSave.TextAlign = ContentAlignment.MiddleLeft;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += new EventHandler(Do_Operations);
            // 
            // btnEdit
            // 
            btnEdit.BackColor = Color.FromArgb(116, 116, 112);
            btnEdit.Font = new Font("Segoe UI", 9F);
            btnEdit.ForeColor = Color.Maroon;
            btnEdit.Image = ZalveRix.Properties.Resources.Save16;
            btnEdit.ImageAlign = ContentAlignment.MiddleRight;
            btnEdit.Location = new Point(209, 2);
            btnEdit.Margin = new Padding(3, 2, 3, 2);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(91, 32);
            btnEdit.TabIndex = 19;
            btnEdit.TabStop = false;
            btnEdit.Tag = "Edit";
            btnEdit.Text = "تعديل F3";
            btnEdit.TextAlign = ContentAlignment.MiddleLeft;
            btnEdit.UseVisualStyleBackColor = false;
            btnEdit.Click += new EventHandler(Do_Operations);
            // 
            // btnDelete
            // 
            btnDelete.BackColor = Color.FromArgb(116, 116, 112);
            btnDelete.Font = new Font("Segoe UI", 9F);
            btnDelete.ForeColor = Color.Maroon;
            btnDelete.Image = ZalveRix.Properties.Resources.delete16;
            btnDelete.ImageAlign = ContentAlignment.MiddleRight;
            btnDelete.Location = new Point(112, 2);
            btnDelete.Margin = new Padding(3, 2, 3, 2);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(91, 32);
            btnDelete.TabIndex = 18;
            btnDelete.TabStop = false;
            btnDelete.Tag = "Delete";
            btnDelete.Text = "حذف F11";
            btnDelete.TextAlign = ContentAlignment.MiddleLeft;
            btnDelete.UseVisualStyleBackColor = false;
            btnDelete.Click += new EventHandler(Do_Operations);
            // 
            // btnExit
            // 
            btnExit.BackColor = Color.FromArgb(116, 116, 112);
            btnExit.Font = new Font("Segoe UI", 9F);
            btnExit.ForeColor = Color.Maroon;
            btnExit.Image = ZalveRix.Properties.Resources.Exit16;
            btnExit.ImageAlign = ContentAlignment.MiddleRight;
            btnExit.Location = new Point(8, 2);
            btnExit.Margin = new Padding(3, 2, 3, 2);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(98, 32);
            btnExit.TabIndex = 16;
            btnExit.TabStop = false;
            btnExit.Tag = "Exit";
            btnExit.Text = "خروج Esc";
            btnExit.TextAlign = ContentAlignment.MiddleLeft;
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += new EventHandler(Do_Operations);
            // 
            // frmCarDriverMng
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(568, 522);
            Controls.Add(tableLayoutPanel1);
            Margin = new Padding(3, 5, 3, 5);
            MinimumSize = new Size(571, 522);
            Name = "frmCarDriverMng";
            Text = "إدارة السيارات والسائقين";
            Load += new EventHandler(frmCarDriverMng_Load);
            Controls.SetChildIndex(tableLayoutPanel1, 0);
            tableLayoutPanel1.ResumeLayout(false);
            mntb.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            pnlCarInput.ResumeLayout(false);
            pnlCarInput.PerformLayout();
            ((ISupportInitialize)dgCars).EndInit();
            tbDrivers.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            pnlDriverInputs.ResumeLayout(false);
            pnlDriverInputs.PerformLayout();
            ((ISupportInitialize)dgDrivers).EndInit();
            pnlControls.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
