CREATE PROCEDURE sp_Search_ProductionOrder
    @SearchText nvarchar(200) = NULL, @FromDate datetime = NULL, @ToDate datetime = NULL
AS
BEGIN
    SELECT p.ProductionOrder_ID, p.Order_No, p.Order_Date, p.Item_ID, i.ItemCode, i.ItemDescription, p.Qty, p.Status, p.Notes
    FROM MFG_ProductionOrder p LEFT JOIN ItemsTable i ON i.ID = p.Item_ID
    WHERE (@FromDate IS NULL OR p.Order_Date >= @FromDate)
        AND (@ToDate IS NULL OR p.Order_Date < DATEADD(DAY, 1, @ToDate))
        AND (ISNULL(@SearchText, '') = '' OR p.Order_No LIKE '%' + @SearchText + '%' OR i.ItemDescription LIKE '%' + @SearchText + '%')
    ORDER BY p.Order_Date DESC, p.ProductionOrder_ID DESC
END
