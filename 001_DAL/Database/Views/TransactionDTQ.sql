CREATE VIEW TransactionDTQ AS
SELECT d.*, d.Item_qty * d.Item_Price AS Item_Total, i.ItemDescription, i.ItemDescription_En,
    ISNULL(d.UNTNAME, u.UnitName) AS UnitName, u.En_UnitName
FROM TransactionsDetailsTable d
LEFT JOIN ItemsTable i ON d.Item_ID = i.ID
LEFT JOIN UnitsTable u ON i.UnitID = u.ID
