CREATE TABLE ReportsRecords (
    RecordID int IDENTITY(1,1) PRIMARY KEY,
    ReportID int NOT NULL,
    RecordDesc nvarchar(200) NULL,
    RecordOrder int NOT NULL DEFAULT 0,
    RecordLeve int NOT NULL DEFAULT 0,
    Operation char(1) NULL,
    GroupNo int NOT NULL DEFAULT 0
)
