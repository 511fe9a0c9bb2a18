CREATE PROCEDURE PTransactionsReturns
    @ID int, @Transaction_ID int, @Return_Transaction_ID int, @Item_ID int, @Item_Code nvarchar(100), @QtyCnt decimal(18,4), @Qty decimal(18,4)
AS
BEGIN
    IF EXISTS (SELECT 1 FROM TransactionsReturnsTable WHERE ID = @ID)
        UPDATE TransactionsReturnsTable SET Transaction_ID = @Transaction_ID, Return_Transaction_ID = @Return_Transaction_ID,
            Item_ID = @Item_ID, Item_Code = @Item_Code, QtyCnt = @QtyCnt, Qty = @Qty WHERE ID = @ID
    ELSE
    BEGIN
        INSERT INTO TransactionsReturnsTable (Transaction_ID, Return_Transaction_ID, Item_ID, Item_Code, QtyCnt, Qty)
        VALUES (@Transaction_ID, @Return_Transaction_ID, @Item_ID, @Item_Code, @QtyCnt, @Qty)
        SET @ID = SCOPE_IDENTITY()
    END
    RETURN @ID
END
