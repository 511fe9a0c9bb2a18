CREATE PROCEDURE sp_MFG_GetProductionOrderMaterials
    @ProductionOrder_ID int
AS
BEGIN
    SELECT m.ID, m.ProductionOrder_ID, m.RawItem_ID, i.ItemCode, i.ItemDescription AS MaterialDescription, u.UnitName,
        m.BOM_Qty, m.Required_Qty, m.AvgCost, m.Required_Qty * m.AvgCost AS TotalCost
    FROM MFG_ProductionOrderMaterials m
    LEFT JOIN ItemsTable i ON i.ID = m.RawItem_ID
    LEFT JOIN UnitsTable u ON u.ID = i.UnitID
    WHERE m.ProductionOrder_ID = @ProductionOrder_ID
    ORDER BY m.ID
END
