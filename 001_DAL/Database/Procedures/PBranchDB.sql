CREATE PROCEDURE PBranchDB
    @Branch_ID int, @Branch_Name nvarchar(200) = NULL, @IP_Adr nvarchar(100) = NULL, @SQLIns nvarchar(100) = NULL, @DB_NAME nvarchar(100) = NULL,
    @DB_USER nvarchar(100) = NULL, @DB_PASSWORD nvarchar(100) = NULL, @Account_ID int, @Account_Name nvarchar(200) = NULL, @MainBR bit,
    @Branch_No int, @Current_Branch bit
AS
BEGIN
    IF @Branch_ID = 0 OR NOT EXISTS (SELECT 1 FROM BranchesDB WHERE Branch_ID = @Branch_ID)
    BEGIN
        INSERT INTO BranchesDB (Branch_Name, IP_Adr, SQLIns, DB_NAME, DB_USER, DB_PASSWORD, Account_ID, Account_Name, MainBR, Branch_No, Current_Branch)
        VALUES (@Branch_Name, @IP_Adr, @SQLIns, @DB_NAME, @DB_USER, @DB_PASSWORD, @Account_ID, @Account_Name, @MainBR, @Branch_No, @Current_Branch)
        SET @Branch_ID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE BranchesDB SET Branch_Name = @Branch_Name, IP_Adr = @IP_Adr, SQLIns = @SQLIns, DB_NAME = @DB_NAME, DB_USER = @DB_USER,
            DB_PASSWORD = @DB_PASSWORD, Account_ID = @Account_ID, Account_Name = @Account_Name, MainBR = @MainBR,
            Branch_No = @Branch_No, Current_Branch = @Current_Branch
        WHERE Branch_ID = @Branch_ID
    RETURN @Branch_ID
END
