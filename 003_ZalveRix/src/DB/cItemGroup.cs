/*
 * Reads and edits item groups in ItemsGroupsTable, which carry a name in two languages. Every
 * method opens the inherited connection and closes it in finally. The read methods log a
 * SqlException and return an empty result. Add, update and delete log it and rethrow it to the
 * caller.
 */
using DBL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZalveRix.DB
{
    class cItemGroup:cDB
    {
        /// <summary>
        /// 'A' returns ItemGroupName, 'E' returns En_ItemGroupName, and any other value returns
        /// both name columns.
        /// </summary>
        public DataTable GetItemsGroups(char Lang)
        {

            Connect();


            string State = "";

            DataTable dt = new DataTable();
            switch (Lang)
            {
                case 'A':
                    State = "Select ID,ItemGroupName from ItemsGroupsTable";
                    break;
                case 'E':
                    State = "Select ID,En_ItemGroupName from ItemsGroupsTable";
                    break;
                default:
                    State = "Select ID,ItemGroupName,En_ItemGroupName from ItemsGroupsTable";
                    break;

            }
            cmd = new SqlCommand(State, con);
           
            adapt = new SqlDataAdapter();
            

            adapt.SelectCommand = cmd;

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {

                ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }

        /// <summary>
        /// Returns an empty string when no row matches, when the value is NULL, or on any failure.
        /// </summary>
        public string getGroupName(int GroupID,char Lang)
        {

            Connect();


            string State = "";

            DataTable dt = new DataTable();
            // There is no default case. For any other Lang, State stays empty, ExecuteScalar
            // fails, and the general catch returns an empty string.
            switch (Lang)
            {
                case 'A':
                    State = "Select ItemGroupName from ItemsGroupsTable where ID= " + GroupID.ToString();
                    break;
                case 'E':
                    State = "Select En_ItemGroupName from ItemsGroupsTable where ID= " + GroupID.ToString();
                    break; 

            }
            cmd = new SqlCommand(State, con);
            String  ReturnValue = "";
            try
            {
                object  objReturn  =  cmd.ExecuteScalar();
                if (objReturn != null)
                ReturnValue = objReturn.ToString();
            }
            catch (SqlException e)
            {

                ErrorLog.ErrLog(e.ToString());
            }
            catch
            {
                ReturnValue = "";
               
            }
            finally
            {
                disConnect();

            }

            return (ReturnValue);
        }
        /// <summary>
        /// Both names go in as parameters, and null becomes an empty string. A SqlException, such
        /// as a constraint violation, is logged and then rethrown.
        /// </summary>
        public void AddNewGroup(string GroupName,string EnGroupName)
        {

            Connect();
            string State = "";

            DataTable dt = new DataTable();

            State = "insert into itemsGroupsTable (ItemGroupName,En_ItemGroupName) values (@GroupName,@EnGroupName)";

            cmd = new SqlCommand(State, con);
            cmd.Parameters.AddWithValue("@GroupName", GroupName ?? "");
            cmd.Parameters.AddWithValue("@EnGroupName", EnGroupName ?? "");

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException e)
            {

                ErrorLog.ErrLog(e.ToString());
                throw;
            }
            finally
            {
                disConnect();

            }

        }


        /// <summary>
        /// Only the names are parameterized; the int GroupID is formatted into the text. An ID that
        /// matches no row updates nothing and raises no error.
        /// </summary>
        public void UpdateGroup(int GroupID,string GroupName, string En_GroupName)
        {

            Connect();
            string State = "";
            DataTable dt = new DataTable();

            State = string.Format("update itemsGroupsTable set ItemGroupName = @GroupName ,  En_ItemGroupName = @En_GroupName  where ID={0}", GroupID);

            cmd = new SqlCommand(State, con);
            cmd.Parameters.AddWithValue("@GroupName", GroupName ?? "");
            cmd.Parameters.AddWithValue("@En_GroupName", En_GroupName ?? "");

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException e)
            {

                ErrorLog.ErrLog(e.ToString());
                throw;
            }
            finally
            {
                disConnect();

            }

        }


        /// <summary>
        /// A SqlException, for example one caused by rows that still reference the group, is logged
        /// and rethrown after the connection closes.
        /// </summary>
        public void DeleteGroup(int GroupID)
        {

            Connect();

            string State = "";

            DataTable dt = new DataTable();

            State = string.Format("delete from itemsGroupsTable where  ID = {0}", GroupID);

            cmd = new SqlCommand(State, con);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException e)
            {

                ErrorLog.ErrLog(e.ToString());
                throw;
            }
            finally
            {
                disConnect();

            }

        }

    }
}
