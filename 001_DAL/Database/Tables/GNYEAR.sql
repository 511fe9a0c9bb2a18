CREATE TABLE GNYEAR (
    year int NOT NULL PRIMARY KEY,
    startDate int NULL,
    endDate int NULL,
    isCurrent bit NOT NULL DEFAULT 0,
    isClosed bit NOT NULL DEFAULT 0,
    accountingType char(1) NULL,
    CurDt datetime NULL DEFAULT GETDATE(),
    SecCode nvarchar(200) NULL
)
