CREATE PROCEDURE PRSWorderT
    @Worker_ID int, @Worker_Name_Ar nvarchar(200) = NULL, @Worker_Name_En nvarchar(200) = NULL, @Worker_Type int, @Worker_Status bit
AS
BEGIN
    IF @Worker_ID = 0 OR NOT EXISTS (SELECT 1 FROM RSWorderT WHERE Worker_ID = @Worker_ID)
        INSERT INTO RSWorderT (Worker_Name_Ar, Worker_Name_En, Worker_Type, Worker_Status)
        VALUES (@Worker_Name_Ar, @Worker_Name_En, @Worker_Type, @Worker_Status)
    ELSE
        UPDATE RSWorderT SET Worker_Name_Ar = @Worker_Name_Ar, Worker_Name_En = @Worker_Name_En, Worker_Type = @Worker_Type,
            Worker_Status = @Worker_Status
        WHERE Worker_ID = @Worker_ID
END
