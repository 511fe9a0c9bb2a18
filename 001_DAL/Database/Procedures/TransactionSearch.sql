CREATE PROCEDURE TransactionSearch
    @issyear int, @MOVMNT int, @TrNO int, @TrTitle nvarchar(500) = NULL, @Ref nvarchar(100) = NULL, @AccID int = 0, @AccType char(1) = 'C'
AS
    SELECT t.Transaction_No AS Transaction_NO, t.Transaction_Dates, a.Account_Name, t.Transaction_Title, t.Transaction_Amount
    FROM TransactionsTable t
    JOIN AccountsTable a ON a.Account_ID = CASE WHEN @AccType = 'D' THEN t.Dt_Account_ID ELSE t.Cr_Account_ID END
    WHERE t.issyear = @issyear AND t.Operation_ID = @MOVMNT
      AND (@TrNO = 0 OR t.Transaction_No = @TrNO)
      AND (ISNULL(@TrTitle, '') = '' OR t.Transaction_Title LIKE '%' + @TrTitle + '%')
      AND (ISNULL(@Ref, '') = '' OR t.ourref = @Ref OR t.yorref = @Ref)
      AND (@AccID = 0 OR a.Account_ID = @AccID)
    ORDER BY t.Transaction_No
