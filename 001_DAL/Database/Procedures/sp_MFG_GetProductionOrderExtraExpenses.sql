CREATE PROCEDURE sp_MFG_GetProductionOrderExtraExpenses
    @ProductionOrder_ID int
AS
BEGIN
    SELECT e.ID, e.ProductionOrder_ID, e.Account_ID, a.Account_Name, e.CostCenter_ID, c.cs_Desc_Ar AS CostCenterName, e.Amount
    FROM MFG_ProductionOrderExpenses e
    LEFT JOIN AccountsTable a ON a.Account_ID = e.Account_ID
    LEFT JOIN CostCenters c ON c.cs_no = e.CostCenter_ID
    WHERE e.ProductionOrder_ID = @ProductionOrder_ID AND e.IsExtra = 1
    ORDER BY e.ID
END
