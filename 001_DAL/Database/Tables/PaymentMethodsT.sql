CREATE TABLE PaymentMethodsT (
    Method_ID int PRIMARY KEY,
    Method_Type nvarchar(100) NOT NULL,
    Method_Icon nvarchar(200) NULL
)
