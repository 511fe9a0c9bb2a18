/*
 * Summarises item sales for one item group over a date range, using only the detail lines of
 * operations 3, 4, 7 and 20. Two flags choose among four SQL texts. IncludeVAT scales each line
 * value by (1 + VAT/100). GroupByOperation splits each item into one row per operation instead of
 * one netted row. After the query runs, only the netted form gets a totals row appended.
 */
using System.Linq;
using System.Data;
namespace DAL.Reports.Items
{
    public class Sales
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        /// <summary>
        /// The date bounds are compared inclusively with ISSDAT through BETWEEN. GroupID selects
        /// items via a subquery on ItemsTable.
        /// </summary>
        public DataTable getItemsSalesByGroup(int GroupID, int FDate, int TDate, bool GroupByOperation, bool IncludeVAT)
        {
            string sql = "";
            if (!IncludeVAT)
            {
                // In the netted form, lines whose operation has Operation_Type '-' are subtracted
                // from both Qty and Total. For example, 10 units on a '+' operation and 2 on a '-'
                // operation of the same item give Qty 8.
                if (!GroupByOperation)
                    sql = string.Format("SELECT d.Item_Code,d.itmname,d.untname,SUM(CASE WHEN o.Operation_Type = '-' THEN -d.Item_qty ELSE d.Item_qty END) AS Qty," +
                        "SUM( (d.Item_qty * (d.item_price - d.Item_Discount)) * CASE WHEN o.Operation_Type = '-' THEN -1 ELSE 1 END ) AS Total " +
                        "FROM TransactionsDetailsTable AS d JOIN OperationsTable        AS o ON d.Operation_ID = o.Operation_ID " +
                        "WHERE d.Operation_ID IN (3,4,7,20) and Item_ID in (select id from ItemsTable where GroupID = {0})  and ISSDAT between {1} and {2} " +
                        "GROUP BY d.Item_Code, d.itmname, d.untname", GroupID, FDate, TDate);
                else
                    sql = string.Format("select item_code,itmname,untname,sum(Item_qty) As Qty,sum(Item_qty * (item_price-Item_Discount)) As Total" +
                        ",o.Operation_Ar_Name,o.Operation_Type from TransactionsDetailsTable d,OperationsTable o where d.Operation_ID = o.Operation_ID " +
                        "and d.Operation_ID in (3,4,7,20) and Item_ID in (select id from ItemsTable where GroupID = {0})  " +
                        "and ISSDAT between {1} and {2}   group by item_code,itmname,untname,o.Operation_Ar_Name,o.Operation_Type", GroupID, FDate, TDate);
            }
            else
            {
                // The VAT form uses the same signs, and each line value is multiplied by its own
                // VAT rate. For example, 2 units at price 50 with discount 5 and VAT 15 give 2 *
                // 45 * 1.15 = 103.5, negated for '-' operations.
                if (!GroupByOperation)
                {
                    sql = string.Format(@"
SELECT 
    d.Item_Code,
    d.itmname,
    d.untname,

    SUM(CASE WHEN o.Operation_Type = '-' THEN -d.Item_qty ELSE d.Item_qty END) AS Qty,

    SUM(
        (d.Item_qty * (d.item_price - d.Item_Discount))
        * (1 + (d.VAT / 100.0))
        * CASE WHEN o.Operation_Type = '-' THEN -1 ELSE 1 END
    ) AS Total

FROM TransactionsDetailsTable AS d
JOIN OperationsTable AS o ON d.Operation_ID = o.Operation_ID
WHERE 
    d.Operation_ID IN (3,4,7,20)
    AND Item_ID IN (SELECT id FROM ItemsTable WHERE GroupID = {0})
    AND ISSDAT BETWEEN {1} AND {2}
GROUP BY 
    d.Item_Code,
    d.itmname,
    d.untname
", GroupID, FDate, TDate);
                }
                else
                {
                    // The per-operation form sums unsigned quantities and values. It returns
                    // Operation_Type so the caller can tell which rows reduce sales.
                    sql = string.Format(@"
SELECT 
    item_code,
    itmname,
    untname,

    SUM(Item_qty) AS Qty,

    SUM(
        (Item_qty * (item_price - Item_Discount)) 
        * (1 + (VAT / 100.0))
    ) AS Total,

    o.Operation_Ar_Name,
    o.Operation_Type

FROM TransactionsDetailsTable d
JOIN OperationsTable o ON d.Operation_ID = o.Operation_ID
WHERE 
    d.Operation_ID IN (3,4,7,20)
    AND Item_ID IN (SELECT id FROM ItemsTable WHERE GroupID = {0})
    AND ISSDAT BETWEEN {1} AND {2}
GROUP BY 
    item_code,
    itmname,
    untname,
    o.Operation_Ar_Name,
    o.Operation_Type
", GroupID, FDate, TDate);
                }
            }
            var dt = helper.executeQuery(sql);
            // A null or empty result is returned as is, so no totals row is added.
            if (dt == null || dt.Rows.Count == 0) return dt;

            // The totals row is limited to the netted form. In the per-operation form the rows are
            // unsigned, so a plain sum would add '-' rows to '+' rows.
            if (!GroupByOperation)
            {
                DataRow dr= dt.NewRow();
                dr["Item_Code"] = "-----";
                dr["itmname"] = "الإجمالي";
                dr["untname"] = "";
                // Compute sums all rows present before the new row is added. The dash code and
                // blank unit mark the row as the total.
                dr["Qty"] = dt.Compute("SUM(Qty)", "");
                dr["Total"] = dt.Compute("SUM(Total)", "");
                dt.Rows.Add(dr);
            }
            return dt;
        }    
    }
}
