CREATE VIEW V_SupplierPurchases_Details AS
SELECT t.Transaction_ID, t.Transaction_No, t.Transaction_Dates, t.Operation_ID, o.Operation_Ar_Name AS OperationName,
    t.supplier_id, s.SupplierName,
    CASE WHEN o.Operation_Type = '-' THEN -1 ELSE 1 END * t.Transaction_Amount AS NetAmount,
    CASE WHEN o.Operation_Type = '-' THEN -1 ELSE 1 END * ISNULL(t.VATLIN, 0) AS NetVAT,
    CASE WHEN o.Operation_Type = '-' THEN -1 ELSE 1 END * (t.Transaction_Amount + ISNULL(t.VATLIN, 0)) AS NetTotalWithVAT
FROM TransactionsTable t
JOIN OperationsTable o ON o.Operation_ID = t.Operation_ID
LEFT JOIN SuppliersTable s ON s.ID = t.supplier_id
