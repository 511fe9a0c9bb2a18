CREATE TYPE dbo.MFG_Materials_Type AS TABLE (
    RawItem_ID int NOT NULL,
    BOM_Qty decimal(18,4) NOT NULL,
    Required_Qty decimal(18,4) NOT NULL
)
