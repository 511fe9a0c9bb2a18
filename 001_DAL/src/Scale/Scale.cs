/*
 * Maintains scale devices in ScalesT, each with a path, description and type, and lists the types
 * in ScaleTypes. FSave sends the entity's Scale_Type to the PScale procedure under the parameter
 * name Type_ID. List reads it back from a column named Scale_Type.
 */
using Entity.Scale;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.Scale
{
  public  class Scale
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public void FSave(Entity.Scale.Scale obj)
        {
            List<SqlParameter> pm = new List<SqlParameter>();
            pm.Add(new SqlParameter("Scale_ID", obj.Scale_ID));
            pm.Add(new SqlParameter("Scale_Path", obj.Scale_Path));
            pm.Add(new SqlParameter("Scale_Desc", obj.Scale_Desc));
            pm.Add(new SqlParameter("Type_ID", obj.Scale_Type));
            helper.executeProcedure("PScale", pm);
        }

        public List<Entity.Scale.Scale> List()
        {
            List<Entity.Scale.Scale> LI = new List<Entity.Scale.Scale>();
            DataTable DT = helper.executeQuery("select * from ScalesT");
            foreach (DataRow DR in DT.Rows)
            {
                Entity.Scale.Scale obj = new Entity.Scale.Scale();
                obj.Scale_ID = int.Parse(DR["Scale_ID"].ToString());
                obj.Scale_Desc = DR["Scale_Desc"].ToString();
                obj.Scale_Path = DR["Scale_Path"].ToString();
                int ST = 0;
                // A NULL or non-numeric Scale_Type becomes 0 instead of failing, unlike Scale_ID,
                // which must parse.
                int.TryParse(DR["Scale_Type"].ToString(), out ST);
                obj.Scale_Type = ST;
                LI.Add(obj);
            }

            return LI;
        }

        /// <summary>
        /// Returns every ScaleTypes row; a NULL or non-numeric Type_ID throws.
        /// </summary>
        public List<Entity.Scale.ScaleTypes> ScaleTypeList()
        {
            List<Entity.Scale.ScaleTypes> LI = new List<Entity.Scale.ScaleTypes>();
            DataTable DT = helper.executeQuery("select * from ScaleTypes");
            foreach (DataRow DR in DT.Rows)
            {
                Entity.Scale.ScaleTypes obj = new Entity.Scale.ScaleTypes();
                obj.Type_ID = int.Parse(DR["Type_ID"].ToString());
                obj.Type_Name = DR["Type_Name"].ToString();
                LI.Add(obj);
            }

            return LI;
        }

        public int FDelete(Entity.Scale.Scale scale)
        {
            // Only Scale_ID is used to find the row to delete.
            return helper.executeCommand(string.Format("delete from ScalesT where Scale_ID = {0}", scale.Scale_ID));
        }

    }
}
