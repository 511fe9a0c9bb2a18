/*
 * Links accounts to report records, each link keyed by RecordAccID and tied to a RecordID. Writes
 * go through the PReportsRecordAccounts procedure, and deletes go straight to
 * ReportsRecordAccounts. Reads come from QReportRecordAccounts, which must also supply
 * Account_Name. get turns the first returned row back into an entity through getObject.
 */
using DALHelper;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DAL.Accounting
{
    public class cReportRecordAccount
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public int PReportRecordAccount(Entity.Accounting.cReportRecordAccount record)
        {

            List<SqlParameter> pList = new List<SqlParameter>();
            SqlParameter p = new SqlParameter("@RecordAccID", SqlDbType.Int);
            p.Value = record.RecordAccID;
            pList.Add(p);

            p = new SqlParameter("@RecordID", SqlDbType.Int);
            p.Value = record.RecordID;
            pList.Add(p);

            p = new SqlParameter("@AccountID", SqlDbType.Int);
            p.Value = record.AccountID;
            pList.Add(p);

            p = new SqlParameter("@AccountNo", SqlDbType.Int);
            p.Value = record.AccountNo;
            pList.Add(p);

            // isMain is sent as Bit, and Operation as a single Char.
            p = new SqlParameter("@isMain", SqlDbType.Bit);
            p.Value = record.isMain;
            pList.Add(p);

            p = new SqlParameter("@Operation", SqlDbType.Char);
            p.Value = record.Operation;
            pList.Add(p);

            p = new SqlParameter("@callFuncation", SqlDbType.NVarChar);
            p.Value = record.callFuncation;
            pList.Add(p);

            // The return-value parameter goes last and carries the procedure's RETURN value back.
            p = new SqlParameter();
            p.Direction = ParameterDirection.ReturnValue;
            pList.Add(p);

            // The procedure name differs from the method name. The int returned is whatever
            // helper.executeProcedure gives.
            return helper.executeProcedure("PReportsRecordAccounts", pList);
        }

        public DataTable lst(Entity.Accounting.cReportRecordAccount record)
        {
            // Returns all account links of one record as a raw DataTable, with the columns of
            // QReportRecordAccounts.
            return helper.executeQuery("select * from QReportRecordAccounts where RecordID = " + record.RecordID);
        }
        public void Delete(Entity.Accounting.cReportRecordAccount record)
        {
            // Removes the link row whose RecordAccID matches. The method returns nothing either
            // way.
            helper.executeCommand("delete  from ReportsRecordAccounts where RecordAccID = " + record.RecordAccID);
        }
        public Entity.Accounting.cReportRecordAccount get(Entity.Accounting.cReportRecordAccount record)
        {
            return getObject(helper.executeQuery("select * from QReportRecordAccounts where RecordAccID = " + record.RecordAccID));
        }

        /// <summary>
        /// Needs at least one row. AccountName is read from the Account_Name column, so the source
        /// table must have that column or the lookup throws.
        /// </summary>
        Entity.Accounting.cReportRecordAccount getObject(DataTable dt)
        {
            Entity.Accounting.cReportRecordAccount obj = new Entity.Accounting.cReportRecordAccount();
            obj.RecordAccID = int.Parse(dt.Rows[0]["RecordAccID"].ToString());
            obj.RecordID = int.Parse(dt.Rows[0]["RecordID"].ToString());
            obj.AccountID = int.Parse(dt.Rows[0]["AccountID"].ToString());
            obj.AccountNo = int.Parse(dt.Rows[0]["AccountNo"].ToString());
            // isMain parses True or False text from a bit column, and Operation needs exactly one
            // character. A NULL in any parsed column throws, since there is no fallback here like
            // the one for GroupNo in cReportRecord.
            obj.isMain = bool.Parse(dt.Rows[0]["isMain"].ToString());
            obj.Operation = char.Parse(dt.Rows[0]["Operation"].ToString());
            obj.callFuncation = dt.Rows[0]["callFuncation"].ToString();
            obj.AccountName = dt.Rows[0]["Account_Name"].ToString();

            return obj;
        }
    }
}
