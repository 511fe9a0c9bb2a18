CREATE PROCEDURE PLogos
    @Id int, @Logo_Desc nvarchar(200) = NULL, @Logo_Files varbinary(max) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM LogosTable WHERE Id = @Id)
        UPDATE LogosTable SET Logo_Desc = @Logo_Desc, Logo_Files = @Logo_Files WHERE Id = @Id
    ELSE
    BEGIN
        INSERT INTO LogosTable (Logo_Desc, Logo_Files) VALUES (@Logo_Desc, @Logo_Files)
        SET @Id = SCOPE_IDENTITY()
    END
    RETURN @Id
END
