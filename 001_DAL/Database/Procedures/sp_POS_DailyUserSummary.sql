CREATE PROCEDURE sp_POS_DailyUserSummary
    @Lang char(1) = NULL, @IssYear int, @ShiftDay int = NULL, @FromDate int = NULL, @ToDate int = NULL, @mcno int = NULL
AS
BEGIN
    SELECT t.User_ID, u.Full_Name, t.Operation_ID,
        MAX(CASE WHEN @Lang = 'A' THEN o.Operation_Ar_Name ELSE o.Operation_Name END) AS Operation_Name,
        ISNULL(MAX(o.BOX_Affect), '') AS BOX_Affect,
        COUNT(*) AS Invoices,
        SUM(t.Transaction_Amount) AS Total,
        SUM(ISNULL(t.VATLIN, 0)) AS VATLIN,
        SUM(t.Transaction_Amount + ISNULL(t.VATLIN, 0) + ISNULL(t.TAX1AMT, 0)) AS Net,
        SUM(ISNULL(t.Cash_Amount, 0)) AS Cash_Amount,
        SUM(ISNULL(t.Card_Amount, 0)) AS Card_Amount,
        SUM(ISNULL(t.Transfare_Amount, 0)) AS Transfare_Amount
    FROM TransactionsTable t
    JOIN OperationsTable o ON o.Operation_ID = t.Operation_ID
    LEFT JOIN UsersTable u ON u.ID = t.User_ID
    WHERE t.issyear = @IssYear AND t.Operation_ID IN (3, 4, 7, 20)
        AND (@ShiftDay IS NULL OR t.shiftDAY = @ShiftDay)
        AND (@FromDate IS NULL OR t.Transaction_Dates >= @FromDate)
        AND (@ToDate IS NULL OR t.Transaction_Dates <= @ToDate)
        AND (@mcno IS NULL OR t.MCNO = @mcno)
    GROUP BY t.User_ID, u.Full_Name, t.Operation_ID
    ORDER BY u.Full_Name, t.Operation_ID
END
