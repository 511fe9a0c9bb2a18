CREATE TABLE BasicAccountDesc (
    BasicAccountID int PRIMARY KEY,
    AccountID int NOT NULL,
    AccountNumber bigint NOT NULL,
    AccountDesc nvarchar(200) NULL
)
