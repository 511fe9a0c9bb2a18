CREATE PROCEDURE sp_SaveAccountDesc
    @Acc_ID int OUTPUT, @Acc_Desc nvarchar(100) = NULL, @Acc_Desc_En nvarchar(100) = NULL, @NPer bit
AS
BEGIN
    IF ISNULL(@Acc_ID, 0) = 0 OR NOT EXISTS (SELECT 1 FROM Accounts_Desc WHERE Acc_ID = @Acc_ID)
    BEGIN
        INSERT INTO Accounts_Desc (Acc_Desc, Acc_Desc_En, NPer) VALUES (@Acc_Desc, @Acc_Desc_En, @NPer)
        SET @Acc_ID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE Accounts_Desc SET Acc_Desc = @Acc_Desc, Acc_Desc_En = @Acc_Desc_En, NPer = @NPer WHERE Acc_ID = @Acc_ID
END
