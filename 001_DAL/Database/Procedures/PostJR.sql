CREATE PROCEDURE PostJR
    @PostType char(1), @TrMOVMNT int = 0, @TrISSYEAR int = 0, @TrNumber int = 0, @TrBOOK int = 0, @TrMCNO int = 0,
    @FDAT int = 0, @TDAT int = 0
AS
BEGIN
    SELECT Transaction_ID INTO #T FROM TransactionsTable
    WHERE IsPosted = 1 AND ISNULL(jl_post, 0) = 0 AND Operation_ID NOT IN (10,13,14,15,16,17,18,19,98,99)
      AND ((@FDAT > 0 AND Transaction_Dates BETWEEN @FDAT AND @TDAT AND (@TrMOVMNT = 0 OR Operation_ID = @TrMOVMNT)
            AND (@TrNumber = 0 OR Transaction_No = @TrNumber))
        OR (@FDAT = 0 AND Operation_ID = @TrMOVMNT AND issyear = @TrISSYEAR AND Transaction_No = @TrNumber
            AND Book_ID = @TrBOOK AND MCNO = @TrMCNO))
    INSERT INTO JRACC (ISSYEAR, ISSDAT, MOVMNT, BOOK, MCNO, TRNO, ACCID, Db, Cr, JRDESC, Customer_ID, CostCenter)
    SELECT issyear, Transaction_Dates, Operation_ID, Book_ID, MCNO, Transaction_No, Dt_Account_ID,
        Transaction_Amount + ISNULL(VATLIN, 0) + ISNULL(TAX1AMT, 0), 0, Transaction_Title, Customer_ID, CostCenterNo
    FROM TransactionsTable WHERE Transaction_ID IN (SELECT Transaction_ID FROM #T) AND Dt_Account_ID > 0
    UNION ALL
    SELECT issyear, Transaction_Dates, Operation_ID, Book_ID, MCNO, Transaction_No, Cr_Account_ID,
        0, Transaction_Amount + ISNULL(VATLIN, 0) + ISNULL(TAX1AMT, 0), Transaction_Title, Customer_ID, CostCenterNo
    FROM TransactionsTable WHERE Transaction_ID IN (SELECT Transaction_ID FROM #T) AND Cr_Account_ID > 0
    UPDATE TransactionsTable SET jl_post = 1 WHERE Transaction_ID IN (SELECT Transaction_ID FROM #T)
    DROP TABLE #T
END
