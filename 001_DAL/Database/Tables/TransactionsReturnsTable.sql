CREATE TABLE TransactionsReturnsTable (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Transaction_ID int NOT NULL,
    Return_Transaction_ID int NOT NULL,
    Item_ID int NOT NULL,
    Item_Code nvarchar(100) NULL,
    QtyCnt decimal(18,4) NOT NULL DEFAULT 1,
    Qty decimal(18,4) NOT NULL DEFAULT 0
)
