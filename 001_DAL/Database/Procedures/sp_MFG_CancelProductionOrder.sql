CREATE PROCEDURE sp_MFG_CancelProductionOrder
    @ProductionOrder_ID int, @UserID int, @CancelReason nvarchar(500) = NULL
AS
BEGIN
    DELETE FROM TransactionsDetailsTable WHERE Transaction_ID IN
        (SELECT Transaction_ID FROM TransactionsTable WHERE Operation_ID IN (40, 41) AND Ref_ID = @ProductionOrder_ID)
    DELETE FROM TransactionsTable WHERE Operation_ID IN (40, 41) AND Ref_ID = @ProductionOrder_ID
    UPDATE MFG_ProductionOrder SET Status = 2, Cancelled_By = @UserID, Cancelled_Date = GETDATE(), CancelReason = @CancelReason
    WHERE ProductionOrder_ID = @ProductionOrder_ID AND Status <> 2
END
