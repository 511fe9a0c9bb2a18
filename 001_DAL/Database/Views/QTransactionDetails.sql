CREATE VIEW QTransactionDetails AS
SELECT d.*, d.Item_Code AS ItemCode, d.Item_Price AS Items_Price, t.Transaction_No, t.Transaction_Dates, t.issyear,
    t.Book_ID, t.IsPosted, t.Customer_ID, t.supplier_id, t.MCNO
FROM TransactionsDetailsTable d
INNER JOIN TransactionsTable t ON d.Transaction_ID = t.Transaction_ID
