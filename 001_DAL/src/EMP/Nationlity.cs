/*
 * Loads every row of EMPNationlities into nationality entities, each with its ID and two
 * description texts.
 */
using DALHelper;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.EMP
{
    public class Nationlity
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public List<Entity.EMP.Nationality> list()
        {
            var list = new List<Entity.EMP.Nationality>();
            var tb = helper.executeQuery("select * from EMPNationlities");
            foreach(DataRow x in tb.Rows)
            {
                // Descriptions are copied untrimmed. An empty or DBNull Nationlity_ID makes
                // int.Parse throw, so no list is returned.
                list.Add(new Entity.EMP.Nationality() { Nationlity_ID = int.Parse(x["Nationlity_ID"].ToString()), Nationality_Desc = x["Nationality_Desc"].ToString() ,nationality_En_Desc= x["nationality_En_Desc"].ToString() });

            }

            return list;


        }
    }
}
