CREATE TABLE SettingTable (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InvoicePrinter nvarchar(200) NULL,
    PurchasePrinter nvarchar(200) NULL,
    ReportPrinter nvarchar(200) NULL,
    BarCodePrinter nvarchar(200) NULL,
    BarcodeLabelNo int NULL,
    InvoiceSize int NULL,
    PurchasePrinterType int NULL,
    ReportPrinterType int NULL,
    PCID nvarchar(100) NULL,
    AutoPrint int NULL
)
