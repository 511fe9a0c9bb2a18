/*
 * Loads every row of PaymentMethodsT into cPaymentMethods objects holding ID, type and icon text,
 * in the order the query returns them.
 */
using Entity.PaymentMethods;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DAL.PaymentMethods
{
    public class cPaymentMethos
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public List<cPaymentMethods> List()
        {
            DataTable dt = helper.executeQuery("select * from PaymentMethodsT");
            List<cPaymentMethods> lst_PaymentMethodes = new List<cPaymentMethods>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cPaymentMethods objPaymentMethods = new cPaymentMethods();
                // int.Parse throws if a Method_ID is null or not a whole number. Type and icon are
                // taken as text.
                objPaymentMethods.Method_ID = int.Parse(dt.Rows[i]["Method_ID"].ToString());
                objPaymentMethods.Method_Type = dt.Rows[i]["Method_Type"].ToString();
                objPaymentMethods.Method_Icon = dt.Rows[i]["Method_Icon"].ToString();
                lst_PaymentMethodes.Add(objPaymentMethods);
            }
            return lst_PaymentMethodes;
        }

    }
}
