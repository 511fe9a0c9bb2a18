CREATE VIEW QAcountsReport AS
SELECT t.Transaction_ID, t.Operation_ID, t.Transaction_No, t.Book_ID, t.Transaction_Dates, t.issyear, t.Transaction_Title,
    t.User_ID, t.Ref_ID, t.Method_ID, t.Customer_ID, a.Account_ID, a.Account_Number,
    CAST(0 AS decimal(18,4)) AS Cr, t.Transaction_Amount + ISNULL(t.VATLIN, 0) + ISNULL(t.TAX1AMT, 0) AS Db
FROM TransactionsTable t JOIN AccountsTable a ON a.Account_ID = t.Dt_Account_ID
UNION ALL
SELECT t.Transaction_ID, t.Operation_ID, t.Transaction_No, t.Book_ID, t.Transaction_Dates, t.issyear, t.Transaction_Title,
    t.User_ID, t.Ref_ID, t.Method_ID, t.Customer_ID, a.Account_ID, a.Account_Number,
    t.Transaction_Amount + ISNULL(t.VATLIN, 0) + ISNULL(t.TAX1AMT, 0) AS Cr, CAST(0 AS decimal(18,4)) AS Db
FROM TransactionsTable t JOIN AccountsTable a ON a.Account_ID = t.Cr_Account_ID
