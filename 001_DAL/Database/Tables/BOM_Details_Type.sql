CREATE TYPE dbo.BOM_Details_Type AS TABLE (
    Material_Item_ID int NOT NULL,
    Qty decimal(18,4) NOT NULL,
    WastePercent decimal(18,4) NOT NULL,
    EstimatedCost decimal(18,4) NOT NULL
)
