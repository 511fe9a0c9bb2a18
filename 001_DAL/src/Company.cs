/*
 * Saves and reads company information in ComponyInfo. PCompanyInfo passes every field of
 * Entity.ComponyInfo to the PComponyInfo procedure, while ListCompnies and getCompany read the
 * table and convert rows with getObject. getObject copes with tables that lack newer columns:
 * address fields are read only when their column exists, and the logo, company number, register
 * number and branch are read inside try blocks, so a missing column leaves a default value. Text
 * fields are trimmed.
 */
using DALHelper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    public class Company
    {
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);

        #region Component Info
        /// <summary>
        /// Parameter names here carry no @ prefix; the procedure's result is discarded and the
        /// method returns nothing.
        /// </summary>
        public void PCompanyInfo(Entity.ComponyInfo companyinfo)
        {

            List<SqlParameter> para = new List<SqlParameter>();

            para.Add(new SqlParameter("ID", companyinfo.ID));
            para.Add(new SqlParameter("Compony_Name", companyinfo.Compony_Name));
            para.Add(new SqlParameter("Compony_Phone1", companyinfo.Compony_Phone1));
            para.Add(new SqlParameter("Compony_Phone2", companyinfo.Compony_Phone2));
            para.Add(new SqlParameter("Compony_Fax", companyinfo.Compony_Fax));
            para.Add(new SqlParameter("Compony_Address", companyinfo.Compony_Address));
            para.Add(new SqlParameter("Compony_Eng_Name", companyinfo.Compony_Eng_Name));
            para.Add(new SqlParameter("Compony_Eng_Address", companyinfo.Compony_Eng_Address));
            para.Add(new SqlParameter("imgLogo", companyinfo.imgLogo));
            para.Add(new SqlParameter("VATNO", companyinfo.VATNO));
            para.Add(new SqlParameter("Company_No", companyinfo.Company_No));
            para.Add(new SqlParameter("RegisterNo", companyinfo.RegisterNo));

            // Email and WebSite are sent under the column names email and website, which getObject
            // reads back.
            para.Add(new SqlParameter("email", companyinfo.Email));
            para.Add(new SqlParameter("website", companyinfo.WebSite));      
            para.Add(new SqlParameter("StreetName", companyinfo.StreetName));
            para.Add(new SqlParameter("BuildingNumber", companyinfo.BuildingNumber));
            para.Add(new SqlParameter("CitySubdivisionName", companyinfo.CitySubdivisionName));
            para.Add(new SqlParameter("PlotIdentification", companyinfo.PlotIdentification));
            para.Add(new SqlParameter("CityName", companyinfo.CityName));
            para.Add(new SqlParameter("PostalZone", companyinfo.PostalZone));
            
            para.Add(new SqlParameter("StreetNameEn", companyinfo.StreetNameEn));
            para.Add(new SqlParameter("CityNameEn", companyinfo.CityNameEn));
            para.Add(new SqlParameter("CitySubdivisionNameEn", companyinfo.CitySubdivisionNameEn));
            para.Add(new SqlParameter("Branch", companyinfo.Branch));

            helper.executeProcedure("PComponyInfo", para);
        }
        #endregion

        #region Compnies List
        /// <summary>
        /// Adds one entry per row; an empty table gives an empty list.
        /// </summary>
        public List<Entity.ComponyInfo> ListCompnies()
        {
            List<Entity.ComponyInfo> lst = new List<Entity.ComponyInfo>();
            DataTable dt = helper.executeQuery("select * from ComponyInfo");
            foreach (DataRow dr in dt.Rows)
                lst.Add(getObject(dr));
            return lst;
        }
        #endregion

        /// <summary>
        /// Unlike getObject, which never returns null, this returns null when no row has the ID.
        /// </summary>
        public Entity.ComponyInfo getCompany(int ID)
        {
            DataTable dt = helper.executeQuery(string.Format("select * from ComponyInfo where ID = {0}", ID));

            if (dt != null && dt.Rows.Count > 0)
                return getObject(dt.Rows[0]);

            return null;
        }
        /// <summary>
        /// Given a null row, it returns a ComponyInfo with every property at its default rather
        /// than null.
        /// </summary>
        private Entity.ComponyInfo getObject(DataRow dt)
        {
            Entity.ComponyInfo companyinfo = new Entity.ComponyInfo();
            if (dt != null)
            {
                companyinfo.ID = int.Parse(dt["ID"].ToString());
                companyinfo.Compony_Address = dt["Compony_Address"].ToString().Trim();
                companyinfo.Compony_Eng_Address = dt["Compony_Eng_Address"].ToString().Trim();
                companyinfo.Compony_Eng_Name = dt["Compony_Eng_Name"].ToString().Trim();
                companyinfo.Compony_Fax = dt["Compony_Fax"].ToString().Trim();
                companyinfo.Compony_Name = dt["Compony_Name"].ToString().Trim();
                companyinfo.Compony_Phone1 = dt["Compony_Phone1"].ToString().Trim();
                companyinfo.Compony_Phone2 = dt["Compony_Phone2"].ToString().Trim();
                // A DBNull value is not null, but its text is empty, so a NULL email leaves Email
                // unassigned.
                if (dt["email"] != null && dt["email"].ToString() != "")
                    companyinfo.Email = dt["email"].ToString().Trim();
                if (dt["website"] != null && dt["website"].ToString() != "")
                    companyinfo.WebSite = dt["website"].ToString().Trim();

                // The Columns.Contains guard leaves the property at its default when the table has
                // no such column; a present but empty or NULL value gives "".
                if (dt.Table.Columns.Contains("StreetName"))
                {
                    if (!string.IsNullOrEmpty(dt["StreetName"].ToString()))
                        companyinfo.StreetName = dt["StreetName"].ToString().Trim();
                    else
                        companyinfo.StreetName = "";
                }
                if (dt.Table.Columns.Contains("BuildingNumber"))
                {
                    if (!string.IsNullOrEmpty(dt["BuildingNumber"].ToString()))
                        companyinfo.BuildingNumber = dt["BuildingNumber"].ToString().Trim();
                    else
                        companyinfo.BuildingNumber = "";
                }
                if (dt.Table.Columns.Contains("CitySubdivisionName"))
                {
                    if (!string.IsNullOrEmpty(dt["CitySubdivisionName"].ToString()))
                        companyinfo.CitySubdivisionName = dt["CitySubdivisionName"].ToString().Trim();
                    else
                        companyinfo.CitySubdivisionName = "";
                }
                if (dt.Table.Columns.Contains("PlotIdentification"))
                {
                    if (!string.IsNullOrEmpty(dt["PlotIdentification"].ToString()))
                        companyinfo.PlotIdentification = dt["PlotIdentification"].ToString().Trim();
                    else
                        companyinfo.PlotIdentification = "";
                }

                if (dt.Table.Columns.Contains("CityName"))
                {
                    if (!string.IsNullOrEmpty(dt["CityName"].ToString()))
                        companyinfo.CityName = dt["CityName"].ToString().Trim();
                    else
                        companyinfo.CityName = "";
                }

                if (dt.Table.Columns.Contains("PostalZone"))
                {
                    if (!string.IsNullOrEmpty(dt["PostalZone"].ToString()))
                        companyinfo.PostalZone = dt["PostalZone"].ToString().Trim();
                    else
                        companyinfo.PostalZone = "";
                }

                if (dt.Table.Columns.Contains("StreetNameEn"))
                {
                    if (!string.IsNullOrEmpty(dt["StreetNameEn"].ToString()))
                        companyinfo.StreetNameEn = dt["StreetNameEn"].ToString().Trim();
                    else
                        companyinfo.StreetNameEn = "";
                }

                
                if (dt.Table.Columns.Contains("CityNameEn"))
                {
                    if (!string.IsNullOrEmpty(dt["CityNameEn"].ToString()))
                        companyinfo.CityNameEn = dt["CityNameEn"].ToString().Trim();
                    else
                        companyinfo.CityNameEn = "";
                }
                if (dt.Table.Columns.Contains("CitySubdivisionNameEn"))
                {
                    if (!string.IsNullOrEmpty(dt["CitySubdivisionNameEn"].ToString()))
                        companyinfo.CitySubdivisionNameEn = dt["CitySubdivisionNameEn"].ToString().Trim();
                    else
                        companyinfo.CitySubdivisionNameEn = "";
                }
                // Reading a missing imgLogo column throws; the empty catch leaves image null.
                object image = null;
                try
                {
                     image = dt["imgLogo"];
                }
                catch { }
                // DBNull's text is empty, so a NULL logo becomes null; any other value is cast to
                // byte[].
                if (image != null && image.ToString()!= "")
                    companyinfo.imgLogo = (byte[])dt["imgLogo"];
                else
                    companyinfo.imgLogo = null;





                // An empty or NULL Company_No leaves the property unchanged; non-numeric text or a
                // missing column falls to the catch and gives 1.
                try
                {
                    if (dt["Company_No"] != null && dt["Company_No"].ToString() != "")
                    {
                        companyinfo.Company_No = int.Parse(dt["Company_No"].ToString());
                    }
                }
                catch
                {
                    companyinfo.Company_No = 1;
                }

                // A missing RegisterNo or Branch column leaves that property at its default.
                try
                {
                    companyinfo.RegisterNo = dt["RegisterNo"].ToString().Trim();
                }
                catch
                {                   
                }

                try
                {
                    companyinfo.Branch = dt["Branch"].ToString().Trim();
                }
                catch
                {
                }
            }
            return companyinfo;
        }
    }
}
