CREATE TABLE CarsTable (
    CarID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CarType nvarchar(100) NULL,
    CarNumber nvarchar(50) NULL,
    Notes nvarchar(max) NULL
)
