CREATE TABLE JRACC (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ISSYEAR int NULL,
    ISSDAT int NULL,
    MOVMNT int NULL,
    BOOK int NULL,
    MCNO int NULL,
    TRNO int NULL,
    ACCID int NULL,
    Cr decimal(18,4) NOT NULL DEFAULT 0,
    Db decimal(18,4) NOT NULL DEFAULT 0,
    JRDESC nvarchar(500) NULL,
    ref nvarchar(100) NULL,
    Customer_ID int NULL,
    CostCenter int NULL
)
