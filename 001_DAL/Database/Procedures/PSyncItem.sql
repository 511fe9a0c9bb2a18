CREATE PROCEDURE PSyncItem
    @ID int, @ItemCode nvarchar(100), @GroupID int, @ItemDescription nvarchar(250), @ItemDescription_En nvarchar(250) = NULL,
    @UnitID int, @QtyinUnite int, @SalesPrice decimal(18,4), @MinPrice decimal(18,4), @isService bit, @Dat datetime
AS
BEGIN
    SET IDENTITY_INSERT ItemsTable ON
    IF NOT EXISTS (SELECT 1 FROM ItemsTable WHERE ID = @ID)
        INSERT INTO ItemsTable (ID, ItemCode) VALUES (@ID, @ItemCode)
    SET IDENTITY_INSERT ItemsTable OFF
    UPDATE ItemsTable SET ItemCode = @ItemCode, GroupID = @GroupID, ItemDescription = @ItemDescription,
        ItemDescription_En = @ItemDescription_En, UnitID = @UnitID, QtyinUnite = @QtyinUnite, SalesPrice = @SalesPrice,
        MinPrice = @MinPrice, isService = @isService, Dat = @Dat
    WHERE ID = @ID
END
