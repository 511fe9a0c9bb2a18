CREATE TABLE TablesName (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TableName nvarchar(128) NOT NULL
)
