CREATE PROCEDURE PPostingTB
    @ID int, @MOVMNT int, @Account_ID int, @Account_NO int, @Account_Name nvarchar(200) = NULL, @CR nvarchar(50) = NULL, @DB nvarchar(50) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM POSTINGTB WHERE ID = @ID)
        UPDATE POSTINGTB SET MOVMNT = @MOVMNT, Account_ID = @Account_ID, Account_NO = @Account_NO, Account_Name = @Account_Name,
            CR = @CR, DB = @DB WHERE ID = @ID
    ELSE
    BEGIN
        INSERT INTO POSTINGTB (MOVMNT, Account_ID, Account_NO, Account_Name, CR, DB)
        VALUES (@MOVMNT, @Account_ID, @Account_NO, @Account_Name, @CR, @DB)
        SET @ID = SCOPE_IDENTITY()
    END
    RETURN @ID
END
