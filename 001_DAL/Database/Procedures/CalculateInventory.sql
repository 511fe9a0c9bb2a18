CREATE PROCEDURE CalculateInventory
    @ITMID int = NULL, @CALDAT int
AS
BEGIN
    DELETE FROM STITMSTK WHERE CALDAT = @CALDAT AND (@ITMID IS NULL OR ITMID = @ITMID)
    INSERT INTO STITMSTK (CALDAT, ITMID, InQty, OutQty, BCOST, LCOST)
    SELECT @CALDAT, d.Item_ID,
        SUM(CASE WHEN o.Stock_Affect > 0 THEN d.Item_qty * d.Unit_Qty ELSE 0 END),
        SUM(CASE WHEN o.Stock_Affect < 0 THEN d.Item_qty * d.Unit_Qty ELSE 0 END),
        MAX(i.ItemBPrice), MAX(i.ItemLastCost)
    FROM TransactionsDetailsTable d
    INNER JOIN OperationsTable o ON d.Operation_ID = o.Operation_ID
    INNER JOIN ItemsTable i ON d.Item_ID = i.ID
    WHERE o.Stock_Affect IS NOT NULL AND d.ISSDAT <= @CALDAT AND (@ITMID IS NULL OR d.Item_ID = @ITMID)
    GROUP BY d.Item_ID
END
