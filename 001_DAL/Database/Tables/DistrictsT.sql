CREATE TABLE DistrictsT (
    District_ID int IDENTITY(1,1) PRIMARY KEY,
    District_Name_Ar nvarchar(100) NOT NULL,
    District_Name_En nvarchar(100) NULL
)
