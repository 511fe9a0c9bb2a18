CREATE TABLE BranchesDB (
    Branch_ID int IDENTITY(1,1) PRIMARY KEY,
    Branch_Name nvarchar(200) NOT NULL,
    IP_Adr nvarchar(100) NULL,
    SQLIns nvarchar(100) NULL,
    DB_NAME nvarchar(100) NULL,
    DB_USER nvarchar(100) NULL,
    DB_PASSWORD nvarchar(100) NULL,
    Account_ID int NOT NULL DEFAULT 0,
    Account_Name nvarchar(200) NULL,
    MainBR bit NOT NULL DEFAULT 0,
    Branch_No int NOT NULL DEFAULT 0,
    Current_Branch bit NOT NULL DEFAULT 0
)
