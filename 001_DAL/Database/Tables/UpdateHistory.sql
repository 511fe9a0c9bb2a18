CREATE TABLE UpdateHistory (
    Upd_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Upd_No nvarchar(50) NULL,
    DB_No nvarchar(50) NULL
)
