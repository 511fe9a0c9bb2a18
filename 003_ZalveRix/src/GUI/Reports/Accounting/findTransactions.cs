/*
 * Searches transaction headers by description for the current user's year and lists the matches in
 * a read-only grid. Each search, started by the find button or Enter, rebinds the grid to the
 * result of one long-lived TransactionsHD instance, then hides, titles and sizes columns by name.
 * Double-clicking a row reads its identifying numbers and passes them to ShowTransactions.Show.
 */
using DAL;
using System;
using System.Windows.Forms;

namespace ZalveRix.GUI.Reports.Accounting
{
    public partial class findTransactions : frmParent
    {
        /// <summary>
        /// One data-access instance serves every search made while the form is open.
        /// </summary>
        TransactionsHD trHDDAL = new TransactionsHD();

        public findTransactions()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Also fires on Enter, because the designer makes this button the form's AcceptButton.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            FSearch();
        }
        private void FSearch()
        {
            // An empty box does nothing and keeps the previous results; text of only spaces passes
            // this check and is searched as an empty string after Trim.
            if (this.txtKeyword.Text != "" && this.txtKeyword.Text.Length > 0)
            {
                this.dgResutl.DataSource = this.trHDDAL.Search_By_Desc(this.txtKeyword.Text.Trim(), cUserCookie.Year);
                // Column names must match those in the search result, or the indexer returns null
                // and the property access throws.
                this.dgResutl.Columns["Operation_ID"].Visible = false;
                this.dgResutl.Columns["issyear"].Visible = false;
                this.dgResutl.Columns["IsPosted"].Visible = false;
                this.dgResutl.Columns["Book_ID"].HeaderText = "الدفتر";
                this.dgResutl.Columns["Book_ID"].Width = 55;
                this.dgResutl.Columns["Operation_Ar_Name"].HeaderText = "العملية";
                this.dgResutl.Columns["Operation_Ar_Name"].Width = 100;
                this.dgResutl.Columns["Transaction_No"].HeaderText = "الرقم";
                this.dgResutl.Columns["Transaction_No"].Width = 55;
                this.dgResutl.Columns["Transaction_Dates"].HeaderText = "التاريخ";
                this.dgResutl.Columns["Transaction_Dates"].Width = 85;
                // Custom numeric format: an eight-digit number is shown with slashes after its
                // fourth and sixth digits.
                this.dgResutl.Columns["Transaction_Dates"].DefaultCellStyle.Format = "####/##/##";
                this.dgResutl.Columns["Transaction_Title"].HeaderText = "البيان";
                this.dgResutl.Columns["Transaction_Title"].Width = 250;
                this.dgResutl.Columns["Transaction_Amount"].HeaderText = "المبلغ";
                this.dgResutl.Columns["Transaction_Amount"].Width = 85;

                this.dgResutl.Columns["Cr_Account"].HeaderText = "مدين";
                this.dgResutl.Columns["Cr_Account"].Width = 85;
                this.dgResutl.Columns["Cr_Account"].DefaultCellStyle.Format = "n";

                this.dgResutl.Columns["Db_Account"].HeaderText = "دائن";
                this.dgResutl.Columns["Db_Account"].Width = 85;
                this.dgResutl.Columns["Db_Account"].DefaultCellStyle.Format = "n";
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void dgResutl_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // All values come from the row of the current cell; a missing cell, a null value
                // or non-numeric text throws, and the empty catch makes the double-click do
                // nothing.
                int Operation_ID = int.Parse(this.dgResutl["Operation_ID", this.dgResutl.CurrentCell.RowIndex].Value.ToString());
                int Book_ID = int.Parse(this.dgResutl["Book_ID", this.dgResutl.CurrentCell.RowIndex].Value.ToString());
                int Transaction_No = int.Parse(this.dgResutl["Transaction_No", this.dgResutl.CurrentCell.RowIndex].Value.ToString());
                int issYear = int.Parse(this.dgResutl["issyear", this.dgResutl.CurrentCell.RowIndex].Value.ToString());
                ShowTransactions.Show(Operation_ID, Book_ID, Transaction_No);
            }
            catch
            {
            }
        }
    }
}
