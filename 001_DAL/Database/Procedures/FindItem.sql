CREATE PROCEDURE FindItem
    @BARCODE nvarchar(100), @ID int OUTPUT, @ITMNAME nvarchar(250) OUTPUT, @ITMCODE nvarchar(100) OUTPUT,
    @UNTNAME nvarchar(100) OUTPUT, @SALESPRIC decimal(18,4) OUTPUT, @QTYCNT decimal(18,4) OUTPUT,
    @COSTPRIC decimal(18,4) OUTPUT, @ISVAT bit OUTPUT, @STOCK float OUTPUT, @EXPIRED int OUTPUT
AS
BEGIN
    SET @ID = 0
    SELECT TOP 1 @ID = ID, @ITMNAME = ItemDescription, @ITMCODE = ItemCode, @UNTNAME = UnitName,
        @SALESPRIC = SalesPrice, @QTYCNT = QtyinUnite, @COSTPRIC = ISNULL(ItemLastCost, 0), @ISVAT = ISVAT
    FROM QItemsSearchView WHERE ItemCode = @BARCODE
    SELECT @STOCK = ISNULL(SUM(Qty), 0) / NULLIF(@QTYCNT, 0) FROM QQty WHERE Item_ID = @ID
    SELECT @EXPIRED = ISNULL(MIN(Expired), 0) FROM QQty WHERE Item_ID = @ID AND Qty > 0
END
