CREATE TABLE stPricLogs (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    item_ID int NOT NULL,
    itmcode nvarchar(100) NULL,
    oldpric nvarchar(50) NULL,
    newpric nvarchar(50) NULL,
    oldmpric nvarchar(50) NULL,
    newmprc nvarchar(50) NULL,
    usr_id int NULL,
    moddat int NULL,
    modtime nvarchar(20) NULL
)
