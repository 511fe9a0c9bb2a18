CREATE VIEW QQty AS
SELECT d.Item_ID, i.ItemCode, i.ItemDescription, i.GroupID, i.Sup_ID, i.ItemBPrice, d.WH_NO, w.wh_desc AS WH_DESC,
    ISNULL(d.Expired, 0) AS Expired,
    SUM(CASE WHEN o.Stock_Affect > 0 THEN d.Item_qty * d.Unit_Qty ELSE 0 END) AS [In],
    SUM(CASE WHEN o.Stock_Affect < 0 THEN d.Item_qty * d.Unit_Qty ELSE 0 END) AS [Out],
    SUM(d.Item_qty * d.Unit_Qty * o.Stock_Affect) AS Qty
FROM TransactionsDetailsTable d
INNER JOIN OperationsTable o ON d.Operation_ID = o.Operation_ID
INNER JOIN ItemsTable i ON d.Item_ID = i.ID
LEFT JOIN WherehousesT w ON d.WH_NO = w.wh_no
WHERE o.Stock_Affect IS NOT NULL
GROUP BY d.Item_ID, i.ItemCode, i.ItemDescription, i.GroupID, i.Sup_ID, i.ItemBPrice, d.WH_NO, w.wh_desc, ISNULL(d.Expired, 0)
