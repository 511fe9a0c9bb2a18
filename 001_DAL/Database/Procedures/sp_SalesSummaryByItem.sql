CREATE PROCEDURE sp_SalesSummaryByItem
    @FDate int, @TDate int, @CompanyID int, @GroupID int
AS
BEGIN
    SELECT Item_Code, MAX(ITMNAME) AS ItemDescription, Item_Price,
        SUM(CASE WHEN Sign = 1 THEN Item_qty ELSE 0 END) AS SQty,
        SUM(CASE WHEN Sign = -1 THEN Item_qty ELSE 0 END) AS RQty,
        SUM(Item_qty * Sign) AS NetQty,
        SUM(Net * Sign) AS NetAmount,
        SUM(Item_qty * Disc * Sign) AS TotalDiscount,
        SUM(Net * VAT / 100 * Sign) AS VAT_Amount,
        SUM(Net * (1 + VAT / 100) * Sign) AS TotalAmount,
        SUM(Item_qty * Cost * Sign) AS TotalCost,
        SUM((Net - Item_qty * Cost) * Sign) AS Profit
    FROM (SELECT d.Item_Code, d.ITMNAME, d.Item_Price, d.Item_qty, ISNULL(d.Item_Discount, 0) AS Disc,
            ISNULL(d.Item_Cost, 0) AS Cost, ISNULL(d.VAT, 0) AS VAT,
            d.Item_qty * (ISNULL(d.Item_Price, 0) - ISNULL(d.Item_Discount, 0)) AS Net,
            CASE WHEN o.Operation_Type = '-' THEN -1 ELSE 1 END AS Sign
        FROM TransactionsDetailsTable d
        JOIN TransactionsTable h ON h.Transaction_ID = d.Transaction_ID
        JOIN OperationsTable o ON o.Operation_ID = h.Operation_ID
        LEFT JOIN ItemsTable i ON i.ID = d.Item_ID
        WHERE h.Operation_ID IN (3, 4, 7, 20) AND h.Company_No = @CompanyID
            AND h.Transaction_Dates BETWEEN @FDate AND @TDate
            AND (@GroupID = 0 OR i.GroupID = @GroupID)) x
    GROUP BY Item_Code, Item_Price
    ORDER BY Item_Code
END
