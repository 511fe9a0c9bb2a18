/*
 * Posts and unposts journal entries through the PostJR and UnPostJR procedures. Every input comes
 * from public static fields, which callers must set before they call, and those values stay in
 * place between calls until they are overwritten. The transaction-level pair sends movement, year,
 * number, book and machine. Post_Day and UnPostDay send a date range with movement and number
 * instead. Each call creates its own helper from cSingletone.db.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DALHelper;

using Entity;
namespace DAL
{
    public class POSTJR
    {

        public static char PostType = 'D';
        public static int ISSYEAR;
        public static int  MOVMNT;
        public static int  INVNO;
        public static int  BOOK;
        public static int  MCNO;
        public static int FDate;
        public static int TDate;

        public static void PostTransaction()
        {
        }
        /// <summary>
        /// Sends one transaction to PostJR, identified by the static fields MOVMNT, ISSYEAR, INVNO,
        /// BOOK and MCNO.
        /// </summary>
        static void Tr_DB_Operation()
        {
            DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
            List<SqlParameter> Prms = new List<SqlParameter>();
            Prms.Add(new SqlParameter("@PostType",PostType));
            Prms.Add(new SqlParameter("@TrMOVMNT", MOVMNT));
            Prms.Add(new SqlParameter("@TrISSYEAR", ISSYEAR));
            Prms.Add(new SqlParameter("@TrNumber", INVNO));
            Prms.Add(new SqlParameter("@TrBOOK", BOOK));
            Prms.Add(new SqlParameter("@TrMCNO", MCNO));
            helper.executeProcedureLong("PostJR", Prms);
        }
        public static void UnPostTransaciton()
        {
        }
        static void UnPostTrDBOperation()
        {
            DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
            List<SqlParameter> Prms = new List<SqlParameter>();
            // Unposting one transaction always sends the literal 'T' and ignores the PostType
            // field.
            Prms.Add(new SqlParameter("@PostType", 'T'));
            Prms.Add(new SqlParameter("@TrMOVMNT", MOVMNT));
            Prms.Add(new SqlParameter("@TrISSYEAR", ISSYEAR));
            Prms.Add(new SqlParameter("@TrNumber", INVNO));
            Prms.Add(new SqlParameter("@TrBOOK", BOOK));
            Prms.Add(new SqlParameter("@TrMCNO", MCNO));
            helper.executeProcedureLong("UnPostJR", Prms);
        }
        public static void Post_Day()
        {

            DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
            List<SqlParameter> Prms = new List<SqlParameter>();
            Prms.Add(new SqlParameter("@PostType", PostType));
            // The day-range call sends no year, book or machine, so only the date range, movement
            // and number choose what gets posted.
            Prms.Add(new SqlParameter("@FDAT", FDate));
            Prms.Add(new SqlParameter("@TDAT", TDate));
            Prms.Add(new SqlParameter("@TrMOVMNT", MOVMNT));
            Prms.Add(new SqlParameter("@TrNumber", INVNO));
            helper.executeProcedureLong("PostJR", Prms);
        }


        public static void UnPostDay()
        {
            DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
            List<SqlParameter> Prms = new List<SqlParameter>();
            // Unlike UnPostTrDBOperation, this sends the current PostType field and not a fixed
            // value.
            Prms.Add(new SqlParameter("@PostType", PostType));
            Prms.Add(new SqlParameter("@FDAT", FDate));
            Prms.Add(new SqlParameter("@TDAT", TDate));
            Prms.Add(new SqlParameter("@TrMOVMNT", MOVMNT));
            Prms.Add(new SqlParameter("@TrNumber", INVNO));
            helper.executeProcedureLong("UnPostJR", Prms);
        }
    }
}
