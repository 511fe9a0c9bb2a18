/*
 * Reads item-level and barcode-level sales and minimum prices, filtered by a one-character code.
 * It also writes new minimum prices back to ItemsTable or barcodesTable. Both list methods alias
 * their price columns to SalesPrice and MinPrice, so callers get the same column names from either
 * table.
 */
using DALHelper;
using System.Data;
using System.Data.SqlClient;

namespace DAL.Items
{
    public class Discount
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public DataTable ListItems(char Filter, int ID)
        {
            string sqlcmd = "";
            // Filter matching is case-sensitive. 'A' returns every row and ignores ID, 'S' filters
            // by Sup_ID and 'G' by GroupID; any other character sets no query.
            switch (Filter)
            {
                case 'A':
                    sqlcmd = "select ID,SalesPrice,MinPrice from ItemsTable";
                    break;
                case 'S':
                    sqlcmd = string.Format("select ID,SalesPrice,MinPrice from ItemsTable where Sup_ID = {0}", ID);
                    break;
                case 'G':
                    sqlcmd = string.Format("select ID,SalesPrice,MinPrice from ItemsTable where GroupID = {0}", ID);
                    break;
            }
            return helper.executeQuery(sqlcmd);
        }
        public DataTable ListBarcodes(char Filter, int ID)
        {
            string sqlcmd = "";
            switch (Filter)
            {
                case 'A':
                    sqlcmd = "select ID,barcode,untspric as SalesPrice,untmspric as MinPrice from barcodesTable";
                    break;
                case 'S':
                    // Supplier and group columns live on ItemsTable, so each barcode is joined to
                    // its item by the shared ID before filtering.
                    sqlcmd = string.Format("select b.ID,b.barcode,b.untspric as SalesPrice,b.untmspric as MinPrice from barcodesTable b,ItemsTable i where i.id = b.id and Sup_ID = {0}", ID);
                    break;
                case 'G':
                    sqlcmd = string.Format("select b.ID,b.barcode,b.untspric as SalesPrice,b.untmspric as MinPrice from barcodesTable b,ItemsTable i where i.id = b.id and  GroupID = {0}", ID);
                    break;
            }
            return helper.executeQuery(sqlcmd);
        }
        public void UpdateMinPrice(int ID, decimal MinPrice)
        {
            // Changes only the item-level MinPrice; per-barcode untmspric values are set
            // separately by UpdateBarcodeMinPrice.
            string sqlcmd = string.Format("update ItemsTable set MinPrice = {0} where ID = {1}", MinPrice, ID);
            helper.executeCommand(sqlcmd);
        }
        public void UpdateBarcodeMinPrice(int ID, string barcode, decimal MinPrice)
        {
            // Matching on both ID and the trimmed barcode limits the update to that one barcode of
            // the item; a null barcode throws on Trim.
            string sqlcmd = "update barcodesTable set untmspric = @MinPrice where ID = @ID and barcode = @Barcode";
            using (SqlConnection conn = new SqlConnection(cSingletone.db.getConnectionString()))
            using (SqlCommand cmd = new SqlCommand(sqlcmd, conn))
            {
                cmd.Parameters.AddWithValue("@MinPrice", MinPrice);
                cmd.Parameters.AddWithValue("@ID", ID);
                cmd.Parameters.AddWithValue("@Barcode", barcode.Trim());
                // ExecuteNonQuery needs an open connection, unlike the adapter Fill used for
                // reads; the using blocks close it afterwards.
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
