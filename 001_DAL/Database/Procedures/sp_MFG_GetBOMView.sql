CREATE PROCEDURE sp_MFG_GetBOMView
    @BOM_ID int
AS
BEGIN
    SELECT h.BOM_ID, h.Item_ID, i.ItemDescription, h.VersionNo, h.IsActive, h.Notes, h.CreatedDate
    FROM BOM_Header h LEFT JOIN ItemsTable i ON i.ID = h.Item_ID
    WHERE h.BOM_ID = @BOM_ID
    EXEC PSTBOMDT_GET @BOM_ID
    EXEC sp_Get_BOM_Expenses @BOM_ID
END
