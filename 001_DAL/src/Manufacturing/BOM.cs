/*
 * Reads and writes bill-of-materials records, each made of a header, its material lines and its
 * default expense lines. Save sends the header as scalar parameters and both line collections as
 * table-valued parameters to one stored procedure, and returns the id it gets back. The read
 * methods load a header by item or by id, and load material and expense lines through separate
 * procedures. Each row is mapped to an entity by a private helper. GetBOMView instead reads all
 * three parts from one procedure and expects three result sets in the order header, materials,
 * expenses.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Entity.Manufacturing;
using System.ComponentModel;
using System.Data.SqlClient;
using Entity;
using DALHelper;
using System.Linq;
using IDataBase;
using Entity.Manufacturing.ViewModels;

namespace DAL.Manufacturing
{
    public class BOM
    {
        /// <summary>
        /// Built once per instance from cSingletone.db and used by every method except GetBOMView,
        /// which opens its own SqlConnection from that object's connection string.
        /// </summary>
        cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public int Save(BOM_Header hd)
        {
            List<SqlParameter> lstParameter = new List<SqlParameter>();
            // InputOutput lets one parameter carry the header's current id in and the id set by
            // the procedure back out; executeProcedure is asked for that value under the name
            // BOM_ID.
            SqlParameter prmID = new SqlParameter("@BOM_ID", SqlDbType.Int)
            {
                Direction = ParameterDirection.InputOutput,
                Value = hd.BOM_ID
            };

            lstParameter.Add(prmID);
            lstParameter.Add(new SqlParameter("@Item_ID", hd.Item_ID));
            lstParameter.Add(new SqlParameter("@VersionNo", hd.VersionNo));
            lstParameter.Add(new SqlParameter("@IsActive", hd.IsActive));

            // A null or empty note is sent as DBNull, so the column gets NULL rather than an empty
            // string.
            lstParameter.Add(new SqlParameter("@Notes", string.IsNullOrEmpty(hd.Notes) ? (object)DBNull.Value : hd.Notes));

            // A table-valued parameter built from a DataTable is matched to dbo.BOM_Details_Type
            // by column position, so the columns made in ConvertToBOMDetailsTable must keep the
            // type's order.
            SqlParameter prm = new SqlParameter("@Details", SqlDbType.Structured)
            {
                TypeName = "dbo.BOM_Details_Type",
                Value = ConvertToBOMDetailsTable(new BindingList<BOM_Details>(hd.Materials.Cast<BOM_Details>().ToList()))
            };
            lstParameter.Add(prm);

            SqlParameter prmExp = new SqlParameter("@Expenses", SqlDbType.Structured)
            {
                TypeName = "dbo.BOM_Expenses_Type",
                Value = ConvertToBOMExpensesTable(
                    new BindingList<BOM_DefaultExpense>(
                                   hd.DefaultExpenses.Cast<BOM_DefaultExpense>().ToList()                           ))
            };
            lstParameter.Add(prmExp);


            object objId = 0;

            if (helper.executeProcedure("sp_Save_BOM", lstParameter, "BOM_ID", out objId))
            {
                // The cast unboxes the output value, so it expects a boxed int.
                return (int)objId;
            }

            return 0;
        }


        /// <summary>
        /// Returns only the first matching row, or null when the item has none; with no ORDER BY,
        /// which row comes first is not fixed if more than one matches.
        /// </summary>
        public BOM_Header getHead(int Item_ID)
        {
            DataTable dt = helper.executeQuery($"select * from BOM_Header where Item_ID = {Item_ID}");
            if (dt != null && dt.Rows.Count > 0)
            {
                return getHDObject(dt.Rows[0]);
            }
            return null;
        }
        public BOM_Header getHeadByBOMID(int BOM_ID)
        {
            DataTable dt = helper.executeQuery($"select * from BOM_Header where BOM_ID = {BOM_ID}");
            if (dt != null && dt.Rows.Count > 0)
            {
                return getHDObject(dt.Rows[0]);
            }
            return null;
        }


        /// <summary>
        /// An empty result from PSTBOMDT_GET gives an empty list; each row is mapped through
        /// getDtObject in the order returned.
        /// </summary>
        public List<BOM_Details> getDetails(int BOM_ID)
        {
            List<BOM_Details> lst = new List<BOM_Details>();
            List<SqlParameter> lstParam = new List<SqlParameter>();

            lstParam.Add(new SqlParameter("@BOM_ID", BOM_ID));
            DataTable dt = helper.executeReportProcedure("PSTBOMDT_GET", lstParam);
            foreach (DataRow row in dt.Rows)
            {
                lst.Add(getDtObject(row));
            }

            return lst;
        }



        public List<BOM_DefaultExpense> getExpenses(int BOM_ID)
        {
            List<BOM_DefaultExpense> lst = new List<BOM_DefaultExpense>();
            List<SqlParameter> lstParam = new List<SqlParameter>();

            lstParam.Add(new SqlParameter("@BOM_ID", BOM_ID));
            DataTable dt = helper.executeReportProcedure("sp_Get_BOM_Expenses", lstParam);
            foreach (DataRow row in dt.Rows)
            {
                lst.Add(geExObject(row));
            }

            return lst;
        }

        /// <summary>
        /// Only the four values a material line holds for saving are sent; the line's ID and BOM_ID
        /// are left out of the table.
        /// </summary>
        private DataTable ConvertToBOMDetailsTable(BindingList<BOM_Details> materials)
        {
            DataTable table = new DataTable();
            table.Columns.Add("Material_Item_ID", typeof(int));
            table.Columns.Add("Qty", typeof(decimal));
            table.Columns.Add("WastePercent", typeof(decimal));
            table.Columns.Add("EstimatedCost", typeof(decimal));

            foreach (var m in materials)
            {
                table.Rows.Add(
                    m.Material_Item_ID,
                    m.Qty,
                    m.WastePercent,
                    m.EstimatedCost
                );
            }

            return table;
        }


        /// <summary>
        /// A null IsActive is sent as DBNull, so the procedure always receives the parameter;
        /// SearchText is passed as given, with an empty string by default.
        /// </summary>
        public DataTable Search(string SearchText = "", bool? IsActive = null)
        {

            List<SqlParameter> lstParameter = new List<SqlParameter>();
            lstParameter.Add(new SqlParameter("@SearchText", SearchText));

            if (IsActive.HasValue)
                lstParameter.Add(new SqlParameter("@IsActive", IsActive.Value));
            else
                lstParameter.Add(new SqlParameter("@IsActive", DBNull.Value));

            return helper.executeReportProcedure("sp_Search_BOM", lstParameter);
        }



        private DataTable GetVersions(int itemID)
        {
            DataTable dt = null;


            return dt;
        }
        /// <summary>
        /// A null row yields a header with default field values rather than null. Integer columns
        /// go through ToString and int.Parse, so a NULL becomes an empty string and throws
        /// FormatException, while a NULL Notes becomes an empty string. CreatedDate is parsed from
        /// its text form under the current culture.
        /// </summary>
        private BOM_Header getHDObject(DataRow dr)
        {
            BOM_Header hd = new BOM_Header();

            if (dr is not null)
            {
                hd.BOM_ID = int.Parse(dr["BOM_ID"].ToString());
                hd.Item_ID = int.Parse(dr["Item_ID"].ToString());
                hd.VersionNo = int.Parse(dr["VersionNo"].ToString());
                hd.IsActive = Convert.ToBoolean(dr["IsActive"]);
                hd.Notes = dr["Notes"].ToString();
                hd.CreatedDate = DateTime.Parse(dr["CreatedDate"].ToString());
            }



            return hd;

        }

        /// <summary>
        /// Convert.ToInt32 and Convert.ToDecimal throw InvalidCastException on a DBNull value, so
        /// every numeric column from PSTBOMDT_GET must be non-null. Text columns turn NULL into an
        /// empty string.
        /// </summary>
        private BOM_Details getDtObject(DataRow row)
        {
            BOM_Details dt = new BOM_Details();

            if (row is not null)
            {
                dt.ID = Convert.ToInt32(row["ID"]);
                dt.BOM_ID = Convert.ToInt32(row["BOM_ID"]);
                dt.Material_Item_ID = Convert.ToInt32(row["Material_Item_ID"]);

                dt.MaterialDescription = row["MaterialDescription"].ToString();

                dt.UnitName = row["UnitName"].ToString();

                dt.Qty = Convert.ToDecimal(row["Qty"]);
                dt.WastePercent = Convert.ToDecimal(row["WastePercent"]);
                dt.EstimatedCost = Convert.ToDecimal(row["EstimatedCost"]);
            }



            return dt;

        }

        /// <summary>
        /// Reads the account name from the Account_Name column and the cost center name from
        /// CostCenterName; both columns must exist in the result of sp_Get_BOM_Expenses, or the
        /// indexer throws.
        /// </summary>
        private BOM_DefaultExpense geExObject(DataRow row)
        {
            BOM_DefaultExpense ex = new BOM_DefaultExpense();

            if (row is not null)
            {
                ex.ID = Convert.ToInt32(row["ID"]);
                ex.BOM_ID = Convert.ToInt32(row["BOM_ID"]);
                ex.Account_ID = Convert.ToInt32(row["Account_ID"]);
                ex.AccountName = row["Account_Name"].ToString();
                ex.CostCenter_ID = Convert.ToInt32(row["CostCenter_ID"]);
                ex.CostCenterName = row["CostCenterName"].ToString();
                ex.DefaultAmount = Convert.ToDecimal(row["DefaultAmount"]);
                ex.DefaultPercent = Convert.ToDecimal(row["DefaultPercent"]);
                ex.Notes = row["Notes"].ToString();

            }



            return ex;

        }

        /// <summary>
        /// Columns must keep the positional order of dbo.BOM_Expenses_Type. Empty notes become
        /// DBNull in the same way Save treats the header's notes.
        /// </summary>
        private DataTable ConvertToBOMExpensesTable(BindingList<BOM_DefaultExpense> expenses)
        {
            DataTable table = new DataTable();

            table.Columns.Add("Account_ID", typeof(int));
            table.Columns.Add("CostCenter_ID", typeof(int));
            table.Columns.Add("DefaultAmount", typeof(decimal));
            table.Columns.Add("DefaultPercent", typeof(decimal));
            table.Columns.Add("Notes", typeof(string));

            foreach (var m in expenses)
            {
                table.Rows.Add(
                    m.Account_ID,
                    m.CostCenter_ID,
                    m.DefaultAmount,
                    m.DefaultPercent,
                    string.IsNullOrEmpty(m.Notes) ? (object)DBNull.Value : m.Notes
                );
            }

            return table;
        }


        /// <summary>
        /// The connection, command and reader are disposed by the using declarations when the
        /// method returns. If the header set has no row, the header fields keep their defaults, but
        /// materials and expenses are still read. If a later result set is absent, that list stays
        /// at whatever BOMVM gives it by default.
        /// </summary>
        public BOMVM GetBOMView(int bomId)
        {
            var vm = new BOMVM();

            using SqlConnection con =
                new SqlConnection(cSingletone.db.getConnectionString());

            using SqlCommand cmd =
                new SqlCommand("sp_MFG_GetBOMView", con);

            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@BOM_ID", bomId);

            con.Open();

            using var reader = cmd.ExecuteReader();

            if (reader.Read())
            {
                vm.BOM_ID = Convert.ToInt32(reader["BOM_ID"]);
                vm.Item_ID = Convert.ToInt32(reader["Item_ID"]);
                vm.ItemDescription = reader["ItemDescription"].ToString();
                // Unlike the other integers, VersionNo goes through ToString first, so a NULL
                // becomes an empty string and fails with FormatException.
                vm.VersionNo = Convert.ToInt32(reader["VersionNo"].ToString());
                vm.IsActive = Convert.ToBoolean(reader["IsActive"]);
                vm.Notes = reader["Notes"].ToString();
                vm.CreatedDate = Convert.ToDateTime(reader["CreatedDate"]);
            }

            // NextResult moves past the header set; the while loop must read every material row
            // before the next NextResult call moves on to the expenses.
            if (reader.NextResult())
            {
                vm.Materials = new List<BOMMaterialVM>();
                while (reader.Read())
                {
                    vm.Materials.Add(new BOMMaterialVM
                    {
                        ID = Convert.ToInt32(reader["ID"]),
                        Material_Item_ID =
                            Convert.ToInt32(reader["Material_Item_ID"]),
                        MaterialDescription =
                            reader["MaterialDescription"].ToString(),
                        UnitName =
                            reader["UnitName"].ToString(),
                        Qty =
                            Convert.ToDecimal(reader["Qty"]),
                        WastePercent =
                            Convert.ToDecimal(reader["WastePercent"]),
                        EstimatedCost =
                            Convert.ToDecimal(reader["EstimatedCost"])
                    });
                }
            }

            // DefaultAmount and DefaultPercent from the third set are stored in the view model's
            // Amount and Percent.
            if (reader.NextResult())
            {
                vm.Expenses = new List<BOMExpenseVM>();
                while (reader.Read())
                {
                    vm.Expenses.Add(new BOMExpenseVM
                    {
                        ID = Convert.ToInt32(reader["ID"]),
                        Account_ID =
                            Convert.ToInt32(reader["Account_ID"]),
                        AccountName =
                            reader["Account_Name"].ToString(),
                        CostCenter_ID =
                            Convert.ToInt32(reader["CostCenter_ID"]),
                        CostCenterName =
                            reader["CostCenterName"].ToString(),
                        Amount =
                            Convert.ToDecimal(reader["DefaultAmount"]),
                        Percent =
                            Convert.ToDecimal(reader["DefaultPercent"]),
                        Notes =
                            reader["Notes"].ToString()
                    });
                }
            }

            return vm;
        }

    }

}
