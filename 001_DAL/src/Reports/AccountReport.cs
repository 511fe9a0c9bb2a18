/*
 * Reads transactions for one account within an inclusive date range from the QAccountTransactions
 * query, optionally narrowed to one user, and maps the rows into report entities. lst returns one
 * entity per transaction row. Summary returns one entity per operation, method type and user, with
 * credits and debits summed. Both methods format the filter values into the SQL text, run it
 * through the shared helper, and copy the columns into new entities in row order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Entity;
using DALHelper;

namespace DAL.Reports
{
    public class AccountReport
    {
        /// <summary>
        /// Helper bound to cSingletone.db when this report object is created; both methods send
        /// their SQL through it.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        /// <summary>
        /// The incoming entity serves only as a filter: Account_ID, FDate and TDate bound the
        /// query, and both date bounds are inclusive because the query uses between.
        /// </summary>
        public List<Entity.Reports.AccountReport> lst(Entity.Reports.AccountReport Account)
        {
            string SQL = "";

            // A User_ID of 0 drops the user condition, so the result covers every user's
            // transactions on the account. Any other value adds a User_ID = n condition.
            if (Account.User_ID == 0)
                SQL = String.Format("select * from QAccountTransactions where Account_ID = {0} and Transaction_Dates between {1} and {2}",Account.Account_ID,Account.FDate,Account.TDate);
            else
                SQL = String.Format("select * from QAccountTransactions where Account_ID = {0} and Transaction_Dates between {1} and {2} and User_ID = {3}", Account.Account_ID, Account.FDate, Account.TDate,Account.User_ID);

            DataTable tbl = helper.executeQuery(SQL);

            List<Entity.Reports.AccountReport> items = new List<Entity.Reports.AccountReport>();


            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                Entity.Reports.AccountReport item = new Entity.Reports.AccountReport();

                // Numeric columns are parsed from their text with int.Parse or decimal.Parse. An
                // empty or non-numeric value in any of them throws and stops the whole list; only
                // Ref_ID below is guarded.
                item.Account_ID = int.Parse(tbl.Rows[i]["Account_ID"].ToString());
                item.Account_Number = int.Parse(tbl.Rows[i]["Account_Number"].ToString());
                item.Operation_ID = int.Parse(tbl.Rows[i]["Operation_ID"].ToString());
                // Transaction_Dates is parsed as an integer, so the column must hold a
                // whole-number date value.
                item.Transaction_Dates = int.Parse(tbl.Rows[i]["Transaction_Dates"].ToString());
                item.Transaction_No = int.Parse(tbl.Rows[i]["Transaction_No"].ToString());
                item.Book_ID = int.Parse(tbl.Rows[i]["Book_ID"].ToString());
                item.Operation_Ar_Name = tbl.Rows[i]["Operation_Ar_Name"].ToString();
                item.Operation_Name = tbl.Rows[i]["Operation_Name"].ToString();
                item.Transaction_Title = tbl.Rows[i]["Transaction_Title"].ToString();
                item.Cr = decimal.Parse(tbl.Rows[i]["Cr"].ToString());
                item.Db = decimal.Parse(tbl.Rows[i]["Db"].ToString());
                item.User_ID = int.Parse(tbl.Rows[i]["User_ID"].ToString());
                // Full_Name is filled from the User_Full_Name column.
                item.Full_Name = tbl.Rows[i]["User_Full_Name"].ToString();
                // Ref_ID may be empty or non-numeric. Any parse failure falls back to 0 instead of
                // ending the loop.
                try
                {
                    item.Ref_ID = int.Parse(tbl.Rows[i]["Ref_ID"].ToString());
                }
                catch
                {
                    item.Ref_ID = 0;
                }
                item.Method_Type = tbl.Rows[i]["Method_Type"].ToString();

                // Add to the collection
                items.Add(item);
            }

            return items;

        }

        /// <summary>
        /// Uses the same filter rules as lst. The query groups by operation, Arabic operation name,
        /// method type and user name, so each entity carries totals rather than a single
        /// transaction.
        /// </summary>
        public List<Entity.Reports.AccountReport> Summary(Entity.Reports.AccountReport Account)
        {
            string SQL = "";

            if (Account.User_ID == 0)
                SQL = String.Format("select Operation_ID,Operation_Ar_Name,Method_Type,sum(Cr) as TCr,Sum(Db) as TDb,User_Full_Name from QAccountTransactions where Account_ID = {0} and Transaction_Dates between {1} and {2} group by Operation_ID,Operation_Ar_Name,Method_Type,User_Full_Name", Account.Account_ID, Account.FDate, Account.TDate);
            else
                SQL = String.Format("select  Operation_ID,Operation_Ar_Name,Method_Type,sum(Cr) as TCr,Sum(Db) as TDb,User_Full_Name  from QAccountTransactions where Account_ID = {0} and Transaction_Dates between {1} and {2} and User_ID = {3}  group by Operation_ID,Operation_Ar_Name,Method_Type,User_Full_Name ", Account.Account_ID, Account.FDate, Account.TDate, Account.User_ID);

            DataTable tbl = helper.executeQuery(SQL);

            List<Entity.Reports.AccountReport> items = new List<Entity.Reports.AccountReport>();


            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                Entity.Reports.AccountReport item = new Entity.Reports.AccountReport();

                // Only the grouped columns and the two sums are filled; Account_ID, dates, numbers
                // and the other fields keep the entity's defaults. TCr and TDb are stored in Cr
                // and Db, so the totals are read through the same properties that lst fills.
                item.Operation_ID = int.Parse(tbl.Rows[i]["Operation_ID"].ToString());
                item.Operation_Ar_Name = tbl.Rows[i]["Operation_Ar_Name"].ToString();
                item.Method_Type = tbl.Rows[i]["Method_Type"].ToString();
                item.Cr = decimal.Parse(tbl.Rows[i]["TCr"].ToString());
                item.Db = decimal.Parse(tbl.Rows[i]["TDb"].ToString());
                item.Full_Name = tbl.Rows[i]["User_Full_Name"].ToString();

                // Add to the collection
                items.Add(item);
            }

            return items;
        }

    }
}
