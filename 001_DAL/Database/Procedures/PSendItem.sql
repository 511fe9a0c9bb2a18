CREATE PROCEDURE PSendItem
    @ID int, @ItemCode nvarchar(100), @GroupID int, @ItemDescription nvarchar(250), @ItemDescription_En nvarchar(250) = NULL,
    @UnitID int, @QtyinUnite int, @PurchasePrice decimal(18,4) = NULL, @ItemPrice decimal(18,4) = NULL,
    @SalesPrice decimal(18,4), @ItemBPrice decimal(18,4) = NULL, @ItemLastCost decimal(18,4) = NULL, @MinPrice decimal(18,4),
    @DiscountPercents decimal(18,4) = NULL, @ItemMinQty decimal(18,4) = NULL, @UQtyAlarm bit = 0, @ItemNote nvarchar(max) = NULL,
    @Sup_ID int = NULL, @HSPrice decimal(18,4) = NULL, @HMPrice decimal(18,4) = NULL, @isService bit, @Sacle bit, @ISVAT bit
AS
BEGIN
    DECLARE @NewID int
    SELECT @NewID = ID FROM ItemsTable WHERE ItemCode = @ItemCode
    IF @NewID IS NULL
    BEGIN
        INSERT INTO ItemsTable (ItemCode) VALUES (@ItemCode)
        SET @NewID = SCOPE_IDENTITY()
    END
    UPDATE ItemsTable SET GroupID = @GroupID, ItemDescription = @ItemDescription, ItemDescription_En = @ItemDescription_En,
        UnitID = @UnitID, QtyinUnite = @QtyinUnite, PurchasePrice = @PurchasePrice, ItemPrice = @ItemPrice,
        SalesPrice = @SalesPrice, ItemBPrice = @ItemBPrice, ItemLastCost = @ItemLastCost, MinPrice = @MinPrice,
        DiscountPercents = @DiscountPercents, ItemMinQty = @ItemMinQty, UQtyAlarm = @UQtyAlarm, ItemNote = @ItemNote,
        Sup_ID = @Sup_ID, HSPrice = @HSPrice, HMPrice = @HMPrice, isService = @isService, SCALE = @Sacle, ISVAT = @ISVAT,
        Dat = GETDATE()
    WHERE ID = @NewID
    RETURN @NewID
END
