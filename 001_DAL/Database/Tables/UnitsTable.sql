CREATE TABLE UnitsTable (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UnitName nvarchar(100) NULL,
    En_UnitName nvarchar(100) NULL,
    Note nvarchar(max) NULL,
    SmallestUnit bit NOT NULL DEFAULT 0,
    Dat datetime NOT NULL DEFAULT GETDATE()
)
