CREATE PROCEDURE sp_SupplierSalesReport
    @FDate int, @TDate int, @CompanyID int, @SupplierID int, @Year int, @GroupID int, @PurchaseInvNo int
AS
BEGIN
    SELECT Sup_ID AS SupplierID, Item_Code AS ItemCode, MAX(ITMNAME) AS ItemDescription, Item_Price,
        SUM(CASE WHEN Sign = 1 THEN Item_qty ELSE 0 END) AS SQty,
        SUM(CASE WHEN Sign = -1 THEN Item_qty ELSE 0 END) AS RQty,
        SUM(Item_qty * Sign) AS NetQty,
        SUM(Item_qty * Disc * Sign) AS TotalDiscount,
        SUM(Net * Sign) AS NetAmount,
        SUM(Net * VAT / 100 * Sign) AS VAT_Amount,
        SUM(Net * (1 + VAT / 100) * Sign) AS TotalAmount,
        SUM(Item_qty * Cost * Sign) AS TotalCost,
        SUM((Net - Item_qty * Cost) * Sign) AS Profit
    FROM (SELECT i.Sup_ID, d.Item_Code, d.ITMNAME, d.Item_Price, d.Item_qty, ISNULL(d.Item_Discount, 0) AS Disc,
            ISNULL(d.Item_Cost, 0) AS Cost, ISNULL(d.VAT, 0) AS VAT,
            d.Item_qty * (ISNULL(d.Item_Price, 0) - ISNULL(d.Item_Discount, 0)) AS Net,
            CASE WHEN o.Operation_Type = '-' THEN -1 ELSE 1 END AS Sign
        FROM TransactionsDetailsTable d
        JOIN TransactionsTable h ON h.Transaction_ID = d.Transaction_ID
        JOIN OperationsTable o ON o.Operation_ID = h.Operation_ID
        LEFT JOIN ItemsTable i ON i.ID = d.Item_ID
        WHERE h.Operation_ID IN (3, 4, 7, 20) AND h.Company_No = @CompanyID AND h.issyear = @Year
            AND (@SupplierID = 0 OR i.Sup_ID = @SupplierID)
            AND (@GroupID = 0 OR i.GroupID = @GroupID)
            AND (@PurchaseInvNo > 0 OR h.Transaction_Dates BETWEEN @FDate AND @TDate)
            AND (@PurchaseInvNo = 0 OR d.Item_ID IN (SELECT pd.Item_ID FROM TransactionsDetailsTable pd
                JOIN TransactionsTable ph ON ph.Transaction_ID = pd.Transaction_ID
                WHERE ph.Operation_ID IN (1, 26) AND ph.issyear = @Year AND ph.Transaction_No = @PurchaseInvNo))) x
    GROUP BY Sup_ID, Item_Code, Item_Price
    ORDER BY Item_Code
END
