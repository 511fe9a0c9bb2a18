/*
 * Runs read-only report queries on item, transaction and account data through one shared
 * cSQLHelper, and returns DataTables or, for per-customer sales, a merged typed list. Most methods
 * put their integer arguments straight into the SQL text. Comma-separated operation lists first
 * pass through ToIdList, so only tokens that parse as integers reach an IN clause. The expiry
 * report picks its SQL by the length of a date-format string. The customer-sales method reworks
 * the rows in C#: it makes operations 4 and 20 negative and merges lines per item code and unit
 * size.
 */
using DALHelper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DAL.Reports
{
    public class ItemsReport
    {
        /// <summary>
        /// Built once per report object from cSingletone.db; every query in the class runs through
        /// this one helper.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public ItemsReport()
        {

        }
        /// <summary>
        /// Splits on commas, trims each token and keeps only tokens that int.TryParse accepts,
        /// written back with int.ToString. For example, " 3, 4,x,07" becomes "3,4,7". Null or empty
        /// input returns an empty string.
        /// </summary>
        private static string ToIdList(string ids)
        {
            if (string.IsNullOrEmpty(ids))
                return "";
            List<string> parts = new List<string>();
            foreach (string part in ids.Split(','))
            {
                int id;
                if (int.TryParse(part.Trim(), out id))
                    parts.Add(id.ToString());
            }
            return string.Join(",", parts);
        }
        /// <summary>
        /// Lists items that still have stock (qty &gt; 0) and a non-trivial Expired value, and
        /// whose days to expiry are at most Days. Already-expired items give negative day counts,
        /// so they are included too. Rows are sorted soonest first.
        /// </summary>
        public DataTable getExpireationReport(int Days, string DateFormat, bool isPharma)
        {
            string x = "";
            // Only the length of DateFormat is checked, never its content. Lengths 6 and 8 each
            // build a query; any other length leaves x empty.
            switch (DateFormat.Length)
            {
                case 6:
                    // For pharma items the six digits are read as a two-digit year, then month and
                    // day, and "20" is put in front to make a full year. Otherwise the stored
                    // value is read as year and month, and "01" is added to make the first day of
                    // that month.
                    if (isPharma)
                        x = string.Format("select itemcode,ItemDescription,Qty,Expired,DATEDIFF(day, GETDATE(), cast('20' + cast(Expired as varchar(6)) as date)) As Days from QItemsTable where LEN(Expired) > 1 and qty > 0 and DATEDIFF(day, GETDATE(), cast('20' + cast(Expired as varchar(6)) as date)) <= {0} order by days", Days);
                    else
                        x = string.Format("select itemcode,ItemDescription,Qty,Expired,DATEDIFF(day, GETDATE(), cast(cast(Expired as varchar(8)) + '01' as date)) As Days from QItemsTable where LEN(Expired) > 1 and qty > 0 and DATEDIFF(day, GETDATE(), cast(cast(Expired as varchar(8)) + '01' as date)) <= {0} order by days", Days);
                    break;
                case 8:
                    // Eight-digit values are cast straight to a date with no padding.
                    x = string.Format("select itemcode,ItemDescription,Qty,Expired,DATEDIFF(day,GETDATE(),cast(cast(Expired as varchar(8)) as date)) As Days from QItemsTable where LEN(Expired) > 1 and qty > 0 and DATEDIFF(day, GETDATE(), cast(cast(Expired as varchar(8)) as date)) <= {0} order by days", Days);
                    break;

            }
            return helper.executeQuery(x);
        }

        public DataTable getItemHisoryByOperation(int ISSYEAR, int ITMID, int MOVMNT)
        {
            // The format slots are not in signature order: {1} takes MOVMNT (the operation) and
            // {2} takes ITMID. item_cost is price per unit minus discount; for example, price 120,
            // Unit_Qty 12 and discount 1 give 120 / 12 - 1 = 9.
            return helper.executeQuery(string.Format("select h.Transaction_ID,h.Book_ID as BOOK,h.Transaction_No,h.Transaction_Dates,h.issyear,Account_Name,Unit_Qty As qtycnt,Item_qty as itmqty,Item_Price,(Item_Price / Unit_Qty) - isnull(Item_Discount,0) as  item_cost,h.Operation_ID from TransactionsTable h, TransactionsDetailsTable d,AccountsTable a where h.Transaction_ID = d.Transaction_ID and h.Dt_Account_ID = a.Account_ID and h.issyear = {0} and h.Operation_ID = {1} and  Item_ID = {2} order by Transaction_Dates desc", ISSYEAR, MOVMNT, ITMID));
        }
        public DataTable getItemHisoryByOperation(int ISSYEAR, int ITMID, string MOVMNTs)
        {
            // Same history query, but the operation filter is an IN list built from MOVMNTs by
            // ToIdList, so one call can cover several operations.
            return helper.executeQuery(string.Format("select h.Transaction_ID,h.Book_ID as BOOK,h.Transaction_No,h.Transaction_Dates,h.issyear,Account_Name,Unit_Qty As qtycnt,Item_qty as itmqty,Item_Price,(Item_Price / Unit_Qty) - isnull(Item_Discount,0) as  item_cost,h.Operation_ID from TransactionsTable h, TransactionsDetailsTable d,AccountsTable a where h.Transaction_ID = d.Transaction_ID and h.Dt_Account_ID = a.Account_ID and h.issyear = {0} and h.Operation_ID in ({1}) and  Item_ID = {2} order by Transaction_Dates desc", ISSYEAR, ToIdList(MOVMNTs), ITMID));
        }
        public DataTable getItemsTransactionByGroup(int ISSYEAR, int FDATE, int TDATE, int GroupID, int MOVMNT)
        {
            // Returns one summary row for the group, operation and ISSDAT range (both ends
            // included). For example, qty 2, price 10, discount 1 and cost 6 give Sales 18, Cost
            // 12 and Diff 6. A NULL item_cost counts as 0.
            string sql = string.Format("select  sum(item_qty *(item_price - item_discount)) As Sales, sum(item_qty *isnull(item_cost, 0)) As Cost ,sum(item_qty *(item_price - item_discount)) - sum(item_qty *isnull(item_cost, 0)) As Diff  from TransactionsDetailsTable d,itemstable i  where d.item_id = i.id and issyear = {0} and operation_id = {1} and GroupID = {2} and ISSDAT between {3} and {4}", ISSYEAR, MOVMNT, GroupID, FDATE, TDATE);
            return helper.executeQuery(sql);
        }
        public DataTable getItemsTransactionByGroup(int ISSYEAR, int FDATE, int TDATE, int GroupID)
        {
            // Same totals, but split into one row per operation. Only operations 3, 4 and 7 are
            // counted, and each row carries its Arabic operation name.
            string sql = string.Format("select  d.Operation_ID,Operation_Ar_Name,sum(item_qty *(item_price - item_discount)) As Sales, sum(item_qty *isnull(item_cost, 0)) As Cost ,sum(item_qty *(item_price - item_discount)) - sum(item_qty *isnull(item_cost, 0)) As Diff  from TransactionsDetailsTable d,itemstable i,OperationsTable o  where d.item_id = i.id and d.Operation_ID = o.Operation_ID and d.Operation_ID in (3,4,7) and   issyear = {0}  and GroupID = {1} and ISSDAT between {2} and {3} group by Operation_Ar_Name,d.Operation_ID", ISSYEAR, GroupID, FDATE, TDATE);
            return helper.executeQuery(sql);
        }
        public DataTable GetItemHistory(int wh_no, int ItemID, int dFrom, int dTo)
        {
            // Calls the GetItemMovement stored procedure with the warehouse, item and date range.
            // The arguments are written into the EXEC text by name.
            return helper.executeQuery(string.Format("EXEC GetItemMovement @WH_NO = {0}, @ITMID = {1}, @StartDate = {2}, @EndDate = {3}", wh_no, ItemID, dFrom, dTo));
        }
        public DataTable getInventoryInfo()
        {
             return helper.executeQuery("Select * from QInvInfo");
        }
        /// <summary>
        /// One merged sales line for a customer. Rows with the same Item_Code and unit_qty share an
        /// entry, and MOVMNT keeps the operation of the first row seen.
        /// </summary>
        public class CusItmSales
        {
            public string Item_Code { get; set; }
            public string itmname { get; set; }
            public decimal unit_qty { get; set; }
            public decimal Qty { get; set; }
            public string UNTNAME { get; set; }
            public int MOVMNT { get; set; }

        }
        /// <summary>
        /// With Acc_ID &gt; 0, rows are chosen by that account on either the credit or debit side;
        /// otherwise by Cust_ID. Acc_ID therefore takes precedence, and Cust_ID is ignored whenever
        /// Acc_ID is positive.
        /// </summary>
        public List<CusItmSales> GetItemsSalesByCustomer(int ISSDAT, int Acc_ID, int Cust_ID)
        {
            List<CusItmSales> _CusItmSales = new List<CusItmSales>();
            string sql = "";
            if (Acc_ID > 0)
                sql = string.Format("select Item_Code,itmname,unit_qty,sum(item_qty) As Qty,UNTNAME,h.Operation_ID from TransactionsTable h,TransactionsDetailsTable d where h.Transaction_ID = d.Transaction_ID and h.Transaction_Dates = {0}  and (Cr_Account_ID = {1}  or Dt_Account_ID = {2}) group by Item_Code,itmname,unit_qty,UNTNAME,h.Operation_ID", ISSDAT, Acc_ID, Acc_ID);
            else
                sql = string.Format("select Item_Code,itmname,unit_qty,sum(item_qty) As Qty,UNTNAME,h.Operation_ID from TransactionsTable h,TransactionsDetailsTable d where h.Transaction_ID = d.Transaction_ID and h.Transaction_Dates = {0}  and  Customer_ID = {1} group by Item_Code,itmname,unit_qty,UNTNAME,h.Operation_ID", ISSDAT, Cust_ID);
            DataTable data = helper.executeQuery(sql);
            foreach (DataRow x in data.Rows)
            {
                string _Item_Code = x["Item_Code"].ToString();
                string _itmname = x["itmname"].ToString();
                string _UNTNAME = x["UNTNAME"].ToString();
                // unit_qty must parse as a decimal or Decimal.Parse throws. Qty falls back to 0
                // when parsing fails, and Operation_ID must parse as an int.
                decimal _unit_qty = Decimal.Parse(x["unit_qty"].ToString());
                decimal _Qty = 0;
                decimal.TryParse(x["Qty"].ToString(), out _Qty);
                int _OPID_ID = int.Parse(x["Operation_ID"].ToString());
                // Operations 4 and 20 count against the total. For example, a sale of 5 and an
                // operation-4 row of 2 for the same item and unit merge into a Qty of 3.
                if (_OPID_ID == 4 || _OPID_ID == 20)
                    _Qty *= -1;
                // An item is matched on both code and unit size, so one item sold in two unit
                // sizes stays as two lines.
                var _temps = _CusItmSales.Where(w => w.Item_Code == _Item_Code).Where(w => w.unit_qty == _unit_qty).ToList();
                if (_temps?.Count() == 0)
                    _CusItmSales.Add(new CusItmSales() { Item_Code = _Item_Code, itmname = _itmname, UNTNAME = _UNTNAME, Qty = _Qty, unit_qty = _unit_qty, MOVMNT = _OPID_ID });
                else
                    _temps[0].Qty += _Qty;
            }
            return _CusItmSales;
        }
        /// <summary>
        /// Totals per transaction for one group, date range and list of operations. NetTotal is
        /// (price - discount) * qty and NetVAT applies VAT as a percentage. For example, price 50,
        /// discount 5, qty 2 and VAT 15 give NetTotal 90 and NetVAT 13.5.
        /// </summary>
        public DataTable getSalesByGroup(int FDate, int TDate, int GROUP, string Operaions, bool WithCarDrivers)
        {
            // The two branches differ only in Car and DriverName. With WithCarDrivers these
            // columns are selected and grouped by, so one transaction can split into one row per
            // car and driver.
            if (!WithCarDrivers)
                return helper.executeQuery(string.Format(@"SELECT
    Operation_Ar_Name,
    Operation_ID,
    Transaction_No,
    Transaction_Dates,
    SUM(Item_Qty) AS Qty,
    SUM(Item_Discount * Item_Qty) AS Discount,
SUM((Item_Price - Item_Discount) * Item_Qty) AS NetTotal,
    SUM( (Item_Price - Item_Discount) * Item_Qty * VAT / 100 ) AS NetVAT
FROM
    V_GroupsTransaction
WHERE
    Transaction_Dates BETWEEN {0} AND {1}
AND GroupID = {2}
AND Operation_ID IN ({3})
GROUP BY
     Operation_Ar_Name,
    Operation_ID,
Transaction_No,Transaction_Dates
ORDER BY
    Transaction_No;",
                                     FDate,
                                     TDate,
                                     GROUP,
                                     ToIdList(Operaions)));
            else
                return helper.executeQuery(string.Format(@"SELECT
    Operation_Ar_Name,
    Operation_ID,
    Transaction_No,
    Transaction_Dates,
    SUM(Item_Qty) AS Qty,
    SUM(Item_Discount * Item_Qty) AS Discount,
SUM((Item_Price - Item_Discount) * Item_Qty) AS NetTotal,
    SUM( (Item_Price - Item_Discount) * Item_Qty * VAT / 100 ) AS NetVAT,Car,DriverName
FROM
    V_GroupsTransaction
WHERE
    Transaction_Dates BETWEEN {0} AND {1}
AND GroupID = {2}
AND Operation_ID IN ({3})
GROUP BY
     Operation_Ar_Name,
    Operation_ID,
Transaction_No,Transaction_Dates,Car,DriverName
ORDER BY
    Transaction_No;",
                                        FDate,
                                        TDate,
                                        GROUP,
                                        ToIdList(Operaions)));
        }
    }
}
