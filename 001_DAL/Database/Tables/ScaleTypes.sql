CREATE TABLE ScaleTypes (
    Type_ID int PRIMARY KEY,
    Type_Name nvarchar(100) NOT NULL
)
