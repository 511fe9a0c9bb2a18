CREATE PROCEDURE GetItemCostByBarcode
    @Barcode nvarchar(100)
AS
    SELECT itembprice AS ItemBPrice, ItemLastCost, SalesPrice, MinSalesPrice AS MinPrice, QtyinUnite AS Untrate
    FROM QItemsSearchView WHERE ItemCode = @Barcode
