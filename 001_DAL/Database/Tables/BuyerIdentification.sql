CREATE TABLE BuyerIdentification (
    code nvarchar(20) NOT NULL PRIMARY KEY,
    DescAr nvarchar(200) NULL,
    DescEn nvarchar(200) NULL,
    Hide bit NOT NULL DEFAULT 0
)
