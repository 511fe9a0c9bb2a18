CREATE TABLE ReservationsDT (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Reservation_No int NOT NULL,
    LNNO int NOT NULL,
    ItemCode nvarchar(50) NULL,
    ItemDesc nvarchar(250) NULL,
    ItemUnit nvarchar(100) NULL,
    ItemPrice decimal(18,4) NOT NULL DEFAULT 0,
    ItemQty decimal(18,4) NOT NULL DEFAULT 0,
    ItemNote nvarchar(max) NULL,
    VAT decimal(18,4) NOT NULL DEFAULT 0
)
