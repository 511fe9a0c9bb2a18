CREATE PROCEDURE getWHItemPrevStock
    @WH_NO int, @ITMID int, @FDate int, @STOCK float OUTPUT
AS
    SELECT @STOCK = ISNULL(SUM(d.Item_qty * d.Unit_Qty * o.Stock_Affect), 0)
    FROM TransactionsDetailsTable d
    INNER JOIN OperationsTable o ON d.Operation_ID = o.Operation_ID
    WHERE d.Item_ID = @ITMID AND d.WH_NO = @WH_NO AND d.ISSDAT < @FDate AND o.Stock_Affect IS NOT NULL
