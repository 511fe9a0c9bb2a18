/*
 * Lists, adds, renames and deletes units in UnitsTable, and counts the ItemsTable rows that refer
 * to a unit. Each method builds its command, runs it between Connect and disConnect, and logs a
 * SqlException through ErrorLog.ErrLog instead of throwing it. Unit names go through parameters,
 * while IDs and the smallest-unit flag are formatted into the SQL text.
 */
using DBL;
using System.Data;
using System.Data.SqlClient;

namespace ZalveRix.DB
{
    internal class cUnits : cDB
    {
        public DataTable getUnits(int Lang)
        {
            string cmdText = "";
            // The columns follow cUserCookie.Lang: 'A' returns UnitName, 'E' returns En_UnitName,
            // and any other value returns both names. ID and SmallestUnit are included in every
            // case.
            switch (cUserCookie.Lang)
            {
                case 'A':
                    cmdText = "Select ID,UnitName,SmallestUnit from UnitsTable";
                    break;
                case 'E':
                    cmdText = "Select ID,En_UnitName,SmallestUnit from UnitsTable";
                    break;
                default:
                    cmdText = "Select ID,UnitName,En_UnitName,SmallestUnit from UnitsTable";
                    break;
            }
            Connect();
            DataTable dataTable = new DataTable();
            cmd = new SqlCommand(cmdText, con);
            adapt = new SqlDataAdapter(cmd);
            try
            {
                adapt.Fill(dataTable);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
            return dataTable;
        }

        public void AddNewUnit(string UnitName, string En_UnitName, bool isSmallest)
        {
            // The bool is formatted as the quoted text 'True' or 'False', which SQL Server
            // converts to a bit value; null names are stored as empty strings.
            string cmdText = string.Format("insert into UnitsTable(UnitName,En_UnitName,SmallestUnit) values (@UnitName,@EnUnitName,'{0}')", isSmallest);
            Connect();
            cmd = new SqlCommand(cmdText, con);
            cmd.Parameters.AddWithValue("@UnitName", UnitName ?? "");
            cmd.Parameters.AddWithValue("@EnUnitName", En_UnitName ?? "");
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
        }

        public void UpdateUnit(string UnitName, string EnUnitName, bool isSmallest, int UnitID)
        {
            // Only the row whose ID equals UnitID changes; an unknown ID affects no rows and
            // raises no error.
            string cmdText = string.Format("update  UnitsTable set UnitName = @UnitName,En_UnitName = @EnUnitName ,SmallestUnit = '{0}' where ID = {1}", isSmallest, UnitID);
            Connect();
            cmd = new SqlCommand(cmdText, con);
            cmd.Parameters.AddWithValue("@UnitName", UnitName ?? "");
            cmd.Parameters.AddWithValue("@EnUnitName", EnUnitName ?? "");
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
        }

        public void DeleteUnit(int UnitID)
        {
            // Removes only the unit row; getCount reports how many ItemsTable rows carry a given
            // unit ID.
            string cmdText = string.Format("Delete from UnitsTable where ID = {0}", UnitID);
            Connect();
            cmd = new SqlCommand(cmdText, con);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
        }

        public int getCount(int UnitID)
        {
            int num = 0;
            string str = string.Format("select count(*) from ItemsTable where UnitID = {0}", UnitID);
            Connect();
            cmd = new SqlCommand(str, con);
            try
            {
                num = int.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (SqlException ex)
            {
                // -1 marks a failed query and keeps it apart from a real count of 0.
                num = -1;
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
            return num;
        }
    }
}
