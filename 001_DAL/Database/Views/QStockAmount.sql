CREATE VIEW QStockAmount AS
SELECT q.ItemCode, q.ItemDescription, q.GroupID, q.Sup_ID, q.WH_NO AS wh_no, q.WH_DESC AS wh_desc, SUM(q.Qty) AS Qty,
    ISNULL(q.ItemBPrice, 0) AS ItemBPrice, ISNULL(i.ItemLastCost, 0) AS ItemLastCost, i.SalesPrice,
    SUM(q.Qty) * ISNULL(q.ItemBPrice, 0) AS BalanceCostAmount, SUM(q.Qty) * i.SalesPrice AS SalesAmout
FROM QQty q
JOIN ItemsTable i ON i.ID = q.Item_ID
GROUP BY q.ItemCode, q.ItemDescription, q.GroupID, q.Sup_ID, q.WH_NO, q.WH_DESC, q.ItemBPrice, i.ItemLastCost, i.SalesPrice
