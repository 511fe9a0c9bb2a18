CREATE TABLE Accounts_Desc (
    Acc_ID int IDENTITY(1,1) PRIMARY KEY,
    Acc_Desc nvarchar(100) NOT NULL,
    Acc_Desc_En nvarchar(100) NULL,
    NPer bit NOT NULL DEFAULT 0
)
