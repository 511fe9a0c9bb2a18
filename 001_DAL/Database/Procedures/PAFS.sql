CREATE PROCEDURE PAFS
    @FL nvarchar(max), @SH nvarchar(max)
AS
BEGIN
    IF EXISTS (SELECT 1 FROM AFS)
        UPDATE AFS SET FL = @FL, SH = @SH
    ELSE
        INSERT INTO AFS (FL, SH) VALUES (@FL, @SH)
END
