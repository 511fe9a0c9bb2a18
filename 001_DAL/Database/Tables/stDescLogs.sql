CREATE TABLE stDescLogs (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    item_ID int NOT NULL,
    itmcode nvarchar(100) NULL,
    Old_Desc nvarchar(250) NULL,
    New_Desc nvarchar(250) NULL,
    usr_id int NULL,
    moddat int NULL,
    modtime nvarchar(20) NULL
)
