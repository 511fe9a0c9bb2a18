CREATE TABLE SuppliersTable (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AccountNO nvarchar(50) NULL,
    SupplierName nvarchar(250) NULL,
    SupplierMobile nvarchar(50) NULL,
    VATNO nvarchar(50) NULL,
    SupplierAddress nvarchar(250) NULL,
    GLN nvarchar(100) NULL
)
