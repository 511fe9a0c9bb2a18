/*
 * Loads every row of EMPJOBS into job entities. Each entity holds the ID and two description
 * texts.
 */
using DALHelper;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.EMP
{
    public class Jobs
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public List<Entity.EMP.Jobs > list()
        {
            var list = new List<Entity.EMP.Jobs>();
            var tb = helper.executeQuery("select * from EMPJOBS");
            foreach(DataRow x in tb.Rows)
            {
                // Descriptions are taken untrimmed. int.Parse throws if a Job_ID cell is empty or
                // DBNull, which ends the whole load.
                list.Add(new Entity.EMP.Jobs() { Job_ID = int.Parse(x["Job_ID"].ToString()), Job_Desc = x["Job_Desc"].ToString(),Job_Desc_En = x["Job_Desc_En"].ToString() });
                
            }

            return list;


        }
    }
}
