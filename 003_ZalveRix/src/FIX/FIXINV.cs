/*
 * Finds invoice records with one chosen kind of inconsistency and repairs them through the
 * DB.cFixing object. btnFindInv_Click fills the shared dtErr table according to the checked radio
 * button, binds it to dgResult and sets the progress bar maximum to its row count. btnFix_Click
 * asks for confirmation and then runs repair methods that walk dtErr on a single connection opened
 * with GConnect and closed with GDisconnect, so a search has to run before a fix. The radio
 * buttons show or hide the operation, date and field-choice panels, and Show_Message with
 * trMessage puts up a status line that clears on the next timer tick.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DBL.Tools;
using ZalveRix.Properties;

namespace ZalveRix.FIX
{
    public partial class FIXINV : BaseForm
    {
        DB.cFixing dbObj = new DB.cFixing();
        /// <summary>
        /// Rows from the last search. The repair methods read its ID, INVNO, MOVMNT,
        /// Transaction_Dates and issyear columns, so it must hold the result of the search that
        /// matches the chosen repair.
        /// </summary>
        DataTable dtErr;
        DataTable dtHD;
        DBL.Tools.cTools TooObj = new DBL.Tools.cTools();

        public FIXINV()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills both day/month/year box sets with the current date in the user's date format. It
        /// binds cmbOperation so that SelectedValue yields Operation_ID for the search queries.
        /// </summary>
        private void FIXINV_Load(object sender, EventArgs e)
        {
            TooObj.Put_Curr_Date(txtFromDay, txtFromMonth, txtFromYear, cUserCookie.DatType);
            TooObj.Put_Curr_Date(txtToDay, txtToMonth, txtToYear, cUserCookie.DatType);
            cmbOperation.DataSource = dbObj.lstOperation();
            cmbOperation.DisplayMember = "Operation_Ar_Name";
            cmbOperation.ValueMember = "Operation_ID";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Converts both date box sets to integers with ret_Date and loads dtErr with the query for
        /// the checked problem. If no radio is checked, dtErr keeps the table from the previous
        /// search.
        /// </summary>
        private void btnFindInv_Click(object sender, EventArgs e)
        {
            int Fd = 0;
            int Td = 0;
            Fd = TooObj.ret_Date(txtFromDay, txtFromMonth, txtFromYear, cUserCookie.DatType);
            Td = TooObj.ret_Date(txtToDay, txtToMonth, txtToYear, cUserCookie.DatType);
            int OperID = 0;
            if (rdHidenDet.Checked)
            {
                // TryParse leaves OperID at 0 when nothing is selected, because Convert.ToString
                // of null gives an empty string.
                int.TryParse(Convert.ToString(cmbOperation.SelectedValue), out OperID);
                dtErr = dbObj.getNotJointInv(OperID, Fd, Td);
            }
            else
            {
                // Together with the next block, this leaves the totals panel visible only after a
                // totals-mismatch search.
                pnlTotal.Visible = false;
            }
            if (rdNotCorrectTotal.Checked)
            {
                int.TryParse(Convert.ToString(cmbOperation.SelectedValue), out OperID);
                dtErr = dbObj.getCruptedInv(OperID, Fd, Td);
                decimal ht = 0;
                decimal dt = 0;
                // Sums the header and detail totals over all returned rows. For example, HTOTAL
                // 100 and 50 with DTOTAL 100 and 45 gives 150, 145 and a difference of -5 (DTOTAL
                // minus HTOTAL). An empty total cell makes decimal.Parse throw.
                for (int counter = 0; counter < dtErr.Rows.Count; counter++)
                {
                    ht = ht + decimal.Parse(dtErr.Rows[counter]["HTOTAL"].ToString());
                    dt = dt + decimal.Parse(dtErr.Rows[counter]["DTOTAL"].ToString());
                }
                txtHTotal.Text = string.Format("{0:n}", ht);
                txtDTotal.Text = string.Format("{0:n}", dt);
                txtDiff.Text = string.Format("{0:n}", dt - ht);
                pnlTotal.Visible = true;
            }
            if(rdVersionCompatibilty.Checked)
            {
                dtErr = dbObj.getInvHD();
            }
            // A null table means the query returned nothing, so the grid and progress bar are left
            // as they were.
            if (dtErr == null)
                return;
            dgResult.DataSource = dtErr;
            // Each repair method steps the bar by one per dtErr row, so this maximum lets it end
            // exactly full.
            progressBar1.Maximum = dtErr.Rows.Count;
            // The hidden-detail and totals searches both take this branch, so both result tables
            // must contain HTOTAL and DTOTAL. Looking up a column name that is absent returns null
            // and the property access throws.
            if(!rdVersionCompatibilty.Checked)
            {
                dgResult.Columns["MOVMNT"].Visible = false;
                dgResult.Columns["BOOK"].Visible = false;
                dgResult.Columns["ID"].HeaderText = "ID";
                dgResult.Columns["ID"].Width = 85;
                dgResult.Columns["INVNO"].HeaderText = "الفاتورة";
                dgResult.Columns["INVNO"].Width = 100;
                dgResult.Columns["HTOTAL"].HeaderText = "إجمالي";
                dgResult.Columns["HTOTAL"].Width = 85;
                dgResult.Columns["HTOTAL"].DefaultCellStyle.Format = "n";
                dgResult.Columns["DTOTAL"].HeaderText = "إجمالي";
                dgResult.Columns["DTOTAL"].Width = 85;
                dgResult.Columns["DTOTAL"].DefaultCellStyle.Format = "n";
                dgResult.Columns["Transaction_Dates"].HeaderText = "التاريخ";
                dgResult.Columns["Transaction_Dates"].Width = 85;
                // Transaction_Dates is an integer, and this mask shows it as four digits, two
                // digits and two digits separated by slashes.
                dgResult.Columns["Transaction_Dates"].DefaultCellStyle.Format = @"####/##/##";
                btnFix.Enabled = true;
            }else
            {
                dgResult.Columns["MOVMNT"].Visible = false;
                dgResult.Columns["BOOK"].Visible = false;
                dgResult.Columns["ID"].HeaderText = "ID";
                dgResult.Columns["ID"].Width = 85;
                dgResult.Columns["INVNO"].HeaderText = "الفاتورة";
                dgResult.Columns["INVNO"].Width = 100;
                dgResult.Columns["Transaction_Dates"].HeaderText = "التاريخ";
                dgResult.Columns["Transaction_Dates"].Width = 85;
                dgResult.Columns["Transaction_Dates"].DefaultCellStyle.Format = @"####/##/##";
                dgResult.Columns["issyear"].HeaderText = "السنة";
                dgResult.Columns["issyear"].Width = 85;
                btnFix.Enabled = true;
            }
        }

        /// <summary>
        /// Runs only after the user answers Yes; the default button is No. For version
        /// compatibility, each ticked field repair runs in turn, and each one opens and closes its
        /// own connection.
        /// </summary>
        private void btnFix_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("هل انت متأكد", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                 DialogResult.Yes)
            {
                if (rdHidenDet.Checked)
                {
                    Fix_Miss_Invoice_ID_In_Details();
                }
                if(rdVersionCompatibilty.Checked)
                {
                    if(ckISSYear.Checked)
                        Fix_ISSDAT_Field();
                    if(ckINVNOMOV.Checked)
                        Fix_INVNOMOVMNT_Field();
                    if (ckINVLN.Checked)
                        Fix_INVLN_Field();
                    if(ckMCNO.Checked)
                        Fix_MCNO_Field();
                }

            }
        }

        /// <summary>
        /// Reads INVNO, MOVMNT and BOOK from the current row; the hidden columns still hold their
        /// values. It opens the matching viewer: types 1–4, 7 and 8 open the invoice form, 5 and 6
        /// open notes, and 11 and 12 open vouchers. Any other type opens nothing. The BOOK value is
        /// passed as the ID argument.
        /// </summary>
        private void dgResult_DoubleClick(object sender, EventArgs e)
        {
            if (dgResult.CurrentCell == null)
                return;
            int InvoiceNo = int.Parse(dgResult["INVNO", dgResult.CurrentCell.RowIndex].Value.ToString());
            int MovementType = int.Parse(dgResult["MOVMNT", dgResult.CurrentCell.RowIndex].Value.ToString());
            int ID = int.Parse(dgResult["BOOK", dgResult.CurrentCell.RowIndex].Value.ToString());
            int Show_Level = 0;

            switch (MovementType)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 7:
                case 8:
                    //Display Captured Invoice Info
                    ZalveRix.Transactions.frmInvoices myinvoices = new Transactions.frmInvoices(MovementType, InvoiceNo, ID);
                    myinvoices.Show();

                    break;
            }

            switch (MovementType)
            {
                case 5:
                case 6:
                    //Display Captured Invoice Info
                    ZalveRix.Notes.frmNotes myinvoices = new Notes.frmNotes(Show_Level, MovementType, InvoiceNo, ID);
                    myinvoices.Show();
                    break;
            }

            switch (MovementType)
            {
                case 11:
                case 12:
                    //Display Captured Invoice Info
                    ZalveRix.Notes.frmVoucher myvouchers = new Notes.frmVoucher(Show_Level, MovementType, InvoiceNo, ID);
                    myvouchers.Show();
                    break;
            }

        }


        #region Fix_Methods
        /// <summary>
        /// Calls FixInvoiceID once per row with that row's ID, INVNO and MOVMNT, all over the one
        /// connection opened before the loop.
        /// </summary>
        private void Fix_Miss_Invoice_ID_In_Details()
        {
            progressBar1.Value = 0;

            dbObj.GConnect();
            for (int counter = 0; counter < dtErr.Rows.Count; counter++)
            {
                int id = int.Parse(dtErr.Rows[counter]["ID"].ToString());
                int invno = int.Parse(dtErr.Rows[counter]["INVNO"].ToString());
                int movmnt = int.Parse(dtErr.Rows[counter]["MOVMNT"].ToString());
                dbObj.FixInvoiceID(id, invno, movmnt);
                progressBar1.Value += 1;
            }
            dbObj.GDisconnect();
            Show_Message("تمت عملية ربط الفواتير");
        }

        /// <summary>
        /// Updates only rows whose issyear is empty, non-numeric or 0. The year comes from the
        /// first four characters of the Transaction_Dates integer, so 12345678 gives 1234.
        /// Transaction_Dates is parsed for every row, even rows that are skipped.
        /// </summary>
        private void Fix_ISSDAT_Field()
        {
            progressBar1.Value = 0;

            
            dbObj.GConnect();
            for (int counter = 0; counter < dtErr.Rows.Count; counter++)
            {
                int id = int.Parse(dtErr.Rows[counter]["ID"].ToString());
               int invno = int.Parse(dtErr.Rows[counter]["INVNO"].ToString());
                int movmnt = int.Parse(dtErr.Rows[counter]["MOVMNT"].ToString());
                int invdate = int.Parse(dtErr.Rows[counter]["Transaction_Dates"].ToString());
                int year = 0;

                int.TryParse(dtErr.Rows[counter]["issyear"].ToString(), out year);
                if (year == 0)
                {
                    year = int.Parse(invdate.ToString().Substring(0, 4));
                    dbObj.FixYearField(id, year);
                }
                progressBar1.Value += 1;
            }
            dbObj.GDisconnect();
            Show_Message("تمت عملية إصلاح حقل السنة");
        }

        private void Fix_INVNOMOVMNT_Field()
        {
            dbObj.GConnect();
            progressBar1.Value = 0;
            for (int counter = 0; counter < dtErr.Rows.Count; counter++)
            {
                int id = int.Parse(dtErr.Rows[counter]["ID"].ToString());
                int invno = int.Parse(dtErr.Rows[counter]["INVNO"].ToString());
                int movmnt = int.Parse(dtErr.Rows[counter]["MOVMNT"].ToString()); 
                dbObj.FixINVNOMOVMNT(id, invno, movmnt);
                progressBar1.Value += 1;
            }
            dbObj.GDisconnect();
            Show_Message("تمت عملية إصلاح حقل ارقام الفواتير");
        }

        /// <summary>
        /// For each header ID, fetches its detail rows with getInvDT and rewrites INVLN as 1, 2, 3
        /// and so on, in the order the rows come back. Existing line numbers play no part in this,
        /// and a detail ID that fails to parse is passed as 0.
        /// </summary>
        private void Fix_INVLN_Field()
        {
            dbObj.GConnect();
            progressBar1.Value = 0;
            for (int counter = 0; counter < dtErr.Rows.Count; counter++)
            {
                int trans = int.Parse(dtErr.Rows[counter]["ID"].ToString());
                DataTable dtInvDet = dbObj.getInvDT(trans);
                int currRow = 0;
                int detID = 0;
                for (int i = 0; i < dtInvDet.Rows.Count; i++)
                {
                    int.TryParse(dtInvDet.Rows[i]["INVLN"].ToString(), out currRow);
                    int.TryParse(dtInvDet.Rows[i]["ID"].ToString(), out detID);
                    dbObj.FixINVLN(detID,i+1);
                }
                progressBar1.Value += 1;
            }
            dbObj.GDisconnect();
            Show_Message("تمت عملية إصلاح حقل السطر");
        }

        /// <summary>
        /// Works on its own table from getEmptMCNORows rather than dtErr. It writes the current
        /// user's MCNO into each listed Transaction_ID.
        /// </summary>
        private void Fix_MCNO_Field()
        {
            dbObj.GConnect();
            progressBar1.Value = 0;

            DataTable dt = dbObj.getEmptMCNORows();
            // Temporarily resizes the bar to this table's row count; a later step restores the
            // dtErr count.
            progressBar1.Maximum = dt.Rows.Count;
            for (int counter = 0; counter < dt.Rows.Count; counter++)
            {
                int trans = int.Parse(dt.Rows[counter]["Transaction_ID"].ToString());
                dbObj.Fix_MCNO(cUserCookie.MCNO, trans);
                progressBar1.Value += 1;
            }
            // Restores the maximum that the other repairs step against.
            progressBar1.Maximum = dtErr.Rows.Count;

            dbObj.GDisconnect();
            Show_Message("تمت عملية إصلاح حقل رقم الجهاز");
        }
        #endregion

        /// <summary>
        /// Starts trMessage; its Tick, 1500 ms later per the designer setting, stops the timer and
        /// clears the label.
        /// </summary>
        private void Show_Message(string Msg)
        {
            trMessage.Enabled = true;
            lblMessages.Text = Msg;
        }
        private void trMessage_Tick(object sender, EventArgs e)
        {
            trMessage.Enabled = false;
            lblMessages.Text = "";
        }

        private void rdVersionCompatibilty_CheckedChanged(object sender, EventArgs e)
        {
            if (rdVersionCompatibilty.Checked)
            {
                pnlVersionCompatibilty.Visible = true;
            }
            else
                pnlVersionCompatibilty.Visible = false;
        }

        /// <summary>
        /// Shared CheckedChanged handler for the totals and hidden-detail radios. Only those two
        /// searches pass an operation ID and a date range to their queries, so the operation and
        /// date panels are shown just for them.
        /// </summary>
        private void selectProblems(object sender, EventArgs e)
        {
            if(rdNotCorrectTotal.Checked || rdHidenDet.Checked)
            {
                pnlOperation.Visible = true;
                pnlDate.Visible = true;
            }else
            {
                pnlOperation.Visible = false;
                pnlDate.Visible = false;
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens frmAutoFix as a modal dialog.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmAutoFix f = new frmAutoFix();
            f.ShowDialog();
        }
    }
}
