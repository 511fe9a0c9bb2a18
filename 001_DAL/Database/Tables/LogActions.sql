CREATE TABLE LogActions (
    ID int PRIMARY KEY,
    Action_Desc nvarchar(100) NOT NULL
)
