CREATE VIEW QItemsTable AS
SELECT v.*, ISNULL(q.Expired, 0) AS Expired, ISNULL(q.Qty, 0) / NULLIF(v.QtyinUnite, 0) AS Qty
FROM QItemsSearchView v
LEFT JOIN (SELECT Item_ID, Expired, SUM(Qty) AS Qty FROM QQty GROUP BY Item_ID, Expired) q ON v.ID = q.Item_ID
