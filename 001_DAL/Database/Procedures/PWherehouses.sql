CREATE PROCEDURE PWherehouses
    @wh_no int, @wh_desc nvarchar(200)
AS
BEGIN
    IF @wh_no = 0
        SELECT @wh_no = ISNULL(MAX(wh_no), 0) + 1 FROM WherehousesT
    IF EXISTS (SELECT 1 FROM WherehousesT WHERE wh_no = @wh_no)
        UPDATE WherehousesT SET wh_desc = @wh_desc WHERE wh_no = @wh_no
    ELSE
        INSERT INTO WherehousesT (wh_no, wh_desc) VALUES (@wh_no, @wh_desc)
END
