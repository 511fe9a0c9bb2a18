CREATE TABLE AccountsType (
    ID int PRIMARY KEY,
    TypeName nvarchar(100) NOT NULL
)
