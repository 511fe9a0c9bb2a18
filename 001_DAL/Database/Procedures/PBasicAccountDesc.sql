CREATE PROCEDURE PBasicAccountDesc
    @BasicAccountID int, @AccountID int, @AccountNumber bigint, @AccountDesc nvarchar(200) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM BasicAccountDesc WHERE BasicAccountID = @BasicAccountID)
        UPDATE BasicAccountDesc SET AccountID = @AccountID, AccountNumber = @AccountNumber, AccountDesc = @AccountDesc
        WHERE BasicAccountID = @BasicAccountID
    ELSE
        INSERT INTO BasicAccountDesc (BasicAccountID, AccountID, AccountNumber, AccountDesc)
        VALUES (@BasicAccountID, @AccountID, @AccountNumber, @AccountDesc)
END
