/*
 * Lets a user choose a date and a status filter, then drill down from locations to the users and
 * update numbers at one location, and on to one paper's item rows. Load fills the date boxes and
 * calls FSearch, which binds lstLocation and resets the selection fields. Double-clicking a
 * location fills dgPerTime, and double-clicking a row there sets USID, UTIME, Location and
 * Per_Name and loads InvPaper into dgPaper. Print, check and add read those fields, and printing
 * draws InvPaper page by page using counters kept across PrintPage calls.
 */
using Entity.Inventory;
using ZalveRix.DB;
using Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using static ZalveRix.Properties.Resources;

namespace ZalveRix.inventory
{
    public partial class frmInvObserver : BaseForm
    {

        private DAL.Inventory.InvTable invDAL = new DAL.Inventory.InvTable();
        DBL.Tools.cTools TooObj = new DBL.Tools.cTools();
        cInventory WsObj = new cInventory();
        cDbItemsOperations dbItem = new cDbItemsOperations();
        DataTable dtLocation;
        List<string> LocationsList;
        List<InvTable> InvPaper;
        /// <summary>
        /// Location, USID, UTIME and Per_Name identify the paper now open; FSearch resets them, and
        /// the print and check buttons act only while USID and UTIME are above zero.
        /// </summary>
        string Location = "";
        int USID = 0;
        int UTIME = 0;
        string Per_Name = "";
        /// <summary>
        /// issdat is the date from the three text boxes, converted by ret_Date; it is stale until
        /// getDate runs again.
        /// </summary>
        int issdat = 0;
        /// <summary>
        /// PPN is the page number printed in the header; BeginPrint sets it to 1 and each page adds
        /// one.
        /// </summary>
        int PPN = 0;
        int PageNo = 0;

        /// <summary>
        /// Rows per printed page; each row moves the y position by 26, so a full page of 40 starts
        /// at 95 and ends near 1135.
        /// </summary>
        int MaxRow = 40;
        /// <summary>
        /// CurrPage and CurrINX survive between PrintPage calls; CurrINX is the next InvPaper item
        /// to draw, and both return to 0 after the last item.
        /// </summary>
        int CurrPage = 0;
        int CurrINX = 0;
        private Image imgHeader;
        public frmInvObserver()
        {
            InitializeComponent();
            ki = false;
        }

        private void getDate()
        {
            // Called before each query so that edits to the date boxes reach issdat.
            issdat = TooObj.ret_Date(txtDay, txtMonth, txtYear, 'E');
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmInvObserver_Load(object sender, EventArgs e)
        {
            TooObj.Put_Curr_Date(txtDay, txtMonth, txtYear, 'E');
            getDate();
            FSearch();
        }

        void Fill_Location(DataTable dt)
        {
            // The paper count is every row of dt, duplicates included, while the list below keeps
            // each location once.
            txtPaperNo.Text = dt.Rows.Count.ToString();
            dtLocation = Create_Location_Table();
            string loc = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                loc = dt.Rows[i]["Location"].ToString();
                // Single quotes are doubled so a name like A'B becomes the filter Location =
                // 'A''B' and does not break the Select expression.
                string filter = "Location = '" + loc.Trim().Replace("'", "''") + "'";
                DataRow[] result = dtLocation.Select(filter);
                if (result.Length == 0)
                {
                    DataRow row = dtLocation.NewRow();
                    row[0] = loc;
                    dtLocation.Rows.Add(row);
                }
            }
            lstLocation.DataSource = dtLocation;
            lstLocation.DisplayMember = "LOCATION";
        }


        DataTable Create_Location_Table()
        {
            DataTable dt = new DataTable();
            DataColumn LocationCol = new DataColumn("Location", System.Type.GetType("System.String"));
            dt.Columns.Add(LocationCol);
            return dt;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            FSearch();
        }

        private void FSearch()
        {
            getDate();
            // With ckAll checked only the date filters; otherwise the printed and checked flags
            // are passed too.
            if (!ckAll.Checked)
                LocationsList = invDAL.ListLocation(ckPrinted.Checked, ckChecked.Checked, issdat);
            else
                LocationsList = invDAL.ListLocation(issdat);
            lstLocation.DataSource = LocationsList;
            // Clearing the selection here means print, check and add-with-context do nothing until
            // a paper is opened again.
            USID = 0;
            Location = "";
            UTIME = 0;
            txtItemsQty.Text = "0";
            dgPaper.DataSource = null;
            dgPerTime.DataSource = null;
        }

        private void lstLocation_DoubleClick(object sender, EventArgs e)
        {
            // The selected index is used into LocationsList, the same list bound to lstLocation,
            // so the two stay aligned.
            if (LocationsList == null || lstLocation.SelectedIndex < 0 || lstLocation.SelectedIndex >= LocationsList.Count)
                return;
            Location = LocationsList[lstLocation.SelectedIndex].Trim();
            if (Location != "")
            {
                if (!ckAll.Checked)
                    dgPerTime.DataSource = invDAL.ListUsersUpate(issdat, Location, ckPrinted.Checked, ckChecked.Checked);
                else
                    dgPerTime.DataSource = invDAL.ListUsersUpate(issdat, Location);
                // Columns are renamed and sized only when the query returned rows.
                if (dgPerTime.Rows.Count > 0)
                {
                    dgPerTime.Columns["USID"].Visible = false;
                    dgPerTime.Columns["Full_NAME"].HeaderText = "Name";
                    dgPerTime.Columns["Full_NAME"].Width = 150;
                    dgPerTime.Columns["UTIME"].HeaderText = "Update";
                    dgPerTime.Columns["UTIME"].Width = 50;
                }
            }
        }




        private void dgPerTime_DoubleClick(object sender, EventArgs e)
        {
            if (dgPerTime.CurrentCell == null || LocationsList == null || lstLocation.SelectedIndex < 0 || lstLocation.SelectedIndex >= LocationsList.Count)
                return;
            // TryParse leaves 0 when parsing fails, so the USID and UTIME test below then skips
            // loading.
            int.TryParse(dgPerTime["USID", dgPerTime.CurrentCell.RowIndex].Value.ToString(), out USID);
            int.TryParse(dgPerTime["UTIME", dgPerTime.CurrentCell.RowIndex].Value.ToString(), out UTIME);
            // Location is read again from the list so it matches the current list selection.
            Location = LocationsList[lstLocation.SelectedIndex].Trim();
            Per_Name = dgPerTime["Full_NAME", dgPerTime.CurrentCell.RowIndex].Value.ToString();
            if (USID > 0 && UTIME > 0)
            {
                // InvPaper is kept in a field because printing, checking and editing read it
                // later.
                InvPaper = invDAL.getPaper(issdat, Location, USID, UTIME);
                dgPaper.DataSource = InvPaper;
                if (InvPaper.Count > 0)
                {
                    dgPaper.Columns["SN"].HeaderText = "SN";
                    dgPaper.Columns["SN"].Width = 55;
                    dgPaper.Columns["BARCODE"].HeaderText = "barcode";
                    dgPaper.Columns["BARCODE"].Width = 100;
                    dgPaper.Columns["ItemDescription"].HeaderText = "item name";
                    dgPaper.Columns["ItemDescription"].Width = 185;
                    dgPaper.Columns["QtyinUnite"].HeaderText = "Unit";
                    dgPaper.Columns["QtyinUnite"].Width = 45;
                    dgPaper.Columns["QTY"].HeaderText = "Qty";
                    dgPaper.Columns["QTY"].Width = 45;
                    // The same AppSetting.Expired flag decides whether the print routine draws
                    // this column.
                    if (DBL.AppSetting.Expired)
                    {
                        dgPaper.Columns["EXPIRED"].HeaderText = "Expired";
                        dgPaper.Columns["EXPIRED"].Width = 85;
                    }
                    else
                        dgPaper.Columns["EXPIRED"].Visible = false;
                    txtItemsQty.Text = dgPaper.Rows.Count.ToString();
                }
            }
        }

        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // This first value is overridden at the end of the method once the last item has been
            // drawn.
            if (PageNo >= CurrPage)
                e.HasMorePages = true;
            else
            {
                e.HasMorePages = false;
            }
            // i is the y position: row text is drawn at i - 5 and a rule 13 below. For example,
            // the first row's text is at 90, its line at 108, and the next row's text at 116.
            int i = 95;
            e.Graphics.DrawImage(imgHeader, 0, 50);
            StringFormat SF = new StringFormat();
            SF.Alignment = StringAlignment.Center;
            StringFormat SF2 = new StringFormat();
            SF2.Alignment = StringAlignment.Far;
            e.Graphics.DrawString(cUserCookie.componyInfo.Compony_Name, new Font("Segoe UI", 11, FontStyle.Bold), System.Drawing.Brushes.Black, e.PageBounds.Width / 2, 15, SF);
            e.Graphics.DrawString(txtYear.Text + "/" + txtMonth.Text + "/" + txtDay.Text, new Font("Segoe UI", 9), System.Drawing.Brushes.Black, 750, 20, SF);

            string strLocation = string.Format("Location : {0}  Update Number : {1} Page Number : {2}", Location.Trim(), UTIME, PPN);
            e.Graphics.DrawString(strLocation, new Font("Segoe UI", 8), System.Drawing.Brushes.Black, e.PageBounds.Width / 2, 40, SF);
            e.Graphics.DrawString("Supervisor : " + Per_Name, new Font("Segoe UI", 8), System.Drawing.Brushes.Black, 40, 20);
            Font rowFont = new Font("Segoe UI", 8);
            Pen rowPen = new Pen(System.Drawing.Brushes.Black);
            for (int k = 0; k < MaxRow; k++)
            {
                // Stops early on the last page when fewer than MaxRow items remain.
                if (CurrINX == InvPaper.Count)
                {
                    break;
                }
                //sn
                e.Graphics.DrawString(InvPaper[CurrINX].SN.ToString(), rowFont, System.Drawing.Brushes.Black, 775, i - 5, SF);
                //barcode
                e.Graphics.DrawString(InvPaper[CurrINX].BARCODE, rowFont, System.Drawing.Brushes.Black, 688, i - 5, SF);
                //item name
                e.Graphics.DrawString(InvPaper[CurrINX].ItemDescription.ToString(), rowFont, System.Drawing.Brushes.Black, 482, i - 5, SF);
                //unit 
                e.Graphics.DrawString(InvPaper[CurrINX].QtyinUnite.ToString(), rowFont, System.Drawing.Brushes.Black, 258, i - 5, SF);

                //qty 
                e.Graphics.DrawString(InvPaper[CurrINX].QTY.ToString(), rowFont, System.Drawing.Brushes.Black, 168, i - 5, SF);
                //check
                if (DBL.AppSetting.Expired)
                    e.Graphics.DrawString((InvPaper[CurrINX].EXPIRED).ToString(), rowFont, System.Drawing.Brushes.Black, 75, i - 5, SF);

                i += 13;
                e.Graphics.DrawLine(rowPen, 0, i, 840, i);

                i += 13;

                CurrINX++;
            }
            rowFont.Dispose();
            rowPen.Dispose();
            CurrPage++;
            PPN++;
            // With 85 items the pages draw items 0-39, 40-79 and 80-84; after the third, CurrINX
            // is 85, so the counters reset and the next print job starts from the first item.
            if (CurrINX > InvPaper.Count - 1)
            {
                e.HasMorePages = false;
                CurrINX = 0;
                CurrPage = 0;
            }
        }

        private void pd_BeginPrint(object sender, PrintEventArgs e)
        {
            imgHeader = ZalveRix.Properties.Resources.NHeader;
            PPN = 1;
            // PageNo is Num divided by MaxRow, rounded up: 85 gives 2 + 1 = 3, while 80 gives
            // exactly 2.
            int Num = InvPaper.Count;
            if (Num % MaxRow > 0)
            {
                PageNo = Num / MaxRow + 1;
            }
            else
            { PageNo = Num / MaxRow; }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (USID > 0 && UTIME > 0 && InvPaper.Count > 0)
            {

                for (int f = 0; f < 1; f++)
                {
                    DBL.Printing.PrintOut.Send(pd);
                }
                // The printed state changes only after the user confirms. The paper's state is
                // read and written through its first row, InvPaper[0].
                if (MessageBox.Show("هل تمت الطباعة", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    invDAL.ChangePrintState(InvPaper[0], true);
                    // Setting the flag locally lets btnChecked accept this paper without reloading
                    // it.
                    InvPaper[0].PRINTED = true;
                }
            }
        }

        private void btnChecked_Click(object sender, EventArgs e)
        {
            if (USID > 0 && UTIME > 0 && InvPaper.Count > 0)
            {
                // Checking is allowed only once the paper's first row is flagged as printed.
                if (InvPaper[0].PRINTED)
                {
                    if (MessageBox.Show("هل انتهت مراجعة المحضر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        invDAL.ChangeCheckState(InvPaper[0], true);
                    }
                }
                else
                    MessageBox.Show("تأكد هذي الورقة غير مطبوعة");
            }
        }

        private void dgPaper_DoubleClick(object sender, EventArgs e)
        {
            // The grid is bound straight to InvPaper, so the current row index selects the same
            // object in the list.
            if (InvPaper == null || dgPaper.CurrentCell == null || dgPaper.CurrentCell.RowIndex >= InvPaper.Count)
                return;
            InvTable obj = InvPaper[dgPaper.CurrentCell.RowIndex];
            // Only rows with a positive ID are opened for editing.
            if (obj != null && obj.ID > 0)
            {
                frmModify frm = new frmModify();
                frm.InvObj = obj;
                frm.ShowDialog();
            }
        }

        private void ckChecked_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by ckChecked and ckPrinted. Checking ckChecked also turns on ckPrinted, and
            // either one clears ckAll and ckNew.
            if (ckChecked.Checked)
            {
                ckAll.Checked = false;
                ckNew.Checked = false;
                ckPrinted.Checked = true;
            }
            if (ckPrinted.Checked)
            {
                ckAll.Checked = false;
                ckNew.Checked = false;
            }
        }

        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 runs the same search as btnSearch, whose caption shows that key.
            if (e.KeyCode == Keys.F10)
            {
                FSearch();
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            frmReports frm = new frmReports(issdat);
            frm.ShowDialog();
        }

        private void ckNew_CheckedChanged(object sender, EventArgs e)
        {
            // ckNew, ckAll and the printed/checked pair exclude each other through these three
            // Click handlers.
            if (ckNew.Checked)
            {
                ckChecked.Checked = false;
                ckPrinted.Checked = false;
                ckAll.Checked = false;
            }
        }

        private void ckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ckAll.Checked)
            {
                ckPrinted.Checked = false;
                ckChecked.Checked = false;
                ckNew.Checked = false;
            }
        }

        private void btnAddToPapers_Click(object sender, EventArgs e)
        {
            // With a paper open, frmAdd gets its date, location, user and update number. Otherwise
            // it gets only the date and the current user, and the location list is refreshed after
            // the dialog closes.
            if (USID != 0 && UTIME > 0)
            {
                frmAdd frm = new frmAdd();
                getDate();
                frm.ISSDAT = issdat;
                frm.LOCATION = Location;
                frm.USID = USID;
                frm.UTIME = UTIME;
                frm.ShowDialog();
            }
            else
            {
                frmAdd frm = new frmAdd();
                getDate();
                frm.ISSDAT = issdat;
                frm.USID = cUserCookie.UserObj.ID;
                frm.ShowDialog();
                FSearch();
            }

        }

        private void btmAmounts_Click(object sender, EventArgs e)
        {
            // The date is refreshed first, then the amounts window opens without blocking this
            // form.
            getDate();
            frmAounts obj = new frmAounts();
            obj.ISSDAT = issdat;
            obj.Show();
        }

        private void dgPaper_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception here, such as from a null CurrentCell or a missing itmcode column, is
            // caught and ignored, so entering a row never raises an error.
            try
            {
                DataGridViewRow dgr = dgPaper.Rows[dgPaper.CurrentCell.RowIndex];
                frmModify modifyForm = new frmModify();
                int itemcode = 0;
                int.TryParse(dgr.Cells["itmcode"].Value.ToString(), out itemcode);
            }
            catch (Exception )
            {

            }

            

        }
    }
}
