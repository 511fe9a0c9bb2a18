/*
 * Loads every row of the SMSProviders table into a list of Entity.SMSProviders, one entry per row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DALHelper;
using Entity;


namespace DAL
{
  public  class SMSProviders
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public List<Entity.SMSProviders> list()
        {
            DataTable r = helper.executeQuery("select * from SMSProviders");
            List<Entity.SMSProviders> w = new List<Entity.SMSProviders>();
            foreach (DataRow dr in r.Rows)
            {
                // int.Parse throws on a null or non-numeric ID; the name and class columns are
                // trimmed, and a null one becomes an empty string.
                w.Add(new Entity.SMSProviders { id = int.Parse(dr["ID"].ToString()), ProviderName = dr["ProviderName"].ToString().Trim(),ProviderClass = dr["ProviderClass"].ToString().Trim() });
            }

            return w;
        }
    }
}
