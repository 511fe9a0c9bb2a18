CREATE TABLE ReservationsHD (
    Reservation_No int PRIMARY KEY,
    Customer_ID int NOT NULL,
    Reservation_Date date NOT NULL,
    Reservation_Delivery datetime NOT NULL,
    Reservation_Note nvarchar(max) NULL,
    Reservation_Amount decimal(18,4) NOT NULL DEFAULT 0,
    Reservation_Discount decimal(18,4) NOT NULL DEFAULT 0,
    Reservation_Total decimal(18,4) NOT NULL DEFAULT 0,
    Reservation_Earnest decimal(18,4) NOT NULL DEFAULT 0,
    Reservation_Status int NOT NULL DEFAULT 0,
    DISC_TYPE nchar(1) NULL,
    Cash_Amount decimal(18,4) NULL,
    Card_Amount decimal(18,4) NULL,
    VATLIN decimal(18,4) NULL,
    User_ID int NULL,
    Transfare_Amount decimal(18,4) NULL,
    Transfare_Ref nvarchar(100) NULL
)
