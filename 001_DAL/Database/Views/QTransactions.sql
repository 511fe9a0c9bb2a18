CREATE VIEW QTransactions AS
SELECT t.*, da.Account_Number AS Db_Ac_No, da.Account_Name AS Dt_Ac_Name, ca.Account_Number AS Cr_Ac_No,
    ca.Account_Name AS Cr_Ac_Name, u.Full_Name AS User_Full_Name, c.Customer_Name, c.Customer_Mobile,
    c.VATNO AS Customer_VATNO, s.SupplierName, da.ISVAT AS Db_ISVAT, ca.ISVAT AS Cr_ISVAT
FROM TransactionsTable t
LEFT JOIN AccountsTable da ON t.Dt_Account_ID = da.Account_ID
LEFT JOIN AccountsTable ca ON t.Cr_Account_ID = ca.Account_ID
LEFT JOIN UsersTable u ON t.User_ID = u.ID
LEFT JOIN CustomerT c ON t.Customer_ID = c.Customer_ID
LEFT JOIN SuppliersTable s ON t.supplier_id = s.ID
