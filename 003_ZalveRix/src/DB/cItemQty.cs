/*
 * Reads stock quantities from the QQty and QQtyAlarm queries and sets an item's alarm flag in
 * ItemsTable. Searches filter by code, description, supplier or group. Every method opens the
 * inherited connection, logs only SqlException, and closes the connection in finally, so other
 * errors propagate unless a method catches them.
 */
using DBL;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZalveRix.DB
{
    class cItemQty:cDB
    {

        /// <summary>
        /// Unlike the searches below, this also returns the warehouse columns WH_NO and WH_DESC.
        /// </summary>
        public DataTable GetAllItemQty ()
        {
            Connect();
            string State = "Select Item_ID,ItemCode,ItemDescription,[In],[Out],[Qty],Expired,WH_NO,WH_DESC  from QQty";

            cmd = new SqlCommand(State, con);

            adapt = new SqlDataAdapter();
            DataTable dt = new DataTable();
            
            adapt.SelectCommand = cmd;

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }

        /// <summary>
        /// 1 matches ItemCode and 2 matches ItemDescription; any other value returns every row. The
        /// parameter is added every time, but the default query does not use it.
        /// </summary>
        public DataTable GetItemQty( string Keyword, int SearchOption)
        {

            Connect();
            string State = "";
            switch (SearchOption)

            {
                case 1:
                    // The keyword is a parameter wrapped in % on both sides, so it matches
                    // anywhere in the text. An empty keyword matches every non-null value, and %
                    // or _ typed in the keyword act as LIKE wildcards.
                    State = "Select Item_ID,ItemCode,ItemDescription,[In],[Out],[Qty],Expired from QQty where ItemCode like '%' + @Keyword + '%'";
                    break;
                case 2:
                    State = "Select Item_ID,ItemCode,ItemDescription,[In],[Out],[Qty],Expired from QQty where ItemDescription like '%' + @Keyword + '%'";
                    break;
                default:
                    State = "Select Item_ID,ItemCode,ItemDescription,[In],[Out],[Qty],Expired from QQty";
                    break;

            }
            cmd = new SqlCommand(State, con);
            cmd.Parameters.AddWithValue("@Keyword", Keyword ?? "");

            adapt = new SqlDataAdapter();
            DataTable dt = new DataTable();

            adapt.SelectCommand = cmd;

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }
        /// <summary>
        /// Same choices as the two-argument search, each limited to one supplier. Sup_ID is
        /// formatted into the text, and only the keyword is a parameter.
        /// </summary>
        public DataTable GetItemQty(string Keyword, int SearchOption,int Sup_ID)
        {

            Connect();
            string State = "";
            switch (SearchOption)

            {
                case 1:
                    State = string.Format("Select Item_ID,ItemCode,ItemDescription,[In],[Out],[Qty],Expired from QQty where ItemCode like '%' + @Keyword + '%' and sup_id = {0}", Sup_ID);
                    break;
                case 2:
                    State = string.Format("Select Item_ID,ItemCode,ItemDescription,[In],[Out],[Qty],Expired from QQty where ItemDescription like '%' + @Keyword + '%' and sup_id = {0}", Sup_ID);
                    break;
                default:
                    State = string.Format("Select Item_ID,ItemCode,ItemDescription,[In],[Out],[Qty],Expired from QQty where sup_ID = {0}",Sup_ID);
                    break;

            }
            cmd = new SqlCommand(State, con);
            cmd.Parameters.AddWithValue("@Keyword", Keyword ?? "");

            adapt = new SqlDataAdapter();
            DataTable dt = new DataTable();

            adapt.SelectCommand = cmd;

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }
        /// <summary>
        /// Returns every row for one supplier, with the warehouse description but not WH_NO.
        /// </summary>
        public DataTable GetSupItemQty(int Sup_ID)
        {

            Connect();
            string State = "";
                
                    State = string.Format("Select Item_ID,ItemCode,ItemDescription,[In],[Out],[Qty],Expired,WH_DESC  from QQty where sup_id = {0}", Sup_ID);
                    
                

            cmd = new SqlCommand(State, con);

            adapt = new SqlDataAdapter();
            DataTable dt = new DataTable();

            adapt.SelectCommand = cmd;

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }
        /// <summary>
        /// Filters only by group, while the next overload also requires the supplier to match.
        /// </summary>
        public DataTable getItemsQtyByGroup(int GroupID)
        {
            Connect();
            string State = "Select Item_ID,ItemCode,ItemDescription,[In],[Out],[Qty],Expired,WH_DESC  from QQty where GroupID = " + GroupID.ToString();

            cmd = new SqlCommand(State, con);

            adapt = new SqlDataAdapter();
            DataTable dt = new DataTable();

            adapt.SelectCommand = cmd;

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }
        public DataTable getItemsQtyByGroup(int GroupID,int SupID,bool falg)
        {
            Connect();
            string State = string.Format("Select Item_ID,ItemCode,ItemDescription,[In],[Out],[Qty],Expired,WH_DESC from QQty where GroupID = {0} and Sup_ID = {1}",GroupID,SupID);

            cmd = new SqlCommand(State, con);

            adapt = new SqlDataAdapter();
            DataTable dt = new DataTable();

            adapt.SelectCommand = cmd;

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }
        /// <summary>
        /// Returns 0 when no row matches or on any failure.
        /// </summary>
        public decimal GetItemQty( int ItemID)
        {
            Connect();
            string State = "";
            decimal Returnqty = 0;      
                    State = "Select Qty from QQty where Item_ID = " + ItemID.ToString();
                   
                

            cmd = new SqlCommand(State, con);



            try
            {

                object objReturn = cmd.ExecuteScalar();
                // A NULL Qty comes back as DBNull, whose ToString is empty, so decimal.Parse
                // throws and the bare catch leaves Returnqty at 0 without logging.
                if (objReturn != null)
                    Returnqty = decimal.Parse(objReturn.ToString());
                else
                    Returnqty = 0;
            }
            catch (SqlException e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            catch
            {
            }
            finally
            {
                disConnect();

            }
            return Returnqty;
        }
        /// <summary>
        /// Returns all columns of QQtyAlarm rows whose state is 1.
        /// </summary>
        public DataTable GetAlarmedItem()
        {
            Connect();
            string State = "Select * from QQtyAlarm where state = 1";

            cmd = new SqlCommand(State, con);

            adapt = new SqlDataAdapter();
            DataTable dt = new DataTable();

            adapt.SelectCommand = cmd;

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }

        /// <summary>
        /// The bool is formatted as 'True' or 'False', which SQL Server converts to a bit. The
        /// update runs through adapter Fill, which returns a table with no columns.
        /// </summary>
        public DataTable UpdateItemAlarm(int ItemID, bool State)
        {
            Connect();
            string UpdateState = string.Format("update ItemsTable set UQtyAlarm = '{0}' where id = {1}",State,ItemID);

            cmd = new SqlCommand(UpdateState, con);

            adapt = new SqlDataAdapter();
            DataTable dt = new DataTable();

            adapt.SelectCommand = cmd;

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }


        /// <summary>
        /// Returns every column and row of the QInvInfo query, with no filter.
        /// </summary>
        public DataTable getInventoryInfo()
        {
            Connect();
            string State = string.Format("Select * from QInvInfo");

            cmd = new SqlCommand(State, con);
            adapt = new SqlDataAdapter();
            DataTable dt = new DataTable();

            adapt.SelectCommand = cmd;

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException e)
            {
                DBL.ErrorLog.ErrLog(e.ToString());
            }
            finally
            {
                disConnect();

            }
            return dt;
        }
    }
}
