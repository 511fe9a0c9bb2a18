CREATE TABLE GroupsPrinterT (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Group_ID int NULL,
    ItemGroupName nvarchar(200) NULL,
    Printer_Name nvarchar(200) NULL
)
