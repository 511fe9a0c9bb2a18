CREATE PROCEDURE PSTBOMDT_GET
    @BOM_ID int
AS
BEGIN
    SELECT d.ID, d.BOM_ID, d.Material_Item_ID, i.ItemDescription AS MaterialDescription, u.UnitName, d.Qty, d.WastePercent, d.EstimatedCost
    FROM BOM_Details d
    LEFT JOIN ItemsTable i ON i.ID = d.Material_Item_ID
    LEFT JOIN UnitsTable u ON u.ID = i.UnitID
    WHERE d.BOM_ID = @BOM_ID
    ORDER BY d.ID
END
