CREATE TABLE BasicAccountData (
    BasicAccountID int PRIMARY KEY,
    BasicAccountName nvarchar(200) NOT NULL
)
