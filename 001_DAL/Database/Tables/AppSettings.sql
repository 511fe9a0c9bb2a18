CREATE TABLE AppSettings (
    SettingName nvarchar(100) NOT NULL PRIMARY KEY,
    SettingValue nvarchar(max) NULL
)
