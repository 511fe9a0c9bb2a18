/*
 * Builds account statements from two sources: JRACC through getOldBalance and getAccountHistory,
 * and QAcountsReport through getOldBalancePrePost and getAccountHistoryPerPost. Each pair gives an
 * opening Cr/Db total of rows dated before a start date, plus the rows from that date through an
 * end date. A row dated on the start date is therefore counted once, in the history. With
 * AccountingSystem 'A' the queries also filter on ISSYEAR; with 'S' they span all years. History
 * rows are mapped into Entity.Accounting.AccountStatment and sorted by date in memory.
 */
using DALHelper;
using Entity.Accounting;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DAL.Accounting
{
    public class AccountStatment
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public void getOldBalance(int ACCID,int ISSDAT,Char AccountingSystem,int ISSYEAR,out decimal Cr,out decimal Db)
        {
            string Sql = "";
            switch (AccountingSystem)
            {
                case 'A':
                    // The comparison is strict, so an entry dated exactly ISSDAT is left out of
                    // the opening balance. getAccountHistory's inclusive BETWEEN picks it up when
                    // FDate equals ISSDAT.
                    Sql = $"select sum(Cr) as Cr,sum(Db) as Db from JRACC where ACCID = {ACCID} and ISSYEAR = {ISSYEAR} and ISSDAT < {ISSDAT}";
                    break;
                case 'S':
                    Sql = $"select sum(Cr) as Cr,sum(Db) as Db from JRACC where ACCID = {ACCID} and ISSDAT < {ISSDAT}";
                    break;                
            }
            DataTable dt = helper.executeQuery(Sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                // SUM over no matching rows still returns one row holding NULL. DBNull.ToString()
                // is empty, so TryParse fails and sets the out value to 0, and an account with no
                // earlier entries gets Cr = 0 and Db = 0.
                decimal.TryParse(dt.Rows[0]["Cr"].ToString(), out Cr);
                decimal.TryParse(dt.Rows[0]["Db"].ToString(), out Db);
            }
            else
            {
                Cr = 0;
                Db = 0;
            }
        }
        public List<Entity.Accounting.AccountStatment> getAccountHistory(int ACCID, int FDate,int TDate,Char AccountingSystem,int ISSYEAR)
        {
            string Sql = "";
            switch (AccountingSystem)
            {
                case 'A':
                    // This is an inner join with OperationsTable, so a JRACC row whose MOVMNT has
                    // no matching Operation_ID is dropped from the history. BETWEEN includes both
                    // FDate and TDate.
                    Sql = $"select MOVMNT,Operation_Ar_Name as MOVMNTDESC,BOOK,MCNO,TRNO,ISSYEAR,ISSDAT,CR,Db,JRDESC,ref from JRACC j,OperationsTable o  where j.MOVMNT = o.Operation_ID and  ACCID = {ACCID} and ISSYEAR = {ISSYEAR} and  ISSDAT between {FDate} and {TDate}";                    
                    break;
                case 'S':
                    Sql = $"select MOVMNT,Operation_Ar_Name as MOVMNTDESC,BOOK,MCNO,TRNO,ISSYEAR,ISSDAT,CR,Db,JRDESC,ref from JRACC j,OperationsTable o  where j.MOVMNT = o.Operation_ID and  ACCID = {ACCID} and  ISSDAT between {FDate} and {TDate}";
                    break;                
            }
            DataTable dt = helper.executeQuery(Sql);
            List<Entity.Accounting.AccountStatment> lst = new List<Entity.Accounting.AccountStatment>();

            foreach(DataRow x in dt.Rows)
            {
                Entity.Accounting.AccountStatment a = new Entity.Accounting.AccountStatment();
                decimal Cr = 0;
                decimal Db = 0;
                // A NULL amount reads as an empty string, fails TryParse and stays 0.
                decimal.TryParse(x["Cr"].ToString(), out Cr);
                decimal.TryParse(x["Db"].ToString(), out Db);
                // These direct casts require the columns to be non-null int values; a DBNull or
                // another numeric type throws InvalidCastException.
                a.MOVMNT = (int)x["MOVMNT"];
                a.BOOK = (int)x["BOOK"];
                a.MCNO = (int)x["MCNO"];
                a.TRNO = (int)x["TRNO"];
                a.ISSYEAR = (int)x["ISSYEAR"];
                a.ISSDAT = (int)x["ISSDAT"];
                a.Cr = Cr;
                a.Db = Db;
                a.JRDESC = x["JRDESC"].ToString().Trim();
                a.MOVMNTDESC = x["MOVMNTDESC"].ToString().Trim();
                // A NULL ref arrives as DBNull, whose text is empty, so both NULL and empty values
                // leave Reference unset.
                if(x["ref"] != null && x["ref"].ToString() != "")
                    a.Reference = x["ref"].ToString();
                lst.Add(a);
            }
            // The query has no ORDER BY, so ordering happens here. OrderBy is stable, so rows on
            // the same ISSDAT keep whatever order the database returned.
            List<Entity.Accounting.AccountStatment> s = lst.OrderBy(x => x.ISSDAT).ToList();
            return s;
        }        
        public List<Entity.Accounting.AccountStatment> getAccountHistoryPerPost(int ACCID, int FDate, int TDate, Char AccountingSystem, int ISSYEAR)
        {
            string Sql = "";
            switch (AccountingSystem)
            {
                case 'A':
                    // Columns are aliased to the names the JRACC query produces so the same row
                    // mapping below works. For these rows ref is always empty and MCNO is always
                    // 0.
                    Sql = $"Select T.Operation_ID as MOVMNT,Operation_Ar_Name as MOVMNTDESC,Transaction_No as TRNO,book_ID as BOOK,Transaction_Dates as ISSDAT,ISSYEAR,Transaction_Title as JRDESC,Cr,Db,'' as ref,0 as MCNO  from QAcountsReport T,OperationsTable o where T.Operation_ID = o.Operation_ID and issyear = {ISSYEAR} and Transaction_Dates between {FDate} and {TDate}  and  Account_ID= {ACCID} Order By Transaction_Dates,Transaction_ID";                    
                    break;
                case 'S':
                    Sql = $"Select T.Operation_ID as MOVMNT,Operation_Ar_Name as MOVMNTDESC,Transaction_No as TRNO,book_ID as BOOK,Transaction_Dates as ISSDAT,ISSYEAR,Transaction_Title as JRDESC,Cr,Db,'' as ref,0 as MCNO  from QAcountsReport T,OperationsTable o where T.Operation_ID = o.Operation_ID and Transaction_Dates between {FDate} and {TDate}  and  Account_ID= {ACCID} Order By Transaction_Dates,Transaction_ID";
                    break;
            }
            DataTable dt = helper.executeQuery(Sql);
            List<Entity.Accounting.AccountStatment> lst = new List<Entity.Accounting.AccountStatment>();

            foreach (DataRow x in dt.Rows)
            {
                Entity.Accounting.AccountStatment a = new Entity.Accounting.AccountStatment();
                decimal Cr = 0;
                decimal Db = 0;
                decimal.TryParse(x["Cr"].ToString(), out Cr);
                decimal.TryParse(x["Db"].ToString(), out Db);
                a.MOVMNT = (int)x["MOVMNT"];
                a.BOOK = (int)x["BOOK"];
                a.MCNO = (int)x["MCNO"];
                a.TRNO = (int)x["TRNO"];
                a.ISSYEAR = (int)x["ISSYEAR"];
                a.ISSDAT = (int)x["ISSDAT"];
                a.Cr = Cr;
                a.Db = Db;
                a.JRDESC = x["JRDESC"].ToString().Trim();
                a.MOVMNTDESC = x["MOVMNTDESC"].ToString().Trim();
                if (x["ref"] != null && x["ref"].ToString() != "")
                    a.Reference = x["ref"].ToString();
                lst.Add(a);
            }
            // The SQL already orders by date and then Transaction_ID. The stable sort on ISSDAT
            // keeps that Transaction_ID order within each date.
            List<Entity.Accounting.AccountStatment> s = lst.OrderBy(x => x.ISSDAT).ToList();
            return s;
        }
        /// <summary>
        /// Uses the same opening-balance rule as getOldBalance but reads from QAcountsReport, so it
        /// pairs with getAccountHistoryPerPost. Only Transaction_Dates strictly before ISSDAT
        /// count, and an empty sum gives 0.
        /// </summary>
        public void getOldBalancePrePost(int ACCID, int ISSDAT, Char AccountingSystem, int ISSYEAR, out decimal Cr, out decimal Db)
        {
            string Sql = "";
            switch (AccountingSystem)
            {
                case 'A':
                    Sql = $"select sum(Cr) as Cr,sum(Db) as Db from QAcountsReport where Account_ID = {ACCID} and ISSYEAR = {ISSYEAR} and Transaction_Dates < {ISSDAT}";
                    break;
                case 'S':
                    Sql = $"select sum(Cr) as Cr,sum(Db) as Db from QAcountsReport where Account_ID = {ACCID} and Transaction_Dates < {ISSDAT}";
                    break;
            }
            DataTable dt = helper.executeQuery(Sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                decimal.TryParse(dt.Rows[0]["Cr"].ToString(), out Cr);
                decimal.TryParse(dt.Rows[0]["Db"].ToString(), out Db);
            }
            else
            {
                Cr = 0;
                Db = 0;
            }
        }
    }
}
