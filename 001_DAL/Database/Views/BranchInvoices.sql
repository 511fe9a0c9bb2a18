CREATE VIEW BranchInvoices AS
SELECT t.Br_ID, b.Branch_Name AS Br_Name, o.Operation_Ar_Name, t.Transaction_No, t.Transaction_Dates, t.Transaction_Amount, t.Tim
FROM TransactionsTable t
JOIN OperationsTable o ON o.Operation_ID = t.Operation_ID
LEFT JOIN BranchesTable b ON b.ID = t.Br_ID
