CREATE VIEW QTransactionBrief AS
SELECT q.Operation_ID, o.Operation_Ar_Name, q.Book_ID, q.Transaction_No, q.Transaction_Dates, q.Transaction_Title,
    q.Transaction_Amount, q.Cr_Ac_Name AS Cr_Account, q.Dt_Ac_Name AS Db_Account, q.issyear, q.IsPosted
FROM QTransactions q
LEFT JOIN OperationsTable o ON q.Operation_ID = o.Operation_ID
