CREATE PROCEDURE PDeleteAccount
    @AccID int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM AccountsTable WHERE parentid = @AccID)
        OR EXISTS (SELECT 1 FROM TransactionsTable WHERE Dt_Account_ID = @AccID OR Cr_Account_ID = @AccID)
        OR EXISTS (SELECT 1 FROM JRACC WHERE ACCID = @AccID)
        RETURN 0
    DELETE FROM AccountsTable WHERE Account_ID = @AccID
    RETURN @@ROWCOUNT
END
