CREATE VIEW QrptVATBASE AS
SELECT h.Transaction_ID, h.Operation_ID, o.Operation_Ar_Name, h.Transaction_Dates, h.issyear, d.INVNO,
    d.Item_Price, ISNULL(d.Item_Discount, 0) AS Item_Discount, d.Item_qty, ISNULL(d.TAX1LIN, 0) AS TAX1LIN,
    ISNULL(d.VAT, 0) AS VAT,
    da.Account_Name AS Db_Name, da.VATNO AS Db_VATNO, ISNULL(da.ISVAT, 0) AS Db_ISVAT,
    ca.Account_Name AS Cr_Name, ca.VATNO AS Cr_VATNO, ISNULL(ca.ISVAT, 0) AS Cr_ISVAT
FROM TransactionsDetailsTable d
JOIN TransactionsTable h ON h.Transaction_ID = d.Transaction_ID
JOIN OperationsTable o ON o.Operation_ID = h.Operation_ID
LEFT JOIN AccountsTable da ON da.Account_ID = h.Dt_Account_ID
LEFT JOIN AccountsTable ca ON ca.Account_ID = h.Cr_Account_ID
