using System.Windows.Forms;

namespace ZalveRix.Books
{
    /// <summary>The accounts of a book of an operation, its Cr account labelled debit (مدين) as the journal's screens label it, and its price field.</summary>
    public class frmBooksAccounts : BaseForm
    {
        public frmBooksAccounts(int Operation_ID, int Book_ID)
        {
            Text = "حسابات الدفتر";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(300, 150);
            var BK = new DAL.Books().getBookAccount(new Entity.Books { Operation_ID = Operation_ID, Book_ID = Book_ID, Company_NO = DBL.MCSetting.Company_NO }) ?? new Entity.Book.BooksAccount();
            var txtCr = new TextBox { Text = BK.Cr_Acc_No.ToString() };
            var txtDb = new TextBox { Text = BK.Db_Acc_No.ToString() };
            var cmbPric = new ComboBox { Text = BK.BOOKPRIC ?? "", Items = { "SalesPrice", "HSPrice", "HMPrice" } };
            var btnSave = new Button { Text = "حفظ" };
            btnSave.Click += (s, e) =>
            {
                var acc = new DAL.Accounting.Accounts();
                int.TryParse(txtCr.Text, out int cr);
                int.TryParse(txtDb.Text, out int db);
                int crID = acc.getAccount(cr, false)?.Account_ID ?? 0, dbID = acc.getAccount(db, false)?.Account_ID ?? 0;
                txtCr.BackColor = crID == 0 ? System.Drawing.Color.MistyRose : System.Drawing.SystemColors.Window;
                txtDb.BackColor = dbID == 0 ? System.Drawing.Color.MistyRose : System.Drawing.SystemColors.Window;
                if (crID == 0 || dbID == 0)
                {
                    DBL.User_Message.Show("تأكد من رقم الحساب", (string)null, DBL.ToastV2.ToastType.Error);
                    return;
                }
                new DB.cBooks().Add_Books_Accounts(Operation_ID, Book_ID, crID, dbID, cmbPric.Text.Trim(), DBL.MCSetting.Company_NO);
                Close();
            };
            var pnl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes };
            pnl.Controls.AddRange(new Control[] { new Label { Text = "المدين" }, txtCr, new Label { Text = "الدائن" }, txtDb, new Label { Text = "السعر" }, cmbPric, btnSave });
            Controls.Add(pnl);
        }
    }
}
