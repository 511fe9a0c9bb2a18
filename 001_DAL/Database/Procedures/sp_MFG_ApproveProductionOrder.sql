CREATE PROCEDURE sp_MFG_ApproveProductionOrder
    @ProductionOrder_ID int, @UserID int
AS
BEGIN
    UPDATE MFG_ProductionOrder SET Status = 1, Approved_By = @UserID, Approved_Date = GETDATE()
    WHERE ProductionOrder_ID = @ProductionOrder_ID AND Status = 0
END
