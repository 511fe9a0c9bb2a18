CREATE PROCEDURE PAnnTable
    @Id int, @Ann_Body nvarchar(max), @CreateAt datetime, @PCNO nvarchar(100)
AS
BEGIN
    IF EXISTS (SELECT 1 FROM AnnTable WHERE Id = @Id AND PCNO = @PCNO)
        UPDATE AnnTable SET Ann_Body = @Ann_Body, CreatedAt = @CreateAt WHERE Id = @Id AND PCNO = @PCNO
    ELSE
        INSERT INTO AnnTable (Id, Ann_Body, CreatedAt, PCNO) VALUES (@Id, @Ann_Body, @CreateAt, @PCNO)
END
