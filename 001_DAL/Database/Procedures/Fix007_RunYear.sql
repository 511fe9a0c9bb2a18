CREATE PROCEDURE Fix007_RunYear
    @Year int, @OnlyZeroCost bit, @IncludeTransferCost bit
AS
BEGIN
    SELECT d.Item_ID, SUM(d.Item_qty * ISNULL(d.Item_Price, 0)) / NULLIF(SUM(d.Item_qty * d.Unit_Qty), 0) AS UnitCost
    INTO #Cost
    FROM TransactionsDetailsTable d JOIN OperationsTable o ON o.Operation_ID = d.Operation_ID
    WHERE d.ISSYEAR = @Year AND o.Stock_Affect > 0 AND ISNULL(o.Operation_Type, '+') <> '-'
        AND (@IncludeTransferCost = 1 OR d.Operation_ID IN (1, 8, 26))
    GROUP BY d.Item_ID
    SELECT DISTINCT d.Item_ID INTO #Items
    FROM TransactionsDetailsTable d JOIN OperationsTable o ON o.Operation_ID = d.Operation_ID
    WHERE d.ISSYEAR = @Year AND o.Stock_Affect < 0 AND (@OnlyZeroCost = 0 OR ISNULL(d.Item_Cost, 0) = 0)
    UPDATE TransactionsDetailsTable SET Item_Cost = (SELECT c.UnitCost FROM #Cost c WHERE c.Item_ID = TransactionsDetailsTable.Item_ID) * Unit_Qty
    WHERE ISSYEAR = @Year AND (@OnlyZeroCost = 0 OR ISNULL(Item_Cost, 0) = 0)
        AND Operation_ID IN (SELECT Operation_ID FROM OperationsTable WHERE Stock_Affect < 0)
        AND Item_ID IN (SELECT Item_ID FROM #Cost WHERE UnitCost IS NOT NULL)
    SELECT @Year AS [Year], COUNT(*) AS TotalItems,
        ISNULL(SUM(CASE WHEN c.UnitCost IS NOT NULL THEN 1 ELSE 0 END), 0) AS ProcessedItems,
        ISNULL(SUM(CASE WHEN c.UnitCost IS NULL THEN 1 ELSE 0 END), 0) AS FailedItems,
        @OnlyZeroCost AS OnlyZeroCost, @IncludeTransferCost AS IncludeTransferCost
    FROM #Items i LEFT JOIN #Cost c ON c.Item_ID = i.Item_ID
    DROP TABLE #Cost
    DROP TABLE #Items
END
