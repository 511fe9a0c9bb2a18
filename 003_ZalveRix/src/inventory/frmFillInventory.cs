/*
 * Records counted quantities against a stock-count record for the selected warehouse and posts the
 * differences as a transaction. Choosing a warehouse finds its latest record number, and loading
 * that record fills stbegList with its lines and enables the two source buttons. Counted items go
 * into InvList, either from a file chosen by the user or from manual count sheets for the record's
 * date. The start button then runs a background worker that adds any missing lines and writes each
 * line's summed quantity. Posting reloads the lines and saves one header plus one detail per
 * changed line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZalveRix.inventory
{
    public partial class frmFillInventory : frmParent
    {
        #region Properties 
        /// <summary>
        /// INVNO and ISSDAT hold the loaded record's number and issue date; the cancel and post
        /// handlers reuse them, so a record should be loaded first.
        /// </summary>
        int INVNO = 0; int ISSDAT = 0;
        DAL.STBEG.STBEG dal = new DAL.STBEG.STBEG();
        DataTable dtAllItems;
        List<Entity.STBEG.STBEG> stbegList; 
        List<Entity.item> InvList;
        List<Entity.wherehouses> whLst;
        /// <summary>
        /// 'M' (manual sheets) or 'F' (file), set from the Tag of the clicked source button; only
        /// 'F' makes the start handler look up item IDs first.
        /// </summary>
        char OperationType = 'M';
        DBL.Tools.cTools ToolObj = new DBL.Tools.cTools();
        DAL.wherehouses whDAL = new DAL.wherehouses();

        int Selected_Whererhouse = 0;
        #endregion
        public frmFillInventory()
        {
            InitializeComponent();         
            // Binding the warehouse list here, before Load runs, gives the combo a SelectedValue
            // for UpdateInvInfo to parse.
            ListWH();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Import_Invoice();
        }
        private void Import_Invoice()
        {
            DataTable dt;
            using (ZalveRix.Transactions.frmSelectFile x = new ZalveRix.Transactions.frmSelectFile())
            {
                x.ShowDialog();
                // Whatever path the dialog leaves in FilePath is read, even if the user closes it
                // without choosing a file.
                dt = ToolObj.ReadFile(x.FilePath);
            }
            InvList = new List<Entity.item>();
            // Columns are taken by position: 0 item code, 1 quantity, 2 price, 3 expiry flag; a
            // value that fails to parse stays 0.
            foreach (DataRow s in dt.Rows)
            {
                decimal iQty, iPrice;
                int expired = 0;
                decimal.TryParse(s[1].ToString(), out iQty);
                decimal.TryParse(s[2].ToString(), out iPrice);
                int.TryParse(s[3].ToString(), out expired);
                InvList.Add(new Entity.item 
                {   ItemCode=s[0].ToString(),
                    ITMQTY=iQty ,Expired=expired, ItemPrice =iPrice });
            }
            // The start button appears only if the file gave at least one row.
            if (InvList.Count > 0) btnStart.Visible = true;
        }
        

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void ListWH()
        {
            whLst = whDAL.getList(); ;
            cmbWherehouse.DataSource = whLst;
            cmbWherehouse.DisplayMember = "wh_desc";
            cmbWherehouse.ValueMember = "wh_no";
        }

        private void frmFillInventory_Load(object sender, EventArgs e)
        {
            UpdateInvInfo();


        }
        void UpdateInvInfo()
        {
            // Runs on Load and on every change of warehouse text, so the record number always
            // follows the current warehouse.
            int.TryParse( cmbWherehouse.SelectedValue.ToString(),out Selected_Whererhouse);
            INVNO = dal.getMax(cUserCookie.Year, Selected_Whererhouse);
            // A result of 0 or less means no record exists yet for this year and warehouse, so
            // there is nothing to load.
            if (INVNO > 0)
            {
                btnLoadInv.Visible = true;
                txtINVNO.Text = INVNO.ToString();
            }
            else btnLoadInv.Visible = false;

            gbManule.Visible = true;

        }

        private void btnLoadInv_Click(object sender, EventArgs e)
        {
            int.TryParse(cmbWherehouse.SelectedValue.ToString(), out Selected_Whererhouse);
            stbegList = dal.Load(cUserCookie.Year, INVNO, Selected_Whererhouse);
            if (stbegList != null && stbegList.Count > 0)
            {
                ISSDAT = stbegList[0].ISSDAT;
                // An eight-digit value such as 12345678 is shown as 1234/56/78.
                lblDate.Text = ISSDAT.ToString("####/##/##");
                lblWhouseDesc.Text = whLst.Find(x => x.wh_no == stbegList[0].WH_NO).wh_desc;
        // The progress bar's maximum is the number of record lines, matching the counter used in
        // bgw_DoWork.
        progressBar1.Maximum = stbegList.Count;
                DBL.User_Message.Show("تمت عملية التحميل بنجاح");
                btnCancelFilling.Visible = true;
                flowLayoutPanel1.Enabled = true;
                btnManual.Enabled = true;
                btnFromFile.Enabled = true;
            }
            else DBL.User_Message.Show("لم تتم العملية",type:DBL.ToastV2.ToastType.warning );
        }

        #region filling Inventory  

        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (bgw.IsBusy) return;
            // File rows carry only codes, so IDs and unit sizes must be looked up before the
            // worker matches by ID; manual rows already have them.
            if (OperationType == 'F') Fill_Items_ID();
            bgw.RunWorkerAsync();
        }
        void Fill_Items_ID()
        {
            DAL.Item idal = new DAL.Item();
            dtAllItems = idal.getAllITM();
            foreach (var c in InvList)
            {
                // Single quotes in the code are doubled so the value stays one literal in the
                // DataTable filter; a row is matched on both code and expiry flag.
                DataRow[] drs = dtAllItems.Select(string.Format("ItemCode = '{0}' and Expired = '{1}'", c.ItemCode.Trim().Replace("'", "''"), c.Expired));
                // Items with no match keep their default ID and unit size.
                if (drs != null && drs.Length > 0)
                {
                    c.ID = int.Parse(drs[0]["ID"].ToString());
                    c.QtyinUnite = decimal.Parse( drs[0]["QtyinUnite"].ToString());
                }
            }            
        }

        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {            
            // Missing lines are added before the loop so that every counted item has a record line
            // to receive its quantity.
            Check_Item();
            Counter = 1;
            using (List<Entity.STBEG.STBEG>.Enumerator enumerator = stbegList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Entity.STBEG.STBEG s = enumerator.Current;

                    // All counted rows for the same item and expiry flag are summed in base units,
                    // e.g. rows 3×12 and 2×1 give 38.
                    List<Entity.item> itmsFilter = InvList.FindAll(o => o.ID == s.ITMID && o.Expired==s.Expired).ToList(); 
                                              
                    decimal qty;
                    qty= 0;
                    foreach (Entity.item item in itmsFilter)
                        qty = qty + (item.QtyinUnite * item.ITMQTY );
                      
                    s.INVQTY = qty;
                    // Lines with a total of 0 are not written.
                    if(s.INVQTY!=0) dal.InsertInvQty(s);
                     // Counter starts at 1 and is reported only while below Maximum; with 5 lines,
                     // values 1 to 4 are reported.
                     if (Counter < progressBar1.Maximum) bgw.ReportProgress(Counter++);
                }
            }            
        }
        void Check_Item()
        {
            DAL.STBEG.STBEG instglDAL = new DAL.STBEG.STBEG();            
            foreach (Entity.item item in InvList)
            {
                // An item gets a new line only if it has a known ID and no line with the same ID
                // and expiry flag.
                if (item.ID != 0 && stbegList.FindAll(w => w.ITMID == item.ID && w.Expired==item.Expired).ToList().Count == 0)
                {
                    Entity.STBEG.STBEG stendingItm = new Entity.STBEG.STBEG();
                    stendingItm.INVLN = stbegList.Max(y => y.INVLN) + 1;
                    stendingItm.INVNO = stbegList[0].INVNO;
                    stendingItm.ISSYEAR = stbegList[0].ISSYEAR;
                    stendingItm.ISSDAT = stbegList[0].ISSDAT;
                    stendingItm.MOVMNT = 0;
                    stendingItm.ITMID = item.ID;
                    stendingItm.CURQTY = 0;
                    stendingItm.QTYCNT = item.QtyinUnite;
                    stendingItm.ITMCST = item.ItemLastCost;
                    stendingItm.WH_NO = stbegList[0].WH_NO;
                    stendingItm.Expired = item.Expired;
                    // The saved line keeps the ID returned by PSave and is then added so
                    // bgw_DoWork visits it.
                    stendingItm.ID = instglDAL.PSave(stendingItm);
                    stbegList.Add(stendingItm); 
                }
            }
        }

        private void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar1.Value = e.ProgressPercentage;
        }
        int Counter = 0;
        #endregion

        private void LoadManulInventory()
        {
            DataTable dtIinvMaster = dal.getManualInventory(ISSDAT, Selected_Whererhouse);
            if (dtIinvMaster != null && dtIinvMaster.Rows.Count > 0)
            {
                InvList = new List<Entity.item>();
                txtInvDate.Text = ISSDAT.ToString("####/##/##");
                btnStart.Visible = true;
                lblNote.Text = string.Format("تم تحميل عدد {0}", dtIinvMaster.Rows.Count);
            }
            if (dtIinvMaster == null) return;
            foreach (DataRow r in dtIinvMaster.Rows)
            {
                Entity.item i = new Entity.item();
                // Unlike TryParse, these Parse calls throw if a column is empty or not numeric.
                i.ID = int.Parse(r["Item_ID"].ToString());
                i.ItemCode = r["Item_Code"].ToString();
                i.ITMQTY= decimal.Parse( r["Item_Qty"].ToString());;
                i.QtyinUnite = decimal.Parse(r["Unit_Qty"].ToString());;
                int expired = 0;
                int.TryParse(r["Expired"].ToString(), out expired);
                i.Expired = expired; 
                InvList.Add(i);
            }
        }

        private void btnLoadManualInventory_Click(object sender, EventArgs e)
        {
            LoadManulInventory();
        }

        private void btnManual_Click_1(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // Both source buttons share this handler; the Tag decides which group box is shown.
            OperationType = char.Parse(btn.Tag.ToString());
            switch (OperationType)
            {
                case 'F':
                    gbManule.Visible = false;
                    gbFromFile.Visible = true;
                    break;
                case 'M':
                    gbManule.Visible = true;
                    gbFromFile.Visible = false;
                    break;
                default:
                    break;
            }
        }

        private void btnCancelFilling_Click(object sender, EventArgs e)
        {
            // After the user confirms, the filling is cancelled, the earlier posting is removed
            // and the record is marked not posted; the success message depends only on the cancel
            // count.
            if (TooObj.Ask_Dialog("سوف تقوم بإلغاء الترصيد على المحضر الحالي"))
            {
                int res = dal.CancelFiling(cUserCookie.Year, INVNO, Selected_Whererhouse);
                dal.UnPost(cUserCookie.Year, ISSDAT, Selected_Whererhouse);
                dal.changePost(cUserCookie.Year, INVNO, false, Selected_Whererhouse);
                if (res > 0) DBL.User_Message.Show("تمت عملية إلغاء الترصيد السابق");

            }
        }
        DBL.Tools.cTools TooObj = new DBL.Tools.cTools();

        private void btnNewInv_Click(object sender, EventArgs e)
        {
            int.TryParse(cmbWherehouse.SelectedValue.ToString(), out Selected_Whererhouse);
            // When CheckIsCreated returns false, no record is created and a warning is shown.
            if (!dal.CheckIsCreated(Selected_Whererhouse, cUserCookie.CurrDate))
            {
                DBL.User_Message.Show("لم تتم العملية", type: DBL.ToastV2.ToastType.warning);
                return;
            }
            // The new record takes a fresh number for the warehouse and the current date, then is
            // refreshed and loaded at once as if the load button were pressed.
            dal.Create(new Entity.STBEG.STBEG { INVNO = dal.getNew(Selected_Whererhouse), ISSYEAR = cUserCookie.Year, ISSDAT = cUserCookie.CurrDate }, 'L', Selected_Whererhouse);
            UpdateInvInfo();
            btnLoadInv_Click(sender, e);
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            stbegList = dal.Load(cUserCookie.Year, INVNO, Selected_Whererhouse);
            // Posting needs at least one line with a nonzero counted quantity.
            if (!stbegList.Any(s => s.INVQTY != 0))
            {
                DBL.User_Message.Show("لم تتم العملية", type: DBL.ToastV2.ToastType.warning);
                return;
            }
            // Any earlier posting for this date and warehouse is removed first so the new header
            // does not add to it.
            dal.UnPost(cUserCookie.Year, ISSDAT, Selected_Whererhouse);
            int id = new DAL.TransactionsHD().Save(new Entity.TransactionsHD
            {
                Operation_ID = 99, Transaction_No = INVNO, Transaction_Dates = ISSDAT, issyear = cUserCookie.Year, Book_ID = 1, Br_ID = cUserCookie.BR_ID,
                Tr_Note = Selected_Whererhouse.ToString(), IsPosted = true, Tim = DateTime.Now.ToString("HH:mm"), DISCTYPE = '=', MCNO = "1"
            });
            int ln = 1;
            // Only lines whose count differs from the current quantity produce details; the
            // quantity is the difference, e.g. counted 10 against 12 gives -2, and line numbers
            // run from 1.
            foreach (Entity.STBEG.STBEG s in stbegList.Where(s => s.INVQTY != 0 && s.INVQTY != s.CURQTY))
                new DAL.TransactionsDT().Save(new Entity.TransactionDT
                {
                    Transaction_ID = id, Operation_ID = 99, INVNO = INVNO, INVLN = ln++, Item_ID = s.ITMID, Item_Code = s.ITMCODE, ItemDescription = "",
                    Unit_Qty = 1, Item_qty = s.INVQTY - s.CURQTY, Item_Price = s.ITMCST, ISSYEAR = cUserCookie.Year, ISSDAT = ISSDAT, UnitName = "",
                    WH_NO = Selected_Whererhouse, Expired = s.Expired
                });
            // The record is marked posted only after the header and all details are saved.
            dal.changePost(cUserCookie.Year, INVNO, true, Selected_Whererhouse);
            DBL.User_Message.Show("تم اعتماد المحضر");
        }
        private void cmbWherehouse_TextChanged(object sender, EventArgs e)
        {
            UpdateInvInfo();
        }
    }
}
