CREATE TYPE dbo.BOM_Expenses_Type AS TABLE (
    Account_ID int NOT NULL,
    CostCenter_ID int NOT NULL,
    DefaultAmount decimal(18,4) NOT NULL,
    DefaultPercent decimal(18,4) NOT NULL,
    Notes nvarchar(500) NULL
)
