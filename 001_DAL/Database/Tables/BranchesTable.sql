CREATE TABLE BranchesTable (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Branch_Name nvarchar(200) NULL
)
