CREATE PROCEDURE PDrivers
    @DriverID int, @DriverName nvarchar(200), @Notes nvarchar(max) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM DriversTable WHERE DriverID = @DriverID)
        UPDATE DriversTable SET DriverName = @DriverName, Notes = @Notes WHERE DriverID = @DriverID
    ELSE
    BEGIN
        INSERT INTO DriversTable (DriverName, Notes) VALUES (@DriverName, @Notes)
        SET @DriverID = SCOPE_IDENTITY()
    END
    RETURN @DriverID
END
