CREATE PROCEDURE PComponyInfo
    @ID int, @Compony_Name nvarchar(250) = NULL, @Compony_Phone1 nvarchar(50) = NULL, @Compony_Phone2 nvarchar(50) = NULL,
    @Compony_Fax nvarchar(50) = NULL, @Compony_Address nvarchar(250) = NULL, @Compony_Eng_Name nvarchar(250) = NULL,
    @Compony_Eng_Address nvarchar(250) = NULL, @imgLogo varbinary(max) = NULL, @VATNO nvarchar(50) = NULL, @Company_No int = NULL,
    @RegisterNo nvarchar(50) = NULL, @email nvarchar(100) = NULL, @website nvarchar(100) = NULL, @StreetName nvarchar(100) = NULL,
    @BuildingNumber nvarchar(50) = NULL, @CitySubdivisionName nvarchar(100) = NULL, @PlotIdentification nvarchar(50) = NULL,
    @CityName nvarchar(100) = NULL, @PostalZone nvarchar(50) = NULL, @StreetNameEn nvarchar(100) = NULL, @CityNameEn nvarchar(100) = NULL,
    @CitySubdivisionNameEn nvarchar(100) = NULL, @Branch nvarchar(100) = NULL
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM ComponyInfo WHERE ID = @ID)
        INSERT INTO ComponyInfo (ID) VALUES (@ID)
    UPDATE ComponyInfo SET Compony_Name = @Compony_Name, Compony_Phone1 = @Compony_Phone1, Compony_Phone2 = @Compony_Phone2,
        Compony_Fax = @Compony_Fax, Compony_Address = @Compony_Address, Compony_Eng_Name = @Compony_Eng_Name,
        Compony_Eng_Address = @Compony_Eng_Address, imgLogo = @imgLogo, VATNO = @VATNO, Company_No = @Company_No,
        RegisterNo = @RegisterNo, email = @email, website = @website, StreetName = @StreetName,
        BuildingNumber = @BuildingNumber, CitySubdivisionName = @CitySubdivisionName,
        PlotIdentification = @PlotIdentification, CityName = @CityName, PostalZone = @PostalZone,
        StreetNameEn = @StreetNameEn, CityNameEn = @CityNameEn, CitySubdivisionNameEn = @CitySubdivisionNameEn, Branch = @Branch
    WHERE ID = @ID
END
