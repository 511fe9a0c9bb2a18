CREATE VIEW QPOSGROUPSUMMARY AS
SELECT h.issyear, h.shiftDAY, h.MCNO, h.Operation_ID AS operation_id, o.Operation_Ar_Name, g.ItemGroupName AS itemgroupname,
    d.Item_qty,
    CASE WHEN o.Operation_Type = '-' THEN 0 ELSE d.Item_qty * (ISNULL(d.Item_Price, 0) - ISNULL(d.Item_Discount, 0)) END AS Cr,
    CASE WHEN o.Operation_Type = '-' THEN d.Item_qty * (ISNULL(d.Item_Price, 0) - ISNULL(d.Item_Discount, 0)) ELSE 0 END AS Db
FROM TransactionsDetailsTable d
JOIN TransactionsTable h ON h.Transaction_ID = d.Transaction_ID
JOIN OperationsTable o ON o.Operation_ID = h.Operation_ID
LEFT JOIN ItemsTable i ON i.ID = d.Item_ID
LEFT JOIN ItemsGroupsTable g ON g.ID = i.GroupID
WHERE h.Operation_ID IN (3, 4, 7, 20)
