CREATE PROCEDURE PFreezingConstant
    @ID int, @Sub_Period int, @Sub_Max_Freez int
AS
BEGIN
    IF @ID = 0 OR NOT EXISTS (SELECT 1 FROM FreezingConstant WHERE ID = @ID)
    BEGIN
        INSERT INTO FreezingConstant (Sub_Period, Sub_Max_Freez) VALUES (@Sub_Period, @Sub_Max_Freez)
        SET @ID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE FreezingConstant SET Sub_Period = @Sub_Period, Sub_Max_Freez = @Sub_Max_Freez WHERE ID = @ID
    RETURN @ID
END
