CREATE PROCEDURE PItemsGroups
    @ID int, @ItemGroupName nvarchar(200), @En_ItemGroupName nvarchar(200) = NULL, @Note nvarchar(max) = NULL,
    @GStatus bit = 1, @Mobile_Group bit = 0, @isOnline bit = 0, @gPic varbinary(max) = NULL, @DisiplyOrder int = NULL
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM ItemsGroupsTable WHERE ID = @ID)
    BEGIN
        INSERT INTO ItemsGroupsTable (ItemGroupName) VALUES (@ItemGroupName)
        SET @ID = SCOPE_IDENTITY()
    END
    UPDATE ItemsGroupsTable SET ItemGroupName = @ItemGroupName, En_ItemGroupName = @En_ItemGroupName, Note = @Note,
        GStatus = @GStatus, Mobile_Group = @Mobile_Group, isOnline = @isOnline, gPic = @gPic,
        DisiplyOrder = @DisiplyOrder, Dat = GETDATE()
    WHERE ID = @ID
    RETURN @ID
END
