CREATE PROCEDURE FixTransactionTotals
    @ISSYEAR int
AS
BEGIN
    UPDATE TransactionsTable SET
        Transaction_Total = (SELECT SUM(d.Item_qty * ISNULL(d.Item_Price, 0)) FROM TransactionsDetailsTable d
            WHERE d.Transaction_ID = TransactionsTable.Transaction_ID),
        Transaction_Amount = (SELECT SUM(d.Item_qty * (ISNULL(d.Item_Price, 0) - ISNULL(d.Item_Discount, 0)))
            FROM TransactionsDetailsTable d WHERE d.Transaction_ID = TransactionsTable.Transaction_ID),
        VATLIN = (SELECT SUM(d.Item_qty * (ISNULL(d.Item_Price, 0) - ISNULL(d.Item_Discount, 0)) * ISNULL(d.VAT, 0) / 100)
            FROM TransactionsDetailsTable d WHERE d.Transaction_ID = TransactionsTable.Transaction_ID)
    WHERE issyear = @ISSYEAR
        AND EXISTS (SELECT 1 FROM TransactionsDetailsTable d WHERE d.Transaction_ID = TransactionsTable.Transaction_ID)
END
