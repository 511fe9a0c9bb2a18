CREATE PROCEDURE sp_POS_ItemSales
    @FromDate int, @ToDate int, @CompanyNo int
AS
BEGIN
    SELECT d.Item_Code, MAX(d.ITMNAME) AS ITMNAME, d.UNTNAME,
        SUM(CASE WHEN o.Operation_Type = '-' THEN -d.Item_qty ELSE d.Item_qty END) AS Qty,
        SUM(d.Item_qty * (ISNULL(d.Item_Price, 0) - ISNULL(d.Item_Discount, 0))
            * CASE WHEN o.Operation_Type = '-' THEN -1 ELSE 1 END) AS Total
    FROM TransactionsDetailsTable d
    JOIN TransactionsTable h ON h.Transaction_ID = d.Transaction_ID
    JOIN OperationsTable o ON o.Operation_ID = h.Operation_ID
    WHERE h.Operation_ID IN (3, 4, 7, 20) AND h.Company_No = @CompanyNo
        AND h.Transaction_Dates BETWEEN @FromDate AND @ToDate
    GROUP BY d.Item_Code, d.UNTNAME
    ORDER BY d.Item_Code
END
