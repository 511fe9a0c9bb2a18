CREATE TABLE FreezingConstant (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Sub_Period int NOT NULL,
    Sub_Max_Freez int NOT NULL DEFAULT 0
)
