CREATE PROCEDURE sp_Get_BOM_Expenses
    @BOM_ID int
AS
BEGIN
    SELECT e.ID, e.BOM_ID, e.Account_ID, a.Account_Name, e.CostCenter_ID, c.cs_Desc_Ar AS CostCenterName, e.DefaultAmount,
        e.DefaultPercent, e.Notes
    FROM BOM_DefaultExpenses e
    LEFT JOIN AccountsTable a ON a.Account_ID = e.Account_ID
    LEFT JOIN CostCenters c ON c.cs_no = e.CostCenter_ID
    WHERE e.BOM_ID = @BOM_ID
    ORDER BY e.ID
END
