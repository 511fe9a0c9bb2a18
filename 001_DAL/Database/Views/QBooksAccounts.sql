CREATE VIEW QBooksAccounts AS
SELECT b.Operation_ID, b.Book_ID, b.Company_no AS Company_No, b.Cr_ID, ca.Account_Number AS Cr_Acc_No, ca.Account_Name AS Cr_Acc_Name,
    b.Db_ID, da.Account_Number AS Db_Acc_No, da.Account_Name AS Db_Acc_Name, b.BOOKPRIC
FROM BooksAccountsTable b
LEFT JOIN AccountsTable ca ON b.Cr_ID = ca.Account_ID
LEFT JOIN AccountsTable da ON b.Db_ID = da.Account_ID
