CREATE PROCEDURE PSubItem
    @ID int, @ItemID int, @S_ItemID int, @S_ItemCode nvarchar(100), @S_ItemDesc nvarchar(250) = NULL, @S_QtyCnt decimal(18,4),
    @S_Unit nvarchar(100) = NULL, @S_Cost decimal(18,4), @S_Qty float
AS
BEGIN
    IF EXISTS (SELECT 1 FROM SubItemsTable WHERE ID = @ID)
        UPDATE SubItemsTable SET ItemID = @ItemID, S_ItemID = @S_ItemID, S_ItemCode = @S_ItemCode, S_ItemDesc = @S_ItemDesc,
            S_QtyCnt = @S_QtyCnt, S_Unit = @S_Unit, S_Cost = @S_Cost, S_Qty = @S_Qty WHERE ID = @ID
    ELSE
    BEGIN
        INSERT INTO SubItemsTable (ItemID, S_ItemID, S_ItemCode, S_ItemDesc, S_QtyCnt, S_Unit, S_Cost, S_Qty)
        VALUES (@ItemID, @S_ItemID, @S_ItemCode, @S_ItemDesc, @S_QtyCnt, @S_Unit, @S_Cost, @S_Qty)
        SET @ID = SCOPE_IDENTITY()
    END
    RETURN @ID
END
