CREATE TABLE MembersStops (
    Stop_ID int IDENTITY(1,1) PRIMARY KEY,
    Member_ID int NOT NULL,
    Stop_Start datetime NOT NULL,
    Stop_End datetime NOT NULL,
    Days_Count int NOT NULL DEFAULT 0,
    ISSDAT datetime NOT NULL DEFAULT GETDATE()
)
