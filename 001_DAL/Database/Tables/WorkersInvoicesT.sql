CREATE TABLE WorkersInvoicesT (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Worker_ID int NOT NULL,
    Worker_Name nvarchar(200) NULL,
    INVNO int NOT NULL,
    ISSYEAR int NOT NULL,
    ISSDAT int NOT NULL,
    Amount int NOT NULL DEFAULT 0
)
