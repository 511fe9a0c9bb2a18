CREATE PROCEDURE PReportsRecordAccounts
    @RecordAccID int, @RecordID int, @AccountID int, @AccountNo bigint, @isMain bit, @Operation char(1) = NULL, @callFuncation nvarchar(100) = NULL
AS
BEGIN
    IF @RecordAccID = 0 OR NOT EXISTS (SELECT 1 FROM ReportsRecordAccounts WHERE RecordAccID = @RecordAccID)
    BEGIN
        INSERT INTO ReportsRecordAccounts (RecordID, AccountID, AccountNo, isMain, Operation, callFuncation)
        VALUES (@RecordID, @AccountID, @AccountNo, @isMain, @Operation, @callFuncation)
        SET @RecordAccID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE ReportsRecordAccounts SET RecordID = @RecordID, AccountID = @AccountID, AccountNo = @AccountNo, isMain = @isMain,
            Operation = @Operation, callFuncation = @callFuncation
        WHERE RecordAccID = @RecordAccID
    RETURN @RecordAccID
END
