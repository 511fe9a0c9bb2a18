CREATE TABLE BOM_Header (
    BOM_ID int IDENTITY(1,1) PRIMARY KEY,
    Item_ID int NOT NULL,
    VersionNo int NOT NULL DEFAULT 1,
    IsActive bit NOT NULL DEFAULT 1,
    Notes nvarchar(500) NULL,
    CreatedDate datetime NOT NULL DEFAULT GETDATE()
)
