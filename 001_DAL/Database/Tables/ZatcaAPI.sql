CREATE TABLE ZatcaAPI (
    API_ID int PRIMARY KEY,
    API_Desc nvarchar(100) NULL,
    IS_Active bit NOT NULL DEFAULT 0
)
