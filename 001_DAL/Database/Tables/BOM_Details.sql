CREATE TABLE BOM_Details (
    ID int IDENTITY(1,1) PRIMARY KEY,
    BOM_ID int NOT NULL,
    Material_Item_ID int NOT NULL,
    Qty decimal(18,4) NOT NULL,
    WastePercent decimal(18,4) NOT NULL DEFAULT 0,
    EstimatedCost decimal(18,4) NOT NULL DEFAULT 0
)
