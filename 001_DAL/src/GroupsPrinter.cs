/*
 * Maps rows of GroupsPrinterT to Entity.GroupsPrinter objects and back. Save passes all four
 * fields to the PGroupsPrinter procedure, lst reads every row of the table, and Delete removes one
 * row by its ID.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Entity;
using DALHelper;
namespace DAL
{
    public class GroupsPrinter
    {
        /// <summary>
        /// Each instance builds its own helper from cSingletone.db, and all three methods share it.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public void Save(Entity.GroupsPrinter gp)
        {
            List<SqlParameter> lst = new List<SqlParameter>();
            lst.Add(new SqlParameter("ID", gp.ID));
            lst.Add(new SqlParameter("Group_ID", gp.Group_ID));
            lst.Add(new SqlParameter("ItemGroupName", gp.ItemGroupName));
            lst.Add(new SqlParameter("Printer_Name", gp.Printer_Name));
            helper.executeProcedure("PGroupsPrinter", lst)
;
        }

        public List<Entity.GroupsPrinter> lst()
        {
            List<Entity.GroupsPrinter> lstgp = new List<Entity.GroupsPrinter>();
            DataTable dt = helper.executeQuery("Select * from GroupsPrinterT ");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Entity.GroupsPrinter gp = new Entity.GroupsPrinter();
                // int.Parse throws on a DBNull ID or Group_ID, because DBNull turns into an empty
                // string, while the text columns just come back empty.
                gp.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                gp.Group_ID = int.Parse(dt.Rows[i]["Group_ID"].ToString());
                gp.ItemGroupName = dt.Rows[i]["ItemGroupName"].ToString();
                gp.Printer_Name = dt.Rows[i]["Printer_Name"].ToString();
                lstgp.Add(gp);
            }
            return lstgp;
        }
        public void Delete(Entity.GroupsPrinter gp)
        {
            // Only gp.ID is used here, and the other fields of gp are ignored.
            helper.executeCommand(string.Format("delete from GroupsPrinterT where ID = {0}",gp.ID));

        }

    }
}
