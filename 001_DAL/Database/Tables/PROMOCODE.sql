CREATE TABLE PROMOCODE (
    ID int IDENTITY(1,1) PRIMARY KEY,
    PC_DESC nvarchar(200) NULL,
    PC_Validity datetime NOT NULL,
    PC_Use_Count int NOT NULL DEFAULT 0,
    PC_Used_Count int NOT NULL DEFAULT 0,
    PC_Disc_Type nchar(1) NOT NULL,
    PC_Disc_Amount decimal(18,2) NOT NULL DEFAULT 0,
    PC_CODE nvarchar(50) NOT NULL,
    Status bit NOT NULL DEFAULT 1,
    IS_AUTO bit NOT NULL DEFAULT 0,
    Groups nvarchar(max) NULL
)
