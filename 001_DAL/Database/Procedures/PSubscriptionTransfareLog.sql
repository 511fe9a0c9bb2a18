CREATE PROCEDURE PSubscriptionTransfareLog
    @ID int, @MOVMNT int, @INVNO int, @ISSYEAR int, @S_Member int, @D_Member int, @User_ID int
AS
BEGIN
    IF @ID = 0 OR NOT EXISTS (SELECT 1 FROM SubscriptionTransfareLog WHERE ID = @ID)
    BEGIN
        INSERT INTO SubscriptionTransfareLog (MOVMNT, INVNO, ISSYEAR, S_Member, D_Member, User_ID)
        VALUES (@MOVMNT, @INVNO, @ISSYEAR, @S_Member, @D_Member, @User_ID)
        SET @ID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE SubscriptionTransfareLog SET MOVMNT = @MOVMNT, INVNO = @INVNO, ISSYEAR = @ISSYEAR, S_Member = @S_Member,
            D_Member = @D_Member, User_ID = @User_ID
        WHERE ID = @ID
    RETURN @ID
END
