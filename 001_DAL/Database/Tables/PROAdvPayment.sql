CREATE TABLE PROAdvPayment (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Amount decimal(18,2) NOT NULL DEFAULT 0,
    DiscountPerc float NOT NULL DEFAULT 0,
    ProStatus bit NOT NULL DEFAULT 1
)
