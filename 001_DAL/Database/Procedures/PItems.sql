CREATE PROCEDURE PItems
    @ID int, @ItemCode nvarchar(100), @GroupID int, @ItemDescription nvarchar(250), @ItemDescription_En nvarchar(250) = NULL,
    @UnitID int, @QtyinUnite int, @PurchasePrice decimal(18,4) = NULL, @ItemPrice decimal(18,4) = NULL,
    @SalesPrice decimal(18,4), @ItemBPrice decimal(18,4) = NULL, @ItemLastCost decimal(18,4) = NULL, @MinPrice decimal(18,4),
    @DiscountPercents decimal(18,4) = NULL, @ItemMinQty decimal(18,4) = NULL, @UQtyAlarm bit = 0, @ItemNote nvarchar(max) = NULL,
    @Sup_ID int = NULL, @HSPrice decimal(18,4) = NULL, @HMPrice decimal(18,4) = NULL, @isService bit, @Sacle bit, @ISVAT bit,
    @BARCODE nvarchar(100) = NULL, @LK bit = 0, @ItemPic varbinary(max) = NULL, @TAX1 int = NULL, @RegisterNO nvarchar(100) = NULL,
    @isOnline bit = 0, @IsProductionItem bit = 0
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM ItemsTable WHERE ID = @ID)
    BEGIN
        INSERT INTO ItemsTable (ItemCode, ItemBPrice, ItemLastCost) VALUES (@ItemCode, @ItemBPrice, @ItemLastCost)
        SET @ID = SCOPE_IDENTITY()
    END
    UPDATE ItemsTable SET ItemCode = @ItemCode, GroupID = @GroupID, ItemDescription = @ItemDescription,
        ItemDescription_En = @ItemDescription_En, UnitID = @UnitID, QtyinUnite = @QtyinUnite, PurchasePrice = @PurchasePrice,
        ItemPrice = @ItemPrice, SalesPrice = @SalesPrice, MinPrice = @MinPrice, DiscountPercents = @DiscountPercents,
        ItemMinQty = @ItemMinQty, UQtyAlarm = @UQtyAlarm,
        ItemNote = @ItemNote, Sup_ID = @Sup_ID, HSPrice = @HSPrice, HMPrice = @HMPrice, isService = @isService,
        SCALE = @Sacle, ISVAT = @ISVAT, BARCODE = @BARCODE, LK = @LK, ItemPic = @ItemPic, TAX1 = @TAX1,
        RegisterNO = @RegisterNO, isOnline = @isOnline, IsProductionItem = @IsProductionItem, Dat = GETDATE()
    WHERE ID = @ID
    RETURN @ID
END
