CREATE TABLE ZatcaCert (
    MCID nvarchar(20) NOT NULL,
    API int NOT NULL,
    PRIVATEKEY nvarchar(max) NULL,
    CSR nvarchar(max) NULL,
    CERTIFICATE nvarchar(max) NULL,
    SECRET nvarchar(max) NULL
)
