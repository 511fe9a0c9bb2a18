/*
 * Stores and reads the lines of a report in ReportsRecords, one row per record keyed by RecordID
 * and grouped by ReportID. PReportRecord sends every field of an entity to the PReportRecord
 * procedure. lst returns a report's rows as a DataTable, and get turns one row back into an entity
 * through getObject. The other methods use only the key fields of the entity they are given.
 */
using DALHelper;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DAL.Accounting
{
    public class cReportRecord
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public int PReportRecord(Entity.Accounting.cReportRecord record)
        {

            List<SqlParameter> pList = new List<SqlParameter>();
            // Each parameter is named with @ and given an explicit SqlDbType; RecordDesc goes as
            // NVarChar and Operation as Char.
            SqlParameter p = new SqlParameter("@RecordID", SqlDbType.Int);
            p.Value = record.RecordID;
            pList.Add(p);

            p = new SqlParameter("@ReportID", SqlDbType.Int);
            p.Value = record.ReportID;
            pList.Add(p);

            p = new SqlParameter("@RecordDesc", SqlDbType.NVarChar);
            p.Value = record.RecordDesc;
            pList.Add(p);

            p = new SqlParameter("@RecordOrder", SqlDbType.Int);
            p.Value = record.RecordOrder;
            pList.Add(p);

            p = new SqlParameter("@RecordLeve", SqlDbType.Int);
            p.Value = record.RecordLeve;
            pList.Add(p);

            p = new SqlParameter("@Operation", SqlDbType.Char);
            p.Value = record.Operation;
            pList.Add(p);

            p = new SqlParameter("@GroupNo", SqlDbType.Int);
            p.Value = record.GroupNo;
            pList.Add(p);

            // The unnamed return-value parameter goes last so the procedure's RETURN value comes
            // back through helper.executeProcedure.
            p = new SqlParameter();
            p.Direction = ParameterDirection.ReturnValue;
            pList.Add(p);

            return helper.executeProcedure("PReportRecord", pList);
        }

        public DataTable lst(Entity.Accounting.cReportRecord record)
        {
            // Rows are sorted by RecordOrder and then GroupNo. For example, records with
            // order/group 1/2 and 1/1 come out as 1/1, then 1/2.
            return helper.executeQuery("select * from ReportsRecords where ReportID = " + record.ReportID 
                + " order by RecordOrder,GroupNo");
        }
        public void Delete(Entity.Accounting.cReportRecord record)
        {
            helper.executeCommand("delete from ReportsRecords where RecordID = " + record.RecordID);
        }
        public Entity.Accounting.cReportRecord get(Entity.Accounting.cReportRecord record)
        {
            return getObject(helper.executeQuery("select * from ReportsRecords where RecordID = " + record.RecordID));
        }

        /// <summary>
        /// Maps only the first row and needs at least one. If get is called with an unknown
        /// RecordID, the table is empty and Rows[0] throws.
        /// </summary>
        Entity.Accounting.cReportRecord getObject(DataTable dt)
        {
            Entity.Accounting.cReportRecord obj = new Entity.Accounting.cReportRecord();
            obj.RecordID = int.Parse(dt.Rows[0]["RecordID"].ToString());
            obj.ReportID = int.Parse(dt.Rows[0]["ReportID"].ToString());
            obj.RecordDesc = dt.Rows[0]["RecordDesc"].ToString();
            obj.RecordOrder = int.Parse(dt.Rows[0]["RecordOrder"].ToString());
            obj.RecordLeve = int.Parse(dt.Rows[0]["RecordLeve"].ToString());
            // A GroupNo that is NULL or not an integer falls back to 0 instead of throwing.
            try
            {
                obj.GroupNo = int.Parse(dt.Rows[0]["GroupNo"].ToString());
            }
            catch { obj.GroupNo = 0; }
            // char.Parse needs text of exactly one character, so a NULL or longer value throws.
            obj.Operation = char.Parse(dt.Rows[0]["Operation"].ToString());
            return obj;
        }
    }
}
