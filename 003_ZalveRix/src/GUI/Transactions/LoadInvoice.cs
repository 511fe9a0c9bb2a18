/*
 * Lets the user load a stored invoice by number and year, tick some of its lines, and hand those
 * lines back to the caller with related data. GLoadInvoice reads the header and details through
 * the DAL classes, binds the details to dgDT and fills the public properties. The "X" checkbox
 * column holds the selection and is kept in step by ckAll, Find_Item and Count_Selected. Select
 * then gathers the ticked lines into SelectedItems and derives Disc from them before closing.
 * MOVMNT decides which movement type is looked up; the constructor and the cash/credit radio
 * buttons set it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalveRix.GUI.Transactions
{
    public partial class LoadInvoice : frmParent
    { 
        /// <summary>
        /// Lines of the loaded invoice, bound directly to dgDT, so a grid row index is also an
        /// index into this list.
        /// </summary>
        List<Entity.TransactionDT> InvDT;
        private DAL.TransactionsHD hdDAL = new DAL.TransactionsHD();
        private DAL.TransactionsDT dtDAL = new DAL.TransactionsDT();
        public List<Entity.TransactionDT> SourceDT;
        public List<Entity.TransactionDT> SelectedItems { get; set; }
        public List<Entity.TransactionsReturns> RetInv;
        public Entity.Accounting.cAccounts InvAcc { get; set; }
        public Entity.Customer Cust { get; set; }
        // MOVEMNT TYPE 
        int MOVMNT = 3;
        /// <summary>
        /// Movement type passed to the constructor, kept so ChangeMovmnt knows which pair of
        /// movements to switch between.
        /// </summary>
        int RMOVMNT = 0;
        /// <summary>
        /// Default until a load copies the header's InvType.
        /// </summary>
        public char INVTYPE { get; set; } = 'S';
        public decimal Disc { get; set; }
        
        /// <summary>
        /// Maps the requested movement to the one whose invoices are loaded: 2 gives 1, 4 gives 3,
        /// 20 gives 7 and 27 gives 26. Any other value leaves MOVMNT at 3.
        /// </summary>
        public LoadInvoice(int MOVMNT)
        {
            InitializeComponent();
            RMOVMNT = MOVMNT;
            switch (MOVMNT)
            {
                case 2:
                    this.MOVMNT = 1;
                    break;
                case 4:
                    this.MOVMNT = 3;
                    break;
                case 20:
                    this.MOVMNT = 7;
                    break;
                case 27:
                    this.MOVMNT = 26;
                    break;
            }

        }

        private void GLoadInvoice()
        {
            DAL.Accounting.Accounts aL = new DAL.Accounting.Accounts();
            int Sales_ID = 0;
            int YEAR = 0;
            // A non-numeric or empty entry leaves 0, so nothing is loaded and only focus returns
            // to txtInvoce.
            int.TryParse(txtInvoce.Text, out Sales_ID);
            int.TryParse(cmbYear.Text, out YEAR);
            if (Sales_ID > 0)
            {
                Entity.TransactionsHD S_HD= hdDAL.getHD(YEAR, MOVMNT, 1, Sales_ID);
                // Nothing below runs unless a header with a positive Transaction_ID is found for
                // this year, movement and number.
                if (S_HD?.Transaction_ID > 0)
                {
                    InvDT = dtDAL.getTransactionDetails(MOVMNT, Sales_ID, YEAR);
                    // Builds new objects with a subset of fields, so the caller can change
                    // SourceDT without touching the rows shown in the grid. Fields not listed keep
                    // their defaults.
                    SourceDT = InvDT.Select(x => new Entity.TransactionDT()
                    {
                        Item_ID = x.Item_ID,
                        Item_Code = x.Item_Code,
                        ItemDescription = x.ItemDescription,
                        ItemDescription_En = x.ItemDescription_En,
                        Item_qty = x.Item_qty,
                        Unit_Qty = x.Unit_Qty,
                        Item_Price = x.Item_Price,
                        VATAMT = x.VATAMT,
                        VAT = x.VAT,
                        Item_Discount = x.Item_Discount,
                        Item_Total = x.Item_Total,
                        Transaction_ID = x.Transaction_ID
                    }).ToList();
                    RetInv = new DAL.TransactionsReturns().getItemBySalesID(S_HD.Transaction_ID);

                    // The account side follows the operation: 3 and 7 take the credit account, 1
                    // and 26 the debit account. Any other operation leaves InvAcc as it was.
                    if (S_HD.Operation_ID == 3 || S_HD.Operation_ID == 7) InvAcc = aL.getAccount(S_HD.Cr_Account_ID);
                    else if (S_HD.Operation_ID == 1 || S_HD.Operation_ID == 26) InvAcc = aL.getAccount(S_HD.Dt_Account_ID);

                    if (S_HD.Customer_ID != 0)
                    {
                        DAL.cCuostomer Ldal = new DAL.cCuostomer();
                        Cust = Ldal.Find(new Entity.Customer { Customer_ID = S_HD.Customer_ID });
                    }
                    else Cust = null;


                    this.INVTYPE = S_HD.InvType;
                    dgDT.DataSource = InvDT;


                    // The unbound checkbox column is added only on the first load, so later loads
                    // reuse it instead of adding a second "X".
                    if(dgDT.Columns["X"]==null)
                    {
                        DataGridViewCheckBoxColumn Cl = new DataGridViewCheckBoxColumn();
                        Cl.Name = "X";
                        Cl.HeaderText = "X";
                        Cl.Width = 50;
                        Cl.ReadOnly = false;
                        Cl.FillWeight = 10;
                        dgDT.Columns.Add(Cl);
                    }

                    if (InvDT != null && InvDT.Count > 0)
                    {
                        pnl.Visible = true;
                        txtItemCode.Focus();
                        txtItemCode.SelectAll();
                    }

                    
                    // Runs after binding because the columns it hides and labels are created by
                    // the binding.
                    Format_DG();
                }
            }
            txtInvoce.Select();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            GLoadInvoice();
        }

        private void Find_Item()
        {
            if (txtItemCode.Text.Trim()!="")
            {
               // Takes the first line with this code. Its index in InvDT is the grid row because
               // the grid is bound to InvDT, and setting the cell raises CellValueChanged, which
               // updates the count.
               Entity.TransactionDT DTRow = InvDT.Find(x => x.Item_Code == txtItemCode.Text.Trim());
                if(DTRow!=null)dgDT["X",InvDT.IndexOf( DTRow)].Value = true;
                else MessageBox.Show("الرجاء التأكد من الصنف");
                txtItemCode.SelectAll();
            }
        }

        private void Format_DG()
        {
            if (dgDT.DataSource != null && dgDT.Rows.Count > 0)
            {
                dgDT.Columns["INVLN"].Visible = false;
                dgDT.Columns["ItemDescription_En"].Visible = false;
                dgDT.Columns["En_UnitName"].Visible = false;
                dgDT.Columns["Unit_Qty"].Visible = false;
                dgDT.Columns["Item_Note"].Visible = false;
                dgDT.Columns["Expired"].Visible = false;
                dgDT.Columns["WH_DESC"].Visible = false;
                dgDT.Columns["Item_Code"].HeaderText = "الكود";
                dgDT.Columns["Item_Code"].Width = 100;
                dgDT.Columns["ItemDescription"].HeaderText = "الوصف";
                dgDT.Columns["ItemDescription"].Width = 200;
                dgDT.Columns["UnitName"].HeaderText = "الوحدة";
                dgDT.Columns["UnitName"].Width = 65;
                dgDT.Columns["Item_qty"].HeaderText = "الكميه";
                dgDT.Columns["Item_qty"].Width = 65;
                dgDT.Columns["Item_Price"].HeaderText = "السعر";
                dgDT.Columns["Item_Price"].Width = 85;
                dgDT.Columns["VATAMT"].HeaderText = "الضريبة";
                dgDT.Columns["VATAMT"].Width = 85;
                dgDT.Columns["Item_Total"].HeaderText = "الإجمالي";
                dgDT.Columns["Item_Total"].Width = 85;
            }
        }

        private void txtInvoce_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) GLoadInvoice();
        }

        /// <summary>
        /// Sets every row to the box's state, so unticking it clears all rows too.
        /// </summary>
        private void ckAll_CheckedChanged(object sender,EventArgs e)
        {
            foreach (DataGridViewRow row in dgDT.Rows)
                row.Cells["X"].Value =ckAll.Checked;
        }

        /// <summary>
        /// Rows are matched back to InvDT by INVLN rather than by position. With nothing ticked,
        /// SelectedItems is empty and the form stays open.
        /// </summary>
        private void Select()
        {
            SelectedItems = new List<Entity.TransactionDT>();
            foreach(DataGridViewRow row in dgDT.Rows)
            {
                bool isSelected = false;

                if (row.Cells["X"].Value != null)
                    bool.TryParse(row.Cells["X"].Value.ToString(), out isSelected);

                if (isSelected)
                {
                   SelectedItems.Add( InvDT.Find(x => x.INVLN == int.Parse(row.Cells["INVLN"].Value.ToString())));
                }
            }
            Calcolate_Disc();
            if(SelectedItems.Count>0)Close();
        }

        /// <summary>
        /// Example: a line of 2 at 50 with discount 5 and a line of 1 at 100 with no discount give
        /// DiscAmt 10 and InvAmt 200. Disc is then 10 when DISCTYPE is '=' and 5 (percent)
        /// otherwise; a zero InvAmt gives 0.
        /// </summary>
        private void Calcolate_Disc()
        {
            decimal DiscAmt = 0;
            decimal InvAmt = 0;
            foreach(Entity.TransactionDT r in SelectedItems)
            {
                DiscAmt += r.Item_Discount * r.Item_qty;
                InvAmt += r.Item_qty * r.Item_Price ;
            }

            if (DBL.AppSetting.DISCTYPE == '=') Disc = DiscAmt;
            else Disc = InvAmt != 0 ? ( DiscAmt/InvAmt) * 100 : 0;
        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            Select();
        }

        /// <summary>
        /// Clears the loaded data so it is not handed back; SelectedItems keeps whatever it held.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            SourceDT = null;
            RetInv = null;
            Close();
        }

        /// <summary>
        /// The radio buttons remap the movement for the next load. For 4 or 20, cash means 3 and
        /// credit 7; for 2 or 27, cash means 26 and credit 1; other values leave MOVMNT unchanged.
        /// </summary>
        private void ChangeMovmnt(object sender, EventArgs e)
        {
            if (RMOVMNT == 4 || RMOVMNT == 20)
            {
                if (rdCash.Checked) MOVMNT = 3;
                else if (rdCredit.Checked) MOVMNT = 7;
            }
            else if (RMOVMNT == 2 || RMOVMNT == 27)
            {
               if (rdCash.Checked) MOVMNT = 26;
                else if (rdCredit.Checked) MOVMNT = 1;
            }


        }

        private void button1_Click(object sender, EventArgs e)
        {
            Find_Item();
        }

        /// <summary>
        /// Counts rows whose "X" value reads true and shows the count in lblCount.
        /// </summary>
        private void Count_Selected()
        {
            int T = 0 ;
            foreach(DataGridViewRow r in dgDT.Rows)
            {
                object obj = r.Cells["X"].Value;
                if (obj != null)
                    if (bool.Parse(obj.ToString())) T++;
                    
            }
            lblCount.Text = T.ToString();
        }

        private void dgDT_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only changes to the checkbox column refresh the count.
            if(dgDT.Columns[e.ColumnIndex].Name=="X")
            Count_Selected();
        }

        private void txtItemCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Find_Item();
        }

        private void LoadInvoice_Load(object sender, EventArgs e)
        {
            DAL.cYear yDAL=new DAL.cYear();
            // Lists all years and preselects the current user's year.
            cmbYear.DataSource = yDAL.lstAllYears();
            cmbYear.DisplayMember = "year";
            cmbYear.Text = cUserCookie.Year.ToString();
        }

        /// <summary>
        /// Discarding every typed character means the year can be chosen only from the list.
        /// </summary>
        private void cmbYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }
}
