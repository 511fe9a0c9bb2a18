/*
 * Reads, saves and deletes rows of the BankDevice table for the matching entity. Saving goes
 * through the PBankDevice stored procedure and reads its return value. Listing and deleting send
 * SQL text through one cSQLHelper held by the instance. Both list overloads turn each row into an
 * entity through getObject.
 */
using DALHelper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL.BankDevice
{
    public class BankDevice
    {
        /// <summary>
        /// Built once per instance from the value cSingletone.db holds when the object is
        /// constructed, and shared by every method below.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// Passes all six device fields to PBankDevice and returns the procedure's return value as
        /// an int, or 0 when the return parameter's Value is null.
        /// </summary>
        public int FSave(Entity.BankDevice.BankDevice Dev)
        {
            List<SqlParameter> Prm = new List<SqlParameter>();
            Prm.Add(new SqlParameter("@DeviceId", Dev.DeviceId));
            Prm.Add(new SqlParameter("@DeviceName", Dev.DeviceName));
            Prm.Add(new SqlParameter("@AccID", Dev.AccID));
            Prm.Add(new SqlParameter("@AccNo", Dev.AccNo));
            Prm.Add(new SqlParameter("@AccName", Dev.AccName));
            Prm.Add(new SqlParameter("@DevStatus", Dev.DevStatus));
            // init return value
            var returnParameter = new SqlParameter();
            // A ReturnValue parameter needs no name. It receives the integer the procedure
            // returns, so it must be in Prm before executeProcedure runs.
            returnParameter.Direction = ParameterDirection.ReturnValue;
            Prm.Add(returnParameter);
            helper.executeProcedure("PBankDevice", Prm);
            if (returnParameter.Value != null)
                return int.Parse(returnParameter.Value.ToString());
            else return 0;

        }

        public int DeleteDevice(int DevID)
        {
            // Returns whatever executeCommand gives for the delete, with the id formatted straight
            // into the SQL text.
            return helper.executeCommand(String.Format("delete from BankDevice where DeviceId = {0}", DevID));
        }

        public List<Entity.BankDevice.BankDevice> getDeviceList()
        {
            DataTable dt = helper.executeQuery("select * from BankDevice");
            List<Entity.BankDevice.BankDevice> lst = new List<Entity.BankDevice.BankDevice>();
            foreach (DataRow dr in dt.Rows)
                lst.Add(getObject(dr));
            return lst;
        }
        public List<Entity.BankDevice.BankDevice> getDeviceList(bool Status)
        {
            // The bool is formatted as True or False inside quotes, so Status=true gives the
            // filter DevStatus = 'True'.
            DataTable dt = helper.executeQuery(String.Format("select * from BankDevice where DevStatus = '{0}'",Status));
            List<Entity.BankDevice.BankDevice> lst = new List<Entity.BankDevice.BankDevice>();
            foreach (DataRow dr in dt.Rows)
                lst.Add(getObject(dr));
            return lst;
        }
        /// <summary>
        /// Returns null for a null row. Each int and bool column goes through ToString and then
        /// Parse, so a DBNull value, which prints as an empty string, makes Parse throw
        /// FormatException.
        /// </summary>
        private Entity.BankDevice.BankDevice getObject(DataRow dr)
        {

            Entity.BankDevice.BankDevice Dev = null;
            if (dr != null)
            {
                Dev = new Entity.BankDevice.BankDevice();
                Dev.DeviceId = int.Parse( dr["DeviceId"].ToString());
                Dev.DeviceName = dr["DeviceName"].ToString();
                Dev.AccID =  int.Parse(dr["AccID"].ToString());
                Dev.AccNo = int.Parse(dr["AccNo"].ToString());
                Dev.AccName = dr["AccName"].ToString();
                Dev.DevStatus = bool.Parse(dr["DevStatus"].ToString());
            }
            return Dev;

        }
    }
}
