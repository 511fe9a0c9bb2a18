/*
 * Loads the company profile from ComponyInfo once, in the constructor, and exposes the first row's
 * columns through read-only properties; it also inserts or updates that profile. The table is
 * never reloaded, so values read after InsertComponyInfo or UpdateComponyInfo on the same instance
 * still reflect the constructor's query. Each property re-reads row 0 on every get. When the table
 * is empty a property returns its backing field, which nothing else sets, so strings come back
 * null and the ID comes back 0.
 */
using System;
using System.Linq;
using sqlt = System.Data.SqlClient;
using System.Data;
using System.Data.SqlClient;

namespace ZalveRix.DB
{
    class cComponyInfo : cDB
    {
        string Ename;
        string ArName;
        string PhoneNo;
        string PhoneNo2;
        string FaxNo;
        string ArAddress;
        string EnAddress;
        string Logo;
        int ID;
        /// <summary>
        /// Filled once by the constructor. It stays empty if the query failed, because the
        /// SqlException is only logged.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Opens a connection, fills dt with every ComponyInfo row and closes the connection in
        /// finally; the properties only ever read row 0.
        /// </summary>
        public cComponyInfo()
        {
            Connect();

            string Sqlstr = @"Select * from ComponyInfo";

            cmd = new SqlCommand(Sqlstr, con);
            adapt = new SqlDataAdapter();
            adapt.SelectCommand = cmd;

            try
            {
                adapt.Fill(dt);
            }
            catch (SqlException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }        
        }

        public string getEnName
        {
            get
            {
               if (dt != null && dt.Rows.Count > 0) Ename = dt.Rows[0]["Compony_Eng_Name"].ToString();
               return Ename;
            }  
        }

        public string getArName
        {
            get
            {
                if (dt != null && dt.Rows.Count > 0) ArName = dt.Rows[0]["Compony_Name"].ToString();

                return ArName;
            }  
        }

        public string getPhone1
        {
            get
            {
                if (dt != null && dt.Rows.Count > 0) PhoneNo = dt.Rows[0]["Compony_Phone1"].ToString();

                return PhoneNo;
            }
        }

        public string getPhone2
        {
            get
            {                
                if (dt != null && dt.Rows.Count > 0) PhoneNo2 = dt.Rows[0]["Compony_Phone2"].ToString();

                return PhoneNo2;
            }
        }

        public string getFax
        {
            get
            {
                if (dt != null && dt.Rows.Count > 0)  FaxNo = dt.Rows[0]["Compony_Fax"].ToString();

                return FaxNo;
            }
        }

        public string getAddress
        {
            get
            {
                if (dt != null && dt.Rows.Count > 0)  ArAddress = dt.Rows[0]["Compony_Address"].ToString();

                return ArAddress;
            }
        }

        public string getEnAddress
        {
            get
            {
                if (dt != null && dt.Rows.Count > 0) EnAddress = dt.Rows[0]["Compony_Eng_Address"].ToString();

                     return EnAddress;
            }
        }

        public string getLogo
        {
            get
            {                
                if (dt != null && dt.Rows.Count > 0) Logo = dt.Rows[0]["logo"].ToString();

                    return Logo;
            }
        }
        
        /// <summary>
        /// Parses the ID column of row 0. Any failure, such as a non-numeric value, is swallowed,
        /// and the last stored ID (initially 0) is returned.
        /// </summary>
        public int getComponyID
        {
            get
            {
                try
                {
                    if (dt != null && dt.Rows.Count > 0) ID = int.Parse(dt.Rows[0]["ID"].ToString());
                }
                catch { }

                return ID;
            }
            
        }

        /// <summary>
        /// Adds a new company row with all eight text columns bound as parameters, turning nulls
        /// into empty strings; sLogoPath fills the logo column. Returns true only when
        /// ExecuteNonQuery completes, and returns false after a logged SqlException.
        /// </summary>
        public bool InsertComponyInfo(string ArName, string EnName, string Phone1, string Phone2, string Fax, string ArAddress, string EnAddress, string sLogoPath, string LLogoPath)
        {
            bool res = false;
            Connect();

            string Sqlstr = @"insert into ComponyInfo (Compony_Name,Compony_Eng_Name,Compony_Phone1,Compony_Phone2,Compony_Fax,Compony_Address,Compony_Eng_Address,logo)";
            Sqlstr += "" + " values (@ArName,@EnName,@Phone1,@Phone2,@Fax,@ArAddress,@EnAddress,@Logo)";

            cmd = new SqlCommand(Sqlstr, con);

            SqlParameter p1 = new SqlParameter("@ArName", Type.GetType("System.String"));
            p1.Value = ArName ?? string.Empty;
            cmd.Parameters.Add(p1);

            SqlParameter p2 = new SqlParameter("@EnName", Type.GetType("System.String"));
            p2.Value = EnName ?? string.Empty;
            cmd.Parameters.Add(p2);

            SqlParameter p3 = new SqlParameter("@Phone1", Type.GetType("System.String"));
            p3.Value = Phone1 ?? string.Empty;
            cmd.Parameters.Add(p3);

            SqlParameter p4 = new SqlParameter("@Phone2", Type.GetType("System.String"));
            p4.Value = Phone2 ?? string.Empty;
            cmd.Parameters.Add(p4);

            SqlParameter p5 = new SqlParameter("@Fax", Type.GetType("System.String"));
            p5.Value = Fax ?? string.Empty;
            cmd.Parameters.Add(p5);

            SqlParameter p6 = new SqlParameter("@ArAddress", Type.GetType("System.String"));
            p6.Value = ArAddress ?? string.Empty;
            cmd.Parameters.Add(p6);

            SqlParameter p7 = new SqlParameter("@EnAddress", Type.GetType("System.String"));
            p7.Value = EnAddress ?? string.Empty;
            cmd.Parameters.Add(p7);

            SqlParameter p8 = new SqlParameter("@Logo", Type.GetType("System.String"));
            p8.Value = sLogoPath ?? string.Empty;
            cmd.Parameters.Add(p8);


            try
            {
                cmd.ExecuteNonQuery();

                res = true;
            }
            catch (SqlException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }


            return res;
        }

        /// <summary>
        /// Overwrites every text column and the logo of the row whose ID equals CompID. CompID is
        /// formatted into the SQL text and the rest are parameters, with null becoming empty.
        /// Returns true even when no row has that ID, since the affected-row count is not read, and
        /// returns false only after a logged SqlException.
        /// </summary>
        public bool UpdateComponyInfo(int CompID, string ArName, string EnName, string Phone1, string Phone2, string Fax, string ArAddress, string EnAddress, string sLogoPath, string LLogoPath)
        {
            bool res = false;
            
            Connect();

            string Sqlstr = string.Format(@"update ComponyInfo set Compony_Name = @ArName,Compony_Eng_Name=@EnName,Compony_Phone1=@Phone1,Compony_Phone2=@Phone2,Compony_Fax=@Fax,Compony_Address=@ArAddress,Compony_Eng_Address=@EnAddress,logo=@Logo where ID={0}",
               CompID);

            cmd = new SqlCommand(Sqlstr, con);
            cmd.Parameters.AddWithValue("@ArName", ArName ?? string.Empty);
            cmd.Parameters.AddWithValue("@EnName", EnName ?? string.Empty);
            cmd.Parameters.AddWithValue("@Phone1", Phone1 ?? string.Empty);
            cmd.Parameters.AddWithValue("@Phone2", Phone2 ?? string.Empty);
            cmd.Parameters.AddWithValue("@Fax", Fax ?? string.Empty);
            cmd.Parameters.AddWithValue("@ArAddress", ArAddress ?? string.Empty);
            cmd.Parameters.AddWithValue("@EnAddress", EnAddress ?? string.Empty);
            cmd.Parameters.AddWithValue("@Logo", sLogoPath ?? string.Empty);
                       

            try
            {
                cmd.ExecuteNonQuery();
                
                res = true;
            }
            catch (SqlException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }


            return res;
        }
    }
}
