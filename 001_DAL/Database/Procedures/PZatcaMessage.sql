CREATE PROCEDURE PZatcaMessage
    @ISSYEAR int, @ISSDAT int, @MCNO int, @MOVMNT int, @INVNO int,
    @category nvarchar(100) = NULL, @code nvarchar(100) = NULL, @message nvarchar(max) = NULL, @MType nchar(1) = NULL
AS
BEGIN
    INSERT INTO ZatacMessages (ISSYEAR, ISSDAT, MCNO, MOVMNT, INVNO, category, code, message, MType)
    VALUES (@ISSYEAR, @ISSDAT, @MCNO, @MOVMNT, @INVNO, @category, @code, @message, @MType)
END
