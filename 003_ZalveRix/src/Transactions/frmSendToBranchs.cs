using System.Data;
using System.Linq;

namespace ZalveRix.Transactions
{
    /// <summary>
    /// Sends the saved invoice, header and lines, to the database of the branch picked; a second
    /// send replaces the lines of the copy sent before (found by its reference).
    /// </summary>
    public class frmSendToBranchs : frmSearchParent
    {
        public int Invoice_Type_ID, InvoiceNO, Book_No, Cr_Ac_ID;

        public frmSendToBranchs()
        {
            Text = "إرسال إلى فرع";
            Load += (s, e) => dgResults.DataSource = new DAL.BranchDB.BranchDB().List().FindAll(x => x.Status && !x.Current_Branch);
        }

        protected override void SelectObject()
        {
            if (!(dgResults.CurrentRow?.DataBoundItem is Entity.BranchDB.BranchDB br)) return;
            var tools = new DAL.BranchDB.cBranchTools
            {
                DB_INFO = new DBCreator.DBL.database { serverName = br.IP_Adr + (string.IsNullOrWhiteSpace(br.SQLIns) ? "" : "\\" + br.SQLIns.Trim()), databaseName = br.DB_NAME, username = br.DB_USER, password = br.DB_PASSWORD }
            };
            Entity.TransactionsHD hd = new DAL.TransactionsHD().getHD(cUserCookie.Year, Invoice_Type_ID, Book_No, InvoiceNO);
            var lines = new DAL.TransactionsDT().getTransactionDetails(hd.Transaction_ID);
            hd.yorref = InvoiceNO.ToString();
            Entity.TransactionsHD remote = tools.getTransactionInfo(hd);
            hd.Transaction_ID = remote.Transaction_ID;
            hd.Transaction_No = remote.Transaction_No;
            if (hd.Transaction_ID > 0) tools.DeleteInvoiceDetails(hd);
            hd.Transaction_ID = tools.SendHD(hd) is int id && id > 0 ? id : hd.Transaction_ID;
            DataTable ids = lines.Count == 0 ? new DataTable() : tools.ListItemsIDs(string.Join(",", lines.Select(x => "'" + x.Item_Code.Trim().Replace("'", "''") + "'")));
            foreach (Entity.TransactionDT dt in lines)
            {
                DataRow r = ids.AsEnumerable().FirstOrDefault(x => x["itemCode"].ToString().Trim() == dt.Item_Code.Trim());
                dt.ID = 0;
                dt.Transaction_ID = hd.Transaction_ID;
                dt.INVNO = hd.Transaction_No;
                dt.Item_ID = r == null ? 0 : int.Parse(r["ID"].ToString());
                tools.SendDT(dt);
            }
            DBL.User_Message.Show("تم إرسال الفاتورة " + hd.Transaction_No + " إلى " + br.Branch_Name);
            Close();
        }
    }
}
