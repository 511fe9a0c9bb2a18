CREATE VIEW QAccountTransactions AS
SELECT q.*, o.Operation_Ar_Name, o.Operation_Name, u.Full_Name AS User_Full_Name, m.Method_Type
FROM QAcountsReport q
JOIN OperationsTable o ON o.Operation_ID = q.Operation_ID
LEFT JOIN UsersTable u ON u.ID = q.User_ID
LEFT JOIN PaymentMethodsT m ON m.Method_ID = q.Method_ID
