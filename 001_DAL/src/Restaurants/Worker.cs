/*
 * Manages restaurant workers. Save sends one worker to the PRSWorderT procedure, the listWorker
 * overloads read either all workers or those of one type from the RSWorkerQ view together with
 * type names, and Delete removes a worker from RSWorderT by ID. getList and getObject share the
 * same row-to-worker mapping, applied to all rows and to the first row respectively.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Entity.Restaurants;
using DALHelper;
using System.Data.SqlClient;
using cLib;

namespace DAL.Restaurants
{
    public class Worker
    {
        /// <summary>
        /// Each instance builds its own helper over cSingletone.db.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public void Save(Entity.Restaurants.Worker worker)
        {
            List<SqlParameter> pr = new List<SqlParameter>();
            pr.Add(new SqlParameter("Worker_ID", worker.Worker_ID));
            pr.Add(new SqlParameter("Worker_Name_Ar", worker.Worker_Name_Ar));
            pr.Add(new SqlParameter("Worker_Name_En", worker.Worker_Name_En));
            pr.Add(new SqlParameter("Worker_Type",worker.Worker_Type));
            pr.Add(new SqlParameter("Worker_Status", worker.Worker_Status));
            // The procedure's result is ignored, so Save reports nothing back.
            helper.executeProcedure("PRSWorderT", pr);
        }
        public List<Entity.Restaurants.Worker> listWorker()
        {
            return getList(helper.executeQuery("select * from RSWorkerQ"));
        }

        public List<Entity.Restaurants.Worker> listWorker(int Worker_Type)
        {
            // Worker_Type is formatted into the query text as a number, and a type with no workers
            // returns an empty list.
            return getList(helper.executeQuery(string.Format("select * from RSWorkerQ where Worker_Type = {0}",Worker_Type)));
        }

        public int Delete(Entity.Restaurants.Worker wr)
        {
            // Only Worker_ID is read from the passed worker, and the method returns
            // executeCommand's result.
            return helper.executeCommand(string.Format("delete from  RSWorderT where Worker_ID = {0}", wr.Worker_ID));
        }

        List<Entity.Restaurants.Worker> getList(DataTable dt)
        {
            List<Entity.Restaurants.Worker> lisWorker = new List<Entity.Restaurants.Worker> ();
            for (int i = 0; i < dt.Rows.Count; i++) 
            {
                Entity.Restaurants.Worker worker = new Entity.Restaurants.Worker();
                // int.Parse and bool.Parse reject a NULL, which becomes empty text, with a
                // FormatException.
                worker.Worker_ID = int.Parse(dt.Rows[i]["Worker_ID"].ToString());
                worker.Worker_Name_Ar = dt.Rows[i]["Worker_Name_Ar"].ToString();
                worker.Worker_Name_En = dt.Rows[i]["Worker_Name_En"].ToString();
                worker.Worker_Type = int.Parse(dt.Rows[i]["Worker_Type"].ToString());
                worker.Worker_Type_Name_En = dt.Rows[i]["Worker_Type_Name_En"].ToString();
                worker.Worker_Type_Name_Ar = dt.Rows[i]["Worker_Type_Name_Ar"].ToString();
                // bool.Parse accepts "True" or "False" in any letter case, which is the text a bit
                // column gives through ToString.
                worker.Worker_Status = bool.Parse(dt.Rows[i]["Worker_Status"].ToString());
                lisWorker.Add(worker);
            }

            return lisWorker;
        }

        /// <summary>
        /// Reads only the first row and throws when the table has no rows, so callers must check
        /// the row count first.
        /// </summary>
        Entity.Restaurants.Worker getObject(DataTable dt) 
        {
            Entity.Restaurants.Worker worker = new Entity.Restaurants.Worker();
            worker.Worker_ID = int.Parse(dt.Rows[0]["Worker_ID"].ToString());
            worker.Worker_Name_Ar = dt.Rows[0]["Worker_Name_Ar"].ToString();
            worker.Worker_Name_En = dt.Rows[0]["Worker_Name_En"].ToString();
            worker.Worker_Type = int.Parse(dt.Rows[0]["Worker_Type"].ToString());
            worker.Worker_Type_Name_En = dt.Rows[0]["Worker_Type_Name_En"].ToString();
            worker.Worker_Type_Name_Ar = dt.Rows[0]["Worker_Type_Name_Ar"].ToString();
            worker.Worker_Status = bool.Parse(dt.Rows[0]["Worker_Status"].ToString());
            return worker;
        }
    }
}
