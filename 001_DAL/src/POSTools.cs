using System;
using System.Linq;
using System.Data.SqlClient;
using DALHelper;
using Entity;
using System.Globalization;

namespace DAL
{
    public class POSTools
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);


        /// <summary>
        /// Get Opend day
        /// </summary>
        /// <param name="MCNO">POC Machine No</param>
        /// <returns>In case of opend day is avalible "day issue date" else "0"</returns>
        public int getOpenDayDate(string MCNO)
        {
            object r = helper.executeScalar("select Max(issdat) from POCLSDAY where MCNO = '" + MCNO.Trim().Replace("'", "''") + "' and CLOSED = -1 and shftDAY > 0");
            if(r != null && r.ToString().Trim() != "")
                return int.Parse(r.ToString());
            else
                return 0;

        }
        /// <summary>
        /// Get Server date 
        /// </summary>
        public DateTime getServerDate()
        {
            return Convert.ToDateTime(helper.executeScalar("SELECT SYSDATETIME()"));
        }

       public int getServerDateEn()
        {
            return int.Parse(getServerDate().ToString("yyyyMMdd",CultureInfo.InvariantCulture));
        }
    }
}
