/*
 * Reads buyer identification types from the BuyerIdentification table and maps each row through
 * getObject. List filters rows by the Hide flag, and getIdentification looks up one row by code.
 */
using DALHelper;
using Entity;
using System;
using System.Collections.Generic;
using System.Data;

namespace DAL
{
    public class BuyerIdentification
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        public List<Entity.BuyerIdentification> List(bool Hide)
        {
            List<Entity.BuyerIdentification> lst = new List<Entity.BuyerIdentification>();
            // Hide is formatted as 'True' or 'False' inside the literal.
            DataTable dt = helper.executeQuery(string.Format("select * from BuyerIdentification where Hide = '{0}'", Hide));
            foreach (DataRow dr in dt.Rows)
                lst.Add(getObject(dr));

            return lst;
        }

        public Entity.BuyerIdentification getIdentification(string code)
        {
            Entity.BuyerIdentification id = new Entity.BuyerIdentification();
            DataTable dt = helper.executeQuery("select * from BuyerIdentification where code = '" + code?.Replace("'", "''") + "'");
            // No match, or a null table, returns null rather than an empty object.
            if (dt?.Rows.Count > 0)
                return getObject(dt.Rows[0]);

            return null;
        }

        private Entity.BuyerIdentification getObject(DataRow dr)
        {
            Entity.BuyerIdentification id = new Entity.BuyerIdentification();
            if (dr != null)
            {
                id.code = dr["code"].ToString();
                id.DescAr = dr["DescAr"].ToString();
                id.DescEn = dr["DescEn"].ToString();
                // Hide must read back as True or False, because an empty value makes bool.Parse
                // throw.
                id.Hide = bool.Parse(dr["Hide"].ToString());
            }

            return id;
        }
    }
}
