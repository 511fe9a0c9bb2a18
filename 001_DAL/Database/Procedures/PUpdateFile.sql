CREATE PROCEDURE PUpdateFile
    @ID int, @ZipFile varbinary(max), @Ver nvarchar(50), @Mandantory bit = 0
AS
BEGIN
    IF EXISTS (SELECT 1 FROM UpdateFilesTable WHERE ID = @ID)
        UPDATE UpdateFilesTable SET ZipFile = @ZipFile, Ver = @Ver, Mandantory = @Mandantory WHERE ID = @ID
    ELSE
    BEGIN
        INSERT INTO UpdateFilesTable (ZipFile, Ver, Mandantory) VALUES (@ZipFile, @Ver, @Mandantory)
        SET @ID = SCOPE_IDENTITY()
    END
    RETURN @ID
END
