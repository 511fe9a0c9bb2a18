/*
 * Gathers per-item stock, sales and purchase figures under one filter: 'A' for all items, 'S' for
 * the items of supplier ID, and 'G' for the items of group ID. Each method picks its SQL by
 * filter, fills a new DataTable through the inherited cmd and adapt, and disconnects in finally.
 * SQL errors are caught and leave the table empty or partly filled. All three return an item id
 * column, so their rows can be paired item by item.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZalveRix.DB
{
    class cPO : cDB
    {
         /// <summary>
         /// filter must be 'A', 'S' or 'G', because any other value leaves sqltext empty. 'A' reads
         /// SQQty and the others read QQty. The zero columns PurchaseDate, PurchasePrice,
         /// PurchaseQty and Sales reuse names of values the other two methods return, so every row
         /// has room for them.
         /// </summary>
         public DataTable ListItemsStock(char filter, int ID)
        {
            Connect();
            string sqltext = "";
            DataTable dt = new DataTable();
            switch (filter)
            {
                case 'A':
                    sqltext = "Select Item_ID,itemcode,ItemDescription,0 as PurchaseDate,0 as PurchasePrice,0 as PurchaseQty,Qty As Stock,0 As Sales from SQQty order by Stock";
                    break;
                case 'S':
                    sqltext = string.Format("Select Item_ID,itemcode,ItemDescription,0 as PurchaseDate,0 as PurchasePrice,0 as PurchaseQty,Qty As Stock,0 As Sales from QQty where Sup_ID = {0} order by Stock",ID);
                    break;
                case 'G':
                    sqltext = string.Format("Select Item_ID,itemcode,ItemDescription,0 as PurchaseDate,0 as PurchasePrice,0 as PurchaseQty,Qty As Stock,0 As Sales from QQty where GroupID = {0} order by Stock", ID);
                    break;
            }
            cmd = new System.Data.SqlClient.SqlCommand(sqltext, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException ex)
            {
                var z = ex.ToString();
            }
            finally
            {
                disConnect();
            }
            // the views hold a row per warehouse and expiry: the preparation takes one row per item, its stock summed
            foreach (var rows in dt.Rows.Cast<DataRow>().GroupBy(r => r["Item_ID"]).Where(g => g.Count() > 1).ToList())
            {
                // ToList fixes the groups before any row is removed. For example, item 7 with
                // Stock 5 and 3 keeps one row holding 8. The kept row stays where its first part
                // sorted, so merged items may sit out of Stock order.
                rows.First()["Stock"] = rows.Sum(r => System.Convert.ToDecimal(r["Stock"]));
                foreach (DataRow r in rows.Skip(1)) dt.Rows.Remove(r);
            }
            return dt;
        }
        /// <summary>
        /// Sums Item_qty per item over lines with Operation_ID 3 or 7 and Transaction_Dates between
        /// FDate and TDate inclusive; 'S' and 'G' restrict items through itemstable's sup_id or
        /// group_id. Items with no such lines have no row rather than a 0.
        /// </summary>
        public DataTable ListItemsSales(char filter,int ID,int FDate,int TDate)
        {
            Connect();
            string sqltext = "";
            DataTable dt = new DataTable();
            switch (filter)
            {
                case 'A':
                    sqltext = string.Format("select item_id,sum(Item_qty) As Sales from QtransactionDetails where Operation_ID in (3,7) and Transaction_Dates between {0} and {1} group by item_id", FDate, TDate);
                    break;
                case 'S':
                    sqltext = string.Format("select item_id,sum(Item_qty) As Sales from QtransactionDetails where Operation_ID in (3,7) and Transaction_Dates between {0} and {1} and item_id in (select id from itemstable where sup_id = {2}) group by item_id", FDate, TDate,ID);
                    break;
                case 'G':
                    sqltext = string.Format("select item_id,sum(Item_qty) As Sales from QtransactionDetails where Operation_ID in (3,7) and Transaction_Dates between {0} and {1} and item_id in (select id from itemstable where group_id  = {2}) group by item_id", FDate, TDate, ID);
                    break;
            }
            cmd = new System.Data.SqlClient.SqlCommand(sqltext, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException ex)
            {
                var z = ex.ToString();
            }
            finally
            {
                disConnect();
            }
            return dt;
        }
        /// <summary>
        /// Groups lines with Operation_ID 1 by item, price and quantity, keeping the latest
        /// Transaction_Dates of each combination as issdat, newest first. Two lines of 5 units at
        /// 10 collapse into one row, while a different price or quantity gives a separate row. The
        /// first row seen for an item is therefore its most recent one.
        /// </summary>
        public DataTable ListItemsPurchase(char filter, int ID)
        {
            Connect();
            string sqltext = "";
            DataTable dt = new DataTable();
            switch (filter)
            {
                case 'A':
                    sqltext = string.Format("select item_id,Item_qty As PurchaseQty,Item_Price As PurchasePrice,max(Transaction_Dates) as issdat from QtransactionDetails where Operation_ID = 1 group by item_id,Item_Price,item_qty order by issdat desc");
                    break;
                case 'S':
                    sqltext = string.Format("select item_id,Item_qty as  PurchaseQty,Item_Price As PurchasePrice,max(Transaction_Dates) as issdat from QtransactionDetails where Operation_ID = 1 and item_id in (select id from itemstable where sup_id = {0}) group by item_id,Item_Price,item_qty order by issdat desc",ID);
                    break;
                case 'G':
                    sqltext = string.Format("select item_id,Item_qty as  PurchaseQty,Item_Price As PurchasePrice,max(Transaction_Dates) as issdat from QtransactionDetails where Operation_ID = 1 and item_id in (select id from itemstable where group_id  = {0}) group by item_id,Item_Price,item_qty order by issdat desc", ID);
                    break;
            }
            cmd = new System.Data.SqlClient.SqlCommand(sqltext, con);
            adapt = new System.Data.SqlClient.SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException ex)
            {
                var z = ex.ToString();
            }
            finally
            {
                disConnect();
            }
            return dt;
        }
    }
}
