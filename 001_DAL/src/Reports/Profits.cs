/*
 * Builds profit reports by running SQL over the transaction detail, header and operation tables
 * and turning each result row into an anonymous object with decimal figures. Each method formats
 * its filters into a query string, runs it through the shared helper and parses numeric columns
 * with decimal.TryParse, so a null or unparseable value becomes 0. Signs are flipped when the
 * row's operation type is "-". The per-line methods report net unit price and cost, while the
 * grouped methods compute profit as total minus discount minus cost. Comma-separated operation
 * lists pass through idList before they are placed in an IN clause.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DAL.Reports
{
    public class Profits
    {
        /// <summary>
        /// Query helper built from cSingletone.db when the instance is created; every method of
        /// this class runs its SQL through it.
        /// </summary>
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        /// <summary>
        /// Returns one entry per detail line of operations 3, 4, 7 and 20 whose item has sup_id
        /// SupID and whose ISSDAT lies between FDate and TDate, both ends included. A null or empty
        /// result table yields an empty list.
        /// </summary>
        public List<object> getSalesProfit(int SupID, int FDate, int TDate)
        {
            List<dynamic> r = new List<dynamic>();
            string s = string.Format("select INVNO,ISSDAT,item_code,itmname,Item_qty,Item_Price As SPRIC,Item_Discount,Item_Cost As CPRIC,Operation_Type,Operation_Ar_Name as MOVMNT from TransactionsDetailsTable T,OperationsTable O where t.Operation_ID = o.Operation_ID and  t.Operation_ID in (3,4,7,20) and item_id in (select id from ItemsTable where sup_id = {0}) and ISSDAT between {1} and {2}", SupID, FDate, TDate);
            DataTable t = helper.executeQuery(s);
            if (t != null && t.Rows.Count > 0)
            {
                foreach (DataRow dr in t.Rows)
                {
                    decimal sc, cc, iq, id;
                    sc = 0; cc = 0; iq = 0; id = 0;
                    decimal.TryParse(dr["Item_qty"].ToString(), out iq);
                    decimal.TryParse(dr["SPRIC"].ToString(), out sc);
                    decimal.TryParse(dr["Item_Discount"].ToString(), out id);
                    decimal.TryParse(dr["CPRIC"].ToString(), out cc);
                    string mot = dr["Operation_Type"].ToString();
                    // The reported Item_Price is the unit price less the unit discount, so price
                    // 12 with discount 2 gives 10.
                    sc = sc - id;
                    // For operation type "-" price and cost are negated but quantity is not. With
                    // price 12, discount 2 and cost 7, the entry shows Item_Price -10 and
                    // Item_Cost -7.
                    if (mot == "-") {
                        sc *= -1;
                        cc *= -1;
                    }
                    r.Add(new
                    {
                        INVNO = dr["INVNO"],
                        ISSDAT = dr["ISSDAT"],
                        MOVMNT = dr["MOVMNT"],
                        item_code = dr["item_code"],
                        itmname = dr["itmname"],
                        Item_qty = iq,
                        Item_Price = sc,
                        Item_Cost = cc
                    });
                }
            }
            return r;
        }
        /// <summary>
        /// Same columns and sign rules as getSalesProfit, but filtered to a single item_id and
        /// ordered by ISSDAT.
        /// </summary>
        public List<object> getItemSalesProfit(int ItemID, int FDate, int TDate)
        {
            List<dynamic> r = new List<dynamic>();
            string s = string.Format("select INVNO,ISSDAT,item_code,itmname,Item_qty,Item_Price As SPRIC,Item_Discount,Item_Cost As CPRIC,Operation_Type,Operation_Ar_Name as MOVMNT from TransactionsDetailsTable T,OperationsTable O where t.Operation_ID = o.Operation_ID and  t.Operation_ID in (3,4,7,20) and item_id = {0} and ISSDAT between {1} and {2} order by ISSDAT", ItemID, FDate, TDate);
            DataTable t = helper.executeQuery(s);
            if (t != null && t.Rows.Count > 0)
            {
                foreach (DataRow dr in t.Rows)
                {
                    decimal sc, cc, iq, id;
                    sc = 0; cc = 0; iq = 0; id = 0;
                    decimal.TryParse(dr["Item_qty"].ToString(), out iq);
                    decimal.TryParse(dr["SPRIC"].ToString(), out sc);
                    decimal.TryParse(dr["Item_Discount"].ToString(), out id);
                    decimal.TryParse(dr["CPRIC"].ToString(), out cc);
                    string mot = dr["Operation_Type"].ToString();
                    sc = sc - id;
                    if (mot == "-")
                    {
                        sc *= -1;
                        cc *= -1;
                    }
                    r.Add(new
                    {
                        INVNO = dr["INVNO"],
                        ISSDAT = dr["ISSDAT"],
                        MOVMNT = dr["MOVMNT"],
                        item_code = dr["item_code"],
                        itmname = dr["itmname"],
                        Item_qty = iq,
                        Item_Price = sc,
                        Item_Cost = cc
                    });
                }
            }
            return r;
        }
        /// <summary>
        /// Groups detail lines of the four operations by operation and returns one entry per group,
        /// with the sums rounded to two decimals in SQL before parsing. This method filters on the
        /// header's Transaction_Dates rather than the detail ISSDAT.
        /// </summary>
        public List<object> getTransactionsSummaryProfit(int FDate, int TDate)
        {
            string s = string.Format("select o.Operation_ID as movmnt,Operation_Ar_Name,round(sum(Item_qty * Item_Price), 2) As Total, round(sum(Item_qty *Item_Discount), 2) As Discount, round(sum(Item_qty * Item_Cost), 2) as Cost,Operation_Type from TransactionsTable h, TransactionsDetailsTable d,OperationsTable o  where h.Transaction_ID = d.Transaction_ID and h.operation_id = o.operation_id  and o.Operation_ID in (3,4,7,20) and h.Transaction_Dates between {0} and {1} group by o.Operation_ID,Operation_Ar_Name,Operation_Type", FDate, TDate);
            DataTable r = helper.executeQuery(s);
            List<dynamic> l = new List<dynamic>();
            foreach (DataRow dr in r.Rows)
            {
                decimal s2, d2,  c2, t2;
                s2 = 0; d2 = 0; c2 = 0; t2 = 0;
                decimal.TryParse(dr["Total"].ToString(), out s2);
                decimal.TryParse(dr["Discount"].ToString(), out d2);
                decimal.TryParse(dr["Cost"].ToString(), out c2);
                   
                // Profit is (Total - Discount) - Cost, so 100, 10 and 60 give 30. The discount sum
                // is qty times unit discount, matching how the total is built.
                t2 = (s2 - d2) - c2;
                // Only Profit is negated for a "-" operation, so 30 becomes -30; Total, Discount
                // and Cost are passed through as read from the row.
                if (dr["Operation_Type"].ToString().Trim() == "-") t2 = t2 * -1;
                l.Add(new
                {
                    movmnt = dr["movmnt"],
                    Operation_Ar_Name = dr["Operation_Ar_Name"],
                    Total = dr["Total"],
                    Discount = dr["Discount"],
                    Cost = dr["Cost"],
                    Profit = t2
                });
            }
            return l;
        }
        /// <summary>
        /// Per-invoice version of the grouped summary. It groups by operation and invoice number
        /// for the operations listed in MOVMNT, and adds a SALCODE filter when SalesMan has a
        /// value. Missing item costs count as 0 through isnull, and the sums are not rounded.
        /// </summary>
        public List<object> ListInvoiceProfit(string MOVMNT, int FDate, int TDate, int? SalesMan=null)
        {
            string s = "";
            if (SalesMan == null)
                s = string.Format("select o.Operation_ID as movmnt,Operation_Ar_Name,d.invno,sum(Item_qty * Item_Price) As Total, sum(Item_qty *Item_Discount) As Discount,sum(Item_qty * isnull(Item_Cost,0)) as Cost,Operation_Type from TransactionsTable h, TransactionsDetailsTable d,OperationsTable o  where h.Transaction_ID = d.Transaction_ID and h.operation_id = o.operation_id  and o.Operation_ID in ({0}) and h.Transaction_Dates between {1} and {2} group by o.Operation_ID,Operation_Ar_Name,Operation_Type,d.invno", idList(MOVMNT), FDate, TDate);
                else
                    s = string.Format("select o.Operation_ID as movmnt,Operation_Ar_Name,d.invno,sum(Item_qty * Item_Price) As Total, sum(Item_qty *Item_Discount) As Discount,sum(Item_qty * isnull(Item_Cost,0)) as Cost,Operation_Type from TransactionsTable h, TransactionsDetailsTable d,OperationsTable o  where h.Transaction_ID = d.Transaction_ID and h.operation_id = o.operation_id  and o.Operation_ID in ({0}) and h.Transaction_Dates between {1} and {2} and SALCODE = {3}  group by o.Operation_ID,Operation_Ar_Name,Operation_Type,d.invno", idList(MOVMNT), FDate, TDate, SalesMan);

                DataTable r = helper.executeQuery(s);
                List<dynamic> l = new List<dynamic>();
            foreach (DataRow dr in r.Rows)
            {
                decimal s2, d2,  c2, t2;
                s2 = 0; d2 = 0; c2 = 0; t2 = 0;
                decimal.TryParse(dr["Total"].ToString(), out s2);
                decimal.TryParse(dr["Discount"].ToString(), out d2);
                decimal.TryParse(dr["Cost"].ToString(), out c2);
                        
                t2 = (s2 - d2) - c2;
                if (dr["Operation_Type"].ToString().Trim() == "-") t2 = t2 * -1;
                // INVNO reads the invno column because DataRow column lookup falls back to a
                // case-insensitive match.
                l.Add(new
                {
                    movmnt = dr["movmnt"],
                    Operation_Ar_Name = dr["Operation_Ar_Name"],
                    INVNO = dr["INVNO"],
                    Total = dr["Total"],
                    Discount = dr["Discount"],
                    Cost = dr["Cost"],
                    Profit = t2
                });
            }
            return l;
        }
        /// <summary>
        /// Groups detail lines of the MOVMNT operations by item, unit, price, discount, cost and
        /// operation, so one item sold at two prices yields two entries, each with its own summed
        /// quantity.
        /// </summary>
        public List<object> getItemsSalesReport(int FDate, int TDate, string MOVMNT)
        {

            string s = string.Format("SELECT o.Operation_ID as MOVMNT ,o.Operation_Ar_Name as MOVMNTNAME,Item_Code, ITMNAME, UNTNAME, SUM(Item_qty) AS Qty, Item_Price ,Item_Discount,Item_Cost,o.Operation_Type FROM TransactionsDetailsTable d,OperationsTable o where d.Operation_ID= o.Operation_ID and  d.Operation_ID in ({0}) and issdat between {1} and {2}   GROUP BY Item_Code, ITMNAME, UNTNAME, Item_Price, Item_Price,Item_Cost,Item_Discount ,o.Operation_Type,o.Operation_Ar_Name,O.Operation_ID", idList(MOVMNT), FDate, TDate);
            DataTable r = helper.executeQuery(s);
            List<dynamic> l = new List<dynamic>();
            foreach (DataRow dr in r.Rows)
            {
                decimal q, sp, c, p, t;
                q = 0;
                sp = 0;
                c = 0;
                p = 0;
                t = 0;
                decimal.TryParse(dr["Qty"].ToString(), out q);
                decimal.TryParse(dr["Item_Price"].ToString(), out sp);
                decimal.TryParse(dr["Item_Discount"].ToString(), out p);
                decimal.TryParse(dr["Item_Cost"].ToString(), out c);
                // Profit is computed from the unsigned values before any negation: qty 3, price
                // 10, discount 1 and cost 6 give (10-1-6)*3 = 9.
                t = (sp - p - c) * q;
                // For "-" operations price, cost and profit flip sign (-10, -6, -9), while
                // quantity and discount stay positive.
                if (dr["Operation_Type"].ToString().Trim() == "-")
                {
                    sp = sp * -1;
                    c = c * -1;
                    t = t * -1;
                }
                // movmnt reads the MOVMNT alias through the case-insensitive column lookup.
                l.Add(new
                {
                    movmnt = dr["movmnt"],
                    MOVMNTNAME = dr["MOVMNTNAME"],
                    Item_Code = dr["Item_Code"],
                    ITMNAME = dr["ITMNAME"],
                    UNTNAME = dr["UNTNAME"],
                    Qty = q,
                    Item_Price = sp,
                    Item_Discount = p,
                    Item_Cost = c,
                    Profit = t
                });
            }
            return l;
        }

        /// <summary>
        /// Rebuilds a comma-separated id list, keeping only tokens that parse as integers, so " 3,
        /// x,4" becomes "3,4". A null or empty argument is returned as is.
        /// </summary>
        private static string idList(string ids)
        {
            if (string.IsNullOrEmpty(ids)) return ids;
            List<string> l = new List<string>();
            foreach (string p in ids.Split(','))
            {
                int v;
                if (int.TryParse(p.Trim(), out v)) l.Add(v.ToString());
            }
            return string.Join(",", l);
        }
       
    }
}
