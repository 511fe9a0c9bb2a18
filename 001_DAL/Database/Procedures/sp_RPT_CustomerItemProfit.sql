CREATE PROCEDURE sp_RPT_CustomerItemProfit
    @AccID int, @FromDate int, @ToDate int
AS
BEGIN
    SELECT d.Item_Code, MAX(d.ITMNAME) AS ITMNAME,
        CAST(SUM(d.Item_qty * s.Sign) AS float) AS Item_qty,
        CAST(SUM(d.Item_qty * (ISNULL(d.Item_Price, 0) - ISNULL(d.Item_Discount, 0)) * s.Sign) AS float) AS Sales_Total,
        CAST(SUM(d.Item_qty * ISNULL(d.Item_Cost, 0) * s.Sign) AS float) AS Cost_Total,
        CAST(SUM(d.Item_qty * (ISNULL(d.Item_Price, 0) - ISNULL(d.Item_Discount, 0) - ISNULL(d.Item_Cost, 0)) * s.Sign) AS float) AS Profit
    FROM TransactionsDetailsTable d
    JOIN TransactionsTable h ON h.Transaction_ID = d.Transaction_ID
    JOIN (SELECT Operation_ID, CASE WHEN Operation_Type = '-' THEN -1 ELSE 1 END AS Sign FROM OperationsTable) s
        ON s.Operation_ID = h.Operation_ID
    WHERE h.Operation_ID IN (3, 4, 7, 20) AND (h.Dt_Account_ID = @AccID OR h.Cr_Account_ID = @AccID)
        AND h.Transaction_Dates BETWEEN @FromDate AND @ToDate
    GROUP BY d.Item_Code
    ORDER BY d.Item_Code
END
