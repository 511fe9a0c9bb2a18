/*
 * Switches the label of form 9 in AppFormsTable and of operation 13 in OperationsTable between
 * quotation wording and customer-order wording. The static ChangeQutaitonToOrder creates an
 * instance and calls QutationToCustomerOrder. That method runs two UPDATE statements one after the
 * other and adds up their results.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using DALHelper;
using Entity;

namespace DAL
{
   public class OtherSettings
    {
        DALHelper.cSQLHelper helper = new DALHelper.cSQLHelper(cSingletone.db);
        public static int ChangeQutaitonToOrder(bool Status)
        {
            return new OtherSettings().QutationToCustomerOrder(Status);
        }

        public int QutationToCustomerOrder(bool Status)
        {
            List<string> sql = new List<string>();
            // false sets the quotation wording and true sets the customer-order wording.
            if (Status == false)
            {
                sql.Add("update AppFormsTable set frmAlise = 'عرض سعر' where frmID = 9");
                sql.Add("update OperationsTable set Operation_Ar_Name = 'عروض الأسعار',Operation_Name= 'Quotation' where Operation_ID = 13");
            }
            else
            {
                sql.Add("update AppFormsTable set frmAlise = 'طلب عميل' where frmID = 9");
                sql.Add("update OperationsTable set Operation_Ar_Name = 'طلب عميل',Operation_Name= 'Customer Order' where Operation_ID = 13");
            }
            int iResult = 0;
            // Each statement is sent as its own command. When both target rows exist and
            // executeCommand reports row counts, the method returns 2.
            foreach (string isql in sql)
                iResult += helper.executeCommand(isql);
            return iResult;
        }
    }
}
