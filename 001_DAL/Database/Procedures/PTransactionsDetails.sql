CREATE PROCEDURE PTransactionsDetails
    @ID int, @Transaction_ID int, @Operation_ID int, @INVNO int, @INVLN int, @Item_ID int, @Item_Code nvarchar(100),
    @Unit_Qty decimal(18,4), @Item_qty decimal(18,4), @Item_Price decimal(18,4), @Item_Cost decimal(18,4),
    @Item_Note nvarchar(max) = NULL, @VAT decimal(18,4) = NULL, @Item_Discount decimal(18,4) = NULL,
    @bonus decimal(18,4) = NULL, @Expired int = NULL, @ISSYEAR int = NULL, @ISSDAT int = NULL,
    @ITMNAME nvarchar(250) = NULL, @UNTNAME nvarchar(100) = NULL, @MinSalesPrice decimal(18,4) = NULL,
    @WH_NO int = NULL, @WH_DESC nvarchar(200) = NULL, @TAX1 decimal(18,4) = NULL, @TAX1LIN decimal(18,4) = NULL,
    @Item_SN nvarchar(100) = NULL, @Item_BN nvarchar(100) = NULL, @RegisterNO nvarchar(100) = NULL,
    @S_Date datetime = NULL, @E_Date datetime = NULL, @item_Group int = NULL
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM TransactionsDetailsTable WHERE ID = @ID)
    BEGIN
        INSERT INTO TransactionsDetailsTable (Transaction_ID, Operation_ID, Item_ID) VALUES (@Transaction_ID, @Operation_ID, @Item_ID)
        SET @ID = SCOPE_IDENTITY()
    END
    UPDATE TransactionsDetailsTable SET Transaction_ID = @Transaction_ID, Operation_ID = @Operation_ID, INVNO = @INVNO,
        INVLN = @INVLN, Item_ID = @Item_ID, Item_Code = @Item_Code, Unit_Qty = @Unit_Qty, Item_qty = @Item_qty,
        Item_Price = @Item_Price, Item_Cost = @Item_Cost, Item_Note = @Item_Note, VAT = @VAT, Item_Discount = @Item_Discount,
        bonus = @bonus, Expired = @Expired, ISSYEAR = @ISSYEAR, ISSDAT = @ISSDAT, ITMNAME = @ITMNAME, UNTNAME = @UNTNAME,
        MinSalesPrice = @MinSalesPrice, WH_NO = @WH_NO, WH_DESC = @WH_DESC, TAX1 = @TAX1, TAX1LIN = @TAX1LIN,
        Item_SN = @Item_SN, Item_BN = @Item_BN, RegisterNO = @RegisterNO, S_Date = @S_Date, E_Date = @E_Date,
        item_Group = @item_Group
    WHERE ID = @ID
    RETURN @ID
END
