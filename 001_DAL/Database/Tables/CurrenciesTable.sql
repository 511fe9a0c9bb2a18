CREATE TABLE CurrenciesTable (
    Currency_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Currency_Name nvarchar(100) NULL,
    Currency_Symbol nvarchar(20) NULL,
    Currency_Note nvarchar(max) NULL,
    Currency_Name_En nvarchar(100) NULL,
    Ex_Rate float NULL,
    CurrInfoID int NULL,
    curFont nvarchar(100) NULL
)
