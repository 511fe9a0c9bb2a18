CREATE TABLE MFG_ProductionOrderExpenses (
    ID int IDENTITY(1,1) PRIMARY KEY,
    ProductionOrder_ID int NOT NULL,
    IsExtra bit NOT NULL,
    Account_ID int NOT NULL,
    CostCenter_ID int NULL,
    Amount decimal(18,4) NULL
)
