CREATE TABLE SMSProviders (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ProviderName nvarchar(200) NULL,
    ProviderClass nvarchar(200) NULL
)
