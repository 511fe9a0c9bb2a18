CREATE VIEW BranchesOperationReport AS
SELECT h.Br_ID, b.Branch_Name AS Br_Name, o.Operation_Ar_Name, h.Transaction_Dates, d.Item_Code,
    ISNULL(i.ItemDescription, d.ITMNAME) AS ItemDescription, d.Item_qty, d.Item_Price
FROM TransactionsDetailsTable d
JOIN TransactionsTable h ON h.Transaction_ID = d.Transaction_ID
JOIN OperationsTable o ON o.Operation_ID = h.Operation_ID
LEFT JOIN BranchesTable b ON b.ID = h.Br_ID
LEFT JOIN ItemsTable i ON i.ID = d.Item_ID
