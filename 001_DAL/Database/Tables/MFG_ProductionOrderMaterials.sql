CREATE TABLE MFG_ProductionOrderMaterials (
    ID int IDENTITY(1,1) PRIMARY KEY,
    ProductionOrder_ID int NOT NULL,
    RawItem_ID int NOT NULL,
    BOM_Qty decimal(18,4) NOT NULL,
    Required_Qty decimal(18,4) NOT NULL,
    AvgCost decimal(18,4) NOT NULL DEFAULT 0
)
