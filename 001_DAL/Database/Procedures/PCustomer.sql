CREATE PROCEDURE PCustomer
    @Customer_ID int, @Customer_Name nvarchar(250), @Customer_Mobile nvarchar(50) = NULL, @Customer_Address nvarchar(250) = NULL,
    @VATNO nvarchar(50) = NULL, @StreetName nvarchar(100) = NULL, @BuildingNumber nvarchar(50) = NULL,
    @CitySubdivisionName nvarchar(100) = NULL, @PlotIdentification nvarchar(50) = NULL, @CityName nvarchar(100) = NULL,
    @PostalZone nvarchar(50) = NULL, @GLN nvarchar(100) = NULL, @IdentificationCode nvarchar(50) = NULL,
    @Birth_Date datetime = NULL, @Gender int = NULL, @Nationality int = NULL, @Pic varbinary(max) = NULL,
    @FingerPrint nvarchar(max) = NULL
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM CustomerT WHERE Customer_ID = @Customer_ID)
    BEGIN
        INSERT INTO CustomerT (Customer_Name) VALUES (@Customer_Name)
        SET @Customer_ID = SCOPE_IDENTITY()
    END
    UPDATE CustomerT SET Customer_Name = @Customer_Name, Customer_Mobile = @Customer_Mobile,
        Customer_Address = @Customer_Address, VATNO = @VATNO, StreetName = @StreetName, BuildingNumber = @BuildingNumber,
        CitySubdivisionName = @CitySubdivisionName, PlotIdentification = @PlotIdentification, CityName = @CityName,
        PostalZone = @PostalZone, GLN = @GLN, IdentificationCode = @IdentificationCode, Birth_Date = @Birth_Date,
        Gender = @Gender, Nationality = @Nationality, Pic = @Pic, FingerPrint = @FingerPrint
    WHERE Customer_ID = @Customer_ID
    RETURN @Customer_ID
END
