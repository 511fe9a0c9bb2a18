CREATE PROCEDURE PReservationDT
    @ID int, @Reservation_No int, @LNNO int, @ItemCode nvarchar(50) = NULL, @ItemDesc nvarchar(250) = NULL,
    @ItemUnit nvarchar(100) = NULL, @ItemPrice decimal(18,4), @ItemQty decimal(18,4), @ItemNote nvarchar(max) = NULL,
    @vat decimal(18,4)
AS
BEGIN
    IF @ID = 0 OR NOT EXISTS (SELECT 1 FROM ReservationsDT WHERE ID = @ID)
    BEGIN
        INSERT INTO ReservationsDT (Reservation_No, LNNO, ItemCode, ItemDesc, ItemUnit, ItemPrice, ItemQty, ItemNote, VAT)
        VALUES (@Reservation_No, @LNNO, @ItemCode, @ItemDesc, @ItemUnit, @ItemPrice, @ItemQty, @ItemNote, @vat)
        SET @ID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE ReservationsDT SET Reservation_No = @Reservation_No, LNNO = @LNNO, ItemCode = @ItemCode, ItemDesc = @ItemDesc,
            ItemUnit = @ItemUnit, ItemPrice = @ItemPrice, ItemQty = @ItemQty, ItemNote = @ItemNote, VAT = @vat
        WHERE ID = @ID
    RETURN @ID
END
