CREATE TABLE CertificatesTable (
    PC_NO nvarchar(100) NOT NULL PRIMARY KEY,
    Certificate nvarchar(max) NULL,
    CustID int NULL,
    CT nvarchar(50) NULL
)
