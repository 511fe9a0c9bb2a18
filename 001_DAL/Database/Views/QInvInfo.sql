CREATE VIEW QInvInfo AS
SELECT MAX(Transaction_ID) AS Inv_ID, MAX(Transaction_Dates) AS Transaction_Date
FROM TransactionsTable
WHERE Operation_ID = 10
