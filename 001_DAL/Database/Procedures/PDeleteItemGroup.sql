CREATE PROCEDURE PDeleteItemGroup
    @ID int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM ItemsTable WHERE GroupID = @ID)
        RETURN 0
    DELETE FROM ItemsGroupsTable WHERE ID = @ID
    RETURN 1
END
