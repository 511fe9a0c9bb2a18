CREATE PROCEDURE Fix_Doublicate_Invoice_Line
    @ISSYEAR int
AS
BEGIN
    DELETE FROM TransactionsDetailsTable
    WHERE ISSYEAR = @ISSYEAR AND ID NOT IN (SELECT MIN(ID) FROM TransactionsDetailsTable
        WHERE ISSYEAR = @ISSYEAR GROUP BY Transaction_ID, INVLN)
END
