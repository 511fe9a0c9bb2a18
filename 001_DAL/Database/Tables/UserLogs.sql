CREATE TABLE UserLogs (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserID int NULL,
    MCNO nvarchar(20) NULL,
    Action_ID int NULL,
    Form_Title nvarchar(250) NULL,
    LogNote nvarchar(max) NULL,
    DT datetime NOT NULL DEFAULT GETDATE()
)
