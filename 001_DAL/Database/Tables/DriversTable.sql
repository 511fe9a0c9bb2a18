CREATE TABLE DriversTable (
    DriverID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DriverName nvarchar(200) NULL,
    Phone nvarchar(50) NULL,
    Notes nvarchar(max) NULL
)
