CREATE PROCEDURE RSSeats
    @Seats_ID int, @Section_ID int, @Seats_Desc_Ar nvarchar(100) = NULL, @Seats_Desc_En nvarchar(100) = NULL
AS
BEGIN
    IF @Seats_ID = 0 OR NOT EXISTS (SELECT 1 FROM RSSeatsT WHERE Seats_ID = @Seats_ID)
        INSERT INTO RSSeatsT (Section_ID, Seats_Desc_Ar, Seats_Desc_En) VALUES (@Section_ID, @Seats_Desc_Ar, @Seats_Desc_En)
    ELSE
        UPDATE RSSeatsT SET Section_ID = @Section_ID, Seats_Desc_Ar = @Seats_Desc_Ar, Seats_Desc_En = @Seats_Desc_En
        WHERE Seats_ID = @Seats_ID
END
