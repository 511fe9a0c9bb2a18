CREATE PROCEDURE PDeleteDriver
    @DriverID int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM TransactionsTable WHERE DriverID = @DriverID)
        RETURN 0
    DELETE FROM DriversTable WHERE DriverID = @DriverID
    RETURN @@ROWCOUNT
END
