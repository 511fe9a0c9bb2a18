CREATE TABLE EInvoice_Archive (
    ISSYEAR int NOT NULL,
    ISSDAT int NOT NULL,
    MCNO nvarchar(20) NULL,
    MOVMNT nvarchar(10) NOT NULL,
    INVNO int NOT NULL,
    ICV int NOT NULL,
    UIID nvarchar(100) NULL,
    INVHASH nvarchar(max) NULL,
    QR nvarchar(max) NULL,
    INVOICE nvarchar(max) NULL,
    STATUS bit NOT NULL DEFAULT 0,
    INVTYPE nchar(1) NULL,
    Errs int NOT NULL DEFAULT 0,
    Warning int NOT NULL DEFAULT 0
)
