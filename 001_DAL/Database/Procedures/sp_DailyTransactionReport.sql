CREATE PROCEDURE sp_DailyTransactionReport
    @Operation int, @FromDate int, @ToDate int, @CASH bit, @CREDIT bit, @Return bit
AS
BEGIN
    DECLARE @CashOp int = CASE @Operation WHEN 1 THEN 26 WHEN 2 THEN 3 END
    DECLARE @CashRet int = CASE @Operation WHEN 1 THEN 27 WHEN 2 THEN 4 END
    DECLARE @CreditOp int = CASE @Operation WHEN 1 THEN 1 WHEN 2 THEN 7 END
    DECLARE @CreditRet int = CASE @Operation WHEN 1 THEN 2 WHEN 2 THEN 20 END
    SELECT o.Operation_Ar_Name AS MOVTDESC, a.Account_Name, t.Transaction_No AS TrNO, t.Transaction_Dates AS ISSDAT,
        t.yorref AS Ref, t.Transaction_Title AS [Desc], t.Transaction_Total AS TOTAL, t.Transaction_Discount AS DISC,
        t.VATLIN AS VATAMT, t.TAX1AMT, t.DISCTYPE, '+' AS OP
    FROM TransactionsTable t
    JOIN OperationsTable o ON o.Operation_ID = t.Operation_ID
    JOIN AccountsTable a ON a.Account_ID = t.Dt_Account_ID
    WHERE t.Transaction_Dates BETWEEN @FromDate AND @ToDate
        AND ((@CASH = 1 AND t.Operation_ID = @CashOp) OR (@CREDIT = 1 AND t.Operation_ID = @CreditOp))
    UNION ALL
    SELECT o.Operation_Ar_Name, a.Account_Name, t.Transaction_No, t.Transaction_Dates, t.ourref, t.Transaction_Title,
        -t.Transaction_Total, -t.Transaction_Discount, -t.VATLIN, -t.TAX1AMT, t.DISCTYPE, '-'
    FROM TransactionsTable t
    JOIN OperationsTable o ON o.Operation_ID = t.Operation_ID
    JOIN AccountsTable a ON a.Account_ID = t.Cr_Account_ID
    WHERE t.Transaction_Dates BETWEEN @FromDate AND @ToDate AND @Return = 1
        AND ((@CASH = 1 AND t.Operation_ID = @CashRet) OR (@CREDIT = 1 AND t.Operation_ID = @CreditRet))
END
