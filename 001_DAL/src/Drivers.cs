/*
 * Reads and writes driver records. Saves and deletes go through the PDrivers and PDeleteDriver
 * stored procedures and take their result from a return-value parameter that is read after the
 * call. Reads query DriversTable and map rows to Entity.Drivers. ListDrivers repeats inline the
 * same row mapping that getObject does for single lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DALHelper;
using Entity;

namespace DAL
{
    public class Drivers
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public int PDriver(Entity.Drivers Drivers)
        {
            List<SqlParameter> sqlParams = new
            List<SqlParameter>();

            sqlParams.Add(new SqlParameter("@DriverID", Drivers.DriverID));
            sqlParams.Add(new SqlParameter("@DriverName", Drivers.DriverName));
            sqlParams.Add(new SqlParameter("@Phone", Drivers.Phone));
            sqlParams.Add(new SqlParameter("@Notes", Drivers.Notes));
            

            SqlParameter retPramater = new SqlParameter();
            retPramater.Direction = ParameterDirection.ReturnValue;
            // The return-value parameter's Value is only filled in once executeProcedure has run,
            // so it is read after the call.
            sqlParams.Add(retPramater);

            helper.executeProcedure("PDrivers", sqlParams);

            // The helper's own result is ignored here, and the procedure's return value decides
            // the result. For example, a return of 7 gives 7, and a value whose text is empty
            // gives 0.
            object res = retPramater.Value;
            if (res?.ToString() != "")
                return int.Parse(res.ToString());
            else
                return 0;

            
        }

        public List<Entity.Drivers> ListDrivers()
        {
            List<Entity.Drivers> lst = new List<Entity.Drivers>();
            DataTable dt = helper.executeQuery("select * from DriversTable");
            foreach (DataRow dr in dt.Rows)
            {
                Entity.Drivers Drivers = new Entity.Drivers();
                // Convert.ToInt32 throws on an empty or non-numeric DriverID, which aborts the
                // whole list.
                Drivers.DriverID = Convert.ToInt32(dr["DriverID"].ToString());
                Drivers.DriverName = dr["DriverName"].ToString();
                Drivers.Phone = dr["Phone"].ToString();
                Drivers.Notes = dr["Notes"].ToString();


                lst.Add(Drivers);
            }

            return lst;
        }
        private Entity.Drivers getObject(DataRow dr)
        {
            // A null row maps to null. The other fields take their text form, so database nulls
            // become empty strings.
            if (dr == null)
                return null;
            Entity.Drivers Drivers = new Entity.Drivers();
            Drivers.DriverID = Convert.ToInt32(dr["DriverID"].ToString());
            Drivers.DriverName = dr["DriverName"].ToString();
            Drivers.Phone = dr["Phone"].ToString();
            Drivers.Notes = dr["Notes"].ToString();
        
            return Drivers;
        }
        public Entity.Drivers getDriver(int DriverID)
        {
            DataTable dt = helper.executeQuery(string.Format ("select * from DriversTable where DriverID = {0}", DriverID));
            // Starts from a blank entity, so a missing driver returns an object with default
            // fields, not null.
            Entity.Drivers obj = new Entity.Drivers();
            if (dt != null && dt.Rows.Count > 0)
                obj = getObject(dt.Rows[0]);

            return obj;
        }

        public int Delete(int DriverID)
        {

            List<SqlParameter> sqlParams = new
            List<SqlParameter>();

            sqlParams.Add(new SqlParameter("@DriverID", DriverID));

            SqlParameter retPramater = new SqlParameter();
            retPramater.Direction = ParameterDirection.ReturnValue;
            sqlParams.Add(retPramater);

            // Uses the same return-value pattern as PDriver: 0 when the procedure's return text is
            // empty.
            helper.executeProcedure("PDeleteDriver", sqlParams);

            object res = retPramater.Value;
            if (res?.ToString() != "")
                return int.Parse(res.ToString());
            else
                return 0;
        }


    }
}
