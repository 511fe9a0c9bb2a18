CREATE PROCEDURE PDrivers
    @DriverID int, @DriverName nvarchar(200), @Phone nvarchar(50) = NULL, @Notes nvarchar(max) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM DriversTable WHERE DriverID = @DriverID)
        UPDATE DriversTable SET DriverName = @DriverName, Phone = @Phone, Notes = @Notes WHERE DriverID = @DriverID
    ELSE
    BEGIN
        INSERT INTO DriversTable (DriverName, Phone, Notes) VALUES (@DriverName, @Phone, @Notes)
        SET @DriverID = SCOPE_IDENTITY()
    END
    RETURN @DriverID
END
