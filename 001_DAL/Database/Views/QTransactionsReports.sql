CREATE VIEW QTransactionsReports AS
SELECT t.Transaction_ID, t.Operation_ID, t.Transaction_No, o.Operation_Ar_Name + N' ' + CONVERT(nvarchar(20), t.Transaction_No) AS Transaction_Header,
    t.Transaction_Title, t.Transaction_Dates, t.Transaction_Amount, ISNULL(t.TAX1AMT, 0) AS TAX1AMT, ISNULL(t.VATLIN, 0) AS VATLIN,
    da.Account_Name AS Db, ca.Account_Name AS Cr, t.Book_ID, t.Company_No
FROM TransactionsTable t
JOIN OperationsTable o ON o.Operation_ID = t.Operation_ID
LEFT JOIN AccountsTable da ON da.Account_ID = t.Dt_Account_ID
LEFT JOIN AccountsTable ca ON ca.Account_ID = t.Cr_Account_ID
