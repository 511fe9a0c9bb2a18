CREATE PROCEDURE PScale
    @Scale_ID int, @Scale_Path nvarchar(500) = NULL, @Scale_Desc nvarchar(100) = NULL, @Type_ID int
AS
BEGIN
    IF @Scale_ID = 0 OR NOT EXISTS (SELECT 1 FROM ScalesT WHERE Scale_ID = @Scale_ID)
        INSERT INTO ScalesT (Scale_Desc, Scale_Path, Scale_Type) VALUES (@Scale_Desc, @Scale_Path, @Type_ID)
    ELSE
        UPDATE ScalesT SET Scale_Desc = @Scale_Desc, Scale_Path = @Scale_Path, Scale_Type = @Type_ID WHERE Scale_ID = @Scale_ID
END
