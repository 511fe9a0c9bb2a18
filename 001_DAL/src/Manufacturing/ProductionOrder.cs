/*
 * Stores and reads manufacturing production orders through stored procedures. Save sends the
 * header fields plus three table-valued parameters to sp_MFG_SaveProductionOrder: materials, BOM
 * expenses and extra expenses. It reads the order ID and number back through parameters. LoadOrder
 * rebuilds the same ProductionOrderFull shape by calling four read procedures and mapping each
 * DataRow through a private converter. GetApprovalList runs inline parameterised SQL with a data
 * reader, while Approve and CancelApproval pass an order ID and user ID to their procedures and
 * return the helper's integer result.
 */
using DALHelper;
using Entity.Manufacturing;
using Entity.Manufacturing.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace DAL.Manufacturing
{
    public class ProductionOrder
    {
        /// <summary>
        /// Used by every procedure call in this class; GetApprovalList bypasses it and opens its
        /// own connection.
        /// </summary>
        private cSQLHelper helper = new cSQLHelper(cSingletone.db);
        public int Save(ProductionOrderFull hd)
        {
            List<SqlParameter> paramsList = new List<SqlParameter>();
            // InputOutput lets the current header ID go in and the procedure's value come back
            // through the same parameter.
            SqlParameter Inv_ID = new SqlParameter("@ProductionOrder_ID", SqlDbType.Int)
            {
                Direction = ParameterDirection.InputOutput,
                Value = hd.Header.ProductionOrder_ID
            };
            paramsList.Add(Inv_ID);


            // A blank or whitespace-only number is sent as DBNull rather than as text; the
            // parameter object is kept in Inv_No so its value can be read after the call.
            SqlParameter Inv_No = new SqlParameter("@Order_No", SqlDbType.NVarChar, 20)
            {
                Direction = ParameterDirection.InputOutput,
                Value = string.IsNullOrWhiteSpace(hd.Header.Order_No) ? (object)DBNull.Value : (object)hd.Header.Order_No
            };
            paramsList.Add(Inv_No);
            paramsList.Add(new SqlParameter("@Order_Date", hd.Header.Order_Date));
            paramsList.Add(new SqlParameter("@Item_ID", hd.Header.Item_ID));
            paramsList.Add(new SqlParameter("@BOM_ID", hd.Header.BOM_ID));
            paramsList.Add(new SqlParameter("@Qty", hd.Header.Qty));
            paramsList.Add(new SqlParameter("@Warehouse_ID", hd.Header.Warehouse_ID));
            paramsList.Add(new SqlParameter("@MCNO", hd.Header.MCNO));
            paramsList.Add(new SqlParameter("@Notes", string.IsNullOrEmpty(hd.Header.Notes) ? (object)DBNull.Value : (object)hd.Header.Notes));
            paramsList.Add(new SqlParameter("@Created_By", hd.Header.Created_By));

            // For a table-valued parameter, TypeName must name a table type that exists in the
            // database. SQL Server maps the DataTable's columns to that type by position, so the
            // column order in ConvertToMaterialsTable has to match the type.
            SqlParameter TVP_Materials = new SqlParameter("@Materials", SqlDbType.Structured)
            {
                TypeName = "dbo.MFG_Materials_Type",
                Value = ConvertToMaterialsTable(new BindingList<ProductionMaterialVM>(hd.Materials))
            };
            paramsList.Add(TVP_Materials);

            // Same positional rule as the materials table, against the BOM expenses table type.
            SqlParameter TVP_BOMExpenses = new SqlParameter("@BOMExpenses", SqlDbType.Structured)
            {
                TypeName = "dbo.MFG_BOMExpenses_Type",
                Value = ConvertToBOMExpensesTable(new BindingList<ProductionBOMExpenseVM>(hd.BOMExpenses))
            };
            paramsList.Add(TVP_BOMExpenses);

            // Extra expenses use a third table type, although their DataTable has the same three
            // columns as the BOM expenses.
            SqlParameter TVP_ExtraExpenses = new SqlParameter("@ExtraExpenses", SqlDbType.Structured)
            {
                TypeName = "dbo.MFG_ExtraExpenses_Type",
                Value = ConvertToExtraExpensesTable(new BindingList<ProductionExtraExpenseVM>(hd.ExtraExpenses))
            };
            paramsList.Add(TVP_ExtraExpenses);

            object rv = 0;

            // executeProcedure reports success as a bool and places the value named
            // "ProductionOrder_ID" into rv.
            if (helper.executeProcedure("sp_MFG_SaveProductionOrder", paramsList, "ProductionOrder_ID", out rv))
            {
                // Inv_No now holds whatever the procedure left in @Order_No, so a number set by
                // the procedure reaches the caller's header.
                hd.Header.Order_No = Inv_No.Value.ToString();
                // Unboxing with (int) requires rv to hold an int; any other boxed type throws
                // InvalidCastException.
                return (int)rv;
            }
            else
            {
                // 0 signals failure, and hd.Header.Order_No is left as the caller supplied it.
                return 0;
            }
        }

        /// <summary>
        /// Columns are added in the order RawItem_ID, BOM_Qty, Required_Qty, which is the order the
        /// table type receives them. For example, materials (5, 2.5, 10) and (7, 1, 4) become two
        /// rows in that order. An empty list still yields a table with these columns and no rows.
        /// </summary>
        private DataTable ConvertToMaterialsTable(BindingList<ProductionMaterialVM> list)
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("RawItem_ID", typeof(int));
            dt.Columns.Add("BOM_Qty", typeof(decimal));
            dt.Columns.Add("Required_Qty", typeof(decimal));

            foreach (var item in list)
            {
                dt.Rows.Add(
                    item.RawItem_ID,
                    item.BOM_Qty,
                    item.Required_Qty
                );
            }

            return dt;
        }

        /// <summary>
        /// Builds Account_ID, CostCenter_ID, Amount in that order, and copies values as they are,
        /// so a CostCenter_ID of 0 is sent as 0, not as null.
        /// </summary>
        private DataTable ConvertToBOMExpensesTable(BindingList<ProductionBOMExpenseVM> list)
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("Account_ID", typeof(int));
            dt.Columns.Add("CostCenter_ID", typeof(int));
            dt.Columns.Add("Amount", typeof(decimal));

            foreach (var item in list)
            {
                dt.Rows.Add(
                    item.Account_ID,
                    item.CostCenter_ID,
                    item.Amount
                );
            }

            return dt;
        }

        /// <summary>
        /// Same layout and steps as the BOM expense table, kept separate because the input element
        /// type differs.
        /// </summary>
        private DataTable ConvertToExtraExpensesTable(BindingList<ProductionExtraExpenseVM> list)
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("Account_ID", typeof(int));
            dt.Columns.Add("CostCenter_ID", typeof(int));
            dt.Columns.Add("Amount", typeof(decimal));

            foreach (var item in list)
            {
                dt.Rows.Add(
                    item.Account_ID,
                    item.CostCenter_ID,
                    item.Amount
                );
            }

            return dt;
        }

        /// <summary>
        /// Both dates are optional. A missing one is sent as DBNull, so the procedure receives an
        /// explicit null rather than no parameter. SearchText goes through unchanged, without
        /// trimming.
        /// </summary>
        public DataTable Search(string SearchText = "", DateTime? FromDate = null, DateTime? ToDate = null)
        {
            List<SqlParameter> parms = new List<SqlParameter>();

            parms.Add(new SqlParameter("@SearchText", SearchText));

            if (FromDate != null) parms.Add(new SqlParameter("@FromDate", FromDate.Value)); else parms.Add(new SqlParameter("@FromDate", DBNull.Value));
            if (ToDate != null) parms.Add(new SqlParameter("@ToDate", ToDate.Value)); else parms.Add(new SqlParameter("@ToDate", DBNull.Value));

            return helper.executeReportProcedure("sp_Search_ProductionOrder", parms);
        }

        /// <summary>
        /// Returns null when the procedure yields no table or no row; otherwise it maps only the
        /// first row.
        /// </summary>
        public Entity.Manufacturing.ProductionOrder GetHeadByID(int ProductionOrder_ID)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@ProductionOrder_ID", ProductionOrder_ID));

            DataTable dt = helper.executeReportProcedure(
                "sp_MFG_GetProductionOrderHead",
                parms);
            if (dt != null && dt.Rows.Count > 0) return GetHeadObject(dt.Rows[0]);
            else return null;
        }
        /// <summary>
        /// Required columns go straight through Convert, so DBNull in ProductionOrder_ID,
        /// Order_Date, Item_ID, BOM_ID, Qty or Status throws InvalidCastException. Optional ints
        /// fall back to 0 and Created_Date falls back to DateTime.MinValue. Approval and
        /// cancellation fields stay null, so a never-approved order keeps Approved_By and
        /// Approved_Date null.
        /// </summary>
        private Entity.Manufacturing.ProductionOrder GetHeadObject(DataRow dr)
        {
            Entity.Manufacturing.ProductionOrder cProductionOrder = new Entity.Manufacturing.ProductionOrder();
            // A null row returns an entity holding only default values instead of throwing.
            if (dr != null)
            {
                cProductionOrder.ProductionOrder_ID = Convert.ToInt32(dr["ProductionOrder_ID"]);
                cProductionOrder.Order_No = dr["Order_No"].ToString();
                cProductionOrder.Order_Date = Convert.ToDateTime(dr["Order_Date"]);
                cProductionOrder.Item_ID = Convert.ToInt32(dr["Item_ID"]);
                cProductionOrder.BOM_ID = Convert.ToInt32(dr["BOM_ID"]);
                cProductionOrder.Qty = Convert.ToDecimal(dr["Qty"]);
                cProductionOrder.Warehouse_ID = dr["Warehouse_ID"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Warehouse_ID"]);
                cProductionOrder.MCNO = dr["MCNO"] == DBNull.Value ? 0 : Convert.ToInt32(dr["MCNO"]);
                cProductionOrder.Status = Convert.ToInt32(dr["Status"]);
                cProductionOrder.Notes = dr["Notes"].ToString();
                cProductionOrder.Created_By = dr["Created_By"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Created_By"]);
                cProductionOrder.Created_Date = dr["Created_Date"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dr["Created_Date"]);
                cProductionOrder.Approved_By = dr["Approved_By"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["Approved_By"]);
                cProductionOrder.Approved_Date = dr["Approved_Date"] == DBNull.Value ? new DateTime?() : Convert.ToDateTime(dr["Approved_Date"]);
                cProductionOrder.Cancelled_By = dr["Cancelled_By"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["Cancelled_By"]);
                cProductionOrder.Cancelled_Date = dr["Cancelled_Date"] == DBNull.Value ? new DateTime?() : Convert.ToDateTime(dr["Cancelled_Date"]);
                cProductionOrder.CancelReason = dr["CancelReason"].ToString();
            }
            return cProductionOrder;
        }
        /// <summary>
        /// Produces one entry per row the procedure returns, in the procedure's row order.
        /// </summary>
        public List<ProductionMaterialVM> GetMaterials(int productionOrderID)
        {
            List<ProductionMaterialVM> list = new List<ProductionMaterialVM>();

            List<SqlParameter> parms = new List<SqlParameter>();

            parms.Add(
                new SqlParameter(
                    "@ProductionOrder_ID",
                    productionOrderID));

            DataTable dt =
                helper.executeReportProcedure(
                    "sp_MFG_GetProductionOrderMaterials",
                    parms);

            foreach (DataRow dr in dt.Rows)
                list.Add(GetMaterialObject(dr));

            return list;
        }

        /// <summary>
        /// Every numeric column, including AvgCost and TotalCost, is converted without a DBNull
        /// check, so a null in any of them throws.
        /// </summary>
        private ProductionMaterialVM GetMaterialObject(DataRow dr)
        {
            ProductionMaterialVM obj =
                new ProductionMaterialVM();

            if (dr != null)
            {
                obj.ID = Convert.ToInt32(dr["ID"]);

                obj.ProductionOrder_ID =
                    Convert.ToInt32(
                        dr["ProductionOrder_ID"]);

                obj.RawItem_ID =
                    Convert.ToInt32(
                        dr["RawItem_ID"]);

                obj.ItemCode =
                    dr["ItemCode"].ToString();

                obj.MaterialDescription =
                    dr["MaterialDescription"].ToString();

                obj.UnitName =
                    dr["UnitName"].ToString();

                obj.BOM_Qty =
                    Convert.ToDecimal(
                        dr["BOM_Qty"]);

                obj.Required_Qty =
                    Convert.ToDecimal(
                        dr["Required_Qty"]);

                obj.AvgCost =
                    Convert.ToDecimal(
                        dr["AvgCost"]);

                obj.TotalCost =
                    Convert.ToDecimal(
                        dr["TotalCost"]);
            }

            return obj;
        }
        public List<ProductionBOMExpenseVM> GetBOMExpenses(int productionOrderID)
        {
            List<ProductionBOMExpenseVM> list =
                new List<ProductionBOMExpenseVM>();

            List<SqlParameter> parms = new List<SqlParameter>();

            parms.Add(
                new SqlParameter(
                    "@ProductionOrder_ID",
                    productionOrderID));

            DataTable dt =
                helper.executeReportProcedure(
                    "sp_MFG_GetProductionOrderBOMExpenses",
                    parms);

            foreach (DataRow dr in dt.Rows)
                list.Add(GetBOMExpenseObject(dr));

            return list;
        }

        /// <summary>
        /// Reads Account_Name into AccountName. CostCenter_ID and Amount become 0 when null, so an
        /// expense with no cost centre maps to CostCenter_ID 0, which is what Save later sends for
        /// it.
        /// </summary>
        private ProductionBOMExpenseVM GetBOMExpenseObject(DataRow dr)
        {
            ProductionBOMExpenseVM obj =
                new ProductionBOMExpenseVM();

            if (dr != null)
            {
                obj.ID =
                    Convert.ToInt32(dr["ID"]);

                obj.ProductionOrder_ID =
                    Convert.ToInt32(
                        dr["ProductionOrder_ID"]);

                obj.Account_ID =
                    Convert.ToInt32(
                        dr["Account_ID"]);

                obj.AccountName =
                    dr["Account_Name"].ToString();

                obj.CostCenter_ID =
                    dr["CostCenter_ID"] == DBNull.Value
                    ? 0
                    : Convert.ToInt32(
                        dr["CostCenter_ID"]);

                obj.CostCenterName =
                    dr["CostCenterName"].ToString();

                obj.Amount =
                    dr["Amount"] == DBNull.Value
                    ? 0
                    : Convert.ToDecimal(
                        dr["Amount"]);
            }

            return obj;
        }
        public List<ProductionExtraExpenseVM> GetExtraExpenses(int productionOrderID)
        {
            List<ProductionExtraExpenseVM> list =
                new List<ProductionExtraExpenseVM>();

            List<SqlParameter> parms = new List<SqlParameter>();

            parms.Add(
                new SqlParameter(
                    "@ProductionOrder_ID",
                    productionOrderID));

            DataTable dt =
                helper.executeReportProcedure(
                    "sp_MFG_GetProductionOrderExtraExpenses",
                    parms);

            foreach (DataRow dr in dt.Rows)
                list.Add(GetExtraExpenseObject(dr));

            return list;
        }

        /// <summary>
        /// Unlike the BOM expense mapper, CostCenter_ID has no DBNull check here, so an extra
        /// expense without a cost centre throws; only Amount defaults to 0.
        /// </summary>
        private ProductionExtraExpenseVM GetExtraExpenseObject(DataRow dr)
        {
            ProductionExtraExpenseVM obj =
                new ProductionExtraExpenseVM();

            if (dr != null)
            {
                obj.ID =
                    Convert.ToInt32(
                        dr["ID"]);

                obj.ProductionOrder_ID =
                    Convert.ToInt32(
                        dr["ProductionOrder_ID"]);

                obj.Account_ID =
                    Convert.ToInt32(
                        dr["Account_ID"]);

                obj.AccountName =
                    dr["Account_Name"].ToString();

                obj.CostCenter_ID =
                    Convert.ToInt32(
                        dr["CostCenter_ID"]);

                obj.CostCenterName =
                    dr["CostCenterName"].ToString();

                obj.Amount =
                    dr["Amount"] == DBNull.Value
                    ? 0
                    : Convert.ToDecimal(
                        dr["Amount"]);
            }

            return obj;
        }
        /// <summary>
        /// Status must match exactly, and the date range and optional order number narrow the list.
        /// Results are ordered newest first by date, then by order number.
        /// </summary>
        public List<ProductionOrderApprovalVM> GetApprovalList(
    int status,
    DateTime FromDate,
    DateTime ToDate,
    string orderNo = "")
        {
            List<ProductionOrderApprovalVM> list =
                new List<ProductionOrderApprovalVM>();

            System.Text.StringBuilder sb =
                new System.Text.StringBuilder();

            sb.AppendLine("SELECT");
            sb.AppendLine("      po.ProductionOrder_ID,");
            sb.AppendLine("      po.Order_No,");
            sb.AppendLine("      po.Order_Date,");
            sb.AppendLine("      po.Item_ID,");
            sb.AppendLine("      i.ItemDescription,");
            sb.AppendLine("      po.Qty,");
            sb.AppendLine("      po.Warehouse_ID,");
            sb.AppendLine("      w.wh_desc AS WarehouseName,");
            sb.AppendLine("      po.Created_By,");
            sb.AppendLine("      u.Full_Name AS UserName,");
            sb.AppendLine("      po.Approved_By,");
            sb.AppendLine("      po.Approved_Date,");
            sb.AppendLine("      po.Status");

            sb.AppendLine("FROM MFG_ProductionOrder po");

            // The INNER JOIN drops orders whose Item_ID has no ItemsTable row. The LEFT JOINs keep
            // orders with no warehouse or user match, leaving those names null in the result.
            sb.AppendLine("INNER JOIN ItemsTable i");
            sb.AppendLine("        ON i.ID = po.Item_ID");

            sb.AppendLine("LEFT JOIN WherehousesT w");
            sb.AppendLine("       ON w.wh_no = po.Warehouse_ID");

            sb.AppendLine("LEFT JOIN UsersTable u");
            sb.AppendLine("       ON u.ID = po.Created_By");

            sb.AppendLine("WHERE po.Status = @Status");

            sb.AppendLine("AND po.Order_Date >= @FromDate");

            // Adding one day and comparing with < includes all of ToDate. With ToDate at midnight
            // on the 10th, any Order_Date before midnight on the 11th qualifies, e.g. 15:30 on the
            // 10th.
            sb.AppendLine("AND po.Order_Date < DATEADD(DAY,1,@ToDate)");

            // An empty @OrderNo turns this condition off; any other value must equal Order_No
            // exactly.
            sb.AppendLine("AND (@OrderNo = '' OR po.Order_No = @OrderNo)");

            sb.AppendLine("ORDER BY");
            sb.AppendLine("      po.Order_Date DESC,");
            sb.AppendLine("      po.Order_No DESC");

            using (SqlConnection conn =
                new SqlConnection(
                    cSingletone.db.getConnectionString()))
            {
                // ExecuteReader needs an open connection, so it is opened before the command runs.
                conn.Open();

                using (SqlCommand cmd =
                    new SqlCommand(
                        sb.ToString(),
                        conn))
                {
                    cmd.Parameters.AddWithValue(
                        "@Status",
                        status);

                    cmd.Parameters.AddWithValue(
                        "@FromDate",
                        FromDate);

                    cmd.Parameters.AddWithValue(
                        "@ToDate",
                        ToDate);

                    // orderNo is trimmed, so a whitespace-only value becomes empty and disables
                    // the order-number filter; a null orderNo throws here.
                    cmd.Parameters.AddWithValue(
                        "@OrderNo",
                        orderNo.Trim());

                    using (SqlDataReader dr =
                        cmd.ExecuteReader())
                    {
                        // Rows are mapped one at a time as the reader advances, so the list keeps
                        // the query's ORDER BY.
                        while (dr.Read())
                        {
                            // Created_By maps to null here when missing, whereas GetHeadObject
                            // maps the same missing column to 0.
                            ProductionOrderApprovalVM obj =
                                new ProductionOrderApprovalVM
                                {
                                    ProductionOrder_ID =
                                        Convert.ToInt32(
                                            dr["ProductionOrder_ID"]),

                                    Order_No =
                                        dr["Order_No"].ToString(),

                                    Order_Date =
                                        Convert.ToDateTime(
                                            dr["Order_Date"]),

                                    Item_ID =
                                        Convert.ToInt32(
                                            dr["Item_ID"]),

                                    ItemDescription =
                                        dr["ItemDescription"].ToString(),

                                    Qty =
                                        Convert.ToDecimal(
                                            dr["Qty"]),

                                    Warehouse_ID =
                                        dr["Warehouse_ID"] == DBNull.Value
                                        ? 0
                                        : Convert.ToInt32(
                                            dr["Warehouse_ID"]),

                                    WarehouseName =
                                        dr["WarehouseName"].ToString(),

                                    Created_By =
                                        dr["Created_By"] == DBNull.Value
                                        ? (int?)null
                                        : Convert.ToInt32(
                                            dr["Created_By"]),

                                    UserName =
                                        dr["UserName"].ToString(),

                                    Approved_By =
                                        dr["Approved_By"] == DBNull.Value
                                        ? (int?)null
                                        : Convert.ToInt32(
                                            dr["Approved_By"]),

                                    Approved_Date =
                                        dr["Approved_Date"] == DBNull.Value
                                        ? (DateTime?)null
                                        : Convert.ToDateTime(
                                            dr["Approved_Date"]),

                                    Status =
                                        Convert.ToInt32(
                                            dr["Status"])
                                };

                            list.Add(obj);
                        }
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Issues four separate procedure calls for one order. When the header is not found, Header
        /// is null but the three list calls still run.
        /// </summary>
        public ProductionOrderFull LoadOrder(int productionOrderID)
        {
            ProductionOrderFull vm =
                new ProductionOrderFull();

            vm.Header =
                GetHeadByID(productionOrderID);

            vm.Materials =
                GetMaterials(productionOrderID);

            vm.BOMExpenses =
                GetBOMExpenses(productionOrderID);

            vm.ExtraExpenses =
                GetExtraExpenses(productionOrderID);

            return vm;
        }
        public int Approve(int productionOrderID, int userID)
        {
            List<SqlParameter> parms = new List<SqlParameter>();

            parms.Add(
                new SqlParameter(
                    "@ProductionOrder_ID",
                    productionOrderID));

            parms.Add(
                new SqlParameter(
                    "@UserID",
                    userID));

            return helper.executeProcedure(
                "sp_MFG_ApproveProductionOrder",
                parms);
        }

        /// <summary>
        /// CancelReason is passed unchanged. Unlike Notes in Save, it is not turned into DBNull
        /// when empty.
        /// </summary>
        public int CancelApproval(int productionOrderID, int userID, string CancelReason)
        {
            List<SqlParameter> parms = new List<SqlParameter>();

            parms.Add(
                new SqlParameter(
                    "@ProductionOrder_ID",
                    productionOrderID));

            parms.Add(
                new SqlParameter(
                    "@UserID",
                    userID));

            parms.Add(
                new SqlParameter(
                    "@CancelReason",
                    CancelReason));

            return helper.executeProcedure(
                "sp_MFG_CancelProductionOrder",
                parms);
        }
    }
}
