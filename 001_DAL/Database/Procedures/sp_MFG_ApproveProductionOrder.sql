CREATE PROCEDURE sp_MFG_ApproveProductionOrder
    @ProductionOrder_ID int, @UserID int
AS
BEGIN
    DECLARE @dat int, @wh int, @id int
    SELECT @dat = YEAR(Order_Date) * 10000 + MONTH(Order_Date) * 100 + DAY(Order_Date), @wh = Warehouse_ID
    FROM MFG_ProductionOrder WHERE ProductionOrder_ID = @ProductionOrder_ID AND Status = 0
    IF @dat IS NULL RETURN
    INSERT INTO TransactionsTable (Operation_ID, Transaction_No, Transaction_Dates, ISSYEAR, Book_ID, Br_ID, IsPosted, Ref_ID, User_ID)
    VALUES (40, @ProductionOrder_ID, @dat, @dat / 10000, 1, 1, 1, @ProductionOrder_ID, @UserID)
    SET @id = SCOPE_IDENTITY()
    INSERT INTO TransactionsDetailsTable (Transaction_ID, Operation_ID, INVNO, INVLN, Item_ID, Unit_Qty, Item_qty, Item_Price, ISSYEAR, ISSDAT, WH_NO, Expired)
    SELECT @id, 40, @ProductionOrder_ID, ID, RawItem_ID, 1, Required_Qty, AvgCost, @dat / 10000, @dat, @wh, 0
    FROM MFG_ProductionOrderMaterials WHERE ProductionOrder_ID = @ProductionOrder_ID
    INSERT INTO TransactionsTable (Operation_ID, Transaction_No, Transaction_Dates, ISSYEAR, Book_ID, Br_ID, IsPosted, Ref_ID, User_ID)
    VALUES (41, @ProductionOrder_ID, @dat, @dat / 10000, 1, 1, 1, @ProductionOrder_ID, @UserID)
    SET @id = SCOPE_IDENTITY()
    INSERT INTO TransactionsDetailsTable (Transaction_ID, Operation_ID, INVNO, INVLN, Item_ID, Unit_Qty, Item_qty, Item_Price, ISSYEAR, ISSDAT, WH_NO, Expired)
    SELECT @id, 41, @ProductionOrder_ID, 1, Item_ID, 1, Qty,
        (SELECT ISNULL(SUM(Required_Qty * AvgCost), 0) FROM MFG_ProductionOrderMaterials WHERE ProductionOrder_ID = @ProductionOrder_ID) / Qty, @dat / 10000, @dat, @wh, 0
    FROM MFG_ProductionOrder WHERE ProductionOrder_ID = @ProductionOrder_ID
    UPDATE MFG_ProductionOrder SET Status = 1, Approved_By = @UserID, Approved_Date = GETDATE()
    WHERE ProductionOrder_ID = @ProductionOrder_ID AND Status = 0
END
