/*
 * Customer data access on CustomerT. It saves through PCustomer, deletes only when no transaction
 * refers to the customer, searches and looks up by ID, mobile or VAT number, builds full and brief
 * lists, updates the fingerprint and picture, and checks that a VAT number is unique. Lookups
 * return a new empty Customer when nothing matches, while getObject returns null only for a null
 * row. Text values go into SQL with single quotes doubled, and numeric IDs are formatted directly.
 */
using System;
using System.Collections.Generic;
using DALHelper;
using Entity;
using System.Data;
using System.Data.SqlClient;
using IDataBase;

namespace DAL
{
    public class cCuostomer
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);

        /// <summary>
        /// Sends every customer field to PCustomer and returns its RETURN value, or 0 when that
        /// value's text is empty.
        /// </summary>
        public int PCustomer(Entity.Customer customer)
        {

            List<SqlParameter> para = new List<SqlParameter>();
            para.Add(new SqlParameter("@Customer_ID", customer.Customer_ID));
            para.Add(new SqlParameter("@Customer_Name", customer.Customer_Name));
            para.Add(new SqlParameter("@Customer_Mobile", customer.Customer_Mobile));
            para.Add(new SqlParameter("@Customer_Address", customer.Customer_Address));
            para.Add(new SqlParameter("@VATNO", customer.VATNO));
            para.Add(new SqlParameter("StreetName", customer.StreetName));
            para.Add(new SqlParameter("BuildingNumber", customer.BuildingNumber));
            para.Add(new SqlParameter("CitySubdivisionName", customer.CitySubdivisionName));
            para.Add(new SqlParameter("PlotIdentification", customer.PlotIdentification));
            para.Add(new SqlParameter("CityName", customer.CityName));
            para.Add(new SqlParameter("PostalZone", customer.PostalZone));
            para.Add(new SqlParameter("GLN", customer.GLN));
            para.Add(new SqlParameter("IdentificationCode", customer.IdentificationCode));
            para.Add(new SqlParameter("Birth_Date", customer.Birth_Date));
            para.Add(new SqlParameter("Gender", customer.Gender));
            para.Add(new SqlParameter("Nationality", customer.Nationality));
            para.Add(new SqlParameter("Pic", customer.Pic));


            para.Add(new SqlParameter("FingerPrint", customer.FingerPrint));

            SqlParameter ReturnParam = new SqlParameter();
            ReturnParam.Direction = System.Data.ParameterDirection.ReturnValue;
            para.Add(ReturnParam);
            helper.executeProcedure("PCustomer", para);

            object o = ReturnParam.Value;
            if (o?.ToString() != "")
                return int.Parse(o.ToString());

            return 0;
        }

        /// <summary>
        /// Deletes only when the customer has no rows in TransactionsTable, and returns true only
        /// if the delete removed at least one row. For example, a count of 3 returns false and
        /// deletes nothing.
        /// </summary>
        public bool DeleteCustomer(Entity.Customer customer)
        {
            // The cast needs the scalar to be a boxed int, which count(*) produces.
            int i = (int)helper.executeScalar(string.Format("select count(*) from TransactionsTable where Customer_ID = {0}", customer.Customer_ID));
            if (i == 0)
            {
                string sql = string.Format("delete from CustomerT where Customer_ID = {0}", customer.Customer_ID);
                if (helper.executeCommand(sql) > 0)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        #region Seacrh
        public List<Entity.Customer> Search(Entity.Customer customer)
        {
            // Matches names that contain the text or an exact mobile number; a null name gives
            // like '%%', which matches every non-NULL name.
            string sql = "select * from CustomerT where Customer_Name  like '%" + customer.Customer_Name?.Replace("'", "''") + "%' or Customer_Mobile = '" + customer.Customer_Mobile?.Replace("'", "''") + "'";
            DataTable dt = helper.executeQuery(sql);
            List<Entity.Customer> List = new List<Entity.Customer>();
            for (int i = 0; i < dt.Rows.Count; i++)            
                List.Add(getObject(dt.Rows[i]));            
            return List;
        }
        #endregion

        public Entity.Customer Find(Entity.Customer customer)
        {


            string sql = string.Format("select * from CustomerT where Customer_ID = {0}", customer.Customer_ID);
            DataTable dt = helper.executeQuery(sql);
            Entity.Customer Cust = new Entity.Customer();
            if (dt != null && dt.Rows.Count > 0)
                Cust = getObject(dt.Rows[0]);

            return Cust;
        }

        /// <summary>
        /// Trims the mobile number before matching; a null Mobile throws NullReferenceException at
        /// Trim.
        /// </summary>
        public Entity.Customer Find(string Mobile)
        {


            string sql = "select * from CustomerT where Customer_Mobile = '" + Mobile.Trim().Replace("'", "''") + "'";
            DataTable dt = helper.executeQuery(sql);
            Entity.Customer Cust = new Entity.Customer();
            if (dt != null && dt.Rows.Count > 0)
                Cust = getObject(dt.Rows[0]);

            return Cust;
        }
        public Entity.Customer FindByIdintification(string NO)
        {


            // Matches on the vatno column; only the first matching row is used.
            string sql = "select * from CustomerT where vatno = '" + NO.Trim().Replace("'", "''") + "'";
            DataTable dt = helper.executeQuery(sql);
            Entity.Customer Cust = new Entity.Customer();
            if (dt != null && dt.Rows.Count > 0)
                Cust = getObject(dt.Rows[0]);

            return Cust;
        }

        #region Get List of Customers
        public List<Entity.Customer> List()
        {
            string sql = "select * from CustomerT";
            DataTable dt = helper.executeQuery(sql);
            List<Entity.Customer> List = new List<Entity.Customer>();

            foreach (DataRow dr in dt.Rows)
                List.Add(getObject(dr));
            return List;
        }

        /// <summary>
        /// Reads only four columns, ordered by name, and leaves the other properties at their
        /// defaults. Customer_ID is cast directly, so that column must be int and not NULL.
        /// </summary>
        public List<Entity.Customer> BriefList()
        {
            string sql = "select Customer_ID,Customer_Name,Customer_Mobile,vatno from CustomerT order by Customer_Name";
            DataTable dt = helper.executeQuery(sql);
            List<Entity.Customer> List = new List<Entity.Customer>();

            foreach (DataRow dr in dt.Rows)
            {
                List.Add(new Entity.Customer()
                {
                    Customer_ID = (int)dr["Customer_ID"],
                    Customer_Name = dr["Customer_Name"].ToString().Trim(),
                    Customer_Mobile = dr["Customer_Mobile"].ToString().Trim(),
                    VATNO = dr["VATNO"].ToString().Trim()
                });
            }
            return List;
        }
        #endregion


        /// <summary>
        /// Builds a Customer object from a data row
        /// </summary>
        private Entity.Customer getObject(DataRow dr)
        {
            Entity.Customer obj = null;
            if (dr != null)
            {
                obj = new Entity.Customer();
                obj.Customer_ID = int.Parse(dr["Customer_ID"].ToString());
                obj.Customer_Name = dr["Customer_Name"].ToString();
                obj.Customer_Mobile = dr["Customer_Mobile"].ToString();
                obj.Customer_Address = dr["Customer_Address"].ToString();
                obj.VATNO = dr["VATNO"].ToString();
                obj.StreetName = dr["StreetName"].ToString();
                obj.BuildingNumber = dr["BuildingNumber"].ToString();
                obj.CitySubdivisionName = dr["CitySubdivisionName"].ToString();
                obj.PlotIdentification = dr["PlotIdentification"].ToString();
                obj.CityName = dr["CityName"].ToString();
                obj.PostalZone = dr["PostalZone"].ToString();
                // A missing GLN column throws, and the catch sets GLN to "".
                try
                {
                    obj.GLN = dr["GLN"].ToString();

                }
                catch
                {
                    obj.GLN = "";
                }
                obj.IdentificationCode = dr["IdentificationCode"].ToString();
                // An unparseable birth date leaves Birth_Date unchanged, and non-integer gender or
                // nationality text gives 0. A missing column throws and skips the rest of this
                // block.
                try
                {
                    if (DateTime.TryParse(dr["Birth_Date"].ToString(), out DateTime birth)) obj.Birth_Date = birth;
                    int myGender = 0,myNationality=0;
                    int.TryParse(dr["Gender"].ToString(), out myGender);
                    int.TryParse(dr["Nationality"].ToString(), out myNationality);
                    obj.Nationality = myNationality;
                    obj.Gender = myGender;
                }
                catch
                {

                }
                obj.FingerPrint = dr["FingerPrint"].ToString();
                // Pic is set only when the value is not DBNull; otherwise it keeps its default.
                object o = dr["Pic"];
                if (o != null && !o.Equals(DBNull.Value))
                    obj.Pic = (byte[])o;

            }
            return obj;
        }

        /// <summary>
        /// A parameterized update of FingerPrint and Pic for one customer; it returns
        /// executeCommand's result.
        /// </summary>
        public int UpdateBIO(int Customer_ID, string TempData, byte[] Member_Pic)
        {
            SqlParameter[] para = new SqlParameter[3];
            para[0] = new SqlParameter("@TempData", TempData);
            para[1] = new SqlParameter("@Member_Pic", Member_Pic);
            para[2] = new SqlParameter("@Customer_ID", Customer_ID);
            return helper.executeCommand("update CustomerT set FingerPrint = @TempData,Pic = @Member_Pic where Customer_ID = @Customer_ID", para);
        }

        #region CanUse NO
        /// <summary>
        /// Returns true when no other customer uses this VAT number. CustID 0 counts every row, as
        /// for a new customer; otherwise the customer's own row is excluded. For example, NO "300"
        /// with CustID 5, where only customer 5 holds 300, gives a count of 0 and returns true.
        /// </summary>
        public bool CanUseNo(string NO, int CustID)
        {
            object ob = null;

            if (CustID == 0)
                ob = helper.executeScalar("select count(*) from CustomerT where vatno = '" + NO.Trim().Replace("'", "''") + "'");
            else
                ob = helper.executeScalar(string.Format("select count(*) from CustomerT where vatno = '{0}' and Customer_ID != {1}", NO.Trim().Replace("'", "''"), CustID));
            int MyCount = 0;
            // A null or non-numeric scalar leaves MyCount at 0, so the number is reported as
            // usable.
            if (ob != null)
                int.TryParse(ob.ToString(), out MyCount);

            if (MyCount == 0)
                return true;
            else
                return false;
        }
        #endregion CanUse VAT NO

    }
}
