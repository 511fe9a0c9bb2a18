CREATE PROCEDURE PPROAdvPayCustomer
    @ID int, @CustomerID int, @PROID int, @PROPER float, @TrID int, @ProStatus bit
AS
BEGIN
    IF @ID = 0 OR NOT EXISTS (SELECT 1 FROM PROAdvPayCustomers WHERE ID = @ID)
    BEGIN
        INSERT INTO PROAdvPayCustomers (CustomerID, PROID, PROPER, TrID, ProStatus)
        VALUES (@CustomerID, @PROID, @PROPER, @TrID, @ProStatus)
        SET @ID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE PROAdvPayCustomers SET CustomerID = @CustomerID, PROID = @PROID, PROPER = @PROPER, TrID = @TrID, ProStatus = @ProStatus
        WHERE ID = @ID
    RETURN @ID
END
