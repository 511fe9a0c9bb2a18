CREATE TABLE RSSeatsT (
    Seats_ID int IDENTITY(1,1) PRIMARY KEY,
    Section_ID int NOT NULL,
    Seats_Desc_Ar nvarchar(100) NOT NULL,
    Seats_Desc_En nvarchar(100) NULL
)
