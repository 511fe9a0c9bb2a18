CREATE TABLE RSWorderT (
    Worker_ID int IDENTITY(1,1) PRIMARY KEY,
    Worker_Name_Ar nvarchar(200) NOT NULL,
    Worker_Name_En nvarchar(200) NULL,
    Worker_Type int NOT NULL DEFAULT 0,
    Worker_Status bit NOT NULL DEFAULT 1
)
