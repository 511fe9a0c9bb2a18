CREATE TABLE mnuTables (
    mnuID int NOT NULL PRIMARY KEY,
    mnuName nvarchar(200) NULL,
    mnuEnName nvarchar(200) NULL,
    mnuIcon nvarchar(100) NULL,
    AppNo int NOT NULL,
    mnuOrder int NULL
)
