CREATE TABLE RSSectionsT (
    Section_ID int IDENTITY(1,1) PRIMARY KEY,
    Section_Name_Ar nvarchar(100) NOT NULL,
    Section_Name_En nvarchar(100) NULL
)
