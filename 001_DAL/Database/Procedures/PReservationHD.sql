CREATE PROCEDURE PReservationHD
    @Reservation_No int, @Customer_ID int, @Reservation_Date date, @Reservation_Delivery datetime,
    @Reservation_Note nvarchar(max) = NULL, @Reservation_Amount decimal(18,4), @Reservation_Discount decimal(18,4),
    @Reservation_Total decimal(18,4), @Reservation_Earnest decimal(18,4), @DISC_TYPE nchar(1) = NULL,
    @Cash_Amount decimal(18,4), @Card_Amount decimal(18,4), @VATLIN decimal(18,4), @User_ID int,
    @Transfare_Amount decimal(18,4), @Transfare_Ref nvarchar(100) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM ReservationsHD WHERE Reservation_No = @Reservation_No)
        UPDATE ReservationsHD SET Customer_ID = @Customer_ID, Reservation_Date = @Reservation_Date,
            Reservation_Delivery = @Reservation_Delivery, Reservation_Note = @Reservation_Note,
            Reservation_Amount = @Reservation_Amount, Reservation_Discount = @Reservation_Discount,
            Reservation_Total = @Reservation_Total, Reservation_Earnest = @Reservation_Earnest, DISC_TYPE = @DISC_TYPE,
            Cash_Amount = @Cash_Amount, Card_Amount = @Card_Amount, VATLIN = @VATLIN, User_ID = @User_ID,
            Transfare_Amount = @Transfare_Amount, Transfare_Ref = @Transfare_Ref
        WHERE Reservation_No = @Reservation_No
    ELSE
        INSERT INTO ReservationsHD (Reservation_No, Customer_ID, Reservation_Date, Reservation_Delivery, Reservation_Note,
            Reservation_Amount, Reservation_Discount, Reservation_Total, Reservation_Earnest, DISC_TYPE, Cash_Amount, Card_Amount,
            VATLIN, User_ID, Transfare_Amount, Transfare_Ref)
        VALUES (@Reservation_No, @Customer_ID, @Reservation_Date, @Reservation_Delivery, @Reservation_Note,
            @Reservation_Amount, @Reservation_Discount, @Reservation_Total, @Reservation_Earnest, @DISC_TYPE, @Cash_Amount, @Card_Amount,
            @VATLIN, @User_ID, @Transfare_Amount, @Transfare_Ref)
END
