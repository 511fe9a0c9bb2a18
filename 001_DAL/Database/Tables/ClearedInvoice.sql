CREATE TABLE ClearedInvoice (
    ISSYEAR int NOT NULL,
    MOVMNT nvarchar(10) NOT NULL,
    INVNO int NOT NULL,
    MCNO nvarchar(20) NULL,
    ISSDAT int NOT NULL,
    INVOICEHASH nvarchar(max) NULL,
    CLEAREDINVOICE nvarchar(max) NULL,
    QR nvarchar(max) NULL,
    STATUS nvarchar(50) NULL
)
