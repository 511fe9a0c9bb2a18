CREATE PROCEDURE PSyncUnit
    @ID int, @En_UnitName nvarchar(100) = NULL, @UnitName nvarchar(100), @SmallestUnit bit, @Note nvarchar(max) = NULL, @Dat datetime
AS
BEGIN
    SET IDENTITY_INSERT UnitsTable ON
    IF NOT EXISTS (SELECT 1 FROM UnitsTable WHERE ID = @ID)
        INSERT INTO UnitsTable (ID) VALUES (@ID)
    SET IDENTITY_INSERT UnitsTable OFF
    UPDATE UnitsTable SET En_UnitName = @En_UnitName, UnitName = @UnitName, SmallestUnit = @SmallestUnit, Note = @Note, Dat = @Dat
    WHERE ID = @ID
END
