/*
 * Reads fitness members by joining customers, transaction headers and transaction details.
 * getObject maps each detail row to one Members entity. Search and List choose a query by option:
 * 'N' keeps rows whose E_Date is at or after the database server's current time, 'E' keeps rows at
 * or before it, and any other character keeps all rows. Find_Member returns the newest transaction
 * for one mobile number or one customer ID. TransfareSubscription reassigns a transaction header
 * to another customer.
 */
using DALHelper;
using Entity.Fitness;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.Fitness
{
    public class Members
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        /// <summary>
        /// top(1) with descending Transaction_ID picks the newest joined row. When no row matches,
        /// the method returns a new entity with default values rather than null.
        /// </summary>
        public Entity.Fitness.Members Find_Member(string Mobile)
        {
            var param = new List<SqlParameter>();
            // The mobile match is exact equality, so a null mobile becomes "" and finds only
            // customers with an empty mobile.
            param.Add(new SqlParameter("@Mobile", Mobile ?? ""));
            var tb = helper.executeQuery("select top(1) d.invno,d.ISSDAT,h.issyear,c.Customer_ID,c.Customer_Name,Customer_Mobile,pic,ITMNAME,UNTNAME,Unit_Qty,S_Date,E_Date from CustomerT c,TransactionsTable h,TransactionsDetailsTable d where h.Transaction_ID = d.Transaction_ID and h.Customer_ID = c.Customer_ID and Customer_Mobile = @Mobile order by h.Transaction_ID desc", param);

            Entity.Fitness.Members x = new Entity.Fitness.Members();
            // The loop runs at most once because of top(1). It replaces the default entity only
            // when a row exists.
            foreach (DataRow dr in tb.Rows)
                x = getObject(dr);
            return x;
        }

        /// <summary>
        /// A row matches when the keyword equals the mobile exactly or appears anywhere in the
        /// name. A null keyword becomes "", and LIKE '%%' then matches every name.
        /// </summary>
        public List<Entity.Fitness.Members> Search(string Keyword,char Option)
        {
            List<Entity.Fitness.Members> List = new List<Entity.Fitness.Members>();

            string execQuery = "";
            switch (Option)
            {
                // An E_Date equal to the server's current time satisfies both 'N' and 'E'.
                // getDate() uses the database clock, while Remainding in getObject uses the client
                // clock.
                case 'N':
                    execQuery = "select h.Transaction_ID,d.invno, d.ISSDAT,h.issyear, c.Customer_ID, c.Customer_Name, Customer_Mobile, pic,ITMNAME,UNTNAME,Unit_Qty, S_Date, E_Date from CustomerT c, TransactionsTable h, TransactionsDetailsTable d where h.Transaction_ID = d.Transaction_ID and h.Customer_ID = c.Customer_ID and E_Date >= getDate() and  (Customer_Mobile = @Keyword or  c.Customer_Name like '%' + @Keyword + '%') order by h.Transaction_ID desc";
                    break;
                case 'E':
                    execQuery = "select h.Transaction_ID,d.invno, d.ISSDAT,h.issyear, c.Customer_ID, c.Customer_Name, Customer_Mobile, pic,ITMNAME,UNTNAME,Unit_Qty, S_Date, E_Date from CustomerT c, TransactionsTable h, TransactionsDetailsTable d where h.Transaction_ID = d.Transaction_ID and h.Customer_ID = c.Customer_ID and E_Date <= getDate() and  (Customer_Mobile = @Keyword or  c.Customer_Name like '%' + @Keyword + '%') order by h.Transaction_ID desc";
                    break;
                default:
                    execQuery = "select  h.Transaction_ID,d.invno, d.ISSDAT,h.issyear, c.Customer_ID, c.Customer_Name, Customer_Mobile, pic,ITMNAME,UNTNAME,Unit_Qty, S_Date, E_Date from CustomerT c, TransactionsTable h, TransactionsDetailsTable d where h.Transaction_ID = d.Transaction_ID and h.Customer_ID = c.Customer_ID and  (Customer_Mobile = @Keyword or  c.Customer_Name like '%' + @Keyword + '%') order by h.Transaction_ID desc";
                    break;
            }

            var param = new List<SqlParameter>();
            param.Add(new SqlParameter("@Keyword", Keyword ?? ""));
            var tb = helper.executeQuery(execQuery, param);

            Entity.Fitness.Members x = new Entity.Fitness.Members();
            foreach (DataRow dr in tb.Rows)
                List.Add(getObject(dr));
            return List;
        }

        /// <summary>
        /// Uses the same option filters as Search without the keyword. Each detail row becomes one
        /// entry, so a customer with several subscriptions appears several times, newest
        /// transaction first.
        /// </summary>
        public List <Entity.Fitness.Members> List(char Option)
        {
            List<Entity.Fitness.Members> List = new List<Entity.Fitness.Members>();

            string execQuery = "";
            switch (Option)
            {
                case 'N':
                    execQuery = "select h.Transaction_ID,d.invno, d.ISSDAT,h.issyear, c.Customer_ID, c.Customer_Name, Customer_Mobile, pic,ITMNAME,UNTNAME,Unit_Qty, S_Date, E_Date from CustomerT c, TransactionsTable h, TransactionsDetailsTable d where h.Transaction_ID = d.Transaction_ID and h.Customer_ID = c.Customer_ID and E_Date >= getDate()  order by h.Transaction_ID desc";
                    break;
                case 'E':
                    execQuery = "select h.Transaction_ID,d.invno, d.ISSDAT,h.issyear, c.Customer_ID, c.Customer_Name, Customer_Mobile, pic,ITMNAME,UNTNAME,Unit_Qty, S_Date, E_Date from CustomerT c, TransactionsTable h, TransactionsDetailsTable d where h.Transaction_ID = d.Transaction_ID and h.Customer_ID = c.Customer_ID and E_Date <= getDate() order by h.Transaction_ID desc";
                    break;
                default:
                    execQuery = "select  h.Transaction_ID,d.invno, d.ISSDAT,h.issyear, c.Customer_ID, c.Customer_Name, Customer_Mobile, pic,ITMNAME,UNTNAME,Unit_Qty, S_Date, E_Date from CustomerT c, TransactionsTable h, TransactionsDetailsTable d where h.Transaction_ID = d.Transaction_ID and h.Customer_ID = c.Customer_ID   order by h.Transaction_ID desc";
                    break;
            }
            var tb = helper.executeQuery(execQuery);

            Entity.Fitness.Members x = new Entity.Fitness.Members();
            foreach (DataRow dr in tb.Rows)
                List.Add(getObject(dr));
            return List;
        }

        public Entity.Fitness.Members Find_Member(int Member_ID)
        {
            // Member_ID is formatted into the SQL text. Because it is an int, the text can only
            // hold digits and a minus sign.
            var tb = helper.executeQuery(string.Format("select top(1)  d.invno,d.ISSDAT,h.issyear,c.Customer_ID,c.Customer_Name,Customer_Mobile,pic,ITMNAME,UNTNAME,Unit_Qty,S_Date,E_Date from CustomerT c,TransactionsTable h,TransactionsDetailsTable d where h.Transaction_ID = d.Transaction_ID and h.Customer_ID = c.Customer_ID and c.Customer_ID = {0} order by h.Transaction_ID desc",Member_ID));

            Entity.Fitness.Members x = new Entity.Fitness.Members();
            foreach (DataRow dr in tb.Rows)
                x = getObject(dr);
            return x;
        }
        /// <summary>
        /// DataTable column lookup ignores case by default, so "INVNO" finds the d.invno column. A
        /// DBNull S_Date or E_Date makes its direct cast throw InvalidCastException.
        /// </summary>
        private Entity.Fitness.Members getObject(DataRow dr)
        {
            Entity.Fitness.Members x = new Entity.Fitness.Members();
            x.INVNO = int.Parse(dr["INVNO"].ToString());
            x.ISSYEAR = int.Parse(dr["ISSYEAR"].ToString());
            x.ISSDAT = int.Parse( dr["ISSDAT"].ToString());
            x.ID = int.Parse(dr["Customer_ID"].ToString());
            x.Full_Name = dr["Customer_Name"].ToString();
            x.Mobile = dr["Customer_Mobile"].ToString();
            if (dr["pic"] != null && !dr["pic"].Equals(DBNull.Value))
                x.Pic = (byte[])dr["pic"];
            else x.Pic = null;
            x.Service = dr["ITMNAME"].ToString();
            x.Service_Period_Desc = dr["UNTNAME"].ToString();
            x.Service_Period = int.Parse(dr["Unit_Qty"].ToString());
            x.S_Date = (DateTime)dr["S_Date"];
            x.E_Date = (DateTime)dr["E_Date"];
            // TimeSpan.Days truncates toward zero. An E_Date 36 hours ahead gives 1, and 36 hours
            // past gives -1.
            x.Remainding = x.E_Date.Subtract(DateTime.Now).Days;
            return x;
        }


        //Mov Transfare Subscriptions 'transaction_ID','Customer_ID'
        public int TransfareSubscription(int S_Member,int D_Member,int MOVMNT,int INVNO,int ISSYEAR)
        {
            // Only the header with Customer_ID S_Member, Transaction_No INVNO, issyear ISSYEAR and
            // Operation_ID MOVMNT is changed. The method returns executeCommand's result, and 0
            // means no header matched.
            var param = new List<SqlParameter>();
            param.Add(new SqlParameter("@D_Member", D_Member));
            param.Add(new SqlParameter("@S_Member", S_Member));
            param.Add(new SqlParameter("@INVNO", INVNO));
            param.Add(new SqlParameter("@ISSYEAR", ISSYEAR));
            param.Add(new SqlParameter("@MOVMNT", MOVMNT));
            return helper.executeCommand("update TransactionsTable set Customer_ID =@D_Member where Customer_ID = @S_Member and Transaction_No = @INVNO and issyear = @ISSYEAR and Operation_ID = @MOVMNT", param);
        }
    }


}
