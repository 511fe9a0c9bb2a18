CREATE VIEW QQtyAlarm AS
SELECT i.ID, i.ItemCode, i.ItemDescription, i.ItemMinQty, ISNULL(SUM(q.Qty), 0) AS Qty,
    CASE WHEN ISNULL(SUM(q.Qty), 0) < i.ItemMinQty THEN 1 ELSE 0 END AS state
FROM ItemsTable i
LEFT JOIN QQty q ON i.ID = q.Item_ID
WHERE i.UQtyAlarm = 1
GROUP BY i.ID, i.ItemCode, i.ItemDescription, i.ItemMinQty
