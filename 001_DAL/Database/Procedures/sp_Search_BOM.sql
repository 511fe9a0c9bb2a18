CREATE PROCEDURE sp_Search_BOM
    @SearchText nvarchar(200) = NULL, @IsActive bit = NULL
AS
BEGIN
    SELECT h.BOM_ID, h.Item_ID, i.ItemCode, i.ItemDescription, h.VersionNo, h.IsActive, h.Notes, h.CreatedDate
    FROM BOM_Header h LEFT JOIN ItemsTable i ON i.ID = h.Item_ID
    WHERE (@IsActive IS NULL OR h.IsActive = @IsActive)
        AND (ISNULL(@SearchText, '') = '' OR i.ItemCode LIKE '%' + @SearchText + '%' OR i.ItemDescription LIKE '%' + @SearchText + '%')
    ORDER BY i.ItemDescription, h.VersionNo
END
