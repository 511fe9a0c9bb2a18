CREATE PROCEDURE CarsProc
    @CarID int, @CarType nvarchar(100) = NULL, @CarNumber nvarchar(50) = NULL, @Notes nvarchar(max) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM CarsTable WHERE CarID = @CarID)
        UPDATE CarsTable SET CarType = @CarType, CarNumber = @CarNumber, Notes = @Notes WHERE CarID = @CarID
    ELSE
    BEGIN
        INSERT INTO CarsTable (CarType, CarNumber, Notes) VALUES (@CarType, @CarNumber, @Notes)
        SET @CarID = SCOPE_IDENTITY()
    END
    RETURN @CarID
END
