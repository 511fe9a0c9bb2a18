CREATE TABLE OperationsTable (
    Operation_ID int NOT NULL PRIMARY KEY,
    Operation_Name nvarchar(200) NULL,
    Operation_Ar_Name nvarchar(200) NULL,
    Operation_Type char(1) NULL,
    state bit NOT NULL DEFAULT 1,
    VATTRNS bit NOT NULL DEFAULT 0,
    Active_Account nvarchar(50) NULL,
    Stock_Affect int NULL,
    BOX_Affect char(1) NULL,
    VATOPR char(1) NULL
)
