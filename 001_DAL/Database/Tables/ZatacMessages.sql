CREATE TABLE ZatacMessages (
    ID int IDENTITY(1,1) PRIMARY KEY,
    ISSYEAR int NOT NULL,
    ISSDAT int NOT NULL,
    MCNO int NOT NULL,
    MOVMNT int NOT NULL,
    INVNO int NOT NULL,
    category nvarchar(100) NULL,
    code nvarchar(100) NULL,
    message nvarchar(max) NULL,
    MType nchar(1) NULL
)
