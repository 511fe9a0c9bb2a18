CREATE PROCEDURE GetItemMovement
    @WH_NO int, @ITMID int, @StartDate int, @EndDate int
AS
BEGIN
    SELECT h.Transaction_ID, h.Transaction_No, h.Book_ID, h.Transaction_Dates, h.Operation_ID, o.Operation_Name, o.Operation_Ar_Name,
        d.Item_Code, i.ItemCode, i.ItemDescription, d.UNTNAME, d.Unit_Qty, d.Item_qty, d.Item_qty * d.Unit_Qty AS Qty, d.Item_Price
    FROM TransactionsDetailsTable d
    JOIN TransactionsTable h ON h.Transaction_ID = d.Transaction_ID
    JOIN OperationsTable o ON o.Operation_ID = h.Operation_ID
    LEFT JOIN ItemsTable i ON i.ID = d.Item_ID
    WHERE d.Item_ID = @ITMID AND (@WH_NO = 0 OR d.WH_NO = @WH_NO)
        AND h.Transaction_Dates BETWEEN @StartDate AND @EndDate
    ORDER BY h.Transaction_Dates, h.Transaction_ID
END
