CREATE PROCEDURE PostJR
    @PostType char(1), @TrMOVMNT int = 0, @TrISSYEAR int = 0, @TrNumber int = 0, @TrBOOK int = 0, @TrMCNO int = 0,
    @FDAT int = 0, @TDAT int = 0
AS
BEGIN
    -- a VAT expense (25) or its return (30) posts its VAT on the VATACC account, on the side of the line that carries it
    DECLARE @VATACC int = 0
    SELECT @VATACC = Account_ID FROM AccountsTable WHERE isMain = 0
        AND Account_Number = (SELECT SettingValue FROM AppSettings WHERE SettingName = 'VATACC')
    SELECT Transaction_ID, CASE WHEN Operation_ID IN (25, 30) AND @VATACC > 0 THEN ISNULL(VATLIN, 0) ELSE 0 END AS VATEXP INTO #T
    FROM TransactionsTable
    WHERE IsPosted = 1 AND ISNULL(jl_post, 0) = 0 AND Operation_ID NOT IN (10,13,14,15,16,17,18,19,98,99)
      AND ((@FDAT > 0 AND Transaction_Dates BETWEEN @FDAT AND @TDAT AND (@TrMOVMNT = 0 OR Operation_ID = @TrMOVMNT)
            AND (@TrNumber = 0 OR Transaction_No = @TrNumber))
        OR (@FDAT = 0 AND Operation_ID = @TrMOVMNT AND issyear = @TrISSYEAR AND Transaction_No = @TrNumber
            AND Book_ID = @TrBOOK AND MCNO = @TrMCNO))
    -- a row with no year (the opening balance of an account card) takes the year of its date, and MCNO 0
    INSERT INTO JRACC (ISSYEAR, ISSDAT, MOVMNT, BOOK, MCNO, TRNO, ACCID, Db, Cr, JRDESC, Customer_ID, CostCenter)
    SELECT ISNULL(issyear, Transaction_Dates / 10000), Transaction_Dates, Operation_ID, Book_ID, ISNULL(MCNO, 0), Transaction_No, Dt_Account_ID,
        Transaction_Amount + ISNULL(VATLIN, 0) - t.VATEXP + ISNULL(TAX1AMT, 0), 0, Transaction_Title, Customer_ID, CostCenterNo
    FROM TransactionsTable JOIN #T t ON t.Transaction_ID = TransactionsTable.Transaction_ID WHERE Dt_Account_ID > 0
    UNION ALL
    SELECT ISNULL(issyear, Transaction_Dates / 10000), Transaction_Dates, Operation_ID, Book_ID, ISNULL(MCNO, 0), Transaction_No, Cr_Account_ID,
        0, Transaction_Amount + ISNULL(VATLIN, 0) - t.VATEXP + ISNULL(TAX1AMT, 0), Transaction_Title, Customer_ID, CostCenterNo
    FROM TransactionsTable JOIN #T t ON t.Transaction_ID = TransactionsTable.Transaction_ID WHERE Cr_Account_ID > 0
    UNION ALL
    SELECT issyear, Transaction_Dates, Operation_ID, Book_ID, MCNO, Transaction_No, @VATACC,
        CASE WHEN Dt_Account_ID > 0 THEN t.VATEXP ELSE 0 END, CASE WHEN Dt_Account_ID > 0 THEN 0 ELSE t.VATEXP END, Transaction_Title, Customer_ID, CostCenterNo
    FROM TransactionsTable JOIN #T t ON t.Transaction_ID = TransactionsTable.Transaction_ID WHERE t.VATEXP <> 0
    UPDATE TransactionsTable SET jl_post = 1 WHERE Transaction_ID IN (SELECT Transaction_ID FROM #T)
    DROP TABLE #T
END
