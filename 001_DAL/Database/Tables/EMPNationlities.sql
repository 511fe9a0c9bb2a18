CREATE TABLE EMPNationlities (
    Nationlity_ID int IDENTITY(1,1) PRIMARY KEY,
    Nationality_Desc nvarchar(100) NOT NULL,
    nationality_En_Desc nvarchar(100) NULL
)
