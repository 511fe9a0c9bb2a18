/*
 * Declares two report row shapes: GroupSales holds a group name with quantity and amount, and
 * ItemSales holds an item code and name with three quantities and an amount. POSReport holds only
 * a database helper created from cSingletone.db.
 */
using System.Data.SqlClient;
using DALHelper;
using Entity;

namespace DAL
{
    public class GroupSales
    {
        public string GroupName { get; set; }
        public decimal Qty { get; set; }
        public decimal Amount { get; set; }
    }
    public class ItemSales
    {
        public string ITMCODE { get; set; }
        public string ITMNAME { get; set; }
        public decimal SQty { get; set; }
        public decimal RQty { get; set; }
        public decimal NQty { get; set; }
        public decimal Amount { get; set; }
    }
    public class POSReport
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
    }
}
