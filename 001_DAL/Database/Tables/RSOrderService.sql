CREATE TABLE RSOrderService (
    issyear int NOT NULL,
    INVNO int NOT NULL,
    Service_Type int NOT NULL DEFAULT 0,
    Section_ID int NOT NULL DEFAULT 0,
    Seat_ID int NOT NULL DEFAULT 0,
    Worker_ID int NOT NULL DEFAULT 0,
    Customer_Mobile nvarchar(50) NULL,
    District_ID int NOT NULL DEFAULT 0,
    Customer_Address nvarchar(300) NULL,
    PRIMARY KEY (issyear, INVNO)
)
