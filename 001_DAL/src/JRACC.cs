/*
 * Reports the posting state of transactions and summarises the JRACC table, all through
 * cSingletone.db. The transaction queries share one filter: an integer date range inclusive at
 * both ends, IsPosted true, and a fixed list of excluded operation IDs. In those queries MOVMNT 0
 * means every operation and any other value means that operation only. The summary methods group
 * JRACC by day, by operation or by transaction. They return anonymous objects inside List<object>,
 * so callers reach the fields through reflection or data binding. Balance is Cr minus Db in every
 * summary.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using DALHelper;
using Entity.Accounting;

namespace DAL
{

    public class JRACC 
    {

        cSQLHelper helper = new cSQLHelper(cSingletone.db);


        /// <summary>
        /// Counts transaction lines in the range whose jl_post is false or NULL. MOVMNT 0 counts
        /// across all operations, and MOVMNT 5 counts Operation_ID 5 only. Returns -1 only if the
        /// scalar comes back null or empty.
        /// </summary>
        public int Check_Need_Post(int FDATE, int TDATE, int MOVMNT)
        {
            string sql = "";
            if (MOVMNT == 0)
                sql = string.Format(@"select count(*) from TransactionsTable where Transaction_Dates between {0} and {1} and  isnull(jl_post,'false') = 'false' and operation_id not in (10,13,14,15,16,17,18,19,98,99) and IsPosted = 'true'", FDATE, TDATE);
            else
                sql = string.Format(@"select count(*) from TransactionsTable where Operation_ID = {2} AND  Transaction_Dates between {0} and {1} and  isnull(jl_post,'false') = 'false' and operation_id not in (10,13,14,15,16,17,18,19,98,99) and IsPosted = 'true'", FDATE, TDATE, MOVMNT);
            object o = helper.executeScalar(sql);
            if (o != null && o.ToString()!="")
                return int.Parse(o.ToString());
            else
                return -1;
        }

        public List<OpeDesc> List_Transaction_ByPostState(int FDATE, int TDATE,int MOVMNT, bool PostState)
        {
            string sql = "";
            if (MOVMNT == 0)
                sql = string.Format(@"select Transaction_No,Transaction_Dates,MCNO,Operation_Ar_Name,sum(Transaction_Amount + isnull(VATLIN,0) + ISNULL(TAX1AMT,0)) As TrAmount from TransactionsTable T,OperationsTable o where t.Operation_ID = O.Operation_ID and  Transaction_Dates between  {0} and {1} and  isnull(jl_post,'false') = '{2}' and o.operation_id not in (10,13,14,15,16,17,18,19,98,99) and IsPosted = 'true' group by Transaction_No,Transaction_Dates,MCNO,Operation_Ar_Name", FDATE, TDATE, PostState);
            else
                sql = string.Format(@"select Transaction_No,Transaction_Dates,MCNO,Operation_Ar_Name,sum(Transaction_Amount  + isnull(VATLIN,0) + ISNULL(TAX1AMT,0)) As TrAmount from TransactionsTable T,OperationsTable o where t.Operation_ID = O.Operation_ID and  Transaction_Dates between  {0} and {1} and t.Operation_ID = {2} and  isnull(jl_post,'false') = '{3}' and o.operation_id not in (10,13,14,15,16,17,18,19,98,99) and IsPosted = 'true' group by Transaction_No,Transaction_Dates,MCNO,Operation_Ar_Name", FDATE, TDATE, MOVMNT, PostState);
            DataTable dt = helper.executeQuery(sql);
            List<OpeDesc> ListOpeDsc = new List<OpeDesc>();
            foreach (DataRow row in dt.Rows)
            {
                int TrNO = 0;
                int IssDat = 0;
                int MCNO = 0;
                decimal TrAmount = 0;
                // Values that fail to parse stay 0 instead of throwing.
                int.TryParse(row["Transaction_No"].ToString(), out TrNO);
                int.TryParse(row["Transaction_Dates"].ToString(), out IssDat);
                int.TryParse(row["MCNO"].ToString(), out MCNO);
                decimal.TryParse(row["TrAmount"].ToString(), out TrAmount);                
                // Every row starts with isChecked false.
                ListOpeDsc.Add(new OpeDesc { TrNO = TrNO, ISSDAT = IssDat, MOVMNTDESC = row["Operation_Ar_Name"].ToString(), MCNO = MCNO, TrAmount = TrAmount,isChecked = false});
            }
            return ListOpeDsc;
        }

        /// <summary>
        /// Daily totals ordered by ISSDAT; Cr 500 and Db 320 give Balance 180. TryParse turns a
        /// NULL sum into 0.
        /// </summary>
        public List<object> getPostedSummary(int FDate, int TDate, int MOVMNT)
        {
            List<object> li = new List<object>();
            string sql = "";
            if (MOVMNT == 0)
                sql = string.Format("select ISSDAT, SUM(Cr)As Cr, SUM(Db) As Db from JRACC  where  issdat between {0} and {1}  group by  ISSDAT order by ISSDAT", FDate, TDate);
            else
                sql = string.Format("select ISSDAT, SUM(Cr)As Cr, SUM(Db) As Db from JRACC  where MOVMNT = {0} and  issdat between {1} and {2}  group by  ISSDAT order by ISSDAT", MOVMNT, FDate, TDate);
            DataTable dt = helper.executeQuery(sql);
            foreach (DataRow row in dt.Rows)
            {
                decimal Cr = 0;
                decimal Db = 0;
                decimal.TryParse(row["Cr"].ToString(), out Cr);
                decimal.TryParse(row["Db"].ToString(), out Db);
                li.Add(new { ISSDAT = row["ISSDAT"].ToString() , Cr = Cr , Db = Db,  Balance = Cr - Db });
            }
            return li;
        }


        /// <summary>
        /// Totals per operation for one day, joined to OperationsTable for the name. Cr and Db are
        /// cast directly, so a group whose sum is NULL throws.
        /// </summary>
        public List<object> getPostedDaySummary(int ISSDAT)
        {
            List<object> li = new List<object>();
            DataTable dt = helper.executeQuery(string.Format("select MOVMNT,Operation_Ar_Name As MOVMNTDESC,SUM(Cr) As Cr,SUM(Db) As Db  from JRACC j,OperationsTable o  where j.MOVMNT = o.Operation_ID  and ISSDAT = {0} group by MOVMNT,Operation_Ar_Name", ISSDAT));
            foreach (DataRow row in dt.Rows)
            {
                li.Add(new { MOVMNT = row["MOVMNT"], MOVMNTDESC = row["MOVMNTDESC"].ToString(), Cr = (decimal)row["Cr"], Db = (decimal)row["Db"], Balance = (decimal)row["Cr"] -(decimal)row["Db"] });
            }
            return li;
        }

        /// <summary>
        /// Totals per TRNO, MCNO and BOOK for one operation on one day. Cr and Db stay as raw
        /// column values, but Balance casts them, so a NULL sum throws.
        /// </summary>
        public List<object> getPostedMOVMNTDAYSummary(int ISSDAT, int MOVMNT)
        {
            List < object > li = new List<object>();
            DataTable dt = helper.executeQuery(string.Format("select TRNO,MCNO,BOOK,SUM(Cr) As Cr,SUM(Db) As Db from JRACC  where MOVMNT = {0} and ISSDAT = {1} GROUP BY TRNO,MCNO,BOOK",MOVMNT, ISSDAT));
            foreach (DataRow row in dt.Rows)
                li.Add(new { TRNO = row["TRNO"].ToString() , MCNO = row["MCNO"], BOOK = row["BOOK"], Cr = row["Cr"], Db = row["Db"], Balance = (decimal)row["Cr"] - (decimal)row["Db"] });
            return li;
        }

        /// <summary>
        /// Distinct account IDs used in JRACC. A NULL ACCID reads as DBNull, whose empty text makes
        /// the check skip it; only Account_ID is filled.
        /// </summary>
        public List<cAccounts> ListActualTransAcc()
        {
            List<cAccounts> accList = new List<cAccounts>();
            DataTable dt = helper.executeQuery("select distinct ACCID from JRACC");
            foreach (DataRow row in dt.Rows)
            {
                if(row["ACCID"] != null && row["ACCID"].ToString().Trim()!="")
                    accList.Add(new cAccounts { Account_ID =  (int)row["ACCID"] });
            }
            return accList;
        }

        /// <summary>
        /// Every JRACC line for the given account, with the operation name exposed as MNTDESC.
        /// </summary>
        public List<object> getAccountTransaction(cAccounts obj)
        {
            List<object> li = new List<object>();
            DataTable dt = helper.executeQuery(string.Format("select MOVMNT,BOOK,MCNO,TRNO,ISSYEAR,Operation_Ar_Name from JRACC j,OperationsTable o where j.MOVMNT = o.Operation_ID and accid = {0}", obj.Account_ID ));
            foreach (DataRow row in dt.Rows)
            {
                li.Add(new { MOVMNT = row["MOVMNT"] , BOOK = row["BOOK"], MCNO = row["MCNO"] , TRNO = row["TRNO"], MNTDESC = row["Operation_Ar_Name"] });
            }

            return li;
        }

        /// <summary>
        /// Row carrier filled by List_Transaction_ByPostState.
        /// </summary>
        public class OpeDesc
        {
            public int TrNO { get; set; }
            public int ISSDAT { get; set; }
            public string MOVMNTDESC { get; set; }
            public int MCNO { get; set; }
            public decimal TrAmount { get; set; }
            public bool isChecked { get; set; }
        }
    }
}
