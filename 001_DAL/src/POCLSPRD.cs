/*
 * Keeps shift records in POCLSPRD, keyed by year, day, machine number and shift number. Save
 * writes through the PPOCLSPRD procedure. ChangeStatus updates Status directly. The lookups build
 * SELECT text from integers and map rows through getObject, and getList uses getObject for whole
 * lists. getNewShift works out the next shift number for a machine's day, so a caller can get that
 * number before calling Save.
 */
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using DALHelper;
using Entity;

namespace DAL
{
    public class POCLSPRD
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public void Save(Entity.POCLSPRD prd)
        {
            List<SqlParameter> prms = new List<SqlParameter>();
            prms.Add(new SqlParameter("@ISSDAT", prd.ISSDAT));
            prms.Add(new SqlParameter("@MCNO", prd.MCNO));
            prms.Add(new SqlParameter("@Shift", prd.Shift));
            prms.Add(new SqlParameter("@Status",prd.Status));
            prms.Add(new SqlParameter("@shftDAY", prd.shftDAY));
            prms.Add(new SqlParameter("@shftYEAR", prd.shftYEAR));
            helper.executeProcedure("PPOCLSPRD", prms);
        }

        public void ChangeStatus(Entity.POCLSPRD prd)
        {
            // All five values are formatted with no quotes. Every row that matches year, day,
            // machine and shift gets the new Status. The count returned by executeCommand is
            // thrown away.
            helper.executeCommand(string.Format("update POCLSPRD set Status = {0} where shftYEAR = {1} and shftDAY = {2} and mcno = {3} and shift = {4}",
                new object[] { prd.Status,prd.shftYEAR,prd.shftDAY,prd.MCNO,prd.Shift }));
        }
        /// <summary>
        /// Returns the first row of that machine's day with the given Status, or null if there is
        /// none. The query has no ORDER BY, so it does not fix which row comes first when several
        /// match.
        /// </summary>
        public Entity.POCLSPRD getShift(int shftYEAR,int shftDAY,int MCNO,int Status)
        {
            DataTable dt = helper.executeQuery(string.Format("select * from poclsprd where shftYEAR = {0} and shftDAY = {1} and mcno = {2} and Status = {3}",
                new object[] {shftYEAR,shftDAY,MCNO,Status }));
            if (dt != null && dt.Rows.Count > 0)
                return getObject(dt.Rows[0]);
            else
                return null;
        }
        /// <summary>
        /// Like getShift, but it looks up one shift number, not a status. It returns null when that
        /// shift does not exist.
        /// </summary>
        public Entity.POCLSPRD getShiftStatus(int shftYEAR,int shftDAY,int MCNO,int Shift)
        {
            DataTable dt = helper.executeQuery(string.Format("select * from poclsprd where shftYEAR = {0} and shftDAY = {1} and   mcno = {2} and Shift = {3}",
                new object[] { shftYEAR,shftDAY,MCNO,Shift}));
            if (dt != null && dt.Rows.Count>0)
                return getObject(dt.Rows[0]);
            else
                return null;
        }
        /// <summary>
        /// Lists every shift of one machine on one day.
        /// </summary>
        public List<Entity.POCLSPRD> ListShift(int shftYEAR,int shftDAY,int MCNO)
        {
            DataTable dt = helper.executeQuery(string.Format("select * from poclsprd  where shftYEAR = {0} and shftDAY = {1}  and mcno = {2}",shftYEAR,shftDAY,MCNO));
            return getList(dt);
        }
        /// <summary>
        /// Lists the shifts of every machine on one day.
        /// </summary>
        public List<Entity.POCLSPRD> ListShift(int shftYEAR, int shftDAY)
        {
            DataTable dt = helper.executeQuery(string.Format("select * from poclsprd where shftYEAR = {0} and shftDAY = {1}", shftYEAR, shftDAY));
            return getList(dt);
        }
        public int getNewShift(int shftYEAR,int shftDAY,int MCNO)
        {
            // MAX over no rows gives NULL, which turns into empty text and starts numbering at 1.
            // With shifts 1 and 2 already saved, the result is 3.
            object obj = helper.executeScalar(string.Format("select Max(Shift) from POCLSPRD  where shftYEAR = {0} and shftDAY = {1} and MCNO = {2}", shftYEAR, shftDAY, MCNO));
            if (obj != null && obj.ToString() != "")
                return int.Parse(obj.ToString()) + 1;
            else
                return 1;
        }

        /// <summary>
        /// A null row gives an entity with all fields at their defaults. Any NULL column makes
        /// int.Parse throw.
        /// </summary>
        private Entity.POCLSPRD getObject(DataRow dt)
        {
            Entity.POCLSPRD prd = new Entity.POCLSPRD();
            if (dt!=null)
            {
                prd.ISSDAT = int.Parse(dt["ISSDAT"].ToString());
                prd.MCNO = int.Parse(dt["MCNO"].ToString());
                prd.Shift = int.Parse(dt["Shift"].ToString());
                prd.Status = int.Parse(dt["Status"].ToString());
                prd.shftDAY = int.Parse(dt["shftDAY"].ToString());
                prd.shftYEAR = int.Parse(dt["shftYEAR"].ToString());
            }
            return prd;
        }
        /// <summary>
        /// Maps each row in order. dt must not be null.
        /// </summary>
        private List<Entity.POCLSPRD> getList (DataTable dt)
        {
            List<Entity.POCLSPRD> lst = new List<Entity.POCLSPRD>();
            foreach (DataRow dr in dt.Rows)
                lst.Add(getObject(dr));
            return lst;
        }
    }
}
