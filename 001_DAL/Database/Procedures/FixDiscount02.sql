CREATE PROCEDURE FixDiscount02
    @ISSYEAR int
AS
BEGIN
    UPDATE TransactionsTable SET
        Transaction_Discount = (SELECT SUM(d.Item_qty * ISNULL(d.Item_Discount, 0)) FROM TransactionsDetailsTable d
            WHERE d.Transaction_ID = TransactionsTable.Transaction_ID)
    WHERE issyear = @ISSYEAR
        AND EXISTS (SELECT 1 FROM TransactionsDetailsTable d WHERE d.Transaction_ID = TransactionsTable.Transaction_ID)
END
