CREATE PROCEDURE PBranche
    @BR_ID int, @BR_NAME nvarchar(200)
AS
BEGIN
    IF EXISTS (SELECT 1 FROM BranchesTable WHERE ID = @BR_ID)
        UPDATE BranchesTable SET Branch_Name = @BR_NAME WHERE ID = @BR_ID
    ELSE
    BEGIN
        INSERT INTO BranchesTable (Branch_Name) VALUES (@BR_NAME)
        SET @BR_ID = SCOPE_IDENTITY()
    END
    RETURN @BR_ID
END
