/*
 * Moves car records between Entity.Cars and CarsTable. Saving and deleting go through stored
 * procedures, and each procedure's RETURN value becomes the method's result. Listing and lookup
 * read the table directly and convert rows with getObject. All calls share one cSQLHelper that is
 * built from cSingletone.db when the instance is created.
 */
using DALHelper;
using Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
   public class Cars
    {
         private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// Sends all four fields to CarsProc and returns the procedure's RETURN value, or 0 when
        /// that value's text is empty.
        /// </summary>
        public int  PCars(Entity.Cars Cars)
        {

            List<SqlParameter> para = new List<SqlParameter>();
            para.Add(new SqlParameter("@CarID", Cars.CarID));
            para.Add(new SqlParameter("@CarType", Cars.CarType));
            para.Add(new SqlParameter("@CarNumber", Cars.CarNumber));
            para.Add(new SqlParameter("@Notes", Cars.Notes));

            // An unnamed parameter with direction ReturnValue receives the procedure's RETURN
            // value once the call completes.
            SqlParameter ReturnParam = new SqlParameter();
            ReturnParam.Direction = System.Data.ParameterDirection.ReturnValue;
            para.Add(ReturnParam);
            helper.executeProcedure("CarsProc", para);

            object o = ReturnParam.Value;
            if (o?.ToString() != "")
                return int.Parse( o.ToString());

            return 0;
        }

        #region List
        public List<Entity.Cars> ListCars()
        {
            List<Entity.Cars> List= new List<Entity.Cars>();
           
            System.Data.DataTable dt = helper.executeQuery("select * from CarsTable");

            foreach (DataRow dr in dt.Rows)
                List.Add(getObject(dr));

            return List;
        }
        #endregion

        #region Get Object
        /// <summary>
        /// Converts one row by column name; CarID goes through its text form before the Int32
        /// conversion.
        /// </summary>
        private Entity.Cars getObject(DataRow dr)
        {
            if (dr == null) return null;
            else
            {
                Entity.Cars obj = new Entity.Cars();
                obj.CarID = Convert.ToInt32(dr["CarID"].ToString());
                obj.CarNumber = dr["CarNumber"].ToString();
                obj.CarType = dr["CarType"].ToString();
                obj.Notes = dr["Notes"].ToString();
                return obj;
            }
        }

        #endregion

        /// <summary>
        /// When no row matches, returns a new default Entity.Cars rather than null, so callers
        /// cannot test for a missing car with a null check.
        /// </summary>
        public Entity.Cars getCar(int carID)
        {
            System.Data.DataTable dt = helper.executeQuery(string.Format("select * from CarsTable where CarID = {0}", carID));
            Entity.Cars car = new Entity.Cars();
            if (dt != null && dt.Rows.Count > 0)            
                car = getObject(dt.Rows[0]);            
            return car;
        }

        public int Delete(int carID)
        {

            List<SqlParameter> para = new List<SqlParameter>();
            para.Add(new SqlParameter("@carID", carID));

            SqlParameter ReturnParam = new SqlParameter();
            ReturnParam.Direction = System.Data.ParameterDirection.ReturnValue;
            para.Add(ReturnParam);
            // Uses the same RETURN-value convention as PCars: the value is parsed to int, or 0
            // when its text is empty.
            helper.executeProcedure("PDeleteCar", para);

            object o = ReturnParam.Value;
            if (o?.ToString() != "")
                return int.Parse(o.ToString());

            return 0;
        }
    }
}
