CREATE VIEW QItemQtyOperations AS
SELECT q.*, q.Item_qty * q.Unit_Qty AS Qty
FROM QTransactionDetails q
