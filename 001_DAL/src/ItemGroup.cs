/*
 * Reads and writes item-group rows in ItemsGroupsTable and copies them between two connections,
 * cSingletone.db and cSingletone.RemoteDB. Most reads turn each DataRow into an Entity.ItemGroup
 * through getObject, either directly or through getList(DataTable), while saving and deleting go
 * through stored procedures. Sync works in pairs. getGroupToSend picks local rows newer than the
 * newest Dat on RemoteDB, and Send writes a group there. getGroupToLoad and Load do the same in
 * the other direction. The helper field serves every method that does not build its own local
 * RemoteDB helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALHelper;
using System.Data.SqlClient;
using Entity;
using System.Data;

namespace DAL
{
    public class ItemGroup
    {
        /// <summary>
        /// Default connection for this class; getLastServerUpdate, Send and getGroupToLoad declare
        /// a local helper with the same name that shadows this field.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        /// <summary>
        /// Passes the editable fields plus a trailing ReturnValue parameter to PItemsGroups and
        /// returns whatever helper.executeProcedure returns; Dat and Online_ID are not passed.
        /// </summary>
        public int PSave(Entity.ItemGroup obj)
        {
            List<SqlParameter> para = new List<SqlParameter>();
            para.Add(new SqlParameter("ID", obj.ID));
            para.Add(new SqlParameter("ItemGroupName", obj.ItemGroupName));
            para.Add(new SqlParameter("En_ItemGroupName", obj.En_ItemGroupName));
            para.Add(new SqlParameter("Note", obj.Note));
            para.Add(new SqlParameter("GStatus", obj.GStatus));
            para.Add(new SqlParameter("Mobile_Group", obj.Mobile_Group));
            para.Add(new SqlParameter("isOnline", obj.isOnline));
            para.Add(new SqlParameter("gPic", obj.gPic));
            para.Add(new SqlParameter("DisiplyOrder", obj.DisiplyOrder));
            // Unnamed parameter with ReturnValue direction, which receives the procedure's RETURN
            // value after execution.
            SqlParameter rt = new SqlParameter();
            rt.Direction = ParameterDirection.ReturnValue;
            para.Add(rt);
            return helper.executeProcedure("PItemsGroups", para);
        }

        /// <summary>
        /// Loads every row whatever its GStatus, mapped through getObject.
        /// </summary>
        public List<Entity.ItemGroup> getList()
        {
            DataTable dt = helper.executeQuery("select * from ItemsGroupsTable");
            List<Entity.ItemGroup> list = new List<Entity.ItemGroup>();
            foreach (DataRow row in dt.Rows)
                list.Add(getObject(row));
            return list;
        }

        public List<Entity.ItemGroup> Find(string Keywrod)
        {
            List<SqlParameter> paras = new List<SqlParameter>();
            // Wrapping the keyword in % turns this into a substring match on ItemGroupName: "tea"
            // becomes %tea%. Any % or _ inside the keyword still acts as a LIKE wildcard.
            paras.Add(new SqlParameter("@Keyword", "%" + Keywrod + "%"));
            DataTable dt = helper.executeQuery("select * from ItemsGroupsTable where ItemGroupName like @Keyword", paras);
            List<Entity.ItemGroup> list = new List<Entity.ItemGroup>();
            foreach (DataRow row in dt.Rows)
                list.Add(getObject(row));
            return list;
        }

        /// <summary>
        /// Builds groups with its own strict parsing instead of getObject. A NULL or unparsable ID,
        /// Dat or GStatus throws, and Mobile_Group, isOnline and Online_ID keep their defaults.
        /// </summary>
        public List<Entity.ItemGroup> getList(bool GStatus)
        {
            // The bool is written into the SQL as the quoted text True or False and compared with
            // GStatus.
            DataTable dt = helper.executeQuery(string.Format("select * from ItemsGroupsTable where GStatus = '{0}'", GStatus));
            List<Entity.ItemGroup> list = new List<Entity.ItemGroup>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Entity.ItemGroup group = new Entity.ItemGroup();
                group.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                group.ItemGroupName = dt.Rows[i]["ItemGroupName"].ToString();
                group.En_ItemGroupName = dt.Rows[i]["En_ItemGroupName"].ToString();
                group.Note = dt.Rows[i]["Note"].ToString();
                group.Dat = DateTime.Parse(dt.Rows[i]["Dat"].ToString());
                group.GStatus = bool.Parse(dt.Rows[i]["GStatus"].ToString());
                byte[] arr = null;
                object val = dt.Rows[i]["gPic"];
                // A NULL column arrives as DBNull, whose text is empty, so gPic stays null; a
                // filled column is cast to its byte array.
                if (val != null && !string.IsNullOrEmpty(val.ToString()))
                {
                    arr = (byte[])val;
                    group.gPic = arr;
                }
                int dso = 0;
                // TryParse leaves 0 when DisiplyOrder is NULL or not a number.
                int.TryParse(dt.Rows[i]["DisiplyOrder"].ToString(),out dso);
                group.DisiplyOrder = dso;
                list.Add(group);
            }
            return list;
        }

        /// <summary>
        /// Shared mapper used by the sync reads and ListMobileGroup; each row goes through
        /// getObject in table order.
        /// </summary>
        public List<Entity.ItemGroup> getList(DataTable dt)
        {
            List<Entity.ItemGroup> list = new List<Entity.ItemGroup>();
            foreach (DataRow row in dt.Rows)
                list.Add(getObject(row));
            return list;           
        }

        /// <summary>
        /// Writes the status as quoted True or False for a single ID and returns
        /// helper.executeCommand's result.
        /// </summary>
        public int Change_Status(int GroupID,bool Status){
            return helper.executeCommand(string.Format("update ItemsGroupsTable set GStatus = '{0}' where ID = {1}",Status,GroupID));
        }

        /// <summary>
        /// Stores grp.Online_ID against grp.ID and leaves every other column as it is.
        /// </summary>
        public int Set_Online_ID(Entity.ItemGroup grp)
        {
            return helper.executeCommand(string.Format("update ItemsGroupsTable set Online_ID = '{0}' where ID = {1}", grp.Online_ID, grp.ID));
        }
        
        /// <summary>
        /// Returns null for a null row. Otherwise it fills every field with tolerant parsing, so
        /// NULL or bad values fall back to defaults instead of throwing. ID is the exception: it
        /// uses int.Parse and throws.
        /// </summary>
        private Entity.ItemGroup getObject(DataRow x)
        {
            Entity.ItemGroup grp = null;
            if (x != null)
            {
                grp = new Entity.ItemGroup();
                grp.ID = int.Parse(x["ID"].ToString());
                grp.ItemGroupName = x["ItemGroupName"].ToString();
                grp.En_ItemGroupName = x["En_ItemGroupName"].ToString();
                grp.Note = x["Note"].ToString();
                DateTime dat;
                // On failure TryParse yields DateTime.MinValue.
                DateTime.TryParse(x["Dat"].ToString(), out dat);
                grp.Dat = dat;
                bool gSt = true;
                bool mbl_Grp = false;
                bool is_Onl = false;
                // TryParse writes false on failure, so the starting true is replaced and an
                // unparsable GStatus ends up false.
                bool.TryParse(x["GStatus"].ToString() , out gSt);
                bool.TryParse(x["Mobile_Group"].ToString(), out mbl_Grp);
                bool.TryParse(x["isOnline"].ToString(), out is_Onl);
                grp.GStatus = gSt;
                grp.Mobile_Group = mbl_Grp;
                grp.isOnline = is_Onl;
                int onlineID = 0;
                int.TryParse(x["Online_ID"].ToString(), out onlineID);
                grp.Online_ID = onlineID;
                byte[] arr = null;
                object val = x["gPic"];
                if (val != null && !string.IsNullOrEmpty(val.ToString()))
                {
                    arr = (byte[])val;
                    grp.gPic = arr;
                }
                int dso = 0;
                int.TryParse(x["DisiplyOrder"].ToString(), out dso);
                grp.DisiplyOrder = dso;
            }
            return grp;
        }

        /// <summary>
        /// Sends only the ID and a ReturnValue slot to PDeleteItemGroup and returns
        /// helper.executeProcedure's result.
        /// </summary>
        public int Delete(int ID)
        {
            List<SqlParameter> para = new List<SqlParameter>();
            para.Add(new SqlParameter("ID", ID));
            SqlParameter rt = new SqlParameter();
            rt.Direction = ParameterDirection.ReturnValue;
            para.Add(rt);
            return helper.executeProcedure("PDeleteItemGroup", para);
        }


        /// <summary>
        /// Takes the newest Dat on RemoteDB and adds ten seconds. Example: a maximum of 10:00:00
        /// gives 10:00:10, so getGroupToSend then sends only local rows dated after 10:00:10. An
        /// empty table gives a date a hundred years back, so every row with a later Dat qualifies.
        /// </summary>
        public DateTime getLastServerUpdate()
        {
            // Local helper shadows the field, so this query runs on RemoteDB.
            cSQLHelper helper = new cSQLHelper(cSingletone.RemoteDB);
            string sql = "select Max(Dat) from ItemsGroupsTable";
            object o = helper.executeScalar(sql);
            DateTime dat;
            if(o != null && o.ToString() !="")
                dat = DateTime.Parse(o.ToString());
            else
                dat = DateTime.Now.AddYears(-100);
            return dat.AddSeconds(10);
        }


        public List<Entity.ItemGroup> getGroupToSend()
        {
            // The query runs on the local helper; only the cutoff comes from RemoteDB.
            string sql = "select * from ItemsGroupsTable where dat > @Dat";
            List<SqlParameter> paras = new List<SqlParameter>();
            paras.Add(new SqlParameter("@Dat", getLastServerUpdate()));
            DataTable dt = helper.executeQuery(sql,paras);
            return getList(dt);
        }

        /// <summary>
        /// Pushes only ID, both names, Note and Dat to PSyncItemGroup on RemoteDB. GStatus, gPic,
        /// DisiplyOrder and the flags are not sent.
        /// </summary>
        public void Send(Entity.ItemGroup group)
        {
            cSQLHelper helper = new cSQLHelper(cSingletone.RemoteDB);
            List<SqlParameter> paras = new List<SqlParameter>();
            paras.Add(new SqlParameter("ID" , group.ID));
            paras.Add(new SqlParameter("ItemGroupName" , group.ItemGroupName));
            paras.Add(new SqlParameter("En_ItemGroupName" , group.En_ItemGroupName));
            paras.Add(new SqlParameter("Note" , group.Note));
            paras.Add(new SqlParameter("Dat" , group.Dat));
            helper.executeProcedure("PSyncItemGroup",paras);
        }

        /// <summary>
        /// Same cutoff rule as getLastServerUpdate, measured on the local table and used by
        /// getGroupToLoad.
        /// </summary>
        public DateTime getLastLocalUpdate()
        {
            string sql = "select Max(Dat) from ItemsGroupsTable";
            object o = helper.executeScalar(sql);
            DateTime dat;
            if (o != null && o.ToString() != "")
                dat = DateTime.Parse(o.ToString());
            else
                dat = DateTime.Now.AddYears(-100);
            return dat.AddSeconds(10);
        }

        public List<Entity.ItemGroup> getGroupToLoad()
        {
            // Rows are read from RemoteDB but compared against the local cutoff.
            cSQLHelper helper = new cSQLHelper(cSingletone.RemoteDB);
            string sql = "select * from ItemsGroupsTable where dat > @Dat";
            List<SqlParameter> paras = new List<SqlParameter>();
            paras.Add(new SqlParameter("@Dat", getLastLocalUpdate()));
            DataTable dt = helper.executeQuery(sql, paras);
            return getList(dt);
        }

        /// <summary>
        /// Mirror of Send: the same five fields and the same procedure, run on the local helper.
        /// </summary>
        public void Load(Entity.ItemGroup group)
        {
            List<SqlParameter> paras = new List<SqlParameter>();
            paras.Add(new SqlParameter("ID", group.ID));
            paras.Add(new SqlParameter("ItemGroupName", group.ItemGroupName));
            paras.Add(new SqlParameter("En_ItemGroupName", group.En_ItemGroupName));
            paras.Add(new SqlParameter("Note", group.Note));
            paras.Add(new SqlParameter("Dat", group.Dat));
            helper.executeProcedure("PSyncItemGroup", paras);
        }

        public List<Entity.ItemGroup> ListMobileGroup()
        {
            // Returns only groups whose GStatus and Mobile_Group are both 1.
            DataTable dt = helper.executeQuery("select * from ItemsGroupsTable where GStatus = 1 and  Mobile_Group = 1");
            return getList(dt);
        }

        /// <summary>
        /// Unboxes the scalar straight to int. A missing row (null) or a NULL Online_ID gives 0.
        /// </summary>
        public int getOnlineID(int GroupID)
        {
            object dt = helper.executeScalar(string.Format("select Online_ID from ItemsGroupsTable where ID  = {0}",GroupID));
            if (dt != null && dt != DBNull.Value)
                return (int)dt;
            else
                return 0;
        }

        /// <summary>
        /// Gives every group whose DisiplyOrder is 0 or NULL the next numbers after the current
        /// maximum. Example: a maximum of 7 with unordered IDs 3 and 9 gives them 8 and 9. On an
        /// empty table the scalar is DBNull, its text is empty and nothing changes. If every row is
        /// at 0, numbering starts at 1.
        /// </summary>
        public void FixGroupOrders()
        {
            DataTable dt = helper.executeQuery("select ID from ItemsGroupsTable where DisiplyOrder = 0 or DisiplyOrder is null");
            // The start value is read once, before the loop, so rows are numbered in the order the
            // first query returned them.
            object o = helper.executeScalar("select Max(DisiplyOrder)+1 from ItemsGroupsTable");

            if (!string.IsNullOrEmpty(o.ToString()))
            {
                int maxValue = (int)o;
                foreach(DataRow row in dt.Rows){
                    int id = (int)row["ID"];
                    helper.executeCommand(string.Format("update ItemsGroupsTable set DisiplyOrder = {0} where id = {1}",maxValue,id));
                    maxValue++;
                }
            }
            
        }

        /// <summary>
        /// Returns Max+1, or 1 when no row has a non-NULL DisiplyOrder.
        /// </summary>
        public int getNewOrderNo()
        {
            object o = helper.executeScalar("select Max(DisiplyOrder)+1 from ItemsGroupsTable");
            if (!string.IsNullOrEmpty(o.ToString()))
                return (int)o;
            else
                return 1;
        }

        /// <summary>
        /// Expects the ID to exist: with no match, Rows[0] throws rather than returning null.
        /// </summary>
        public Entity.ItemGroup getGroup(int GroupID)
        {
            DataTable dt = helper.executeQuery(string.Format("select * from ItemsGroupsTable where ID = {0}",GroupID));
            return getObject(dt.Rows[0]);
        }

        public List<Entity.ItemGroup> ListGroup(string GroupIDs)
        {
            List<Entity.ItemGroup> IGrps = new List<Entity.ItemGroup>();
            List<SqlParameter> paras = new List<SqlParameter>();
            List<string> names = new List<string>();
            foreach (string part in GroupIDs.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The suffix is the current parameter count, so each name is distinct.
                string name = "@ID" + paras.Count;
                paras.Add(new SqlParameter(name, int.Parse(part.Trim())));
                names.Add(name);
            }
            DataTable dt = helper.executeQuery(string.Format("select * from ItemsGroupsTable where ID in ({0})", string.Join(",", names)), paras);
            foreach(DataRow row in dt.Rows)
                IGrps.Add(getObject(row));
            return IGrps;
        }
    }
}
