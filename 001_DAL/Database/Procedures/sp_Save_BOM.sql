CREATE PROCEDURE sp_Save_BOM
    @BOM_ID int OUTPUT, @Item_ID int, @VersionNo int, @IsActive bit, @Notes nvarchar(500) = NULL,
    @Details dbo.BOM_Details_Type READONLY, @Expenses dbo.BOM_Expenses_Type READONLY
AS
BEGIN
    IF ISNULL(@BOM_ID, 0) = 0 OR NOT EXISTS (SELECT 1 FROM BOM_Header WHERE BOM_ID = @BOM_ID)
    BEGIN
        INSERT INTO BOM_Header (Item_ID, VersionNo, IsActive, Notes) VALUES (@Item_ID, @VersionNo, @IsActive, @Notes)
        SET @BOM_ID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE BOM_Header SET Item_ID = @Item_ID, VersionNo = @VersionNo, IsActive = @IsActive, Notes = @Notes WHERE BOM_ID = @BOM_ID
    DELETE FROM BOM_Details WHERE BOM_ID = @BOM_ID
    INSERT INTO BOM_Details (BOM_ID, Material_Item_ID, Qty, WastePercent, EstimatedCost)
    SELECT @BOM_ID, Material_Item_ID, Qty, WastePercent, EstimatedCost FROM @Details
    DELETE FROM BOM_DefaultExpenses WHERE BOM_ID = @BOM_ID
    INSERT INTO BOM_DefaultExpenses (BOM_ID, Account_ID, CostCenter_ID, DefaultAmount, DefaultPercent, Notes)
    SELECT @BOM_ID, Account_ID, CostCenter_ID, DefaultAmount, DefaultPercent, Notes FROM @Expenses
END
