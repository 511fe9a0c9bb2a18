CREATE TABLE POSTINGTB (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MOVMNT int NOT NULL,
    Account_ID int NOT NULL,
    Account_NO int NOT NULL,
    Account_Name nvarchar(200) NULL,
    CR nvarchar(50) NULL,
    DB nvarchar(50) NULL
)
