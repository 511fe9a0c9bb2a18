CREATE TABLE WherehousesT (
    wh_no int NOT NULL PRIMARY KEY,
    wh_desc nvarchar(200) NULL
)
