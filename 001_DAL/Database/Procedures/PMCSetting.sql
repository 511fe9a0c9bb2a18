CREATE PROCEDURE PMCSetting
    @PCID nvarchar(100),
    @SettingName nvarchar(100),
    @SettingValue nvarchar(max)
AS
BEGIN
    SET @PCID = RTRIM(@PCID)
    SET @SettingName = RTRIM(@SettingName)
    IF EXISTS (SELECT 1 FROM MCSettings WHERE PCID = @PCID AND SettingName = @SettingName)
        UPDATE MCSettings SET SettingValue = @SettingValue WHERE PCID = @PCID AND SettingName = @SettingName
    ELSE
        INSERT INTO MCSettings (PCID, SettingName, SettingValue) VALUES (@PCID, @SettingName, @SettingValue)
END
