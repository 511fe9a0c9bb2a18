CREATE PROCEDURE PAppSettings
    @SettingName nvarchar(100),
    @SettingValue nvarchar(max)
AS
BEGIN
    IF EXISTS (SELECT 1 FROM AppSettings WHERE SettingName = @SettingName)
        UPDATE AppSettings SET SettingValue = @SettingValue WHERE SettingName = @SettingName
    ELSE
        INSERT INTO AppSettings (SettingName, SettingValue) VALUES (@SettingName, @SettingValue)
END
