/*
 * Saves employees through the PEMP stored procedure and searches them by name or mobile number.
 * Find joins the employee, nationality and job tables and maps each row to an entity through
 * getObject. FSave sends every entity field plus an unnamed return-value parameter and reports
 * that parameter as an int. Each instance holds its own helper, built from the shared
 * cSingletone.db.
 */
using DALHelper;
using Entity.EMP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.EMP
{
    public class EMP
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        /// <summary>
        /// Every field is sent, so PEMP decides between insert and update. A value that is a null
        /// reference rather than DBNull may make SqlClient omit that parameter.
        /// </summary>
        public int FSave(Entity.EMP.EMP obj)
        {
            var param = new List<SqlParameter>();
            
            param.Add(new SqlParameter("@EMP_ID", obj.EMP_ID));
            param.Add(new SqlParameter("@EMP_Name", obj.EMP_Name));
            param.Add(new SqlParameter("@JOB_ID", obj.JOB_ID));
            param.Add(new SqlParameter("@EMP_DOB", obj.EMP_DOB));
            param.Add(new SqlParameter("@Nationality_ID", obj.Nationality_ID));
            param.Add(new SqlParameter("@ID_NO", obj.ID_NO));
            param.Add(new SqlParameter("@ID_EXP", obj.ID_EXP));
            param.Add(new SqlParameter("@Mobile_No", obj.Mobile_No));
            param.Add(new SqlParameter("@Basic_Salary", obj.Basic_Salary));
            param.Add(new SqlParameter("@EMP_PIC", obj.EMP_PIC));
            param.Add(new SqlParameter("@Contract_Date", obj.Contract_Date));
            param.Add(new SqlParameter("@Contract_Period", obj.Contract_Period));
            param.Add(new SqlParameter("@Othors", obj.Othors));
            param.Add(new SqlParameter("@STATUS", obj.STATUS));
            param.Add(new SqlParameter("@Start_Date", obj.Start_Date));




            // The parameter has no name and the ReturnValue direction, so it carries the
            // procedure's RETURN value. It is added last to the list.
            var outparam = new SqlParameter();
            outparam.Direction = ParameterDirection.ReturnValue;
            param.Add(outparam);
            helper.executeProcedure("PEMP",param);
            // A null Value gives 0. Otherwise the text is parsed, so non-numeric text throws a
            // FormatException.
            if (outparam.Value != null)
                return int.Parse(outparam.Value.ToString());
            else
                return 0;
        }

        public List<Entity.EMP.EMP> Find(string Keyword)
        {
            var param = new List<SqlParameter>();
            // A null keyword becomes "", and LIKE '%%' then matches every joined row.
            param.Add(new SqlParameter("@Keyword", Keyword ?? ""));
            // The WHERE-clause join keeps only employees whose nationality and job IDs both match
            // a row. For keyword "05", a name or mobile containing "05" anywhere matches.
            var tb = helper.executeQuery("select * from EmpTable e,EMPNationlities n,EMPJOBS j where e.Nationality_ID = n.Nationlity_ID and e.JOB_ID = j.Job_ID and (e.EMP_Name like '%' + @Keyword + '%' or Mobile_No like '%' + @Keyword + '%')", param);
            var List = new List<Entity.EMP.EMP>();
            foreach (DataRow x in tb.Rows)
                List.Add(getObject(x));
            return List;
        }

        /// <summary>
        /// A null row returns an empty entity. A DBNull in any int-parsed or date-parsed column
        /// turns into "" and makes the parse throw.
        /// </summary>
        private  Entity.EMP.EMP getObject(DataRow x)
        {
            var emp = new Entity.EMP.EMP();
            if(x!=null)
            {
                emp.EMP_ID = int.Parse(x["EMP_ID"].ToString());
                emp.EMP_Name = x["EMP_Name"].ToString().Trim();
                emp.JOB_ID = int.Parse(x["JOB_ID"].ToString());
                emp.Nationality_ID = int.Parse(x["Nationality_ID"].ToString());
                emp.EMP_DOB = x["EMP_DOB"].ToString().Trim();
                emp.ID_NO = x["ID_NO"].ToString().Trim();
                emp.ID_EXP = DateTime.Parse(x["ID_EXP"].ToString().Trim());
                emp.Mobile_No = x["Mobile_No"].ToString().Trim();
                // The try block swallows the exception the DataRow indexer throws when a
                // description column is absent, so rows without the joined columns still map.
                try
                {
                    if (x["Nationality_Desc"] != null) emp.Nationality_Desc = x["Nationality_Desc"].ToString();
                    if (x["Job_Desc"] != null) emp.JOB_Desc = x["Job_Desc"].ToString();
                }
                catch { }
                emp.Basic_Salary = float.Parse(x["Basic_Salary"].ToString().Trim());
                // A DBNull picture maps to null. Any other value is cast to byte[].
                if (!(x["EMP_PIC"] is System.DBNull)) emp.EMP_PIC = (byte[])x["EMP_PIC"]; else emp.EMP_PIC = null;
                emp.Contract_Date = DateTime.Parse(x["Contract_Date"].ToString().Trim());
                emp.Contract_Period = int.Parse(x["Contract_Period"].ToString());
                emp.Othors = x["Othors"].ToString().Trim();
                emp.STATUS = int.Parse(x["STATUS"].ToString());
                // A Start_Date that fails to parse leaves the entity's default value instead of
                // aborting the mapping.
                if(x["Start_Date"]!=null)
                {
                    try {
                        emp.Start_Date = DateTime.Parse(x["Start_Date"].ToString().Trim());
                    }
                    catch { }


                    }
              
            }
           
            return emp;

        }
    }
}
