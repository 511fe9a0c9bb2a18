CREATE TABLE ScalesT (
    Scale_ID int IDENTITY(1,1) PRIMARY KEY,
    Scale_Desc nvarchar(100) NULL,
    Scale_Path nvarchar(500) NULL,
    Scale_Type int NOT NULL DEFAULT 0
)
