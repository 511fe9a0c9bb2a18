CREATE TABLE SystemsAccountSettings (
    ID int PRIMARY KEY,
    System_ID int NOT NULL,
    AccDesc nvarchar(200) NOT NULL,
    Account_ID int NULL,
    Account_Number bigint NULL,
    Account_Name nvarchar(200) NULL
)
