/*
 * Runs three branch sales queries over an inclusive integer date range and returns the helper's
 * DataTable unmapped. A BR_ID of 0 means every branch, and any other value adds a Br_ID filter.
 * The summary totals Transaction_Amount per branch and operation. The invoice list returns single
 * transactions ordered by number. The details report totals item quantities per item and price.
 */
using System;
using System.Data;
using Entity;
using DALHelper;
namespace DAL.Reports
{
    public class BranchesOperationReport
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public DataTable getSummaryReport(int BR_ID, int FDate,int TDate)
        {

            string SQL = "";

            // With BR_ID 0 every branch's rows are read, but the grouping still splits by Br_Name,
            // so each branch keeps its own totals.
            if (BR_ID == 0)
                SQL = String.Format("select Br_Name,Operation_Ar_Name,sum(Transaction_Amount) As Total from BranchSummarySales where Transaction_Dates between {0} and {1} group by Operation_Ar_Name,Br_Name",FDate,TDate);
            else
                SQL = String.Format("select Br_Name,Operation_Ar_Name,sum(Transaction_Amount) As Total from BranchSummarySales where Transaction_Dates between {0} and {1} and Br_ID = {2}  group by Operation_Ar_Name,Br_Name", FDate, TDate,BR_ID);

            return helper.executeQuery(SQL);
        }


        public DataTable getInvoicesReport(int BR_ID, int FDate,int TDate)
        {
            string SQL = "";

            if (BR_ID == 0)
                SQL = String.Format("select Br_Name,Operation_Ar_Name,Transaction_No,Transaction_Amount,Tim from BranchInvoices where Transaction_Dates between {0} and {1} order by Transaction_No", FDate, TDate);
            else
                SQL = String.Format("select Br_Name,Operation_Ar_Name,Transaction_No,Transaction_Amount,Tim from BranchInvoices where Transaction_Dates between {0} and {1} and Br_ID = {2} order by Transaction_No", FDate, TDate,BR_ID);

            return helper.executeQuery(SQL);
        }


        public DataTable getDetailsReport(int BR_ID, int FDate, int TDate)
        {
            string SQL = "";

            // Across all branches the grouping leaves out Br_Name, so quantities from every branch
            // merge per item and price, and the rows are sorted by largest total. For a single
            // branch the grouping adds Br_Name and no ordering is applied.
            if (BR_ID == 0)
                SQL = String.Format("select Item_Code,ItemDescription,sum(Item_qty) as TotalQty,Item_Price,Operation_Ar_Name from BranchesOperationReport where Transaction_Dates between {0} and {1} group by Operation_Ar_Name, Item_Code,ItemDescription,Item_Price order by TotalQty desc", FDate, TDate);
            else
                SQL = String.Format("select Item_Code,ItemDescription,sum(Item_qty) as TotalQty,Item_Price,Operation_Ar_Name from BranchesOperationReport where Transaction_Dates between {0} and {1} and Br_ID = {2}  group by Br_Name,Operation_Ar_Name, Item_Code,ItemDescription,Item_Price", FDate, TDate, BR_ID);


            return helper.executeQuery(SQL);
        }

        

    }
}
