CREATE TABLE ItemsAddtions (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Item_ID int NULL,
    AdditionDescAr nvarchar(200) NULL,
    AddtionDescEn nvarchar(200) NULL,
    Price decimal(18,4) NOT NULL DEFAULT 0,
    Group_ID int NULL
)
