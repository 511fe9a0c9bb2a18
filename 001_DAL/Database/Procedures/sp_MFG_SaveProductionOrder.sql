CREATE PROCEDURE sp_MFG_SaveProductionOrder
    @ProductionOrder_ID int OUTPUT, @Order_No nvarchar(20) = NULL OUTPUT, @Order_Date datetime, @Item_ID int, @BOM_ID int,
    @Qty decimal(18,4), @Warehouse_ID int, @MCNO int, @Notes nvarchar(500) = NULL, @Created_By int,
    @Materials dbo.MFG_Materials_Type READONLY, @BOMExpenses dbo.MFG_BOMExpenses_Type READONLY,
    @ExtraExpenses dbo.MFG_ExtraExpenses_Type READONLY
AS
BEGIN
    IF ISNULL(@ProductionOrder_ID, 0) = 0 OR NOT EXISTS (SELECT 1 FROM MFG_ProductionOrder WHERE ProductionOrder_ID = @ProductionOrder_ID)
    BEGIN
        IF ISNULL(@Order_No, '') = ''
            SELECT @Order_No = CONVERT(nvarchar(20), ISNULL(MAX(ProductionOrder_ID), 0) + 1) FROM MFG_ProductionOrder
        INSERT INTO MFG_ProductionOrder (Order_No, Order_Date, Item_ID, BOM_ID, Qty, Warehouse_ID, MCNO, Notes, Created_By)
        VALUES (@Order_No, @Order_Date, @Item_ID, @BOM_ID, @Qty, @Warehouse_ID, @MCNO, @Notes, @Created_By)
        SET @ProductionOrder_ID = SCOPE_IDENTITY()
    END
    ELSE
    BEGIN
        SELECT @Order_No = Order_No FROM MFG_ProductionOrder WHERE ProductionOrder_ID = @ProductionOrder_ID
        UPDATE MFG_ProductionOrder SET Order_Date = @Order_Date, Item_ID = @Item_ID, BOM_ID = @BOM_ID, Qty = @Qty,
            Warehouse_ID = @Warehouse_ID, MCNO = @MCNO, Notes = @Notes
        WHERE ProductionOrder_ID = @ProductionOrder_ID
    END
    DELETE FROM MFG_ProductionOrderMaterials WHERE ProductionOrder_ID = @ProductionOrder_ID
    INSERT INTO MFG_ProductionOrderMaterials (ProductionOrder_ID, RawItem_ID, BOM_Qty, Required_Qty, AvgCost)
    SELECT @ProductionOrder_ID, m.RawItem_ID, m.BOM_Qty, m.Required_Qty, ISNULL(i.ItemBPrice, 0)
    FROM @Materials m LEFT JOIN ItemsTable i ON i.ID = m.RawItem_ID
    DELETE FROM MFG_ProductionOrderExpenses WHERE ProductionOrder_ID = @ProductionOrder_ID
    INSERT INTO MFG_ProductionOrderExpenses (ProductionOrder_ID, IsExtra, Account_ID, CostCenter_ID, Amount)
    SELECT @ProductionOrder_ID, 0, Account_ID, CostCenter_ID, Amount FROM @BOMExpenses
    INSERT INTO MFG_ProductionOrderExpenses (ProductionOrder_ID, IsExtra, Account_ID, CostCenter_ID, Amount)
    SELECT @ProductionOrder_ID, 1, Account_ID, CostCenter_ID, Amount FROM @ExtraExpenses
END
