CREATE TABLE MCSettings (
    PCID nvarchar(100) NOT NULL,
    SettingName nvarchar(100) NOT NULL,
    SettingValue nvarchar(max) NULL,
    PRIMARY KEY (PCID, SettingName)
)
