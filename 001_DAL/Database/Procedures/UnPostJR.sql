CREATE PROCEDURE UnPostJR
    @PostType char(1), @TrMOVMNT int = 0, @TrISSYEAR int = 0, @TrNumber int = 0, @TrBOOK int = 0, @TrMCNO int = 0,
    @FDAT int = 0, @TDAT int = 0
AS
BEGIN
    SELECT Transaction_ID, ISNULL(issyear, Transaction_Dates / 10000) AS issyear, Operation_ID, Book_ID, MCNO, Transaction_No INTO #T FROM TransactionsTable
    WHERE jl_post = 1
      AND ((@FDAT > 0 AND Transaction_Dates BETWEEN @FDAT AND @TDAT AND (@TrMOVMNT = 0 OR Operation_ID = @TrMOVMNT)
            AND (@TrNumber = 0 OR Transaction_No = @TrNumber))
        OR (@FDAT = 0 AND Operation_ID = @TrMOVMNT AND issyear = @TrISSYEAR AND Transaction_No = @TrNumber
            AND Book_ID = @TrBOOK AND MCNO = @TrMCNO))
    DELETE FROM JRACC WHERE EXISTS (SELECT 1 FROM #T t WHERE t.issyear = JRACC.ISSYEAR AND t.Operation_ID = JRACC.MOVMNT
        AND t.Book_ID = JRACC.BOOK AND ISNULL(t.MCNO, 0) = ISNULL(JRACC.MCNO, 0) AND t.Transaction_No = JRACC.TRNO)
    UPDATE TransactionsTable SET jl_post = 0 WHERE Transaction_ID IN (SELECT Transaction_ID FROM #T)
    DROP TABLE #T
END
