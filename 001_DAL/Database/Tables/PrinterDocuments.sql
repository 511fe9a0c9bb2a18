CREATE TABLE PrinterDocuments (
    PrDcID int NOT NULL PRIMARY KEY,
    DocTypeID int NOT NULL,
    DocDesc nvarchar(200) NULL,
    Class nvarchar(200) NULL
)
