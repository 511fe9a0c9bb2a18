/*
 * Stores and looks up machines in MachinesTable, each identified by an MCNO and tied to a PC_NO.
 * FSave passes all three fields to PMachines, getNewMCNO proposes the next MCNO, and
 * getMachineInfo finds the machine for a given PC_NO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALHelper;
using Entity;
using System.Data;
using System.Data.SqlClient;
namespace DAL
{
    public class Machines
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public void FSave(Entity.Machines obj)
        {
            List<SqlParameter> para = new List<SqlParameter>();
            para.Add(new SqlParameter("MCNO", obj.MCNO));
            para.Add(new SqlParameter("PC_NO", obj.PC_NO));
            para.Add(new SqlParameter("MC_Name", obj.MC_Name));
            helper.executeProcedure("PMachines", para);
        }

        /// <summary>
        /// Trims PC_NO before matching and returns null when no row matches. Only the first match
        /// is used, and only MCNO and PC_NO are filled, not MC_Name.
        /// </summary>
        public Entity.Machines getMachineInfo(string PC_NO)
        {
            List<SqlParameter> paras = new List<SqlParameter>();
            paras.Add(new SqlParameter("@PC_NO", PC_NO.Trim()));
            DataTable dt = helper.executeQuery("select * from MachinesTable where PC_NO = @PC_NO", paras);
            Entity.Machines mac = null;
            if (dt != null && dt.Rows.Count > 0)
            {
                mac = new Entity.Machines();
                mac.MCNO = dt.Rows[0]["MCNO"].ToString().Trim();
                mac.PC_NO = dt.Rows[0]["PC_NO"].ToString().Trim();
            }
            return mac;
        }

        /// <summary>
        /// Parses the maximum MCNO as an int and adds 1, so a maximum of 4 gives 5 and an empty
        /// table gives 1. A non-numeric maximum makes int.Parse throw.
        /// </summary>
        public int getNewMCNO()
        {
            object o = helper.executeScalar("select Max(MCNO) from MachinesTable");
            if (o != null && o.ToString() != "")
                return int.Parse(o.ToString()) + 1;
            else
                return 1;

        }


        public List<Entity.Machines> List()
        {
            List<Entity.Machines> li = new List<Entity.Machines>();
            DataTable dt = helper.executeQuery("select * from MachinesTable");
            // Only MC_Name is trimmed in this list.
            foreach (DataRow row in dt.Rows)
                li.Add(new Entity.Machines { MCNO = row["MCNO"].ToString(), MC_Name = row["MC_Name"].ToString().Trim(), PC_NO = row["PC_NO"].ToString() });
            return li;
        }
    }
}
