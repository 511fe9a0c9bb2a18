CREATE TABLE Optical_Type (
    Type_ID int PRIMARY KEY,
    Type_Desc nvarchar(100) NOT NULL
)
