CREATE PROCEDURE PRSSections
    @Section_ID int, @Section_Name_Ar nvarchar(100) = NULL, @Section_Name_En nvarchar(100) = NULL
AS
BEGIN
    IF @Section_ID = 0 OR NOT EXISTS (SELECT 1 FROM RSSectionsT WHERE Section_ID = @Section_ID)
        INSERT INTO RSSectionsT (Section_Name_Ar, Section_Name_En) VALUES (@Section_Name_Ar, @Section_Name_En)
    ELSE
        UPDATE RSSectionsT SET Section_Name_Ar = @Section_Name_Ar, Section_Name_En = @Section_Name_En WHERE Section_ID = @Section_ID
END
