CREATE TYPE dbo.MFG_BOMExpenses_Type AS TABLE (
    Account_ID int NOT NULL,
    CostCenter_ID int NOT NULL,
    Amount decimal(18,4) NOT NULL
)
