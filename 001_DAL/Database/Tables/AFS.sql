CREATE TABLE AFS (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FL nvarchar(max) NULL,
    SH nvarchar(max) NULL
)
