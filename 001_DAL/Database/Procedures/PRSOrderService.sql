CREATE PROCEDURE PRSOrderService
    @INVNO int, @Service_Type int, @Section_ID int, @issyear int, @Seat_ID int, @Worker_ID int,
    @Customer_Mobile nvarchar(50) = NULL, @District_ID int, @Customer_Address nvarchar(300) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM RSOrderService WHERE issyear = @issyear AND INVNO = @INVNO)
        UPDATE RSOrderService SET Service_Type = @Service_Type, Section_ID = @Section_ID, Seat_ID = @Seat_ID, Worker_ID = @Worker_ID,
            Customer_Mobile = @Customer_Mobile, District_ID = @District_ID, Customer_Address = @Customer_Address
        WHERE issyear = @issyear AND INVNO = @INVNO
    ELSE
        INSERT INTO RSOrderService (issyear, INVNO, Service_Type, Section_ID, Seat_ID, Worker_ID, Customer_Mobile, District_ID, Customer_Address)
        VALUES (@issyear, @INVNO, @Service_Type, @Section_ID, @Seat_ID, @Worker_ID, @Customer_Mobile, @District_ID, @Customer_Address)
END
