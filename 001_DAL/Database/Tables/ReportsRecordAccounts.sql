CREATE TABLE ReportsRecordAccounts (
    RecordAccID int IDENTITY(1,1) PRIMARY KEY,
    RecordID int NOT NULL,
    AccountID int NOT NULL,
    AccountNo bigint NOT NULL,
    isMain bit NOT NULL DEFAULT 0,
    Operation char(1) NULL,
    callFuncation nvarchar(100) NULL
)
