CREATE TABLE AttendaceTable (
    ID int IDENTITY(1,1) PRIMARY KEY,
    EMP_NO nvarchar(50) NOT NULL,
    ATT_Time datetime NOT NULL,
    Att_Type int NOT NULL DEFAULT 0,
    MC_ID nvarchar(50) NULL,
    USID int NOT NULL DEFAULT 0,
    VerifyMode int NOT NULL DEFAULT 0
)
