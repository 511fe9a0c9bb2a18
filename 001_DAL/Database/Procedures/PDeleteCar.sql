CREATE PROCEDURE PDeleteCar
    @carID int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM TransactionsTable WHERE CarID = @carID)
        RETURN 0
    DELETE FROM CarsTable WHERE CarID = @carID
    RETURN @@ROWCOUNT
END
