CREATE TABLE SubItemsTable (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ItemID int NOT NULL,
    S_ItemID int NULL,
    S_ItemCode nvarchar(100) NULL,
    S_ItemDesc nvarchar(250) NULL,
    S_QtyCnt decimal(18,4) NULL,
    S_Unit nvarchar(100) NULL,
    S_Cost decimal(18,4) NULL,
    S_Qty float NULL
)
