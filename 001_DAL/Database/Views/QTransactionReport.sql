CREATE VIEW QTransactionReport AS
SELECT h.Transaction_ID, h.Operation_ID, h.Transaction_No, h.Transaction_Dates, h.issyear AS ISSYEAR, h.MCNO, h.shiftDAY,
    h.User_ID, u.Full_Name, d.Item_ID, d.Item_Code, ISNULL(i.ItemDescription, d.ITMNAME) AS ItemDescription,
    i.ItemDescription_En, d.Item_qty, d.Item_Price, ISNULL(d.Item_Discount, 0) AS Item_Discount
FROM TransactionsDetailsTable d
JOIN TransactionsTable h ON h.Transaction_ID = d.Transaction_ID
LEFT JOIN ItemsTable i ON i.ID = d.Item_ID
LEFT JOIN UsersTable u ON u.ID = h.User_ID
