CREATE PROCEDURE sp_MFG_GetProductionOrderHead
    @ProductionOrder_ID int
AS
BEGIN
    SELECT * FROM MFG_ProductionOrder WHERE ProductionOrder_ID = @ProductionOrder_ID
END
