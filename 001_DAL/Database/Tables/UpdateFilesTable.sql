CREATE TABLE UpdateFilesTable (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ZipFile varbinary(max) NULL,
    Ver nvarchar(50) NULL,
    Mandantory bit NULL
)
