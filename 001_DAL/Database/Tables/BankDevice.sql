CREATE TABLE BankDevice (
    DeviceId int IDENTITY(1,1) PRIMARY KEY,
    DeviceName nvarchar(100) NOT NULL,
    AccID int NOT NULL DEFAULT 0,
    AccNo bigint NOT NULL DEFAULT 0,
    AccName nvarchar(200) NULL,
    DevStatus bit NOT NULL DEFAULT 1
)
