CREATE PROCEDURE PResturentServices
    @Service_ID int, @Service_Desc_Ar nvarchar(200), @Service_Desc_En nvarchar(200) = NULL, @Service_Icon nvarchar(200) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM ResturentServices WHERE Service_ID = @Service_ID)
        UPDATE ResturentServices SET Service_Desc_Ar = @Service_Desc_Ar, Service_Desc_En = @Service_Desc_En,
            Service_Icon = @Service_Icon WHERE Service_ID = @Service_ID
    ELSE
        INSERT INTO ResturentServices (Service_ID, Service_Desc_Ar, Service_Desc_En, Service_Icon)
        VALUES (@Service_ID, @Service_Desc_Ar, @Service_Desc_En, @Service_Icon)
END
