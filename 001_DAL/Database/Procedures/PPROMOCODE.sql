CREATE PROCEDURE PPROMOCODE
    @ID int, @PC_DESC nvarchar(200) = NULL, @PC_Validity datetime, @PC_Use_Count int, @PC_Disc_Type nchar(1) = NULL,
    @PC_Disc_Amount decimal(18,2), @PC_CODE nvarchar(50) = NULL, @Status bit, @IS_AUTO bit, @Groups nvarchar(max) = NULL
AS
BEGIN
    IF @ID = 0 OR NOT EXISTS (SELECT 1 FROM PROMOCODE WHERE ID = @ID)
    BEGIN
        INSERT INTO PROMOCODE (PC_DESC, PC_Validity, PC_Use_Count, PC_Disc_Type, PC_Disc_Amount, PC_CODE, Status, IS_AUTO, Groups)
        VALUES (@PC_DESC, @PC_Validity, @PC_Use_Count, @PC_Disc_Type, @PC_Disc_Amount, @PC_CODE, @Status, @IS_AUTO, @Groups)
        SET @ID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE PROMOCODE SET PC_DESC = @PC_DESC, PC_Validity = @PC_Validity, PC_Use_Count = @PC_Use_Count, PC_Disc_Type = @PC_Disc_Type,
            PC_Disc_Amount = @PC_Disc_Amount, PC_CODE = @PC_CODE, Status = @Status, IS_AUTO = @IS_AUTO, Groups = @Groups
        WHERE ID = @ID
    RETURN @ID
END
