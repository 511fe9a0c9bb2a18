CREATE VIEW QInvTotalCheck AS
SELECT h.Transaction_ID, h.Operation_ID, h.Transaction_No, h.Transaction_Dates, h.issyear, h.Transaction_Amount,
    SUM(d.Item_qty * (ISNULL(d.Item_Price, 0) - ISNULL(d.Item_Discount, 0))) AS DetailsAmount,
    ABS(h.Transaction_Amount - SUM(d.Item_qty * (ISNULL(d.Item_Price, 0) - ISNULL(d.Item_Discount, 0)))) AS Diff
FROM TransactionsTable h JOIN TransactionsDetailsTable d ON d.Transaction_ID = h.Transaction_ID
GROUP BY h.Transaction_ID, h.Operation_ID, h.Transaction_No, h.Transaction_Dates, h.issyear, h.Transaction_Amount
