CREATE PROCEDURE PSupplier
    @ID int, @AccountNO nvarchar(50) = NULL, @SupplierName nvarchar(250), @SupplierMobile nvarchar(50) = NULL,
    @VATNO nvarchar(50) = NULL, @SupplierAddress nvarchar(250) = NULL, @GLN nvarchar(100) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM SuppliersTable WHERE ID = @ID)
        UPDATE SuppliersTable SET AccountNO = @AccountNO, SupplierName = @SupplierName, SupplierMobile = @SupplierMobile,
            VATNO = @VATNO, SupplierAddress = @SupplierAddress, GLN = @GLN WHERE ID = @ID
    ELSE
    BEGIN
        INSERT INTO SuppliersTable (AccountNO, SupplierName, SupplierMobile, VATNO, SupplierAddress, GLN)
        VALUES (@AccountNO, @SupplierName, @SupplierMobile, @VATNO, @SupplierAddress, @GLN)
        SET @ID = SCOPE_IDENTITY()
    END
    RETURN @ID
END
