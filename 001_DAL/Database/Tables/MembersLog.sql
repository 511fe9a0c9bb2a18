CREATE TABLE MembersLog (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Member_ID int NOT NULL,
    DT datetime NOT NULL DEFAULT GETDATE()
)
