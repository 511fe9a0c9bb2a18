CREATE PROCEDURE PPROAdvPayment
    @ID int, @Amount decimal(18,2), @DiscountPerc float, @ProStatus bit
AS
BEGIN
    IF @ID = 0 OR NOT EXISTS (SELECT 1 FROM PROAdvPayment WHERE ID = @ID)
    BEGIN
        INSERT INTO PROAdvPayment (Amount, DiscountPerc, ProStatus) VALUES (@Amount, @DiscountPerc, @ProStatus)
        SET @ID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE PROAdvPayment SET Amount = @Amount, DiscountPerc = @DiscountPerc, ProStatus = @ProStatus WHERE ID = @ID
    RETURN @ID
END
