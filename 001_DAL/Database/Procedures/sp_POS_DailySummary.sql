CREATE PROCEDURE sp_POS_DailySummary
    @ISSYEAR int, @ShiftDay int, @MCNO int = NULL
AS
BEGIN
    SELECT t.Operation_ID, o.Operation_Ar_Name, o.Operation_Name, ISNULL(o.BOX_Affect, '') AS BOX_Affect,
        COUNT(*) AS Invoices,
        SUM(t.Transaction_Amount) AS Total,
        SUM(ISNULL(t.VATLIN, 0)) AS VATLIN,
        SUM(t.Transaction_Amount + ISNULL(t.VATLIN, 0) + ISNULL(t.TAX1AMT, 0)) AS Net,
        SUM(ISNULL(t.Cash_Amount, 0)) AS Cash_Amount,
        SUM(ISNULL(t.Card_Amount, 0)) AS Card_Amount
    FROM TransactionsTable t JOIN OperationsTable o ON o.Operation_ID = t.Operation_ID
    WHERE t.issyear = @ISSYEAR AND t.shiftDAY = @ShiftDay AND t.MCNO = @MCNO
    GROUP BY t.Operation_ID, o.Operation_Ar_Name, o.Operation_Name, o.BOX_Affect
    ORDER BY t.Operation_ID
END
