CREATE PROCEDURE PAccount
    @Account_ID int, @Account_Number bigint, @Account_Name nvarchar(200) = NULL, @Phone_Number nvarchar(50) = NULL, @Mobile_Number nvarchar(50) = NULL,
    @Address nvarchar(300) = NULL, @Account_Note nvarchar(500) = NULL, @Acc_Desc int, @levelid int, @parentid int, @Account_Name_En nvarchar(200) = NULL,
    @AccountType int, @orderno int, @level_allow int, @FinalAccount int, @Account_State nvarchar(1) = NULL, @isMain bit, @ISVAT bit,
    @VATNO nvarchar(50) = NULL, @CR_LMT decimal(18,2), @CR_ALLOW bit, @DISCPER decimal(18,2), @StreetName nvarchar(200) = NULL,
    @BuildingNumber nvarchar(50) = NULL, @CitySubdivisionName nvarchar(200) = NULL, @PlotIdentification nvarchar(50) = NULL, @CityName nvarchar(100) = NULL,
    @PostalZone nvarchar(20) = NULL, @GLN nvarchar(50) = NULL, @IdentificationCode nvarchar(50) = NULL
AS
BEGIN
    IF @Account_ID = 0 OR NOT EXISTS (SELECT 1 FROM AccountsTable WHERE Account_ID = @Account_ID)
    BEGIN
        INSERT INTO AccountsTable (Account_Number, Account_Name, Phone_Number, Mobile_Number, Address, Account_Note, Acc_Desc, levelid,
            parentid, Account_Name_En, AccountType, orderno, level_allow, FinalAccount, Account_State, isMain, ISVAT, VATNO, CR_LMT,
            CR_ALLOW, DISCPER, StreetName, BuildingNumber, CitySubdivisionName, PlotIdentification, CityName, PostalZone, GLN, IdentificationCode)
        VALUES (@Account_Number, @Account_Name, @Phone_Number, @Mobile_Number, @Address, @Account_Note, @Acc_Desc, @levelid,
            @parentid, @Account_Name_En, @AccountType, @orderno, @level_allow, @FinalAccount, @Account_State, @isMain, @ISVAT, @VATNO, @CR_LMT,
            @CR_ALLOW, @DISCPER, @StreetName, @BuildingNumber, @CitySubdivisionName, @PlotIdentification, @CityName, @PostalZone, @GLN, @IdentificationCode)
        SET @Account_ID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE AccountsTable SET Account_Number = @Account_Number, Account_Name = @Account_Name, Phone_Number = @Phone_Number,
            Mobile_Number = @Mobile_Number, Address = @Address, Account_Note = @Account_Note, Acc_Desc = @Acc_Desc, levelid = @levelid,
            parentid = @parentid, Account_Name_En = @Account_Name_En, AccountType = @AccountType, orderno = @orderno,
            level_allow = @level_allow, FinalAccount = @FinalAccount, Account_State = @Account_State, isMain = @isMain, ISVAT = @ISVAT,
            VATNO = @VATNO, CR_LMT = @CR_LMT, CR_ALLOW = @CR_ALLOW, DISCPER = @DISCPER, StreetName = @StreetName,
            BuildingNumber = @BuildingNumber, CitySubdivisionName = @CitySubdivisionName, PlotIdentification = @PlotIdentification,
            CityName = @CityName, PostalZone = @PostalZone, GLN = @GLN, IdentificationCode = @IdentificationCode
        WHERE Account_ID = @Account_ID
    RETURN @Account_ID
END
