CREATE PROCEDURE PDistrict
    @District_ID int, @District_Name_Ar nvarchar(100) = NULL, @District_Name_En nvarchar(100) = NULL
AS
BEGIN
    IF @District_ID = 0 OR NOT EXISTS (SELECT 1 FROM DistrictsT WHERE District_ID = @District_ID)
        INSERT INTO DistrictsT (District_Name_Ar, District_Name_En) VALUES (@District_Name_Ar, @District_Name_En)
    ELSE
        UPDATE DistrictsT SET District_Name_Ar = @District_Name_Ar, District_Name_En = @District_Name_En WHERE District_ID = @District_ID
END
