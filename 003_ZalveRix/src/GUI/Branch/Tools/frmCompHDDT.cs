/*
 * Checks one branch's invoices for one date by recomputing each invoice total from its lines and
 * listing those that differ from the stored header amount. Load prepares the database settings and
 * fills the branch list. The start button runs bkg, whose DoWork reads the date, the branch at
 * BINX and the cloud checkbox, then fetches headers and lines either locally or from the remote
 * source. Mismatches accumulate in diffList, made afresh each run, progress is reported per invoice, and
 * RunWorkerCompleted binds diffList to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalveRix.Properties;
using Entity.BranchDB;
using DBL;
using Entity.Reports;
using ZalveRix.CustomControl;

namespace ZalveRix.GUI.Branch.Tools
{
    public class frmCompHDDT : ZalveRix.frmParent
    {
        /// <summary>
        /// Bound to cmbBranches, so an index in the combo is also an index into this list.
        /// </summary>
        List<Entity.Branch> BrList;
        private Button btnExit;
        private Button btnShowDetails;
        private Label label2;
        private DateControl dtFrom;
        private Panel pnlBranches;
        private ComboBox cmbBranches;
        private Label label1;
        private DataGridView dgResult;
        private CheckBox ckCloudCheck;
        private System.ComponentModel.BackgroundWorker bkg;
        private ProgressBar progressBar1;
        private List<DiffObj> diffList=new List<DiffObj>();
        /// <summary>
        /// Index of the chosen branch in BrList; it stays 0, the first branch, until the selection
        /// changes.
        /// </summary>
        private int BINX=0;
        private System.ComponentModel.IContainer components = null;

        public frmCompHDDT()
        {
            InitializeComponent();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnShowDetails_Click(object sender, EventArgs e)
        {
            Start();
                       
        }
        private void frmCompHDDT_Load(object sender, EventArgs e)
        {
            // Runs before anything else on load, so the remote connection is set before a check
            // can start and the application exits if no database settings are found.
            DataBaseSettings();
            dtFrom.CalenderType = cUserCookie.DatType;
            dtFrom.ChangeBackground(this.BackColor);
            dtFrom.CurrentDate();
            Fill_Branches();
        }
        private void Fill_Branches()
        {
            DAL.Branche oBranch = new DAL.Branche();           
            BrList = oBranch.list();
                        
            cmbBranches.DataSource = BrList;
            cmbBranches.DisplayMember = "BR_NAME";
        }
        private void Start()
        {
            // A second click while a check is still running is ignored, because the worker is
            // still busy.
            if (bkg.IsBusy)
                return;
            bkg.RunWorkerAsync();
        }
        private void bkg_DoWork(object sender, DoWorkEventArgs e)
        { 
        
            diffList = new List<DiffObj>();
            DAL.TransactionsDT dalTrDT = new DAL.TransactionsDT();
            Entity.TransactionsHD TrHD = new Entity.TransactionsHD();
            // The header object only carries the filter for the query: the date as an integer and
            // the branch ID.
            TrHD.Transaction_Dates = dtFrom.getDateAsInt();
            TrHD.Br_ID = BrList[BINX].BR_ID;
                       

            var invList = new List<Entity.TransactionsHD>();


            int i = 0;
            List<Entity.TransactionsHD> TransactionHeaders;
            if (!ckCloudCheck.Checked)            
                TransactionHeaders = new DAL.TransactionsHD().getBranchInvoicesByDate(TrHD);
            else
                TransactionHeaders = new DAL.TransactionsHD().getRemoteBranchInvoicesByDate(TrHD);

            int total = TransactionHeaders.Count;
            foreach (Entity.TransactionsHD inv in TransactionHeaders)
            {
                List<Entity.TransactionDT> transactionDT;
                if (!ckCloudCheck.Checked)
                    transactionDT = dalTrDT.getByHeader(inv);
                else
                    transactionDT = dalTrDT.getRemoteByHeader(inv);

                decimal calc_Total;
                calc_Total = 0;
                foreach (Entity.TransactionDT item in transactionDT)
                {
                    calc_Total = calc_Total + (item.Item_qty * item.Item_Price);
                }
                // Exact decimal comparison with no tolerance, so any difference, however small, is
                // listed.
                if (calc_Total != inv.Transaction_Amount)
                {
                    var calcObj = new DiffObj();
                    calcObj.InvNo = inv.Transaction_No;
                    calcObj.HDTotal = inv.Transaction_Amount;
                    calcObj.DTTotal = calc_Total;

                    diffList.Add(calcObj);
                }
                i++;
                // i starts at 0 and is incremented before the division, so with 4 invoices the
                // reports are 25, 50, 75 and 100. With no invoices the loop body never runs, so a
                // total of 0 is never divided by.
                int perc = 100*i / total;
                bkg.ReportProgress(perc);
            }

        }

        private void bkg_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressBar rejects values above its Maximum, which defaults to 100, so any
            // report above 100 is capped here.
            progressBar1.Value = Math.Min(e.ProgressPercentage, 100);
                           
        }

        private void cmbBranches_SelectedValueChanged(object sender, EventArgs e)
        {
            BINX = cmbBranches.SelectedIndex;
        }

        private void bkg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            // Columns are looked up by the DiffObj property names, so renaming those properties
            // breaks these lines.
            dgResult.DataSource = diffList;
            dgResult.Columns["InvNo"].HeaderText = "الفاتورة";
            dgResult.Columns["InvNo"].Width = 100;
            dgResult.Columns["HDTotal"].HeaderText = "إجمالي 1";
            dgResult.Columns["HDTotal"].Width = 85;
            dgResult.Columns["DTTotal"].HeaderText = "إجمالي 2";
            dgResult.Columns["DTTotal"].Width = 85;

        }
        private void DataBaseSettings()
        {
          // AppNo and AppPath must be set before DataBaseSettings is called. A null db afterwards
          // means no database could be configured, and the application exits.
          DBCreator.DBL.Tools obj = new DBCreator.DBL.Tools();
            obj.AppNo = 1;
            obj.AppPath = Application.StartupPath;
            obj.DataBaseSettings();
            if (obj.db == null)
                Application.Exit();
            else
            {
                DBCreator.DBL.database newDB = new DBCreator.DBL.database();
                newDB.ConType = 'S';

                newDB.databaseName = "BranchSyncDb";
                newDB.serverName = System.Configuration.ConfigurationManager.AppSettings["RemoteDBServer"];
                newDB.username = System.Configuration.ConfigurationManager.AppSettings["RemoteDBUser"];
                newDB.password = System.Configuration.ConfigurationManager.AppSettings["RemoteDBPassword"];

                // Stored on DAL.cSingletone.RemoteDB during Load, before any check can run in
                // cloud mode.
                DAL.cSingletone.RemoteDB = newDB;
            }
           
        }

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
            this.btnExit = new Button();
            this.btnShowDetails = new Button();
            this.label2 = new Label();
            this.dtFrom = new DateControl();
            this.pnlBranches = new Panel();
            this.cmbBranches = new ComboBox();
            this.label1 = new Label();
            this.dgResult = new DataGridView();
            this.ckCloudCheck = new CheckBox();
            this.bkg = new System.ComponentModel.BackgroundWorker();
            this.progressBar1 = new ProgressBar();
            this.pnlBranches.SuspendLayout();
            ((ISupportInitialize)(this.dgResult)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.BackColor = Color.FromArgb(226, 222, 208);
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.ForeColor = Color.Maroon;
            this.btnExit.Image = Resources.Exit16;
            this.btnExit.ImageAlign = ContentAlignment.MiddleRight;
            this.btnExit.Location = new Point(578, 301);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(92, 29);
            this.btnExit.TabIndex = 18;
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlign = ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnShowDetails
            // 
            this.btnShowDetails.BackColor = Color.FromArgb(226, 222, 208);
            this.btnShowDetails.ForeColor = Color.DarkRed;
            this.btnShowDetails.Image = Resources.Search161;
            this.btnShowDetails.ImageAlign = ContentAlignment.MiddleRight;
            this.btnShowDetails.Location = new Point(324, 79);
            this.btnShowDetails.Name = "btnShowDetails";
            this.btnShowDetails.Size = new Size(107, 28);
            this.btnShowDetails.TabIndex = 17;
            this.btnShowDetails.Text = "بدء العمل";
            this.btnShowDetails.TextAlign = ContentAlignment.MiddleLeft;
            this.btnShowDetails.UseVisualStyleBackColor = false;
            this.btnShowDetails.Click += new EventHandler(this.btnShowDetails_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 36);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 17);
            this.label2.TabIndex = 20;
            this.label2.Text = "التاريخ :";
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = Color.FromArgb(224, 231, 255);
            this.dtFrom.CalenderType = '\0';
            this.dtFrom.Date = new DateTime(0L);
            this.dtFrom.Location = new Point(67, 29);
            this.dtFrom.Margin = new Padding(3, 4, 3, 4);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new Size(128, 32);
            this.dtFrom.TabIndex = 19;
            this.dtFrom.ValidateStatus = false;
            // 
            // pnlBranches
            // 
            this.pnlBranches.Controls.Add(this.cmbBranches);
            this.pnlBranches.Controls.Add(this.label1);
            this.pnlBranches.Location = new Point(67, 74);
            this.pnlBranches.Name = "pnlBranches";
            this.pnlBranches.Size = new Size(223, 35);
            this.pnlBranches.TabIndex = 21;
            // 
            // cmbBranches
            // 
            this.cmbBranches.BackColor = Color.FromArgb(226, 222, 208);
            this.cmbBranches.FormattingEnabled = true;
            this.cmbBranches.Location = new Point(18, 8);
            this.cmbBranches.Name = "cmbBranches";
            this.cmbBranches.Size = new Size(121, 24);
            this.cmbBranches.TabIndex = 0;
            this.cmbBranches.SelectedValueChanged += new EventHandler(this.cmbBranches_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(145, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(76, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "اسم الفرع :";
            // 
            // dgResult
            // 
            this.dgResult.BackgroundColor = Color.FromArgb(226, 222, 208);
            this.dgResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.Location = new Point(23, 133);
            this.dgResult.Name = "dgResult";
            this.dgResult.Size = new Size(647, 162);
            this.dgResult.TabIndex = 22;
            // 
            // ckCloudCheck
            // 
            this.ckCloudCheck.AutoSize = true;
            this.ckCloudCheck.Location = new Point(23, 304);
            this.ckCloudCheck.Name = "ckCloudCheck";
            this.ckCloudCheck.Size = new Size(111, 21);
            this.ckCloudCheck.TabIndex = 23;
            this.ckCloudCheck.Text = "فحص السحابة";
            this.ckCloudCheck.UseVisualStyleBackColor = true;
            // 
            // bkg
            // 
            this.bkg.WorkerReportsProgress = true;
            this.bkg.DoWork += new DoWorkEventHandler(this.bkg_DoWork);
            this.bkg.ProgressChanged += new ProgressChangedEventHandler(this.bkg_ProgressChanged);
            this.bkg.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bkg_RunWorkerCompleted);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(0, 347);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(691, 23);
            this.progressBar1.TabIndex = 24;
            // 
            // frmCompHDDT
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(691, 395);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.ckCloudCheck);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.pnlBranches);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtFrom);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnShowDetails);
            this.Margin = new Padding(3, 5, 3, 5);
            this.Name = "frmCompHDDT";
            this.Text = "التحقق من الفواتير المزامنة";
            this.Load += new EventHandler(this.frmCompHDDT_Load);
            this.Controls.SetChildIndex(this.btnShowDetails, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.dtFrom, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.pnlBranches, 0);
            this.Controls.SetChildIndex(this.dgResult, 0);
            this.Controls.SetChildIndex(this.ckCloudCheck, 0);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.pnlBranches.ResumeLayout(false);
            this.pnlBranches.PerformLayout();
            ((ISupportInitialize)(this.dgResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// One row of the result grid: the invoice number, the stored header total (HDTotal) and the
    /// total recomputed from its lines (DTTotal).
    /// </summary>
    public class DiffObj 
    {
        public int InvNo { get; set; }
        public decimal HDTotal { get; set; }
        public decimal DTTotal { get; set; }


    }
}
