CREATE PROCEDURE PSyncItemGroup
    @ID int, @ItemGroupName nvarchar(200), @En_ItemGroupName nvarchar(200) = NULL, @Note nvarchar(max) = NULL, @Dat datetime
AS
BEGIN
    SET IDENTITY_INSERT ItemsGroupsTable ON
    IF EXISTS (SELECT 1 FROM ItemsGroupsTable WHERE ID = @ID)
        UPDATE ItemsGroupsTable SET ItemGroupName = @ItemGroupName, En_ItemGroupName = @En_ItemGroupName, Note = @Note, Dat = @Dat WHERE ID = @ID
    ELSE
        INSERT INTO ItemsGroupsTable (ID, ItemGroupName, En_ItemGroupName, Note, Dat) VALUES (@ID, @ItemGroupName, @En_ItemGroupName, @Note, @Dat)
    SET IDENTITY_INSERT ItemsGroupsTable OFF
END
