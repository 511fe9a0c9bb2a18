CREATE TABLE MFG_ProductionOrder (
    ProductionOrder_ID int IDENTITY(1,1) PRIMARY KEY,
    Order_No nvarchar(20) NOT NULL,
    Order_Date datetime NOT NULL,
    Item_ID int NOT NULL,
    BOM_ID int NOT NULL,
    Qty decimal(18,4) NOT NULL,
    Warehouse_ID int NULL,
    MCNO int NULL,
    Status int NOT NULL DEFAULT 0,
    Notes nvarchar(500) NULL,
    Created_By int NULL,
    Created_Date datetime NOT NULL DEFAULT GETDATE(),
    Approved_By int NULL,
    Approved_Date datetime NULL,
    Cancelled_By int NULL,
    Cancelled_Date datetime NULL,
    CancelReason nvarchar(500) NULL
)
