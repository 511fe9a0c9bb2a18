CREATE TABLE BOM_DefaultExpenses (
    ID int IDENTITY(1,1) PRIMARY KEY,
    BOM_ID int NOT NULL,
    Account_ID int NOT NULL,
    CostCenter_ID int NOT NULL DEFAULT 0,
    DefaultAmount decimal(18,4) NOT NULL DEFAULT 0,
    DefaultPercent decimal(18,4) NOT NULL DEFAULT 0,
    Notes nvarchar(500) NULL
)
