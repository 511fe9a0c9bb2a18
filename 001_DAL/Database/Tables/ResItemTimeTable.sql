CREATE TABLE ResItemTimeTable (
    itmcode nvarchar(50) PRIMARY KEY
)
