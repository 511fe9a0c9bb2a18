CREATE TABLE PrinterSetting (
    PrSeID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MOVMNT int NULL,
    BOOKNO int NULL,
    PrDcID int NULL,
    PrinterName nvarchar(200) NULL,
    PCID nvarchar(100) NULL,
    copies int NOT NULL DEFAULT 1,
    otherOption bit NOT NULL DEFAULT 0
)
