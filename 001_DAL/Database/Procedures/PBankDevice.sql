CREATE PROCEDURE PBankDevice
    @DeviceId int, @DeviceName nvarchar(100) = NULL, @AccID int, @AccNo bigint, @AccName nvarchar(200) = NULL, @DevStatus bit
AS
BEGIN
    IF @DeviceId = 0 OR NOT EXISTS (SELECT 1 FROM BankDevice WHERE DeviceId = @DeviceId)
    BEGIN
        INSERT INTO BankDevice (DeviceName, AccID, AccNo, AccName, DevStatus) VALUES (@DeviceName, @AccID, @AccNo, @AccName, @DevStatus)
        SET @DeviceId = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE BankDevice SET DeviceName = @DeviceName, AccID = @AccID, AccNo = @AccNo, AccName = @AccName, DevStatus = @DevStatus
        WHERE DeviceId = @DeviceId
    RETURN @DeviceId
END
