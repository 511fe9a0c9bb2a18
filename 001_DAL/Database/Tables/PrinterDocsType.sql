CREATE TABLE PrinterDocsType (
    PrDcTyID int NOT NULL PRIMARY KEY,
    PrDcTyDesc nvarchar(200) NULL
)
