CREATE TABLE LogosTable (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Logo_Desc nvarchar(200) NULL,
    Logo_Files varbinary(max) NULL
)
