/*
 * Builds a trial-balance report for one chosen account, or for a list of other accounts, over a
 * date range typed into day, month and year boxes, then shows it in a grid and prints it. Show
 * turns the dates into integers, rebuilds dtTmpBalance empty, and fills it through Calcolate or
 * Calcolate_Other_Accounts from dbObj.GetTrailBalance rows. Both paths hand the table to
 * Fill_Balance, which works out each row's closing balance and appends a totals row. The grid and
 * the print code then read that same dtTmpBalance. Printing keeps its place across pages in
 * Max_INX and Curr_INX.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZalveRix.Accounting.Reports
{
    public partial class frmTrailBalanceDet : BaseForm
    {

    #region ' Declarations '

        private DataTable dtBalance;
        private DataTable dtTmpBalance;
        /// <summary>
        /// Account list bound to cmbAccount; Calcolate reads its rows by the combo's SelectedIndex,
        /// so both must stay in the same order.
        /// </summary>
        private DataTable dtAccounts;
        /// <summary>
        /// Starts as an empty table; Calcolate_Other_Accounts reads isMain, Grouped, DGrouped,
        /// Level, Account_Number and Account_Name from each row, and with no rows it yields only
        /// the totals row.
        /// </summary>
        private DataTable dtOtherAccounts;
        /// <summary>
        /// Integer dates from TooObj.ret_Date, set on each Show and passed unchanged to every
        /// GetTrailBalance call.
        /// </summary>
        private int dtFrom;
        private int dtTo;
        private ZalveRix.DB.cTreeReports dbObj = new ZalveRix.DB.cTreeReports();
        private DBL.Tools.cTools TooObj = new DBL.Tools.cTools();
        /// <summary>
        /// Row count captured in pdN_BeginPrint, totals row included; PrintPage stops once Curr_INX
        /// reaches it.
        /// </summary>
        private int Max_INX = 0;
        /// <summary>
        /// Next row to print; it survives between PrintPage calls so each page carries on where the
        /// last one stopped, and it is reset to 0 after the last page.
        /// </summary>
        private int Curr_INX = 0;
        /// <summary>
        /// Rows per printed page, drawn 19 units apart under the header image.
        /// </summary>
        int LineInPage = 32;
        #endregion
        
        public frmTrailBalanceDet()
        {
            InitializeComponent();
            // Loaded before Load runs, so it is ready when the combo is bound.
            dtAccounts = dbObj.getTrailBalanceAccounts();
            dtOtherAccounts = new DataTable();
        }
        
        private void frmTrailBalanceDet_Load(object sender, EventArgs e)
        {
            dtBalance = TrailBalance();
            dtTmpBalance = TrailBalance();
            cmbAccount.DataSource = dtAccounts;
            cmbAccount.DisplayMember = "Account_Name";
            TooObj.Put_Curr_Date(txtFDay, txtFMonth, txtFYear, cUserCookie.DatType);
            // Setting the day after Put_Curr_Date replaces the day it wrote, so the From date
            // starts on day 01.
            txtFDay.Text = "01";
            TooObj.Put_Curr_Date(txtTDay, txtTMonth, txtTYear, cUserCookie.DatType);
        }
        
        /// <summary>
        /// Returns a new, empty table with the report's eight columns in a fixed order; PrintPage
        /// reads cells by index 0 to 7, so adding or moving a column shifts what each printed
        /// column shows.
        /// </summary>
        public DataTable TrailBalance()
        {
            DataTable DT = new DataTable();

            System.Data.DataColumn DC = new System.Data.DataColumn("Account_Name", Type.GetType("System.String"));
            DT.Columns.Add(DC);
            System.Data.DataColumn DC2 = new System.Data.DataColumn("Account_Number", Type.GetType("System.String"));
            DT.Columns.Add(DC2);

            System.Data.DataColumn DC3 = new System.Data.DataColumn("OpCr", Type.GetType("System.Double"));
            DT.Columns.Add(DC3);
            System.Data.DataColumn DC4 = new System.Data.DataColumn("OpDb", Type.GetType("System.Double"));
            DT.Columns.Add(DC4);

            System.Data.DataColumn DC5 = new System.Data.DataColumn("Cr", Type.GetType("System.Double"));
            DT.Columns.Add(DC5);
            System.Data.DataColumn DC6 = new System.Data.DataColumn("Db", Type.GetType("System.Double"));
            DT.Columns.Add(DC6);

            System.Data.DataColumn DC7 = new System.Data.DataColumn("Balance_Cr", Type.GetType("System.Double"));
            DT.Columns.Add(DC7);
            System.Data.DataColumn DC8 = new System.Data.DataColumn("Balance_Db", Type.GetType("System.Double"));
            DT.Columns.Add(DC8);

            return DT;
        }

        /// <summary>
        /// Computes each row's net balance as Db + OpDb - (OpCr + Cr) and writes it to one side
        /// only. For example, OpCr 0, OpDb 100, Cr 30, Db 50 gives 50 + 100 - 30 = 120, which goes
        /// into Balance_Db. The totals row always goes into dtTmpBalance, whatever table is passed
        /// in.
        /// </summary>
        private void Fill_Balance(DataTable dt)
        {
            decimal OpCr;
            OpCr = 0;
            decimal OpDb;
            OpDb = 0;
            decimal Cr;
            Cr = 0;
            decimal Db;
            Db = 0;
            decimal SBalance;
            SBalance = 0;
            decimal TDb;
            TDb = 0;
            decimal EBalanceDb;
            EBalanceDb = 0;
            decimal TOpDb;
            TOpDb = 0;
            decimal EBalanceCr;
            EBalanceCr = 0;
            decimal TBalanceDb;
            TBalanceDb = 0;
            for (int I = 0; I <= dt.Rows.Count - 1; I++)
            {
                decimal TBalance;
                TBalance = 0;
                // Every cell is parsed without a blank check, so all four amount columns must hold
                // numbers; the callers write 0 instead of leaving a cell empty.
                OpCr = decimal.Parse(dt.Rows[I]["OpCr"].ToString());
                OpDb = decimal.Parse(dt.Rows[I]["OpDb"].ToString());
                Cr = decimal.Parse(dt.Rows[I]["Cr"].ToString());
                Db = decimal.Parse(dt.Rows[I]["Db"].ToString());
                TBalance = Db + OpDb - (OpCr + Cr);
                if (TBalance > 0)
                {
                    dt.Rows[I]["Balance_Db"] = Math.Round(TBalance, 2);
                    TBalanceDb = TBalanceDb + TBalance;
                }
                else
                {
                    dt.Rows[I]["Balance_Cr"] = Math.Abs(Math.Round(TBalance, 2));
                    EBalanceCr = EBalanceCr + Math.Abs(TBalance);
                }
                
                // Opening credit, movement and closing sums add up unrounded values and are
                // rounded only once, when the totals row is built.
                EBalanceDb = EBalanceDb + OpCr;
                TOpDb = TOpDb + OpDb;

                SBalance = SBalance + Cr;
                TDb = TDb + Db;
            }
            // The totals row is added after the loop, so it is never counted in its own sums; it
            // has no Account_Number.
            DataRow dr = dtTmpBalance.NewRow();
            dr["Account_Name"] = "الإجمـــــــــــــــــــــــــــــــــالي ";
            dr["OpCr"] = Math.Round(EBalanceDb, 2).ToString();
            dr["OpDb"] = Math.Round(TOpDb, 2).ToString();
            dr["Cr"] = Math.Round(SBalance, 2).ToString();
            dr["Db"] = Math.Round(TDb, 2).ToString();
            dr["Balance_Cr"] = Math.Round(EBalanceCr, 2).ToString();
            dr["Balance_Db"] = Math.Round(TBalanceDb, 2).ToString();
            dtTmpBalance.Rows.Add(dr);

        }
        
        private bool Validate_Form()
        {
            int i=0;

            if (i > 0) return false;
            // لو كل العناصر صحيحه يتم ارجاع القيمة صحيح
            return true;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (Validate_Form())
            {
                dtFrom = TooObj.ret_Date(txtFDay, txtFMonth, txtFYear, cUserCookie.DatType);
                dtTo = TooObj.ret_Date(txtTDay, txtTMonth, txtTYear, cUserCookie.DatType);
                // A fresh table on each click, so repeated Show clicks do not stack rows or totals
                // rows from earlier runs.
                dtTmpBalance =TrailBalance();
                // With the box checked, the combo is disabled and the other-accounts list is used
                // instead of the selected account.
                if (ckOtherAccounts.Checked == false)
                {
                    Calcolate();
                }
                else
                {
                    Calcolate_Other_Accounts();
                }
            }
        }
        private void Calcolate()
        {
            DataTable dt;
            bool isMain = false;
            bool Grouped = false;
            int Level = 0;
            // Needs an item selected in cmbAccount; a SelectedIndex of -1 cannot index dtAccounts.
            isMain = bool.Parse(dtAccounts.Rows[cmbAccount.SelectedIndex]["isMain"].ToString());
            Grouped = bool.Parse(dtAccounts.Rows[cmbAccount.SelectedIndex]["Grouped"].ToString());
            // A blank Level is read as 0.
            if ((dtAccounts.Rows[cmbAccount.SelectedIndex]["Level"].ToString() != ""))
                Level = int.Parse(dtAccounts.Rows[cmbAccount.SelectedIndex]["Level"].ToString());
            else
                Level = 0;
            // تشمل كل الحسابات الفرعيه التي تليها في الشجرو
            if ((isMain == true))
                dt = dbObj.GetTrailBalance(int.Parse(dtAccounts.Rows[cmbAccount.SelectedIndex]["Account_Number"].ToString()), Level, dtFrom, dtTo);
            else
            {
                // The three GetTrailBalance overloads are picked by the flags: isMain passes the
                // number with Level, a plain account passes the number as int, and a grouped
                // account passes it as a string.
                if ((Grouped == false))
                    dt = dbObj.GetTrailBalance(int.Parse(dtAccounts.Rows[cmbAccount.SelectedIndex]["Account_Number"].ToString()), dtFrom, dtTo);
                else
                    dt = dbObj.GetTrailBalance(dtAccounts.Rows[cmbAccount.SelectedIndex]["Account_Number"].ToString(), dtFrom, dtTo);
            }
            // الحركة خلال الفترة
            for (int I = 0; I <= dt.Rows.Count - 1; I++)
            {
                DataRow dr = dtTmpBalance.NewRow();
                dr["Account_Name"] = dt.Rows[I]["Account_Name"];
                dr["Account_Number"] = dt.Rows[I]["Account_Number"];
                decimal OpCr = 0;
                decimal OpDb = 0;
                OpCr = Math.Round(decimal.Parse(dt.Rows[I]["OpCr"].ToString()), 2);
                OpDb = Math.Round(decimal.Parse(dt.Rows[I]["OpDb"].ToString()), 2);
                // Nets the two opening amounts into one side. OpCr 200 and OpDb 50 give OpCr 150,
                // OpDb 0; equal amounts give 0 on both sides through the else branch.
                if ((OpCr > OpDb))
                {
                    dr["OpCr"] = Math.Abs(OpCr - OpDb);
                    dr["OpDb"] = 0;
                }
                else
                {
                    dr["OpDb"] = Math.Abs(OpCr - OpDb);
                    dr["OpCr"] = 0;
                }
                // Movement totals come from the source columns Crs and Dbs and are stored under Cr
                // and Db.
                decimal Cr = Math.Round(decimal.Parse(dt.Rows[I]["Crs"].ToString()), 2);
                decimal Db = Math.Round(decimal.Parse(dt.Rows[I]["Dbs"].ToString()), 2);
                dr["Cr"] = Cr;
                dr["Db"] = Db;
                // first Condition : if the account have opening balance (Credit or Debit) and the movement is not null
                // second Condition : if the account haven't opening balance and credit or debit is not null
                if ((OpCr > 0 | OpDb > 0) || (Cr > 0 | Db > 0))
                    dtTmpBalance.Rows.Add(dr);
            }
            // Fill_Balance needs all rows added first, because it sums them and then appends the
            // totals row.
            Fill_Balance(dtTmpBalance);
            dgResult.DataSource = dtTmpBalance;
            // Runs after DataSource is set, since it changes the columns the grid generated from
            // the table.
            Format_Data_Grid(dgResult);
        }
        /// <summary>
        /// Uses the dgResult field instead of the dg parameter. Sets header text, a width of 250
        /// for the name and 100 for each amount, blocks sorting so the totals row stays last, hides
        /// Account_Number, and formats the amounts with the "n" number format.
        /// </summary>
        private void Format_Data_Grid(DataGridView dg)
        {
            dgResult.Columns["Account_Name"].HeaderText = "اسم الحساب";
            dgResult.Columns["Account_Name"].Width = 250;
            dgResult.Columns["Account_Name"].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgResult.Columns["Account_Number"].Visible = false;

            dgResult.Columns["OpCr"].HeaderText = "مدين";
            dgResult.Columns["OpCr"].Width = 100;
            dgResult.Columns["OpCr"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgResult.Columns["OpCr"].DefaultCellStyle.Format = "n";
            dgResult.Columns["OpDb"].HeaderText = "دائن";
            dgResult.Columns["OpDb"].Width = 100;
            dgResult.Columns["OpDb"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgResult.Columns["OpDb"].DefaultCellStyle.Format = "n";

            dgResult.Columns["Cr"].HeaderText = "مدين";
            dgResult.Columns["Cr"].Width = 100;
            dgResult.Columns["Cr"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgResult.Columns["Cr"].DefaultCellStyle.Format = "n";
            dgResult.Columns["Db"].HeaderText = "دائن";
            dgResult.Columns["Db"].Width = 100;
            dgResult.Columns["Db"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgResult.Columns["Db"].DefaultCellStyle.Format = "n";

            dgResult.Columns["Balance_Cr"].HeaderText = "مدين";
            dgResult.Columns["Balance_Cr"].Width = 100;
            dgResult.Columns["Balance_Cr"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgResult.Columns["Balance_Cr"].DefaultCellStyle.Format = "n";
            dgResult.Columns["Balance_Db"].HeaderText = "دائن";
            dgResult.Columns["Balance_Db"].Width = 100;
            dgResult.Columns["Balance_Db"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgResult.Columns["Balance_Db"].DefaultCellStyle.Format = "n";
        }

        private void pdN_PrintPage(object sender, PrintPageEventArgs e)
        {
            // HasMorePages is set to true here and set to false below only when every row has been
            // used, so the preview asks for another page until the rows run out.
            if (Curr_INX < Max_INX)
            {
                e.HasMorePages = true;
            }
            StringFormat F = new StringFormat();
            F.Alignment = StringAlignment.Center;
            string dt1 = txtFYear.Text + "/" + txtFMonth.Text + "/" + txtFDay.Text;
            string dt2 = txtTYear.Text + "/" + txtTMonth.Text + "/" + txtTDay.Text;

            // The title is built from the text in the date boxes and the combo at print time, so
            // editing them after Show changes the printed heading but not the rows.
            string Arabic = "ميزان المراجعة للحساب " + cmbAccount.Text + " من " + dt1 + " إلى " + dt2;
            using (Font fTitle = new Font("", 13, FontStyle.Bold))
                e.Graphics.DrawString(Arabic, fTitle, Brushes.Black, 583, 65, F);
            int Hi = 100;
            Image HD = Properties.Resources.TrilBal_HD;
            e.Graphics.DrawImage(HD, 0, Hi);
            Image BD = Properties.Resources.TrilBal_BD;
            Hi = Hi + 41;
            
            // الرقم المسلسل
            Font f8 = new Font("", 8);
            Font f10 = new Font("", 10);
            // Curr_INX moves forward on every line, even past the last row. With 70 rows, page 1
            // prints rows 0 to 31, page 2 prints 32 to 63, and page 3 prints 64 to 69; Curr_INX
            // then reaches 96, so printing ends.
            for (int L = 0; L < LineInPage; L++)
            {
                // An exception while drawing a row is swallowed; the row may be left partly drawn,
                // and the loop still moves to the next line.
                try
                {
                    if (Curr_INX < Max_INX)
                    {
                        e.Graphics.DrawImage(BD, 0, Hi);
                        // Prints a running serial number starting at 1, which is not a column of
                        // the table.
                        e.Graphics.DrawString((Curr_INX + 1).ToString(), f8, Brushes.Black, 1093, Hi + 4, F);
                        e.Graphics.DrawString(dtTmpBalance.Rows[Curr_INX][0].ToString(), f10, Brushes.Black, 836, Hi + 2, F);
                        e.Graphics.DrawString(dtTmpBalance.Rows[Curr_INX][1].ToString(), f8, Brushes.Black, 1031, Hi + 3, F);
                        e.Graphics.DrawString(dtTmpBalance.Rows[Curr_INX][2].ToString(), f8, Brushes.Black, 652, Hi + 3, F);
                        e.Graphics.DrawString(dtTmpBalance.Rows[Curr_INX][3].ToString(), f8, Brushes.Black, 542, Hi + 3, F);
                        e.Graphics.DrawString(dtTmpBalance.Rows[Curr_INX][4].ToString(), f8, Brushes.Black, 433, Hi + 3, F);
                        e.Graphics.DrawString(dtTmpBalance.Rows[Curr_INX][5].ToString(), f8, Brushes.Black, 327, Hi + 3, F);
                        e.Graphics.DrawString(dtTmpBalance.Rows[Curr_INX][6].ToString(), f8, Brushes.Black, 215, Hi + 3, F);
                        e.Graphics.DrawString(dtTmpBalance.Rows[Curr_INX][7].ToString(), f8, Brushes.Black, 111, Hi + 3, F);
                    }
                }
                catch
                {
                }
                Hi = Hi + 19;
                Curr_INX++;
            }
            f8.Dispose();
            f10.Dispose();
            // Curr_INX goes back to 0 so that a later preview or print starts again from the first
            // row.
            if (Curr_INX >= Max_INX)
            {
                e.HasMorePages = false;
                Curr_INX = 0;
            }
        }

        private void pdN_BeginPrint(object sender, PrintEventArgs e)
        {
            // This routing set maximum records that will print it
            Max_INX = dtTmpBalance.Rows.Count;
            // Every page is printed in landscape, which fits the wide x positions used in
            // PrintPage.
            pdN.DefaultPageSettings.Landscape = true;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The preview is shown without blocking; its rendering raises pdN's BeginPrint and
            // PrintPage events.
            printPreviewDialog1.Show();
        }

        private void Calcolate_Other_Accounts()
        {
            DataTable dt;
            bool isMain = false;
            bool Grouped = false;
            bool DGrouped = false;
            int Level = 0;
            
            for (int R = 0; R < dtOtherAccounts.Rows.Count; R++)
            {
                // Each row is read with bool.Parse and must hold a boolean string for isMain,
                // Grouped and DGrouped.
                isMain = bool.Parse(dtOtherAccounts.Rows[R]["isMain"].ToString());
                Grouped = bool.Parse(dtOtherAccounts.Rows[R]["Grouped"].ToString());
                DGrouped = bool.Parse(dtOtherAccounts.Rows[R]["DGrouped"].ToString());
                if ((dtOtherAccounts.Rows[R]["Level"].ToString() != ""))
                    Level = int.Parse(dtOtherAccounts.Rows[R]["Level"].ToString());
                else
                    Level = 0;
                // تشمل كل الحسابات الفرعيه التي تليها في الشجرو
                if ((isMain == true))
                    dt = dbObj.GetTrailBalance(int.Parse(dtOtherAccounts.Rows[R]["Account_Number"].ToString()), Level, dtFrom, dtTo);
                else
                {
                    // DGrouped is checked before Grouped and uses the three-argument string
                    // overload; a Grouped row that is not DGrouped adds the fourth argument true.
                    if ((DGrouped == true))
                        dt = dbObj.GetTrailBalance(dtOtherAccounts.Rows[R]["Account_Number"].ToString(), dtFrom, dtTo);
                    else if ((Grouped == false))
                        dt = dbObj.GetTrailBalance(int.Parse(dtOtherAccounts.Rows[R]["Account_Number"].ToString()), dtFrom, dtTo);
                    else
                        dt = dbObj.GetTrailBalance(dtOtherAccounts.Rows[R]["Account_Number"].ToString(), dtFrom, dtTo, true);
                }
                // الحركة خلال الفترة
                for (int I = 0; I <= dt.Rows.Count - 1; I++)
                {
                    DataRow dr = dtTmpBalance.NewRow();
                    // For grouped rows each result row takes the name of the row in
                    // dtOtherAccounts and has no Account_Number.
                    if ((Grouped == false))
                    {
                        dr["Account_Name"] = dt.Rows[I]["Account_Name"].ToString();
                        dr["Account_Number"] = dt.Rows[I]["Account_Number"].ToString();
                    }
                    else
                    {
                        dr["Account_Name"] = dtOtherAccounts.Rows[R]["Account_Name"].ToString();
                    }
                    
                    decimal OpCr;
                    decimal OpDb;
                    OpCr = decimal.Zero;
                    OpDb = decimal.Zero;

                    // Here blank cells count as zero instead of being parsed.
                    if ((dt.Rows[I]["OpCr"].ToString() != ""))
                        OpCr = Math.Round(decimal.Parse(dt.Rows[I]["OpCr"].ToString()), 2);
                    if ((dt.Rows[I]["OpDb"].ToString() != ""))
                        OpDb = Math.Round(decimal.Parse(dt.Rows[I]["OpDb"].ToString()), 2);
                    if ((OpCr > OpDb))
                    {
                        dr["OpCr"] = Math.Abs(OpCr - OpDb);
                        dr["OpDb"] = 0;
                    }
                    else
                    {
                        dr["OpDb"] = Math.Abs(OpCr - OpDb);
                        dr["OpCr"] = 0;
                    }
                    if ((dt.Rows[I]["Crs"].ToString() != ""))
                        dr["Cr"] = Math.Round(decimal.Parse(dt.Rows[I]["Crs"].ToString()), 2);
                    else
                        dr["Cr"] = 0;
                    if ((dt.Rows[I]["Dbs"].ToString() != ""))
                        dr["Db"] = Math.Round(decimal.Parse(dt.Rows[I]["Dbs"].ToString()), 2);
                    else
                        dr["Db"] = 0;
                    // Unlike Calcolate, rows are added even when all amounts are zero.
                    dtTmpBalance.Rows.Add(dr);
                }
            }
            Fill_Balance(dtTmpBalance);
            dgResult.DataSource = dtTmpBalance;
            Format_Data_Grid(dgResult);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Calcolate_Other_Accounts();
        }

        private void ckOtherAccounts_CheckedChanged(object sender, EventArgs e)
        {
            // The combo is disabled while the box is checked, because the other-accounts path does
            // not read it.
            if ((ckOtherAccounts.Checked == true))
                cmbAccount.Enabled = false;
            else
                cmbAccount.Enabled = true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
