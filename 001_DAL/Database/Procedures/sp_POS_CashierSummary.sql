CREATE PROCEDURE sp_POS_CashierSummary
    @LANG char(1) = NULL, @IssYear int, @ShiftDay int = NULL, @FromShiftDay int = NULL, @ToShiftDay int = NULL,
    @FromDate int = NULL, @ToDate int = NULL, @MCNO int = NULL, @ShiftNo int = NULL
AS
BEGIN
    SELECT t.Operation_ID,
        MAX(CASE WHEN @LANG = 'A' THEN o.Operation_Ar_Name ELSE o.Operation_Name END) AS Operation_Name,
        SUM(t.Transaction_Amount) AS Total,
        SUM(t.Transaction_Discount) AS Discount,
        SUM(ISNULL(t.TAX1AMT, 0)) AS TAX1AMT,
        SUM(ISNULL(t.VATLIN, 0)) AS VATLIN,
        SUM(t.Transaction_Amount + ISNULL(t.VATLIN, 0) + ISNULL(t.TAX1AMT, 0)) AS Net,
        SUM(CASE WHEN ISNULL(t.Cash_Amount, 0) = 0 AND ISNULL(t.Card_Amount, 0) = 0 AND ISNULL(t.Transfare_Amount, 0) = 0
                  AND o.BOX_Affect IN ('+', '-')
             THEN t.Transaction_Amount + ISNULL(t.VATLIN, 0) + ISNULL(t.TAX1AMT, 0)
             ELSE ISNULL(t.Cash_Amount, 0) END) AS Cash_Amount,
        SUM(ISNULL(t.Card_Amount, 0)) AS Card_Amount,
        SUM(ISNULL(t.Transfare_Amount, 0)) AS Transfare_Amount,
        ISNULL(MAX(o.BOX_Affect), '') AS BOX_Affect
    FROM TransactionsTable t JOIN OperationsTable o ON o.Operation_ID = t.Operation_ID
    WHERE t.issyear = @IssYear
        AND (@ShiftDay IS NULL OR t.shiftDAY = @ShiftDay)
        AND (@FromShiftDay IS NULL OR t.shiftDAY >= @FromShiftDay)
        AND (@ToShiftDay IS NULL OR t.shiftDAY <= @ToShiftDay)
        AND (@FromDate IS NULL OR t.Transaction_Dates >= @FromDate)
        AND (@ToDate IS NULL OR t.Transaction_Dates <= @ToDate)
        AND (@MCNO IS NULL OR t.MCNO = @MCNO)
        AND (@ShiftNo IS NULL OR t.shift = @ShiftNo)
    GROUP BY t.Operation_ID
    ORDER BY t.Operation_ID
END
