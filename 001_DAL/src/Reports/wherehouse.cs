/*
 * Lists each item's stock in one warehouse by joining ItemsTable with stsb on the item id. Stock
 * is incoming minus outgoing quantity, with nulls counted as 0, and its value uses a chosen price.
 * Price 'B' selects ItemBPrice, and any other character selects ItemLastCost. For example, In 10,
 * Out 4 and price 5 give Stock 6 and Total 30.
 */
using System.Linq;
using System.Data;

namespace DAL.Reports
{
    public class wherehouse
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public DataTable getItemsStock(int WherehouseNO, char Price)
        {
            string sql = "";
            if(Price == 'B')
                sql = string.Format("select ItemCode,ItemDescription,isnull(InQty,0) as InQty,isnull(OutQty,0) as OutQty,ItemBPrice As Price,isnull(InQty,0) - isnull(OutQty,0) As Stock," +
                    "(isnull(InQty,0) - isnull(OutQty,0)) * ItemBPrice As Total   from ItemsTable i,stsb s where i.id = s.ITMID and s.wh_no = {0}", WherehouseNO);
            else
                sql = string.Format("select ItemCode,ItemDescription,isnull(InQty,0) as InQty,isnull(OutQty,0) as OutQty,ItemLastCost As Price,isnull(InQty,0) - isnull(OutQty,0) As Stock,(isnull(InQty,0) - isnull(OutQty,0)) * ItemLastCost As Total " +
                    " from ItemsTable i,stsb s where i.id = s.ITMID and s.wh_no = {0}", WherehouseNO);

            return helper.executeQuery(sql);
        }
    }
}
