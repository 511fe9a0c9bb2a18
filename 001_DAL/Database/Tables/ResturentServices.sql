CREATE TABLE ResturentServices (
    Service_ID int NOT NULL PRIMARY KEY,
    Service_Desc_Ar nvarchar(200) NULL,
    Service_Desc_En nvarchar(200) NULL,
    Service_Icon nvarchar(200) NULL,
    system int NULL
)
